-- 품목관리 (ItemManager) and 품목 규격 (ItemSpecForm): the company's items and each item's
-- specifications.
-- Re-runnable: the tables are dropped and created again.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------
-- Items. ITEM_CD is the item's own code within the company ('00001', '00002', ...).
-- Code columns hold common codes: ITEM_TYPE_CD C08, ITEM_UNIT_CD C10, VAT_TYPE_CD C07.
-- ITEM_STAT_CD '01' is 입고가능 (the screen's new item default; no code group reads it).
-- FENNEDOR_UNIT_COST is the standard price, ADD_UNIT_COST the surcharge price, UNIT_COST_1..10
-- the grade prices (NULL = not set). STOCK_QTY is the stock on hand; the item screen shows it
-- and never saves it. DEL_YN 'Y' = 사용안함 (not in use); UNIT_COST_0_YN 'Y' = may sell at 0.
-- ---------------------------------------------------------------------------
DROP TABLE IF EXISTS TB_ITEM_SPEC;
DROP TABLE IF EXISTS TB_ITEM;
CREATE TABLE TB_ITEM (
    COMP_CD             VARCHAR(10)    NOT NULL,
    ITEM_CD             VARCHAR(10)    NOT NULL,
    ITEM_NM             VARCHAR(100)   NOT NULL,
    ITEM_TYPE_CD        VARCHAR(20)    NOT NULL DEFAULT '01',
    BARCODE             VARCHAR(50)    NULL,
    ITEM_UNIT_CD        VARCHAR(20)    NOT NULL DEFAULT 'KG',
    VAT_TYPE_CD         VARCHAR(20)    NOT NULL DEFAULT 'N',
    FENNEDOR_UNIT_COST  DECIMAL(18,2)  NOT NULL DEFAULT 0,
    STOCK_QTY           DECIMAL(18,3)  NOT NULL DEFAULT 0,
    ADD_UNIT_COST       DECIMAL(18,2)  NOT NULL DEFAULT 0,
    UNIT_COST_1         DECIMAL(18,2)  NULL,
    UNIT_COST_2         DECIMAL(18,2)  NULL,
    UNIT_COST_3         DECIMAL(18,2)  NULL,
    UNIT_COST_4         DECIMAL(18,2)  NULL,
    UNIT_COST_5         DECIMAL(18,2)  NULL,
    UNIT_COST_6         DECIMAL(18,2)  NULL,
    UNIT_COST_7         DECIMAL(18,2)  NULL,
    UNIT_COST_8         DECIMAL(18,2)  NULL,
    UNIT_COST_9         DECIMAL(18,2)  NULL,
    UNIT_COST_10        DECIMAL(18,2)  NULL,
    ITEM_STAT_CD        VARCHAR(20)    NOT NULL DEFAULT '01',
    ORIGIN              VARCHAR(100)   NULL,
    UNIT_COST_0_YN      CHAR(1)        NOT NULL DEFAULT 'N',
    DEL_YN              CHAR(1)        NOT NULL DEFAULT 'N',
    REMARK              VARCHAR(1000)  NULL,
    REG_ID              VARCHAR(20)    NULL,
    REG_DATE            DATETIME       NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID              VARCHAR(20)    NULL,
    UPD_DATE            DATETIME       NULL,
    PRIMARY KEY (COMP_CD, ITEM_CD),
    KEY IX_TB_ITEM_NM (COMP_CD, ITEM_NM)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------------------
-- Specifications of an item. SPEC_CD is the spec's own code within the item ('001', ...).
-- ---------------------------------------------------------------------------
CREATE TABLE TB_ITEM_SPEC (
    COMP_CD     VARCHAR(10)  NOT NULL,
    ITEM_CD     VARCHAR(10)  NOT NULL,
    SPEC_CD     VARCHAR(10)  NOT NULL,
    SPEC_NM     VARCHAR(100) NOT NULL,
    PRNNO       INT          NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(500) NULL,
    REG_ID      VARCHAR(20)  NULL,
    REG_DATE    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID      VARCHAR(20)  NULL,
    UPD_DATE    DATETIME     NULL,
    PRIMARY KEY (COMP_CD, ITEM_CD, SPEC_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER //

-- ---------------------------------------------------------------------------
-- ItemManager_Get: the company's items in code order. SEARCH (empty = all) narrows by item
-- name or code. DEL_YN 'N' (or empty) leaves out items marked DEL_YN = 'Y'; 'Y' lists them too.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ItemManager_Get(
    IN COMP_CD VARCHAR(10),
    IN SEARCH  VARCHAR(100),
    IN DEL_YN  VARCHAR(1),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    DECLARE v_search VARCHAR(100) DEFAULT TRIM(IFNULL(SEARCH, ''));

    SELECT ROW_NUMBER() OVER (ORDER BY i.ITEM_CD) AS R_NO,
           i.ITEM_CD, i.ITEM_NM, i.ITEM_TYPE_CD, i.BARCODE, i.ITEM_UNIT_CD, i.VAT_TYPE_CD,
           i.FENNEDOR_UNIT_COST, i.STOCK_QTY, i.ADD_UNIT_COST,
           i.UNIT_COST_1, i.UNIT_COST_2, i.UNIT_COST_3, i.UNIT_COST_4, i.UNIT_COST_5,
           i.UNIT_COST_6, i.UNIT_COST_7, i.UNIT_COST_8, i.UNIT_COST_9, i.UNIT_COST_10,
           i.ITEM_STAT_CD, i.ORIGIN, i.UNIT_COST_0_YN, i.DEL_YN, i.REMARK
      FROM TB_ITEM i
     WHERE i.COMP_CD = COMP_CD
       AND (IFNULL(DEL_YN, 'N') = 'Y' OR i.DEL_YN <> 'Y')
       AND (v_search = ''
            OR INSTR(i.ITEM_NM, v_search) > 0
            OR INSTR(i.ITEM_CD, v_search) > 0)
     ORDER BY i.ITEM_CD;
END //

-- ---------------------------------------------------------------------------
-- ItemSpecForm_Get / ItemManager_GetSpec: the item's specifications in PRNNO order.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ItemSpecForm_Get(
    IN COMP_CD VARCHAR(10),
    IN ITEM_CD VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY s.PRNNO, s.SPEC_CD) AS R_NO,
           s.SPEC_CD, s.SPEC_NM, s.PRNNO, s.DEL_YN, s.REMARK
      FROM TB_ITEM_SPEC s
     WHERE s.COMP_CD = COMP_CD
       AND s.ITEM_CD = ITEM_CD
     ORDER BY s.PRNNO, s.SPEC_CD;
END //

CREATE OR REPLACE PROCEDURE ItemManager_GetSpec(IN COMP_CD VARCHAR(10), IN ITEM_CD VARCHAR(10), IN LOCALE VARCHAR(10))
BEGIN
    CALL ItemSpecForm_Get(COMP_CD, ITEM_CD, LOCALE);
END //

-- ---------------------------------------------------------------------------
-- ItemManager_Save: ADATA rows (ITEM_CD, ITEM_NM, ITEM_TYPE_CD, BARCODE, ITEM_UNIT_CD,
-- VAT_TYPE_CD, FENNEDOR_UNIT_COST, ADD_UNIT_COST, UNIT_COST_1..10, ITEM_STAT_CD, ORIGIN,
-- UNIT_COST_0_YN, DEL_YN, REMARK, RowStatus): 'INS' adds the item under the company's next
-- ITEM_CD, 'UPD' updates the item with that ITEM_CD. STOCK_QTY is never changed here.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ItemManager_Save(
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

    DROP TEMPORARY TABLE IF EXISTS TMP_ITEM;
    CREATE TEMPORARY TABLE TMP_ITEM AS
    SELECT j.*
      FROM JSON_TABLE(ADATA, '$[*]' COLUMNS (
               RN                 FOR ORDINALITY,
               ITEM_CD            VARCHAR(10)   PATH '$.ITEM_CD',
               ITEM_NM            VARCHAR(100)  PATH '$.ITEM_NM',
               ITEM_TYPE_CD       VARCHAR(20)   PATH '$.ITEM_TYPE_CD',
               BARCODE            VARCHAR(50)   PATH '$.BARCODE',
               ITEM_UNIT_CD       VARCHAR(20)   PATH '$.ITEM_UNIT_CD',
               VAT_TYPE_CD        VARCHAR(20)   PATH '$.VAT_TYPE_CD',
               FENNEDOR_UNIT_COST DECIMAL(18,2) PATH '$.FENNEDOR_UNIT_COST',
               ADD_UNIT_COST      DECIMAL(18,2) PATH '$.ADD_UNIT_COST',
               UNIT_COST_1        DECIMAL(18,2) PATH '$.UNIT_COST_1',
               UNIT_COST_2        DECIMAL(18,2) PATH '$.UNIT_COST_2',
               UNIT_COST_3        DECIMAL(18,2) PATH '$.UNIT_COST_3',
               UNIT_COST_4        DECIMAL(18,2) PATH '$.UNIT_COST_4',
               UNIT_COST_5        DECIMAL(18,2) PATH '$.UNIT_COST_5',
               UNIT_COST_6        DECIMAL(18,2) PATH '$.UNIT_COST_6',
               UNIT_COST_7        DECIMAL(18,2) PATH '$.UNIT_COST_7',
               UNIT_COST_8        DECIMAL(18,2) PATH '$.UNIT_COST_8',
               UNIT_COST_9        DECIMAL(18,2) PATH '$.UNIT_COST_9',
               UNIT_COST_10       DECIMAL(18,2) PATH '$.UNIT_COST_10',
               ITEM_STAT_CD       VARCHAR(20)   PATH '$.ITEM_STAT_CD',
               ORIGIN             VARCHAR(100)  PATH '$.ORIGIN',
               UNIT_COST_0_YN     CHAR(1)       PATH '$.UNIT_COST_0_YN',
               DEL_YN             CHAR(1)       PATH '$.DEL_YN',
               REMARK             VARCHAR(1000) PATH '$.REMARK',
               RowStatus          VARCHAR(3)    PATH '$.RowStatus')) j;

    START TRANSACTION;

    UPDATE TB_ITEM i
      JOIN TMP_ITEM t ON t.ITEM_CD = i.ITEM_CD AND t.RowStatus = 'UPD'
       SET i.ITEM_NM = t.ITEM_NM, i.ITEM_TYPE_CD = t.ITEM_TYPE_CD, i.BARCODE = t.BARCODE,
           i.ITEM_UNIT_CD = t.ITEM_UNIT_CD, i.VAT_TYPE_CD = t.VAT_TYPE_CD,
           i.FENNEDOR_UNIT_COST = IFNULL(t.FENNEDOR_UNIT_COST, 0), i.ADD_UNIT_COST = IFNULL(t.ADD_UNIT_COST, 0),
           i.UNIT_COST_1 = t.UNIT_COST_1, i.UNIT_COST_2 = t.UNIT_COST_2, i.UNIT_COST_3 = t.UNIT_COST_3,
           i.UNIT_COST_4 = t.UNIT_COST_4, i.UNIT_COST_5 = t.UNIT_COST_5, i.UNIT_COST_6 = t.UNIT_COST_6,
           i.UNIT_COST_7 = t.UNIT_COST_7, i.UNIT_COST_8 = t.UNIT_COST_8, i.UNIT_COST_9 = t.UNIT_COST_9,
           i.UNIT_COST_10 = t.UNIT_COST_10, i.ITEM_STAT_CD = IFNULL(t.ITEM_STAT_CD, '01'), i.ORIGIN = t.ORIGIN,
           i.UNIT_COST_0_YN = IFNULL(t.UNIT_COST_0_YN, 'N'), i.DEL_YN = IFNULL(t.DEL_YN, 'N'), i.REMARK = t.REMARK,
           i.UPD_ID = REG_ID, i.UPD_DATE = NOW()
     WHERE i.COMP_CD = COMP_CD;

    INSERT INTO TB_ITEM (COMP_CD, ITEM_CD, ITEM_NM, ITEM_TYPE_CD, BARCODE, ITEM_UNIT_CD,
                         VAT_TYPE_CD, FENNEDOR_UNIT_COST, ADD_UNIT_COST,
                         UNIT_COST_1, UNIT_COST_2, UNIT_COST_3, UNIT_COST_4, UNIT_COST_5,
                         UNIT_COST_6, UNIT_COST_7, UNIT_COST_8, UNIT_COST_9, UNIT_COST_10,
                         ITEM_STAT_CD, ORIGIN, UNIT_COST_0_YN, DEL_YN, REMARK, REG_ID, REG_DATE)
    SELECT COMP_CD, LPAD(n.NEW_CD, GREATEST(5, LENGTH(n.NEW_CD)), '0'),
           n.ITEM_NM, n.ITEM_TYPE_CD, n.BARCODE, n.ITEM_UNIT_CD, n.VAT_TYPE_CD,
           IFNULL(n.FENNEDOR_UNIT_COST, 0), IFNULL(n.ADD_UNIT_COST, 0),
           n.UNIT_COST_1, n.UNIT_COST_2, n.UNIT_COST_3, n.UNIT_COST_4, n.UNIT_COST_5,
           n.UNIT_COST_6, n.UNIT_COST_7, n.UNIT_COST_8, n.UNIT_COST_9, n.UNIT_COST_10,
           IFNULL(n.ITEM_STAT_CD, '01'), n.ORIGIN, IFNULL(n.UNIT_COST_0_YN, 'N'), IFNULL(n.DEL_YN, 'N'),
           n.REMARK, REG_ID, NOW()
      FROM (SELECT m.MAX_CD + ROW_NUMBER() OVER (ORDER BY t.RN) AS NEW_CD, t.*
              FROM TMP_ITEM t
             CROSS JOIN (SELECT IFNULL(MAX(CAST(i.ITEM_CD AS UNSIGNED)), 0) AS MAX_CD
                           FROM TB_ITEM i
                          WHERE i.COMP_CD = COMP_CD) m
             WHERE t.RowStatus = 'INS') n;

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_ITEM;
END //

-- ---------------------------------------------------------------------------
-- ItemManager_Delete: deletes the item and its specifications.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ItemManager_Delete(
    IN COMP_CD VARCHAR(10),
    IN ITEM_CD VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    DELETE s FROM TB_ITEM_SPEC s WHERE s.COMP_CD = COMP_CD AND s.ITEM_CD = ITEM_CD;
    DELETE i FROM TB_ITEM i WHERE i.COMP_CD = COMP_CD AND i.ITEM_CD = ITEM_CD;
END //

-- ---------------------------------------------------------------------------
-- ItemSpecForm_Save: ADATA rows (R_NO, SPEC_CD, SPEC_NM, PRNNO, DEL_YN, REMARK, RowStatus) of
-- the item ITEM_CD: 'INS' adds the row under the item's next SPEC_CD, 'UPD' updates and 'DEL'
-- deletes the row with that SPEC_CD. All or nothing.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ItemSpecForm_Save(
    IN COMP_CD VARCHAR(10),
    IN ITEM_CD VARCHAR(10),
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

    DROP TEMPORARY TABLE IF EXISTS TMP_ITEM_SPEC;
    CREATE TEMPORARY TABLE TMP_ITEM_SPEC AS
    SELECT j.RN, j.SPEC_CD, j.SPEC_NM, IFNULL(j.PRNNO, 0) AS PRNNO,
           IFNULL(j.DEL_YN, 'N') AS DEL_YN, j.REMARK, j.RowStatus
      FROM JSON_TABLE(ADATA, '$[*]' COLUMNS (
               RN        FOR ORDINALITY,
               SPEC_CD   VARCHAR(10)  PATH '$.SPEC_CD',
               SPEC_NM   VARCHAR(100) PATH '$.SPEC_NM',
               PRNNO     INT          PATH '$.PRNNO',
               DEL_YN    CHAR(1)      PATH '$.DEL_YN',
               REMARK    VARCHAR(500) PATH '$.REMARK',
               RowStatus VARCHAR(3)   PATH '$.RowStatus')) j;

    START TRANSACTION;

    DELETE s
      FROM TB_ITEM_SPEC s
      JOIN TMP_ITEM_SPEC t ON t.SPEC_CD = s.SPEC_CD AND t.RowStatus = 'DEL'
     WHERE s.COMP_CD = COMP_CD
       AND s.ITEM_CD = ITEM_CD;

    UPDATE TB_ITEM_SPEC s
      JOIN TMP_ITEM_SPEC t ON t.SPEC_CD = s.SPEC_CD AND t.RowStatus = 'UPD'
       SET s.SPEC_NM = t.SPEC_NM, s.PRNNO = t.PRNNO, s.DEL_YN = t.DEL_YN,
           s.REMARK = t.REMARK, s.UPD_ID = REG_ID, s.UPD_DATE = NOW()
     WHERE s.COMP_CD = COMP_CD
       AND s.ITEM_CD = ITEM_CD;

    INSERT INTO TB_ITEM_SPEC (COMP_CD, ITEM_CD, SPEC_CD, SPEC_NM, PRNNO, DEL_YN, REMARK,
                              REG_ID, REG_DATE)
    SELECT COMP_CD, ITEM_CD, LPAD(n.NEW_CD, GREATEST(3, LENGTH(n.NEW_CD)), '0'),
           n.SPEC_NM, n.PRNNO, n.DEL_YN, n.REMARK, REG_ID, NOW()
      FROM (SELECT m.MAX_CD + ROW_NUMBER() OVER (ORDER BY t.RN) AS NEW_CD, t.*
              FROM TMP_ITEM_SPEC t
             CROSS JOIN (SELECT IFNULL(MAX(CAST(s.SPEC_CD AS UNSIGNED)), 0) AS MAX_CD
                           FROM TB_ITEM_SPEC s
                          WHERE s.COMP_CD = COMP_CD AND s.ITEM_CD = ITEM_CD) m
             WHERE t.RowStatus = 'INS') n;

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_ITEM_SPEC;
END //

DELIMITER ;
