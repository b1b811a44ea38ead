using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using POPs;
using POPs.CustomCtrl;
using POPs.ETC;
using POPs.UTIL;
using ZENMETOR.Util;
using NorsaBex.Helper;
using CallerID.MiddleEast;

namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        private CallerIDManager _callerIDManager;
        private SerialPort serialport = new SerialPort();
        private CID_MODEL m_ModelType;
        private string m_ReceiveDatas = string.Empty;
        private int intCTCnt;
        public bool DeliveryFalg_main;
        private string CashBoxCode;
        private int EmpRule;
        private ArrayList m_billinfo = new ArrayList();
        private KSAEInvoiceEvents currentKsaEinvoiceEvent;
        private bool lastMenuTreeConnectionState;
        private System.Timers.Timer menuTreeGetOrders;
        private readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
        private readonly object CheckMandatoryCashierout_lock = new object();
        private GlobalTimer globalTimer = new GlobalTimer();
        private Label[] LBL;
        private PictureBox[] TICKS;
        private readonly List<MainSideButton> sideButtons = new List<MainSideButton>();
        private Control cashierinButton;
        private Control cashieroutButton;
        private string ServiceProviderButtonCode;
        private string empCode;
        private int posType;
        private int CurrentPage;
        private int LastPage;
        private int SidePage;
        private int FirstX;
        private int LastX;
        private int m_secondsCounterForHoldTimeReminder;
        private bool isShutDown;
        private CancellationTokenSource CancellationToken;

        public F_MAIN_N()
        {
            InitializeComponent();
            this.picLogo.Paint += this.picLogo_Paint;
        }

        /// <summary>
        /// Opened by Program once the licence check has passed with this status; the activation
        /// labels read the licence again when the form loads (SetActivationLabels).
        /// </summary>
        public F_MAIN_N(KeyStatus keyStatus) : this()
        {
        }

        /// <summary>
        /// Runs before the window is shown: the version label, and the caller-ID unit (P00) when
        /// one is configured on this POS.
        /// </summary>
        public void Init()
        {
            SetApplicationVersion();
            if (!string.IsNullOrEmpty(clsConfig.GetPosUnitFieldInfo("P00", "POSMODEL")))
                SetSerialPort();
        }

        /// <summary>
        /// The scheduled backup ("S") when the main window first shows.
        /// </summary>
        private Task OnStartUpBackup()
        {
            return RunDatabaseBackup("S");
        }

        private Task<bool> GetMenuTreeConnectionState()
        {
            return IsMenuTreeConnectedAsync();
        }

        /// <summary>
        /// Shows the MenuTree state on its button; with notify, a change of state also pops up the
        /// connection notice. Nothing is shown while MenuTree is not in use (SR107 slot 10 blank).
        /// </summary>
        public void SetMenuTreeConnectionState(bool isConnected, bool notify)
        {
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10)))
                return;
            bool changed = isConnected != lastMenuTreeConnectionState;
            lastMenuTreeConnectionState = isConnected;
            if (IsHandleCreated)
                BeginInvoke(new Action(() => btnMenuTree.CenterIcon = isConnected ? IconResource.MenuTree_Icon : IconResource.MenuTree_Offline));
            if (notify && changed)
            {
                PME_Common.ShowFormInAnotherThread(() =>
                {
                    F_MenuTree_Connection_State.Instance?.CloseForm();
                    Application.Run(new F_MenuTree_Connection_State(isConnected));
                });
            }
        }
    }
}
