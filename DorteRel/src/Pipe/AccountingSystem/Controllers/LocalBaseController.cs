using Models.Enum;
using Models.IntegrationAccSystem.SettingsModels;

namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    /// <summary>
    /// This is the class inherits from <see cref="BaseController"/> and
    /// some local abstract method, it should be used if you are implementing
    /// Local Integration such as <see cref="SageController"/> and 
    /// <see cref="QuickBooksController"/>
    /// </summary>
    public abstract class LocalBaseController : BaseController
    {
        #region Properties

        /// <summary>
        /// The line selection type for this accounting system, 
        /// For Example: In the Sage Integration its S but QuickBooks its F
        /// </summary>
        public abstract char CompanyFileSelectionType { get; }
        /// <summary>
        /// The file type filter, For Example: In the Sage Integration its .SAI but QuickBooks its .QBW
        /// </summary>
        public abstract string CompanyFileFilterExpression { get; }
        #endregion
        #region Constructor


        /// <summary>
        /// Connection settings are assigned after the base constructor has run, so
        /// ConnectionSettings is still null while base construction is in progress.
        /// </summary>
        protected LocalBaseController(AccountingSystemEnum accountingSystem,BaseConfigSettings config,
            LocalConnectionSettings connectionSettings, string runOnPosID) :
            base(accountingSystem, config, runOnPosID) => ConnectionSettings = connectionSettings;
        #endregion

        /// <summary>
        /// Set the connection settings
        /// </summary>
        /// <param name="localConnectionSettings"></param>
        public void SetConnectionSettings(LocalConnectionSettings localConnectionSettings)
        {
            // This replaces the settings for later calls; an already open connection is left as it
            // is.
            ConnectionSettings = localConnectionSettings;
        }
    }
}
