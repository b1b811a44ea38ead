using System;
using System.Collections.Generic;
using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// A register (till) and its licence details.
    /// </summary>
    public class POS
    {
        public string PosId { get; set; }
        public string Name { get; set; }
        public Models.Enum.PosTypeEnum PosKind { get; set; }

        /// <summary>
        /// The Employee code that created this pos
        /// </summary>
        public string RegEmployeeCode { get; set; }
        public DateTimeOffset RegDate { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// the Menu language, english, arabic, french etc
        /// </summary>
        public string MenuLanguage { get; set; }

        public string CurrentVersion { get; set; }
        public string DbVersion { get; set; }

        /// <summary>
        /// Modes and Capabilities are initialized so they are never null after construction.
        /// </summary>
        public List<POSModeEnum> Modes { get; set; } = new List<POSModeEnum>();
        public string SecondLanguage { get; set; }
        public POSCapabilities Capabilities { get; set; } = new POSCapabilities();

        /// <summary>
        /// True, if the POS is in Active mode
        /// </summary>
        public bool IsUsed { get; set; }
        /// <summary>
        /// Received product key, used when sending this object to the POS
        /// Excluded from going to Customer Site
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ProductKey { get; set; }
        public DateTimeOffset? ValidDue { get; set; }
        
        /// <summary>
        /// Null sent if this is a server sent device
        /// if this is a client version, then it will return 1,2 or 3,... depending on the pos
        /// </summary>
        public string DeviceNumber { get; set; }
        /// <summary>
        /// After parsing the productkey and getting the details, only the needed information gets here
        /// </summary>
        public POPsAuthService.Models.POPsGenerateKeyData.LicenseTypeEnum? LicenseType { get; set; } = null;

        /// <summary>
        /// Defaults to 0 when there is no licence information.
        /// </summary>
        public int RemaningDays { get; set; } = 0;
    }
}
