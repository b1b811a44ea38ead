using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace Saver
{
    /// <summary>
    /// The POS lock screen (safe mode): a black full-screen window. A touch opens the login, and a
    /// successful login closes the screen with OK (the employee is the one who logged in); Escape
    /// closes it with Cancel.
    /// </summary>
    public class ScreenSaverForm : Form
    {
        /// <summary>True while a lock screen is open.</summary>
        public static bool IsShown { get; private set; }

        public ScreenSaverForm()
        {
            this.BackColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.TopMost = true;
            this.KeyPreview = true;
        }

        protected override void OnShown(EventArgs e)
        {
            IsShown = true;
            base.OnShown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            IsShown = false;
            base.OnFormClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
            base.OnKeyDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            using (F_LOGIN login = new F_LOGIN(""))
            {
                if (login.ShowDialog(this) == DialogResult.OK)
                    this.DialogResult = DialogResult.OK;
            }
        }
    }
}
