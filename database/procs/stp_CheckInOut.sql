-- stp_CheckInOut: stays in KennelHistory, as check-in and check-out (clsCheckInOut).
-- Check-in branches (area 16/9, the check-in screen frmMedsAndDiet and the profile's Check In):
--   122  the pet's boarding reservation starting on @ChkInDate's day, not yet checked in: chkIn (+ the reservation)
--   123  the pet's daycare reservation (a reservation with a daycare group) starting that day: chkIn
--   124  the pet's grooming appointment that day, not done: GroomingDate
--   130  check in: a KennelHistory row for the stay (or updates stay @TrxID); returns its TrxID
--   131  the belongings (luggage) of stay @TrxID
--   132  the pet's reservations starting on @ChkInDate's day not yet checked in (resID, chkIn, ChkInTime, chkOut,
--        chkOutTime, RunID, RunCode, GroupID, ExtraPet)
--   133  the pet's open stay (checked in, not out): TrxID, chkInDate, runNumber
--   134  the pet's medications (@Med 1) or diets (@Med 0): Name, type, Dosage, inst, Morning, Afternoon, Night
DROP PROCEDURE IF EXISTS stp_CheckInOut;
DELIMITER //
CREATE PROCEDURE stp_CheckInOut(
    IN `Date` DATETIME,
    IN `PetID` INT,
    IN `Condition` INT,
    IN `ChkInDate` DATETIME,
    IN `TrxID` INT,
    IN `CustomerID` DOUBLE,
    IN `chkInStatus` TINYINT(1),
    IN `chkInTime` DATETIME,
    IN `ChkOutDate` DATETIME,
    IN `chkOutTime` DATETIME,
    IN `RunID` INT,
    IN `eID` INT,
    IN `RunNumber` VARCHAR(250),
    IN `SectionID` INT,
    IN `LayoutPosition` INT,
    IN `ExtraPet` TINYINT(1),
    IN `GroupID` INT,
    IN `EmployeeID` INT,
    IN `StayReasonID` INT,
    IN `GroomingSvc` TINYINT(1),
    IN `VisitsTillDate` INT,
    IN `Added` DATETIME,
    IN `LastModified` DATETIME,
    IN `LastModifiedBy` INT,
    IN `DayBoardID` INT,
    IN `TotalAmount` DOUBLE,
    IN `ServiceAmount` DOUBLE,
    IN `GroomingAmount` DOUBLE,
    IN `MedicationsAmount` DOUBLE,
    IN `DietsAmount` DOUBLE,
    IN `ModifierAmount` DOUBLE,
    IN `BoardingAmount` DOUBLE,
    IN `TrainingAmount` DOUBLE,
    IN `BoardDiscount` DOUBLE,
    IN `GroomDiscount` DOUBLE,
    IN `ServicesDiscount` DOUBLE,
    IN `DietDiscount` DOUBLE,
    IN `MedDiscount` DOUBLE,
    IN `TrainDiscount` DOUBLE,
    IN `ID` INT,
    IN `Luggage` VARCHAR(250),
    IN `ResStatus` INT,
    IN `Med` TINYINT(1),
    IN `ShowInDaycare` TINYINT(1),
    IN `Rate` DOUBLE,
    IN `Uses` INT,
    IN `HalfDays` TINYINT(1),
    IN `dbBOOL` TINYINT(1),
    IN `RetailAmount` DOUBLE,
    IN `DayBoardAmount` DOUBLE,
    IN `DayBoardDiscount` DOUBLE,
    IN `AmountDue` DOUBLE,
    IN `ServiceDate` DATETIME,
    IN `Tax1` DOUBLE,
    IN `Tax2` DOUBLE,
    IN `isDue` TINYINT(1),
    IN `Frequency` INT,
    IN `DaycarePackageTrxID` INT,
    IN `Price` DOUBLE,
    IN `ServiceID` INT,
    IN `SvcDate` DATETIME,
    IN `Inst` VARCHAR(250),
    IN `SvcTime` DATETIME,
    IN `SvcDone` DATETIME,
    IN `DoneBy` INT,
    IN `OutSvc` TINYINT(1),
    IN `GroomingID` INT,
    IN `PackageTrxID` INT,
    IN `Date2` DATETIME,
    IN `PaymentID` INT,
    IN `Amount` DOUBLE,
    IN `Time` DATETIME,
    IN `PaymentReason` INT,
    IN `TipAmount` DOUBLE,
    IN `TipEmployeeID` INT,
    IN `Terminal` VARCHAR(250),
    IN `TransactionID` VARCHAR(250),
    IN `CreditAmount` DOUBLE,
    IN `CreditTimeStamp` DATETIME,
    IN `CreditDesc` VARCHAR(250),
    IN `Used` INT,
    IN `UsedBy` INT,
    IN `UsedAmount` DOUBLE,
    IN `CreditType` INT,
    IN `UsedOn` DATETIME,
    IN `CreditTypeWhenUsed` INT,
    IN `DiscoutGiven` DOUBLE,
    IN `Activated` VARCHAR(50),
    IN `Expires` DATETIME,
    IN `SeasonDate` VARCHAR(250),
    IN `Rewards` VARCHAR(250),
    IN `Issued` DATETIME,
    IN `Points` INT,
    IN `PromotionID` INT,
    IN `Type` INT,
    IN `Code` VARCHAR(250),
    IN `chkIn` DATETIME
)
BEGIN
    IF `Condition` = 122 OR `Condition` = 123 OR `Condition` = 132 THEN
        SELECT r.resID, r.chkIn, r.ChkInTime, r.chkOut, r.chkOutTime, r.RunID, r.RunCode, r.GroupID, r.ExtraPet
        FROM resBoarding r
        WHERE r.PetID = PetID AND DATE(r.chkIn) = DATE(ChkInDate)
          AND (`Condition` <> 123 OR IFNULL(r.GroupID, 0) > 0)
          AND NOT EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = r.PetID AND DATE(k.chkInDate) = DATE(r.chkIn))
        ORDER BY r.chkIn;
    ELSEIF `Condition` = 124 THEN
        SELECT g.GroomingID, g.GroomingDate, g.GroomingTime, g.groomingType
        FROM GroomingHistory g
        WHERE g.PetID = PetID AND DATE(g.GroomingDate) = DATE(ChkInDate) AND g.Done = 0;
    ELSEIF `Condition` = 130 THEN
        IF IFNULL(TrxID, 0) > 0 THEN
            UPDATE KennelHistory k SET k.RunID = RunID, k.runNumber = RunNumber, k.GroupID = GroupID,
                   k.chkInStatus = chkInStatus, k.chkInDate = ChkInDate, k.chkInTime = chkInTime,
                   k.chkOutDate = ChkOutDate, k.chkOutTime = chkOutTime
            WHERE k.TrxID = TrxID;
            SELECT TrxID AS TrxID;
        ELSE
            IF EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = PetID AND k.chkInStatus = 1) THEN
                SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This pet is already checked in';
            END IF;
            INSERT INTO KennelHistory (CustomerID, PetID, RunID, runNumber, GroupID, DayboardID, chkInStatus,
                                       chkInDate, chkInTime, chkOutDate, chkOutTime)
            VALUES (CustomerID, PetID, RunID, RunNumber, GroupID, DayBoardID, IFNULL(chkInStatus, 1),
                    ChkInDate, chkInTime, ChkOutDate, chkOutTime);
            SELECT LAST_INSERT_ID() AS TrxID;
        END IF;
    ELSEIF `Condition` = 131 THEN
        IF TRIM(IFNULL(Luggage, '')) = '' THEN
            DELETE FROM Luggage WHERE Luggage.TrxID = TrxID;
        ELSE
            INSERT INTO Luggage (TrxID, luggage) VALUES (TrxID, TRIM(Luggage))
            ON DUPLICATE KEY UPDATE luggage = TRIM(Luggage);
        END IF;
    ELSEIF `Condition` = 133 THEN
        SELECT k.TrxID, k.chkInDate, k.chkInTime, k.runNumber, k.chkOutDate
        FROM KennelHistory k WHERE k.PetID = PetID AND k.chkInStatus = 1 ORDER BY k.TrxID DESC;
    ELSEIF `Condition` = 134 THEN
        SELECT m.MedDietTrxID, i.Name, m.type, m.Dosage, m.inst, m.Morning, m.Afternoon, m.Night, m.ShowInDaycare
        FROM MedDiet m INNER JOIN MedDietInventory i ON i.MedDietID = m.MedDietID
        WHERE m.PetID = PetID AND i.Med = IFNULL(Med, 0)
        ORDER BY i.Name;
    END IF;
END //
DELIMITER ;
