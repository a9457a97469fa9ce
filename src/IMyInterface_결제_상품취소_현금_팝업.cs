/*
 * Contract for a cash cancellation popup's owner. One setter receives the outcome, the amount,
 * VAT, slip number, the refunded amount and per-denomination counts taken in and paid out. The
 * getters read back totals and the slip number.
 */
namespace BRATETO
{
    public interface IMyInterface_결제_상품취소_현금_팝업
    {
        void SetData_현금_상품취소_결제(int Data_현금_상품취소_결제_결과, int Data_상품취소_결제금액, int Data_상품취소_부가세, string Data_상품취소_전표고유번호, int Data_상품취소_실제반환금액, int Data_상품취소_투입백원권, int Data_상품취소_투입오백원권, int Data_상품취소_투입천원권, int Data_상품취소_투입오천원권, int Data_상품취소_투입만원권, int Data_상품취소_투입오만원권, int Data_상품취소_방출백원권, int Data_상품취소_방출천원권);
        int GetData_현금_상품취소_결제_결과();
        int GetData_현금_상품취소_결제_금액();
        int GetData_현금_상품취소_반환금액();
        int GetData_현금_상품취소_부가세();
        int GetData_현금_상품취소_투입금액();
        string GetData_현금_상품취소_결제_고유번호();
    }
}
