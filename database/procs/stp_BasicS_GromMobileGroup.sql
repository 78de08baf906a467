-- stp_BasicS_GromMobileGroup: mobile grooming groups (clsBasicS_GromMobileGroup).
--   0  FillGrid   1  insertGrid   2  UpdateGrid (@MobileGroupID)
DROP PROCEDURE IF EXISTS stp_BasicS_GromMobileGroup;
DELIMITER //
CREATE PROCEDURE stp_BasicS_GromMobileGroup(
    IN `Condition`       INT,
    IN MobileGroupName   VARCHAR(250),
    IN Inactive          TINYINT(1),
    IN MobileGroupID     INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT m.MobileGroupID, m.MobileGroupName, m.Inactive FROM MobileGroups m ORDER BY m.MobileGroupName;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO MobileGroups (MobileGroupName, Inactive) VALUES (MobileGroupName, 0);
    ELSEIF `Condition` = 2 THEN
        UPDATE MobileGroups m SET m.MobileGroupName = MobileGroupName, m.Inactive = IFNULL(Inactive, 0)
        WHERE m.MobileGroupID = MobileGroupID;
    END IF;
END //
DELIMITER ;
