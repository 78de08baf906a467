-- stp_BasicInformation: the business settings every form reads.
-- Callers: clsLoadBasicInfo.Get_Basic_Info (@Condition 4, into clsLoadBasicInfo.dsGlobalLoad);
-- frmSetUp_Setting_BasicInformation through clsBasicInformation: FillGrid(1) reads the business
-- row, Save_Update(..., 2) changes it (and the copy printed on bills, k9Guard).
DROP PROCEDURE IF EXISTS stp_BasicInformation;
DELIMITER //
CREATE PROCEDURE stp_BasicInformation(
    IN `Condition`    INT,
    IN BusinessID     INT,
    IN KennelWebSite  VARCHAR(100),
    IN KennelEmail    VARCHAR(100),
    IN KennelName     VARCHAR(100),
    IN KennelAddress  VARCHAR(100),
    IN Phone1         VARCHAR(100),
    IN Phone2         VARCHAR(100),
    IN Fax            VARCHAR(100),
    IN KennelAddress1 VARCHAR(100),
    IN KennelAddress2 VARCHAR(100),
    IN k9kloudurl     VARCHAR(100)
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT k.* FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    ELSEIF `Condition` = 2 THEN
        UPDATE KennelInfo k
           SET k.KennelName = KennelName, k.KennelAddress = KennelAddress, k.Phone1 = Phone1,
               k.Phone2 = Phone2, k.Fax = Fax, k.KennelEmail = KennelEmail, k.KennelWebsite = KennelWebSite
         WHERE k.BusinessID = COALESCE(NULLIF(BusinessID, 0), (SELECT MIN(b.BusinessID) FROM k9Guard b));
        UPDATE k9Guard g
           SET g.KennelName = KennelName, g.KennelAddress = KennelAddress, g.Phone1 = Phone1,
               g.Phone2 = Phone2, g.Fax = Fax, g.KennelWebsite = KennelWebSite
         WHERE g.BusinessID = COALESCE(NULLIF(BusinessID, 0), (SELECT MIN(b.BusinessID) FROM KennelInfo b));
    ELSEIF `Condition` = 4 THEN
        -- Table 0: the business the settings belong to.
        SELECT k.BusinessID, k.KennelName FROM KennelInfo k ORDER BY k.BusinessID;
        -- Table 1: kennel info (taxes, check-out rules, grooming names, gateway keys, logo).
        SELECT k.* FROM KennelInfo k ORDER BY k.BusinessID;
        -- Table 2: services offered and screen options.
        SELECT u.* FROM UI u;
        -- Table 3: discount options.
        SELECT d.* FROM Discounts d;
        -- Table 4: daycare charging rules.
        SELECT s.* FROM DaycareSetup s;
        -- Table 5: back-end features.
        SELECT f.* FROM Features f;
        -- Table 6: printer settings (frmClient_PendingBills also prints tax2Name from it).
        SELECT p.ReceiptPrinter,
               (SELECT k.Tax2Name FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1) AS tax2Name
          FROM PrinterSettings p;
        -- Table 7: name, address and phones printed on bills.
        SELECT g.* FROM k9Guard g ORDER BY g.BusinessID;
    END IF;
END //
DELIMITER ;
