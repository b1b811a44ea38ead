/*
 * Declares the three members that any IWizardForm implementer must provide.
 */
using System.Windows.Forms;

namespace POPs.OPERATING
{
    internal interface IWizardForm
    {
        void ChangeWzForm();
        Form GetFormInstance();
        bool ProcessWizzard();
    }
}
