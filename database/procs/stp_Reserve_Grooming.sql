-- stp_Reserve_Grooming: grooming and bath appointments (clsReserve_Grooming).
--   1  Save_Update_Grooming: books an appointment (TrxID -1 = on the grooming waiting list)
--   2  FillGroomingTypeCombo: the grooming types
--   3  FillGroomingCombo: the groomers
--   9  GetBasePrice: the price of the grooming service named @GroomingType for the pet's size
--      (its place among the sizes, as the services screen heads its columns), times the
--      multiplier of the grooming rate of that name (1 when there is none)
--  10  GetTrxID: the pet's stay (KennelHistory TrxID) that covers @chkIn to @chkOut, latest first
--  27  Update_Grooming_Info: moves appointment @GroomingID (groomer, day, times, type, price)
--  30  GetRecordByPetID: the pet's appointments
--  31  GetRecordByPetID: every appointment on the grooming waiting list (PetID not used)
DROP PROCEDURE IF EXISTS stp_Reserve_Grooming;
DELIMITER //
CREATE PROCEDURE stp_Reserve_Grooming(
    IN `Condition`    INT,
    IN GroomingID     INT,
    IN ResID          INT,
    IN TrxID          INT,
    IN GroomerID      INT,
    IN GroomingTime   DATETIME,
    IN GroomingDate   DATETIME,
    IN GroomingPrice  DOUBLE,
    IN PetID          INT,
    IN `TimeOut`      DATETIME,
    IN GroomingType   VARCHAR(200),
    IN BasePrice      DOUBLE,
    IN GroomingInst   VARCHAR(255),
    IN Done           TINYINT(1),
    IN Added          DATETIME,
    IN chkIn          DATETIME,
    IN chkOut         DATETIME
)
BEGIN
    IF `Condition` = 1 THEN
        INSERT INTO GroomingHistory (PetID, TrxID, ResID, GroomerID, GroomingDate, GroomingTime, timeOut, groomingType,
                                     GroomingInst, GroomingPrice, BasePrice, Done, Added)
        VALUES (PetID, TrxID, ResID, GroomerID, DATE(GroomingDate), GroomingTime, `TimeOut`, GroomingType,
                GroomingInst, IFNULL(GroomingPrice, 0), IFNULL(BasePrice, 0), IFNULL(Done, 0), IFNULL(Added, NOW()));
    ELSEIF `Condition` = 2 THEN
        SELECT t.GroomingTypeID, t.GroomingType FROM GroomingTypes t ORDER BY t.GroomingType;
    ELSEIF `Condition` = 3 THEN
        SELECT g.GroomerID, CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, '')) AS Name FROM Groomer g ORDER BY g.FName;
    ELSEIF `Condition` = 9 THEN
        SELECT ELT((SELECT COUNT(*) FROM PetSize z WHERE z.PetSizeID <= p.PetSizeID),
                   s.PetSize1Price, s.PetSize2Price, s.PetSize3Price, s.PetSize4Price, s.PetSize5Price,
                   s.PetSize6Price, s.PetSize7Price, s.PetSize8Price, s.PetSize9Price)
               * IFNULL((SELECT t.AdjMult FROM GroomingTypes t WHERE t.GroomingType = GroomingType LIMIT 1), 1) AS BasePrice
          FROM Pet p INNER JOIN GroomingServices s ON s.ServiceName = GroomingType
         WHERE p.PetID = PetID LIMIT 1;
    ELSEIF `Condition` = 10 THEN
        SELECT k.TrxID FROM KennelHistory k
         WHERE k.PetID = PetID AND DATE(k.chkInDate) <= DATE(chkIn) AND DATE(IFNULL(k.chkOutDate, k.chkInDate)) >= DATE(chkOut)
         ORDER BY k.chkInDate DESC LIMIT 1;
    ELSEIF `Condition` = 27 THEN
        UPDATE GroomingHistory h
           SET h.GroomerID = GroomerID, h.GroomingDate = DATE(GroomingDate), h.GroomingTime = GroomingTime,
               h.timeOut = `TimeOut`, h.groomingType = IFNULL(GroomingType, h.groomingType),
               h.GroomingPrice = IFNULL(GroomingPrice, h.GroomingPrice), h.BasePrice = IFNULL(BasePrice, h.BasePrice)
         WHERE h.GroomingID = GroomingID;
    ELSEIF `Condition` = 30 THEN
        SELECT h.GroomingID, h.GroomingDate, TIME_FORMAT(h.GroomingTime, '%H:%i') AS `Time`, h.groomingType AS GroomingType,
               CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, '')) AS Groomer, h.GroomingPrice,
               IF(h.TrxID = -1, 1, 0) AS WaitingList
          FROM GroomingHistory h LEFT JOIN Groomer g ON g.GroomerID = h.GroomerID
         WHERE h.PetID = PetID ORDER BY h.GroomingDate, h.GroomingTime;
    ELSEIF `Condition` = 31 THEN
        SELECT h.GroomingID, h.PetID, p.Name AS Pet, CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, '')) AS Customer,
               h.GroomingDate, TIME_FORMAT(h.GroomingTime, '%H:%i') AS `Time`, h.groomingType AS GroomingType, h.Added
          FROM GroomingHistory h LEFT JOIN Pet p ON p.PetID = h.PetID LEFT JOIN Customer c ON c.CustomerID = p.CustomerID
         WHERE h.TrxID = -1 ORDER BY h.Added;
    END IF;
END //
DELIMITER ;
