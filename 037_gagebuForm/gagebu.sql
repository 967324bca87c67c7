CREATE TABLE 계정리스트 (
	수입지출구분 TEXT,
	계정코드 TEXT,
	계정명 TEXT
);

CREATE TABLE 가계부내역 (
	수입지출구분 TEXT,
	계정명 TEXT,
	내용 TEXT,
	금액 INTEGER,
	수입지출일자 TEXT
);
