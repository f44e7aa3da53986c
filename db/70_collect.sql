-- 수금 일정 관리 (CollectMoneyPlanManager): each customer's collection plan, kept in the ARC_*
-- columns of TB_CUST (50_cust.sql).
-- Re-runnable: procedures only.

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------
-- CollectMoneyPlanManager_Get: the company's customers by name with their plan, their
-- receivable (ARC_MONEY), their 담당사원's name (EMP_NM) and their last collection date as
-- 'yyyy-MM-dd' text (LAST_CORRECT_DATE) and its month 'MM' (LAST_CORRECT_MONTH); both NULL
-- when nothing was ever collected. SEARCH (empty = all) narrows by customer name.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CollectMoneyPlanManager_Get(
    IN COMP_CD VARCHAR(10),
    IN SEARCH  VARCHAR(100),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY c.CUST_NM, c.CUST_CD) AS R_NO,
           c.CUST_CD, c.CUST_NM, c.OWNER_NM, c.TEL_NO, c.HP_NO, u.USR_NM AS EMP_NM,
           c.ARC_CD, c.ARC_DAY_1, c.ARC_DAY_2, c.ARC_WEEK_CD, c.ARC_PLAN_DATE, c.ARC_REMARK,
           c.ARC_MONEY,
           DATE_FORMAT(c.LAST_CORRECT_DATE, '%Y-%m-%d') AS LAST_CORRECT_DATE,
           DATE_FORMAT(c.LAST_CORRECT_DATE, '%m') AS LAST_CORRECT_MONTH
      FROM TB_CUST c
      LEFT JOIN TB_USER u ON u.COMP_CD = c.COMP_CD AND u.USR_ID = c.EMP_ID
     WHERE c.COMP_CD = COMP_CD
       AND (IFNULL(SEARCH, '') = '' OR c.CUST_NM LIKE CONCAT('%', SEARCH, '%'))
     ORDER BY c.CUST_NM, c.CUST_CD;
END //

-- ---------------------------------------------------------------------------
-- CollectMoneyPlanManager_Save: ADATA is every row of the screen (CUST_CD, ARC_CD, ARC_DAY_1,
-- ARC_DAY_2, ARC_WEEK_CD, ARC_PLAN_DATE, ARC_REMARK, RowStatus); each row's plan is stored on
-- its customer.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CollectMoneyPlanManager_Save(
    IN COMP_CD VARCHAR(10),
    IN REG_ID  VARCHAR(20),
    IN LOCALE  VARCHAR(10),
    IN ADATA   LONGTEXT
)
BEGIN
    UPDATE TB_CUST c
      JOIN JSON_TABLE(ADATA, '$[*]' COLUMNS (
               CUST_CD       VARCHAR(10)  PATH '$.CUST_CD',
               ARC_CD        VARCHAR(10)  PATH '$.ARC_CD',
               ARC_DAY_1     INT          PATH '$.ARC_DAY_1',
               ARC_DAY_2     INT          PATH '$.ARC_DAY_2',
               ARC_WEEK_CD   VARCHAR(10)  PATH '$.ARC_WEEK_CD',
               ARC_PLAN_DATE DATE         PATH '$.ARC_PLAN_DATE',
               ARC_REMARK    VARCHAR(500) PATH '$.ARC_REMARK')) t
        ON t.CUST_CD = c.CUST_CD
       SET c.ARC_CD = t.ARC_CD, c.ARC_DAY_1 = IFNULL(t.ARC_DAY_1, 0),
           c.ARC_DAY_2 = IFNULL(t.ARC_DAY_2, 0), c.ARC_WEEK_CD = NULLIF(t.ARC_WEEK_CD, ''),
           c.ARC_PLAN_DATE = t.ARC_PLAN_DATE, c.ARC_REMARK = t.ARC_REMARK,
           c.UPD_ID = REG_ID, c.UPD_DATE = NOW()
     WHERE c.COMP_CD = COMP_CD;
END //

DELIMITER ;
