/*
 * Card payment popup contract. One setter stores the amount, two result codes and two message
 * strings, and five getters read each back.
 */
namespace BRATETO
{
    public interface IMyInterface_결제_카드_팝업
    {
        void SetData_카드_결제(int 카드결제_Data, int 카드결제_최종결과_data, int 카드결제_결과_data, string 카드결제_오류결과_data, string 카드결제_결제메세지);
        int GetData_카드_결제_금액();
        int GetData_카드_결제_최종결과();
        int GetData_카드_결제_카드결제_결과();
        string GetData_카드_결제_오류메세지();
        string GetData_카드_결제_결제메세지();
    }
}
