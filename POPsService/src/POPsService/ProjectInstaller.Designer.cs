namespace POPsService
{
    using System.ComponentModel;
    using System.ServiceProcess;
    using System.Configuration.Install;
 
    // This class defines the project "Installers".
    // We will add our custom Installer to an Installer collection.
    // This collection will later be used by .Net to install the service
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

        public ProjectInstaller()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code for the initialization of Components

        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.serviceInstaller1 = new ServiceInstaller();

            // Here you specify what user the service will run under
            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;

            // Here you specify the name of your Service
            this.serviceInstaller1.DisplayName = "POPsService";

            // Here you specify the name you want to displayed
            // Use ServiceName the User to uniquely identify it
            // It can be the same as Displayed name or similar to it.
            // Note: This is not the Description
            this.serviceInstaller1.ServiceName = nameof(POPsService);

            // Here you can specify the way you want to Start your Service
            this.serviceInstaller1.StartType = ServiceStartMode.Automatic;

            // Add the Service Installers to the Project Installer Collection
            this.Installers.AddRange(new Installer[] 
      			{ this.serviceProcessInstaller1, this.serviceInstaller1 });
        }

        #endregion
    }
 
}
