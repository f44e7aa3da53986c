-- 체인점 관리 (ChainManager), the chain dialog (ChainForm) and the customer search dialog
-- (CustSearchForm): chain head offices (체인본점) and the customers (TB_CUST, 50_cust.sql)
-- registered to them as their chain stores.
-- Loaded by db/setup.sh in file-name order.
-- Re-runnable: the tables are dropped and created again.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------
-- Chains. CH_CD is the chain's own code within the company ('001', '002', ...).
-- DEL_YN 'Y' = 사용안함 (not in use).
-- ---------------------------------------------------------------------------
DROP TABLE IF EXISTS TB_CHAIN_CUST;
DROP TABLE IF EXISTS TB_CHAIN;
CREATE TABLE TB_CHAIN (
    COMP_CD     VARCHAR(10)   NOT NULL,
    CH_CD       VARCHAR(10)   NOT NULL,
    CH_NM       VARCHAR(100)  NOT NULL,
    OWNER_NM    VARCHAR(50)   NULL,
    HP_NO       VARCHAR(20)   NULL,
    LOGIN_ID    VARCHAR(50)   NULL,
    LOGIN_PWD   VARCHAR(100)  NULL,
    DEL_YN      CHAR(1)       NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(1000) NULL,
    REG_ID      VARCHAR(20)   NULL,
    REG_DATE    DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID      VARCHAR(20)   NULL,
    UPD_DATE    DATETIME      NULL,
    PRIMARY KEY (COMP_CD, CH_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------------------
-- Registrations: customer CUST_CD is a chain store of chain CH_CD.
-- ---------------------------------------------------------------------------
CREATE TABLE TB_CHAIN_CUST (
    COMP_CD     VARCHAR(10)  NOT NULL,
    CH_CD       VARCHAR(10)  NOT NULL,
    CUST_CD     VARCHAR(10)  NOT NULL,
    REG_ID      VARCHAR(20)  NULL,
    REG_DATE    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (COMP_CD, CH_CD, CUST_CD),
    KEY IX_TB_CHAIN_CUST_CUST (COMP_CD, CUST_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER //

-- ---------------------------------------------------------------------------
-- Chain_CustList (internal): customers by name with their address (ADDR1 and ADDR2): those
-- registered to chain CH_CD, or all of them when CH_CD is NULL; SEARCH (empty = all) narrows by
-- customer name.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE Chain_CustList(
    IN COMP_CD VARCHAR(10),
    IN CH_CD   VARCHAR(10),
    IN SEARCH  VARCHAR(100)
)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY c.CUST_NM, c.CUST_CD) AS R_NO,
           c.CUST_CD, c.CUST_NM, c.OWNER_NM, c.BIZ_NO,
           TRIM(CONCAT_WS(' ', c.ADDR1, c.ADDR2)) AS ADDR
      FROM TB_CUST c
     WHERE c.COMP_CD = COMP_CD
       AND (CH_CD IS NULL
            OR EXISTS (SELECT 1 FROM TB_CHAIN_CUST r
                        WHERE r.COMP_CD = c.COMP_CD AND r.CH_CD = CH_CD AND r.CUST_CD = c.CUST_CD))
       AND (IFNULL(SEARCH, '') = '' OR c.CUST_NM LIKE CONCAT('%', SEARCH, '%'))
     ORDER BY c.CUST_NM, c.CUST_CD;
END //

-- ---------------------------------------------------------------------------
-- ChainManager_Get: the company's chains in code order; SEARCH (empty = all) narrows by chain
-- name.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ChainManager_Get(
    IN COMP_CD VARCHAR(10),
    IN SEARCH  VARCHAR(100),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY h.CH_CD) AS R_NO,
           h.CH_CD, h.CH_NM, h.OWNER_NM, h.HP_NO, h.LOGIN_ID, h.LOGIN_PWD, h.DEL_YN, h.REMARK
      FROM TB_CHAIN h
     WHERE h.COMP_CD = COMP_CD
       AND (IFNULL(SEARCH, '') = '' OR h.CH_NM LIKE CONCAT('%', SEARCH, '%'))
     ORDER BY h.CH_CD;
END //

-- ---------------------------------------------------------------------------
-- ChainManager_GetDetail: the customers registered to the chain.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ChainManager_GetDetail(
    IN COMP_CD VARCHAR(10),
    IN CH_CD   VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    CALL Chain_CustList(COMP_CD, IFNULL(CH_CD, ''), '');
END //

-- ---------------------------------------------------------------------------
-- ChainManager_Save: ADATA rows of CUST_CD. REG_YN 'Y' registers them to the chain (those
-- already registered are left as they are); 'N' removes their registration.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ChainManager_Save(
    IN COMP_CD VARCHAR(10),
    IN CH_CD   VARCHAR(10),
    IN REG_YN  VARCHAR(1),
    IN REG_ID  VARCHAR(20),
    IN LOCALE  VARCHAR(10),
    IN ADATA   LONGTEXT
)
BEGIN
    IF REG_YN = 'Y' THEN
        INSERT IGNORE INTO TB_CHAIN_CUST (COMP_CD, CH_CD, CUST_CD, REG_ID, REG_DATE)
        SELECT COMP_CD, CH_CD, j.CUST_CD, REG_ID, NOW()
          FROM JSON_TABLE(ADATA, '$[*]' COLUMNS (CUST_CD VARCHAR(10) PATH '$.CUST_CD')) j;
    ELSE
        DELETE r
          FROM TB_CHAIN_CUST r
          JOIN JSON_TABLE(ADATA, '$[*]' COLUMNS (CUST_CD VARCHAR(10) PATH '$.CUST_CD')) j
            ON j.CUST_CD = r.CUST_CD
         WHERE r.COMP_CD = COMP_CD
           AND r.CH_CD = CH_CD;
    END IF;
END //

-- ---------------------------------------------------------------------------
-- ChainManager_Delete: deletes the chain and all its registrations; the customers stay.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ChainManager_Delete(
    IN COMP_CD VARCHAR(10),
    IN CH_CD   VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;

    DELETE r FROM TB_CHAIN_CUST r WHERE r.COMP_CD = COMP_CD AND r.CH_CD = CH_CD;
    DELETE h FROM TB_CHAIN h WHERE h.COMP_CD = COMP_CD AND h.CH_CD = CH_CD;

    COMMIT;
END //

-- ---------------------------------------------------------------------------
-- ChainForm_Save: CH_CD '' (or NULL) adds the chain under the company's next CH_CD; otherwise
-- updates the chain CH_CD.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE ChainForm_Save(
    IN COMP_CD   VARCHAR(10),
    IN CH_CD     VARCHAR(10),
    IN CH_NM     VARCHAR(100),
    IN OWNER_NM  VARCHAR(50),
    IN HP_NO     VARCHAR(20),
    IN LOGIN_ID  VARCHAR(50),
    IN LOGIN_PWD VARCHAR(100),
    IN DEL_YN    VARCHAR(1),
    IN REMARK    VARCHAR(1000),
    IN REG_ID    VARCHAR(20),
    IN LOCALE    VARCHAR(10)
)
BEGIN
    IF IFNULL(CH_CD, '') = '' THEN
        INSERT INTO TB_CHAIN (COMP_CD, CH_CD, CH_NM, OWNER_NM, HP_NO, LOGIN_ID, LOGIN_PWD, DEL_YN,
                              REMARK, REG_ID, REG_DATE)
        SELECT COMP_CD, LPAD(m.MAX_NO + 1, GREATEST(3, LENGTH(m.MAX_NO + 1)), '0'),
               CH_NM, OWNER_NM, HP_NO, LOGIN_ID, LOGIN_PWD, IFNULL(NULLIF(DEL_YN, ''), 'N'),
               REMARK, REG_ID, NOW()
          FROM (SELECT IFNULL(MAX(CAST(h.CH_CD AS UNSIGNED)), 0) AS MAX_NO
                  FROM TB_CHAIN h
                 WHERE h.COMP_CD = COMP_CD) m;
    ELSE
        UPDATE TB_CHAIN h
           SET h.CH_NM = CH_NM, h.OWNER_NM = OWNER_NM, h.HP_NO = HP_NO, h.LOGIN_ID = LOGIN_ID,
               h.LOGIN_PWD = LOGIN_PWD, h.DEL_YN = IFNULL(NULLIF(DEL_YN, ''), 'N'),
               h.REMARK = REMARK, h.UPD_ID = REG_ID, h.UPD_DATE = NOW()
         WHERE h.COMP_CD = COMP_CD
           AND h.CH_CD = CH_CD;
    END IF;
END //

-- ---------------------------------------------------------------------------
-- CustSearchForm_Get: the company's customers by name; SEARCH (empty = all) narrows by name.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustSearchForm_Get(
    IN COMP_CD VARCHAR(10),
    IN SEARCH  VARCHAR(100),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    CALL Chain_CustList(COMP_CD, NULL, SEARCH);
END //

DELIMITER ;
