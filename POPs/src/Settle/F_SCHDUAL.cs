/*
 * Runs a two-part display: the left media area plays an hourly playlist of videos and images with
 * logos mixed in, shows a web page or a menu item, and scrolls a ticker, while the right panel
 * lists the current order and its totals. The constructor reads configuration, sizes the layout
 * for the display model, loads the logo list and starts tmr_textfollow. Each tick of that timer
 * scrolls the ticker and takes the next queue entry whenever the used flag is clear. The used flag
 * is set when a video or image starts and cleared by the player's stop event or by tmr_imgproc, so
 * only one item is on screen at a time. Callers fill the order side with SetIteminfo or
 * setcheckinfo plus SetInfo, switch layouts with ShowHalfMedia and ShowFullMedia, and can schedule
 * ClearInfo through StartClearTimer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System.Threading;
using System.Text;

using AxWMPLib;

namespace POPs.Settle
{
    public class F_SCHDUAL : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// True while a video or image holds the media area; every path that starts one sets it,
        /// and the queue advances only while it is false.
        /// </summary>
        bool used;
        /// <summary>
        /// Folder beside the executable that holds the hour playlists, All.playlist and the Logo_
        /// files.
        /// </summary>
        string schpath = Path.Combine(Application.StartupPath, "schedule");
        /// <summary>
        /// Number of characters the ticker text is padded to; it stays 0 until the constructor
        /// computes it.
        /// </summary>
        int MAXBOXSIZE;

        /// <summary>
        /// Upper-case extensions with a leading dot, matched against Path.GetExtension of the
        /// upper-cased path; any other entry goes to the media player.
        /// </summary>
        ArrayList m_alimg = new ArrayList();

        /// <summary>
        /// Vertical offset added to the base positions of the charge and total rows; only MD310 and
        /// MD330 set it, so otherwise it keeps its starting 0.
        /// </summary>
        int addHeight;

        /// <summary>
        /// X position of the charge and total rows inside pnlInfo, set per model in SetScreen.
        /// </summary>
        int startX;

        bool busehalf = true;
        /// <summary>
        /// Ticker message; getContents replaces it with C01 field 3.
        /// </summary>
        string strmsg = "THIS IS RENRAVEL TEST";
        /// <summary>
        /// Page address from C00 field 4, passed to runWebBrowser.
        /// </summary>
        string htmlAddress = "";
        /// <summary>
        /// Applied to txtMsg only when C01 field 2 names both a font and a size.
        /// </summary>
        Font myFont = new Font("Tahoma", 20);

        /// <summary>
        /// Numeric format string filled by getformat and used for every amount and unit price
        /// shown.
        /// </summary>
        string m_format = "";
        /// <summary>
        /// If any step in the try throws, the error is logged and the remaining steps are skipped,
        /// so the ticker timer and the logo list may never be set up.
        /// </summary>
        public F_SCHDUAL()
        {
            // Created before the try so the queue exists even when setup throws.
            m_queue = new ArrayList();
            try
            {
                InitializeComponent();

                m_alimg.Add(".JPG");
                m_alimg.Add(".JPEG");
                m_alimg.Add(".PNG");
                m_alimg.Add(".TIF");
                m_alimg.Add(".TIFF");
                m_alimg.Add(".BMP");
                // SetScreen can change this.Width for MD330, so it runs before getContents and the
                // MAXBOXSIZE calculation, which both read the form width.
                SetScreen();
                getContents();
                // Hides the ticker and gives the player the full height when C01 field 3 is blank.
                AdjustPlayerWidth();

                // Only a value of "1" in C01 field 1 leaves busehalf at its default.
                if (clsConfig.GetValue("C01", 1) != "1")      //half 여부
                {
                    busehalf = true;
                }

                // Example: "Arial,24,1,0.5" sets Arial 24, docks the ticker at the top and scrolls
                // it every 500 ms.
                string[] strValues = clsConfig.GetValue("C01", 2).Split(',');

                // The C01 field 2 setting is used only when it has exactly four comma-separated
                // parts: font, size, "1" for a top ticker, and scroll seconds.
                if (strValues.Length > 0 && strValues.Length == 4)
                {
                    // float.Parse uses the current culture; a size that does not parse throws, and
                    // the catch ends the rest of setup.
                    if (!string.IsNullOrEmpty(strValues[0]) && !string.IsNullOrEmpty(strValues[1]))
                    {
                        // 폰트 및 폰트 사이즈
                        myFont = new Font(strValues[0], float.Parse(strValues[1]));
                        txtMsg.Font = myFont;
                    }

                    if (!string.IsNullOrEmpty(strValues[2]) && strValues[2] == "1")
                    {
                        // 텍스트 상하 위치
                        txtMsg.Dock = DockStyle.Top;
                    }

                    if (!string.IsNullOrEmpty(strValues[3]))
                    {
                        // 텍스트 속도
                        tmr_textfollow.Interval = Convert.ToInt32((clsUtil.str2float(strValues[3], false) * 1000).ToString());
                    }
                }

                // This is the padding length, so the message starts off screen: width 1024 with
                // font size 20 gives 3*1024/20 = 153.6, which rounds to 154 spaces.
                MAXBOXSIZE = Convert.ToInt32(3 * this.Width / txtMsg.Font.Size);
                txtMsg.Text = strmsg.PadLeft(MAXBOXSIZE, ' ');

                // Started only after the queue and the padded ticker text exist, because its first
                // tick uses both.
                tmr_textfollow.Enabled = true;

                pnlMedia.Dock = DockStyle.Fill;

                // MediaPlayer
                wm1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wm1_PlayStateChange);
                // m_format from format "110" is used for every amount shown on this screen.
                clsConfig.getformat("110", ref m_format);

                wm1.Dock = System.Windows.Forms.DockStyle.Fill;
                MenuBrowser.Dock = System.Windows.Forms.DockStyle.Fill;

                // The logo list must be ready before the first tick builds the queue; with no
                // Logo_ files it stays null and no logos are added.
                SetLogoFileList();
            }
            catch (Exception ex)
            {
                // The second argument is passed as true; what it controls is decided inside
                // writeerrlog.
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// When unit W00 has both a port and a model configured, the quantity column header is
        /// replaced with message 1344.
        /// </summary>
        private void F_SCHDUAL_Load(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(clsConfig.GetPORT("W00")) && !string.IsNullOrEmpty(clsConfig.GetMODEL("W00")))  //order plus no need
            {
                grdData.Cols["QTY"].Caption = clsConfig.getmsg("1344");
            }
        }

        /// <summary>
        /// A stop event ends the current video: the picture box comes back and clearing used lets
        /// the next text tick take the next queue entry. Any other state hides the menu browser so
        /// it does not cover the playing video.
        /// </summary>
        private void wm1_PlayStateChange(object sender, _WMPOCXEvents_PlayStateChangeEvent e)
        {
            //media player change event
            if (wm1.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                picrot.Visible = true;
                used = false;
                wm1.Visible = false;
            }
            else
            {
                MenuBrowser.Visible = false;
            }
        }


        #region [ public functions ]
        /// <summary>
        /// Hides the order panel. When nothing is playing, the web page fills the screen; while
        /// media plays, the media panel fills and the web page is hidden.
        /// </summary>
        public void ShowFullMedia()
        {
            if (pnlInfo != null && !pnlInfo.IsDisposed)
            {
                pnlInfo.Visible = false;

                if (wm1 != null && !wm1.IsDisposed)
                {
                    // The enum name is compared, so any state other than playing, including paused
                    // or transitioning, brings the web page forward.
                    if (wm1.playState.ToString() != "wmppsPlaying")
                    {
                        if (webBrowser != null && !webBrowser.IsDisposed)
                        {
                            webBrowser.Dock = DockStyle.Fill;
                            webBrowser.Visible = true;
                            webBrowser.BringToFront();
                        }
                    }
                    else
                    {
                        // The web page is hidden only while playing; it stays hidden until a later
                        // call finds the player idle.
                        if (pnlMedia != null && webBrowser != null && !webBrowser.IsDisposed)
                        {
                            pnlMedia.Dock = DockStyle.Fill;
                            webBrowser.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the order panel beside the media. The menu browser is undocked and sized to the
        /// area left of the panel, minus the ticker height, and is moved below the ticker when the
        /// ticker is docked at the top.
        /// </summary>
        public void ShowHalfMedia()
        {
            txtMsg.Refresh();

            // Both branches show pnlInfo; only the busehalf branch also refills pnlMedia and moves
            // focus to the panel.
            if (busehalf)
            {
                pnlMedia.Dock = DockStyle.Fill;
                pnlInfo.Visible = true;
                pnlInfo.Focus();
            }
            else
            {
                pnlInfo.Visible = true;
            }

            this.MenuBrowser.Dock = System.Windows.Forms.DockStyle.None;
            // Example: a 768-high form with the 40-high ticker gives a 728-high browser, and 1024
            // minus the 371-wide panel gives 653 wide.
            this.MenuBrowser.Height = this.Height - this.txtMsg.Height;
            // Dock.ToString() gives the enum name, so this matches DockStyle.Top; with the bottom
            // ticker the browser keeps its current location.
            if (this.txtMsg.Dock.ToString() == "Top")
            {
                this.MenuBrowser.Location = new Point(0, this.txtMsg.Height);
            }
            this.MenuBrowser.Width = this.Width - this.pnlInfo.Width;

        }

        public void StartClearTimer()
        {
            // tmr_clear runs 10 s by default before clearing the order display.
            tmr_clear.Enabled = true;
        }

        /// <summary>
        /// Stopping the timer before it fires leaves the order display up.
        /// </summary>
        public void StopClearTimer()
        {
            tmr_clear.Enabled = false;
        }

        /// <summary>
        /// Reloads the ticker text and web address from configuration. When this runs from the
        /// constructor, MAXBOXSIZE is still 0, so PadLeft leaves the text unpadded until the
        /// constructor pads it again.
        /// </summary>
        public void getContents()
        {
            // AdjustPlayerWidth and every tick also read C01 field 3 and hide the ticker when it
            // is blank.
            strmsg = clsConfig.GetValue("C01", 3);
            htmlAddress = clsConfig.GetValue("C00", 4);
            runWebBrowser(htmlAddress);
            txtMsg.Text = strmsg.PadLeft(MAXBOXSIZE, ' ');
        }

        /// <summary>
        /// Fills the grid from the stored order instead of the live grid. Row 0 is the header and
        /// is kept; rows with a summed quantity of zero are skipped.
        /// </summary>
        public void setcheckinfo(string _saledate, string _checkno)
        {
            if (grdData != null && !grdData.IsDisposed)
            {
                int m_iprecnt = Convert.ToInt32(clsConfig.codevals("FM101", 3));
                // When a line has no item discount, the header percentage applies: unit 10.00, qty
                // 2, dc_rate 10 gives 18.00. Otherwise dc_amt is taken off per unit and rounded to
                // FM101 digits: unit 10.00, qty 2, dc_amt 1.00 gives 18.00. Only lno '0' lines are
                // read.
                string sql = @"select sum(OD.qty),item.name1,sum(" + "\r\n" +
                    @"case when OD.dc_amt = 0 then (OD.price+OD.sprice+OD.mprice)*OD.qty*(1-(OH.dc_rate/100)) " + "\r\n" +
                    @"else round((OD.price+OD.sprice+OD.mprice)*OD.qty-OD.dc_amt*OD.qty, " + m_iprecnt.ToString() + ") end" + "\r\n" +
                    @"), (OD.price+OD.sprice+OD.mprice) as unitprice, item.weightchk from order_d  OD " + "\r\n" +
                    @"join item " + "\r\n" +
                    @"on OD.item_submenu = item.item_code" + "\r\n" +
                    @"join order_h OH" + "\r\n" +
                    @"on OH.saledate = OD.saledate and OH.check_no = OD.check_no" + "\r\n" +
                    @"where OD.saledate = '" + EscapeSql(_saledate) + @"' and OD.check_no = '" + EscapeSql(_checkno) + @"' and OD.lno = '0'  " + "\r\n" +
                    @"group by item.name1,OD.dc_amt,(OD.price+OD.sprice+OD.mprice),item.weightchk";

                // Each record is a string array in select order: summed quantity, name, line
                // amount, unit price, weightchk.
                ArrayList records = new ArrayList();
                // Drops all item rows but keeps header row 0 before the query, so an empty result
                // shows only the header.
                grdData.Rows.Count = 1;
                ZENMETOR.Util.clsDBProcess.DBSelect(sql, records, true, false);

                foreach (string[] record in records)
                {
                    // Because the query groups by dc_amt too, one item sold with two different
                    // discounts comes back as two rows, and each is added on its own.
                    double qty = clsUtil.str2float(record[0], false);

                    if (qty != 0)
                    {
                        Row row = grdData.Rows.Add();

                        row["NAME"] = record[1];

                        // Weighed items show a weight-formatted quantity and the CF118 unit, but
                        // only when that unit code resolves to text; all other items show a plain
                        // count "/ pc".
                        if (record[4] == "1" && !string.IsNullOrEmpty(clsConfig.codeval((clsConfig.codevals("CF118", 5)))))
                        {
                            row["QTY"] = clsUtil.str2qty(record[0]);
                            row["UNITPRICE"] = "@" + clsUtil.str2float(record[3], false).ToString(m_format) + " / " + clsConfig.codeval((clsConfig.codevals("CF118", 5)));
                        }
                        else
                        {
                            row["QTY"] = clsUtil.str2float(record[0], false);
                            row["UNITPRICE"] = "@" + clsUtil.str2float(record[3], false).ToString(m_format) + " / pc";
                        }

                        // PRICE is the discounted line total from the third column, formatted with
                        // m_format.
                        row["PRICE"] = clsUtil.str2float(record[2], false).ToString(m_format);
                    }
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value cannot end the quoted SQL literal early; null is passed
        /// through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets base sizes per display model. SetInfo calls this again before moving the total
        /// rows, so the offsets are always added to these base values.
        /// </summary>
        public void SetScreen()
        {
            // Queries the database on each call, and SetInfo calls this on every update.
            string model = ZENMETOR.Util.clsDBProcess.DBSelect("select POSMODEL from posunit where unittype='C00' and pos_id = '" + clsUtil.getposid() + "'", true);

            // An empty or unknown model keeps the designer sizes and the current startX and
            // addHeight, which start at 0.
            if (model == "MD310")
            {
                // With addHeight 160, the MD310 surcharge row lands at 332 + 160 = 492.
                grdData.Height = 418;
                addHeight = 160;
                startX = 38;
            }
            else if (model == "MD320")
            {
                // MD320 places a 318-wide panel at x 482, so its right edge is at x 800; addHeight
                // is not changed.
                pnlInfo.Height = 600;
                pnlInfo.Width = 318;
                pnlInfo.Location = new Point(482, 0);
                grdData.Width = 285;
                grdData.Height = 270;
                grdData.Location = new Point(17, 51);

                startX = 18;
            }
            else if (model == "MD330")
            {
                // MD330 takes its size from C01 fields 5 and 6; an empty field keeps the designer
                // size. addHeight moves the total rows down by the height beyond 608.
                string wid = clsConfig.GetValue("C01", 5);
                string hei = clsConfig.GetValue("C01", 6);

                if (!string.IsNullOrEmpty(wid))
                {
                    // Convert.ToInt32 throws on text that is not a whole number; from the
                    // constructor this ends setup in its catch.
                    this.Width = Convert.ToInt32(wid);
                }

                if (!string.IsNullOrEmpty(hei))
                {
                    this.Height = Convert.ToInt32(hei);
                }

                // Example: height 1080 gives a 730-high grid and addHeight 472, so without charges
                // Sub Total sits at 399 + 472 = 871.
                pnlInfo.Height = this.Height;
                grdData.Height = this.Height - 350;
                addHeight = this.Height - 608;
                startX = 38;
            }
        }

        /// <summary>
        /// With no ticker text, the player is given the full screen height for the model and the
        /// ticker is hidden. For MD330 a missing or zero height keeps the player's current height.
        /// </summary>
        private void AdjustPlayerWidth()
        {
            string model = clsDBProcess.DBSelect("select POSMODEL from posunit where unittype='C00' and pos_id = '" + clsUtil.getposid() + "'", true);
            // 768 is also kept for any model not listed.
            int height = 768;

            if (model == "MD310")
            {
                height = 768;
            }
            else if (model == "MD320")
            {
                height = 600;
            }
            else if (model == "MD330")
            {
                height = clsUtil.str2int32(clsConfig.GetValue("C01", 6));
                if (height == 0)
                {
                    height = wm1.Height;
                }

            }

            if (string.IsNullOrWhiteSpace(clsConfig.GetValue("C01", 3)))
            {
                // Only the player height changes; its width and dock are left as they are.
                wm1.Height = height;
                txtMsg.Visible = false;
            }
            else
            {
                txtMsg.Visible = true;
            }
        }

        /// <summary>
        /// Charge rows are 22 px apart and totals 31 px apart, starting at 332 plus addHeight.
        /// Without any charges, the four charge rows are hidden, the grid grows by 63 px and the
        /// totals start at 399, 33 px apart.
        /// </summary>
        public void SetInfo(double _dTotalAmount, double _dPaidAmount, double _change, double _dcall, double _dSurcharge, double _dDeliveryCharge, double _dDiscount, double _dGratuity, double _dSubTotal, double _dTax)
        {
            // For MD310, MD320 and MD330 this resets grdData.Height, so the 63 px added below does
            // not build up across calls.
            SetScreen();

            lblSubTotal1.Text = _dSubTotal.ToString(m_format);
            lblTax1.Text = _dTax.ToString(m_format);

            lblTotalAmount1.Text = _dTotalAmount.ToString(m_format);
            lblPaidAmount1.Text = _dPaidAmount.ToString(m_format);
            lblChange1.Text = _change.ToString(m_format);

            // Only positive amounts count. Once any one is positive, all four rows are shown,
            // zeros included.
            if (_dSurcharge > 0 || _dDeliveryCharge > 0 || _dDiscount > 0 || _dGratuity > 0)
            {
                lblSurcharge.Visible = true;
                lblDeliveryCharge.Visible = true;
                lblDiscount.Visible = true;
                lblGratuity.Visible = true;

                lblSurChargeValue.Text = _dSurcharge.ToString(m_format);
                lblDeliveryChargeValue.Text = _dDeliveryCharge.ToString(m_format);
                lblDiscountValue.Text = _dDiscount.ToString(m_format);
                lblGratuityValue.Text = _dGratuity.ToString(m_format);

                lblSurcharge.Location = new System.Drawing.Point(startX, 332 + addHeight);
                lblDeliveryCharge.Location = new System.Drawing.Point(startX, 354 + addHeight);
                lblDiscount.Location = new System.Drawing.Point(startX, 376 + addHeight);
                lblGratuity.Location = new System.Drawing.Point(startX, 398 + addHeight);

                // Totals run top to bottom as sub total, tax, total, paid and change: panel2,
                // panel3, panel4, panel1, panel5.
                panel2.Location = new System.Drawing.Point(startX, 419 + addHeight);
                panel3.Location = new System.Drawing.Point(startX, 450 + addHeight);
                panel4.Location = new System.Drawing.Point(startX, 481 + addHeight);
                panel1.Location = new System.Drawing.Point(startX, 512 + addHeight);
                panel5.Location = new System.Drawing.Point(startX, 543 + addHeight);
            }
            else
            {
                lblSurcharge.Visible = false;
                lblDeliveryCharge.Visible = false;
                lblDiscount.Visible = false;
                lblGratuity.Visible = false;

                // The grid grows into the space the hidden charge rows leave.
                grdData.Height += 63;
                panel2.Location = new System.Drawing.Point(startX, 399 + addHeight);
                panel3.Location = new System.Drawing.Point(startX, 432 + addHeight);
                panel4.Location = new System.Drawing.Point(startX, 465 + addHeight);
                panel1.Location = new System.Drawing.Point(startX, 498 + addHeight);
                panel5.Location = new System.Drawing.Point(startX, 531 + addHeight);
            }
        }

        /// <summary>
        /// Copies the till grid row for row, so index i matches in both grids. Modifier rows are
        /// hidden when CF121 field 11 is "1". Raising TopRow once per row keeps the newest items in
        /// view.
        /// </summary>
        public void SetIteminfo(POSGrid _grid)
        {
            if (grdData != null)
            {
                // Redraw is off while rows are copied so the grid paints once at the end.
                grdData.Redraw = false;
                if (!grdData.IsDisposed)
                {
                    grdData.Rows.Count = 1;
                    if (_grid != null)
                    {
                        // Sizing to the source count, header included, keeps row i aligned in both
                        // grids; the loop starts at 1 to skip the header.
                        grdData.Rows.Count = _grid.Rows.Count;
                        for (int i = 1; i < _grid.Rows.Count; i++)
                        {
                            // A hidden modifier row still has its values written below.
                            if (_grid.Rows[i]["MODIFIER_ECODE"] != null && !string.IsNullOrEmpty(_grid.Rows[i]["MODIFIER_ECODE"].ToString().Trim()) && clsConfig.codevals("CF121", 11) == "1")
                                grdData.Rows[i].Visible = false;

                            grdData.Rows[i]["NAME"] = _grid.Rows[i]["NAME1"];
                            grdData.Rows[i]["PRICE"] = clsUtil.str2float(_grid.Rows[i]["PRICE"], false).ToString(m_format);
                            if (_grid.Rows[i]["WEIGHT"] != null && _grid.Rows[i]["WEIGHT"].ToString() == "1" && !string.IsNullOrEmpty(clsConfig.codeval((clsConfig.codevals("CF118", 5)))))
                            {
                                grdData.Rows[i]["QTY"] = clsUtil.str2qty(_grid.Rows[i]["QTY"].ToString());
                                // ORGPRICE is shown as stored rather than through m_format; when
                                // it is null, ?. and concatenation give "@ / " followed by the
                                // unit.
                                grdData.Rows[i]["UNITPRICE"] = "@" + _grid.Rows[i]["ORGPRICE"]?.ToString() + " / " + clsConfig.codeval((clsConfig.codevals("CF118", 5)));
                            }
                            else
                            {
                                grdData.Rows[i]["QTY"] = _grid.Rows[i]["QTY"];
                                grdData.Rows[i]["UNITPRICE"] = "@" + _grid.Rows[i]["ORGPRICE"]?.ToString() + " / pc";
                            }

                            grdData.TopRow = grdData.TopRow + 1;
                        }
                        grdData.Redraw = true;
                    }
                }
            }
        }

        /// <summary>
        /// Empties the grid down to its header, hides the order panel and hands the screen back to
        /// ShowFullMedia; nothing happens once the grid is disposed.
        /// </summary>
        public void ClearInfo()
        {
            if (grdData != null && !grdData.IsDisposed)
            {
                grdData.Rows.Count = 1;
                if (this.pnlInfo != null)
                {
                    pnlInfo.Visible = false;
                }
                ShowFullMedia();
            }
        }
        #endregion

        #region [ private functions ]
        /// <summary>
        /// Pending media paths, consumed from index 0 by the tick and refilled by PlayScheduleFile.
        /// </summary>
        ArrayList m_queue;

        /// <summary>
        /// The queue is refilled only after it has drained, so a playlist file is read once per
        /// pass. Each line is followed by the next logo, and the logos rotate through the Logo_
        /// files.
        /// </summary>
        private void PlayScheduleFile(string _schfile)
        {
            Console.WriteLine(used);
            if (m_queue.Count == 0)
            {
                // Every line is queued, blank ones included; a blank entry fails File.Exists in
                // the tick and is dropped.
                foreach (string strfile in File.ReadAllLines(_schfile, Encoding.Default))
                {
                    m_queue.Add(strfile);

                    if(_logoFileList != null)
                        m_queue.Add(_logoFileList[GetRunLogoFileIndex()]);
                }
            }
        }
        #endregion

        #region [ Events ]
        /// <summary>
        /// This timer drives both the scrolling ticker and the playlist, and every exception is
        /// swallowed so that a bad file does not stop the next tick.
        /// </summary>
        private void tmr_textfollow_Tick(object sender, EventArgs e)
        {
            try
            {
                Console.WriteLine(used);
                // Lets pending paint and input messages run within the tick.
                Application.DoEvents();
                if (txtMsg.Text.Length != 0)
                {
                    // Visibility follows the configuration on every tick, so blanking C01 field 3
                    // hides the ticker even though it keeps scrolling.
                    if (!string.IsNullOrWhiteSpace(clsConfig.GetValue("C01", 3)))
                    {
                        txtMsg.Visible = true;
                    }
                    else
                        txtMsg.Visible = false;
                    // Dropping the first character each tick scrolls the text left; when the text
                    // is empty, it is padded again so the message re-enters from the right.
                    txtMsg.Text = txtMsg.Text.Substring(1, txtMsg.Text.Length - 1);
                }
                else
                {
                    txtMsg.Text = strmsg.PadLeft(MAXBOXSIZE, ' ');
                }

                // Picks the playlist for the current hour, such as "09.playlist" at 9 o'clock,
                // falling back to All.playlist.
                if (!used)
                {
                    string s = DateTime.Now.Hour.ToString("00");
                    string schfile = Path.Combine(schpath, s);
                    schfile = Path.ChangeExtension(schfile, ".playlist");
                    if (File.Exists(schfile))
                    {
                        PlayScheduleFile(schfile);
                    }
                    else if (File.Exists(Path.Combine(schpath, "All.playlist")))
                    {
                        PlayScheduleFile(Path.Combine(schpath, "All.playlist"));
                    }
                }

                // The used flag means a video or image is showing. Entries whose file is missing
                // are dropped without playing.
                if (m_queue.Count != 0 && !used)
                {
                    // The entry is removed before it is checked, so a missing file is not retried
                    // until the playlist is read again.
                    string filepath = m_queue[0].ToString();
                    m_queue.RemoveAt(0);
                    if (File.Exists(filepath) && !used)
                    {
                        // Upper-casing the path lets any letter case match m_alimg: photo.jpg
                        // gives .JPG.
                        string ext = Path.GetExtension(filepath.ToUpper());
                        pnlMedia.Visible = true;
                        // Any extension not in the image list is handed to the media player.
                        if (!m_alimg.Contains(ext))
                        {
                            picrot.Visible = false;
                            wm1.Dock = DockStyle.Fill;
                            wm1.Visible = true;

                            if (!used)
                            {
                                try
                                {
                                    // The flag is set before URL assignment; if assigning the URL
                                    // throws, it is cleared so the queue moves on.
                                    used = true;
                                    wm1.URL = filepath;
                                    Application.DoEvents();
                                }
                                catch (Exception err)
                                {
                                    Console.WriteLine(err.Message);
                                    used = false;
                                }
                            }
                        }
                        else if (!used)
                        {
                            // The previous image is disposed before loading the next so its file
                            // is released and memory does not grow. Image.FromFile keeps the file
                            // open while the image lives.
                            Image oldImage = picrot.BackgroundImage;
                            picrot.BackgroundImage = null;
                            oldImage?.Dispose();
                            // If FromFile throws, used is still false and the outer catch ends the
                            // tick, so the next tick moves on to the next entry.
                            picrot.BackgroundImage = Image.FromFile(filepath);
                            used = true;
                            picrot.Visible = true;
                            picrot.BringToFront();
                            wm1.Visible = false;
                            // 1000 ms is used when the configured time is not positive.
                            int playTime = 1000;

                            // C00 field 6 is seconds; "5" gives 5000 ms. The image stays until
                            // tmr_imgproc clears used.
                            int configuredTime = Convert.ToInt32((clsUtil.str2float(clsConfig.GetValue("C00", 6), false) * 1000).ToString());
                            if (configuredTime > 0)
                            {
                                playTime = configuredTime;
                            }

                            tmr_imgproc.Interval = playTime;
                            tmr_imgproc.Enabled = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires once, then hides the order panel and clears the grid.
        /// </summary>
        private void tmrclear_Tick(object sender, EventArgs e)
        {
            tmr_clear.Enabled = false;
            pnlInfo.Visible = false;
            // ClearInfo also switches the media area back to full screen.
            ClearInfo();
        }

        private void tmr_imgproc_Tick(object sender, EventArgs e)
        {
            // Ends an image slot so the next tick advances the queue.
            tmr_imgproc.Enabled = false;
            used = false;
        }
        #endregion
        /// <summary>
        /// Running count of logos handed out; GetRunLogoFileIndex reduces it modulo the logo count.
        /// </summary>
        int _logoIndex;

        /// <summary>
        /// Full paths of the Logo_ files, or null when there are none.
        /// </summary>
        private string[] _logoFileList;

        /// <summary>
        /// Divisor for the logo index; it stays 0 while the list is null, and GetRunLogoFileIndex
        /// is reached only when the list exists.
        /// </summary>
        int MAX_LOGO_FILE_COUNT = 0;

        /// <summary>
        /// Takes every file in the schedule folder whose name starts with Logo_, in the order
        /// GetFiles returns them; a missing folder or no match leaves the list null.
        /// </summary>
        private void SetLogoFileList()
        {
            DirectoryInfo scheduleFolder = new DirectoryInfo(schpath);

            if (!scheduleFolder.Exists)
                return;

            var logoFiles = scheduleFolder.GetFiles("Logo_*");

            if (logoFiles == null || logoFiles.Length == 0)
                return;

            int length = logoFiles.Length;
            _logoFileList = new string[length];

            MAX_LOGO_FILE_COUNT = length;

            for (int i = 0; i < length; i++)
            {
                _logoFileList[i] = logoFiles[i].FullName;
            }
        }

        /// <summary>
        /// Cycles through the logos: with 3 files, the calls return 0, 1, 2, 0 and so on.
        /// </summary>
        private int GetRunLogoFileIndex()
        {
            int result = _logoIndex++ % MAX_LOGO_FILE_COUNT;
            return result;
        }

        /// <summary>
        /// Shows the menu name with an optional picture. A picture smaller than the browser keeps
        /// its own width. Otherwise the side with more room left is fitted: in a 651x718 browser,
        /// an 800x600 picture leaves -149 and 118, so it is fitted to the width.
        /// </summary>
        public void runMenuBrowser(string address, string menuText)
        {
            MenuBrowser.BringToFront();
            MenuBrowser.Visible = true;
            // Width is set before the size test, so the comparison uses the space beside pnlInfo.
            MenuBrowser.Width = this.Width - pnlInfo.Width;
            string imgtext = string.Empty;
            // An empty address shows only the menu text.
            if (address != string.Empty)
            {
                // The image is read only for its size; the page loads the picture itself from the
                // same path.
                Image uploadImg = Image.FromFile(address);
                int iW = uploadImg.Width; //이미지 폭
                int iH = uploadImg.Height; //이미지 높이

                // Both sides must be smaller; a picture that fits in one direction only goes to
                // the room test below.
                if (iH < MenuBrowser.Height && iW < MenuBrowser.Width)
                {
                    imgtext = "<h1 align='center'><img src='" + address + " 'align='absmiddle' alt='food image' width='" + iW + "/'>";
                }
                //세로크기가 넓으면
                else if (this.MenuBrowser.Height - iH > this.MenuBrowser.Width - iW)
                {
                    imgtext = "<h1 align='center'><img src='" + address + " 'align='absmiddle' alt='food image' width='" + this.MenuBrowser.Width + "/'>";
                }
                else
                {
                    imgtext = "<h1 align='center'><img src='" + address + " 'align='absmiddle' alt='food image' height='" + this.MenuBrowser.Height + "/'>";
                }
            }
            // menuText and the path are placed into the HTML as given.
            this.MenuBrowser.DocumentText = "<br><h1 align='center'>" + menuText + "</h1>" +
              imgtext;
            this.MenuBrowser.BringToFront();
        }


        public void runWebBrowser(string address)
        {
            // Set to the whole form width; ShowFullMedia docks the browser later.
            webBrowser.Width = this.Width;
            // An address with an "ml" extension and no '/' is treated as a local file. When it is
            // not found, the same file name is tried under the html folder beside the executable.
            if (Path.GetExtension(address).Contains("ml") && !address.Contains("/")) // ex) KS00.html
            {
                try
                {
                    /* 
                     * "html"이라는 하위 폴더 이외의 경로에 로컬 html 파일이 저장된 경우 or 경로가 잘못 지정된 경우
                     * 파일이 html 디렉토리에서 발견되면 문제를 해결
                    */


                    if (!File.Exists(address))
                    {
                        string result = "";
                        /*
                         * 파일을 찾지 못했을 시
                         * 1. 절대 경로일 경우
                         * filename에 해당하는 파일이 있는지 html 디렉토리 하위의 파일에서 확인
                         */
                        if (Path.IsPathRooted(address))
                        {
                            string filename = Path.GetFileName(address);
                            result = Path.Combine(Application.StartupPath, "html\\" + filename);
                        }
                        // 2. 상대 경로일 경우
                        else
                        {
                            result = Path.Combine(Application.StartupPath, "html\\" + address);
                        }

                        webBrowser.Navigate(result);
                    }
                    else
                    {
                        webBrowser.Navigate(address);
                    }
                }
                catch
                {

                }
            }
            else // ex) http://www.google.com/doodles
            {
                webBrowser.Navigate(address);
            }
            // Raised in both branches, so the page covers the other media controls until something
            // else is brought forward.
            webBrowser.BringToFront();
        }
        #region ## 종료 메시지 처리 추가

        /// <summary>
        /// Closes the form; Dispose below then releases the timers.
        /// </summary>
        public void exitCDP()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Disposes components, which owns the three timers; base.Dispose then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout for a 1024x768 form: pnlMedia on the left, 651 wide, and pnlInfo on the
        /// right from x 653, 371 wide. The timers start at 500 ms for the ticker, 10 s for clearing
        /// and 1 s for images; the constructor and the tick change these.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SCHDUAL));
            this.pnlInfo = new ZENMETOR.Util.POSPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.grdData = new ZENMETOR.Util.POSGrid();
            this.lblDeliveryCharge = new System.Windows.Forms.Panel();
            this.lblDeliveryChargeValue = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.lblSurcharge = new System.Windows.Forms.Panel();
            this.lblSurChargeValue = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.lblDiscount = new System.Windows.Forms.Panel();
            this.lblDiscountValue = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.lblGratuity = new System.Windows.Forms.Panel();
            this.lblGratuityValue = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblChange1 = new ZENMETOR.Util.POSLabel();
            this.lblChange0 = new ZENMETOR.Util.POSLabel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTotalAmount1 = new ZENMETOR.Util.POSLabel();
            this.lblTotalAmount0 = new ZENMETOR.Util.POSLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTax1 = new ZENMETOR.Util.POSLabel();
            this.lblTax0 = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSubTotal1 = new ZENMETOR.Util.POSLabel();
            this.lblSubTotal0 = new ZENMETOR.Util.POSLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPaidAmount1 = new ZENMETOR.Util.POSLabel();
            this.lblPaidAmount0 = new ZENMETOR.Util.POSLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tmr_textfollow = new System.Windows.Forms.Timer(this.components);
            this.tmr_clear = new System.Windows.Forms.Timer(this.components);
            this.tmr_imgproc = new System.Windows.Forms.Timer(this.components);
            this.txtMsg = new ZENMETOR.Util.POSTextBox();
            this.pnlMedia = new ZENMETOR.Util.POSPanel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.MenuBrowser = new System.Windows.Forms.WebBrowser();
            this.picrot = new ZENMETOR.Util.POSPictureBox();
            this.wm1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.lblDeliveryCharge.SuspendLayout();
            this.lblSurcharge.SuspendLayout();
            this.lblDiscount.SuspendLayout();
            this.lblGratuity.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlMedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picrot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wm1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfo.BackgroundImage = NResource.schdualright_1024;
            this.pnlInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlInfo.Controls.Add(this.posLabel1);
            this.pnlInfo.Controls.Add(this.pictureBox6);
            this.pnlInfo.Controls.Add(this.grdData);
            this.pnlInfo.Controls.Add(this.lblDeliveryCharge);
            this.pnlInfo.Controls.Add(this.lblSurcharge);
            this.pnlInfo.Controls.Add(this.lblDiscount);
            this.pnlInfo.Controls.Add(this.lblGratuity);
            this.pnlInfo.Controls.Add(this.panel5);
            this.pnlInfo.Controls.Add(this.panel4);
            this.pnlInfo.Controls.Add(this.panel3);
            this.pnlInfo.Controls.Add(this.panel2);
            this.pnlInfo.Controls.Add(this.panel1);
            this.pnlInfo.Location = new System.Drawing.Point(653, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(371, 768);
            this.pnlInfo.TabIndex = 2;
            this.pnlInfo.Visible = false;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.White;
            this.posLabel1.Location = new System.Drawing.Point(17, 26);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(103, 29);
            this.posLabel1.TabIndex = 9;
            this.posLabel1.Tag = "1443";
            this.posLabel1.Text = "Receipt";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = IconResource.BL114_img;
            this.pictureBox6.Location = new System.Drawing.Point(297, 16);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(55, 42);
            this.pictureBox6.TabIndex = 213;
            this.pictureBox6.TabStop = false;
            // 
            // grdData
            // 
            this.grdData.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdData.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdData.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdData.BackColor = System.Drawing.Color.White;
            this.grdData.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
            this.grdData.BRightSearch = false;
            this.grdData.ColumnInfo = resources.GetString("grdData.ColumnInfo");
            this.grdData.Cursor = System.Windows.Forms.Cursors.No;
            this.grdData.ExtendLastCol = true;
            this.grdData.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdData.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdData.Location = new System.Drawing.Point(20, 66);
            this.grdData.Name = "grdData";
            this.grdData.Rows.Count = 1;
            this.grdData.Rows.DefaultSize = 19;
            this.grdData.Rows.MinSize = 30;
            this.grdData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdData.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdData.Size = new System.Drawing.Size(332, 436);
            this.grdData.StyleInfo = resources.GetString("grdData.StyleInfo");
            this.grdData.TabIndex = 0;
            this.grdData.Tag = "1344|1103|1104|1218";
            this.grdData.TagEx = null;
            this.grdData.UseAutoSizeCol = false;
            this.grdData.UserData2 = null;
            this.grdData.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // lblDeliveryCharge
            // 
            this.lblDeliveryCharge.Controls.Add(this.lblDeliveryChargeValue);
            this.lblDeliveryCharge.Controls.Add(this.posLabel8);
            this.lblDeliveryCharge.Location = new System.Drawing.Point(38, 526);
            this.lblDeliveryCharge.Name = "lblDeliveryCharge";
            this.lblDeliveryCharge.Size = new System.Drawing.Size(283, 19);
            this.lblDeliveryCharge.TabIndex = 17;
            this.lblDeliveryCharge.Visible = false;
            // 
            // lblDeliveryChargeValue
            // 
            this.lblDeliveryChargeValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliveryChargeValue.ForeColor = System.Drawing.Color.White;
            this.lblDeliveryChargeValue.Location = new System.Drawing.Point(174, 1);
            this.lblDeliveryChargeValue.Name = "lblDeliveryChargeValue";
            this.lblDeliveryChargeValue.Size = new System.Drawing.Size(108, 15);
            this.lblDeliveryChargeValue.TabIndex = 8;
            this.lblDeliveryChargeValue.Tag = "5340";
            this.lblDeliveryChargeValue.Text = "0.00";
            this.lblDeliveryChargeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.White;
            this.posLabel8.Location = new System.Drawing.Point(31, 2);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(102, 14);
            this.posLabel8.TabIndex = 5;
            this.posLabel8.Tag = "1517";
            this.posLabel8.Text = "Delivery Charge";
            // 
            // lblSurcharge
            // 
            this.lblSurcharge.Controls.Add(this.lblSurChargeValue);
            this.lblSurcharge.Controls.Add(this.posLabel6);
            this.lblSurcharge.Location = new System.Drawing.Point(38, 504);
            this.lblSurcharge.Name = "lblSurcharge";
            this.lblSurcharge.Size = new System.Drawing.Size(283, 19);
            this.lblSurcharge.TabIndex = 16;
            this.lblSurcharge.Visible = false;
            // 
            // lblSurChargeValue
            // 
            this.lblSurChargeValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurChargeValue.ForeColor = System.Drawing.Color.White;
            this.lblSurChargeValue.Location = new System.Drawing.Point(174, 1);
            this.lblSurChargeValue.Name = "lblSurChargeValue";
            this.lblSurChargeValue.Size = new System.Drawing.Size(108, 15);
            this.lblSurChargeValue.TabIndex = 8;
            this.lblSurChargeValue.Tag = "5340";
            this.lblSurChargeValue.Text = "0.00";
            this.lblSurChargeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.White;
            this.posLabel6.Location = new System.Drawing.Point(31, 2);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(69, 14);
            this.posLabel6.TabIndex = 5;
            this.posLabel6.Tag = "1376";
            this.posLabel6.Text = "Surcharge";
            // 
            // lblDiscount
            // 
            this.lblDiscount.Controls.Add(this.lblDiscountValue);
            this.lblDiscount.Controls.Add(this.posLabel4);
            this.lblDiscount.Location = new System.Drawing.Point(38, 548);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(283, 19);
            this.lblDiscount.TabIndex = 15;
            this.lblDiscount.Visible = false;
            // 
            // lblDiscountValue
            // 
            this.lblDiscountValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountValue.ForeColor = System.Drawing.Color.White;
            this.lblDiscountValue.Location = new System.Drawing.Point(174, 1);
            this.lblDiscountValue.Name = "lblDiscountValue";
            this.lblDiscountValue.Size = new System.Drawing.Size(108, 15);
            this.lblDiscountValue.TabIndex = 8;
            this.lblDiscountValue.Tag = "5340";
            this.lblDiscountValue.Text = "0.00";
            this.lblDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.White;
            this.posLabel4.Location = new System.Drawing.Point(31, 2);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(61, 14);
            this.posLabel4.TabIndex = 5;
            this.posLabel4.Tag = "1612";
            this.posLabel4.Text = "Discount";
            // 
            // lblGratuity
            // 
            this.lblGratuity.Controls.Add(this.lblGratuityValue);
            this.lblGratuity.Controls.Add(this.posLabel2);
            this.lblGratuity.Location = new System.Drawing.Point(38, 570);
            this.lblGratuity.Name = "lblGratuity";
            this.lblGratuity.Size = new System.Drawing.Size(283, 19);
            this.lblGratuity.TabIndex = 14;
            this.lblGratuity.Visible = false;
            // 
            // lblGratuityValue
            // 
            this.lblGratuityValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGratuityValue.ForeColor = System.Drawing.Color.White;
            this.lblGratuityValue.Location = new System.Drawing.Point(174, 1);
            this.lblGratuityValue.Name = "lblGratuityValue";
            this.lblGratuityValue.Size = new System.Drawing.Size(108, 15);
            this.lblGratuityValue.TabIndex = 8;
            this.lblGratuityValue.Tag = "5340";
            this.lblGratuityValue.Text = "0.00";
            this.lblGratuityValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.White;
            this.posLabel2.Location = new System.Drawing.Point(31, 2);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(57, 14);
            this.posLabel2.TabIndex = 5;
            this.posLabel2.Tag = "5257";
            this.posLabel2.Text = "Gratuity";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblChange1);
            this.panel5.Controls.Add(this.lblChange0);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Location = new System.Drawing.Point(38, 715);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(283, 31);
            this.panel5.TabIndex = 13;
            // 
            // lblChange1
            // 
            this.lblChange1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChange1.ForeColor = System.Drawing.Color.White;
            this.lblChange1.Location = new System.Drawing.Point(174, 7);
            this.lblChange1.Name = "lblChange1";
            this.lblChange1.Size = new System.Drawing.Size(108, 19);
            this.lblChange1.TabIndex = 8;
            this.lblChange1.Tag = "5340";
            this.lblChange1.Text = "0.00";
            this.lblChange1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChange0
            // 
            this.lblChange0.AutoSize = true;
            this.lblChange0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChange0.ForeColor = System.Drawing.Color.White;
            this.lblChange0.Location = new System.Drawing.Point(31, 7);
            this.lblChange0.Name = "lblChange0";
            this.lblChange0.Size = new System.Drawing.Size(70, 19);
            this.lblChange0.TabIndex = 5;
            this.lblChange0.Tag = "5272";
            this.lblChange0.Text = "Change";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = NResource.schdual_li;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox5.Location = new System.Drawing.Point(4, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(23, 23);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblTotalAmount1);
            this.panel4.Controls.Add(this.lblTotalAmount0);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Location = new System.Drawing.Point(38, 653);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(283, 31);
            this.panel4.TabIndex = 12;
            // 
            // lblTotalAmount1
            // 
            this.lblTotalAmount1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmount1.ForeColor = System.Drawing.Color.White;
            this.lblTotalAmount1.Location = new System.Drawing.Point(174, 7);
            this.lblTotalAmount1.Name = "lblTotalAmount1";
            this.lblTotalAmount1.Size = new System.Drawing.Size(108, 19);
            this.lblTotalAmount1.TabIndex = 8;
            this.lblTotalAmount1.Tag = "5340";
            this.lblTotalAmount1.Text = "0.00";
            this.lblTotalAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalAmount0
            // 
            this.lblTotalAmount0.AutoSize = true;
            this.lblTotalAmount0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmount0.ForeColor = System.Drawing.Color.White;
            this.lblTotalAmount0.Location = new System.Drawing.Point(31, 7);
            this.lblTotalAmount0.Name = "lblTotalAmount0";
            this.lblTotalAmount0.Size = new System.Drawing.Size(121, 19);
            this.lblTotalAmount0.TabIndex = 5;
            this.lblTotalAmount0.Tag = "1868";
            this.lblTotalAmount0.Text = "Total Amount";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = NResource.schdual_li;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Location = new System.Drawing.Point(4, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 23);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblTax1);
            this.panel3.Controls.Add(this.lblTax0);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Location = new System.Drawing.Point(38, 622);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(283, 31);
            this.panel3.TabIndex = 11;
            // 
            // lblTax1
            // 
            this.lblTax1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax1.ForeColor = System.Drawing.Color.White;
            this.lblTax1.Location = new System.Drawing.Point(174, 7);
            this.lblTax1.Name = "lblTax1";
            this.lblTax1.Size = new System.Drawing.Size(108, 19);
            this.lblTax1.TabIndex = 8;
            this.lblTax1.Tag = "5340";
            this.lblTax1.Text = "0.00";
            this.lblTax1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTax0
            // 
            this.lblTax0.AutoSize = true;
            this.lblTax0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax0.ForeColor = System.Drawing.Color.White;
            this.lblTax0.Location = new System.Drawing.Point(31, 7);
            this.lblTax0.Name = "lblTax0";
            this.lblTax0.Size = new System.Drawing.Size(40, 19);
            this.lblTax0.TabIndex = 5;
            this.lblTax0.Tag = "1360";
            this.lblTax0.Text = "Tax";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = NResource.schdual_li;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(4, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 23);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSubTotal1);
            this.panel2.Controls.Add(this.lblSubTotal0);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new System.Drawing.Point(38, 591);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(283, 31);
            this.panel2.TabIndex = 10;
            // 
            // lblSubTotal1
            // 
            this.lblSubTotal1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTotal1.ForeColor = System.Drawing.Color.White;
            this.lblSubTotal1.Location = new System.Drawing.Point(174, 7);
            this.lblSubTotal1.Name = "lblSubTotal1";
            this.lblSubTotal1.Size = new System.Drawing.Size(108, 19);
            this.lblSubTotal1.TabIndex = 8;
            this.lblSubTotal1.Tag = "5340";
            this.lblSubTotal1.Text = "0.00";
            this.lblSubTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubTotal0
            // 
            this.lblSubTotal0.AutoSize = true;
            this.lblSubTotal0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTotal0.ForeColor = System.Drawing.Color.White;
            this.lblSubTotal0.Location = new System.Drawing.Point(31, 7);
            this.lblSubTotal0.Name = "lblSubTotal0";
            this.lblSubTotal0.Size = new System.Drawing.Size(87, 19);
            this.lblSubTotal0.TabIndex = 5;
            this.lblSubTotal0.Tag = "2171";
            this.lblSubTotal0.Text = "Sub Total";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = NResource.schdual_li;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 23);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPaidAmount1);
            this.panel1.Controls.Add(this.lblPaidAmount0);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Location = new System.Drawing.Point(38, 684);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 31);
            this.panel1.TabIndex = 9;
            // 
            // lblPaidAmount1
            // 
            this.lblPaidAmount1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidAmount1.ForeColor = System.Drawing.Color.White;
            this.lblPaidAmount1.Location = new System.Drawing.Point(174, 7);
            this.lblPaidAmount1.Name = "lblPaidAmount1";
            this.lblPaidAmount1.Size = new System.Drawing.Size(108, 19);
            this.lblPaidAmount1.TabIndex = 8;
            this.lblPaidAmount1.Tag = "5340";
            this.lblPaidAmount1.Text = "0.00";
            this.lblPaidAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPaidAmount0
            // 
            this.lblPaidAmount0.AutoSize = true;
            this.lblPaidAmount0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidAmount0.ForeColor = System.Drawing.Color.White;
            this.lblPaidAmount0.Location = new System.Drawing.Point(31, 7);
            this.lblPaidAmount0.Name = "lblPaidAmount0";
            this.lblPaidAmount0.Size = new System.Drawing.Size(114, 19);
            this.lblPaidAmount0.TabIndex = 5;
            this.lblPaidAmount0.Tag = "5536";
            this.lblPaidAmount0.Text = "Paid Amount";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = NResource.schdual_li;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox4.Location = new System.Drawing.Point(4, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(23, 23);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // tmr_textfollow
            // 
            this.tmr_textfollow.Interval = 500;
            this.tmr_textfollow.Tick += new System.EventHandler(this.tmr_textfollow_Tick);
            // 
            // tmr_clear
            // 
            this.tmr_clear.Interval = 10000;
            this.tmr_clear.Tick += new System.EventHandler(this.tmrclear_Tick);
            // 
            // tmr_imgproc
            // 
            this.tmr_imgproc.Interval = 1000;
            this.tmr_imgproc.Tick += new System.EventHandler(this.tmr_imgproc_Tick);
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.BASDCODE = "";
            this.txtMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtMsg.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMsg.ForeColor = System.Drawing.Color.Navy;
            this.txtMsg.Location = new System.Drawing.Point(0, 728);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.NoEnter = false;
            this.txtMsg.Size = new System.Drawing.Size(651, 40);
            this.txtMsg.TabIndex = 2;
            this.txtMsg.Text = "Thank you";
            // 
            // pnlMedia
            // 
            this.pnlMedia.BackColor = System.Drawing.Color.Transparent;
            this.pnlMedia.Controls.Add(this.webBrowser);
            this.pnlMedia.Controls.Add(this.MenuBrowser);
            this.pnlMedia.Controls.Add(this.picrot);
            this.pnlMedia.Controls.Add(this.txtMsg);
            this.pnlMedia.Controls.Add(this.wm1);
            this.pnlMedia.Location = new System.Drawing.Point(0, 0);
            this.pnlMedia.Name = "pnlMedia";
            this.pnlMedia.Size = new System.Drawing.Size(651, 768);
            this.pnlMedia.TabIndex = 3;
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(651, 718);
            this.webBrowser.TabIndex = 5;
            // 
            // MenuBrowser
            // 
            this.MenuBrowser.Location = new System.Drawing.Point(0, 0);
            this.MenuBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.MenuBrowser.Name = "MenuBrowser";
            this.MenuBrowser.ScriptErrorsSuppressed = true;
            this.MenuBrowser.ScrollBarsEnabled = false;
            this.MenuBrowser.Size = new System.Drawing.Size(651, 718);
            this.MenuBrowser.TabIndex = 4;
            // 
            // picrot
            // 
            this.picrot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picrot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picrot.Location = new System.Drawing.Point(0, 0);
            this.picrot.Name = "picrot";
            this.picrot.Size = new System.Drawing.Size(651, 728);
            this.picrot.TabIndex = 3;
            this.picrot.TabStop = false;
            // 
            // wm1
            // 
            this.wm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wm1.Enabled = true;
            this.wm1.Location = new System.Drawing.Point(0, 0);
            this.wm1.Name = "wm1";
            this.wm1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wm1.OcxState")));
            this.wm1.Size = new System.Drawing.Size(651, 768);
            this.wm1.TabIndex = 1;
            // 
            // F_SCHDUAL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlMedia);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SCHDUAL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.F_SCHDUAL_Load);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.lblDeliveryCharge.ResumeLayout(false);
            this.lblDeliveryCharge.PerformLayout();
            this.lblSurcharge.ResumeLayout(false);
            this.lblSurcharge.PerformLayout();
            this.lblDiscount.ResumeLayout(false);
            this.lblDiscount.PerformLayout();
            this.lblGratuity.ResumeLayout(false);
            this.lblGratuity.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlMedia.ResumeLayout(false);
            this.pnlMedia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picrot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wm1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Owns the three timers, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Right-hand order panel holding grdData and the charge and total rows.
        /// </summary>
        private ZENMETOR.Util.POSPanel pnlInfo;
        /// <summary>
        /// Order lines with NAME, QTY, UNITPRICE and PRICE columns; row 0 is the header.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdData;
        private System.Windows.Forms.Timer tmr_textfollow;
        private System.Windows.Forms.Timer tmr_clear;
        private System.Windows.Forms.Timer tmr_imgproc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ZENMETOR.Util.POSLabel lblPaidAmount0;
        private ZENMETOR.Util.POSLabel lblPaidAmount1;
        private System.Windows.Forms.Panel panel4;
        private ZENMETOR.Util.POSLabel lblTotalAmount1;
        private ZENMETOR.Util.POSLabel lblTotalAmount0;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private ZENMETOR.Util.POSLabel lblTax1;
        private ZENMETOR.Util.POSLabel lblTax0;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel2;
        private ZENMETOR.Util.POSLabel lblSubTotal1;
        private ZENMETOR.Util.POSLabel lblSubTotal0;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private ZENMETOR.Util.POSLabel lblChange1;
        private ZENMETOR.Util.POSLabel lblChange0;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// A Panel holding the gratuity caption and value; SetInfo moves and shows it as one row.
        /// </summary>
        private System.Windows.Forms.Panel lblGratuity;
        private ZENMETOR.Util.POSLabel lblGratuityValue;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.Panel lblDeliveryCharge;
        private ZENMETOR.Util.POSLabel lblDeliveryChargeValue;
        private ZENMETOR.Util.POSLabel posLabel8;
        private System.Windows.Forms.Panel lblSurcharge;
        private ZENMETOR.Util.POSLabel lblSurChargeValue;
        private ZENMETOR.Util.POSLabel posLabel6;
        private System.Windows.Forms.Panel lblDiscount;
        private ZENMETOR.Util.POSLabel lblDiscountValue;
        private ZENMETOR.Util.POSLabel posLabel4;
        /// <summary>
        /// Scrolling ticker; it is docked at the bottom unless C01 field 2 asks for the top.
        /// </summary>
        private ZENMETOR.Util.POSTextBox txtMsg;
        private ZENMETOR.Util.POSPanel pnlMedia;
        /// <summary>
        /// Shows the current playlist image as a stretched background image.
        /// </summary>
        private ZENMETOR.Util.POSPictureBox picrot;
        /// <summary>
        /// Plays playlist entries that are not images; its stop event clears used.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer wm1;
        /// <summary>
        /// Shows the menu text and picture from runMenuBrowser; a play state other than stopped
        /// hides it.
        /// </summary>
        private System.Windows.Forms.WebBrowser MenuBrowser;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ZENMETOR.Util.POSLabel posLabel1;
        /// <summary>
        /// Shows the C00 field 4 page loaded through runWebBrowser.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser;
    }
}
