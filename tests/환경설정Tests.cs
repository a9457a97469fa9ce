using System.IO;
using Xunit;

namespace BRATETO.Tests
{
    public class 환경설정Tests
    {
        [Fact]
        public void 설정화일과_환경설정_행을_읽는다()
        {
            var 설정 = new MSSQL_DB();
            Assert.Equal(1, 설정.환경설정정보());
            Assert.Equal("0001", 설정.DB_매장코드);
            Assert.Equal("/tmp/brateto-printer", 설정.DB_영수증프린터포트);
            Assert.Equal(1, 설정.DB_수량입력버튼사용여부);
        }

        [Fact]
        public void 설정화일에_키가_빠지면_마이너스2_없으면_마이너스1()
        {
            string 화일 = Path.GetTempFileName();
            // This file lacks 메인서버IP, which the next test supplies, so the missing key yields -2.
            File.WriteAllText(화일, "[지니포스 기본설정]\n매장코드=0001\nPOS번호=01\n사업자번호=123-45-67890\n");
            var 설정 = new MSSQL_DB();
            비공개.설정(설정, "설정화일경로_이름", 화일);
            Assert.Equal(-2, 설정.환경설정정보());
            File.Delete(화일);
            // Same path, now deleted: a missing file yields -1 instead.
            Assert.Equal(-1, 설정.환경설정정보());
        }

        [Fact]
        public void 매장정보가_없으면_0()
        {
            string 화일 = Path.GetTempFileName();
            // All keys are present, so 0 means store 9999 has no settings row.
            File.WriteAllText(화일, "[지니포스 기본설정]\n매장코드=9999\nPOS번호=01\n사업자번호=123-45-67890\n메인서버IP=127.0.0.1\n");
            var 설정 = new MSSQL_DB();
            비공개.설정(설정, "설정화일경로_이름", 화일);
            Assert.Equal(0, 설정.환경설정정보());
            File.Delete(화일);
        }
    }
}
