-- stp_BackUp: the database backup (clsBackUp, frmTools_BackupAll). SQL Server wrote one .bak
-- file at @BackUpPath; MariaDB writes each table of database @dataBaseName into the folder of
-- @BackUpPath instead, as <@BackUpPath without .bak>.<table>.txt (tab-separated rows). The
-- folder is on the machine MariaDB runs on; a folder that does not exist makes it fail with
-- an error, which the caller shows.
--   1  the backup
DROP PROCEDURE IF EXISTS stp_BackUp;
DELIMITER //
CREATE PROCEDURE stp_BackUp(
    IN `Condition`    INT,
    IN BackUpPath     VARCHAR(300),
    IN dataBaseName   VARCHAR(300)
)
BEGIN
    DECLARE done INT DEFAULT 0;
    DECLARE tname VARCHAR(64);
    DECLARE base VARCHAR(300);
    DECLARE cur CURSOR FOR
        SELECT t.TABLE_NAME FROM information_schema.TABLES t
         WHERE t.TABLE_SCHEMA = dataBaseName AND t.TABLE_TYPE = 'BASE TABLE'
         ORDER BY t.TABLE_NAME;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
    IF `Condition` = 1 THEN
        IF IFNULL(BackUpPath, '') = '' OR NOT EXISTS (SELECT 1 FROM information_schema.SCHEMATA s
                                                       WHERE s.SCHEMA_NAME = dataBaseName) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No backup folder or no such database';
        END IF;
        SET base = REPLACE(BackUpPath, '\\', '/');
        IF LOWER(RIGHT(base, 4)) = '.bak' THEN
            SET base = LEFT(base, CHAR_LENGTH(base) - 4);
        END IF;
        OPEN cur;
        copy_loop: LOOP
            FETCH cur INTO tname;
            IF done = 1 THEN
                LEAVE copy_loop;
            END IF;
            -- INTO OUTFILE takes only a literal file name, so the statement is prepared; the
            -- names are quoted (QUOTE for the file, doubled back-quotes for the names).
            SET @stp_BackUp_sql = CONCAT('SELECT * FROM `', REPLACE(dataBaseName, '`', '``'), '`.`',
                                         REPLACE(tname, '`', '``'), '` INTO OUTFILE ',
                                         QUOTE(CONCAT(base, '.', tname, '.txt')));
            PREPARE stp_BackUp_stmt FROM @stp_BackUp_sql;
            EXECUTE stp_BackUp_stmt;
            DEALLOCATE PREPARE stp_BackUp_stmt;
        END LOOP;
        CLOSE cur;
    END IF;
END //
DELIMITER ;
