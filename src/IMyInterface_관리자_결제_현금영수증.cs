/*
 * Administrator variant of the cash receipt contract. It also exposes an approval-or-cancel flag,
 * plus the cancellation's approval date and approval number as strings.
 */
namespace BRATETO
{
    public interface IMyInterface_관리자_결제_현금영수증
    {
        void SetData_관리자_결제_현금영수증(int 현금연수증결제_결제금액, int 결제_현금영수증_최종결과, int 결제_현금영수증_결제결과, string 결제_현금영수증_오류결과, string 결제_현금영수증_결제결과_메세지);
        void SetData_관리자_결제_현금영수증_고객선택(int 현금영수증결제_고객선택);
        int GetData_관리자_결제_현금영수증_결제금액();
        int GetData_관리자_결제_현금영수증_승인취소_구분();
        string GetData_관리자_결제_현금영수증_취소_승인일자();
        string GetData_관리자_결제_현금영수증_취소_승인번호();
    }
}
