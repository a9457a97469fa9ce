/*
 * Partial dispense contract. The setter receives the result, the returned amount and dispensed
 * counts per denomination, and the getters supply the requested amount and counts.
 */
namespace BRATETO
{
    public interface IMyInterface_관리자_현금관리_일부방출_팝업
    {
        void SetData_관리자_현금관리_일부방출_팝업(int Data_관리자_현금관리_일부방출_결과, int Data_관리자_현금관리_일부방출_반환금액, int Data_관리자_현금관리_일부방출_방출백원권, int Data_관리자_현금관리_일부방출_방출천원권);
        int GetData_관리자_현금관리_일부방출_요청금액();
        int GetData_관리자_현금관리_일부방출_요청백원권();
        int GetData_관리자_현금관리_일부방출_요청천원권();
    }
}
