/*
 * Callback contracts through which popup forms hand a single integer choice back to the form that
 * opened them, read back later through the paired getter.
 */
namespace BRATETO
{
    using System.Windows.Forms;

    public interface IMyInterface_알림메세지
    {
        void SetData_알림메세지(int Data_알림메세지);
        int GetData_알림메세지();
    }

    public interface IMyInterface_영수증_발행
    {
        void SetData_영수증_발행_결과(int 영수증_발행_결과);
        int GetData_영수증_발행_결과();
    }

    public interface IMyInterface_처음으로_알림메세지
    {
        void SetData_처음으로_알림메세지(int Data_처음으로_알림메세지);
        int GetData_처음으로_알림메세지();
    }
}
