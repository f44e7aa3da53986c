-- Common codes, users, and the procedure that reads a code group.
-- Loaded by db/setup.sh in file-name order.
-- Re-runnable: tables are dropped and created again with their rows.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------
-- Common codes: one row per code, under a code type ('C') and a group ('C11').
-- ---------------------------------------------------------------------------
DROP TABLE IF EXISTS TB_COMMON_CODE;
CREATE TABLE TB_COMMON_CODE (
    CODE_TYPE   VARCHAR(10)  NOT NULL,
    GRP_CD      VARCHAR(10)  NOT NULL,
    NO_CD       VARCHAR(20)  NOT NULL,
    NO_CD_NM    VARCHAR(100) NOT NULL,
    PRNNO       INT          NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REMARK      VARCHAR(500) NULL,
    PRIMARY KEY (CODE_TYPE, GRP_CD, NO_CD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT INTO TB_COMMON_CODE (CODE_TYPE, GRP_CD, NO_CD, NO_CD_NM, PRNNO, REMARK) VALUES
-- C01 발송구분 (customer send type)
('C', 'C01', '01', '택배',       1, NULL),
('C', 'C01', '02', '직배송',     2, NULL),
('C', 'C01', '03', '화물',       3, NULL),
('C', 'C01', '04', '방문수령',   4, NULL),
-- C02 등급 (customer grade / unit cost grade). ItemManager labels its six price boxes from
-- rows 0 to 5 in this order; CustManager gives a new customer the grade '00'.
('C', 'C02', '00', '일반',       1, NULL),
('C', 'C02', '01', 'A',          2, NULL),
('C', 'C02', '02', 'B',          3, NULL),
('C', 'C02', '03', 'C',          4, NULL),
('C', 'C02', '04', 'D',          5, NULL),
('C', 'C02', '05', 'E',          6, NULL),
-- C03 부가세 (customer VAT type)
('C', 'C03', '01', '부가세 별도', 1, NULL),
('C', 'C03', '02', '부가세 포함', 2, NULL),
('C', 'C03', '03', '면세',        3, NULL),
-- C04 거래처 유형 (customer type)
('C', 'C04', '01', '일반',       1, NULL),
('C', 'C04', '02', '체인점',     2, NULL),
('C', 'C04', '03', '대리점',     3, NULL),
('C', 'C04', '04', '온라인',     4, NULL),
-- C05 검색옵션 (customer search type)
('C', 'C05', '00', '전체',       1, NULL),
('C', 'C05', '01', '거래처명',   2, NULL),
('C', 'C05', '02', '대표자',     3, NULL),
('C', 'C05', '03', '사업자번호', 4, NULL),
('C', 'C05', '04', '전화번호',   5, NULL),
('C', 'C05', '05', '분류코드',   6, NULL),
-- C07 부가세 구분 (item VAT type); 'N' is the new item default
('C', 'C07', 'N',  '부가세적용', 1, NULL),
('C', 'C07', 'Y',  '면세',       2, NULL),
-- C08 품목 구분 (item type); '01' is the new item default
('C', 'C08', '01', '제품',       1, NULL),
('C', 'C08', '02', '상품',       2, NULL),
('C', 'C08', '03', '원재료',     3, NULL),
('C', 'C08', '04', '부재료',     4, NULL),
-- C10 단위 (item unit); 'KG' is the new item default
('C', 'C10', 'KG',  'KG',        1, NULL),
('C', 'C10', 'G',   'G',         2, NULL),
('C', 'C10', 'EA',  'EA',        3, NULL),
('C', 'C10', 'BOX', 'BOX',       4, NULL),
('C', 'C10', 'PK',  '팩',        5, NULL),
-- C11 은행 (bank, with the Korean bank code)
('C', 'C11', '002', '산업은행',   1, NULL),
('C', 'C11', '003', '기업은행',   2, NULL),
('C', 'C11', '004', '국민은행',   3, NULL),
('C', 'C11', '007', '수협은행',   4, NULL),
('C', 'C11', '011', '농협은행',   5, NULL),
('C', 'C11', '012', '지역농축협', 6, NULL),
('C', 'C11', '020', '우리은행',   7, NULL),
('C', 'C11', '023', 'SC제일은행', 8, NULL),
('C', 'C11', '027', '한국씨티은행', 9, NULL),
('C', 'C11', '031', '대구은행',  10, NULL),
('C', 'C11', '032', '부산은행',  11, NULL),
('C', 'C11', '034', '광주은행',  12, NULL),
('C', 'C11', '035', '제주은행',  13, NULL),
('C', 'C11', '037', '전북은행',  14, NULL),
('C', 'C11', '039', '경남은행',  15, NULL),
('C', 'C11', '045', '새마을금고', 16, NULL),
('C', 'C11', '048', '신협',      17, NULL),
('C', 'C11', '071', '우체국',    18, NULL),
('C', 'C11', '081', '하나은행',  19, NULL),
('C', 'C11', '088', '신한은행',  20, NULL),
('C', 'C11', '089', '케이뱅크',  21, NULL),
('C', 'C11', '090', '카카오뱅크', 22, NULL),
('C', 'C11', '092', '토스뱅크',  23, NULL),
-- C15 거래처 구분 (business type)
('C', 'C15', '01', '매출처',      1, NULL),
('C', 'C15', '02', '매입처',      2, NULL),
('C', 'C15', '03', '매출/매입처', 3, NULL),
-- C22 월/주 구분 (collection month/week type). MM/NT use the two monthly days, 01-05, 13, 24
-- and WW use the weekday (C23), FX uses the fixed date.
('C', 'C22', 'MM', '매월',        1, NULL),
('C', 'C22', 'NT', '익월',        2, NULL),
('C', 'C22', 'WW', '매주',        3, NULL),
('C', 'C22', '01', '첫째주',      4, NULL),
('C', 'C22', '02', '둘째주',      5, NULL),
('C', 'C22', '03', '셋째주',      6, NULL),
('C', 'C22', '04', '넷째주',      7, NULL),
('C', 'C22', '05', '다섯째주',    8, NULL),
('C', 'C22', '13', '첫째/셋째주', 9, NULL),
('C', 'C22', '24', '둘째/넷째주', 10, NULL),
('C', 'C22', 'FX', '지정일',      11, NULL),
-- C23 요일 (weekday)
('C', 'C23', '1', '월요일',      1, NULL),
('C', 'C23', '2', '화요일',      2, NULL),
('C', 'C23', '3', '수요일',      3, NULL),
('C', 'C23', '4', '목요일',      4, NULL),
('C', 'C23', '5', '금요일',      5, NULL),
('C', 'C23', '6', '토요일',      6, NULL),
('C', 'C23', '7', '일요일',      7, NULL);

-- ---------------------------------------------------------------------------
-- Users of a company.
-- ---------------------------------------------------------------------------
DROP TABLE IF EXISTS TB_USER;
CREATE TABLE TB_USER (
    COMP_CD     VARCHAR(10)  NOT NULL,
    USR_ID      VARCHAR(20)  NOT NULL,
    USR_NM      VARCHAR(50)  NOT NULL,
    DEPT_NM     VARCHAR(50)  NULL,
    PRNNO       INT          NOT NULL DEFAULT 0,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REG_DATE    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (COMP_CD, USR_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT INTO TB_USER (COMP_CD, USR_ID, USR_NM, DEPT_NM, PRNNO) VALUES
('1000', 'admin',  '관리자', '관리부', 1),
('1000', 'user01', '김영업', '영업부', 2),
('1000', 'user02', '이경리', '경리부', 3);

-- ---------------------------------------------------------------------------
-- Common_GetCode: the codes of one group, in order, without those marked DEL_YN = 'Y'.
-- Codes are shared by all companies; COMP_CD and LOCALE are accepted and not used.
-- ---------------------------------------------------------------------------
DELIMITER //
CREATE OR REPLACE PROCEDURE Common_GetCode(
    IN COMP_CD   VARCHAR(10),
    IN CODE_TYPE VARCHAR(10),
    IN GRP_CD    VARCHAR(10),
    IN LOCALE    VARCHAR(10)
)
BEGIN
    SELECT c.NO_CD, c.NO_CD_NM, c.PRNNO, c.DEL_YN
      FROM TB_COMMON_CODE c
     WHERE c.CODE_TYPE = CODE_TYPE
       AND c.GRP_CD = GRP_CD
       AND c.DEL_YN <> 'Y'
     ORDER BY c.PRNNO, c.NO_CD;
END //
DELIMITER ;
