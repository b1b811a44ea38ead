namespace POPsAuthService.Models
{
    /// <summary>
    /// The licence service's key kinds: what a key is for, how it was sold and which machine holds it.
    /// </summary>
    public class POPsGenerateKeyData
    {
        public enum LicenseForEnum
        {
            POPs_Management, POPs_Cloud, POPsEnterprise, POPS_RestaurantPlus, POPS_Transaction, PME, API, POS,
            KDS, QDS, FLIP, EXPRESS, BACKOFFICE_AND_EXPRESS, CallCenter, POPS_ECR, TOUCHMONITOR
        }

        public enum LicenseTypeEnum
        {
            DEMO, PURCHASE, FREE, BETA, Reseller
        }

        public enum ForMachineTypeEnum
        {
            NONE, SERVER, CLIENT
        }
    }
}
