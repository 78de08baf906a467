-- stp_Groomer: groomers (clsGroomer).
--   0  add a groomer (Save_Update); returns the new GroomerID. Refused when the first name is
--      empty or a groomer of that name exists.
--   1  update groomer @GroomerID (Save_Update); returns the GroomerID
--   3  one groomer by @GroomerID
--   4  the newest GroomerID (GetLastGroomId)
--   6  delete @GroomerID (his employee link goes too)
--   7  the groomer list: active ones, and the inactive as well when @Inactive is 1
--   8  the groomer's employee row (Save_Employee): @Id is the groomer (none: the newest one);
--      adds an employee named first,last linked by GroomerID, or updates the linked one
DROP PROCEDURE IF EXISTS stp_Groomer;
DELIMITER //
CREATE PROCEDURE stp_Groomer(
    IN GroomerID   VARCHAR(50),
    IN `Condition` INT,
    IN Inactive    TINYINT(1),
    IN FName VARCHAR(100),
    IN LName VARCHAR(100),
    IN HPhoneArea VARCHAR(100),
    IN HPhone VARCHAR(100),
    IN CPhoneArea VARCHAR(100),
    IN CPhone VARCHAR(100),
    IN Street VARCHAR(100),
    IN City VARCHAR(100),
    IN State VARCHAR(100),
    IN Zip VARCHAR(100),
    IN extZip VARCHAR(100),
    IN Email VARCHAR(100),
    IN `Limit` SMALLINT,
    IN Mon TINYINT(1),
    IN Tue TINYINT(1),
    IN Wed TINYINT(1),
    IN Thu TINYINT(1),
    IN Fri TINYINT(1),
    IN Sat TINYINT(1),
    IN Sun TINYINT(1),
    IN MonIn DATETIME, IN MonOut DATETIME,
    IN TueIn DATETIME, IN TueOut DATETIME,
    IN WedIn DATETIME, IN WedOut DATETIME,
    IN ThuIn DATETIME, IN ThuOut DATETIME,
    IN FriIn DATETIME, IN FriOut DATETIME,
    IN SatIn DATETIME, IN SatOut DATETIME,
    IN SunIn DATETIME, IN SunOut DATETIME,
    IN isMobile TINYINT(1),
    IN Id INT
)
BEGIN
    DECLARE gid INT;
    IF `Condition` IN (0, 1) THEN
        IF TRIM(IFNULL(FName, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the groomer''s first name';
        END IF;
        IF EXISTS (SELECT 1 FROM Groomer g WHERE g.FName = FName AND IFNULL(g.LName, '') = IFNULL(LName, '')
                     AND (`Condition` = 0 OR g.GroomerID <> CAST(GroomerID AS SIGNED))) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A groomer with this name already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO Groomer (FName, LName, HPhoneArea, HPhone, CPhoneArea, CPhone, Street, City, State, Zip, extZip, Email, `Limit`, Mon, Tue, Wed, Thu, Fri, Sat, Sun, MonIn, MonOut, TueIn, TueOut, WedIn, WedOut, ThuIn, ThuOut, FriIn, FriOut, SatIn, SatOut, SunIn, SunOut, isMobile, Inactive)
        VALUES (FName, LName, HPhoneArea, HPhone, CPhoneArea, CPhone, Street, City, State, Zip, extZip, Email, IFNULL(`Limit`, 0), IFNULL(Mon, 0), IFNULL(Tue, 0), IFNULL(Wed, 0), IFNULL(Thu, 0), IFNULL(Fri, 0), IFNULL(Sat, 0), IFNULL(Sun, 0), MonIn, MonOut, TueIn, TueOut, WedIn, WedOut, ThuIn, ThuOut, FriIn, FriOut, SatIn, SatOut, SunIn, SunOut, IFNULL(isMobile, 0), IFNULL(Inactive, 0));
        SELECT LAST_INSERT_ID() AS GroomerID;
    ELSEIF `Condition` = 1 THEN
        UPDATE Groomer g SET g.FName = FName, g.LName = LName, g.HPhoneArea = HPhoneArea, g.HPhone = HPhone, g.CPhoneArea = CPhoneArea, g.CPhone = CPhone, g.Street = Street, g.City = City, g.State = State, g.Zip = Zip, g.extZip = extZip, g.Email = Email, g.`Limit` = IFNULL(`Limit`, 0), g.Mon = IFNULL(Mon, 0), g.Tue = IFNULL(Tue, 0), g.Wed = IFNULL(Wed, 0), g.Thu = IFNULL(Thu, 0), g.Fri = IFNULL(Fri, 0), g.Sat = IFNULL(Sat, 0), g.Sun = IFNULL(Sun, 0), g.MonIn = MonIn, g.MonOut = MonOut, g.TueIn = TueIn, g.TueOut = TueOut, g.WedIn = WedIn, g.WedOut = WedOut, g.ThuIn = ThuIn, g.ThuOut = ThuOut, g.FriIn = FriIn, g.FriOut = FriOut, g.SatIn = SatIn, g.SatOut = SatOut, g.SunIn = SunIn, g.SunOut = SunOut, g.isMobile = IFNULL(isMobile, 0), g.Inactive = IFNULL(Inactive, 0)
         WHERE g.GroomerID = CAST(GroomerID AS SIGNED);
        SELECT CAST(GroomerID AS SIGNED) AS GroomerID;
    ELSEIF `Condition` = 3 THEN
        SELECT g.*, CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, '')) AS Name
          FROM Groomer g WHERE g.GroomerID = CAST(GroomerID AS SIGNED);
    ELSEIF `Condition` = 4 THEN
        SELECT MAX(g.GroomerID) AS GroomerID FROM Groomer g;
    ELSEIF `Condition` = 6 THEN
        UPDATE Employee e SET e.GroomerID = NULL WHERE e.GroomerID = CAST(GroomerID AS SIGNED);
        DELETE FROM Groomer WHERE Groomer.GroomerID = CAST(GroomerID AS SIGNED);
    ELSEIF `Condition` = 7 THEN
        SELECT g.GroomerID, g.FName, g.LName, CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, '')) AS Name,
               g.HPhoneArea, g.HPhone, g.CPhoneArea, g.CPhone, g.Email, g.`Limit`, g.isMobile, g.Inactive
          FROM Groomer g
         WHERE g.Inactive = 0 OR IFNULL(Inactive, 0) = 1
         ORDER BY g.FName, g.LName;
    ELSEIF `Condition` = 8 THEN
        SET gid = IFNULL(Id, (SELECT MAX(g.GroomerID) FROM Groomer g));
        IF EXISTS (SELECT 1 FROM Employee e WHERE e.GroomerID = gid) THEN
            UPDATE Employee e
               SET e.Name = CONCAT(IFNULL(FName, ''), ',', IFNULL(LName, '')), e.FName = FName, e.LName = LName,
                   e.HPhoneArea = HPhoneArea, e.HPhone = HPhone, e.CPhoneArea = CPhoneArea, e.CPhone = CPhone,
                   e.Street = Street, e.City = City, e.State = State, e.Zip = Zip, e.extZip = extZip,
                   e.Email = Email, e.Inactive = IFNULL(Inactive, 0)
             WHERE e.GroomerID = gid;
        ELSE
            INSERT INTO Employee (Name, FName, LName, HPhoneArea, HPhone, CPhoneArea, CPhone, Street, City,
                                  State, Zip, extZip, Email, GroomerID, Inactive)
            VALUES (CONCAT(IFNULL(FName, ''), ',', IFNULL(LName, '')), FName, LName, HPhoneArea, HPhone,
                    CPhoneArea, CPhone, Street, City, State, Zip, extZip, Email, gid, IFNULL(Inactive, 0));
        END IF;
    END IF;
END //
DELIMITER ;
