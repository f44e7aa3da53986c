-- 계정과목 관리 (AccManager): accounts (계정) and the descriptions (적요) under each account.
-- Re-runnable: the tables are dropped and created again.

SET NAMES utf8mb4;

-- ACC_CD is the account's code within the company ('001', '002', ...); JUKYO_CD is the
-- description's code within its account ('001', '002', ...).
DROP TABLE IF EXISTS TB_ACC_JUKYO;
DROP TABLE IF EXISTS TB_ACC;
CREATE TABLE TB_ACC (
    COMP_CD     VARCHAR(10)  NOT NULL,
    ACC_CD      VARCHAR(10)  NOT NULL,
    ACC_NM      VARCHAR(100) NOT NULL,
    PRNNO       INT          NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(500) NULL,
    REG_ID      VARCHAR(20)  NULL,
    REG_DATE    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID      VARCHAR(20)  NULL,
    UPD_DATE    DATETIME     NULL,
    PRIMARY KEY (COMP_CD, ACC_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE TB_ACC_JUKYO (
    COMP_CD     VARCHAR(10)  NOT NULL,
    ACC_CD      VARCHAR(10)  NOT NULL,
    JUKYO_CD    VARCHAR(10)  NOT NULL,
    JUKYO_NM    VARCHAR(200) NOT NULL,
    PRNNO       INT          NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(500) NULL,
    REG_ID      VARCHAR(20)  NULL,
    REG_DATE    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID      VARCHAR(20)  NULL,
    UPD_DATE    DATETIME     NULL,
    PRIMARY KEY (COMP_CD, ACC_CD, JUKYO_CD),
    CONSTRAINT FK_ACC_JUKYO_ACC FOREIGN KEY (COMP_CD, ACC_CD) REFERENCES TB_ACC (COMP_CD, ACC_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER //

-- ---------------------------------------------------------------------------
-- AccManager_Get: the company's accounts in order.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE AccManager_Get(
    IN COMP_CD VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT a.ACC_CD, a.ACC_NM, a.PRNNO, a.DEL_YN, a.REMARK,
           ROW_NUMBER() OVER (ORDER BY a.PRNNO, a.ACC_CD) AS R_NO
      FROM TB_ACC a
     WHERE a.COMP_CD = COMP_CD
     ORDER BY a.PRNNO, a.ACC_CD;
END //

-- ---------------------------------------------------------------------------
-- AccManager_GetDetail: the descriptions of one account in order.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE AccManager_GetDetail(
    IN COMP_CD VARCHAR(10),
    IN ACC_CD  VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT j.ACC_CD, j.JUKYO_CD, j.JUKYO_NM, j.PRNNO, j.DEL_YN, j.REMARK,
           ROW_NUMBER() OVER (ORDER BY j.PRNNO, j.JUKYO_CD) AS R_NO
      FROM TB_ACC_JUKYO j
     WHERE j.COMP_CD = COMP_CD
       AND j.ACC_CD = ACC_CD
     ORDER BY j.PRNNO, j.JUKYO_CD;
END //

-- ---------------------------------------------------------------------------
-- AccManager_AddAcc: adds the account ACC_NM under the company's next ACC_CD, last in order.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE AccManager_AddAcc(
    IN COMP_CD VARCHAR(10),
    IN ACC_NM  VARCHAR(100),
    IN REG_ID  VARCHAR(20),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    INSERT INTO TB_ACC (COMP_CD, ACC_CD, ACC_NM, PRNNO, DEL_YN, REG_ID, REG_DATE)
    SELECT COMP_CD, LPAD(m.MAX_CD + 1, GREATEST(3, LENGTH(m.MAX_CD + 1)), '0'),
           ACC_NM, m.MAX_NO + 1, 'N', REG_ID, NOW()
      FROM (SELECT IFNULL(MAX(CAST(a.ACC_CD AS UNSIGNED)), 0) AS MAX_CD,
                   IFNULL(MAX(a.PRNNO), 0) AS MAX_NO
              FROM TB_ACC a
             WHERE a.COMP_CD = COMP_CD) m;
END //

-- ---------------------------------------------------------------------------
-- AccManager_Save: ADATA is every account (ACC_CD, ACC_NM, PRNNO, DEL_YN, REMARK, RowStatus),
-- each updated; BDATA the changed descriptions (ACC_CD, JUKYO_CD, JUKYO_NM, PRNNO, DEL_YN,
-- REMARK, RowStatus) of the focused account ACC_CD: 'INS' adds under the account's next
-- JUKYO_CD, 'UPD' updates, 'DEL' deletes. All or nothing.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE AccManager_Save(
    IN COMP_CD VARCHAR(10),
    IN REG_ID  VARCHAR(20),
    IN ACC_CD  VARCHAR(10),
    IN LOCALE  VARCHAR(10),
    IN ADATA   LONGTEXT,
    IN BDATA   LONGTEXT
)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;

    UPDATE TB_ACC a
      JOIN JSON_TABLE(ADATA, '$[*]' COLUMNS (
               ACC_CD    VARCHAR(10)  PATH '$.ACC_CD',
               ACC_NM    VARCHAR(100) PATH '$.ACC_NM',
               PRNNO     INT          PATH '$.PRNNO',
               DEL_YN    CHAR(1)      PATH '$.DEL_YN',
               REMARK    VARCHAR(500) PATH '$.REMARK')) t ON t.ACC_CD = a.ACC_CD
       SET a.ACC_NM = t.ACC_NM, a.PRNNO = IFNULL(t.PRNNO, 0), a.DEL_YN = IFNULL(t.DEL_YN, 'N'),
           a.REMARK = t.REMARK, a.UPD_ID = REG_ID, a.UPD_DATE = NOW()
     WHERE a.COMP_CD = COMP_CD;

    DROP TEMPORARY TABLE IF EXISTS TMP_JUKYO;
    CREATE TEMPORARY TABLE TMP_JUKYO AS
    SELECT j.RN, j.JUKYO_CD, j.JUKYO_NM, IFNULL(j.PRNNO, 0) AS PRNNO,
           IFNULL(NULLIF(j.DEL_YN, ''), 'N') AS DEL_YN, j.REMARK, j.RowStatus
      FROM JSON_TABLE(BDATA, '$[*]' COLUMNS (
               RN        FOR ORDINALITY,
               JUKYO_CD  VARCHAR(10)  PATH '$.JUKYO_CD',
               JUKYO_NM  VARCHAR(200) PATH '$.JUKYO_NM',
               PRNNO     INT          PATH '$.PRNNO',
               DEL_YN    CHAR(1)      PATH '$.DEL_YN',
               REMARK    VARCHAR(500) PATH '$.REMARK',
               RowStatus VARCHAR(3)   PATH '$.RowStatus')) j;

    DELETE a
      FROM TB_ACC_JUKYO a
      JOIN TMP_JUKYO t ON t.JUKYO_CD = a.JUKYO_CD AND t.RowStatus = 'DEL'
     WHERE a.COMP_CD = COMP_CD AND a.ACC_CD = ACC_CD;

    UPDATE TB_ACC_JUKYO a
      JOIN TMP_JUKYO t ON t.JUKYO_CD = a.JUKYO_CD AND t.RowStatus = 'UPD'
       SET a.JUKYO_NM = t.JUKYO_NM, a.PRNNO = t.PRNNO, a.DEL_YN = t.DEL_YN, a.REMARK = t.REMARK,
           a.UPD_ID = REG_ID, a.UPD_DATE = NOW()
     WHERE a.COMP_CD = COMP_CD AND a.ACC_CD = ACC_CD;

    INSERT INTO TB_ACC_JUKYO (COMP_CD, ACC_CD, JUKYO_CD, JUKYO_NM, PRNNO, DEL_YN, REMARK,
                              REG_ID, REG_DATE)
    SELECT COMP_CD, ACC_CD, LPAD(n.NEW_CD, GREATEST(3, LENGTH(n.NEW_CD)), '0'),
           n.JUKYO_NM, n.PRNNO, n.DEL_YN, n.REMARK, REG_ID, NOW()
      FROM (SELECT m.MAX_CD + ROW_NUMBER() OVER (ORDER BY t.RN) AS NEW_CD, t.*
              FROM TMP_JUKYO t
             CROSS JOIN (SELECT IFNULL(MAX(CAST(a.JUKYO_CD AS UNSIGNED)), 0) AS MAX_CD
                           FROM TB_ACC_JUKYO a
                          WHERE a.COMP_CD = COMP_CD AND a.ACC_CD = ACC_CD) m
             WHERE t.RowStatus = 'INS') n;

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_JUKYO;
END //

-- ---------------------------------------------------------------------------
-- AccManager_Delete: WORK_TYPE 'ACC' deletes the account ACC_CD (refused while it has
-- descriptions); 'JUKYO' deletes the description JUKYO_CD of account ACC_CD.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE AccManager_Delete(
    IN COMP_CD   VARCHAR(10),
    IN ACC_CD    VARCHAR(10),
    IN JUKYO_CD  VARCHAR(10),
    IN WORK_TYPE VARCHAR(10),
    IN LOCALE    VARCHAR(10)
)
BEGIN
    IF WORK_TYPE = 'ACC' THEN
        IF EXISTS (SELECT 1 FROM TB_ACC_JUKYO a WHERE a.COMP_CD = COMP_CD AND a.ACC_CD = ACC_CD) THEN
            SIGNAL SQLSTATE '45000'
                SET MESSAGE_TEXT = '적요가 등록된 계정은 삭제할 수가 없습니다. [사용안함] 으로 체크하십시오.';
        END IF;
        DELETE a FROM TB_ACC a WHERE a.COMP_CD = COMP_CD AND a.ACC_CD = ACC_CD;
    ELSEIF WORK_TYPE = 'JUKYO' THEN
        DELETE a FROM TB_ACC_JUKYO a
         WHERE a.COMP_CD = COMP_CD AND a.ACC_CD = ACC_CD AND a.JUKYO_CD = JUKYO_CD;
    END IF;
END //

DELIMITER ;
