-- stp_PO: purchase orders to vendors (clsPO). A PO (Status 0 open, 1 ordered, 2 received) holds
-- lines (POTrx), one a product from a vendor; receiving a line adds to the product's stock.
--   1  add PO @POnumber issued @Issued by @EmployeeID (Save_Update): refused when the number is
--      empty or taken; 16 update its status (Save_Update)
--   2  the POs with their number of lines and total (FillGrid)
--   3  the active vendors: VendorID, VendorName (GetRecord)
--   4  the vendors whose name holds @Search (SearchByVendorName)
--   5  the PO numbered @POnumber (IsPoExist)
--   6  the products vendor @VendorID sells, with his price (GetRecordById)
--   7  the same, those whose name or code holds @Search (SearchRecordById)
--   8  the PO @POID (GetPOID)
--   9  the lines of PO @POID (GetRecordByPOId)
--  10  order @Qty of @ProductID from @VendorID at @Cost on PO @POID (Save_UpdatePO); a product
--      already on the PO gets the new quantity and cost
--  11  PO @POID and all its lines get @Status (UpdateAllStatus)
--  12  line @POTrxID gets @Status (UpdateStatus)
--  13  line @POTrxID when its status is @Status (GetStatusById)
--  14  line @POTrxID (GetRecordyByPOTrxID)
--  15  receive line @POTrxID: @Qty ordered, @RecQty received in all (UpdatePOTrx); the stock
--      rises by what came in since the last receipt; the line is received once all came
DROP PROCEDURE IF EXISTS stp_PO;
DELIMITER //
CREATE PROCEDURE stp_PO(
    IN `Condition` INT,
    IN Search      VARCHAR(100),
    IN Issued      DATETIME,
    IN EmployeeID  INT,
    IN Status      INT,
    IN POnumber    VARCHAR(50),
    IN VendorID    INT,
    IN POID        INT,
    IN Cost        DOUBLE,
    IN Qty         INT,
    IN ProductID   INT,
    IN POTrxID     INT,
    IN RecQty      INT
)
BEGIN
    DECLARE oldRec INT;
    DECLARE prod INT;
    IF `Condition` = 1 THEN
        IF TRIM(IFNULL(POnumber, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the PO number';
        END IF;
        IF EXISTS (SELECT 1 FROM PO o WHERE o.POnumber = TRIM(POnumber)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A PO with this number already exists';
        END IF;
        INSERT INTO PO (POnumber, Issued, EmployeeID, Status)
        VALUES (TRIM(POnumber), IFNULL(Issued, NOW()), EmployeeID, IFNULL(Status, 0));
    ELSEIF `Condition` = 16 THEN
        UPDATE PO o SET o.Status = IFNULL(Status, o.Status) WHERE o.POnumber = POnumber;
    ELSEIF `Condition` IN (2, 5, 8) THEN
        SELECT o.POID, o.POnumber, o.Issued, o.EmployeeID, e.Name AS EmployeeName, o.Status,
               (SELECT COUNT(*) FROM POTrx t WHERE t.POID = o.POID) AS LineCount,
               (SELECT IFNULL(SUM(t.Qty * t.Cost), 0) FROM POTrx t WHERE t.POID = o.POID) AS Total
          FROM PO o LEFT JOIN Employee e ON e.EmployeeID = o.EmployeeID
         WHERE `Condition` = 2 OR (`Condition` = 5 AND o.POnumber = POnumber) OR (`Condition` = 8 AND o.POID = POID)
         ORDER BY o.Issued DESC, o.POID DESC;
    ELSEIF `Condition` IN (3, 4) THEN
        SELECT v.VendorID, v.VendorName FROM Vendors v
         WHERE v.Inactive = 0 AND (`Condition` = 3 OR v.VendorName LIKE CONCAT('%', IFNULL(Search, ''), '%'))
         ORDER BY v.VendorName;
    ELSEIF `Condition` IN (6, 7) THEN
        SELECT vp.VendorID, vp.ProductID, p.Code, p.Name, vp.ReorderNumber, vp.Price AS Cost, p.Quantity,
               p.ReorderAt, p.ReorderTo, GREATEST(p.ReorderTo - p.Quantity, 0) AS ToOrder
          FROM VendorProducts vp JOIN Products p ON p.ProductID = vp.ProductID
         WHERE vp.VendorID = VendorID
           AND (`Condition` = 6 OR p.Name LIKE CONCAT('%', IFNULL(Search, ''), '%')
                OR p.Code LIKE CONCAT('%', IFNULL(Search, ''), '%'))
         ORDER BY p.Name;
    ELSEIF `Condition` IN (9, 13, 14) THEN
        SELECT t.POTrxID, t.POID, t.VendorID, v.VendorName, t.ProductID, p.Code, p.Name, t.Qty, t.RecQty,
               t.Cost, t.Qty * t.Cost AS Amount, t.Status
          FROM POTrx t
          LEFT JOIN Vendors v ON v.VendorID = t.VendorID
          LEFT JOIN Products p ON p.ProductID = t.ProductID
         WHERE (`Condition` = 9 AND t.POID = POID)
            OR (`Condition` = 13 AND t.POTrxID = POTrxID AND t.Status = Status)
            OR (`Condition` = 14 AND t.POTrxID = POTrxID)
         ORDER BY t.POTrxID;
    ELSEIF `Condition` = 10 THEN
        IF IFNULL(Qty, 0) <= 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the quantity to order';
        END IF;
        IF EXISTS (SELECT 1 FROM POTrx t WHERE t.POID = POID AND t.ProductID = ProductID AND t.VendorID = VendorID) THEN
            UPDATE POTrx t SET t.Qty = Qty, t.Cost = IFNULL(Cost, 0), t.Status = IFNULL(Status, t.Status),
                               t.EmployeeID = EmployeeID
             WHERE t.POID = POID AND t.ProductID = ProductID AND t.VendorID = VendorID;
        ELSE
            INSERT INTO POTrx (POID, VendorID, ProductID, Qty, RecQty, Cost, Status, EmployeeID)
            VALUES (POID, VendorID, ProductID, Qty, 0, IFNULL(Cost, 0), IFNULL(Status, 0), EmployeeID);
        END IF;
    ELSEIF `Condition` = 11 THEN
        UPDATE PO o SET o.Status = Status WHERE o.POID = POID;
        UPDATE POTrx t SET t.Status = Status WHERE t.POID = POID;
    ELSEIF `Condition` = 12 THEN
        UPDATE POTrx t SET t.Status = Status WHERE t.POTrxID = POTrxID;
    ELSEIF `Condition` = 15 THEN
        SELECT t.RecQty, t.ProductID INTO oldRec, prod FROM POTrx t WHERE t.POTrxID = POTrxID;
        UPDATE POTrx t
           SET t.Qty = IFNULL(Qty, t.Qty), t.RecQty = IFNULL(RecQty, 0),
               t.Status = IF(IFNULL(RecQty, 0) >= IFNULL(Qty, t.Qty), 2, t.Status)
         WHERE t.POTrxID = POTrxID;
        UPDATE Products p SET p.Quantity = p.Quantity + IFNULL(RecQty, 0) - IFNULL(oldRec, 0), p.LastModified = NOW()
         WHERE p.ProductID = prod;
    END IF;
END //
DELIMITER ;
