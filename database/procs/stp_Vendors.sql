-- stp_Vendors: retail vendors (clsVendor).
--   0  add a vendor (Save_Update), 1 update vendor @VendorID: refused when the name is empty or taken
--   2  the vendor list (FillGrid); 3 one vendor by @VendorID (GetRecordById)
--   4  delete vendor @VendorID and his product prices (DeleteVendorInfo)
DROP PROCEDURE IF EXISTS stp_Vendors;
DELIMITER //
CREATE PROCEDURE stp_Vendors(
    IN VendorID    INT,
    IN `Condition` INT,
    IN VendorName  VARCHAR(100),
    IN `Address` VARCHAR(255),
    IN `Phone` VARCHAR(255),
    IN `Fax` VARCHAR(255),
    IN `URL` VARCHAR(255),
    IN `contact` VARCHAR(255),
    IN `email` VARCHAR(255),
    IN `account` VARCHAR(255),
    IN `City` VARCHAR(255),
    IN `State` VARCHAR(255),
    IN `Zip` VARCHAR(255),
    IN `AltPhone` VARCHAR(255),
    IN `AltContact` VARCHAR(255),
    IN `OtherPhone` VARCHAR(255),
    IN `Notes` VARCHAR(255),
    IN `Terms` VARCHAR(255),
    IN Inactive    TINYINT(1)
)
BEGIN
    IF `Condition` IN (0, 1) THEN
        IF TRIM(IFNULL(VendorName, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the vendor name';
        END IF;
        IF EXISTS (SELECT 1 FROM Vendors v WHERE v.VendorName = TRIM(VendorName)
                     AND (`Condition` = 0 OR v.VendorID <> VendorID)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A vendor with this name already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO Vendors (VendorName, Address, Phone, Fax, URL, contact, email, account, City, State, Zip, AltPhone, AltContact, OtherPhone, Notes, Terms, Inactive)
        VALUES (TRIM(VendorName), `Address`, `Phone`, `Fax`, `URL`, `contact`, `email`, `account`, `City`, `State`, `Zip`, `AltPhone`, `AltContact`, `OtherPhone`, `Notes`, `Terms`, IFNULL(Inactive, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE Vendors v SET v.VendorName = TRIM(VendorName), v.Address = `Address`, v.Phone = `Phone`, v.Fax = `Fax`, v.URL = `URL`, v.contact = `contact`, v.email = `email`, v.account = `account`, v.City = `City`, v.State = `State`, v.Zip = `Zip`, v.AltPhone = `AltPhone`, v.AltContact = `AltContact`, v.OtherPhone = `OtherPhone`, v.Notes = `Notes`, v.Terms = `Terms`,
               v.Inactive = IFNULL(Inactive, 0)
         WHERE v.VendorID = VendorID;
        UPDATE VendorProducts vp SET vp.VendorName = TRIM(VendorName) WHERE vp.VendorID = VendorID;
    ELSEIF `Condition` IN (2, 3) THEN
        SELECT v.* FROM Vendors v WHERE `Condition` = 2 OR v.VendorID = VendorID ORDER BY v.VendorName;
    ELSEIF `Condition` = 4 THEN
        DELETE FROM VendorProducts WHERE VendorProducts.VendorID = VendorID;
        DELETE FROM Vendors WHERE Vendors.VendorID = VendorID;
    END IF;
END //
DELIMITER ;
