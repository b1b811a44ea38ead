/*
 * Shows and edits one settings row, BAS_D with BASH_CODE 'CF' and BASD_CODE 183, which holds two
 * IDs, three on/off flags and a finalize delay in seconds. LoadData fills the controls when the
 * form loads, and Save writes all six fields back in one UPDATE. Fetch is the only way in this
 * form to change the two IDs, because both boxes are read-only; it fills them from a REST lookup
 * keyed by the product key. After a successful UPDATE, Init reloads the local config and the
 * controller and sends a request to a service on the loopback address, and a device server also
 * restarts that service.
 */
using ZENMETOR.Util;
using DorteRel.Pipe.WebApps;
using DorteRel.Helper;
using POPs.UTIL;
using NorsaBex.Helper;
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using System.Threading.Tasks;
using System.Net;

namespace POPs.OPERATING.Settings
{
    public class F_SET_DELIVERECT_SETTINGS : POSForm
    {
        #region Variables
        #endregion

        #region Property
        public bool IsLoading { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent must run first because it creates chkStagingEnabled and wires the
        /// Load event. The Checked value set here is later replaced by whatever LoadData reads.
        /// </summary>
        public F_SET_DELIVERECT_SETTINGS()
        {
            this.InitializeComponent();
            this.FormClosed += F_SET_DELIVERECT_SETTINGS_FormClosed;
            // The staging option stays hidden. LoadData still reads FILED3 into it and Save writes
            // it back, so the stored value is carried through unchanged.
            chkStagingEnabled.Visible = false;
            chkStagingEnabled.Checked = false;
        }

        #endregion

        #region Methods
        private void F_SET_DELIVERECT_SETTINGS_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }
        private void LoadData()
        {
            try
            {
                // Set for the whole load and cleared in finally, even when the read fails.
                this.IsLoading = true;

                var strSql = new StringBuilder();
                // This WHERE clause must match the one in the Save UPDATE, or the form would show
                // one row and write another.
                strSql.AppendLine("SELECT FILED1, FILED2, FILED3, FILED4, FILED5, FILED6 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 183");
                // Array positions follow the SELECT column order, FILED1 to FILED6. Keep them
                // aligned if columns are added.
                string[] dr = clsDBProcess.DBSelectOneRow(strSql.ToString(), true);
                // If the returned array is null or has fewer than six items, indexing throws and
                // the catch shows the error dialog. Any controls already filled keep their new
                // values.
                tbAccountId.Text = dr[0];
                tbLocationId.Text = dr[1];
                chkStagingEnabled.Checked = clsUtil.str2Bool(dr[2]);
                chkTaxIncluded.Checked = clsUtil.str2Bool(dr[3]);
                chkEnabled.Checked = clsUtil.str2Bool(dr[4]);
                // A blank FILED6 leaves the spinners at their designer defaults.
                if (!string.IsNullOrWhiteSpace(dr[5]))
                {
                    // Hours are floored from the total, so a value over a day stays in hours:
                    // 90000 s gives 25 h, and Minutes gives 0.
                    tbHours.Value = (decimal)Math.Floor(TimeSpan.FromSeconds(clsUtil.str2int32(dr[5])).TotalHours);
                    // For 5430 s, TotalHours is 1.51, which floors to 1 h, and Minutes is 30; the
                    // leftover 30 s are dropped. tbHours keeps the NumericUpDown default maximum
                    // of 100, so a stored value over 100 h throws here and ends in the error
                    // dialog.
                    tbMinitus.Value = (decimal)TimeSpan.FromSeconds(clsUtil.str2int32(dr[5])).Minutes;
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                this.IsLoading = false;
            }
           
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The wait overlay is hidden in finally, so it goes away on every path, including errors.
        /// </summary>
        private void btnFetch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait(null);

                var info = ActiviationHelper.GetInfo(true);
                // When GetInfo returns null, the handler does nothing and shows no message.
                if (info != null)
                {
                    // isNotYet separates two cases when the platform cannot be used yet, and each
                    // gets its own message.
                    if (DorteRel.Helper.Util.CanUseOrderPlatform(out bool isNotYet))
                    {
                        var infos = REST_Helper.GetDeliverectInfo(new POPsAuthService.Models.POPsData()
                        {
                            productKey = ActiviationHelper.GetInfo(true).Product_Key
                        });
                        if (infos != null)
                        {
                            // Item 0 of the reply fills the account ID and item 1 fills the
                            // location ID. Nothing is stored until Save.
                            tbAccountId.Text = infos[0];
                            tbLocationId.Text = infos[1];
                        }
                        else
                        {
                            // An empty reply clears both IDs, so a following Save stores empty
                            // strings.
                            tbAccountId.Text = string.Empty;
                            tbLocationId.Text = string.Empty;
                        }
                    }
                    else if (isNotYet)
                    {
                        // The not-yet case shows message 8279, and any other refusal shows 8278.
                        PME_Common.ShowMessageDialog(8279);
                    }
                    else
                    {
                        PME_Common.ShowMessageDialog(8278);
                    }
                }
            }
            catch(Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }
        /// <summary>
        /// The steps run in order: config, then controller, then the loopback request to port 41255
        /// with "init_deliverect". Errors from every step are swallowed with no log and no message,
        /// so a failed reload leaves no trace.
        /// </summary>
        private async void Init()
        {
            // Each reload step has its own try, so a failure in one does not stop the others.
            try
            {
                clsConfig.init();
            }
            catch { }
            try
            {
                DeliverectController.Instance.Init(true);
            }
            catch { }
            try
            {
                // If CommonucationCenter is null, the await gets a null task and throws. The empty
                // catch absorbs that.
                await DorteRel.Initializer.CommonucationCenter?.GetSocketManagerForPOPsService().SendAndWaitForResponse(new IPEndPoint(IPAddress.Loopback, 41255), new RenneRix.Models.Request("init_deliverect", null, "POPs"), null, null);
            }
            catch { }
        }
        private void F_SET_DELIVERECT_SETTINGS_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Converts the two spinners to whole seconds for FILED6, e.g. 1 h 30 min = 5400.
                // LoadData splits the value back the same way.
                var iTime = Math.Max(60, (int)(new TimeSpan((int)tbHours.Value, (int)tbMinitus.Value, 0).TotalSeconds));
                var strSql = new StringBuilder();
                strSql.AppendLine("UPDATE BAS_D");
                // Single quotes are doubled so the ID stays inside the SQL string literal.
                strSql.AppendLine("SET FILED1 = '" + (tbAccountId.Text ?? string.Empty).Replace("'", "''") + "'");
                strSql.AppendLine(", FILED2 = '" + (tbLocationId.Text ?? string.Empty).Replace("'", "''") + "'");
                // All three flags are stored as the text "1" or "0".
                strSql.AppendLine(", FILED3 = '" + (chkStagingEnabled.Checked ? "1" : "0") + "'");
                strSql.AppendLine(", FILED4 = '" + (chkTaxIncluded.Checked ? "1" : "0") + "'");
                strSql.AppendLine(", FILED5 = '" + (chkEnabled.Checked ? "1" : "0") + "'");
                strSql.AppendLine($", FILED6 = '{iTime}'");
                strSql.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 183");
                // If this UPDATE throws, the steps after it are skipped. No success dialog
                // appears, no reload runs and no restart starts, DialogResult stays unset and the
                // form stays open.
                clsDBProcess.DBExec(strSql.ToString(), true, false);
                // The success dialog appears before the reload and the restart are even started,
                // so it reports only that the row was written.
                PME_Common.ShowSaveSucessfulDialog();

                // Runs after the UPDATE so the config, the controller and the local service
                // re-read the saved row. Init is async void and not awaited, so the dialog result
                // is set before the socket call finishes.
                this.Init();

                // Only the device server restarts the service. Task.Run keeps the restart off the
                // UI thread.
                if (clsUtil.IsDeviceServer())
                {
                    // The task is not awaited or kept, so any exception from the restart is not
                    // seen by this form.
                    Task.Run(() => clsUtil.RestartPOPsService());
                }

                // When the form is shown modally, setting DialogResult also closes it.
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                // Unlike Load and Fetch, this catch writes no error log; the exception is dropped
                // after the dialog.
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        #endregion

        #region Designer Entry

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method builds the layout and wires the Load, Fetch, Save and Close handlers. The
        /// minutes spinner starts at 1 and the hours spinner at 0, so a blank FILED6 shows 0 h 1
        /// min, the same value a saved zero turns into.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_DELIVERECT_SETTINGS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            tbMinitus = new NumericUpDown();
            label2 = new Label();
            tbHours = new NumericUpDown();
            lblAutoFinallized = new Label();
            btnFetch = new PBBImgButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.chkEnabled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTaxIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkStagingEnabled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tbLocationId = new System.Windows.Forms.TextBox();
            this.lblLeaseCode = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbAccountId = new System.Windows.Forms.TextBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblUnitNo = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbMinitus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbHours)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.tbMinitus);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.tbHours);
            this.pnlCenter.Controls.Add(this.lblAutoFinallized);
            this.pnlCenter.Controls.Add(this.btnFetch);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.chkEnabled);
            this.pnlCenter.Controls.Add(this.chkTaxIncluded);
            this.pnlCenter.Controls.Add(this.chkStagingEnabled);
            this.pnlCenter.Controls.Add(this.tbLocationId);
            this.pnlCenter.Controls.Add(this.lblLeaseCode);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.tbAccountId);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblUnitNo);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(479, 407);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // tbMinitus
            // 
            tbMinitus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tbMinitus.Location = new System.Drawing.Point(230, 256);
            tbMinitus.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            tbMinitus.Name = "tbMinitus";
            tbMinitus.Size = new System.Drawing.Size(77, 27);
            tbMinitus.TabIndex = 20108;
            tbMinitus.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(175, 262);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(49, 14);
            label2.TabIndex = 20107;
            label2.Tag = "2174";
            label2.Text = "Minutes";
            // 
            // tbHours
            // 
            tbHours.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tbHours.Location = new System.Drawing.Point(64, 257);
            tbHours.Name = "tbHours";
            tbHours.Size = new System.Drawing.Size(77, 27);
            tbHours.TabIndex = 20106;
            // 
            // lblAutoFinallized
            // 
            lblAutoFinallized.AutoSize = true;
            lblAutoFinallized.Location = new System.Drawing.Point(20, 263);
            lblAutoFinallized.Name = "lblAutoFinallized";
            lblAutoFinallized.Size = new System.Drawing.Size(38, 14);
            lblAutoFinallized.TabIndex = 20105;
            lblAutoFinallized.Tag = "7221";
            lblAutoFinallized.Text = "Hours";
            // 
            // btnFetch
            // 
            this.btnFetch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFetch.BackColor = System.Drawing.Color.Transparent;
            this.btnFetch.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnFetch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFetch.DisableForeColor = System.Drawing.Color.White;
            this.btnFetch.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnFetch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFetch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFetch.LanguageID = "8274";
            this.btnFetch.Location = new System.Drawing.Point(365, 158);
            this.btnFetch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFetch.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnFetch.Name = "btnFetch";
            this.btnFetch.Size = new System.Drawing.Size(90, 40);
            this.btnFetch.TabIndex = 20104;
            this.btnFetch.Text = "Fetch";
            this.btnFetch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFetch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFetch_MouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(19, 217);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 1);
            this.panel1.TabIndex = 20102;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(27, 232);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(428, 21);
            this.posLabel1.TabIndex = 20099;
            this.posLabel1.Tag = "8328";
            this.posLabel1.Text = "Automatically finalize the order after";
            this.posLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(20, 241);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20100;
            // 
            // chkEnabled
            // 
            this.chkEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkEnabled.Checked = false;
            this.chkEnabled.CheckedBackgroundImage = null;
            this.chkEnabled.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnabled.DisableImage = null;
            this.chkEnabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnabled.ForeColor = System.Drawing.Color.Navy;
            this.chkEnabled.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkEnabled.LanguageID = "6096";
            this.chkEnabled.Location = new System.Drawing.Point(12, 308);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(271, 24);
            this.chkEnabled.TabIndex = 20098;
            this.chkEnabled.Tag = "";
            this.chkEnabled.TagEx = null;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkTaxIncluded
            // 
            this.chkTaxIncluded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTaxIncluded.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxIncluded.Checked = false;
            this.chkTaxIncluded.CheckedBackgroundImage = null;
            this.chkTaxIncluded.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkTaxIncluded.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxIncluded.DisableImage = null;
            this.chkTaxIncluded.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxIncluded.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxIncluded.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkTaxIncluded.LanguageID = "8327";
            this.chkTaxIncluded.Location = new System.Drawing.Point(12, 338);
            this.chkTaxIncluded.Name = "chkTaxIncluded";
            this.chkTaxIncluded.Size = new System.Drawing.Size(324, 24);
            this.chkTaxIncluded.TabIndex = 20097;
            this.chkTaxIncluded.Tag = "";
            this.chkTaxIncluded.TagEx = null;
            this.chkTaxIncluded.Text = "Is Deliverect use Tax Included ?";
            this.chkTaxIncluded.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkStagingEnabled
            // 
            this.chkStagingEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkStagingEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkStagingEnabled.Checked = false;
            this.chkStagingEnabled.CheckedBackgroundImage = null;
            this.chkStagingEnabled.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkStagingEnabled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStagingEnabled.DisableImage = null;
            this.chkStagingEnabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStagingEnabled.ForeColor = System.Drawing.Color.Navy;
            this.chkStagingEnabled.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkStagingEnabled.LanguageID = "8280";
            this.chkStagingEnabled.Location = new System.Drawing.Point(12, 368);
            this.chkStagingEnabled.Name = "chkStagingEnabled";
            this.chkStagingEnabled.Size = new System.Drawing.Size(271, 24);
            this.chkStagingEnabled.TabIndex = 20096;
            this.chkStagingEnabled.Tag = "6096";
            this.chkStagingEnabled.TagEx = null;
            this.chkStagingEnabled.Text = "Use Testing Environment";
            this.chkStagingEnabled.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbLocationId
            // 
            this.tbLocationId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocationId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLocationId.Location = new System.Drawing.Point(30, 110);
            this.tbLocationId.MaxLength = 64;
            this.tbLocationId.Name = "tbLocationId";
            this.tbLocationId.ReadOnly = true;
            this.tbLocationId.Size = new System.Drawing.Size(425, 30);
            this.tbLocationId.TabIndex = 414;
            // 
            // lblLeaseCode
            // 
            this.lblLeaseCode.Export = false;
            this.lblLeaseCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaseCode.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLeaseCode.IsFlexible = false;
            this.lblLeaseCode.Location = new System.Drawing.Point(27, 86);
            this.lblLeaseCode.Name = "lblLeaseCode";
            this.lblLeaseCode.Size = new System.Drawing.Size(267, 21);
            this.lblLeaseCode.TabIndex = 412;
            this.lblLeaseCode.Tag = "";
            this.lblLeaseCode.Text = "Location ID";
            this.lblLeaseCode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Export = false;
            this.posLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(20, 95);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 413;
            // 
            // tbAccountId
            // 
            this.tbAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAccountId.Location = new System.Drawing.Point(30, 45);
            this.tbAccountId.MaxLength = 64;
            this.tbAccountId.Name = "tbAccountId";
            this.tbAccountId.ReadOnly = true;
            this.tbAccountId.Size = new System.Drawing.Size(425, 30);
            this.tbAccountId.TabIndex = 411;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1006";
            this.btnSave.Location = new System.Drawing.Point(342, 333);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblUnitNo
            // 
            this.lblUnitNo.Export = false;
            this.lblUnitNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitNo.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUnitNo.IsFlexible = false;
            this.lblUnitNo.Location = new System.Drawing.Point(27, 21);
            this.lblUnitNo.Name = "lblUnitNo";
            this.lblUnitNo.Size = new System.Drawing.Size(267, 21);
            this.lblUnitNo.TabIndex = 391;
            this.lblUnitNo.Tag = "";
            this.lblUnitNo.Text = "Account ID";
            this.lblUnitNo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.OrangeRed;
            this.label12.Export = false;
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(20, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 392;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(436, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(418, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "8326";
            this.label1.Text = "Deliverect Settings";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_SET_DELIVERECT_SETTINGS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(499, 467);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_DELIVERECT_SETTINGS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_DELIVERECT_SETTINGS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbMinitus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbHours)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



        #region ** Control **
        private System.ComponentModel.IContainer components;
        private PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;

        #region 매장
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel lblUnitNo;

        private PBBImgButton btnSave;
        private System.Windows.Forms.TextBox tbAccountId;
        private ZENMETOR.Util.POSLabel lblLeaseCode;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.TextBox tbLocationId;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkStagingEnabled;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxIncluded;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnabled;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel3;
        private PBBImgButton btnFetch;
        private System.Windows.Forms.Label lblAutoFinallized;
        /// <summary>
        /// The minutes and hours spinners are always read and written as a pair through FILED6.
        /// Changing either one's range affects both the load split and the save sum.
        /// </summary>
        private NumericUpDown tbMinitus;
        private System.Windows.Forms.Label label2;
        private NumericUpDown tbHours;
        #endregion
        #endregion



    }
}
