-- 거래처 관리 (CustManager): the company's customers, the log of changes to them
-- (CustInfoChangeLogForm) and the postal codes (PostNoForm).
-- Re-runnable: the tables are dropped and created again.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------
-- Customers. CUST_CD is the customer's own code within the company ('00001', '00002', ...).
-- Code columns hold common codes: BIZ_TYPE_CD C15, SEND_TYPE_CD C01, VAT_TYPE_CD C03,
-- APPLY_UNIT_COST_CD C02 (등급), BANK_CD C11, CUST_TYPE_CD C04, ARC_CD C22, ARC_WEEK_CD C23;
-- EMP_ID is a TB_USER user (담당사원). HP_NO_3 is the screen's 담당 메모.
-- ARC_MONEY (미수금), LAST_BIZ_DATE (최종거래일) and LAST_CORRECT_DATE (직전 수금일) are kept
-- here by the modules that post sales and collections; this screen shows them and never saves
-- them.
-- ARC_* is the collection plan (수금 일정, 70_collect.sql): ARC_DAY_1/2 days of the month
-- (0 = none), ARC_WEEK_CD the weekday, ARC_PLAN_DATE the fixed date.
-- ---------------------------------------------------------------------------
DROP TABLE IF EXISTS TB_CUST_CHG_LOG;
DROP TABLE IF EXISTS TB_CUST;
CREATE TABLE TB_CUST (
    COMP_CD              VARCHAR(10)    NOT NULL,
    CUST_CD              VARCHAR(10)    NOT NULL,
    CUST_NM              VARCHAR(100)   NOT NULL,
    TYPE_CODE            VARCHAR(20)    NULL,
    OWNER_NM             VARCHAR(50)    NULL,
    BIZ_NO               VARCHAR(20)    NULL,
    JONG_NO              VARCHAR(10)    NULL,
    BIZ_TYPE             VARCHAR(100)   NULL,
    BIZ_ITEMS            VARCHAR(100)   NULL,
    BIZ_TYPE_CD          VARCHAR(20)    NULL,
    POST_NO              VARCHAR(10)    NULL,
    ADDR1                VARCHAR(200)   NULL,
    ADDR2                VARCHAR(200)   NULL,
    LOGIN_ID             VARCHAR(50)    NULL,
    LOGIN_PWD            VARCHAR(100)   NULL,
    SEND_TYPE_CD         VARCHAR(20)    NULL,
    TEL_NO               VARCHAR(20)    NULL,
    FAX_NO               VARCHAR(20)    NULL,
    HP_NO                VARCHAR(20)    NULL,
    HP_NO_2              VARCHAR(20)    NULL,
    HP_NO_3              VARCHAR(20)    NULL,
    BIRTH_DATE           DATE           NULL,
    OPEN_DATE            DATE           NULL,
    SALER_NM             VARCHAR(50)    NULL,
    CLOSE_YN             CHAR(1)        NOT NULL DEFAULT 'N',
    CLOSE_DATE           DATE           NULL,
    EMP_ID               VARCHAR(20)    NULL,
    VAT_TYPE_CD          VARCHAR(20)    NULL,
    P_BOX_QTY            INT            NULL,
    APPLY_UNIT_COST_CD   VARCHAR(20)    NOT NULL DEFAULT '00',
    SALE_RATE            DECIMAL(5,2)   NULL,
    EMAIL                VARCHAR(100)   NULL,
    TAX_EMAIL            VARCHAR(100)   NULL,
    NO_IN_MONEY_PRINT_YN CHAR(1)        NOT NULL DEFAULT 'N',
    UNIT_COST_PRINT_YN   CHAR(1)        NOT NULL DEFAULT 'N',
    NO_AUTO_TAX_YN       CHAR(1)        NOT NULL DEFAULT 'N',
    TAX_SMS_YN           CHAR(1)        NOT NULL DEFAULT 'N',
    TAX_MANAGER_NM       VARCHAR(50)    NULL,
    TAX_HP_NO            VARCHAR(20)    NULL,
    BANK_CD              VARCHAR(20)    NULL,
    BANK_ACC_NO          VARCHAR(50)    NULL,
    BANK_OWNER_NM        VARCHAR(50)    NULL,
    CREDIT_LIMIT         DECIMAL(18,0)  NULL,
    DEPOSIT_MONEY        DECIMAL(18,0)  NULL,
    CAR_NO               VARCHAR(20)    NULL,
    CUST_TYPE_CD         VARCHAR(20)    NULL,
    START_ARC_MONEY      DECIMAL(18,0)  NOT NULL DEFAULT 0,
    ARC_MONEY            DECIMAL(18,0)  NOT NULL DEFAULT 0,
    LAST_BIZ_DATE        DATE           NULL,
    LAST_CORRECT_DATE    DATE           NULL,
    ARC_CD               VARCHAR(10)    NULL,
    ARC_DAY_1            INT            NOT NULL DEFAULT 0,
    ARC_DAY_2            INT            NOT NULL DEFAULT 0,
    ARC_WEEK_CD          VARCHAR(10)    NULL,
    ARC_PLAN_DATE        DATE           NULL,
    ARC_REMARK           VARCHAR(500)   NULL,
    BIZ_DOC_PATH         VARCHAR(500)   NULL,
    REMARK               VARCHAR(1000)  NULL,
    REG_ID               VARCHAR(20)    NULL,
    REG_DATE             DATETIME       NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UPD_ID               VARCHAR(20)    NULL,
    UPD_DATE             DATETIME       NULL,
    PRIMARY KEY (COMP_CD, CUST_CD),
    KEY IX_TB_CUST_NM (COMP_CD, CUST_NM)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------------------
-- Changes to saved customers: one row per changed field, with its screen label and the values
-- before and after as the screen shows them (codes by their names, 담당사원 by user name).
-- ---------------------------------------------------------------------------
CREATE TABLE TB_CUST_CHG_LOG (
    LOG_NO      BIGINT       NOT NULL AUTO_INCREMENT,
    COMP_CD     VARCHAR(10)  NOT NULL,
    CUST_CD     VARCHAR(10)  NOT NULL,
    CHG_DATE    DATETIME     NOT NULL,
    FIELD_NM    VARCHAR(50)  NOT NULL,
    BEFORE_VAL  TEXT         NULL,
    AFTER_VAL   TEXT         NULL,
    REG_ID      VARCHAR(20)  NULL,
    PRIMARY KEY (LOG_NO),
    KEY IX_TB_CUST_CHG_LOG (COMP_CD, CUST_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------------------
-- Postal codes for PostNoForm, shipped empty (loaded from the postal service's data).
-- ---------------------------------------------------------------------------
DROP TABLE IF EXISTS TB_POST_NO;
CREATE TABLE TB_POST_NO (
    POST_NO     VARCHAR(10)  NOT NULL,
    ADDR1       VARCHAR(200) NOT NULL,
    PRIMARY KEY (POST_NO, ADDR1),
    KEY IX_TB_POST_NO_ADDR1 (ADDR1)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER //

-- ---------------------------------------------------------------------------
-- Cust_CodeNm (internal): the name of common code NO_CD of group GRP_CD; the code itself when
-- the group has no such code.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION Cust_CodeNm(GRP_CD VARCHAR(10), NO_CD VARCHAR(20))
RETURNS VARCHAR(100)
READS SQL DATA
BEGIN
    RETURN (SELECT IFNULL(MAX(c.NO_CD_NM), NO_CD)
              FROM TB_COMMON_CODE c
             WHERE c.CODE_TYPE = 'C' AND c.GRP_CD = GRP_CD AND c.NO_CD = NO_CD);
END //

-- ---------------------------------------------------------------------------
-- Cust_LogJson (internal): the customer's saved fields as a JSON array of [label, value]
-- pairs, in the screen's order, values as shown (codes by name, 담당사원 by user name).
-- ---------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION Cust_LogJson(COMP_CD VARCHAR(10), CUST_CD VARCHAR(10))
RETURNS LONGTEXT
READS SQL DATA
BEGIN
    RETURN (SELECT JSON_ARRAY(
                JSON_ARRAY('거래처명', c.CUST_NM), JSON_ARRAY('분류코드', c.TYPE_CODE),
                JSON_ARRAY('대표', c.OWNER_NM), JSON_ARRAY('사업자번호', c.BIZ_NO),
                JSON_ARRAY('종사업장', c.JONG_NO), JSON_ARRAY('업태', c.BIZ_TYPE),
                JSON_ARRAY('종목', c.BIZ_ITEMS),
                JSON_ARRAY('거래처 구분', Cust_CodeNm('C15', c.BIZ_TYPE_CD)),
                JSON_ARRAY('우편번호', c.POST_NO), JSON_ARRAY('주소', c.ADDR1),
                JSON_ARRAY('상세주소', c.ADDR2), JSON_ARRAY('아이디', c.LOGIN_ID),
                JSON_ARRAY('비밀번호', c.LOGIN_PWD),
                JSON_ARRAY('발송구분', Cust_CodeNm('C01', c.SEND_TYPE_CD)),
                JSON_ARRAY('전화번호', c.TEL_NO), JSON_ARRAY('팩스번호', c.FAX_NO),
                JSON_ARRAY('핸드폰', c.HP_NO), JSON_ARRAY('핸드폰#2', c.HP_NO_2),
                JSON_ARRAY('담당 메모', c.HP_NO_3), JSON_ARRAY('생년월일', c.BIRTH_DATE),
                JSON_ARRAY('개업일', c.OPEN_DATE), JSON_ARRAY('영업사원', c.SALER_NM),
                JSON_ARRAY('폐업', c.CLOSE_YN), JSON_ARRAY('폐업일', c.CLOSE_DATE),
                JSON_ARRAY('담당사원', IFNULL((SELECT u.USR_NM FROM TB_USER u
                                               WHERE u.COMP_CD = c.COMP_CD AND u.USR_ID = c.EMP_ID),
                                              c.EMP_ID)),
                JSON_ARRAY('부가세', Cust_CodeNm('C03', c.VAT_TYPE_CD)),
                JSON_ARRAY('P-BOX 재고', c.P_BOX_QTY),
                JSON_ARRAY('등급', Cust_CodeNm('C02', c.APPLY_UNIT_COST_CD)),
                JSON_ARRAY('할인율(%)', c.SALE_RATE), JSON_ARRAY('이메일', c.EMAIL),
                JSON_ARRAY('계산서메일', c.TAX_EMAIL),
                JSON_ARRAY('거래명세표 미수금 인쇄', c.NO_IN_MONEY_PRINT_YN),
                JSON_ARRAY('거래명세표 단가란 인쇄', c.UNIT_COST_PRINT_YN),
                JSON_ARRAY('계산서 자동발행시 제외', c.NO_AUTO_TAX_YN),
                JSON_ARRAY('전자계산서 전송후 문자전송', c.TAX_SMS_YN),
                JSON_ARRAY('계산서 담당자', c.TAX_MANAGER_NM),
                JSON_ARRAY('계산서 핸드폰', c.TAX_HP_NO),
                JSON_ARRAY('은행', Cust_CodeNm('C11', c.BANK_CD)),
                JSON_ARRAY('계좌번호', c.BANK_ACC_NO), JSON_ARRAY('예금주', c.BANK_OWNER_NM),
                JSON_ARRAY('여신한도', c.CREDIT_LIMIT), JSON_ARRAY('적립금', c.DEPOSIT_MONEY),
                JSON_ARRAY('차량번호', c.CAR_NO),
                JSON_ARRAY('거래처 유형', Cust_CodeNm('C04', c.CUST_TYPE_CD)),
                JSON_ARRAY('시작 미수금', c.START_ARC_MONEY), JSON_ARRAY('비고', c.REMARK))
              FROM TB_CUST c
             WHERE c.COMP_CD = COMP_CD AND c.CUST_CD = CUST_CD);
END //

-- ---------------------------------------------------------------------------
-- Cust_LogBegin / Cust_LogEnd (internal): Begin keeps the fields of the saved customers whose
-- CUST_CD is in ADATA (TMP_CUST_OLD); End, after they are changed, writes one TB_CUST_CHG_LOG
-- row per field whose shown value changed (NULL and '' count as the same). The fields go in
-- last to first, so that LOG_NO descending lists the newest save first in the screen's order.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE Cust_LogBegin(
    IN COMP_CD VARCHAR(10),
    IN ADATA   LONGTEXT
)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS TMP_CUST_OLD;
    CREATE TEMPORARY TABLE TMP_CUST_OLD (
        CUST_CD VARCHAR(10) NOT NULL PRIMARY KEY,
        OLD_J   LONGTEXT    NULL,
        NEW_J   LONGTEXT    NULL
    );

    INSERT INTO TMP_CUST_OLD (CUST_CD, OLD_J)
    SELECT c.CUST_CD, Cust_LogJson(COMP_CD, c.CUST_CD)
      FROM TB_CUST c
      JOIN JSON_TABLE(ADATA, '$[*]' COLUMNS (CUST_CD VARCHAR(10) PATH '$.CUST_CD')) j
        ON j.CUST_CD = c.CUST_CD
     WHERE c.COMP_CD = COMP_CD;
END //

CREATE OR REPLACE PROCEDURE Cust_LogEnd(
    IN COMP_CD VARCHAR(10),
    IN REG_ID  VARCHAR(20)
)
BEGIN
    UPDATE TMP_CUST_OLD o SET o.NEW_J = Cust_LogJson(COMP_CD, o.CUST_CD);

    INSERT INTO TB_CUST_CHG_LOG (COMP_CD, CUST_CD, CHG_DATE, FIELD_NM, BEFORE_VAL, AFTER_VAL, REG_ID)
    SELECT COMP_CD, o.CUST_CD, NOW(), b.FIELD_NM, b.VAL, a.VAL, REG_ID
      FROM TMP_CUST_OLD o
      CROSS JOIN JSON_TABLE(o.OLD_J, '$[*]' COLUMNS (
               SEQ      FOR ORDINALITY,
               FIELD_NM VARCHAR(50) PATH '$[0]',
               VAL      TEXT        PATH '$[1]')) b
      JOIN JSON_TABLE(o.NEW_J, '$[*]' COLUMNS (
               SEQ      FOR ORDINALITY,
               VAL      TEXT        PATH '$[1]')) a ON a.SEQ = b.SEQ
     WHERE IFNULL(b.VAL, '') <> BINARY IFNULL(a.VAL, '')
     ORDER BY o.CUST_CD, b.SEQ DESC;

    DROP TEMPORARY TABLE IF EXISTS TMP_CUST_OLD;
END //

-- ---------------------------------------------------------------------------
-- Cust_Search (internal): TMP_CUST_FOUND holds the CUST_CD of the company's customers that
-- SEARCH matches (empty = all). SEARCH_TYPE_CD (C05) picks the field: 01 거래처명, 02 대표자,
-- 03 사업자번호, 04 전화번호 (전화, 핸드폰, 핸드폰#2), 05 분류코드; 00 or empty any of them.
-- Business and phone numbers match with or without their dashes.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE Cust_Search(
    IN COMP_CD        VARCHAR(10),
    IN SEARCH_TYPE_CD VARCHAR(10),
    IN SEARCH         VARCHAR(100)
)
BEGIN
    DECLARE v_type VARCHAR(10)  DEFAULT IFNULL(NULLIF(SEARCH_TYPE_CD, ''), '00');
    DECLARE v_text VARCHAR(100) DEFAULT TRIM(IFNULL(SEARCH, ''));
    DECLARE v_like VARCHAR(110) DEFAULT CONCAT('%', v_text, '%');
    DECLARE v_num  VARCHAR(110) DEFAULT CONCAT('%', REPLACE(v_text, '-', ''), '%');

    DROP TEMPORARY TABLE IF EXISTS TMP_CUST_FOUND;
    CREATE TEMPORARY TABLE TMP_CUST_FOUND AS
    SELECT c.CUST_CD
      FROM TB_CUST c
     WHERE c.COMP_CD = COMP_CD
       AND (v_text = ''
            OR (v_type IN ('00', '01') AND c.CUST_NM LIKE v_like)
            OR (v_type IN ('00', '02') AND c.OWNER_NM LIKE v_like)
            OR (v_type IN ('00', '03') AND REPLACE(c.BIZ_NO, '-', '') LIKE v_num)
            OR (v_type IN ('00', '04') AND (REPLACE(c.TEL_NO, '-', '') LIKE v_num
                                            OR REPLACE(c.HP_NO, '-', '') LIKE v_num
                                            OR REPLACE(c.HP_NO_2, '-', '') LIKE v_num))
            OR (v_type IN ('00', '05') AND c.TYPE_CODE LIKE v_like));
END //

-- ---------------------------------------------------------------------------
-- CustManager_Init: the company's users for the 담당사원 lookup.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_Init(
    IN COMP_CD VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT u.USR_ID, u.USR_NM, u.DEPT_NM
      FROM TB_USER u
     WHERE u.COMP_CD = COMP_CD
       AND u.DEL_YN <> 'Y'
     ORDER BY u.PRNNO, u.USR_ID;
END //

-- ---------------------------------------------------------------------------
-- CustManager_Get: the customers Cust_Search finds, in code order, with every field of the
-- screen. LAST_BIZ_DATE, LAST_CORRECT_DATE and REG_DATE are shown in plain text boxes and come
-- as 'yyyy-MM-dd' text. CHG_YN is 'Y' when the customer has change-log rows.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_Get(
    IN COMP_CD        VARCHAR(10),
    IN SEARCH_TYPE_CD VARCHAR(10),
    IN SEARCH         VARCHAR(100),
    IN LOCALE         VARCHAR(10)
)
BEGIN
    CALL Cust_Search(COMP_CD, SEARCH_TYPE_CD, SEARCH);

    SELECT ROW_NUMBER() OVER (ORDER BY c.CUST_CD) AS R_NO,
           c.CUST_CD, c.CUST_NM, c.TYPE_CODE, c.OWNER_NM, c.BIZ_NO, c.JONG_NO, c.BIZ_TYPE,
           c.BIZ_ITEMS, c.BIZ_TYPE_CD, c.POST_NO, c.ADDR1, c.ADDR2, c.LOGIN_ID, c.LOGIN_PWD,
           c.SEND_TYPE_CD, c.TEL_NO, c.FAX_NO, c.HP_NO, c.HP_NO_2, c.HP_NO_3,
           c.BIRTH_DATE, c.OPEN_DATE, c.SALER_NM, c.CLOSE_YN, c.CLOSE_DATE,
           DATE_FORMAT(c.LAST_BIZ_DATE, '%Y-%m-%d') AS LAST_BIZ_DATE,
           c.ARC_MONEY, c.START_ARC_MONEY, c.EMP_ID, c.VAT_TYPE_CD, c.P_BOX_QTY,
           c.APPLY_UNIT_COST_CD, c.SALE_RATE,
           DATE_FORMAT(c.LAST_CORRECT_DATE, '%Y-%m-%d') AS LAST_CORRECT_DATE,
           c.EMAIL, c.TAX_EMAIL, c.NO_IN_MONEY_PRINT_YN, c.UNIT_COST_PRINT_YN, c.NO_AUTO_TAX_YN,
           c.TAX_SMS_YN, c.TAX_MANAGER_NM, c.TAX_HP_NO, c.BANK_CD, c.BANK_ACC_NO,
           c.BANK_OWNER_NM, c.CREDIT_LIMIT, c.DEPOSIT_MONEY, c.CAR_NO, c.CUST_TYPE_CD,
           c.REMARK, DATE_FORMAT(c.REG_DATE, '%Y-%m-%d') AS REG_DATE,
           IF(EXISTS (SELECT 1 FROM TB_CUST_CHG_LOG l
                       WHERE l.COMP_CD = c.COMP_CD AND l.CUST_CD = c.CUST_CD), 'Y', 'N') AS CHG_YN,
           c.BIZ_DOC_PATH
      FROM TB_CUST c
      JOIN TMP_CUST_FOUND f ON f.CUST_CD = c.CUST_CD
     WHERE c.COMP_CD = COMP_CD
     ORDER BY c.CUST_CD;

    DROP TEMPORARY TABLE IF EXISTS TMP_CUST_FOUND;
END //

-- ---------------------------------------------------------------------------
-- CustManager_GetExcel: the same customers for the Excel export. The export grid makes its
-- columns from this result (PopulateColumns), so the column names are the headers; codes come
-- by name and dates as 'yyyy-MM-dd'. Fields the screen hides and the password are left out.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_GetExcel(
    IN COMP_CD        VARCHAR(10),
    IN SEARCH_TYPE_CD VARCHAR(10),
    IN SEARCH         VARCHAR(100),
    IN LOCALE         VARCHAR(10)
)
BEGIN
    CALL Cust_Search(COMP_CD, SEARCH_TYPE_CD, SEARCH);

    SELECT ROW_NUMBER() OVER (ORDER BY c.CUST_CD) AS `No.`,
           c.CUST_CD AS `코드`, c.CUST_NM AS `거래처명`, c.OWNER_NM AS `대표`,
           c.BIZ_NO AS `사업자번호`, c.JONG_NO AS `종사업장`, c.BIZ_TYPE AS `업태`,
           c.BIZ_ITEMS AS `종목`,
           Cust_CodeNm('C15', c.BIZ_TYPE_CD) AS `거래처 구분`,
           Cust_CodeNm('C04', c.CUST_TYPE_CD) AS `거래처 유형`,
           c.POST_NO AS `우편번호`, c.ADDR1 AS `주소`, c.ADDR2 AS `상세주소`,
           Cust_CodeNm('C01', c.SEND_TYPE_CD) AS `발송구분`,
           c.TEL_NO AS `전화번호`, c.FAX_NO AS `팩스번호`, c.HP_NO AS `핸드폰`,
           c.HP_NO_2 AS `핸드폰#2`, c.HP_NO_3 AS `담당 메모`,
           DATE_FORMAT(c.BIRTH_DATE, '%Y-%m-%d') AS `생년월일`,
           DATE_FORMAT(c.OPEN_DATE, '%Y-%m-%d') AS `개업일`,
           c.SALER_NM AS `영업사원`, u.USR_NM AS `담당사원`,
           Cust_CodeNm('C03', c.VAT_TYPE_CD) AS `부가세`,
           Cust_CodeNm('C02', c.APPLY_UNIT_COST_CD) AS `등급`,
           c.EMAIL AS `이메일`, c.TAX_EMAIL AS `계산서메일`,
           c.NO_AUTO_TAX_YN AS `계산서 자동발행시 제외`,
           c.TAX_MANAGER_NM AS `계산서 담당자`, c.TAX_HP_NO AS `계산서 핸드폰`,
           Cust_CodeNm('C11', c.BANK_CD) AS `은행`, c.BANK_ACC_NO AS `계좌번호`,
           c.BANK_OWNER_NM AS `예금주`, c.CREDIT_LIMIT AS `여신한도`,
           c.DEPOSIT_MONEY AS `적립금`, c.CAR_NO AS `차량번호`,
           c.START_ARC_MONEY AS `시작 미수금`, c.ARC_MONEY AS `미수금`,
           DATE_FORMAT(c.LAST_BIZ_DATE, '%Y-%m-%d') AS `최종거래일`,
           DATE_FORMAT(c.LAST_CORRECT_DATE, '%Y-%m-%d') AS `직전 수금일`,
           c.CLOSE_YN AS `폐업`, DATE_FORMAT(c.CLOSE_DATE, '%Y-%m-%d') AS `폐업일`,
           DATE_FORMAT(c.REG_DATE, '%Y-%m-%d') AS `등록일`, c.REMARK AS `비고`
      FROM TB_CUST c
      JOIN TMP_CUST_FOUND f ON f.CUST_CD = c.CUST_CD
      LEFT JOIN TB_USER u ON u.COMP_CD = c.COMP_CD AND u.USR_ID = c.EMP_ID
     WHERE c.COMP_CD = COMP_CD
     ORDER BY c.CUST_CD;

    DROP TEMPORARY TABLE IF EXISTS TMP_CUST_FOUND;
END //

-- ---------------------------------------------------------------------------
-- CustManager_Save: ADATA is a JSON array of the changed rows (R_NO, CUST_CD, CUST_NM, ...,
-- START_ARC_MONEY, REMARK, RowStatus). 'INS' adds the row under the company's next CUST_CD,
-- 'UPD' updates the row with that CUST_CD and logs each changed field in TB_CUST_CHG_LOG.
-- All or nothing.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_Save(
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

    -- New rows get their code here: the company's highest code plus their place among them.
    DROP TEMPORARY TABLE IF EXISTS TMP_CUST;
    CREATE TEMPORARY TABLE TMP_CUST AS
    SELECT IF(n.RowStatus = 'INS', LPAD(n.NEW_NO, GREATEST(5, LENGTH(n.NEW_NO)), '0'), n.JSON_CD)
               AS CUST_CD,
           n.*
      FROM (SELECT m.MAX_NO + ROW_NUMBER() OVER (PARTITION BY j.RowStatus ORDER BY j.RN) AS NEW_NO,
                   j.*
              FROM JSON_TABLE(ADATA, '$[*]' COLUMNS (
                       RN                   FOR ORDINALITY,
                       JSON_CD              VARCHAR(10)   PATH '$.CUST_CD',
                       CUST_NM              VARCHAR(100)  PATH '$.CUST_NM',
                       TYPE_CODE            VARCHAR(20)   PATH '$.TYPE_CODE',
                       OWNER_NM             VARCHAR(50)   PATH '$.OWNER_NM',
                       BIZ_NO               VARCHAR(20)   PATH '$.BIZ_NO',
                       JONG_NO              VARCHAR(10)   PATH '$.JONG_NO',
                       BIZ_TYPE             VARCHAR(100)  PATH '$.BIZ_TYPE',
                       BIZ_ITEMS            VARCHAR(100)  PATH '$.BIZ_ITEMS',
                       BIZ_TYPE_CD          VARCHAR(20)   PATH '$.BIZ_TYPE_CD',
                       POST_NO              VARCHAR(10)   PATH '$.POST_NO',
                       ADDR1                VARCHAR(200)  PATH '$.ADDR1',
                       ADDR2                VARCHAR(200)  PATH '$.ADDR2',
                       LOGIN_ID             VARCHAR(50)   PATH '$.LOGIN_ID',
                       LOGIN_PWD            VARCHAR(100)  PATH '$.LOGIN_PWD',
                       SEND_TYPE_CD         VARCHAR(20)   PATH '$.SEND_TYPE_CD',
                       TEL_NO               VARCHAR(20)   PATH '$.TEL_NO',
                       FAX_NO               VARCHAR(20)   PATH '$.FAX_NO',
                       HP_NO                VARCHAR(20)   PATH '$.HP_NO',
                       HP_NO_2              VARCHAR(20)   PATH '$.HP_NO_2',
                       HP_NO_3              VARCHAR(20)   PATH '$.HP_NO_3',
                       BIRTH_DATE           DATE          PATH '$.BIRTH_DATE',
                       OPEN_DATE            DATE          PATH '$.OPEN_DATE',
                       SALER_NM             VARCHAR(50)   PATH '$.SALER_NM',
                       CLOSE_YN             CHAR(1)       PATH '$.CLOSE_YN',
                       CLOSE_DATE           DATE          PATH '$.CLOSE_DATE',
                       EMP_ID               VARCHAR(20)   PATH '$.EMP_ID',
                       VAT_TYPE_CD          VARCHAR(20)   PATH '$.VAT_TYPE_CD',
                       P_BOX_QTY            INT           PATH '$.P_BOX_QTY',
                       APPLY_UNIT_COST_CD   VARCHAR(20)   PATH '$.APPLY_UNIT_COST_CD',
                       SALE_RATE            DECIMAL(5,2)  PATH '$.SALE_RATE',
                       EMAIL                VARCHAR(100)  PATH '$.EMAIL',
                       TAX_EMAIL            VARCHAR(100)  PATH '$.TAX_EMAIL',
                       NO_IN_MONEY_PRINT_YN CHAR(1)       PATH '$.NO_IN_MONEY_PRINT_YN',
                       UNIT_COST_PRINT_YN   CHAR(1)       PATH '$.UNIT_COST_PRINT_YN',
                       NO_AUTO_TAX_YN       CHAR(1)       PATH '$.NO_AUTO_TAX_YN',
                       TAX_SMS_YN           CHAR(1)       PATH '$.TAX_SMS_YN',
                       TAX_MANAGER_NM       VARCHAR(50)   PATH '$.TAX_MANAGER_NM',
                       TAX_HP_NO            VARCHAR(20)   PATH '$.TAX_HP_NO',
                       BANK_CD              VARCHAR(20)   PATH '$.BANK_CD',
                       BANK_ACC_NO          VARCHAR(50)   PATH '$.BANK_ACC_NO',
                       BANK_OWNER_NM        VARCHAR(50)   PATH '$.BANK_OWNER_NM',
                       CREDIT_LIMIT         DECIMAL(18,0) PATH '$.CREDIT_LIMIT',
                       DEPOSIT_MONEY        DECIMAL(18,0) PATH '$.DEPOSIT_MONEY',
                       CAR_NO               VARCHAR(20)   PATH '$.CAR_NO',
                       CUST_TYPE_CD         VARCHAR(20)   PATH '$.CUST_TYPE_CD',
                       START_ARC_MONEY      DECIMAL(18,0) PATH '$.START_ARC_MONEY',
                       REMARK               VARCHAR(1000) PATH '$.REMARK',
                       RowStatus            VARCHAR(3)    PATH '$.RowStatus')) j
             CROSS JOIN (SELECT IFNULL(MAX(CAST(c.CUST_CD AS UNSIGNED)), 0) AS MAX_NO
                           FROM TB_CUST c
                          WHERE c.COMP_CD = COMP_CD) m) n;

    START TRANSACTION;

    CALL Cust_LogBegin(COMP_CD, ADATA);

    INSERT INTO TB_CUST (COMP_CD, CUST_CD, CUST_NM, REG_ID, REG_DATE)
    SELECT COMP_CD, t.CUST_CD, t.CUST_NM, REG_ID, NOW()
      FROM TMP_CUST t
     WHERE t.RowStatus = 'INS';

    UPDATE TB_CUST c
      JOIN TMP_CUST t ON t.CUST_CD = c.CUST_CD
       SET c.CUST_NM = t.CUST_NM, c.TYPE_CODE = t.TYPE_CODE, c.OWNER_NM = t.OWNER_NM,
           c.BIZ_NO = t.BIZ_NO, c.JONG_NO = t.JONG_NO, c.BIZ_TYPE = t.BIZ_TYPE,
           c.BIZ_ITEMS = t.BIZ_ITEMS, c.BIZ_TYPE_CD = t.BIZ_TYPE_CD, c.POST_NO = t.POST_NO,
           c.ADDR1 = t.ADDR1, c.ADDR2 = t.ADDR2, c.LOGIN_ID = t.LOGIN_ID,
           c.LOGIN_PWD = t.LOGIN_PWD, c.SEND_TYPE_CD = t.SEND_TYPE_CD, c.TEL_NO = t.TEL_NO,
           c.FAX_NO = t.FAX_NO, c.HP_NO = t.HP_NO, c.HP_NO_2 = t.HP_NO_2, c.HP_NO_3 = t.HP_NO_3,
           c.BIRTH_DATE = t.BIRTH_DATE, c.OPEN_DATE = t.OPEN_DATE, c.SALER_NM = t.SALER_NM,
           c.CLOSE_YN = IFNULL(t.CLOSE_YN, 'N'), c.CLOSE_DATE = t.CLOSE_DATE,
           c.EMP_ID = t.EMP_ID, c.VAT_TYPE_CD = t.VAT_TYPE_CD, c.P_BOX_QTY = t.P_BOX_QTY,
           c.APPLY_UNIT_COST_CD = t.APPLY_UNIT_COST_CD, c.SALE_RATE = t.SALE_RATE,
           c.EMAIL = t.EMAIL, c.TAX_EMAIL = t.TAX_EMAIL,
           c.NO_IN_MONEY_PRINT_YN = IFNULL(t.NO_IN_MONEY_PRINT_YN, 'N'),
           c.UNIT_COST_PRINT_YN = IFNULL(t.UNIT_COST_PRINT_YN, 'N'),
           c.NO_AUTO_TAX_YN = IFNULL(t.NO_AUTO_TAX_YN, 'N'),
           c.TAX_SMS_YN = IFNULL(t.TAX_SMS_YN, 'N'),
           c.TAX_MANAGER_NM = t.TAX_MANAGER_NM, c.TAX_HP_NO = t.TAX_HP_NO,
           c.BANK_CD = NULLIF(t.BANK_CD, ''), c.BANK_ACC_NO = t.BANK_ACC_NO,
           c.BANK_OWNER_NM = t.BANK_OWNER_NM, c.CREDIT_LIMIT = t.CREDIT_LIMIT,
           c.DEPOSIT_MONEY = t.DEPOSIT_MONEY, c.CAR_NO = t.CAR_NO,
           c.CUST_TYPE_CD = t.CUST_TYPE_CD, c.START_ARC_MONEY = IFNULL(t.START_ARC_MONEY, 0),
           c.REMARK = t.REMARK,
           c.UPD_ID = IF(t.RowStatus = 'UPD', REG_ID, NULL),
           c.UPD_DATE = IF(t.RowStatus = 'UPD', NOW(), NULL)
     WHERE c.COMP_CD = COMP_CD;

    CALL Cust_LogEnd(COMP_CD, REG_ID);

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_CUST;
END //

-- ---------------------------------------------------------------------------
-- CustManager_Delete: deletes the customer with its change log and chain registrations
-- (TB_CHAIN_CUST, 60_chain.sql).
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_Delete(
    IN COMP_CD VARCHAR(10),
    IN CUST_CD VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;

    DELETE l FROM TB_CUST_CHG_LOG l WHERE l.COMP_CD = COMP_CD AND l.CUST_CD = CUST_CD;
    DELETE r FROM TB_CHAIN_CUST r WHERE r.COMP_CD = COMP_CD AND r.CUST_CD = CUST_CD;
    DELETE c FROM TB_CUST c WHERE c.COMP_CD = COMP_CD AND c.CUST_CD = CUST_CD;

    COMMIT;
END //

-- ---------------------------------------------------------------------------
-- CustManager_BatchChangeCustLevel: gives the customers in ADATA (rows of CUST_CD) the grade
-- APPLY_UNIT_COST_CD.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_BatchChangeCustLevel(
    IN COMP_CD            VARCHAR(10),
    IN APPLY_UNIT_COST_CD VARCHAR(20),
    IN REG_ID             VARCHAR(20),
    IN LOCALE             VARCHAR(10),
    IN ADATA              LONGTEXT
)
BEGIN
    UPDATE TB_CUST c
      JOIN JSON_TABLE(ADATA, '$[*]' COLUMNS (CUST_CD VARCHAR(10) PATH '$.CUST_CD')) j ON j.CUST_CD = c.CUST_CD
       SET c.APPLY_UNIT_COST_CD = APPLY_UNIT_COST_CD, c.UPD_ID = REG_ID, c.UPD_DATE = NOW()
     WHERE c.COMP_CD = COMP_CD;
END //

-- ---------------------------------------------------------------------------
-- CustManager_SaveBizDoc: stores the server path of the customer's registration image, with
-- forward slashes as the screen keeps it for viewing.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustManager_SaveBizDoc(
    IN COMP_CD      VARCHAR(10),
    IN CUST_CD      VARCHAR(10),
    IN BIZ_DOC_PATH VARCHAR(500),
    IN LOCALE       VARCHAR(10)
)
BEGIN
    UPDATE TB_CUST c
       SET c.BIZ_DOC_PATH = REPLACE(BIZ_DOC_PATH, '\\', '/')
     WHERE c.COMP_CD = COMP_CD
       AND c.CUST_CD = CUST_CD;
END //

-- ---------------------------------------------------------------------------
-- CustInfoChangeLogForm_Get: the customer's change log, newest save first, the fields of one
-- save in the screen's order (see Cust_LogEnd).
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CustInfoChangeLogForm_Get(
    IN COMP_CD VARCHAR(10),
    IN CUST_CD VARCHAR(10),
    IN LOCALE  VARCHAR(10)
)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY l.LOG_NO DESC) AS R_NO,
           l.CHG_DATE, l.FIELD_NM, l.BEFORE_VAL, l.AFTER_VAL, l.REG_ID, u.USR_NM
      FROM TB_CUST_CHG_LOG l
      LEFT JOIN TB_USER u ON u.COMP_CD = l.COMP_CD AND u.USR_ID = l.REG_ID
     WHERE l.COMP_CD = COMP_CD
       AND l.CUST_CD = CUST_CD
     ORDER BY l.LOG_NO DESC;
END //

-- ---------------------------------------------------------------------------
-- PostNoForm_Get: the postal codes whose address contains SEARCH or whose code contains it,
-- by address.
-- ---------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE PostNoForm_Get(
    IN SEARCH VARCHAR(100)
)
BEGIN
    SELECT p.POST_NO, p.ADDR1
      FROM TB_POST_NO p
     WHERE p.ADDR1 LIKE CONCAT('%', SEARCH, '%')
        OR p.POST_NO LIKE CONCAT('%', SEARCH, '%')
     ORDER BY p.ADDR1, p.POST_NO;
END //

DELIMITER ;
