-- stp_frmAddons: add-on licences (clsfrmAddons). Every text value arrives encrypted and is
-- stored as sent; the table starts empty, so ValidateLicanse finds no licence.
--   0  Insert_Licanse: store the licence of product @ServicesType (replacing an older one)
--   1  GetLicenseFromDB: the licence row of product @ServicesType
--   2  Insert_LicanseForDemo: store a demo licence with its system key @ServicesSC; returns
--      the new row's ID (the code declares @ServicesType as an output parameter)
DROP PROCEDURE IF EXISTS stp_frmAddons;
DELIMITER //
CREATE PROCEDURE stp_frmAddons(
    INOUT ServicesType   INT,
    IN `Condition`       INT,
    IN ServicesAC        VARCHAR(200),
    IN ServicesSC        VARCHAR(200),
    IN ServicesDateST    VARCHAR(200),
    IN ServicesDateED    VARCHAR(200),
    IN ServicesBD        VARCHAR(200),
    IN ServicesST        VARCHAR(200)
)
BEGIN
    IF `Condition` = 0 THEN
        DELETE l FROM AddonsLicense l WHERE l.ServicesType = ServicesType;
        INSERT INTO AddonsLicense (ServicesType, ServicesAC, ServicesSC, ServicesDateST,
                                   ServicesDateED, ServicesBD, ServicesST)
        VALUES (ServicesType, ServicesAC, NULL, ServicesDateST, ServicesDateED, ServicesBD, ServicesST);
    ELSEIF `Condition` = 1 THEN
        SELECT l.ServicesAC, l.ServicesSC, l.ServicesDateST, l.ServicesDateED,
               l.ServicesBD, l.ServicesST, l.ServicesType
          FROM AddonsLicense l
         WHERE l.ServicesType = ServicesType;
    ELSEIF `Condition` = 2 THEN
        DELETE l FROM AddonsLicense l WHERE l.ServicesType = ServicesType;
        INSERT INTO AddonsLicense (ServicesType, ServicesAC, ServicesSC, ServicesDateST,
                                   ServicesDateED, ServicesBD, ServicesST)
        VALUES (ServicesType, ServicesAC, ServicesSC, ServicesDateST, ServicesDateED, ServicesBD, ServicesST);
        SELECT LAST_INSERT_ID() AS ID;
    END IF;
END //
DELIMITER ;
