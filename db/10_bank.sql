-- 은행관리 (BankManager): the company's bank accounts.
-- Loaded by db/setup.sh in file-name order.
-- Re-runnable: the table is dropped and created again.

SET NAMES utf8mb4;

-- BANK_CD is the account's own code within the company ('001', '002', ...); BANK_NO is the
-- bank's code from common code group C11.
DROP TABLE IF EXISTS TB_BANK;
CREATE TABLE TB_BANK (
    COMP_CD     VARCHAR(10)  NOT NULL,
    BANK_CD     VARCHAR(10)  NOT NULL,
    BANK_NO     VARCHAR(20)  NULL,
    BANK_NM     VARCHAR(100) NOT NULL,
    ACC_NO      VARCHAR(50)  NULL,
    OWNER_NM    VARCHAR(100) NULL,
    PRNNO       INT          NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(500) NULL,
    REG_ID      VARCHAR(20)  NULL,
    REG_DATE    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID      VARCHAR(20)  NULL,
    UPD_DATE    DATETIME     NULL,
    PRIMARY KEY (COMP_CD, BANK_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER //

-- ---------------------------------------------------------------------------
-- BankManager_Get: the company's accounts in order. SEARCH (empty = all) narrows by bank
-- name, account number or holder.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE BankManager_Get(
    IN COMP_CD VARCHAR(10),
    IN SEARCH  VARCHAR(100),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY b.PRNNO, b.BANK_CD) AS R_NO,
           b.BANK_CD, b.BANK_NO, b.BANK_NM, b.ACC_NO, b.OWNER_NM, b.PRNNO, b.DEL_YN, b.REMARK
      FROM TB_BANK b
     WHERE b.COMP_CD = COMP_CD
       AND (IFNULL(SEARCH, '') = ''
            OR b.BANK_NM  LIKE CONCAT('%', SEARCH, '%')
            OR b.ACC_NO   LIKE CONCAT('%', SEARCH, '%')
            OR b.OWNER_NM LIKE CONCAT('%', SEARCH, '%'))
     ORDER BY b.PRNNO, b.BANK_CD;
END //

-- ---------------------------------------------------------------------------
-- BankManager_Save: ADATA is a JSON array of rows (BANK_CD, BANK_NO, BANK_NM, ACC_NO,
-- OWNER_NM, PRNNO, DEL_YN, REMARK, RowStatus). 'INS' adds the row under the company's next
-- BANK_CD, 'UPD' updates and 'DEL' deletes the row with that BANK_CD. All or nothing.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE BankManager_Save(
    IN COMP_CD VARCHAR(10),
    IN REG_ID  VARCHAR(20),
    IN LOCALE  VARCHAR(10),
    IN ADATA   LONGTEXT
)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    DROP TEMPORARY TABLE IF EXISTS TMP_BANK;
    CREATE TEMPORARY TABLE TMP_BANK AS
    SELECT j.RN, j.BANK_CD, j.BANK_NO, j.BANK_NM, j.ACC_NO, j.OWNER_NM,
           IFNULL(j.PRNNO, 0) AS PRNNO, IFNULL(NULLIF(j.DEL_YN, ''), 'N') AS DEL_YN,
           j.REMARK, j.RowStatus
      FROM JSON_TABLE(ADATA, '$[*]' COLUMNS (
               RN        FOR ORDINALITY,
               BANK_CD   VARCHAR(10)  PATH '$.BANK_CD',
               BANK_NO   VARCHAR(20)  PATH '$.BANK_NO',
               BANK_NM   VARCHAR(100) PATH '$.BANK_NM',
               ACC_NO    VARCHAR(50)  PATH '$.ACC_NO',
               OWNER_NM  VARCHAR(100) PATH '$.OWNER_NM',
               PRNNO     INT          PATH '$.PRNNO',
               DEL_YN    CHAR(1)      PATH '$.DEL_YN',
               REMARK    VARCHAR(500) PATH '$.REMARK',
               RowStatus VARCHAR(3)   PATH '$.RowStatus')) j;

    IF EXISTS (SELECT 1 FROM TMP_BANK t
                WHERE t.RowStatus IN ('INS', 'UPD') AND IFNULL(t.BANK_NM, '') = '') THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '은행명을 입력하지 않은 자료가 있습니다.';
    END IF;

    START TRANSACTION;

    DELETE b
      FROM TB_BANK b
      JOIN TMP_BANK t ON t.BANK_CD = b.BANK_CD AND t.RowStatus = 'DEL'
     WHERE b.COMP_CD = COMP_CD;

    UPDATE TB_BANK b
      JOIN TMP_BANK t ON t.BANK_CD = b.BANK_CD AND t.RowStatus = 'UPD'
       SET b.BANK_NO = t.BANK_NO, b.BANK_NM = t.BANK_NM, b.ACC_NO = t.ACC_NO,
           b.OWNER_NM = t.OWNER_NM, b.PRNNO = t.PRNNO, b.DEL_YN = t.DEL_YN,
           b.REMARK = t.REMARK, b.UPD_ID = REG_ID, b.UPD_DATE = NOW()
     WHERE b.COMP_CD = COMP_CD;

    INSERT INTO TB_BANK (COMP_CD, BANK_CD, BANK_NO, BANK_NM, ACC_NO, OWNER_NM, PRNNO, DEL_YN,
                         REMARK, REG_ID, REG_DATE)
    SELECT COMP_CD, LPAD(n.NEW_CD, GREATEST(3, LENGTH(n.NEW_CD)), '0'),
           n.BANK_NO, n.BANK_NM, n.ACC_NO, n.OWNER_NM, n.PRNNO, n.DEL_YN, n.REMARK,
           REG_ID, NOW()
      FROM (SELECT m.MAX_CD + ROW_NUMBER() OVER (ORDER BY t.RN) AS NEW_CD, t.*
              FROM TMP_BANK t
             CROSS JOIN (SELECT IFNULL(MAX(CAST(b.BANK_CD AS UNSIGNED)), 0) AS MAX_CD
                           FROM TB_BANK b
                          WHERE b.COMP_CD = COMP_CD) m
             WHERE t.RowStatus = 'INS') n;

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_BANK;
END //

DELIMITER ;
