-- stp_Report: the reports screen's lists and the reports and cards the program draws itself
-- (clsReport).
--   1  FillCombo (data set): reports (ReportID, ReportName), daycare groups (GroupID, Name),
--      groomers (GroomerID, Name), employees (EmployeeID, Name), services (ServiceID,
--      ServiceName), retail classes (ClassID, ClassName; no table holds them yet: empty)
--   2  GetGroomerWorksheet: pet @PetID's grooms on the day of @ChkIn, with pet, owner and groomer
--   3  GetFinancialHistory (data set): the client @CustomerID, then his payments by date
--   4  GetRetailHistory (data set): the client @CustomerID, then his retail sales by date
--   5  GetPetsInFacility: the checked-in pets in by @ChkOut (still in whatever their planned check-out)
--   6  GetCardRecord: pet @PetID's current stay, else his reservation arriving on the day of
--      @ChkIn, with owner, run and dates
--   7  GetMedDiet: pet @PetID's medications and diets
DROP PROCEDURE IF EXISTS stp_Report;
DELIMITER //
CREATE PROCEDURE stp_Report(
    IN `Condition` INT,
    IN PetID       INT,
    IN CustomerID  INT,
    IN ChkIn       DATETIME,
    IN ChkOut      DATETIME
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT r.ReportID, r.ReportName FROM Reports r ORDER BY r.ReportName;
        SELECT g.GroupID, g.Name FROM DaycareGroups g ORDER BY g.Name;
        SELECT g.GroomerID, TRIM(CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, ''))) AS Name
          FROM Groomer g ORDER BY g.FName, g.LName;
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
        SELECT s.ServiceID, s.ServiceName FROM Services s WHERE s.Inactive = 0 ORDER BY s.ServiceName;
        SELECT 0 AS ClassID, '' AS ClassName FROM DUAL WHERE 1 = 0;
    ELSEIF `Condition` = 2 THEN
        SELECT p.Name AS PetName, c.FName, c.LName, c.HPhoneArea, c.HPhone, c.CPhoneArea, c.CPhone,
               b.Breed, p.Color, ps.PetSizeDesc, p.weight, p.SpecialInstruction,
               h.GroomingDate, h.GroomingTime, h.timeOut, h.groomingType, h.GroomingPrice,
               h.GroomingInst, g.FName AS GroomerFName, g.LName AS GroomerLName
          FROM GroomingHistory h
          INNER JOIN Pet p ON p.PetID = h.PetID
          INNER JOIN Customer c ON c.CustomerID = p.CustomerID
          LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
          LEFT JOIN PetSize ps ON ps.PetSizeID = p.PetSizeID
          LEFT JOIN Groomer g ON g.GroomerID = h.GroomerID
         WHERE h.PetID = PetID AND DATE(h.GroomingDate) = DATE(ChkIn)
         ORDER BY h.GroomingTime, h.GroomingID;
    ELSEIF `Condition` = 3 THEN
        SELECT c.CustomerID, c.FName, c.LName FROM Customer c WHERE c.CustomerID = CustomerID;
        SELECT f.`Date`, f.`Time`, f.TrxID, f.Amount, f.TipAmount
          FROM FinancialHistory f
         WHERE f.CustomerID = CustomerID
         ORDER BY f.`Date`, f.`Time`, f.FinancialHistoryTrx;
    ELSEIF `Condition` = 4 THEN
        SELECT c.CustomerID, c.FName, c.LName FROM Customer c WHERE c.CustomerID = CustomerID;
        SELECT s.SaleDateTime, IFNULL(pr.Name, s.GeneralDesc) AS Item, s.Quantity, s.price,
               s.GeneralPrice, s.Discount, s.TrxID
          FROM Sales s
          LEFT JOIN Products pr ON pr.ProductID = s.ProductID
         WHERE s.CustomerID = CustomerID
         ORDER BY s.SaleDateTime, s.SaleTrxId;
    ELSEIF `Condition` = 5 THEN
        SELECT k.runNumber, p.Name AS PetName, c.FName, c.LName, b.Breed, k.chkInDate, k.chkOutDate
          FROM KennelHistory k
          INNER JOIN Pet p ON p.PetID = k.PetID
          INNER JOIN Customer c ON c.CustomerID = p.CustomerID
          LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
         WHERE k.chkInStatus = 1
           AND DATE(k.chkInDate) <= DATE(ChkOut)
         ORDER BY k.runNumber, c.LName, p.Name;
    ELSEIF `Condition` = 6 THEN
        SELECT * FROM (
            SELECT p.Name AS PetName, c.FName, c.LName, b.Breed, p.Color, k.runNumber AS RunNumber,
                   k.chkInDate AS InDate, k.chkOutDate AS OutDate, 1 AS CheckedIn
              FROM KennelHistory k
              INNER JOIN Pet p ON p.PetID = k.PetID
              INNER JOIN Customer c ON c.CustomerID = p.CustomerID
              LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
             WHERE k.PetID = PetID AND k.chkInStatus = 1
            UNION ALL
            SELECT p.Name, c.FName, c.LName, b.Breed, p.Color, r.RunCode, r.chkIn, r.chkOut, 0
              FROM resBoarding r
              INNER JOIN Pet p ON p.PetID = r.PetID
              INNER JOIN Customer c ON c.CustomerID = p.CustomerID
              LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
             WHERE r.PetID = PetID AND DATE(r.chkIn) = DATE(ChkIn)
        ) AS card
         ORDER BY CheckedIn DESC
         LIMIT 1;
    ELSEIF `Condition` = 7 THEN
        SELECT i.Name, i.Med, m.Dosage, m.inst, m.Morning, m.Afternoon, m.Night, m.GiveDate
          FROM MedDiet m
          INNER JOIN MedDietInventory i ON i.MedDietID = m.MedDietID
         WHERE m.PetID = PetID
         ORDER BY i.Med DESC, i.Name;
    END IF;
END //
DELIMITER ;
