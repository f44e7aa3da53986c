-- 카드관리 (CardManager) and 작업요청 게시판 (WorkReqManager): cards with their fee rate and the
-- company bank account (TB_BANK, 10_bank.sql) they settle to. Both screens show the same columns;
-- each keeps its own rows, told apart by SCREEN_CD ('CARD' or 'WORK_REQ').
-- Re-runnable: the table is dropped and created again.

SET NAMES utf8mb4;

-- CARD_CD is the row's own code within the company and screen ('001', '002', ...); BANK_CD is the
-- TB_BANK account code, whose ACC_NO and OWNER_NM the screens show.
DROP TABLE IF EXISTS TB_CARD;
CREATE TABLE TB_CARD (
    COMP_CD     VARCHAR(10)   NOT NULL,
    SCREEN_CD   VARCHAR(10)   NOT NULL,
    CARD_CD     VARCHAR(10)   NOT NULL,
    CARD_NM     VARCHAR(100)  NOT NULL,
    FEE_RATE    DECIMAL(9,3)  NULL,
    BANK_CD     VARCHAR(10)   NULL,
    PRNNO       INT           NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)       NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(500)  NULL,
    REG_ID      VARCHAR(20)   NULL,
    REG_DATE    DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID      VARCHAR(20)   NULL,
    UPD_DATE    DATETIME      NULL,
    PRIMARY KEY (COMP_CD, SCREEN_CD, CARD_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER //

-- ---------------------------------------------------------------------------
-- Card_Get: [0] the screen's rows in order (SEARCH, empty = all, narrows by card name), with the
-- account number and holder of their bank account; [1] the company's bank accounts for the
-- 은행 lookup.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE Card_Get(
    IN COMP_CD   VARCHAR(10),
    IN SEARCH    VARCHAR(100),
    IN SCREEN_CD VARCHAR(10)
)
BEGIN
    SELECT c.CARD_CD, c.CARD_NM, c.FEE_RATE, c.BANK_CD, b.ACC_NO, b.OWNER_NM,
           c.PRNNO, c.DEL_YN, c.REMARK,
           ROW_NUMBER() OVER (ORDER BY c.PRNNO, c.CARD_CD) AS R_NO
      FROM TB_CARD c
      LEFT JOIN TB_BANK b ON b.COMP_CD = c.COMP_CD AND b.BANK_CD = c.BANK_CD
     WHERE c.COMP_CD = COMP_CD
       AND c.SCREEN_CD = SCREEN_CD
       AND (IFNULL(SEARCH, '') = '' OR c.CARD_NM LIKE CONCAT('%', SEARCH, '%'))
     ORDER BY c.PRNNO, c.CARD_CD;

    SELECT b.BANK_CD, b.BANK_NM, b.ACC_NO, b.OWNER_NM
      FROM TB_BANK b
     WHERE b.COMP_CD = COMP_CD
     ORDER BY b.PRNNO, b.BANK_CD;
END //

-- ---------------------------------------------------------------------------
-- Card_Save: ADATA rows (CARD_CD, CARD_NM, FEE_RATE, BANK_CD, PRNNO, DEL_YN, REMARK, RowStatus)
-- by RowStatus: 'INS' adds the row under the screen's next CARD_CD, 'UPD' updates and 'DEL'
-- deletes the row with that CARD_CD. All or nothing.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE Card_Save(
    IN COMP_CD   VARCHAR(10),
    IN REG_ID    VARCHAR(20),
    IN ADATA     LONGTEXT,
    IN SCREEN_CD VARCHAR(10)
)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    DROP TEMPORARY TABLE IF EXISTS TMP_CARD;
    CREATE TEMPORARY TABLE TMP_CARD AS
    SELECT j.RN, j.CARD_CD, j.CARD_NM, j.FEE_RATE, NULLIF(j.BANK_CD, '') AS BANK_CD,
           IFNULL(j.PRNNO, 0) AS PRNNO, IFNULL(NULLIF(j.DEL_YN, ''), 'N') AS DEL_YN,
           j.REMARK, j.RowStatus
      FROM JSON_TABLE(ADATA, '$[*]' COLUMNS (
               RN        FOR ORDINALITY,
               CARD_CD   VARCHAR(10)  PATH '$.CARD_CD',
               CARD_NM   VARCHAR(100) PATH '$.CARD_NM',
               FEE_RATE  DECIMAL(9,3) PATH '$.FEE_RATE',
               BANK_CD   VARCHAR(10)  PATH '$.BANK_CD',
               PRNNO     INT          PATH '$.PRNNO',
               DEL_YN    CHAR(1)      PATH '$.DEL_YN',
               REMARK    VARCHAR(500) PATH '$.REMARK',
               RowStatus VARCHAR(3)   PATH '$.RowStatus')) j;

    IF EXISTS (SELECT 1 FROM TMP_CARD t
                WHERE t.RowStatus IN ('INS', 'UPD') AND TRIM(IFNULL(t.CARD_NM, '')) = '') THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '카드명을 입력하지 않은 자료가 있습니다.';
    END IF;

    START TRANSACTION;

    DELETE c
      FROM TB_CARD c
      JOIN TMP_CARD t ON t.CARD_CD = c.CARD_CD AND t.RowStatus = 'DEL'
     WHERE c.COMP_CD = COMP_CD AND c.SCREEN_CD = SCREEN_CD;

    UPDATE TB_CARD c
      JOIN TMP_CARD t ON t.CARD_CD = c.CARD_CD AND t.RowStatus = 'UPD'
       SET c.CARD_NM = t.CARD_NM, c.FEE_RATE = t.FEE_RATE, c.BANK_CD = t.BANK_CD,
           c.PRNNO = t.PRNNO, c.DEL_YN = t.DEL_YN, c.REMARK = t.REMARK,
           c.UPD_ID = REG_ID, c.UPD_DATE = NOW()
     WHERE c.COMP_CD = COMP_CD AND c.SCREEN_CD = SCREEN_CD;

    INSERT INTO TB_CARD (COMP_CD, SCREEN_CD, CARD_CD, CARD_NM, FEE_RATE, BANK_CD, PRNNO, DEL_YN,
                         REMARK, REG_ID, REG_DATE)
    SELECT COMP_CD, SCREEN_CD, LPAD(n.NEW_CD, GREATEST(3, LENGTH(n.NEW_CD)), '0'),
           n.CARD_NM, n.FEE_RATE, n.BANK_CD, n.PRNNO, n.DEL_YN, n.REMARK, REG_ID, NOW()
      FROM (SELECT m.MAX_CD + ROW_NUMBER() OVER (ORDER BY t.RN) AS NEW_CD, t.*
              FROM TMP_CARD t
             CROSS JOIN (SELECT IFNULL(MAX(CAST(c.CARD_CD AS UNSIGNED)), 0) AS MAX_CD
                           FROM TB_CARD c
                          WHERE c.COMP_CD = COMP_CD AND c.SCREEN_CD = SCREEN_CD) m
             WHERE t.RowStatus = 'INS') n;

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_CARD;
END //

CREATE OR REPLACE PROCEDURE CardManager_Get(IN COMP_CD VARCHAR(10), IN SEARCH VARCHAR(100), IN LOCALE VARCHAR(10))
BEGIN
    CALL Card_Get(COMP_CD, SEARCH, 'CARD');
END //

CREATE OR REPLACE PROCEDURE CardManager_Save(IN COMP_CD VARCHAR(10), IN REG_ID VARCHAR(20), IN LOCALE VARCHAR(10), IN ADATA LONGTEXT)
BEGIN
    CALL Card_Save(COMP_CD, REG_ID, ADATA, 'CARD');
END //

CREATE OR REPLACE PROCEDURE WorkReqManager_Get(IN COMP_CD VARCHAR(10), IN SEARCH VARCHAR(100), IN LOCALE VARCHAR(10))
BEGIN
    CALL Card_Get(COMP_CD, SEARCH, 'WORK_REQ');
END //

CREATE OR REPLACE PROCEDURE WorkReqManager_Save(IN COMP_CD VARCHAR(10), IN REG_ID VARCHAR(20), IN LOCALE VARCHAR(10), IN ADATA LONGTEXT)
BEGIN
    CALL Card_Save(COMP_CD, REG_ID, ADATA, 'WORK_REQ');
END //


DELIMITER ;
