-- stp_Product: a prepaid package's item in the product list (clsServicesPackages.Save_Product,
-- getProductID), so that the point of sale can sell it.
--   1  add the item (code, name, price at every level, stock ...): refused when the code or name
--      is empty or the code is taken
--   2  update the item with code @ProductCode
--   4  the newest ProductID
DROP PROCEDURE IF EXISTS stp_Product;
DELIMITER //
CREATE PROCEDURE stp_Product(
    IN `Condition`  INT,
    IN ProductCode  VARCHAR(100),
    IN Name         VARCHAR(100),
    IN price        DOUBLE,
    IN Quantity     INT,
    IN ReorderAt    INT,
    IN ReorderTo    INT,
    IN MSRP         DOUBLE,
    IN Class        VARCHAR(100),
    IN Average      DOUBLE,
    IN Level1 DOUBLE,
    IN Level2 DOUBLE,
    IN Level3 DOUBLE,
    IN Level4 DOUBLE,
    IN Level5 DOUBLE,
    IN Level1Discount DOUBLE,
    IN Level2Discount DOUBLE,
    IN Level3Discount DOUBLE,
    IN Level4Discount DOUBLE,
    IN Level5Discount DOUBLE,
    IN Added        DATETIME,
    IN AddedBy      INT,
    IN LabelLastPrintedBy INT,
    IN isNotInventory TINYINT(1),
    IN LastModifiedBy INT
)
BEGIN
    IF `Condition` IN (1, 2) THEN
        IF TRIM(IFNULL(ProductCode, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the product code';
        END IF;
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the package name';
        END IF;
    END IF;
    IF `Condition` = 1 THEN
        IF EXISTS (SELECT 1 FROM Products p WHERE p.Code = TRIM(ProductCode)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A product with this code already exists';
        END IF;
        INSERT INTO Products (Code, Name, Price, Quantity, ReorderAt, ReorderTo, MSRP, Class, Average,
                              Level1, Level2, Level3, Level4, Level5,
                              Level1Discount, Level2Discount, Level3Discount, Level4Discount, Level5Discount,
                              Taxable, Added, AddedBy, LabelLastPrintedBy, isNotInventory, LastModified, LastModifiedBy)
        VALUES (TRIM(ProductCode), TRIM(Name), IFNULL(price, 0), IFNULL(Quantity, 0), IFNULL(ReorderAt, 0),
                IFNULL(ReorderTo, 0), IFNULL(MSRP, 0), Class, IFNULL(Average, 0),
                Level1, Level2, Level3, Level4, Level5,
                IFNULL(Level1Discount, 0), IFNULL(Level2Discount, 0), IFNULL(Level3Discount, 0),
                IFNULL(Level4Discount, 0), IFNULL(Level5Discount, 0),
                0, IFNULL(Added, NOW()), AddedBy, LabelLastPrintedBy, IFNULL(isNotInventory, 0), NOW(), LastModifiedBy);
    ELSEIF `Condition` = 2 THEN
        UPDATE Products p
           SET p.Name = TRIM(Name), p.Price = IFNULL(price, 0), p.MSRP = IFNULL(MSRP, 0),
               p.Level1 = Level1, p.Level2 = Level2, p.Level3 = Level3, p.Level4 = Level4, p.Level5 = Level5,
               p.LastModified = NOW(), p.LastModifiedBy = LastModifiedBy
         WHERE p.Code = TRIM(ProductCode);
    ELSEIF `Condition` = 4 THEN
        SELECT MAX(p.ProductID) AS ProductID FROM Products p;
    END IF;
END //
DELIMITER ;
