using System;
using System.Collections.Generic;
using System.Linq;
using DorteRel.Pipe.AccountingSystem;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using Models.Enum;
using ZENMETOR.Util;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings;

namespace DorteRel.Senders
{
    /// <summary>
    /// Holds one controller for each accounting system configured for this POS and runs a job
    /// in each of them.
    /// </summary>
    public class AccountingIntegrationSender
    {
        public static AccountingIntegrationSender Instance { get; } = new AccountingIntegrationSender();

        private List<BaseController> controllers;

        private AccountingIntegrationSender()
        {
        }

        /// <summary>
        /// Builds the controllers again from the stored settings and clears the reload flag.
        /// </summary>
        public void LoadControllers()
        {
            var loaded = new List<BaseController>();
            foreach (AccountingSystemEnum system in Enum.GetValues(typeof(AccountingSystemEnum)))
            {
                if (AccountingSystemRepository.GetPosID(system) != clsUtil.getposid() || !AccountingSystemRepository.IsConfigured(system))
                {
                    continue;
                }

                BaseController controller = IntegrationFactory.GetIntegrationController(system);
                if (controller != null)
                {
                    loaded.Add(controller);
                }
            }

            controllers = loaded;
            AccountingSystemRepository.UpdateControllerReloadStatus(Enum.GetValues(typeof(AccountingSystemEnum)).Cast<int>().ToArray());
        }

        /// <summary>
        /// Runs action on each controller, loading them first if not loaded yet. With
        /// onlyConfiguredSyncType, a system whose sync settings do not list syncType is skipped.
        /// An error in one system is logged and the others still run.
        /// </summary>
        public void TryPerformInAllAccountingSystems(Action<BaseController> action, SyncConfiguration.SyncTypeEnum syncType, bool onlyConfiguredSyncType)
        {
            if (controllers == null)
            {
                LoadControllers();
            }

            foreach (BaseController controller in controllers)
            {
                if (onlyConfiguredSyncType && !(controller.ConfigurationSettings?.SyncConfig?.SyncType.Contains(syncType) ?? false))
                {
                    continue;
                }

                try
                {
                    action(controller);
                }
                catch (Exception ex)
                {
                    clsUtil.writeerrlog(ex.ToString());
                }
            }
        }
    }
}
