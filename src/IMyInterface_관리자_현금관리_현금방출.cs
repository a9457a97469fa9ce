/*
 * Cash dispense contract. One setter receives the result, kind, amount and counts, and a getter
 * supplies the requested dispense kind.
 */
namespace BRATETO
{
    public interface IMyInterface_관리자_현금관리_현금방출
    {
        void SetData_관리자_현금관리_현금방출(int Data_관리자_현금관리_방출_결과, int Data_관리자_현금관리_방출_종류, int Data_관리자_현금관리_실제방출금액, int Data_관리자_현금관리_방출백원권, int Data_관리자_현금관리_방출천원권);
        int GetData_관리자_현금관리_현금방출_종류();
    }
}
