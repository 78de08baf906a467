-- stp_ProductByVendorSetUp: what each vendor charges for a product (clsProductByVendorSetUp).
--   0  add @VendorID's price for @ProductID (Save_Update): refused without vendor or product, or
--      when the vendor already has that product
--   1  update @VendorID's reorder number and price for @ProductID (Save_Update)
--   2  every vendor price, those whose vendor or product name holds @Search when given (FillGrid)
--   3  one vendor price by @ID (GetrecordById); 7 the prices of vendor @ID (GetrecordById)
--   4  the vendor prices of @ProductID (FillGridByProductD)
--   5  security log: @EmpID changed the vendor prices (Security_Log)
--   6  delete vendor price @VendorProductID (DeleteVendorProductInfo)
DROP PROCEDURE IF EXISTS stp_ProductByVendorSetUp;
DELIMITER //
CREATE PROCEDURE stp_ProductByVendorSetUp(
    IN `Condition`      INT,
    IN Search           VARCHAR(100),
    IN ID               INT,
    IN VendorID         INT,
    IN ProductID        INT,
    IN VendorName       VARCHAR(100),
    IN ProductName      VARCHAR(100),
    IN ReorderNumber    VARCHAR(100),
    IN Price            DOUBLE,
    IN EmpID            INT,
    IN VendorProductID  INT
)
BEGIN
    IF `Condition` = 0 THEN
        IF NOT EXISTS (SELECT 1 FROM Vendors v WHERE v.VendorID = VendorID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select a vendor';
        END IF;
        IF NOT EXISTS (SELECT 1 FROM Products p WHERE p.ProductID = ProductID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select a product';
        END IF;
        IF EXISTS (SELECT 1 FROM VendorProducts vp WHERE vp.VendorID = VendorID AND vp.ProductID = ProductID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This vendor already has this product';
        END IF;
        INSERT INTO VendorProducts (VendorID, ProductID, VendorName, ProductName, ReorderNumber, Price)
        VALUES (VendorID, ProductID,
                IFNULL(VendorName, (SELECT v.VendorName FROM Vendors v WHERE v.VendorID = VendorID)),
                IFNULL(ProductName, (SELECT p.Name FROM Products p WHERE p.ProductID = ProductID)),
                ReorderNumber, IFNULL(Price, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE VendorProducts vp SET vp.ReorderNumber = ReorderNumber, vp.Price = IFNULL(Price, 0)
         WHERE vp.VendorID = VendorID AND vp.ProductID = ProductID;
    ELSEIF `Condition` IN (2, 3, 4, 7) THEN
        SELECT vp.VendorProductID, vp.VendorID, v.VendorName, vp.ProductID, p.Code, p.Name AS ProductName,
               vp.ReorderNumber, vp.Price, p.Price AS SalePrice, p.Quantity
          FROM VendorProducts vp
          JOIN Vendors v ON v.VendorID = vp.VendorID
          JOIN Products p ON p.ProductID = vp.ProductID
         WHERE (`Condition` = 2 AND (Search IS NULL OR v.VendorName LIKE CONCAT('%', Search, '%')
                                     OR p.Name LIKE CONCAT('%', Search, '%')))
            OR (`Condition` = 3 AND vp.VendorProductID = ID)
            OR (`Condition` = 4 AND vp.ProductID = ProductID)
            OR (`Condition` = 7 AND vp.VendorID = ID)
         ORDER BY v.VendorName, p.Name;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO SecurityLog (EmployeeID, Code, `Desc`, SecTimeStamp)
        VALUES (EmpID, 'Vendors', 'Product prices by vendor changed', NOW());
    ELSEIF `Condition` = 6 THEN
        DELETE FROM VendorProducts WHERE VendorProducts.VendorProductID = VendorProductID;
    END IF;
END //
DELIMITER ;
