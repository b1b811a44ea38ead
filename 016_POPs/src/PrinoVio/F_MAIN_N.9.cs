using System;
using ZENMETOR.Util;
using NorsaBex.Helper;
using CallerID.MiddleEast;

namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        private CallerIDManager _callerIDManager;

        public F_MAIN_N()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.F_MAIN_N_Load);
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
    }
}
