/*
 * Entry point: --install or --uninstall registers or removes the service through this assembly's
 * installer classes. Any other arguments run the service, but only on the device server; elsewhere
 * it logs a refusal.
 */
using System;
using System.Configuration.Install;
using System.Linq;
using System.ServiceProcess;

namespace POPsService
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main(string[] args)
		{
			try
			{
				// The arguments are joined with no separator, so only a single exact flag matches;
				// "--install x" becomes "--installx" and runs the service.
				switch (string.Concat(args))
				{
					case "--install":
						ManagedInstallerClass.InstallHelper(new[] { System.Reflection.Assembly.GetExecutingAssembly().Location });
						break;
					case "--uninstall":
						ManagedInstallerClass.InstallHelper(new[] { "/u", System.Reflection.Assembly.GetExecutingAssembly().Location });
						break;
					default:
						if (ZENMETOR.Util.clsUtil.IsDeviceServer())
						{
							ServiceBase.Run(new ServiceBase[] { new POPsService() });
						}
						else
						{
							POPsService.WriteLog("Cannot start service in client machine");
							POPsService.WriteWindowsLog("Cannot start service in client machine");
						}
						break;
				}
			}
			catch (Exception ex) { POPsService.WriteLog(ex.ToString()); }
		}

	}
}
