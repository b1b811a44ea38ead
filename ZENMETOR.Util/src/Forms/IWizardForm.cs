using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// A settings screen that runs as a step of the set-up wizard (F_OPERATION_WZ_N):
    /// ChangeWzForm hides its own buttons, ProcessWizzard saves it (false keeps the wizard on the
    /// step) and GetFormInstance gives the form to show.
    /// </summary>
    public interface IWizardForm
    {
        void ChangeWzForm();
        Form GetFormInstance();
        bool ProcessWizzard();
    }
}
