/*
 * Cash payment popup contract. The setter takes the result, the amounts, VAT, the slip number and
 * per-denomination inserted and dispensed counts. The getters return the totals and the slip
 * number.
 */
namespace BRATETO
{
    public interface IMyInterface_결제_현금_팝업
    {
        void SetData_현금_결제(int 현금_결제_결과, int 결제금액, int Data_투입금액, int Data_반환금액, int Data_부가세, string 전표고유번호, int 투입백원권, int 투입오백원권, int 투입천원권, int 투입오천원권, int 투입만원권, int 투입오만원권, int 방출백원권, int 방출천원권);
        int GetData_현금_결제_결과();
        int GetData_현금_결제_금액();
        int GetData_현금_반환금액();
        int GetData_현금_부가세();
        int GetData_현금_투입금액();
        string GetData_현금_결제_고유번호();
    }
}
