// Stand-in for the Credimax ECR driver's comCMXECR (vendor DLL, served by no registry): the
// members DorteRel and POPs call. No terminal is attached, so an authorisation gets no approval code.
namespace CredimaxECR
{
    public class comCMXECR
    {
        public string GetSet_VFI_RespMess { get; set; } = string.Empty;
        public string GetSet_VFI_CardNum { get; set; } = string.Empty;
        public string GetSet_VFI_ApprovalCode { get; set; } = string.Empty;

        /// <summary>
        /// The vendor driver keeps the port, baud rate, timeouts, log folder and options for its
        /// next connection; no driver runs here, so the settings are taken as given (true) and the
        /// caller stores them in its POSUNIT row.
        /// </summary>
        public bool SaveSettings(string port, int baudRate, int timeout1, int timeout2, int timeout3, string logPath,
            bool option1, bool option2, int option3, bool option4, bool option5, bool option6)
        {
            return true;
        }

        public void VFI_GetAuth(string transactionType, string amount, string totalAmount, string reference, string port, ref string responseCode, ref string responseMessage)
        {
            responseCode = string.Empty;
            responseMessage = "No Credimax terminal is attached";
            GetSet_VFI_RespMess = responseMessage;
        }
    }
}
