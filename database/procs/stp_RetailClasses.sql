-- stp_RetailClasses: retail classes and their price levels (clsRetailClasses).
--   0  add a class (Save_Update), 1 update class @ClassID: refused when the name is empty or taken
--   2  the classes with margin, markup and level percentages (FillGrid)
--   3  the class names: ClassID, ClassName (FillCombo)
--   4  the class @ClassID (FindRecord)
--   5  security log: @EmpID changed the classes (Save_SecurityLog)
--   6  the products of class @ClassName (GetProductsToBeChanged)
--   7  move the products of class @ClassName to @ToClassName (Update_Class)
--   8  a product's class, level prices and discounts (Update_Products)
--   9  delete class @ClassID (GridDelete): its products keep no class
DROP PROCEDURE IF EXISTS stp_RetailClasses;
DELIMITER //
CREATE PROCEDURE stp_RetailClasses(
    IN `Condition`     INT,
    IN ClassID         INT,
    IN ClassName       VARCHAR(100),
    IN Margin          DOUBLE,
    IN Markup          DOUBLE,
    IN Level1          DOUBLE,
    IN Level2          DOUBLE,
    IN Level3          DOUBLE,
    IN Level4          DOUBLE,
    IN Level5          DOUBLE,
    IN EmpID           INT,
    IN ProductID       INT,
    IN Class           VARCHAR(100),
    IN Level1Discount  DOUBLE,
    IN Level2Discount  DOUBLE,
    IN Level3Discount  DOUBLE,
    IN Level4Discount  DOUBLE,
    IN Level5Discount  DOUBLE,
    IN ToClassName     VARCHAR(100)
)
BEGIN
    IF `Condition` IN (0, 1) THEN
        IF TRIM(IFNULL(ClassName, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the class name';
        END IF;
        IF EXISTS (SELECT 1 FROM RetailClasses c WHERE c.ClassName = TRIM(ClassName)
                     AND (`Condition` = 0 OR c.ClassID <> ClassID)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A class with this name already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO RetailClasses (ClassName, Margin, Markup, Level1, Level2, Level3, Level4, Level5)
        VALUES (TRIM(ClassName), IFNULL(Margin, 0), IFNULL(Markup, 0), IFNULL(Level1, 0), IFNULL(Level2, 0),
                IFNULL(Level3, 0), IFNULL(Level4, 0), IFNULL(Level5, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE Products p SET p.Class = TRIM(ClassName)
         WHERE p.Class = (SELECT c.ClassName FROM RetailClasses c WHERE c.ClassID = ClassID);
        UPDATE RetailClasses c
           SET c.ClassName = TRIM(ClassName), c.Margin = IFNULL(Margin, 0), c.Markup = IFNULL(Markup, 0),
               c.Level1 = IFNULL(Level1, 0), c.Level2 = IFNULL(Level2, 0), c.Level3 = IFNULL(Level3, 0),
               c.Level4 = IFNULL(Level4, 0), c.Level5 = IFNULL(Level5, 0)
         WHERE c.ClassID = ClassID;
    ELSEIF `Condition` IN (2, 4) THEN
        SELECT c.ClassID, c.ClassName, c.Margin, c.Markup, c.Level1, c.Level2, c.Level3, c.Level4, c.Level5
          FROM RetailClasses c WHERE `Condition` = 2 OR c.ClassID = ClassID ORDER BY c.ClassName;
    ELSEIF `Condition` = 3 THEN
        SELECT c.ClassID, c.ClassName FROM RetailClasses c ORDER BY c.ClassName;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO SecurityLog (EmployeeID, Code, `Desc`, SecTimeStamp)
        VALUES (EmpID, 'Retail classes', 'Retail classes changed', NOW());
    ELSEIF `Condition` = 6 THEN
        SELECT p.ProductID, p.Code, p.Name, p.Price, p.Average, p.MSRP, p.Class,
               p.Level1, p.Level2, p.Level3, p.Level4, p.Level5,
               p.Level1Discount, p.Level2Discount, p.Level3Discount, p.Level4Discount, p.Level5Discount
          FROM Products p WHERE p.Class = ClassName ORDER BY p.Name;
    ELSEIF `Condition` = 7 THEN
        UPDATE Products p SET p.Class = ToClassName WHERE p.Class = ClassName;
    ELSEIF `Condition` = 8 THEN
        UPDATE Products p
           SET p.Class = Class, p.Level1 = Level1, p.Level2 = Level2, p.Level3 = Level3, p.Level4 = Level4,
               p.Level5 = Level5, p.Level1Discount = IFNULL(Level1Discount, 0),
               p.Level2Discount = IFNULL(Level2Discount, 0), p.Level3Discount = IFNULL(Level3Discount, 0),
               p.Level4Discount = IFNULL(Level4Discount, 0), p.Level5Discount = IFNULL(Level5Discount, 0),
               p.LastModified = NOW(), p.LastModifiedBy = EmpID
         WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 9 THEN
        UPDATE Products p SET p.Class = NULL
         WHERE p.Class = (SELECT c.ClassName FROM RetailClasses c WHERE c.ClassID = ClassID);
        DELETE FROM RetailClasses WHERE RetailClasses.ClassID = ClassID;
    END IF;
END //
DELIMITER ;
