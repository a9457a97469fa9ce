-- Schema for the SQL Server stand-in (run on SQLite for every database): the tables and column order the code in src/ uses.
CREATE TABLE 환경설정 (
  매장코드 NVARCHAR(10), POSID NVARCHAR(10), 사업자번호 NVARCHAR(20), 본점사업자번호 NVARCHAR(20),
  가맹점명 NVARCHAR(50), 가맹점대표 NVARCHAR(30), 매장전화 NVARCHAR(20), 가맹점주소 NVARCHAR(100),
  랜카드주소 NVARCHAR(30), 인증코드 NVARCHAR(50), 메인서버IP NVARCHAR(50), 본점서버IP NVARCHAR(50),
  본점서버DB이름 NVARCHAR(50), 본점서버포트 NVARCHAR(10), 고객서버IP NVARCHAR(50), 고객서버DB이름 NVARCHAR(50),
  고객서버포트 NVARCHAR(10), 백업서버IP NVARCHAR(50), 백업서버포트 NVARCHAR(10), 백업서버본점으로사용 INT,
  영수증프린터종류 NVARCHAR(20), 영수증프린터포트 NVARCHAR(50), 영수증프린터파라미터 NVARCHAR(30),
  바코드스캐너포트 NVARCHAR(50), 바코드스캐너파라미터 NVARCHAR(30), 현금보드종류 NVARCHAR(20),
  현금장비파라미터 NVARCHAR(30), 동전방출기권종 NVARCHAR(20), 지폐권종 NVARCHAR(20), 포스타입 NVARCHAR(20),
  VAN단말기번호 NVARCHAR(20), 밴사종류 NVARCHAR(20), 밴사선행업무 NVARCHAR(20), 부가세표시 INT,
  영수증합계금액확대 INT, 영수증번호바코드형태로표시 INT, 영수증자동인쇄 INT, 현금영수증자동발행 INT,
  현금장비포트 NVARCHAR(50), 수량입력버튼사용여부 INT, 백업서버DB이름 NVARCHAR(50));
CREATE TABLE 사원마스타 (
  매장코드 NVARCHAR(10), 사원번호 NVARCHAR(10), 사원명 NVARCHAR(30), 비밀번호 NVARCHAR(20),
  휴대폰번호 NVARCHAR(20), 사원등급 INT);
CREATE TABLE 상품코드 (
  사업자코드 NVARCHAR(20), 매장코드 NVARCHAR(10), 메뉴바코드 NVARCHAR(30), 대분류코드 NVARCHAR(10),
  상품명 NVARCHAR(50), 주방출력명 NVARCHAR(50), 매입단가 INT, 매출단가 INT, 포장단가 INT, 세트단가 INT,
  곱배기단가 INT, 상품구분 NVARCHAR(10), 단위 NVARCHAR(10), 규격 NVARCHAR(30), 면과세 NVARCHAR(1),
  포인트적용여부 NVARCHAR(1), 포인트적립금액 INT, 포인트적립율 INT, 봉사료적용율 INT, 재고적용여부 NVARCHAR(1),
  일괄DC제외상품 NVARCHAR(1), 생식품마진율 INT, 조리구분 NVARCHAR(10), 주방출력서버_1 NVARCHAR(20),
  주방출력서버_2 NVARCHAR(20), 주방출력서버_3 NVARCHAR(20), 주방출력서버_4 NVARCHAR(20),
  행사시작일자 NVARCHAR(10), 행사시작시각 NVARCHAR(8), 행사종료일자 NVARCHAR(10), 행사종료시각 NVARCHAR(8),
  행사단가 INT, 거래처코드 NVARCHAR(20), 다중사업자코드 NVARCHAR(20), 테이블화면에표시 NVARCHAR(1),
  중량저울상품 NVARCHAR(1), 코너명 NVARCHAR(30), 상품명초중종성 NVARCHAR(100), 메뉴판에표시 NVARCHAR(1),
  메뉴색깔 NVARCHAR(20), 키오스크단가 INT, 주문가능시간1 NVARCHAR(10), 주문가능시간2 NVARCHAR(10),
  뷔페제외 NVARCHAR(1), 스템프상품 NVARCHAR(1), 조리시간 INT, 품절여부 NVARCHAR(1));
-- 사업자번호 is first: the head-office upload bulk-copies (사업자번호, 매장코드 .. 키오스크에표시) by ordinal, then deletes by 사업자번호.
CREATE TABLE 대분류코드 (
  사업자번호 NVARCHAR(20), 매장코드 NVARCHAR(10), 대분류코드 NVARCHAR(10), 대분류명 NVARCHAR(30),
  대분류위치 INT, 대분류표시 NVARCHAR(1), 대분류색깔 NVARCHAR(20), 키오스크에표시 NVARCHAR(1),
  사업자코드 NVARCHAR(20));
CREATE TABLE 대분류별메뉴판 (
  사업자코드 NVARCHAR(20), 매장코드 NVARCHAR(10), 대분류코드 NVARCHAR(10), 메뉴바코드 NVARCHAR(30), 메뉴위치 INT);
CREATE TABLE 매출명세 (
  매장코드 NVARCHAR(10), 매출일자 NVARCHAR(10), 전표번호 NVARCHAR(30), POSID NVARCHAR(10), 테이블번호 NVARCHAR(10),
  일련번호 NVARCHAR(10), 주문일자 NVARCHAR(10), 주문시각 NVARCHAR(8), 메뉴바코드 NVARCHAR(30),
  대분류코드 NVARCHAR(10), 상품명 NVARCHAR(50), 매출수량 INT, 변경수량 INT, 매입단가 INT, 매출단가 INT,
  할인단가 INT, 매출금액 INT, 소계할인 INT, 서비스수량 INT, 상품구분 NVARCHAR(10), 면과세 NVARCHAR(1),
  근무차수 INT, 주문회차 INT, 결제일련번호 INT, 결제수량 INT, 주문번호 INT, 반품전표번호 NVARCHAR(40),
  본점송신여부 NVARCHAR(1), 실매출일자 NVARCHAR(10), 실매출시각 NVARCHAR(8), 판매중량 INT);
CREATE TABLE 매출결제 (
  매장코드 NVARCHAR(10), 매출일자 NVARCHAR(10), 전표번호 NVARCHAR(30), 승인번호 NVARCHAR(20), 매출구분 NVARCHAR(10),
  POSID NVARCHAR(10), 테이블번호 NVARCHAR(10), 승인일자 NVARCHAR(20), 결제방법 NVARCHAR(10), 받은금액 INT,
  결제금액 INT, 결제부가세 INT, 결제봉사료 INT, 결제면세금액 INT, 결제카드번호 NVARCHAR(40), 할부개월 NVARCHAR(10),
  유효기간 NVARCHAR(10), 카드명 NVARCHAR(30), 카드매입사명 NVARCHAR(30), 카드가맹점명 NVARCHAR(50),
  카드가맹점번호 NVARCHAR(20), 결제일자 NVARCHAR(10), 결제시각 NVARCHAR(8), 결제전표이미지 NVARCHAR(4000),
  단말기번호 NVARCHAR(20), 현금영수증소득공제구분 NVARCHAR(1), 취소여부 NVARCHAR(1), 반품전표번호 NVARCHAR(40),
  고객적립점수 NVARCHAR(20), 총가용포인트 INT, 각자결제여부 NVARCHAR(1), 사원번호 NVARCHAR(10), 사원명 NVARCHAR(30),
  근무차수 INT, 본점송신여부 NVARCHAR(1), 실매출일자 NVARCHAR(10), 실매출시각 NVARCHAR(8), 인쇄여부 NVARCHAR(1));
CREATE TABLE 매출합계 (
  매장코드 NVARCHAR(10), 매출일자 NVARCHAR(10), 전표번호 NVARCHAR(30), POSID NVARCHAR(10), 테이블번호 NVARCHAR(10),
  소계금액 INT, 소계할인 INT, 합계금액 INT, 받은금액 INT, 거스름돈 INT, 객수 INT, 최초주문일자 NVARCHAR(10),
  최초주문시각 NVARCHAR(8), 근무차수 INT, 내국인남자객수 INT, 내국인여자객수 INT, 외국인남자객수 INT,
  외국인여자객수 INT, 주문번호 INT, 영수증이미지 NVARCHAR(4000), 반품전표번호 NVARCHAR(40),
  본점송신여부 NVARCHAR(1), 실매출일자 NVARCHAR(10), 실매출시각 NVARCHAR(8));
CREATE TABLE 현금시제 (
  매장코드 NVARCHAR(10), POSID NVARCHAR(10), 전표번호 NVARCHAR(30), 거래일자 NVARCHAR(10), 거래시간 NVARCHAR(8),
  입출금구분 NVARCHAR(10), 입출금유형 NVARCHAR(40), 매출금액 INT, 투입금액 INT, 거스름금액 INT, 실제반환금액 INT,
  미반환금액 INT, 현잔고천원권 INT, 현잔고백원권 INT, 입금천원권 INT, 입금백원권 INT, 투입만원권 INT,
  투입오천원권 INT, 투입천원권 INT, 투입오백원권 INT, 투입백원권 INT, 방출천원권 INT, 방출백원권 INT,
  영수증이미지 NVARCHAR(4000), 본점송신여부 INT);
