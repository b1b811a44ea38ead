using System.Collections.Generic;
using System.Linq;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        private static readonly List<F_BAS_WAIT> waitForms = new List<F_BAS_WAIT>();

        public static void ShowMessageDialog(string message)
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", message))
                fMessage.ShowDialog();
        }

        public static void ShowMessageDialog(int languageID)
        {
            ShowMessageDialog(clsConfig.getmsg(languageID.ToString()));
        }

        /// <summary>
        /// Every call adds a wait form, so nested waits can be shown; HidePleaseWait closes them all.
        /// </summary>
        public static void ShowPleaseWait(string title = null)
        {
            waitForms.Add(new F_BAS_WAIT());
            if (string.IsNullOrWhiteSpace(title))
                waitForms.Last().FN_Show();
            else
                waitForms.Last().FN_Show(title);
        }

        public static void HidePleaseWait()
        {
            foreach (F_BAS_WAIT waitForm in waitForms)
            {
                waitForm.FN_Close();
                waitForm.Dispose();
            }
            waitForms.Clear();
        }
    }
}
