-- sp_PaymentType: the payment types (clsPaymentType, frmSetUp_Setting_PaymentType).
--   0  FillGrid: ID, name (the description, else the code), Inactive and AllowTips as Y / N
--   1  UpdateGrid: rename a type and set its flags; the code the program compares is kept
--   2  insertPamentType: add a type; its code is the first ten letters of the name
DROP PROCEDURE IF EXISTS sp_PaymentType;
DELIMITER //
CREATE PROCEDURE sp_PaymentType(
    IN `Condition`  INT,
    IN paymentType  VARCHAR(100),
    IN inactive     TINYINT(1),
    IN allowTips    TINYINT(1),
    IN paymentID    INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT p.PaymentID, COALESCE(NULLIF(p.Description, ''), p.PaymentType) AS PaymentType,
               CASE WHEN p.Inactive = 1 THEN 'Y' ELSE 'N' END AS Inactive,
               CASE WHEN p.AllowTips = 1 THEN 'Y' ELSE 'N' END AS AllowTips
          FROM PaymentTypes p ORDER BY p.PaymentID;
    ELSEIF `Condition` = 1 THEN
        UPDATE PaymentTypes p
           SET p.Description = paymentType, p.Inactive = COALESCE(inactive, 0), p.AllowTips = COALESCE(allowTips, 0)
         WHERE p.PaymentID = paymentID;
    ELSEIF `Condition` = 2 THEN
        INSERT INTO PaymentTypes (PaymentID, PaymentType, Description, Inactive, AllowTips)
        SELECT COALESCE(MAX(p.PaymentID), 0) + 1, LEFT(paymentType, 10), paymentType, 0, 0 FROM PaymentTypes p;
    END IF;
END //
DELIMITER ;
