/*
 * Appends receipt content to a caller-supplied list, in one of two forms chosen by the type
 * argument T. When T is DocumentPrinter, each call adds content items built by
 * DocumentPrinter.GetContent. For any other T, it adds PRTF command strings and plain text lines.
 * Calls append in order, so the order of calls is the layout of the receipt. AddHeader always adds
 * DocumentPrinter content, and CutPrint adds commands only when T is WinRawPrinter.
 */
using System.Collections;

namespace POPs.UTIL
{
    /// <summary>
    /// 영수증 출력에 사용할 Text 또는 PDF 생성에 사용할 FORMA 객체 생성기
    /// </summary>
    public class ReceiptBuilder<T>
    {
        /// <summary>
        /// The caller's list, modified in place. The builder never clears it or makes its own copy.
        /// </summary>
        private IList list;

        /// <summary>
        /// 객체 리스트에 Element 추가생성자
        /// </summary>
        public ReceiptBuilder(IList list)
        {
            this.list = list;
        }

        /// <summary>
        /// 텍스트 출력 또는 폼 삽입
        /// </summary>
        /// <param name="text">출력할 텍스트 혹은 버튼에 설정된 문구(Formnat)</param>
        /// <param name="fontType">1(12cpi)  2(15cpi) 3(20cpi)</param>
        /// <param name="boldSize">1~9(가중치 배율)</param>
        /// <param name="alignment">문자 정렬</param>
        public void AddRichString(string text, int? fontType = 1, int? boldSize = 1, Alignment alignment = Alignment.Left)
        {
            // T serves only as a tag for choosing the output form; no T instance is ever created
            // or used.
            if (typeof(T) == typeof(PrintXP.POSPrinter.DocumentPrinter))
            {
                // Resets to FONT1 before the alignment. When fontType is set, a second FONT entry
                // overrides this reset.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                switch (alignment)
                {
                    case Alignment.Left:
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "LEFT", ""));
                        break;
                    case Alignment.Middle:
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        break;
                    case Alignment.Right:
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "RIGHT", ""));
                        break;
                    default:
                        break;
                }
                // A null boldSize or fontType leaves out that entry, so the FONT1 reset stays in
                // effect.
                if (boldSize != null)
                {
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD" + boldSize.Value.ToString(), ""));
                }
                if (fontType != null)
                {
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT" + fontType.ToString(), ""));
                }
                // The text itself goes in the third GetContent argument, after the formatting
                // entries it depends on.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", text));
            }
            else
            {
                // Each block is enclosed in PRTF(@) markers. For example, ("TOTAL", 2, 1, Middle)
                // adds PRTF(@), PRTF(ALIGN,C), PRTF(BOLD1,1), PRTF(FONT,2), TOTAL, PRTF(@).
                list.Add("PRTF(@)");
                switch (alignment)
                {
                    case Alignment.Left:
                        list.Add("PRTF(ALIGN,L)");
                        break;
                    case Alignment.Middle:
                        list.Add("PRTF(ALIGN,C)");
                        break;
                    case Alignment.Right:
                        list.Add("PRTF(ALIGN,R)");
                        break;
                    default:
                        break;
                }
                // string.Format renders the nullable value directly, so a boldSize of 3 gives
                // PRTF(BOLD1,3).
                if (boldSize != null) { list.Add(string.Format("PRTF(BOLD1,{0})", boldSize)); }
                // Added even when fontType is null; string.Format then writes an empty argument,
                // PRTF(FONT,).
                list.Add(string.Format("PRTF(FONT,{0})", fontType));
                list.Add(text);
                list.Add("PRTF(@)");
            }
        }

        /// <summary>
        /// 인쇄 중앙 문자은 텍스트 옆에 왼쪽 오른쪽 문자정렬로 배치
        /// </summary>
        public void AddDoubleAlignmentRichString(string text1, string text2, int? fontType = 1, int? boldSize = 1)
        {
            if (typeof(T) == typeof(PrintXP.POSPrinter.DocumentPrinter))
            {
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                if (boldSize != null)
                {
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD" + boldSize.Value.ToString(), ""));
                }
                if (fontType != null)
                {
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT" + fontType.ToString(), ""));
                }
                // Both texts travel in one ALIGNDOUBLE entry joined by "|", so they share a single
                // line.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", text1 + "|" + text2));
            }
            else
            {
                // The other form has no single command for two alignments, so it adds two full
                // blocks: the first left-aligned and the second right-aligned.
                AddRichString(text1, fontType, boldSize, Alignment.Left);
                AddRichString(text2, fontType, boldSize, Alignment.Right);
            }
        }

        /// <summary>
        /// 구분선
        /// </summary>
        /// <param name="count">추가 할 구분선 개수</param>
        public void AddLine(int count = 1)
        {
            // A count of zero or less adds nothing.
            for (int i = 0; i < count; i++)
            {
                if (typeof(T) != typeof(PrintXP.POSPrinter.DocumentPrinter))
                {
                    // Text separators are 42 characters wide, and the double line below has the
                    // same width.
                    list.Add("------------------------------------------");
                }
                else
                {
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                }
            }          
        }

        /// <summary>
        /// 이중 구분선
        /// </summary>
        public void AddDobuleLine()
        {     
            if (typeof(T) != typeof(PrintXP.POSPrinter.DocumentPrinter))
            {
                // Returns early, so the DocumentPrinter line is added only for that type.
                list.Add("==========================================");
                return;
            }
            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
        }

        /// <summary>
        /// 빈 줄 추가
        /// </summary>
        /// <param name="count">추가 할 빈 줄 개수</param>
        public void AddEmptyLine(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                if (typeof(T) != typeof(PrintXP.POSPrinter.DocumentPrinter))
                {
                    list.Add("");
                }
                else
                {
                    // Each blank line sets FONT2 and NEAR alignment before an empty string, so
                    // later content that relies on an earlier font or alignment must set its own.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                }
            }            
        }

        /// <summary>
        /// 인쇄 후 커터기 작동
        /// </summary>
        public void CutPrint()
        {
            // Six line feeds and then the cut command are added only for WinRawPrinter; every
            // other type gets no cut.
            if(typeof(T) == typeof(PrintXP.POSPrinter.WinRawPrinter))
            {
                list.Add("PRTF(LINEFEED,6)");
                list.Add("PRTF(CUT,F)");
            }
        }

        /// <summary>
        /// 영수증 머리말 추가
        /// </summary>
        public void AddHeader()
        {
            // The image entry is added only when configuration value CF120 at index 1 equals "1".
            // Its content arguments are empty.
            if (ZENMETOR.Util.clsConfig.codevals("CF120", 1) == "1")
            {
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("IMAGE", "", ""));
            }
            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", "")); 
            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("CF100", 1))); //사업자
            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
            if (ZENMETOR.Util.clsConfig.codevals("CF100", 4).Length > 0)
            {
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("CF100", 4))); //영업장명
            }
            // The line is added when any of the three values is present. Empty values still leave
            // their separating spaces.
            if (ZENMETOR.Util.clsConfig.codevals("CF100", 11).Length > 0 || ZENMETOR.Util.clsConfig.codevals("CF100", 12).Length > 0 || ZENMETOR.Util.clsConfig.codevals("CF100", 5).Length > 0)
            {
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("CF100", 11) + " " + ZENMETOR.Util.clsConfig.codevals("CF100", 12) + " " + ZENMETOR.Util.clsConfig.codevals("CF100", 5))); //대표자명, 사업자번호 TEL
            }
            if(ZENMETOR.Util.clsConfig.codevals("SR102", 1).Length > 0)
            {
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("SR102", 1))); //주소
            }
        }
    }
}
