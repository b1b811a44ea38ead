using PrintXP.POSPrinter;

namespace PRINTHILL
{
    /// <summary>
    /// POS printer shared on the network under a UNC name (\\host\printer). The job is written
    /// to that name as to a file, which is how a shared printer takes raw data.
    /// PRINTTYPE is the print type every printer class of PrintXP is made with.
    /// </summary>
    public class clsPOSPrint : PrintXP.POSPrinter.POSPrinter
    {
        /// <summary>
        /// The names callers pick for the job: queued kitchen jobs (ASYNC_QUEUED) are sent on a
        /// background task, the pole displays take their text without line feeds, and every
        /// other value prints in the order the caller sends it.
        /// </summary>
        public enum PRINTTYPE
        {
            DEFAULT, R, RECEIPT, Receipt, RECEIPT_PRINT, KITCHEN, KITCHEN_MAIN, KITCHEN_SUB1, PRN_KITCHEN_ORDER,
            ASYNC_QUEUED, QUEUING, DIRECT_PRINT, PAYMENT, Check, ECR, FORM, TEXT, RAW, _REPORT, REPORTPRINT,
            Normal, nomalprint, USUAL, POSMODE, POSPRINTER, POS_PRINTERNORMAL, PRINTER, PORTPRINT, Noprint,
            SERIAL, LPT1, USB, USBPRN, USB_DIRECT, TCP, ETHERNET, Network, WINDOWSPRINTER, WINXP,
            EPSON, EPOS, STAR, JPOS, IDTECH, XP500, XPRINT, ChineseNormalPrint, HtmlConversion,
            POLE_DISPLAY, POLE_DISPLAY_NEO_N2, POLE_DISPLAY_SD220B
        }

        public clsPOSPrint(string port, PRINTTYPE printType, string language) : base(port, printType, language) { }

        protected override void Write(byte[] data) => PrinterPort.WriteFile(Port, data);
    }
}
