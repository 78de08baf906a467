-- stp_ClientPetPrivate: a client's private account data and card on file (clsClientPetPrivate,
-- frmClientPetPrivate).
--   7  Update_Customer: his retail level, licence, senior/military/tax-exempt/no-mail flags,
--      income and birth date
--   9  Save_Update_StoreInfo, new: a card on file for him (one a client: it replaces an older one)
--  10  Save_Update_StoreInfo, @StoreInfoID: the card's details changed (a number sent replaces
--      the stored one)
--  12  Delete_CreditCard: his card on file removed
--  13  GetAllRecords: his private data (with his name), then his card on file
--  14  FillCbo: the income levels (IncomeID, IncomeLevel)
DROP PROCEDURE IF EXISTS stp_ClientPetPrivate;
DELIMITER //
CREATE PROCEDURE stp_ClientPetPrivate(
    IN `Condition` INT, IN CustomerID INT, IN RetailLevel INT, IN License VARCHAR(500),
    IN Senior TINYINT(1), IN Military TINYINT(1), IN TaxExempt TINYINT(1), IN MailExclude TINYINT(1),
    IN IncomeID INT, IN DOB DATETIME, IN StoreInfoID INT, IN ccNumber TEXT, IN cLastFour VARCHAR(50),
    IN EmployeeID INT, IN StoreInfoDate DATETIME, IN ccExp VARCHAR(50), IN ccStreet VARCHAR(50),
    IN cZip VARCHAR(50), IN cName VARCHAR(50), IN StoreInfoType INT
)
BEGIN
    IF `Condition` = 7 THEN
        UPDATE Customer c SET c.RetailLevel = IFNULL(RetailLevel, 0), c.License = License,
               c.Senior = IFNULL(Senior, 0), c.Military = IFNULL(Military, 0), c.TaxExempt = IFNULL(TaxExempt, 0),
               c.MailExclude = IFNULL(MailExclude, 0), c.IncomeID = NULLIF(IncomeID, 0), c.DOB = DOB,
               c.LastModified = NOW()
         WHERE c.CustomerID = CustomerID;
    ELSEIF `Condition` = 9 THEN
        DELETE FROM StoreInfo WHERE StoreInfo.CustomerID = CustomerID;
        INSERT INTO StoreInfo (CustomerID, EmployeeID, StoreInfoDate, StoreInfoType, ccNumber, cLastFour, ccExp, ccStreet, cZip, cName)
        VALUES (CustomerID, EmployeeID, StoreInfoDate, StoreInfoType, ccNumber, cLastFour, ccExp, ccStreet, cZip, cName);
    ELSEIF `Condition` = 10 THEN
        UPDATE StoreInfo s SET s.EmployeeID = EmployeeID, s.StoreInfoDate = StoreInfoDate, s.StoreInfoType = StoreInfoType,
               s.ccNumber = IF(IFNULL(ccNumber, '') = '', s.ccNumber, ccNumber),
               s.cLastFour = IF(IFNULL(ccNumber, '') = '', s.cLastFour, cLastFour),
               s.ccExp = ccExp, s.ccStreet = ccStreet, s.cZip = cZip, s.cName = cName
         WHERE s.StoreInfoID = StoreInfoID;
    ELSEIF `Condition` = 12 THEN
        DELETE FROM StoreInfo WHERE StoreInfo.CustomerID = CustomerID;
    ELSEIF `Condition` = 13 THEN
        SELECT c.CustomerID, c.FName, c.LName, c.RetailLevel, c.License, c.Senior, c.Military, c.TaxExempt,
               c.MailExclude, c.IncomeID, c.DOB
          FROM Customer c WHERE c.CustomerID = CustomerID;
        SELECT s.StoreInfoID, s.cName, s.cLastFour, s.ccExp, s.ccStreet, s.cZip, s.StoreInfoType, s.StoreInfoDate
          FROM StoreInfo s WHERE s.CustomerID = CustomerID ORDER BY s.StoreInfoID DESC LIMIT 1;
    ELSEIF `Condition` = 14 THEN
        SELECT i.IncomeID, i.IncomeLevel FROM SurveyIncome i ORDER BY i.IncomeID;
    END IF;
END //
DELIMITER ;
