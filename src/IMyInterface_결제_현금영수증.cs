/*
 * Cash receipt contract. One setter stores the payment outcome, another the customer's choice, and
 * one getter returns the amount.
 */
namespace BRATETO
{
    public interface IMyInterface_결제_현금영수증
    {
        void SetData_결제_현금영수증(int 현금연수증결제_결제금액, int 결제_현금영수증_최종결과, int 결제_현금영수증_결제결과, string 결제_현금영수증_오류결과, string 결제_현금영수증_결제결과_메세지);
        void SetData_결제_현금영수증_고객선택(int 현금영수증결제_고객선택);
        int GetData_결제_현금영수증_결제금액();
    }
}
