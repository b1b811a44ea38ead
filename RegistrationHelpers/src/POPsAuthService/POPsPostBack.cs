using RegistrationHelpers.Models;
using static POPsAuthService.Models.POPsGenerateKeyData;

namespace POPsAuthService.Models
{
    /// <summary>
    /// The licence service's answer.
    /// </summary>
    public class POPsPostBack
    {
        public bool Pass { get; set; }
        public int? FailedCode { get; set; }
        public int Result { get; set; }
        public string Notes { get; set; }
        public string StartDate { get; set; }
        public string ExpDate { get; set; }
        public bool Expired { get; set; }
        public string Product_Key { get; set; }
        public string Cerify_Key { get; set; }
        public string DeviceNumber { get; set; }
        public string Data { get; set; }
        public object UserData { get; set; }
        public KeyCapabilities Cababilites { get; set; }
        public LicenseTypeEnum LicenseType { get; set; }
        public LicenseForEnum LicenseFor { get; set; }
        public ForMachineTypeEnum MachineType { get; set; }
        public OpenFields openFields { get; set; }
    }

    /// <summary>
    /// Which agent fields of the registration form may be edited; the form matches each control's Tag to a field name.
    /// </summary>
    public class OpenFields
    {
        public bool AGENT_CODE;
        public bool AGENT_NAME;
        public bool AGENT_PHONE;
        public bool AGENT_EMAIL;
        public bool AGENT_RESELLER;

        public OpenFields(bool open)
        {
            AGENT_CODE = AGENT_NAME = AGENT_PHONE = AGENT_EMAIL = AGENT_RESELLER = open;
        }
    }

    public class VaildateAgentCodeRequest
    {
        public string ProductKey { get; set; }
        public string AGENT_CODE { get; set; }
    }

    public class VaildateAgentCodeResponse
    {
        public int StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public string AgentName { get; set; }
        public string AgentPhone { get; set; }
        public string AgentEmail { get; set; }
    }

    /// <summary>
    /// The request body sent to the licence service: the JSON of the request, encrypted.
    /// </summary>
    public class POPsEncryptedQuery
    {
        public string data { get; set; }
    }
}
