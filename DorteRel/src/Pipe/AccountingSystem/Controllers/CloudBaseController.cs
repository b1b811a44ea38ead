using Models.Enum;
using Models.IntegrationAccSystem.SettingsModels;

namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    /// <summary>
    /// This is the class inherits from <see cref="BaseController"/> and
    /// some cloud abstract method, it should be used if you are implementing
    /// Cloud Integration such as <see cref="XeroController"/> and 
    /// <see cref="QuickBooksOnlineController"/>
    /// </summary>
    public abstract class CloudBaseController : BaseController
    {
        #region Constructor


        /// <summary>
        /// The settings are assigned after the base constructor finishes, so code reached from that
        /// constructor sees a null ConnectionSettings.
        /// </summary>
        protected CloudBaseController(AccountingSystemEnum accountingSystem,BaseConfigSettings config, 
            CloudConnectionSettings connectionSettings, string runOnPosID) : 
            base(accountingSystem, config, runOnPosID) => ConnectionSettings = connectionSettings;

        #endregion


        /// <summary>
        /// Set the connection settings
        /// </summary>
        /// <param name="cloudConnectionSettings"></param>
        public void SetConnectionSettings(CloudConnectionSettings cloudConnectionSettings)
        {
            // This replaces the settings used by later calls.
            ConnectionSettings = cloudConnectionSettings;
        }
    }
}
