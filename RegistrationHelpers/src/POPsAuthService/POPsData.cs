using static POPsAuthService.Models.POPsGenerateKeyData;

namespace POPsAuthService.Models
{
    /// <summary>
    /// What the POS sends the licence service about its key, business and device.
    /// </summary>
    public class POPsData
    {
        public string productKey { get; set; }
        public string bName { get; set; }
        public string bPhone { get; set; }
        public string street { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string country { get; set; }
        public string contactPhone { get; set; }
        public string email { get; set; }
        public string agentCode { get; set; }
        public string agentName { get; set; }
        public string agentPhone { get; set; }
        public string agentEmail { get; set; }
        public string agentReseller { get; set; }
        public string certify_code { get; set; }
        public string deviceNumber { get; set; }
        public string CurrentVersion { get; set; }
        public string LinkedWith { get; set; }
        public string releaseReason { get; set; }
        public object UserData { get; set; }
        public LicenseForEnum popsKeyType { get; set; }
        public LicenseTypeEnum LicenseType { get; set; }
        public ForMachineTypeEnum MachineType { get; set; }
        public DeviceInfo deviceInfo { get; set; }
    }

    public class DeviceInfo
    {
        public string DeviceNumber { get; set; }
        public string CpuID { get; set; }
        public string MotherBoardID { get; set; }
        public string BiosID { get; set; }
        public string MacAddress { get; set; }
        public string HardiskID { get; set; }
        public bool Active { get; set; }
    }
}
