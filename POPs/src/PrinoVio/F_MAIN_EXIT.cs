using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVio
{
    /// <summary>
    /// Asked when the program is closed from the main screen: No closes the program, Yes also
    /// shuts the computer down, Cancel returns to the main screen.
    /// </summary>
    public class F_MAIN_EXIT : ZENMETOR.Util.POSForm
    {
        public F_MAIN_EXIT()
        {
            this.Text = "Exit";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(390, 90);
            this.Controls.Add(NewButton("Exit program", DialogResult.No, 10));
            this.Controls.Add(NewButton("Shut down", DialogResult.Yes, 135));
            Button cancel = NewButton("Cancel", DialogResult.Cancel, 260);
            this.Controls.Add(cancel);
            this.CancelButton = cancel;
        }

        private static Button NewButton(string text, DialogResult result, int left)
        {
            return new Button { Text = text, DialogResult = result, Bounds = new Rectangle(left, 20, 120, 50) };
        }
    }
}
