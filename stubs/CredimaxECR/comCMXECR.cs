// Stand-in for the Credimax ECR driver's comCMXECR (vendor DLL, served by no registry): the
// members 013 calls. No terminal is attached, so an authorisation gets no approval code.
namespace CredimaxECR
{
    public class comCMXECR
    {
        public string GetSet_VFI_RespMess { get; set; } = string.Empty;
        public string GetSet_VFI_CardNum { get; set; } = string.Empty;
        public string GetSet_VFI_ApprovalCode { get; set; } = string.Empty;

        public void VFI_GetAuth(string transactionType, string amount, string totalAmount, string reference, string port, ref string responseCode, ref string responseMessage)
        {
            responseCode = string.Empty;
            responseMessage = "No Credimax terminal is attached";
            GetSet_VFI_RespMess = responseMessage;
        }
    }
}
