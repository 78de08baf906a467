-- stp_BasicInformation: the business settings every form reads.
-- Callers: clsLoadBasicInfo.Get_Basic_Info (@Condition 4, into clsLoadBasicInfo.dsGlobalLoad).
-- The other parameters are those clsBasicInformation / clsClientPetPrivate.Save_Update send;
-- nothing in the code calls those methods, so no branch uses them yet.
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
    IF `Condition` = 4 THEN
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
