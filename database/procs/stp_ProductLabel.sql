-- stp_ProductLabel: shelf labels for products (clsProductLables). A product needs a label when
-- none was printed since it was added or last changed.
--   0  the products needing a label (FillGrid)
--   1  the vendors: VendorID, VendorName (FillCmboVendors)
--   2  the active products whose code starts with @ProductCode (SearchFillGridActiveS)
--   3  @ProductID's label printed at @LabelLastPrinted by @LabelLastPrintedBy (Update_Printed)
--   4  the products changed between @StarDate and @EndDate (LastModified)
--   5  all active products (DisplayOption)
--   6  the products of vendor @VendorID changed between @StarDate and @EndDate (DisplayOptionByVendors)
--  23  take @ProductID off the list of labels to print (GridDelete)
DROP PROCEDURE IF EXISTS stp_ProductLabel;
DELIMITER //
CREATE PROCEDURE stp_ProductLabel(
    IN `Condition`         INT,
    IN ProductCode         VARCHAR(100),
    IN LabelLastPrinted    DATETIME,
    IN LabelLastPrintedBy  INT,
    IN ProductID           INT,
    IN StarDate            DATETIME,
    IN EndDate             DATETIME,
    IN VendorID            INT
)
BEGIN
    IF `Condition` IN (0, 2, 4, 5, 6) THEN
        SELECT p.ProductID, p.Code, p.Name, p.Price, p.MSRP, p.Quantity, p.Class, p.LastModified,
               p.LabelLastPrinted, p.LabelLastPrintedBy
          FROM Products p
         WHERE p.Inactive = 0
           AND ((`Condition` = 0 AND (p.LabelLastPrinted IS NULL
                                      OR p.LabelLastPrinted < IFNULL(p.LastModified, p.Added)))
             OR (`Condition` = 2 AND p.Code LIKE CONCAT(IFNULL(ProductCode, ''), '%'))
             OR (`Condition` = 4 AND p.LastModified >= DATE(StarDate) AND p.LastModified < DATE(EndDate) + INTERVAL 1 DAY)
             OR (`Condition` = 5)
             OR (`Condition` = 6 AND p.LastModified >= DATE(StarDate) AND p.LastModified < DATE(EndDate) + INTERVAL 1 DAY
                 AND EXISTS (SELECT 1 FROM VendorProducts vp WHERE vp.ProductID = p.ProductID AND vp.VendorID = VendorID)))
         ORDER BY p.Name;
    ELSEIF `Condition` = 1 THEN
        SELECT v.VendorID, v.VendorName FROM Vendors v WHERE v.Inactive = 0 ORDER BY v.VendorName;
    ELSEIF `Condition` = 3 THEN
        UPDATE Products p SET p.LabelLastPrinted = IFNULL(LabelLastPrinted, NOW()), p.LabelLastPrintedBy = LabelLastPrintedBy
         WHERE p.ProductID = ProductID;
    ELSEIF `Condition` = 23 THEN
        UPDATE Products p SET p.LabelLastPrinted = NOW() WHERE p.ProductID = ProductID;
    END IF;
END //
DELIMITER ;
