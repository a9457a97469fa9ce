using System;

namespace BRATETO
{
    // ESC/POS 영수증프린터 제어문자
    class ESCPOS프린터제어
    {
        const string ESC = "\u001B";
        const string GS = "\u001D";

        public string InitializePrinter = ESC + "@";
        public string BoldOn = ESC + "E" + DecimalToCharString(1);
        public string BoldOff = ESC + "E" + DecimalToCharString(0);
        public string NewLine = "\n";
        // CR LF: 관리자 영수증조회 화면은 저장된 영수증에서 "\r" 을 지워 보여준다
        public string LineFeed_NewLine = "\r\n";
        public string AlignLeft = ESC + "a" + DecimalToCharString(0);

        // 바코드 높이, 넓이, 문자위치(아래), CODE39 인쇄 시작
        public string Barcode_Height = GS + "h" + DecimalToCharString(53);
        public string Barcode_width = GS + "w" + DecimalToCharString(2);
        public string Barcode_HRI_position = GS + "H" + DecimalToCharString(2);
        public string Barcode_print = GS + "k" + DecimalToCharString(4);

        // 용지 자르기 : SAM4S 는 GS V, REXOD 는 ESC i
        public string Cut_SAM4S = GS + "V" + DecimalToCharString(66) + DecimalToCharString(0);
        public string Cut_REXOD = ESC + "i";

        // 글자 배율 가로 w, 세로 h (1~8)
        public string ConvertFontSize(int w, int h)
        {
            return GS + "!" + DecimalToCharString(((w - 1) << 4) | (h - 1));
        }

        public static string DecimalToCharString(int 값)
        {
            return Convert.ToString((char)값);
        }
    }
}
