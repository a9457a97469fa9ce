/*
 * Password popup contract. It has getters for administrator and installer password strings, result
 * and cursor values, plus two integer setters.
 */
namespace BRATETO
{
    public interface IMyInterface_관리자_비밀번호_팝업
    {
        void SetData_관리자_비밀번호_팝업(int 관리자_비밀번호_팝업_Data);
        string GetData_관리자_비밀번호_팝업();
        string GetData_설치자_비밀번호_팝업();
        int GetData_관리자_비밀번호_결과();
        int GetData_관리자_비밀번호_마우스커서();
        void SetData_현금결제버튼_보이기(int 현금결제버튼_보이기);
    }
}
