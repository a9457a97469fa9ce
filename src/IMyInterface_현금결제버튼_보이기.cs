/*
 * Single-method contract passing an integer visibility flag for the cash payment button.
 */
namespace BRATETO
{
    public interface IMyInterface_현금결제버튼_보이기
    {
        void SetData_현금결제버튼_보이기(int 현금결제버튼_보이기);
    }
}
