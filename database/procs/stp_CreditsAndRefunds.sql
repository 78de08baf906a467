-- stp_CreditsAndRefunds: the credits and refunds screen (clsCreditsAndRefunds, frmClientPetCreditRefunds).
--   1  the client's pets, for the pet list (FillPetCbo)
--   2  the daycare groups, after a "None" row with GroupID 0 (FillCbo, the daycare group list)
--   3  the newest stay of @PetID: its TrxID first (GetRecordByPetID; a refund files its entries under it)
--   6  a credit for the client (Insert_Credits): @CreditType is the category, boarding 1 to retail 9
--   7  a refund's stay row (Insert_KennelHistory): the refunded amounts by category
--   9  the tax rates of a refund (Insert_Taxes)
--  10  reward points for the client (InsertRewardTrx)
DROP PROCEDURE IF EXISTS stp_CreditsAndRefunds;
DELIMITER //
CREATE PROCEDURE stp_CreditsAndRefunds(
    IN `Condition`         INT,
    IN CustomerID          INT,
    IN PetID               INT,
    IN CreditAmount        DOUBLE,
    IN CreditTimeStamp     DATETIME,
    IN CreditDesc          VARCHAR(255),
    IN Used                TINYINT(1),
    IN EmployeeID          INT,
    IN UsedBy              INT,
    IN UsedAmount          DOUBLE,
    IN CreditType          INT,
    IN ChkInDate           DATETIME,
    IN chkInTime           DATETIME,
    IN ChkOutDate          DATETIME,
    IN chkOutTime          DATETIME,
    IN RunNumber           VARCHAR(50),
    IN GroupID             INT,
    IN TotalAmount         DOUBLE,
    IN BoardingAmount      DOUBLE,
    IN ServiceAmount       DOUBLE,
    IN GroomingAmount      DOUBLE,
    IN MedicationsAmount   DOUBLE,
    IN DietsAmount         DOUBLE,
    IN TrainingAmount      DOUBLE,
    IN BoardingRate        DOUBLE,
    IN RetailAmount        DOUBLE,
    IN Tax1                DOUBLE,
    IN Tax2                DOUBLE,
    IN CustomerDueTrxID    INT,
    IN isDue               TINYINT(1),
    IN TrxID               INT,
    IN Points              INT,
    IN PromotionID         VARCHAR(50),
    IN `Type`              INT,
    IN Issued              DATETIME
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT p.PetID, p.Name FROM Pet p WHERE p.CustomerID = CustomerID ORDER BY p.Name;
    ELSEIF `Condition` = 2 THEN
        SELECT 0 AS GroupID, 'None' AS Name
        UNION ALL
        SELECT g.GroupID, g.Name FROM DaycareGroups g;
    ELSEIF `Condition` = 3 THEN
        SELECT k.TrxID, k.PetID, k.CustomerID FROM KennelHistory k
         WHERE k.PetID = PetID ORDER BY k.TrxID DESC LIMIT 1;
    ELSEIF `Condition` = 6 THEN
        INSERT INTO Credits (CustomerID, CreditAmount, CreditDesc, CreditTimeStamp, CreditType, Used, UsedAmount, EmployeeID)
        VALUES (CustomerID, IFNULL(CreditAmount, 0), CreditDesc, IFNULL(CreditTimeStamp, NOW()), IFNULL(CreditType, 0),
                IFNULL(Used, 0), IFNULL(UsedAmount, 0), EmployeeID);
    ELSEIF `Condition` = 7 THEN
        INSERT INTO KennelHistory (PetID, CustomerID, chkInDate, chkInTime, chkOutDate, chkOutTime, TotalAmount,
                                   BoardingAmount, ServiceAmount, GroomingAmount, MedicationsAmount, DietsAmount,
                                   TrainingAmount, BoardingRate, runNumber, RetailAmount, GroupID, EmployeeID, Added)
        VALUES (PetID, CustomerID, ChkInDate, chkInTime, ChkOutDate, chkOutTime, IFNULL(TotalAmount, 0),
                IFNULL(BoardingAmount, 0), IFNULL(ServiceAmount, 0), IFNULL(GroomingAmount, 0),
                IFNULL(MedicationsAmount, 0), IFNULL(DietsAmount, 0), IFNULL(TrainingAmount, 0),
                IFNULL(BoardingRate, 0), RunNumber, IFNULL(RetailAmount, 0), GroupID, EmployeeID, NOW());
    ELSEIF `Condition` = 9 THEN
        INSERT INTO Taxes (CustomerID, TrxID, CustomerDueTrxID, Tax1, Tax2, TaxTimeStamp, isDue)
        VALUES (CustomerID, TrxID, CustomerDueTrxID, IFNULL(Tax1, 0), IFNULL(Tax2, 0), NOW(), IFNULL(isDue, 0));
    ELSEIF `Condition` = 10 THEN
        INSERT INTO RewardTrx (CustomerID, Points, PromotionID, Type, Issued, EmployeeID)
        VALUES (CustomerID, IFNULL(Points, 0), PromotionID, `Type`, Issued, EmployeeID);
    END IF;
END //
DELIMITER ;
