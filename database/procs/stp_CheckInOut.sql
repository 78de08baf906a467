-- stp_CheckInOut: the check-out screen's reads and writes (clsCheckInOut, clsDaycare), by @Condition.
-- Reads (GetRecordByID @ID unless said):
--   7  a pet (GetRecordByPetID @PetID): its daycare group, and LastBoard = the end of its stay in
--      progress (else the last one recorded)
--  12  a client's address and phones          42  a daycare group's rates (clsDaycare's day-board)
--  49  the client being checked out           50  how many stays the client finished before
--  51  the client's unused credits            52  the retail sale lines of stay @ID
--  53  the groomings of pet @PetID on stay @TrxID or, on no stay, between @ChkInDate and @ChkOutDate, the
--      fifteen add-on slots (grSvcN, grSvcNPrice, grSvcNPriceDisc) from column 14
--  54  a groomer                              55  the grooming add-on names, baths or grooms (@dbBOOL)
--  57  pet @PetID's training sessions between @ChkInDate and @ChkOutDate (price at column 2)
--  58  the client's training packages with uses left
--  59  a run's half-day rate                  60  a pet size's half-day rate
--  61  the run transfers of stay @ID          62, 63  a run's rate (63 with its type)
--  67  the client's pending bills other than stay @TrxID (GetRecordByTwoID: @ID the client)
--  31  the deposits of client @ID not yet used: paid on stay @TrxID, or not tied to a stay (TrxID
--      -4 / -5, as stp_Customer keeps them)
--  32  payment @ID if it was already used
--  44, 45, 135, 136  the client's daycare packages with uses left beyond @Uses, unexpired on @Date,
--      half-day ones or not (@HalfDays): 44 and 135 any group, 136 group @GroupID or main group
--      @ID, 45 packages of no group
--  80  the pending bill just written for client @CustomerID and stay @TrxID
--  82  a service history row (@ID)            104  a daycare package sale   105  a package (expiry date
--      if activated now)
-- 107, 108  a season holding the day @SeasonDate (MM/dd): any, or season @ID
-- 109  the payment types offered              114  whether the @ID-th payment type (list order) takes tips
-- 115  the client's card on file (none is kept here: no rows)
-- 120  a gift card by @Code                   130  the pet's stay in progress: run, extra-pet flag, time in
-- 131  whether the pet's stay in progress is a grooming stay
-- 132, 143  the discount settings            133  the pet and its stay in progress
-- 134  whether a pet size never takes the multi-pet discount
-- 137, 138  a daycare group's half-day rate / rate   139  the printing setup (no rows: none kept)
-- 140  run transfers of stay @TrxID ending after @Date (GetRecordByIDandDate)
-- 142  a daycare group's pricing, and the stay in progress in that group
-- 146  a reward promotion by number (@Rewards)
-- Writes:
--  56  the stay's grooming amount (@Rate)    141  the stay's daily rate (@Rate)
--  72-75  the pet's last daycare cleared / last board / last groom / last daycare dates (@Date)
--  76  the stay's day-board group (@ID)      77  the stay checked out with its amounts and discounts
--  78, 79  a pending bill (79 with the service date)   81  a tax entry
--  84, 85, 86  service history: a copy at a reduced frequency, the frequency and package, the
--      package only (frequency 0)
--  87  the pet leaves the kennel layout      88-90  the stay closed on the layout: layout rows,
--      run transfers ended at @Date, its groomings done
--  91  payment @ID tied to stay @TrxID (-5: released)   92  a payment row (a deposit's leftover)
--  94  payment @ID released (@TrxID -5)      95, 96  payment @ID used on stay @TrxID at @Date2
--  97  credit @ID used on stay @TrxID       98  a credit for the client
--  99  the discount given on the pet's groomings on stay @TrxID
-- 100  the client's last visit (@Date)
-- 101, 102  a daycare package sale's uses left (102 also activates it)   103  a package use
-- 106  a training package sale's uses left
-- 111, 112  a gift card's balance (112 also its activation date)
-- 144  a credit converted to type @CreditType   145  a credit's amount less @CreditAmount (split)
-- 147  the client's reward points issued on day @Issued removed   148  reward points issued
-- Check-in (the check-in screen frmMedsAndDiet, the profile's Check In):
--   122  the pet's boarding reservation starting on @ChkInDate's day, not yet checked in: chkIn (+ the reservation)
--   123  the pet's daycare reservation (a reservation with a daycare group) starting that day: chkIn
--   124  the pet's grooming appointment that day, not done: GroomingDate
--   200  check in: a KennelHistory row for the stay with its daily rate, the pet's groomings booked for its days
--        put on it (or updates stay @TrxID); returns its TrxID
--   201  the belongings (luggage) of stay @TrxID
--   202  the pet's reservations starting on @ChkInDate's day not yet checked in (resID, chkIn, ChkInTime, chkOut,
--        chkOutTime, RunID, RunCode, GroupID, ExtraPet)
--   203  the pet's open stay (checked in, not out): TrxID, chkInDate, runNumber
--   204  the pet's medications (@Med 1) or diets (@Med 0): Name, type, Dosage, inst, Morning, Afternoon, Night
--   205  the client's (@ID) pets checked in now, for the profile's check-out picker frmChkOutSelect:
--        PetID, PetName, Run, CheckIn, TimeIn
DROP PROCEDURE IF EXISTS stp_CheckInOut;
DELIMITER //
CREATE PROCEDURE stp_CheckInOut(
    IN `Condition`          INT,
    IN ID                   INT,
    IN PetID                INT,
    IN TrxID                INT,
    IN CustomerID           INT,
    IN GroupID              INT,
    IN EmployeeID           INT,
    IN `Date`               DATETIME,
    IN Date2                DATETIME,
    IN ChkInDate            DATETIME,
    IN ChkOutDate           DATETIME,
    IN chkInStatus          TINYINT(1),
    IN chkInTime            DATETIME,
    IN chkOutTime           DATETIME,
    IN chkIn                DATETIME,
    IN TotalAmount          DOUBLE,
    IN BoardingAmount       DOUBLE,
    IN ServiceAmount        DOUBLE,
    IN GroomingAmount       DOUBLE,
    IN TrainingAmount       DOUBLE,
    IN MedicationsAmount    DOUBLE,
    IN DietsAmount          DOUBLE,
    IN RetailAmount         DOUBLE,
    IN DayBoardAmount       DOUBLE,
    IN ModifierAmount       DOUBLE,
    IN BoardDiscount        DOUBLE,
    IN GroomDiscount        DOUBLE,
    IN ServicesDiscount     DOUBLE,
    IN DietDiscount         DOUBLE,
    IN MedDiscount          DOUBLE,
    IN TrainDiscount        DOUBLE,
    IN DayBoardDiscount     DOUBLE,
    IN Rate                 DOUBLE,
    IN Uses                 INT,
    IN HalfDays             TINYINT(1),
    IN dbBOOL               TINYINT(1),
    IN AmountDue            DOUBLE,
    IN ServiceDate          DATETIME,
    IN Tax1                 DOUBLE,
    IN Tax2                 DOUBLE,
    IN isDue                TINYINT(1),
    IN Frequency            INT,
    IN DaycarePackageTrxID  INT,
    IN Price                DOUBLE,
    IN ServiceID            INT,
    IN SvcDate              DATETIME,
    IN Inst                 VARCHAR(200),
    IN SvcTime              DATETIME,
    IN SvcDone              DATETIME,
    IN DoneBy               INT,
    IN OutSvc               TINYINT(1),
    IN GroomingID           INT,
    IN PackageTrxID         INT,
    IN LastModified         DATETIME,
    IN LastModifiedBy       INT,
    IN PaymentID            INT,
    IN Amount               DOUBLE,
    IN `Time`               DATETIME,
    IN PaymentReason        INT,
    IN TipAmount            DOUBLE,
    IN TipEmployeeID        INT,
    IN Terminal             VARCHAR(50),
    IN TransactionID        VARCHAR(100),
    IN CreditAmount         DOUBLE,
    IN CreditTimeStamp      DATETIME,
    IN CreditDesc           VARCHAR(255),
    IN Used                 TINYINT(1),
    IN UsedBy               INT,
    IN UsedAmount           DOUBLE,
    IN CreditType           INT,
    IN UsedOn               DATETIME,
    IN CreditTypeWhenUsed   INT,
    IN DiscoutGiven         DOUBLE,
    IN Activated            VARCHAR(50),
    IN Expires              DATETIME,
    IN SeasonDate           VARCHAR(20),
    IN Rewards              VARCHAR(50),
    IN Issued               DATETIME,
    IN Points               INT,
    IN PromotionID          INT,
    IN `Type`               INT,
    IN `Code`               VARCHAR(100),
    IN RunID                INT,
    IN RunNumber            VARCHAR(50),
    IN DayBoardID           INT,
    IN Luggage              VARCHAR(250),
    IN Med                  TINYINT(1)
)
BEGIN
    -- reads -----------------------------------------------------------------------------------
    IF `Condition` = 7 THEN
        SELECT p.PetID, p.Name, p.DaycareGroupID,
               IFNULL((SELECT MAX(k.chkOutDate) FROM KennelHistory k WHERE k.PetID = p.PetID AND k.chkInStatus = 1),
                      p.LastBoard) AS LastBoard
          FROM Pet p WHERE p.PetID = PetID;
    ELSEIF `Condition` IN (12, 49) THEN
        SELECT c.* FROM Customer c WHERE c.CustomerID = ID;
    ELSEIF `Condition` = 42 OR `Condition` = 142 THEN
        SELECT g.GroupID, g.Name, g.Rate AS rate, g.HalfDayRate AS halfDayRate, g.perHour, IFNULL(g.MainGroupID, 0) AS MainGroupID,
               IFNULL((SELECT MAX(k.TrxID) FROM KennelHistory k WHERE k.GroupID = g.GroupID AND k.chkInStatus = 1), 0) AS TrxID
          FROM DaycareGroups g WHERE g.GroupID = ID;
    ELSEIF `Condition` = 50 THEN
        SELECT COUNT(*) AS Visits FROM KennelHistory k
         WHERE k.CustomerID = ID AND k.chkInStatus = 0 AND k.chkOutDate IS NOT NULL;
    ELSEIF `Condition` = 51 THEN
        SELECT c.CreditTrxID, c.CreditAmount, c.CreditDesc, c.CreditTimeStamp, c.CreditType, IFNULL(c.EmployeeID, 0) AS EmployeeID
          FROM Credits c WHERE c.CustomerID = ID AND c.Used = 0 ORDER BY c.CreditTrxID;
    ELSEIF `Condition` = 52 THEN
        SELECT s.SaleTrxId, IFNULL(s.ProductID, 0) AS ProductID, s.Quantity, s.price, s.Discount,
               IFNULL(p.Taxable, 0) AS taxable, s.GeneralPrice, s.GeneralTaxable, s.GeneralDesc
          FROM Sales s LEFT JOIN Products p ON p.ProductID = s.ProductID
         WHERE s.TrxID = ID ORDER BY s.SaleTrxId;
    ELSEIF `Condition` = 53 THEN
        SELECT g.GroomingID, g.PetID, g.TrxID, g.ResID, g.GroomerID, g.GroomingDate, g.GroomingTime, g.timeOut,
               g.groomingType, g.GroomingInst, g.GroomingPrice, g.BasePrice, g.Done, g.Added,
               g.grSvc1, g.grSvc1Price, g.grSvc1PriceDisc, g.grSvc2, g.grSvc2Price, g.grSvc2PriceDisc,
               g.grSvc3, g.grSvc3Price, g.grSvc3PriceDisc, g.grSvc4, g.grSvc4Price, g.grSvc4PriceDisc,
               g.grSvc5, g.grSvc5Price, g.grSvc5PriceDisc, g.grSvc6, g.grSvc6Price, g.grSvc6PriceDisc,
               g.grSvc7, g.grSvc7Price, g.grSvc7PriceDisc, g.grSvc8, g.grSvc8Price, g.grSvc8PriceDisc,
               g.grSvc9, g.grSvc9Price, g.grSvc9PriceDisc, g.grSvc10, g.grSvc10Price, g.grSvc10PriceDisc,
               g.grSvc11, g.grSvc11Price, g.grSvc11PriceDisc, g.grSvc12, g.grSvc12Price, g.grSvc12PriceDisc,
               g.grSvc13, g.grSvc13Price, g.grSvc13PriceDisc, g.grSvc14, g.grSvc14Price, g.grSvc14PriceDisc,
               g.grSvc15, g.grSvc15Price, g.grSvc15PriceDisc
          FROM GroomingHistory g
         WHERE g.PetID = PetID
           AND (g.TrxID = TrxID OR (IFNULL(g.TrxID, 0) = 0 AND DATE(g.GroomingDate) BETWEEN DATE(ChkInDate) AND DATE(ChkOutDate)))
         ORDER BY g.GroomingDate, g.GroomingID;
    ELSEIF `Condition` = 54 THEN
        SELECT r.GroomerID, r.FName, r.LName FROM Groomer r WHERE r.GroomerID = ID;
    ELSEIF `Condition` = 55 THEN
        SELECT s.GroomingServiceID, s.ServiceName FROM GroomingServices s
         WHERE s.Bath = dbBOOL ORDER BY s.GroomingServiceID;
    ELSEIF `Condition` = 57 THEN
        -- column 7: an amount already settled for the session (none is kept: NULL)
        SELECT t.TrainingTrxID, t.Name, t.Rate, t.trainer, t.TrainingDate, h.PetID, t.GroupID, NULL AS Settled
          FROM TrainingHistory h INNER JOIN TrainingTrx t ON t.TrainingTrxID = h.TrainingTrxID
         WHERE h.PetID = PetID AND DATE(t.TrainingDate) BETWEEN DATE(ChkInDate) AND DATE(ChkOutDate)
         ORDER BY t.TrainingDate;
    ELSEIF `Condition` = 58 THEN
        SELECT x.PackageTrxID, x.PackageID, p.Name, x.Uses
          FROM TrainingPackagesTrx x INNER JOIN TrainingPackages p ON p.PackageID = x.PackageID
         WHERE x.CustomerID = ID AND x.Uses > 0 AND (x.Expires IS NULL OR x.Expires >= CURDATE())
         ORDER BY x.PackageTrxID;
    ELSEIF `Condition` = 59 THEN
        SELECT r.RunID, r.HalfDayRate AS halfDayRate, r.Override FROM Runs r WHERE r.RunID = ID;
    ELSEIF `Condition` = 60 THEN
        SELECT s.PetSizeID, s.HalfDayRate AS halfDayRate FROM PetSize s WHERE s.PetSizeID = ID;
    ELSEIF `Condition` = 61 THEN
        SELECT t.RunTransferID, t.RunID, t.RunID AS runID, t.runNumberIn AS RunNumberIn, t.TransferInDate, t.TransferoutDate
          FROM RunTransfers t WHERE t.TrxID = ID ORDER BY t.TransferInDate;
    ELSEIF `Condition` IN (62, 63) THEN
        SELECT r.RunID, r.Rate, r.Override, r.Type AS type FROM Runs r WHERE r.RunID = ID;
    ELSEIF `Condition` = 67 THEN
        SELECT IFNULL(SUM(d.AmountDue), 0) AS AmountDueTotal, COUNT(*) AS AmountDueCount
          FROM CustomerDue d WHERE d.CustomerID = ID AND d.AmountDue > 0 AND IFNULL(d.TrxID, 0) <> IFNULL(TrxID, 0);
    ELSEIF `Condition` = 31 THEN
        SELECT f.FinancialHistoryTrx, f.TrxID, f.Amount AS amount, f.TipAmount AS tipAmount, f.`Date`,
               IFNULL(f.`Time`, f.`Date`) AS `Time`, IFNULL(f.PaymentID, 0) AS PaymentID, IFNULL(f.EmployeeID, 0) AS EmployeeID
          FROM FinancialHistory f
         WHERE f.CustomerID = ID AND (f.TrxID = TrxID OR f.TrxID IN (-4, -5)) AND f.Amount > 0 AND f.Date2 IS NULL
         ORDER BY f.FinancialHistoryTrx;
    ELSEIF `Condition` = 32 THEN
        SELECT f.FinancialHistoryTrx FROM FinancialHistory f WHERE f.FinancialHistoryTrx = ID AND f.Date2 IS NOT NULL;
    ELSEIF `Condition` IN (44, 45, 135, 136) THEN
        SELECT x.PackageTrxID, x.PackageID, d.Name, x.Uses, x.Expires,
               (x.Activated IS NOT NULL) AS Activated, d.HalfDays AS halfDays, d.isHourly
          FROM DaycarePackageTrx x INNER JOIN DaycarePackages d ON d.PackageId = x.PackageID
         WHERE x.CustomerID = CustomerID AND x.Uses - IFNULL(Uses, 0) > 0
           AND (x.Expires IS NULL OR x.Expires >= DATE(`Date`))
           AND d.HalfDays = IFNULL(HalfDays, 0)
           AND (`Condition` IN (44, 135)
                OR (`Condition` = 136 AND (d.GroupID = GroupID OR (IFNULL(ID, 0) > 0 AND d.GroupID = ID)))
                OR (`Condition` = 45 AND IFNULL(d.GroupID, 0) = 0))
         ORDER BY x.Expires IS NULL, x.Expires, x.PackageTrxID;
    ELSEIF `Condition` = 80 THEN
        SELECT MAX(d.CustomerDueTrxID) AS CustomerDueTrxID FROM CustomerDue d
         WHERE d.CustomerID = CustomerID AND d.TrxID = TrxID HAVING MAX(d.CustomerDueTrxID) IS NOT NULL;
    ELSEIF `Condition` = 82 THEN
        SELECT h.* FROM ServiceHistory h WHERE h.SvcTrxID = ID;
    ELSEIF `Condition` = 104 THEN
        SELECT x.PackageTrxID, x.PackageID AS packageid, x.Uses, x.Expires FROM DaycarePackageTrx x WHERE x.PackageTrxID = ID;
    ELSEIF `Condition` = 105 THEN
        SELECT d.PackageId, d.Name, DATE_ADD(CURDATE(), INTERVAL d.Expires DAY) AS expires
          FROM DaycarePackages d WHERE d.PackageId = ID;
    ELSEIF `Condition` = 107 THEN
        SELECT s.SeasonID FROM SeasonDates s WHERE DATE_FORMAT(s.SeasonDate, '%m/%d') = SeasonDate;
    ELSEIF `Condition` = 108 THEN
        SELECT s.SeasonID FROM SeasonDates s WHERE DATE_FORMAT(s.SeasonDate, '%m/%d') = SeasonDate AND s.SeasonID = ID;
    ELSEIF `Condition` = 109 THEN
        SELECT p.PaymentID, p.PaymentType, p.Description FROM PaymentTypes p
         WHERE IFNULL(p.Inactive, 0) = 0 ORDER BY p.PaymentID;
    ELSEIF `Condition` = 114 THEN
        SELECT p.PaymentID, IFNULL(p.AllowTips, 0) AS AllowTips FROM PaymentTypes p
         WHERE IFNULL(p.Inactive, 0) = 0 ORDER BY p.PaymentID LIMIT 1 OFFSET ID;
    ELSEIF `Condition` = 115 THEN
        SELECT NULL AS ccNumber, NULL AS ccExp, 0 AS StoreInfoType FROM DUAL WHERE FALSE;
    ELSEIF `Condition` = 120 THEN
        SELECT g.GiftCardID, g.Code, g.Amount AS amount, g.Activated FROM GiftCards g WHERE g.Code = `Code`;
    ELSEIF `Condition` = 130 THEN
        SELECT k.TrxID, IFNULL(k.RunID, 0) AS runID, k.ExtraPet, k.chkInTime
          FROM KennelHistory k WHERE k.PetID = ID AND k.chkInStatus = 1 ORDER BY k.TrxID;
    ELSEIF `Condition` = 131 THEN
        SELECT k.GroomingSvc FROM KennelHistory k WHERE k.PetID = ID AND k.chkInStatus = 1 ORDER BY k.TrxID DESC LIMIT 1;
    ELSEIF `Condition` IN (132, 143) THEN
        SELECT d.* FROM Discounts d ORDER BY d.DiscountsID LIMIT 1;
    ELSEIF `Condition` = 133 THEN
        -- reservationType: no column records it (NULL, which the screen reads as 0)
        SELECT k.TrxID, p.PetID, p.Name, p.PetSizeID, p.PetSizeID AS PetsizeID, IFNULL(p.PetTypeID, 1) AS PetTypeID,
               p.aggressive, p.TrainingRank, p.DaycareGroupID AS DayboardGroupID, p.LastGroom,
               IFNULL(k.RunID, 0) AS RunID, k.chkInDate, IFNULL(k.chkOutDate, CURDATE()) AS ChkOutDate, k.BoardingRate,
               IFNULL(k.GroupID, 0) AS GroupID, k.DayboardID, k.GroomingSvc, NULL AS reservationType
          FROM Pet p INNER JOIN KennelHistory k ON k.PetID = p.PetID AND k.chkInStatus = 1
         WHERE p.PetID = ID ORDER BY k.TrxID DESC LIMIT 1;
    ELSEIF `Condition` = 134 THEN
        SELECT s.PetSizeID, (IFNULL(s.MultiPetInUse, 1) = 0) AS NeverUseMultiplePet FROM PetSize s WHERE s.PetSizeID = ID;
    ELSEIF `Condition` = 137 THEN
        SELECT g.GroupID, g.HalfDayRate AS halfDayRate FROM DaycareGroups g WHERE g.GroupID = ID;
    ELSEIF `Condition` = 138 THEN
        SELECT g.GroupID, g.Rate FROM DaycareGroups g WHERE g.GroupID = ID;
    ELSEIF `Condition` = 139 THEN
        SELECT NULL AS printToScreen FROM DUAL WHERE FALSE;
    ELSEIF `Condition` = 140 THEN
        SELECT t.RunTransferID, t.runNumberIn AS RunNumberIn, t.RunNumberOut, t.TransferoutDate
          FROM RunTransfers t WHERE t.TrxID = TrxID AND DATE(t.TransferoutDate) > DATE(`Date`);
    ELSEIF `Condition` = 146 THEN
        SELECT r.PromotionNumber, r.PromotionName, r.Points AS points, r.Expires, r.Active
          FROM RewardsProgram r WHERE r.PromotionNumber = Rewards;

    -- writes ----------------------------------------------------------------------------------
    ELSEIF `Condition` = 56 THEN
        UPDATE KennelHistory k SET k.GroomingAmount = IFNULL(Rate, 0) WHERE k.TrxID = TrxID;
    ELSEIF `Condition` = 141 THEN
        UPDATE KennelHistory k SET k.BoardingRate = IFNULL(Rate, 0) WHERE k.TrxID = TrxID;
    ELSEIF `Condition` = 72 THEN
        UPDATE Pet p SET p.LastDaycare = NULL WHERE p.PetID = PetID;
    ELSEIF `Condition` = 73 THEN
        UPDATE Pet p SET p.LastBoard = `Date` WHERE p.PetID = PetID;
    ELSEIF `Condition` = 74 THEN
        UPDATE Pet p SET p.LastGroom = `Date` WHERE p.PetID = PetID;
    ELSEIF `Condition` = 75 THEN
        UPDATE Pet p SET p.LastDaycare = `Date` WHERE p.PetID = PetID;
    ELSEIF `Condition` = 76 THEN
        UPDATE KennelHistory k SET k.DayboardID = ID WHERE k.TrxID = TrxID;
    ELSEIF `Condition` = 77 THEN
        UPDATE KennelHistory k
           SET k.chkInStatus = IFNULL(chkInStatus, 0), k.chkOutDate = ChkOutDate,
               k.chkOutTime = chkOutTime,
               k.TotalAmount = IFNULL(TotalAmount, 0), k.BoardingAmount = IFNULL(BoardingAmount, 0),
               k.ServiceAmount = IFNULL(ServiceAmount, 0), k.GroomingAmount = IFNULL(GroomingAmount, 0),
               k.TrainingAmount = IFNULL(TrainingAmount, 0), k.MedicationsAmount = IFNULL(MedicationsAmount, 0),
               k.DietsAmount = IFNULL(DietsAmount, 0), k.RetailAmount = IFNULL(RetailAmount, 0),
               k.dayboardAmount = IFNULL(DayBoardAmount, 0), k.ModifierAmount = IFNULL(ModifierAmount, 0),
               k.BoardDiscount = IFNULL(BoardDiscount, 0), k.GroomDiscount = IFNULL(GroomDiscount, 0),
               k.ServicesDiscount = IFNULL(ServicesDiscount, 0), k.DietDiscount = IFNULL(DietDiscount, 0),
               k.MedDiscount = IFNULL(MedDiscount, 0), k.TrainDiscount = IFNULL(TrainDiscount, 0),
               k.DayBoardDiscount = IFNULL(DayBoardDiscount, 0), k.EmployeeID = EmployeeID,
               k.LastModified = NOW(), k.LastModifiedBy = EmployeeID
         WHERE k.TrxID = TrxID;
    ELSEIF `Condition` IN (78, 79) THEN
        INSERT INTO CustomerDue (CustomerID, TrxID, AmountDue, Since, EmployeeID, ServiceDate)
        VALUES (CustomerID, TrxID, IFNULL(AmountDue, 0), `Date`, EmployeeID, IF(`Condition` = 79, ServiceDate, NULL));
    ELSEIF `Condition` = 81 THEN
        INSERT INTO Taxes (CustomerID, TrxID, CustomerDueTrxID, Tax1, Tax2, TaxTimeStamp, isDue)
        VALUES (CustomerID, TrxID, ID, IFNULL(Tax1, 0), IFNULL(Tax2, 0), `Date`, IFNULL(isDue, 0));
    ELSEIF `Condition` = 84 THEN
        INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, SvcTime, Price, DoneBy, SvcDone, OutSvc, Frequency, Inst,
                                    GroomingID, PackageTrxID, DaycarePackageTrxID, Added, LastModified, LastModifiedBy)
        VALUES (TrxID, PetID, ServiceID, SvcDate, SvcTime, IFNULL(Price, 0), DoneBy, SvcDone IS NOT NULL, IFNULL(OutSvc, 0),
                IFNULL(Frequency, 0), Inst, GroomingID, PackageTrxID, DaycarePackageTrxID, `Date`, LastModified, LastModifiedBy);
    ELSEIF `Condition` = 85 THEN
        UPDATE ServiceHistory h SET h.Frequency = IFNULL(Frequency, 0), h.DaycarePackageTrxID = DaycarePackageTrxID,
               h.Price = IFNULL(Price, 0) WHERE h.SvcTrxID = ID;
    ELSEIF `Condition` = 86 THEN
        UPDATE ServiceHistory h SET h.DaycarePackageTrxID = DaycarePackageTrxID, h.Price = IFNULL(Price, 0)
         WHERE h.SvcTrxID = ID;
    ELSEIF `Condition` = 87 THEN
        DELETE FROM Records WHERE Records.PetID = PetID;
    ELSEIF `Condition` = 88 THEN
        DELETE FROM Records WHERE Records.PetID IN (SELECT k.PetID FROM KennelHistory k WHERE k.TrxID = TrxID);
    ELSEIF `Condition` = 89 THEN
        UPDATE RunTransfers t SET t.TransferoutDate = `Date`
         WHERE t.TrxID = TrxID AND (t.TransferoutDate IS NULL OR t.TransferoutDate > `Date`);
    ELSEIF `Condition` = 90 THEN
        UPDATE GroomingHistory g SET g.Done = 1 WHERE g.TrxID = TrxID AND DATE(g.GroomingDate) <= DATE(`Date`);
    ELSEIF `Condition` = 91 OR `Condition` = 94 THEN
        UPDATE FinancialHistory f SET f.TrxID = TrxID WHERE f.FinancialHistoryTrx = ID;
    ELSEIF `Condition` = 92 THEN
        INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, `Date`, `Time`, PaymentID, PaymentReason,
                                      EmployeeID, TipEmployeeID, Terminal, transactionId, Date2)
        VALUES (CustomerID, TrxID, IFNULL(Amount, 0), IFNULL(TipAmount, 0), `Date`, `Time`, PaymentID, IFNULL(PaymentReason, 0),
                EmployeeID, TipEmployeeID, Terminal, TransactionID, Date2);
    ELSEIF `Condition` IN (95, 96) THEN
        UPDATE FinancialHistory f SET f.TrxID = TrxID, f.Date2 = IFNULL(Date2, NOW()) WHERE f.FinancialHistoryTrx = ID;
    ELSEIF `Condition` = 97 THEN
        UPDATE Credits c SET c.Used = 1, c.UsedBy = UsedBy, c.UsedOn = UsedOn, c.TrxID = TrxID,
               c.CreditAmount = IFNULL(CreditAmount, c.CreditAmount), c.UsedAmount = IFNULL(UsedAmount, 0),
               c.CreditTypeWhenUsed = CreditTypeWhenUsed
         WHERE c.CreditTrxID = ID;
    ELSEIF `Condition` = 98 THEN
        INSERT INTO Credits (CustomerID, TrxID, CreditAmount, CreditDesc, CreditTimeStamp, CreditType, Used, UsedBy,
                             UsedAmount, EmployeeID)
        VALUES (CustomerID, TrxID, IFNULL(CreditAmount, 0), CreditDesc, CreditTimeStamp, IFNULL(CreditType, 0),
                IFNULL(Used, 0), UsedBy, IFNULL(UsedAmount, 0), EmployeeID);
    ELSEIF `Condition` = 99 THEN
        UPDATE GroomingHistory g SET g.DiscountGiven = IFNULL(DiscoutGiven, 0) WHERE g.PetID = PetID AND g.TrxID = TrxID;
    ELSEIF `Condition` = 100 THEN
        UPDATE Customer c SET c.LastVisit = `Date` WHERE c.CustomerID = CustomerID;
    ELSEIF `Condition` = 101 THEN
        UPDATE DaycarePackageTrx x SET x.Uses = IFNULL(Uses, 0) WHERE x.PackageTrxID = ID;
    ELSEIF `Condition` = 102 THEN
        UPDATE DaycarePackageTrx x SET x.Uses = IFNULL(Uses, 0), x.Activated = `Date`, x.Expires = Expires
         WHERE x.PackageTrxID = ID;
    ELSEIF `Condition` = 103 THEN
        INSERT INTO DaycareUsesTrx (PackageTrxID, EmployeeID, DaycareUseDate, Uses, AutoUse)
        VALUES (ID, EmployeeID, `Date`, IFNULL(Uses, 0), IF(Activated IN ('1', 'True', 'true'), 1, 0));
    ELSEIF `Condition` = 106 THEN
        UPDATE TrainingPackagesTrx x SET x.Uses = IFNULL(Uses, 0) WHERE x.PackageTrxID = ID;
    ELSEIF `Condition` = 111 THEN
        UPDATE GiftCards g SET g.Amount = IFNULL(Amount, 0) WHERE g.GiftCardID = ID;
    ELSEIF `Condition` = 112 THEN
        UPDATE GiftCards g SET g.Amount = IFNULL(Amount, 0), g.Activated = IFNULL(CAST(Activated AS DATETIME), NOW())
         WHERE g.GiftCardID = ID;
    ELSEIF `Condition` = 144 THEN
        UPDATE Credits c SET c.CreditType = IFNULL(CreditType, c.CreditType) WHERE c.CreditTrxID = ID;
    ELSEIF `Condition` = 145 THEN
        UPDATE Credits c SET c.CreditAmount = c.CreditAmount - IFNULL(CreditAmount, 0) WHERE c.CreditTrxID = ID;
    ELSEIF `Condition` = 147 THEN
        DELETE FROM RewardTrx WHERE RewardTrx.CustomerID = CustomerID AND DATE(RewardTrx.Issued) = DATE(Issued);
    ELSEIF `Condition` = 148 THEN
        INSERT INTO RewardTrx (CustomerID, Points, PromotionID, Type, Issued, EmployeeID)
        VALUES (CustomerID, IFNULL(Points, 0), PromotionID, `Type`, Issued, ID);
    ELSEIF `Condition` = 122 OR `Condition` = 123 OR `Condition` = 202 THEN
        SELECT r.resID, r.chkIn, r.ChkInTime, r.chkOut, r.chkOutTime, r.RunID, r.RunCode, r.GroupID, r.ExtraPet
        FROM resBoarding r
        WHERE r.PetID = PetID AND DATE(r.chkIn) = DATE(ChkInDate)
          AND (`Condition` <> 123 OR IFNULL(r.GroupID, 0) > 0)
          AND NOT EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = r.PetID AND DATE(k.chkInDate) = DATE(r.chkIn)
                                                 AND IFNULL(k.GroupID, 0) = IFNULL(r.GroupID, 0))
        ORDER BY r.chkIn;
    ELSEIF `Condition` = 124 THEN
        SELECT g.GroomingID, g.GroomingDate, g.GroomingTime, g.groomingType
        FROM GroomingHistory g
        WHERE g.PetID = PetID AND DATE(g.GroomingDate) = DATE(ChkInDate) AND g.Done = 0;
    ELSEIF `Condition` = 200 THEN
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
            -- a boarding stay's daily rate, as check-out prices runs: the run type's rate (KennelChargeType 0 or
            -- a run marked Override), else the pet size's rate; a daycare stay's, its group's day rate
            INSERT INTO KennelHistory (CustomerID, PetID, RunID, runNumber, GroupID, DayboardID, chkInStatus,
                                       chkInDate, chkInTime, chkOutDate, chkOutTime, BoardingRate)
            VALUES (CustomerID, PetID, RunID, RunNumber, GroupID, DayBoardID, IFNULL(chkInStatus, 1),
                    ChkInDate, chkInTime, ChkOutDate, chkOutTime,
                    IF(IFNULL(GroupID, 0) > 0, IFNULL((SELECT g.Rate FROM DaycareGroups g WHERE g.GroupID = GroupID), 0), IFNULL(IF(IFNULL((SELECT i.KennelChargeType FROM KennelInfo i LIMIT 1), 0) = 0
                                                           OR IFNULL((SELECT r.Override FROM Runs r WHERE r.RunID = RunID), 0) = 1,
                                                           (SELECT r.Rate FROM Runs r WHERE r.RunID = RunID),
                                                           (SELECT s.Rate FROM Pet p INNER JOIN PetSize s ON s.PetSizeID = p.PetSizeID
                                                             WHERE p.PetID = PetID)), 0)));
            -- the pet's groomings booked for the stay's days before it began (no stay number) become the stay's
            UPDATE GroomingHistory g SET g.TrxID = LAST_INSERT_ID()
             WHERE g.PetID = PetID AND IFNULL(g.TrxID, 0) = 0 AND g.Done = 0
               AND DATE(g.GroomingDate) BETWEEN DATE(ChkInDate) AND DATE(ChkOutDate);
            SELECT LAST_INSERT_ID() AS TrxID;
        END IF;
    ELSEIF `Condition` = 201 THEN
        IF TRIM(IFNULL(Luggage, '')) = '' THEN
            DELETE FROM Luggage WHERE Luggage.TrxID = TrxID;
        ELSE
            INSERT INTO Luggage (TrxID, luggage) VALUES (TrxID, TRIM(Luggage))
            ON DUPLICATE KEY UPDATE luggage = TRIM(Luggage);
        END IF;
    ELSEIF `Condition` = 205 THEN
        SELECT p.PetID, p.Name AS PetName, k.runNumber AS Run, k.chkInDate AS CheckIn, k.chkInTime AS TimeIn
        FROM KennelHistory k INNER JOIN Pet p ON p.PetID = k.PetID
        WHERE k.CustomerID = ID AND k.chkInStatus = 1 ORDER BY k.TrxID;
    ELSEIF `Condition` = 203 THEN
        SELECT k.TrxID, k.chkInDate, k.chkInTime, k.runNumber, k.chkOutDate
        FROM KennelHistory k WHERE k.PetID = PetID AND k.chkInStatus = 1 ORDER BY k.TrxID DESC;
    ELSEIF `Condition` = 204 THEN
        SELECT m.MedDietTrxID, i.Name, m.type, m.Dosage, m.inst, m.Morning, m.Afternoon, m.Night, m.ShowInDaycare
        FROM MedDiet m INNER JOIN MedDietInventory i ON i.MedDietID = m.MedDietID
        WHERE m.PetID = PetID AND i.Med = IFNULL(Med, 0)
        ORDER BY i.Name;
    END IF;
END //
DELIMITER ;
