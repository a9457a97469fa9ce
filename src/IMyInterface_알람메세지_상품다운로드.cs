/*
 * Product download alert contract. It stores a result code and a server identifier string, each
 * with its own getter.
 */
namespace BRATETO
{
    public interface IMyInterface_알람메세지_상품다운로드
    {
        void SetData_알람메세지_상품다운로드(int Data_알림메세지, string Data_서버_구분);
        int GetData_알람메세지_상품다운로드_결과();
        string GetData_알람메세지_상품다운로드_서버_구분();
    }
}
