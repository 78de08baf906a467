-- stp_Reserve_Edit: changing a reservation and booking outside services (clsReserve_Info).
--   3  GetServices: the outside services offered
--   5  Save_Update: books service @ServiceID for the pet on @SvcDate
--  40  GetReservations: the pet's boarding reservations (resID, dates, run)
--  41  Insert_Cancellation: records the cancellation and removes the pet's reservation @chkIn to @chkOut
DROP PROCEDURE IF EXISTS stp_Reserve_Edit;
DELIMITER //
CREATE PROCEDURE stp_Reserve_Edit(
    IN `Condition`         INT,
    IN TrxID               INT,
    IN ServiceID           INT,
    IN PetID               INT,
    IN CustomerID          INT,
    IN EmployeeID          INT,
    IN SvcDate             DATETIME,
    IN SvcTime             DATETIME,
    IN Price               DOUBLE,
    IN Inst                VARCHAR(200),
    IN Times               INT,
    IN PackageTrxID        INT,
    IN chkIn               DATETIME,
    IN chkOut              DATETIME,
    IN CancellationNumber  VARCHAR(200),
    IN Reason              VARCHAR(200),
    IN ResType             INT
)
BEGIN
    IF `Condition` = 3 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceCost FROM Services s
         WHERE s.Inactive = 0 ORDER BY s.OrderID, s.ServiceName;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, SvcTime, Price, DoneBy, SvcDone, OutSvc)
        VALUES (IFNULL(TrxID, 0), PetID, ServiceID, DATE(SvcDate), SvcTime, IFNULL(Price, 0), EmployeeID, 0, 1);
    ELSEIF `Condition` = 40 THEN
        SELECT b.resID, b.chkIn, b.ChkInTime, b.chkOut, b.chkOutTime, b.RunID, r.Type AS RunType, b.Deposit
          FROM resBoarding b LEFT JOIN Runs r ON r.RunID = b.RunID
         WHERE b.PetID = PetID AND b.GroupID IS NULL
         ORDER BY b.chkIn;
    ELSEIF `Condition` = 41 THEN
        INSERT INTO Cancellations (CancellationNumber, Reason, ResType, chkIn, chkOut, CustomerID, PetID, TakenBy, CancelDate)
        VALUES (CancellationNumber, Reason, ResType, chkIn, chkOut, CustomerID, PetID, EmployeeID, NOW());
        DELETE FROM resBoarding
         WHERE resBoarding.PetID = PetID AND DATE(resBoarding.chkIn) = DATE(chkIn) AND DATE(resBoarding.chkOut) = DATE(chkOut)
           AND ((ResType = 1 AND resBoarding.GroupID IS NOT NULL) OR (IFNULL(ResType, 0) <> 1 AND resBoarding.GroupID IS NULL));
    END IF;
END //
DELIMITER ;
