/*
 * Locks the application after a period without mouse movement, using settings read once from bas_d
 * in the constructor. When the lock is enabled, a one-second timer counts ticks in which the
 * cursor has not moved. Once the count exceeds m_Seconds, the other open forms are hidden, the
 * main form is minimized and F_LOGIN is shown modally. Cancelling that dialog exits the
 * application, while confirming it restores the forms. Keystrokes do not reset the count; only
 * cursor movement does.
 */
using ZENMETOR;
using ZENMETOR.Util;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace POPs.UTIL
{
    public class GlobalTimer
    {
        System.Drawing.Point cursorPoint;
        /// <summary>
        /// Starts at 1 and returns to 1 on movement, so with m_Seconds = 30 the lock fires after 30
        /// ticks without movement.
        /// </summary>
        int m_SecondsIdle = 1;
        public System.Windows.Forms.Timer g_timer;
        string flag;
        int m_Seconds;
        /// <summary>
        /// Holds the login dialog while it is open; a non-null value means a dialog is already
        /// showing.
        /// </summary>
        F_LOGIN frm;

        public GlobalTimer()
        {
            ArrayList rsData = new ArrayList();
            string strQuery = @"select filed19, filed20, (select filed5 from bas_d where bash_code = 'CF' and basd_code = '149') from bas_d where bash_code = 'CF' and basd_code = '142'";
            // Columns: 0 is the on/off flag, 1 a timeout in minutes and 2 a timeout in seconds;
            // with several rows, the last row wins.
            clsDBProcess.DBSelect(strQuery, rsData, true);
            if (rsData.Count != 0)
            {
                foreach (string[] ar in rsData)
                {
                    //로컬 측정여부
                    if (ar[0].ToString() == string.Empty)
                    {
                        flag = "0";
                    }
                    else
                    {
                        flag = ar[0].ToString();
                    }

                    //타임아웃시간 - Local Time 있으면 local time, 없으면 outdate, 없으면 30초
                    if (ar[2].ToString() == string.Empty)
                    {
                        if (ar[1].ToString() == string.Empty)
                        {
                            m_Seconds = 30;
                        }
                        else if (ar[2].ToString() == string.Empty)
                        {
                            // ar[1] = "5" with ar[2] empty gives 300 seconds, and both empty gives
                            // 30; a non-numeric value throws out of the constructor.
                            m_Seconds = Convert.ToInt32(ar[1].ToString()) * 60;
                        }
                    }
                    else
                    {
                        m_Seconds = Convert.ToInt32(ar[2].ToString());
                    }
                }
            }

            // Without rows, or with any flag other than "1", no timer is created and g_timer stays
            // null.
            if (flag == "1")
            {
                g_timer = new System.Windows.Forms.Timer();
                this.g_timer.Tick += new System.EventHandler(this.idleTimer_Tick);
                this.g_timer.Interval = 1000; //1초
                this.g_timer.Enabled = true;
                this.g_timer.Start();
            }
        }

        public GlobalTimer(int intTime)
        {
        }

        private bool isIdle(int intSeconds)
        {
            return m_SecondsIdle >= intSeconds;
        }

        public void idleTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The first tick compares against the default (0, 0) point, so counting normally
                // starts from a reset.
                if (Cursor.Position != cursorPoint)
                {
                    m_SecondsIdle = 1;
                }
                else
                {
                    m_SecondsIdle++;
                }

                cursorPoint = Cursor.Position;

                // Restore state for F_MAIN_N; it stays Maximized if that form is not open.
                FormWindowState PrevState = FormWindowState.Maximized;
                if (m_SecondsIdle > m_Seconds)
                {
                    m_SecondsIdle = 1;
                    // ShowDialog runs its own message loop, so this timer keeps ticking while the
                    // login form is open; the frm check stops a second dialog from stacking on the
                    // first.
                    if (frm == null)
                    {
                        bool isLogin = false;
                        foreach (Form f in Application.OpenForms)
                        {
                            // If a login form is already open, no new dialog is shown, although
                            // the other forms are still hidden.
                            if (f.Name == "F_LOGIN")
                            {
                                isLogin = true;
                                continue;
                            }
                            if (f.Name == "F_MAIN_N")
                            {
                                PrevState = f.WindowState;
                                f.WindowState = FormWindowState.Minimized;
                            }
                            else
                            {
                                f.Hide();
                            }
                        }

                        if (!isLogin)
                        {
                            Application.EnableVisualStyles();

                            using (frm = new F_LOGIN("P", Application.ProductVersion, false, ""))
                            {
                                DialogResult result = frm.ShowDialog();
                                if (result == DialogResult.Cancel)
                                {
                                    // When clsUtil.isRunning reports no backoffice process, the
                                    // stored employee number is cleared before exit.
                                    if (!clsUtil.isRunning("backoffice"))
                                    {
                                        clsUtil.setempno("");
                                    }

                                    frm = null;
                                    Application.Exit();
                                    return;
                                }

                                frm = null;
                                // Restores the main form's earlier window state and shows every
                                // other form again, then refreshes the program language.
                                foreach (Form f in Application.OpenForms)
                                {
                                    if (f.Name == "F_MAIN_N")
                                    {
                                        f.WindowState = PrevState;
                                        continue;
                                    }
                                    f.Show();
                                }
                                PME_Common.UpdateProgramLang(true);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
