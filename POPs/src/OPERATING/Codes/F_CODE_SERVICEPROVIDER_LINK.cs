/*
 * Shows a dialog for linking a record to an ordering-platform channel, with the link held as a
 * string in DeliverectLinkId. The Load event runs LoadData, which checks whether the platform can
 * be used and fetches its channels asynchronously. It binds them to the combo behind a blank entry
 * and preselects the current link. Save turns the chosen channel into the link and ends the dialog
 * with OK, so callers should set DeliverectLinkId before showing it and read it back after an OK
 * result.
 */
using Deliverect.Models;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using DorteRel.Exceptions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;

namespace POPs.OPERATING.Codes
{
    public class F_CODE_SERVICEPROVIDER_LINK : POSForm
    {
        public F_CODE_SERVICEPROVIDER_LINK()
        {
            InitializeComponent();
        }

        #region PROPERTIES

        public string DeliverectLinkId
        {
            get { return _deliverectLinkId; }
            // Null becomes "", so readers of the property always get a string.
            set { _deliverectLinkId = value == null ? "" : value; }
        }

        #endregion

        #region FIELDS

        /// <summary>
        /// Assigning the field directly skips the setter's null-to-empty mapping.
        /// </summary>
        public string _deliverectLinkId = "";

        #endregion

        #region EVENTS

        #region # Form

        private void F_CODE_SERVICEPROVIDER_LINK_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        #region # Button

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the platform is unavailable and no list was bound; that
            // also clears the link.
            if (cboDeliverect.SelectedValue != null && cboDeliverect.SelectedValue.ToString() != "-1")
            {
                // For example, channelId 42 is stored as "42".
                DeliverectLinkId = cboDeliverect.SelectedValue.ToString();
            }
            else if (cboDeliverect.Enabled)
            {
                // The combo is disabled while channels load, so saving during a fetch leaves the
                // existing link unchanged.
                DeliverectLinkId = string.Empty;
            }
            // Setting DialogResult ends the dialog; closing instead leaves DeliverectLinkId as it
            // was.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #endregion

        #region METHODS

        #region ## LOAD

        /// <summary>
        /// Exceptions are caught here because this method is async void, so callers cannot catch
        /// them.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                // When this returns false the combo stays unbound but enabled, so Save then clears
                // the link.
                var result = Util.CanUseOrderPlatform(out var deliverectLinked);
                if (result)
                {
                    // Disabled during the fetch so nothing can be picked before the list exists.
                    this.cboDeliverect.Enabled = false;
                    // Under the WinForms synchronization context the await resumes on the UI
                    // thread, so the controls below can be set directly.
                    var channels = await DeliverectController.Instance.GetIntegratedChannels();
                    // The form may be closed while the channels load, and touching its controls
                    // after disposal would throw.
                    if (this.IsDisposed)
                    {
                        return;
                    }

                    // Setting the members before DataSource makes the first binding show names and
                    // yield channelId values.
                    cboDeliverect.DisplayMember = "name";
                    cboDeliverect.ValueMember = "channelId";
                    // A blank entry with channelId -1 goes first so staff can choose no channel;
                    // btnSave_Click turns -1 into an empty link.
                    cboDeliverect.DataSource = new[]
                    {
                        new Channel {name = "", channelId = -1}
                    }.Concat(channels).ToList();

                    // For example, a stored "42" is converted to 42 and selects the channel with
                    // that id.
                    if (!string.IsNullOrWhiteSpace(this.DeliverectLinkId))
                    {
                        // The stored link is a string but channelId is numeric, so it is converted
                        // before matching.
                        cboDeliverect.SelectedValue = clsUtil.str2int32(DeliverectLinkId);
                    }
                    // Re-enabled only after a successful load; after an exception the combo stays
                    // disabled.
                    cboDeliverect.Enabled = true;
                }
            }
            catch (NotInitallizedException ex)
            {
                // Initialization failures show their own message, while other errors are logged
                // and get a generic dialog.
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }
        #endregion

        #endregion

        #region DESIGNER

        private IContainer components = null;
        private PBIconButton btnClose;
        private POSLabel lbTitle;
        private POSPanel pnlCenter;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnSave;
        protected POSLabel lblLine;
        private POSLabel label2;
        private POSLabel label3;
        private POSComboBox cboDeliverect;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo uses DropDownList, so SelectedValue can only come from the bound list.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_CODE_SERVICEPROVIDER_LINK));
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.lbTitle = new POSLabel();
            this.btnClose = new PBIconButton();
            this.pnlCenter = new POSPanel();
            this.cboDeliverect = new POSComboBox();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.btnSave = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new Point(434, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(380, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(389, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "6451";
            this.lbTitle.Text = "Integration";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(437, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboDeliverect);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(478, 223);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboDeliverect
            // 
            this.cboDeliverect.BackColor = Color.White;
            this.cboDeliverect.CODE = "";
            this.cboDeliverect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDeliverect.Font = new Font("Tahoma", 13.75F);
            this.cboDeliverect.ForeColor = Color.Black;
            this.cboDeliverect.FormatString = "D";
            this.cboDeliverect.ImeMode = ImeMode.Off;
            this.cboDeliverect.Location = new Point(23, 57);
            this.cboDeliverect.Name = "cboDeliverect";
            this.cboDeliverect.Size = new Size(434, 30);
            this.cboDeliverect.SQL = "";
            this.cboDeliverect.TabIndex = 20066;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new Point(24, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 20065;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Export = false;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new Point(31, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(426, 21);
            this.label3.TabIndex = 20064;
            this.label3.Tag = "8330";
            this.label3.Text = "Map with Ordering Platfrom Channel";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1308";
            this.btnSave.Location = new Point(340, 145);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Accept";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // F_CODE_SERVICEPROVIDER_LINK
            // 
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(498, 285);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_CODE_SERVICEPROVIDER_LINK";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.F_CODE_SERVICEPROVIDER_LINK_Load);
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
