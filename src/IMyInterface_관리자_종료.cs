/*
 * Carries one integer result for the administrator shutdown step, set and read back.
 */
namespace BRATETO
{
    public interface IMyInterface_관리자_종료
    {
        void SetData_관리자_종료(int Data_관리자_종료);
        int GetData_관리자_종료();
    }
}
