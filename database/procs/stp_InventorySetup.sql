-- stp_InventorySetup: retail products (clsSetup_Inventory).
--   0  the product grid (FillGrid, GetRecordByCondition, GetRecordByID)
--   1  add a product (InsertionInven): refused when code or name is empty or the code is taken
--   2  the retail classes: ClassID, ClassName (FillCombo)
--   3  quantity, reorder points and tax flag of @ProductID (UpdateGrid)
--   4  delete @ProductID (DeleteGridRow1)
--   5  the class @ClassID (ReterieveClassData)
--   6  the product @ProductID (ReterieveProductData)
--   7  security log: @EmpID changed the inventory (Insert_SecurityLog)
--   8  the active products only (FillGrid)
--   9, 14  the average cost of @ProductID (Update_AverageCost, Update_Average)
--  10  a cost change of @ProductID (Update_InventoryCost): cost history row, the product's average
--  11  rewrite @ProductID's fields (Update_Products): the code must stay unique
--  12  the cost history of @ProductID (GetAllTransactionByProductID)
--  15  the stock of @ProductID (Update_Quantity)
--  16  the products with code @ProductCode (GetProductsByProductCode)
--  17  add a full product row (InsertDuplicate)
DROP PROCEDURE IF EXISTS stp_InventorySetup;
DELIMITER //
CREATE PROCEDURE stp_InventorySetup(
    IN `Condition`     INT,
    IN EmpID           INT,
    IN ProductCode     VARCHAR(255),
    IN Name            VARCHAR(255),
    IN Price           DOUBLE,
    IN Quantity        DOUBLE,
    IN ReorderAt       INT,
    IN ReorderTo       INT,
    IN Class           VARCHAR(255),
    IN Taxable         TINYINT(1),
    IN ClassID         INT,
    IN ProductID       INT,
    IN Average         DOUBLE,
    IN Cost            DOUBLE,
    IN Qty             DOUBLE,
    IN PrevCost        DOUBLE,
    IN PreQty          DOUBLE,
    IN VendorID        INT,
    IN POTrxID         INT,
    IN MSRP            DOUBLE,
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
    IN Inactive        TINYINT(1),
    IN isNotInventory  TINYINT(1),
    IN Commission      DOUBLE,
    IN Added           DATETIME,
    IN AddedBy         INT,
    IN LastModified    DATETIME,
    IN LastModifiedBy  INT,
    IN LabelLastPrintedBy INT
)
BEGIN
    IF `Condition` IN (1, 11, 17) THEN
        IF TRIM(IFNULL(ProductCode, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the product code';
        END IF;
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the product name';
        END IF;
        IF EXISTS (SELECT 1 FROM Products p WHERE p.Code = TRIM(ProductCode)
                     AND (`Condition` <> 11 OR p.ProductID <> ProductID)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A product with this code already exists';
        END IF;
    END IF;
    IF `Condition` IN (0, 6, 8, 16) THEN
        SELECT p.ProductID, p.Code, p.Code AS ProductCode, p.Name, p.Price, p.Quantity, p.ReorderAt, p.ReorderTo,
               p.Class, p.Taxable, p.MSRP, p.Average, p.Commission, p.Inactive, p.isNotInventory, p.Uses,
               p.Level1, p.Level2, p.Level3, p.Level4, p.Level5,
               p.Level1Discount, p.Level2Discount, p.Level3Discount, p.Level4Discount, p.Level5Discount,
               p.Added, p.AddedBy, p.LastModified, p.LastModifiedBy, p.LabelLastPrinted, p.LabelLastPrintedBy
          FROM Products p
         WHERE (`Condition` = 0)
            OR (`Condition` = 6 AND p.ProductID = ProductID)
            OR (`Condition` = 8 AND p.Inactive = 0)
            OR (`Condition` = 16 AND p.Code = ProductCode)
         ORDER BY p.Name;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO Products (Code, Name, Price, Quantity, ReorderAt, ReorderTo, Class, Taxable,
                              Level1, Level2, Level3, Level4, Level5, Added, AddedBy, LastModified, LastModifiedBy)
        VALUES (TRIM(ProductCode), TRIM(Name), IFNULL(Price, 0), IFNULL(Quantity, 0), IFNULL(ReorderAt, 0),
                IFNULL(ReorderTo, 0), Class, IFNULL(Taxable, 0),
                Price, Price, Price, Price, Price, NOW(), EmpID, NOW(), EmpID);
    ELSEIF `Condition` = 2 THEN
        SELECT c.ClassID, c.ClassName FROM RetailClasses c ORDER BY c.ClassName;
    ELSEIF `Condition` = 3 THEN
        UPDATE Products p
           SET p.Quantity = IFNULL(Quantity, p.Quantity), p.ReorderAt = IFNULL(ReorderAt, p.ReorderAt),
               p.ReorderTo = IFNULL(ReorderTo, p.ReorderTo), p.Taxable = IFNULL(Taxable, p.Taxable),
               p.LastModified = NOW()
         WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 4 THEN
        DELETE FROM VendorProducts WHERE VendorProducts.ProductID = ProductID;
        DELETE FROM Products WHERE Products.ProductID = ProductID;
    ELSEIF `Condition` = 5 THEN
        SELECT c.ClassID, c.ClassName, c.Margin, c.Markup, c.Level1, c.Level2, c.Level3, c.Level4, c.Level5
          FROM RetailClasses c WHERE c.ClassID = ClassID;
    ELSEIF `Condition` = 7 THEN
        INSERT INTO SecurityLog (EmployeeID, Code, `Desc`, SecTimeStamp)
        VALUES (EmpID, 'Inventory', 'Inventory set-up changed', NOW());
    ELSEIF `Condition` IN (9, 14) THEN
        UPDATE Products p SET p.Average = IFNULL(Average, 0) WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 10 THEN
        INSERT INTO InventoryCost (ProductID, EmpID, Cost, Qty, PrevCost, PrevQty, VendorID, POTrxID, CostDate)
        VALUES (ProductID, EmpID, IFNULL(Cost, 0), IFNULL(Qty, 0), IFNULL(PrevCost, 0), IFNULL(PreQty, 0),
                VendorID, POTrxID, NOW());
        UPDATE Products p
           SET p.Average = IF(IFNULL(Qty, 0) + IFNULL(PreQty, 0) > 0,
                              (IFNULL(Cost, 0) * IFNULL(Qty, 0) + IFNULL(PrevCost, 0) * IFNULL(PreQty, 0))
                              / (IFNULL(Qty, 0) + IFNULL(PreQty, 0)), IFNULL(Cost, 0))
         WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 11 THEN
        UPDATE Products p
           SET p.Code = TRIM(ProductCode), p.Name = TRIM(Name), p.Quantity = IFNULL(Quantity, 0), p.Class = Class,
               p.Price = IFNULL(Price, 0), p.MSRP = ROUND(IFNULL(MSRP, 0), 2),
               p.Level1 = Level1, p.Level2 = Level2, p.Level3 = Level3, p.Level4 = Level4, p.Level5 = Level5,
               p.Level1Discount = IFNULL(Level1Discount, 0), p.Level2Discount = IFNULL(Level2Discount, 0),
               p.Level3Discount = IFNULL(Level3Discount, 0), p.Level4Discount = IFNULL(Level4Discount, 0),
               p.Level5Discount = IFNULL(Level5Discount, 0), p.Inactive = IFNULL(Inactive, 0),
               p.isNotInventory = IFNULL(isNotInventory, 0), p.LastModified = NOW(), p.LastModifiedBy = EmpID
         WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 12 THEN
        SELECT c.InventoryCostID, c.ProductID, c.EmpID, c.Cost, c.Qty, c.PrevCost, c.PrevQty, c.VendorID,
               c.POTrxID, c.CostDate
          FROM InventoryCost c WHERE c.ProductID = ProductID ORDER BY c.CostDate, c.InventoryCostID;
    ELSEIF `Condition` = 15 THEN
        UPDATE Products p SET p.Quantity = IFNULL(Quantity, 0), p.LastModified = NOW() WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 17 THEN
        INSERT INTO Products (Code, Name, Price, Average, Quantity, ReorderAt, ReorderTo, Taxable, Class,
                              Level1, Level2, Level3, Level4, Level5,
                              Level1Discount, Level2Discount, Level3Discount, Level4Discount, Level5Discount,
                              Inactive, Commission, MSRP, Added, AddedBy, LastModified, LastModifiedBy, LabelLastPrintedBy)
        VALUES (TRIM(ProductCode), TRIM(Name), IFNULL(Price, 0), IFNULL(Average, 0), IFNULL(Quantity, 0),
                IFNULL(ReorderAt, 0), IFNULL(ReorderTo, 0), IFNULL(Taxable, 0), Class,
                Level1, Level2, Level3, Level4, Level5,
                IFNULL(Level1Discount, 0), IFNULL(Level2Discount, 0), IFNULL(Level3Discount, 0),
                IFNULL(Level4Discount, 0), IFNULL(Level5Discount, 0),
                IFNULL(Inactive, 0), IFNULL(Commission, 0), ROUND(IFNULL(MSRP, 0), 2), IFNULL(Added, NOW()), AddedBy,
                IFNULL(LastModified, NOW()), LastModifiedBy, LabelLastPrintedBy);
    END IF;
END //
DELIMITER ;
