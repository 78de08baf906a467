-- stp_ClientProfile: the client profile (clsClientProfile), the branches frmClientProfile's load,
-- pet change, save, sticky notes and deposit calls use.
--   0  GetRecord: the client's record
--   1  FillCombo: his pets (PetID, Name, ServerId)
--   2  GetPetRecord: one pet of his, with its type, breed, size and sex names
--  16  FillReservation: the pet's upcoming boardings, daycare, groomings (a count each), its
--      training today, training done today, and upcoming services
--  22  GetRecordByPetType: the vaccine names (Setup > Vaccines; "Not Used" for an unused one)
--  23  GetRecordByPetID: the pet's daycare group and shot dates
--  99  GetPetShotByPetTypeAndPetID: the pet's shot dates, then the vaccine names
--  24  GetCustomerRecord: the client's rewards, referrals, visits, boardings, groomings,
--      cancellations, owed (open pending bills), one row (the deposit is then read) and his
--      unused credits
--  25  GetStickyNotes: the sticky note of a client (@Type 0) or pet (@Type 1), newest first
--  26, 27  Save_Update_StickyNotes: a new note (26) or a changed one (27)
--  28  Delete_StickyNotes: the client's (or pet's) notes
--  29  GetRecordById: the pet's last visits, status and special instruction
--  74  GetRecordByCondition: the client statuses
--  75  GetRecordById: a client status's alert and colour
--  79  GetRecordByPetID: the pet's current check-in (in, out, run)
--  84  GetCreditsByCusotmerID: the client's deceased pets
--  95  LoadAllForCombos: everything the profile shows at load, as numbered result sets (0-39)
-- 101  UpdateCustomerSigned: the date the client signed the contract (NULL: not signed)
-- 102  GetSignedDate: that date
-- 120  the amount of the client's latest deposit (frmClientProfile.latestDesposit)
--  17-21  ResBindGrid: the pet's upcoming boardings (17), daycare days (18), groomings (19),
--      trainings (20) and open services (21), as the profile's reservation grid shows them
--  31  the four pet-record day-info labels (one row, blank ones when none are set)
--  32  the pet's day-info flags, with the date and employee of each tick
--  33  an employee's name (who ticked a day-info box)
--  34  Update_PetDayInfo: the pet's four day-info flags
--  35-38  Update_PetDayInfoData: the date (@Date) and employee (@Id) of day-info box 1-4
--  39  Update_PetInstruction: the pet's special instruction and its MainSpecial flag
--  41  GetPetRecord: the pet's special instruction and MainSpecial
--  88, 89  GetCustomAndPetPic: the client's picture Cpic (@ID client), the pet's Ppic (@ID pet)
--  94  GetPetRecordforcontract: the client's living pets (Name, Desc, Breed) for the contract
-- 130-134  GetRecordByPetID: the pet's history, newest first: boarding stays (130), daycare days
--      (131), groomings (132), trainings (133), services (134)
DROP PROCEDURE IF EXISTS stp_ClientProfile;
DELIMITER //
CREATE PROCEDURE stp_ClientProfile(
    IN `Condition` INT, IN nCustomerID VARCHAR(100), IN nPetID VARCHAR(100), IN CustomerID VARCHAR(100),
    IN SignedDate DATETIME, IN VetID INT,
    IN Shot1 DATETIME, IN Shot2 DATETIME, IN Shot3 DATETIME, IN Shot4 DATETIME, IN Shot5 DATETIME,
    IN SHOT1GIVEN DATETIME, IN SHOT2GIVEN DATETIME, IN SHOT3GIVEN DATETIME, IN SHOT4GIVEN DATETIME, IN SHOT5GIVEN DATETIME,
    IN LName VARCHAR(100), IN FName VARCHAR(100), IN SecondOwner VARCHAR(100), IN CPhone VARCHAR(100),
    IN HPhone VARCHAR(100), IN Street VARCHAR(100), IN City VARCHAR(100), IN State VARCHAR(100),
    IN Zip VARCHAR(100), IN WPhone VARCHAR(100), IN Email VARCHAR(100), IN StatusID INT, IN pic LONGBLOB,
    IN PetID VARCHAR(100), IN `Date` DATETIME, IN PetTypeID INT, IN `Type` INT, IN StickyNoteID INT,
    IN Line1 VARCHAR(1000), IN Line2 VARCHAR(1000), IN Line3 VARCHAR(1000), IN EmployeeID INT,
    IN StickyUpdated DATETIME, IN PosX INT, IN PosY INT, IN Id INT,
    IN DayInfo1 TINYINT(1), IN DayInfo2 TINYINT(1), IN DayInfo3 TINYINT(1), IN DayInfo4 TINYINT(1),
    IN SpecialInstruction VARCHAR(500), IN MainSpecial TINYINT(1), IN RunID INT, IN ExtraPet TINYINT(1),
    IN Aggressive TINYINT(1), IN ServiceID INT, IN Frequency INT, IN EveryDay TINYINT(1), IN EveryODay TINYINT(1),
    IN ChkOutDate TINYINT(1), IN ServiceName VARCHAR(200), IN ChkInDate TINYINT(1), IN ResType INT,
    IN AddToReservation TINYINT(1), IN DaycareGroupID INT, IN DayboardGroupID INT, IN PrefGroomer INT,
    IN LockPrefGroomer TINYINT(1), IN MobileGroupID INT, IN GroomingInst VARCHAR(500), IN `Comment` VARCHAR(200),
    IN CreditAmount DOUBLE, IN CreditType INT, IN CreditTrxID INT, IN TrxId INT, IN `Desc` VARCHAR(100),
    IN InAmount DOUBLE, IN OutAmount DOUBLE, IN GroupID INT, IN `Name` VARCHAR(250), IN Duration VARCHAR(250),
    IN `Limit` INT, IN Rate DOUBLE, IN Trainer VARCHAR(250), IN Bookable TINYINT(1), IN LinkTo INT
)
BEGIN
    DECLARE vCustomer INT DEFAULT CAST(COALESCE(CustomerID, nCustomerID) AS SIGNED);
    DECLARE vPet INT DEFAULT CAST(COALESCE(PetID, nPetID, Id) AS SIGNED);

    IF `Condition` = 0 THEN
        SELECT c.* FROM Customer c WHERE c.CustomerID = vCustomer;
    ELSEIF `Condition` = 1 THEN
        SELECT p.PetID, p.Name, p.ServerId FROM Pet p WHERE p.CustomerID = vCustomer ORDER BY p.PetID;
    ELSEIF `Condition` = 2 THEN
        SELECT p.Color, p.Name, p.Added, p.DOB, p.PetTypeID, t.PetType, p.weight AS Weight, p.Breed AS BreedID,
               b.Breed AS breed, p.PetSizeID, s.PetSizeDesc, p.SexID, x.`Desc` AS `desc`, p.VetID, p.isDecased,
               p.AlarmNotepad, p.Ppic, p.DaycareGroupID, p.ServerId
          FROM Pet p LEFT JOIN PetType t ON t.PetTypeID = p.PetTypeID LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
          LEFT JOIN PetSize s ON s.PetSizeID = p.PetSizeID LEFT JOIN Sex x ON x.SexID = p.SexID
         WHERE p.CustomerID = vCustomer AND p.PetID = vPet;
    ELSEIF `Condition` = 16 THEN
        SELECT COUNT(*) FROM resBoarding r WHERE r.PetID = vPet AND r.chkIn >= CURDATE();
        SELECT COUNT(*) FROM KennelHistory k WHERE k.PetID = vPet AND k.GroupID IS NOT NULL AND k.chkInDate >= CURDATE();
        SELECT COUNT(*) FROM GroomingHistory g WHERE g.PetID = vPet AND g.GroomingDate >= CURDATE();
        SELECT t.TrainingDate FROM TrainingTrx t WHERE 1 = 0;
        SELECT t.TrainingDate FROM TrainingTrx t WHERE 1 = 0;
        SELECT h.SvcTrxID FROM ServiceHistory h WHERE h.PetID = vPet AND h.svcDate >= CURDATE() AND h.SvcDone = 0;
    ELSEIF `Condition` = 22 THEN
        SELECT v.ID AS PetShotID, PetTypeID, v.One AS Shot1, v.Two AS Shot2, v.Three AS Shot3, v.Four AS Shot4, v.Five AS Shot5
          FROM Vaccines v WHERE v.ID = 1 AND PetTypeID IS NOT NULL;
    ELSEIF `Condition` = 99 THEN
        SELECT p.Shot1, p.SHOT1GIVEN, p.Shot2, p.SHOT2GIVEN, p.Shot3, p.SHOT3GIVEN,
               p.Shot4, p.SHOT4GIVEN, p.Shot5, p.SHOT5GIVEN FROM Pet p WHERE p.PetID = vPet;
        SELECT v.One AS Shot1, v.Two AS Shot2, v.Three AS Shot3, v.Four AS Shot4, v.Five AS Shot5 FROM Vaccines v WHERE v.ID = 1;
    ELSEIF `Condition` = 23 THEN
        SELECT p.DaycareGroupID, p.Shot1, p.SHOT1GIVEN, p.Shot2, p.SHOT2GIVEN, p.Shot3, p.SHOT3GIVEN,
               p.Shot4, p.SHOT4GIVEN, p.Shot5, p.SHOT5GIVEN FROM Pet p WHERE p.PetID = vPet;
    ELSEIF `Condition` = 24 THEN
        SELECT IFNULL(SUM(r.Points), 0) FROM RewardTrx r WHERE r.CustomerID = vCustomer;
        SELECT COUNT(*) FROM Referrals f WHERE f.RefCustomerID = vCustomer AND f.isVet = 0;
        SELECT COUNT(*) FROM KennelHistory k WHERE k.CustomerID = vCustomer;
        SELECT MAX(k.chkInDate) FROM KennelHistory k WHERE k.CustomerID = vCustomer AND k.RunID IS NOT NULL;
        SELECT COUNT(*) FROM KennelHistory k WHERE k.CustomerID = vCustomer AND k.RunID IS NOT NULL;
        SELECT COUNT(*) FROM GroomingHistory g JOIN Pet p ON p.PetID = g.PetID WHERE p.CustomerID = vCustomer;
        SELECT IFNULL(ROUND(SUM(d.AmountDue), 2), 0) FROM CustomerDue d WHERE d.CustomerID = vCustomer AND d.Deleted = 0;
        SELECT IFNULL(SUM(f.Amount), 0) FROM FinancialHistory f WHERE f.CustomerID = vCustomer AND f.TrxID = 0;
        SELECT IFNULL(SUM(c.CreditAmount - c.UsedAmount), 0) FROM Credits c WHERE c.CustomerID = vCustomer AND c.Used = 0;
    ELSEIF `Condition` = 25 THEN
        SELECT n.StickyNoteID, n.Line1, n.Line2, n.Line3, n.StickyUpdated, n.PosX, n.PosY,
               IFNULL(CONCAT(e.LName, ', ', e.FName), '') AS EmpName
          FROM StickyNotes n LEFT JOIN Employee e ON e.EmployeeID = n.ByEmployee
         WHERE n.ID = vCustomer AND n.`Type` = IFNULL(`Type`, 0) ORDER BY n.StickyUpdated DESC, n.StickyNoteID DESC;
    ELSEIF `Condition` = 26 THEN
        INSERT INTO StickyNotes (ID, `Type`, Line1, Line2, Line3, ByEmployee, StickyUpdated, PosX, PosY)
        VALUES (vCustomer, IFNULL(`Type`, 0), Line1, Line2, Line3, EmployeeID, IFNULL(StickyUpdated, NOW()), IFNULL(PosX, 0), IFNULL(PosY, 0));
    ELSEIF `Condition` = 27 THEN
        UPDATE StickyNotes n SET n.Line1 = Line1, n.Line2 = Line2, n.Line3 = Line3, n.ByEmployee = EmployeeID,
               n.StickyUpdated = IFNULL(StickyUpdated, NOW()), n.PosX = IFNULL(PosX, 0), n.PosY = IFNULL(PosY, 0)
         WHERE n.StickyNoteID = StickyNoteID;
    ELSEIF `Condition` = 28 THEN
        DELETE FROM StickyNotes WHERE StickyNotes.ID = vCustomer AND StickyNotes.`Type` = IFNULL(`Type`, 0);
    ELSEIF `Condition` = 29 THEN
        SELECT p.SpecialInstruction, p.MainSpecial, p.LastBoard, p.LastGroom, p.LastDaycare, p.PetStatus
          FROM Pet p WHERE p.PetID = vPet;
    ELSEIF `Condition` = 74 THEN
        SELECT s.StatusID, s.StatDesc FROM ClientStatus s ORDER BY s.StatusID;
    ELSEIF `Condition` = 75 THEN
        SELECT s.Alert, s.Color FROM ClientStatus s WHERE s.StatusID = Id;
    ELSEIF `Condition` = 79 THEN
        SELECT k.chkInDate, k.chkOutDate AS ChkOutDate, IFNULL(k.runNumber, 'None') AS runNumber
          FROM KennelHistory k WHERE k.PetID = vPet AND k.chkInStatus = 1 ORDER BY k.chkInDate DESC LIMIT 1;
    ELSEIF `Condition` = 84 THEN
        SELECT p.Name, DATE_FORMAT(p.DeadSince, '%m/%d/%Y') AS DeadSince
          FROM Pet p WHERE p.CustomerID = vCustomer AND p.isDecased = 1 ORDER BY p.DeadSince DESC;
    ELSEIF `Condition` = 95 THEN
        SELECT s.StatusID, s.StatDesc FROM ClientStatus s ORDER BY s.StatusID;                  -- 0
        SELECT s.PetStatusID, s.Status FROM PetStatus s ORDER BY s.PetStatusID;                  -- 1
        SELECT v.VetID, v.Name FROM Vet v ORDER BY v.Name;                                       -- 2
        SELECT e.EmployeeID, CONCAT(e.LName, ', ', e.FName) AS Name FROM Employee e ORDER BY e.LName;  -- 3
        SELECT g.GroupID, g.`Rank`, NULL AS `Limit`, g.Instructions FROM TrainingGroups g;       -- 4
        SELECT s.PetSizeID, s.PetSizeDesc FROM PetSize s ORDER BY s.PetSizeID;                   -- 5
        SELECT t.PetTypeID, t.PetType FROM PetType t ORDER BY t.PetTypeID;                       -- 6
        SELECT c.ColorID, c.ColorDesc FROM PetColor c ORDER BY c.ColorDesc;                      -- 7
        SELECT b.BreedID, b.Breed FROM BreedLookUp b ORDER BY b.Breed;                           -- 8
        SELECT x.SexID, x.`Desc` FROM Sex x ORDER BY x.SexID;                                    -- 9
        SELECT c.* FROM Customer c WHERE c.CustomerID = vCustomer;                               -- 10
        SELECT p.PetID, p.Name, p.ServerId FROM Pet p WHERE p.CustomerID = vCustomer ORDER BY p.PetID;  -- 11
        SELECT p.Color, p.Name, p.Added, p.DOB, p.PetTypeID, t.PetType, p.weight AS Weight, b.Breed AS breed,
               p.PetSizeID, s.PetSizeDesc, p.SexID, x.`Desc` AS `desc`, p.VetID, p.isDecased, p.AlarmNotepad,
               p.Ppic, p.DaycareGroupID, p.ServerId
          FROM Pet p LEFT JOIN PetType t ON t.PetTypeID = p.PetTypeID LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
          LEFT JOIN PetSize s ON s.PetSizeID = p.PetSizeID LEFT JOIN Sex x ON x.SexID = p.SexID
         WHERE p.CustomerID = vCustomer AND p.PetID = vPet;                                      -- 12
        SELECT 0;                                                                                -- 13
        SELECT IFNULL(SUM(r.Points), 0) FROM RewardTrx r WHERE r.CustomerID = vCustomer;         -- 14 rewards
        SELECT COUNT(*) FROM Referrals f WHERE f.RefCustomerID = vCustomer AND f.isVet = 0;       -- 15 referrals
        SELECT COUNT(*) FROM KennelHistory k WHERE k.CustomerID = vCustomer;                     -- 16 visits
        SELECT COUNT(*) FROM KennelHistory k WHERE k.CustomerID = vCustomer AND k.RunID IS NOT NULL;  -- 17 boardings
        SELECT COUNT(*) FROM GroomingHistory g JOIN Pet p ON p.PetID = g.PetID WHERE p.CustomerID = vCustomer;  -- 18
        SELECT 0;                                                                                -- 19 cancellations
        SELECT IFNULL(ROUND(SUM(d.AmountDue), 2), 0) FROM CustomerDue d WHERE d.CustomerID = vCustomer AND d.Deleted = 0;  -- 20 owes
        SELECT f.FinancialHistoryTrx FROM FinancialHistory f
         WHERE f.CustomerID = vCustomer AND f.TrxID IN (-4, -5) LIMIT 1;                         -- 21 has a deposit
        SELECT IFNULL(SUM(c.CreditAmount - c.UsedAmount), 0) FROM Credits c
         WHERE c.CustomerID = vCustomer AND c.Used = 0;                                          -- 22 credit
        SELECT k.chkInDate, k.chkOutDate AS ChkOutDate, IFNULL(k.runNumber, 'None') AS runNumber
          FROM KennelHistory k WHERE k.PetID = vPet AND k.chkInStatus = 1 ORDER BY k.chkInDate DESC LIMIT 1;  -- 23
        SELECT k.* FROM KennelInfo k LIMIT 1;                                                    -- 24
        SELECT u.* FROM UI u LIMIT 1;                                                            -- 25
        SELECT d.* FROM DaycareSetup d LIMIT 1;                                                  -- 26
        SELECT COUNT(*) AS `count` FROM resBoarding r WHERE r.PetID = vPet AND r.chkIn >= CURDATE();  -- 27
        SELECT COUNT(*) FROM KennelHistory k WHERE k.PetID = vPet AND k.GroupID IS NOT NULL AND k.chkInDate >= CURDATE();  -- 28
        SELECT COUNT(*) FROM GroomingHistory g WHERE g.PetID = vPet AND g.GroomingDate >= CURDATE();  -- 29
        SELECT t.TrainingDate FROM TrainingTrx t WHERE 1 = 0;                                    -- 30
        SELECT t.TrainingDate FROM TrainingTrx t WHERE 1 = 0;                                    -- 31
        SELECT h.SvcTrxID FROM ServiceHistory h WHERE h.PetID = vPet AND h.svcDate >= CURDATE() AND h.SvcDone = 0;  -- 32
        SELECT 0;                                                                                -- 33
        SELECT p.SpecialInstruction, p.MainSpecial, p.LastBoard, p.LastGroom, p.LastDaycare, p.PetStatus
          FROM Pet p WHERE p.PetID = vPet;                                                       -- 34
        SELECT p.Shot1, p.SHOT1GIVEN, p.Shot2, p.SHOT2GIVEN, p.Shot3, p.SHOT3GIVEN, p.Shot4, p.SHOT4GIVEN,
               p.Shot5, p.SHOT5GIVEN FROM Pet p WHERE p.PetID = vPet;                             -- 35
        SELECT v.One AS Shot1, v.Two AS Shot2, v.Three AS Shot3, v.Four AS Shot4, v.Five AS Shot5 FROM Vaccines v
         JOIN Pet p ON p.PetID = vPet WHERE v.ID = 1;                                            -- 36
        SELECT n.StickyNoteID, n.Line1, n.Line2, n.Line3, n.StickyUpdated, IFNULL(CONCAT(e.LName, ', ', e.FName), '') AS EmpName
          FROM StickyNotes n LEFT JOIN Employee e ON e.EmployeeID = n.ByEmployee
         WHERE n.ID = vPet AND n.`Type` = 1 ORDER BY n.StickyUpdated DESC LIMIT 1;               -- 37
        SELECT n.StickyNoteID, n.Line1, n.Line2, n.Line3, n.StickyUpdated, IFNULL(CONCAT(e.LName, ', ', e.FName), '') AS EmpName
          FROM StickyNotes n LEFT JOIN Employee e ON e.EmployeeID = n.ByEmployee
         WHERE n.ID = vCustomer AND n.`Type` = 0 ORDER BY n.StickyUpdated DESC LIMIT 1;          -- 38
        SELECT p.Name, DATE_FORMAT(p.DeadSince, '%m/%d/%Y') AS DeadSince
          FROM Pet p WHERE p.CustomerID = vCustomer AND p.isDecased = 1 ORDER BY p.DeadSince DESC;  -- 39
    ELSEIF `Condition` = 101 THEN
        UPDATE Customer c SET c.SignedDate = SignedDate WHERE c.CustomerID = vCustomer;
    ELSEIF `Condition` = 102 THEN
        SELECT c.SignedDate FROM Customer c WHERE c.CustomerID = vCustomer;
    ELSEIF `Condition` = 120 THEN
        SELECT f.Amount FROM FinancialHistory f
         WHERE f.CustomerID = vCustomer AND f.TrxID IN (-4, -5)
         ORDER BY f.FinancialHistoryTrx DESC LIMIT 1;
    ELSEIF `Condition` = 17 THEN
        SELECT r.resID AS ResID, r.chkIn AS CheckIn, r.ChkInTime AS InTime, r.chkOut AS CheckOut,
               r.chkOutTime AS OutTime, r.RunCode AS Run
          FROM resBoarding r WHERE r.PetID = vPet AND r.chkIn >= CURDATE() ORDER BY r.chkIn, r.resID;
    ELSEIF `Condition` = 18 THEN
        SELECT k.TrxID AS ResID, k.chkInDate AS `Date`, k.chkInTime AS InTime, k.chkOutTime AS OutTime
          FROM KennelHistory k
         WHERE k.PetID = vPet AND k.GroupID IS NOT NULL AND k.chkInDate >= CURDATE()
         ORDER BY k.chkInDate, k.TrxID;
    ELSEIF `Condition` = 19 THEN
        SELECT g.GroomingID, g.GroomerID, g.GroomingDate AS `Date`, g.GroomingTime AS `Time`,
               g.groomingType AS `Type`, TRIM(CONCAT(IFNULL(r.FName, ''), ' ', IFNULL(r.LName, ''))) AS Groomer,
               g.GroomingPrice AS Price
          FROM GroomingHistory g LEFT JOIN Groomer r ON r.GroomerID = g.GroomerID
         WHERE g.PetID = vPet AND g.GroomingDate >= CURDATE() ORDER BY g.GroomingDate, g.GroomingID;
    ELSEIF `Condition` = 20 THEN
        SELECT t.TrainingTrxID, IFNULL(h.EmployeeID, t.EmployeeID) AS EmployeeID, t.TrainingDate AS `Date`,
               t.Name AS Class, t.trainer AS Trainer, h.Focus
          FROM TrainingHistory h JOIN TrainingTrx t ON t.TrainingTrxID = h.TrainingTrxID
         WHERE h.PetID = vPet AND t.TrainingDate >= CURDATE() ORDER BY t.TrainingDate, t.TrainingTrxID;
    ELSEIF `Condition` = 21 THEN
        SELECT h.SvcTrxID, h.ServiceID, h.svcDate AS `Date`, h.SvcTime AS `Time`, s.ServiceName AS Service, h.Price
          FROM ServiceHistory h LEFT JOIN Services s ON s.ServiceID = h.ServiceID
         WHERE h.PetID = vPet AND h.svcDate >= CURDATE() AND h.SvcDone = 0 ORDER BY h.svcDate, h.SvcTrxID;
    ELSEIF `Condition` = 31 THEN
        SELECT l.Label1, l.Label2, l.Label3, l.Label4
          FROM (SELECT 1 AS k) d LEFT JOIN PetRecordLabels l ON l.ID = 1;
    ELSEIF `Condition` = 32 THEN
        SELECT p.DayInfo1, p.DayInfo2, p.DayInfo3, p.DayInfo4, p.DayInfo1Date, p.DayInfo2Date, p.DayInfo3Date,
               p.DayInfo4Date, p.DayInfo1By, p.DayInfo2By, p.DayInfo3By, p.DayInfo4By
          FROM Pet p WHERE p.PetID = vPet;
    ELSEIF `Condition` = 33 THEN
        SELECT e.Name FROM Employee e WHERE e.EmployeeID = Id;
    ELSEIF `Condition` = 34 THEN
        UPDATE Pet p SET p.DayInfo1 = IFNULL(DayInfo1, 0), p.DayInfo2 = IFNULL(DayInfo2, 0),
               p.DayInfo3 = IFNULL(DayInfo3, 0), p.DayInfo4 = IFNULL(DayInfo4, 0)
         WHERE p.PetID = vPet;
    ELSEIF `Condition` = 35 THEN
        UPDATE Pet p SET p.DayInfo1Date = `Date`, p.DayInfo1By = Id WHERE p.PetID = vPet;
    ELSEIF `Condition` = 36 THEN
        UPDATE Pet p SET p.DayInfo2Date = `Date`, p.DayInfo2By = Id WHERE p.PetID = vPet;
    ELSEIF `Condition` = 37 THEN
        UPDATE Pet p SET p.DayInfo3Date = `Date`, p.DayInfo3By = Id WHERE p.PetID = vPet;
    ELSEIF `Condition` = 38 THEN
        UPDATE Pet p SET p.DayInfo4Date = `Date`, p.DayInfo4By = Id WHERE p.PetID = vPet;
    ELSEIF `Condition` = 39 THEN
        UPDATE Pet p SET p.SpecialInstruction = SpecialInstruction, p.MainSpecial = IFNULL(MainSpecial, 0)
         WHERE p.PetID = vPet;
    ELSEIF `Condition` = 41 THEN
        SELECT p.SpecialInstruction, p.MainSpecial FROM Pet p WHERE p.PetID = vPet;
    ELSEIF `Condition` = 88 THEN
        SELECT c.Cpic FROM Customer c WHERE c.CustomerID = Id;
    ELSEIF `Condition` = 89 THEN
        SELECT p.Ppic FROM Pet p WHERE p.PetID = Id;
    ELSEIF `Condition` = 94 THEN
        SELECT p.PetID, p.Name, x.`Desc` AS `Desc`, b.Breed
          FROM Pet p LEFT JOIN Sex x ON x.SexID = p.SexID LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
         WHERE p.CustomerID = vCustomer AND p.isDecased = 0 ORDER BY p.PetID;
    ELSEIF `Condition` = 130 THEN
        SELECT k.chkInDate AS CheckIn, k.chkOutDate AS CheckOut, k.runNumber AS Run,
               k.BoardingAmount AS Boarding, k.TotalAmount AS Total
          FROM KennelHistory k WHERE k.PetID = vPet AND k.GroupID IS NULL
         ORDER BY k.chkInDate DESC, k.TrxID DESC;
    ELSEIF `Condition` = 131 THEN
        SELECT k.chkInDate AS `Date`, k.chkInTime AS InTime, k.chkOutTime AS OutTime, k.dayboardAmount AS Amount
          FROM KennelHistory k WHERE k.PetID = vPet AND k.GroupID IS NOT NULL
         ORDER BY k.chkInDate DESC, k.TrxID DESC;
    ELSEIF `Condition` = 132 THEN
        SELECT g.GroomingDate AS `Date`, g.groomingType AS `Type`,
               TRIM(CONCAT(IFNULL(r.FName, ''), ' ', IFNULL(r.LName, ''))) AS Groomer, g.GroomingPrice AS Price, g.Done
          FROM GroomingHistory g LEFT JOIN Groomer r ON r.GroomerID = g.GroomerID
         WHERE g.PetID = vPet ORDER BY g.GroomingDate DESC, g.GroomingID DESC;
    ELSEIF `Condition` = 133 THEN
        SELECT t.TrainingDate AS `Date`, t.Name AS Class, t.trainer AS Trainer, h.Focus, h.TrainerComments AS Comments
          FROM TrainingHistory h LEFT JOIN TrainingTrx t ON t.TrainingTrxID = h.TrainingTrxID
         WHERE h.PetID = vPet ORDER BY t.TrainingDate DESC, h.TrainingHistoryID DESC;
    ELSEIF `Condition` = 134 THEN
        SELECT h.svcDate AS `Date`, s.ServiceName AS Service, h.Price, e.Name AS DoneBy, h.SvcDone AS Done
          FROM ServiceHistory h LEFT JOIN Services s ON s.ServiceID = h.ServiceID
          LEFT JOIN Employee e ON e.EmployeeID = h.DoneBy
         WHERE h.PetID = vPet ORDER BY h.svcDate DESC, h.SvcTrxID DESC;
    END IF;
END //
DELIMITER ;
