/*
 * A fresh main form, never shown, must return -1 when given an auth code that does not belong to
 * this machine.
 */
using Xunit;

namespace BRATETO.Tests
{
    public class 라이센스Tests
    {
        [Fact]
        public void 이_기계의_것이_아닌_인증코드는_거절한다()
        {
            using (var 메인 = new BRATETO())
            {
                Assert.Equal(-1, 비공개.호출(메인, "라이센스_확인하기", "123-45-67890", "1234567890", "01", "0123456789ABCDEF0123456789ABCDEF"));
            }
        }
    }
}
