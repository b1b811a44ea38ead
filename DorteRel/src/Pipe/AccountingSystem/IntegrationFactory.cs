/*
 * Picks and builds the controller for one accounting system. For each listed system it loads three
 * things from AccountingSystemRepository: the connection settings in the type that controller
 * expects, the config settings and the POS id. It then passes them to that controller's
 * constructor.
 */
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.SettingsModels;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;

namespace DorteRel.Pipe.AccountingSystem
{
    public class IntegrationFactory
    {
        /// <summary>
        /// Each case reads the settings as its concrete type and casts the base-typed variable back
        /// before calling the constructor. Any enum value without a case falls to default, so the
        /// method returns null and callers must check for that.
        /// </summary>
        public static BaseController GetIntegrationController(AccountingSystemEnum system)
        {
            BaseController baseController = null;
            BaseConnectionSettings connectionSettings = null;

            switch (system)
            {
                case AccountingSystemEnum.QuickbooksLocal:
                    connectionSettings = AccountingSystemRepository.GetConnectionSettings<LocalConnectionSettings>(system);
                    baseController = new LocalQuickbookController(AccountingSystemEnum.QuickbooksLocal, AccountingSystemRepository.GetConfigSettings(system), (LocalConnectionSettings)connectionSettings, AccountingSystemRepository.GetPosID(system));
                    break;
                // The data transfer tool offers Sage 200 beside Sage 50: both go through the
                // Sage 50 controller, each with its own stored settings.
                case AccountingSystemEnum.Sage200Local:
                // Unlike the other cases, this branch passes the incoming system value to the
                // controller instead of a fixed constant. The controller therefore knows which of
                // the two values it serves, and the repository lookups are keyed per value.
                case AccountingSystemEnum.Privolia:
                    connectionSettings = AccountingSystemRepository.GetConnectionSettings<LocalConnectionSettings>(system);
                    baseController = new LocalSage50Controller(system, AccountingSystemRepository.GetConfigSettings(system), (LocalConnectionSettings)connectionSettings, AccountingSystemRepository.GetPosID(system));
                    break;
                case AccountingSystemEnum.ZohoBooks:
                    connectionSettings = AccountingSystemRepository.GetConnectionSettings<ZohoConnectionSettings>(system);
                    baseController = new ZohoBooksController(AccountingSystemEnum.ZohoBooks, AccountingSystemRepository.GetConfigSettings(system), (ZohoConnectionSettings)connectionSettings, AccountingSystemRepository.GetPosID(system));
                    break;
                case AccountingSystemEnum.Daftra:
                    connectionSettings = AccountingSystemRepository.GetConnectionSettings<DaftraConnectionSettings>(system);
                    baseController = new DaftraController(AccountingSystemEnum.Daftra, AccountingSystemRepository.GetConfigSettings(system), (DaftraConnectionSettings)connectionSettings, AccountingSystemRepository.GetPosID(system));
                    break;
                default:
                    break;
            }

            return baseController;
        }
    }
}
