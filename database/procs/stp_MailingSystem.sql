-- stp_MailingSystem: the mailing system's lookups, client lists and sent e-mails (clsMailingSystem).
--   get_pettype / get_breedbyid (ID = PetTypeID) / get_allvet / get_allclient / get_allgroomer: the choices
--   rbAllClients, rbPetType (ID), rbBreed (ID), rbVet (ID), rbGroomer (ID, groomed between DateFrom and DateTo),
--   rbReservationTaken (checked in between DateFrom and DateTo, with the pet's Pic), rbZip (Str = zip code):
--   the mailing list (Title, FName, LName, Email, Street, City, State, Zip, Name = pet, CustomerID)
--   insert: one sent e-mail   selectforgrid / selectbydate (sentdate's day) / selectbyid (mailID): sent e-mails
DROP PROCEDURE IF EXISTS stp_MailingSystem;
DELIMITER //
CREATE PROCEDURE stp_MailingSystem(
    IN `Condition` VARCHAR(50),
    IN ID          INT,
    IN DateFrom    DATETIME,
    IN DateTo      DATETIME,
    IN `Date`      DATETIME,
    IN Str         VARCHAR(100),
    IN Str2        VARCHAR(100),
    IN emailfrom   VARCHAR(100),
    IN emailname   VARCHAR(100),
    IN emailTo     VARCHAR(100),
    IN emailSubj   VARCHAR(100),
    IN emailtype   VARCHAR(100),
    IN sentdate    DATETIME,
    IN emailBody   VARCHAR(1500),
    IN mailID      INT
)
BEGIN
    IF `Condition` = 'get_pettype' THEN
        SELECT t.PetTypeID, t.PetType FROM PetType t ORDER BY t.PetType;
    ELSEIF `Condition` = 'get_breedbyid' THEN
        SELECT b.BreedID, b.Breed FROM BreedLookUp b WHERE b.PetTypeID = ID ORDER BY b.Breed;
    ELSEIF `Condition` = 'get_allvet' THEN
        SELECT v.VetID, v.Name FROM Vet v ORDER BY v.Name;
    ELSEIF `Condition` = 'get_allclient' THEN
        SELECT c.CustomerID, CONCAT(IFNULL(c.LName, ''), ', ', IFNULL(c.FName, '')) AS Name
        FROM Customer c ORDER BY c.LName, c.FName;
    ELSEIF `Condition` = 'get_allgroomer' THEN
        SELECT g.GroomerID, CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, '')) AS Name
        FROM Groomer g ORDER BY g.FName, g.LName;
    ELSEIF `Condition` = 'rbAllClients' THEN
        SELECT c.Title, c.FName, c.LName, c.Email, c.Street, c.City, c.State, c.Zip,
               (SELECT MIN(p.Name) FROM Pet p WHERE p.CustomerID = c.CustomerID) AS Name, c.CustomerID
        FROM Customer c WHERE IFNULL(c.MailExclude, 0) = 0 ORDER BY c.LName, c.FName;
    ELSEIF `Condition` IN ('rbPetType', 'rbBreed', 'rbVet') THEN
        SELECT c.Title, c.FName, c.LName, c.Email, c.Street, c.City, c.State, c.Zip, p.Name, c.CustomerID
        FROM Customer c JOIN Pet p ON p.CustomerID = c.CustomerID
        WHERE IFNULL(c.MailExclude, 0) = 0 AND IFNULL(p.isDecased, 0) = 0
          AND ((`Condition` = 'rbPetType' AND p.PetTypeID = ID) OR (`Condition` = 'rbBreed' AND p.Breed = ID)
               OR (`Condition` = 'rbVet' AND p.VetID = ID))
        ORDER BY c.LName, c.FName, p.Name;
    ELSEIF `Condition` = 'rbGroomer' THEN
        SELECT DISTINCT c.Title, c.FName, c.LName, c.Email, c.Street, c.City, c.State, c.Zip, p.Name, c.CustomerID
        FROM Customer c JOIN Pet p ON p.CustomerID = c.CustomerID JOIN GroomingHistory g ON g.PetID = p.PetID
        WHERE IFNULL(c.MailExclude, 0) = 0 AND g.GroomerID = ID
          AND DATE(g.GroomingDate) BETWEEN DATE(DateFrom) AND DATE(DateTo)
        ORDER BY c.LName, c.FName, p.Name;
    ELSEIF `Condition` = 'rbReservationTaken' THEN
        SELECT DISTINCT c.Title, c.FName, c.LName, c.Email, c.Street, c.City, c.State, c.Zip, p.Name, c.CustomerID, p.pic AS Pic
        FROM Customer c JOIN KennelHistory k ON k.CustomerID = c.CustomerID JOIN Pet p ON p.PetID = k.PetID
        WHERE IFNULL(c.MailExclude, 0) = 0 AND DATE(k.chkInDate) BETWEEN DATE(DateFrom) AND DATE(DateTo)
        ORDER BY c.LName, c.FName, p.Name;
    ELSEIF `Condition` = 'rbZip' THEN
        SELECT c.Title, c.FName, c.LName, c.Email, c.Street, c.City, c.State, c.Zip,
               (SELECT MIN(p.Name) FROM Pet p WHERE p.CustomerID = c.CustomerID) AS Name, c.CustomerID
        FROM Customer c WHERE IFNULL(c.MailExclude, 0) = 0 AND c.Zip = Str ORDER BY c.LName, c.FName;
    ELSEIF `Condition` = 'insert' THEN
        INSERT INTO SentMails (emailfrom, emailname, emailTo, emailSubj, emailtype, sentdate, emailBody)
        VALUES (emailfrom, emailname, emailTo, emailSubj, emailtype, sentdate, emailBody);
    ELSEIF `Condition` = 'selectforgrid' THEN
        SELECT s.mailID, s.sentdate, s.emailTo, s.emailname, s.emailSubj, s.emailtype FROM SentMails s ORDER BY s.sentdate DESC;
    ELSEIF `Condition` = 'selectbydate' THEN
        SELECT s.mailID, s.sentdate, s.emailTo, s.emailname, s.emailSubj, s.emailtype FROM SentMails s
        WHERE DATE(s.sentdate) = DATE(sentdate) ORDER BY s.sentdate DESC;
    ELSEIF `Condition` = 'selectbyid' THEN
        SELECT s.mailID, s.sentdate, s.emailfrom, s.emailname, s.emailTo, s.emailSubj, s.emailtype, s.emailBody
        FROM SentMails s WHERE s.mailID = mailID;
    END IF;
END //
DELIMITER ;
