/*
 * Builds a borderless 1024x768 settings form; all controls come from InitializeComponent.
 */
namespace POPs.OPERATING.Settings
{
    public partial class F_SET_ACC_SYS_INTEGRATION2 : ZENMETOR.Util.POSForm
    {
        public F_SET_ACC_SYS_INTEGRATION2()
        {
            // Creates and places every control field; they stay null until this runs.
            InitializeComponent();
        }
    }
}
