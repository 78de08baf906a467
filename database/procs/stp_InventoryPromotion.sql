-- stp_InventoryPromotion: retail promotions, e.g. 10% off when 2 are bought (clsInventoryPromotion).
--   0  add a promotion on @ProductID (Save_Promotion): refused without a name or product, or when
--      the product already has a promotion of that name
--   1  update promotion @PromotionID (UpdateGrid)
--   2  the promotions with their product (FillGrid)
--   3  the active products: ProductID, Code, Name (FillCombo)
--   4  the product with code @ProductCode (GetCode)
--   5  security log: @EmpID changed the promotions (Save_SecurityLog)
--   6  delete promotion @PromotionID (GridDelete)
DROP PROCEDURE IF EXISTS stp_InventoryPromotion;
DELIMITER //
CREATE PROCEDURE stp_InventoryPromotion(
    IN `Condition`       INT,
    IN ProductCode       VARCHAR(100),
    IN EmpID             INT,
    IN PromotionName     VARCHAR(100),
    IN ProductID         INT,
    IN Taken             DATETIME,
    IN TakenBy           INT,
    IN Expires           DATETIME,
    IN Inactive          TINYINT(1),
    IN ReqQty            INT,
    IN Amount            DOUBLE,
    IN isPercentage      TINYINT(1),
    IN AllowedSaleLevel  INT,
    IN AutomaticallyUse  TINYINT(1),
    IN PromotionID       INT
)
BEGIN
    IF `Condition` IN (0, 1) AND TRIM(IFNULL(PromotionName, '')) = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the promotion name';
    END IF;
    IF `Condition` = 0 THEN
        IF NOT EXISTS (SELECT 1 FROM Products p WHERE p.ProductID = ProductID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select a product';
        END IF;
        IF EXISTS (SELECT 1 FROM InventoryPromotions i WHERE i.ProductID = ProductID AND i.PromotionName = TRIM(PromotionName)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This product already has a promotion of this name';
        END IF;
        INSERT INTO InventoryPromotions (PromotionName, ProductID, ProductCode, Taken, TakenBy, Expires, Inactive,
                                         ReqQty, Amount, isPercentage, AllowedSaleLevel, AutomaticallyUse)
        VALUES (TRIM(PromotionName), ProductID, ProductCode, IFNULL(Taken, NOW()), TakenBy, Expires, IFNULL(Inactive, 0),
                IFNULL(ReqQty, 0), IFNULL(Amount, 0), IFNULL(isPercentage, 0), AllowedSaleLevel, IFNULL(AutomaticallyUse, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE InventoryPromotions i
           SET i.PromotionName = TRIM(PromotionName), i.Expires = Expires, i.Inactive = IFNULL(Inactive, 0),
               i.ReqQty = IFNULL(ReqQty, 0), i.Amount = IFNULL(Amount, 0), i.isPercentage = IFNULL(isPercentage, 0),
               i.AutomaticallyUse = IFNULL(AutomaticallyUse, 0)
         WHERE i.PromotionID = PromotionID;
    ELSEIF `Condition` = 2 THEN
        SELECT i.PromotionID, i.PromotionName, i.ProductID, p.Code AS ProductCode, p.Name AS ProductName, i.Taken,
               i.TakenBy, i.Expires, i.Inactive, i.ReqQty, i.Amount, i.isPercentage, i.AllowedSaleLevel,
               i.AutomaticallyUse
          FROM InventoryPromotions i LEFT JOIN Products p ON p.ProductID = i.ProductID
         ORDER BY i.PromotionName;
    ELSEIF `Condition` = 3 THEN
        SELECT p.ProductID, p.Code, p.Name FROM Products p WHERE p.Inactive = 0 ORDER BY p.Name;
    ELSEIF `Condition` = 4 THEN
        SELECT p.ProductID, p.Code, p.Name, p.Price FROM Products p WHERE p.Code = ProductCode;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO SecurityLog (EmployeeID, Code, `Desc`, SecTimeStamp)
        VALUES (EmpID, 'Promotions', 'Inventory promotions changed', NOW());
    ELSEIF `Condition` = 6 THEN
        DELETE FROM InventoryPromotions WHERE InventoryPromotions.PromotionID = PromotionID;
    END IF;
END //
DELIMITER ;
