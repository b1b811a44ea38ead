/*
 * Edits the logo settings kept in one BAS_D row. The constructor loads six columns into the width,
 * height and file boxes, the startX/startY position and the mode buttons, then redraws a mock
 * login panel. rdoButton_CheckedChanged is the single redraw routine: mode changes, file picks and
 * size edits in the Leave handlers all route through it, and it places pctLogo from startX/startY.
 * Dragging moves pctLogo through the mouse handlers, which share the grab offset in point and
 * record the drop in startX/startY. Saving writes the boxes, pctLogo's Location and the mode back
 * to that row, and closing compares the m_listCurrent snapshot before offering to save.
 */
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Settings screen that previews the login screen and stores the logo mode, size, position and
    /// file in the shared BAS_D row CF/146 (FILED7 to FILED12).
    /// </summary>
    public class F_SET_LOGO : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Offset inside pctLogo where the left button went down. btnLogo_MouseDown writes it and
        /// every btnLogo_MouseMove reads it.
        /// </summary>
        private System.Drawing.Point point = new Point(0, 0);
        /// <summary>
        /// Filled by SelectQuery in LoadOptionData; only its first row is ever read.
        /// </summary>
        private DataTable m_dtOptionData = new DataTable();

        /// <summary>
        /// Position the preview uses for pctLogo in icon mode. LoadOptionData sets it from
        /// FILED9/FILED10 or from the designer location, and pctLogo_MouseUp updates it after a
        /// drag.
        /// </summary>
        private int startX;
        private int startY;

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel pnlLogin;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSTextBox txtWidth;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lblWidth;
        private ZENMETOR.Util.POSTextBox txtHeight;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel lblHeight;
        private ZENMETOR.Util.POSTextBox txtLogoFile;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lblLogoFile;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImageFile;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Both mode buttons sit in panel1 and share rdoButton_CheckedChanged. rdoFullScreenLogo is
        /// checked in the designer, so it is the mode until LoadOptionData picks otherwise.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoFullScreenLogo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoImageLogoOnly;
        private System.Windows.Forms.PictureBox pictureBox3;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pwMark3;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pwMark2;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pwMark1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pwMark0;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pbIconButton1;
        /// <summary>
        /// These keypad buttons, like pwMark0 to pwMark3, are disabled in the designer and only
        /// fill out the preview on pnlLogin.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton10;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton12;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton7;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton8;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
        private ZENMETOR.Util.POSLabel lblDemo;
        private ZENMETOR.Util.POSLabel lbVer;
        /// <summary>
        /// Besides being shown, pctLogo holds working state. Its Location is what gets saved as
        /// FILED9/FILED10, and its SizeMode decides whether pctLogo_Resize rewrites the size boxes.
        /// </summary>
        private PictureBox pctLogo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 변경 전 컨트롤 상태값
        /// </summary>
        private System.Collections.Generic.List<string> m_listCurrent = new System.Collections.Generic.List<string>();

        public F_SET_LOGO()
        {
            this.InitializeComponent();
            // Replaces the designer's placeholder version text with the running product version.
            this.lbVer.Text = "Ver. " + Application.ProductVersion;

            // Must follow InitializeComponent, because it reads pctLogo's designer size and
            // location as defaults and writes into the text boxes. An exception thrown here leaves
            // the constructor, so the form is not created.
            this.LoadOptionData();
            // Called directly because setting Checked to a value it already has (rdoFullScreenLogo
            // is checked by default) raises no CheckedChanged, so the preview would otherwise not
            // match the loaded mode.
            this.rdoButton_CheckedChanged(null, null);

            //[231] 변경 전 컨트롤 상태값 저장
            m_listCurrent = OperationsUtil.GetControl(this);
            // Keeps the logo behind the other preview controls, matching the login screen's
            // stacking.
            pctLogo.SendToBack();
        }

        #region 데이터 로드

        /// <summary>
        /// Reads the single settings row. It assumes the query returns at least one row and throws
        /// if the query fails.
        /// </summary>
        private void LoadOptionData()
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("SELECT FILED7, FILED8, FILED9, FILED10, FILED11, FILED12 ");
            sbSQL.AppendLine("  FROM BAS_D");
            sbSQL.AppendLine(" WHERE BASH_CODE = 'CF'");
            sbSQL.AppendLine("   AND BASD_CODE = 146");

            DBManager oDBManager = cGlobal.GetDBManager("COMMON");
            if (oDBManager.SelectQuery(sbSQL.ToString(), m_dtOptionData))
            {
                // If width or height is empty, the preview keeps the designer size (105x139).
                if (string.IsNullOrEmpty(m_dtOptionData.Rows[0]["fILED7"].ToString()) == true ||
                    string.IsNullOrEmpty(m_dtOptionData.Rows[0]["fILED8"].ToString()) == true)
                {
                    txtWidth.Text = pctLogo.Width.ToString();
                    txtHeight.Text = pctLogo.Height.ToString();
                }
                else
                {
                    // The "fILED7" spelling still finds the FILED7 column because DataRow name
                    // lookup falls back to a case-insensitive match when no exact match exists.
                    txtWidth.Text = m_dtOptionData.Rows[0]["fILED7"].ToString();
                    txtHeight.Text = m_dtOptionData.Rows[0]["fILED8"].ToString();
                }

                if (string.IsNullOrEmpty(m_dtOptionData.Rows[0]["fILED9"].ToString()) == true ||
                    string.IsNullOrEmpty(m_dtOptionData.Rows[0]["fILED10"].ToString()) == true)
                {
                    // If X or Y is empty, the designer location (119,104) is used.
                    startX = pctLogo.Location.X;
                    startY = pctLogo.Location.Y;
                }
                else
                {
                    // Non-numeric text here makes Convert.ToInt32 throw FormatException, which
                    // propagates out of LoadOptionData and the constructor.
                    startX = Convert.ToInt32(m_dtOptionData.Rows[0]["fILED9"].ToString());
                    startY = Convert.ToInt32(m_dtOptionData.Rows[0]["fILED10"].ToString());
                }

                // The path is copied as stored. Whether the file exists is checked only when the
                // preview is drawn.
                txtLogoFile.Text = m_dtOptionData.Rows[0]["fILED11"].ToString();

                // Only "1" selects full screen. Any other value, including empty, selects the
                // icon-style logo.
                if (m_dtOptionData.Rows[0]["FILED12"].ToString() == "1")
                {
                    rdoFullScreenLogo.Checked = true;
                }
                else
                {
                    // startX and startY are already assigned above, so any redraw raised by this
                    // change places the logo at the loaded position.
                    rdoImageLogoOnly.Checked = true;
                }
            }
            else
                throw new Exception("");
        }

        #endregion 데이터 로드

        #region 데이터 저장

        /// <summary>
        /// Builds one UPDATE for the CF/146 row and reports success or failure in a message box.
        /// The form stays open either way. Width and height are written as the trimmed box text,
        /// not as parsed numbers.
        /// </summary>
        private void LocalLogoOptionSave()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("UPDATE BAS_D");
            // Single quotes are doubled so the text stays inside the SQL string literal.
            sbSql.AppendLine(string.Format("   SET FILED7 = N'{0}'", txtWidth.Text.Trim().Replace("'", "''")));
            sbSql.AppendLine(string.Format("	   , FILED8 = N'{0}'", txtHeight.Text.Trim().Replace("'", "''")));
            // Saves the logo's current Location, which is what the preview shows after a drag.
            sbSql.AppendLine(string.Format("	   , FILED9 = N'{0}'", pctLogo.Location.X.ToString()));
            sbSql.AppendLine(string.Format("	   , FILED10 = N'{0}'", pctLogo.Location.Y.ToString()));
            sbSql.AppendLine(string.Format("	   , FILED11 = N'{0}'", txtLogoFile.Text.Trim().Replace("'", "''")));
            // Convert.ToInt32 on a bool gives 1 or 0, the same values LoadOptionData checks for.
            sbSql.AppendLine(string.Format("	   , FILED12 = N'{0}'", Convert.ToInt32(rdoFullScreenLogo.Checked)));
            sbSql.AppendLine(" WHERE BASH_CODE = 'CF'");
            // An UPDATE adds no row, so this has an effect only when the row already exists.
            sbSql.AppendLine("   AND BASD_CODE = '146'");

            DBManager oDBManager = cGlobal.GetDBManager("COMMON");
            if (oDBManager.ExecuteQuery(sbSql.ToString()))
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) //1000    LANG:저장되었습니다.
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //5638    LANG:저장에 실패하였습니다.
                {
                    f.ShowDialog();
                }
            }
        }

        #endregion 데이터 저장

        #region 마우스 이벤트

        private void btnLogo_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moves the logo by how far the cursor has moved from where it was grabbed; e.X
                // and e.Y are relative to pctLogo. For example, grabbing at (10,20) and moving to
                // (15,22) shifts Location by (5,2).
                Point newLocation = new Point(pctLogo.Location.X + e.X - point.X, pctLogo.Location.Y + e.Y - point.Y);

                // Only Location changes while dragging. startX/startY catch up on MouseUp.
                pctLogo.Location = newLocation;
            }
        }

        private void btnLogo_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the grab offset inside pctLogo so MouseMove keeps that same spot under the
            // cursor.
            point.X = e.X;
            point.Y = e.Y;
        }

        #endregion 마우스 이벤트

        #region 이미지 선택

        /// <summary>
        /// Returns the chosen path, or the current txtLogoFile text when the dialog is not
        /// confirmed, so a cancel leaves the box as it was.
        /// </summary>
        private string ShowOpenFileDialog()
        {
            string fileName = string.Empty;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.FileName = "";
            openFileDialog1.AddExtension = true;
            // Each filter is a description and a pattern list separated by "|", with the patterns
            // joined by semicolons.
            openFileDialog1.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.png, *.gif, *.bmp) | *.jpg; *.jpeg; *.jpe; *.png; *.gif; *.bmp";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                fileName = openFileDialog1.FileName;
            }
            else
                fileName = txtLogoFile.Text;

            return fileName;
        }

        /// <summary>
        /// The AutoSize switch and the redraw run even after a cancel, using the unchanged path.
        /// </summary>
        private void btnImageFile_Click(object sender, EventArgs e)
        {
            txtLogoFile.Text = ShowOpenFileDialog();
            // AutoSize makes the box take the image's natural size. The Resize handler then copies
            // that size into the width and height boxes.
            pctLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.rdoButton_CheckedChanged(null, null);
        }

        #endregion 이미지 선택

        #region 옵션 버튼 체크

        /// <summary>
        /// Every redraw goes through here: the two CheckedChanged events, the constructor, the file
        /// button and both Leave handlers. The sender and arguments are never read, so calls with
        /// null work. Each run reads only the current control state, so repeated calls give the
        /// same preview.
        /// </summary>
        private void rdoButton_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoFullScreenLogo.Checked)
            {
                // The size boxes are locked in full-screen mode, but LocalLogoOptionSave still
                // writes their values.
                txtWidth.Enabled = false;
                txtHeight.Enabled = false;
                pctLogo.Visible = false;

                // The path is trimmed before both the check and the load, matching how it is
                // saved.
                if (System.IO.File.Exists(txtLogoFile.Text.Trim()))
                {
                    // When the file exists, it becomes the whole preview background. Otherwise the
                    // login form's own background is shown.
                    pnlLogin.BackgroundImage = Image.FromFile(txtLogoFile.Text.Trim());
                }
                else
                {
                    // An F_LOGIN is created only to copy its BackgroundImage, and the using block
                    // disposes it.
                    using (F_LOGIN p = new F_LOGIN(""))
                    {
                        pnlLogin.BackgroundImage = p.BackgroundImage;
                    }
                }
            }
            else
            {
                // Placement comes from startX/startY, not the current Location, so redraws keep
                // the last dropped or loaded position.
                pctLogo.Location = new Point(startX, startY);
                // A box that does not hold an integer is reset to the current size. MaxLength 3
                // caps them at 999.
                int width;
                int height;
                // For example, "150" sets Width to 150, while "" or "1a" leaves Width alone and
                // refills the box with the current width, such as "105".
                if (int.TryParse(txtWidth.Text, out width))
                    pctLogo.Width = width;
                else
                    txtWidth.Text = pctLogo.Width.ToString();
                if (int.TryParse(txtHeight.Text, out height))
                    pctLogo.Height = height;
                else
                    txtHeight.Text = pctLogo.Height.ToString();
                // If the file is missing, pctLogo keeps whatever image it already had, starting
                // with the designer image.
                if (System.IO.File.Exists(txtLogoFile.Text.Trim()))
                {
                    pctLogo.Image = Image.FromFile(txtLogoFile.Text.Trim());
                }
                // Icon mode always shows the login form's default background behind the logo.
                using (F_LOGIN p = new F_LOGIN(""))
                {
                    pnlLogin.BackgroundImage = p.BackgroundImage;
                }
                txtWidth.Enabled = true;
                txtHeight.Enabled = true;
                pctLogo.Visible = true;
            }
        }

        #endregion 옵션 버튼 체크

        #region 폼 이벤트

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void pctLogo_Resize(object sender, EventArgs e)
        {
            // Only in AutoSize mode, so sizes typed by staff are not overwritten when the box
            // resizes under Normal mode.
            if (pctLogo.SizeMode == PictureBoxSizeMode.AutoSize)
            {
                txtWidth.Text = pctLogo.Width.ToString();
                txtHeight.Text = pctLogo.Height.ToString();
            }
        }

        /// <summary>
        /// For example, with Width 105, typing " 105 " trims to "105" and nothing happens. Typing
        /// "150" switches to Normal and redraws, and the Resize that follows leaves the boxes alone
        /// because SizeMode is no longer AutoSize.
        /// </summary>
        private void txtWidth_Leave(object sender, EventArgs e)
        {
            // Only a changed value triggers a redraw. Normal mode stops AutoSize from overriding
            // the typed width.
            if (txtWidth.Text.Trim() != pctLogo.Width.ToString())
            {
                pctLogo.SizeMode = PictureBoxSizeMode.Normal;
                this.rdoButton_CheckedChanged(null, null);
            }
        }

        private void txtHeight_Leave(object sender, EventArgs e)
        {
            // Same rule as for width. Normal mode stops AutoSize from overriding the typed height.
            if (txtHeight.Text.Trim() != pctLogo.Height.ToString())
            {
                pctLogo.SizeMode = PictureBoxSizeMode.Normal;
                this.rdoButton_CheckedChanged(null, null);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This mirrors txtLogoFile.MaxLength of 128, because the dialog can fill in a longer
            // path than typing allows.
            if (txtLogoFile.Text.Length > 128)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("7815"))) //7815    LANG: 경로가 128자를 초과할수 없습니다.
                {
                    f.ShowDialog();
                }
                // Returning here also skips the snapshot below, so a later close still sees the
                // changes as unsaved.
                return;
            }
            // The snapshot taken after this call makes btnClose_Click compare against the state
            // after this save attempt, whether the UPDATE succeeded or not.
            LocalLogoOptionSave();

            //[231] 변경 후 컨트롤 상태값 저장
            m_listCurrent = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Closes right away when OperationsUtil.GetCompareResult reports a match with
        /// m_listCurrent. Otherwise it asks whether to save first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //[231] 기존에 들어가 있는 값과 현재 값 비교.
            if (OperationsUtil.GetCompareResult(m_listCurrent, this))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154"))) //1803    LANG:Warning  //5773    LANG:저장 하지 않은 상태의 항목들이 있습니다.  //5774    LANG:저장 하시겠습니까?
                {
                    // Any result other than OK closes the form without writing anything.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The form closes after the save attempt whatever its outcome. When the
                        // path is too long, the save is skipped and the form still closes.
                        btnSave_Click(null, null);

                        this.Close();
                    }
                    else
                        this.Close();
                }
            }
        }

        private void pctLogo_MouseEnter(object sender, EventArgs e)
        {
            // The form's Cursor shows over pctLogo because a child control inherits its parent's
            // Cursor when its own is not set. MouseLeave restores the default.
            this.Cursor = Cursors.NoMove2D;
        }

        private void pctLogo_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void pctLogo_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the dropped position. rdoButton_CheckedChanged places the logo from
            // startX/startY, so without this a later size edit or file pick would snap the logo
            // back.
            startX = pctLogo.Location.X;
            startY = pctLogo.Location.Y;
        }

        #endregion 폼 이벤트

        #region Windows 디자이너에서 생성한 코드

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_LOGO));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoFullScreenLogo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoImageLogoOnly = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlLogin = new ZENMETOR.Util.POSPanel();
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pwMark3 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pwMark2 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pwMark1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pwMark0 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbIconButton1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbbImgButton10 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton11 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton12 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton7 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton8 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton9 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton5 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton6 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton4 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblDemo = new ZENMETOR.Util.POSLabel();
            this.lbVer = new ZENMETOR.Util.POSLabel();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.btnImageFile = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtLogoFile = new ZENMETOR.Util.POSTextBox();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblLogoFile = new ZENMETOR.Util.POSLabel();
            this.txtWidth = new ZENMETOR.Util.POSTextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lblWidth = new ZENMETOR.Util.POSLabel();
            this.txtHeight = new ZENMETOR.Util.POSTextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.lblHeight = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(736, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 438;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(735, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 444;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(681, 8);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 443;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 32);
            this.label1.TabIndex = 440;
            this.label1.Tag = "1371";
            this.label1.Text = "Logo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.pnlLogin);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 540);
            this.pnlCenter.TabIndex = 441;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = ("1099");
            this.btnSave.Location = new System.Drawing.Point(651, 474);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoFullScreenLogo);
            this.panel1.Controls.Add(this.rdoImageLogoOnly);
            this.panel1.Location = new System.Drawing.Point(26, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 35);
            this.panel1.TabIndex = 439;
            // 
            // rdoFullScreenLogo
            // 
            this.rdoFullScreenLogo.BackColor = System.Drawing.Color.Transparent;
            this.rdoFullScreenLogo.Checked = true;
            this.rdoFullScreenLogo.CheckedBackgroundImage = null;
            this.rdoFullScreenLogo.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoFullScreenLogo.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoFullScreenLogo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFullScreenLogo.ForeColor = System.Drawing.Color.Navy;
            this.rdoFullScreenLogo.Icon = global::POPs.NResource.Radio_off;
            this.rdoFullScreenLogo.LanguageID = "5901";
            this.rdoFullScreenLogo.Location = new System.Drawing.Point(10, 5);
            this.rdoFullScreenLogo.Name = "rdoFullScreenLogo";
            this.rdoFullScreenLogo.Size = new System.Drawing.Size(220, 28);
            this.rdoFullScreenLogo.TabIndex = 0;
            this.rdoFullScreenLogo.TabStop = true;
            this.rdoFullScreenLogo.Tag = "";
            this.rdoFullScreenLogo.Text = "Full Screen Logo";
            this.rdoFullScreenLogo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoFullScreenLogo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoFullScreenLogo.UseVisualStyleBackColor = true;
            this.rdoFullScreenLogo.CheckedChanged += new System.EventHandler(this.rdoButton_CheckedChanged);
            // 
            // rdoImageLogoOnly
            // 
            this.rdoImageLogoOnly.BackColor = System.Drawing.Color.Transparent;
            this.rdoImageLogoOnly.CheckedBackgroundImage = null;
            this.rdoImageLogoOnly.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoImageLogoOnly.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoImageLogoOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoImageLogoOnly.ForeColor = System.Drawing.Color.Navy;
            this.rdoImageLogoOnly.Icon = global::POPs.NResource.Radio_off;
            this.rdoImageLogoOnly.LanguageID = "5902";
            this.rdoImageLogoOnly.Location = new System.Drawing.Point(255, 5);
            this.rdoImageLogoOnly.Name = "rdoImageLogoOnly";
            this.rdoImageLogoOnly.Size = new System.Drawing.Size(220, 28);
            this.rdoImageLogoOnly.TabIndex = 1;
            this.rdoImageLogoOnly.TabStop = true;
            this.rdoImageLogoOnly.Tag = "";
            this.rdoImageLogoOnly.Text = "Icon Style Logo";
            this.rdoImageLogoOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoImageLogoOnly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoImageLogoOnly.UseVisualStyleBackColor = true;
            this.rdoImageLogoOnly.CheckedChanged += new System.EventHandler(this.rdoButton_CheckedChanged);
            // 
            // pnlLogin
            // 
            this.pnlLogin.AllowDrop = true;
            this.pnlLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLogin.BackgroundImage")));
            this.pnlLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLogin.Controls.Add(this.pctLogo);
            this.pnlLogin.Controls.Add(this.pictureBox3);
            this.pnlLogin.Controls.Add(this.pwMark3);
            this.pnlLogin.Controls.Add(this.pwMark2);
            this.pnlLogin.Controls.Add(this.pwMark1);
            this.pnlLogin.Controls.Add(this.pwMark0);
            this.pnlLogin.Controls.Add(this.pbIconButton1);
            this.pnlLogin.Controls.Add(this.pbbImgButton10);
            this.pnlLogin.Controls.Add(this.pbbImgButton11);
            this.pnlLogin.Controls.Add(this.pbbImgButton12);
            this.pnlLogin.Controls.Add(this.pbbImgButton7);
            this.pnlLogin.Controls.Add(this.pbbImgButton8);
            this.pnlLogin.Controls.Add(this.pbbImgButton9);
            this.pnlLogin.Controls.Add(this.pbbImgButton5);
            this.pnlLogin.Controls.Add(this.pbbImgButton6);
            this.pnlLogin.Controls.Add(this.pbbImgButton4);
            this.pnlLogin.Controls.Add(this.pbbImgButton3);
            this.pnlLogin.Controls.Add(this.pbbImgButton2);
            this.pnlLogin.Controls.Add(this.pbbImgButton1);
            this.pnlLogin.Controls.Add(this.lblDemo);
            this.pnlLogin.Controls.Add(this.lbVer);
            this.pnlLogin.Location = new System.Drawing.Point(65, 61);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(626, 369);
            this.pnlLogin.TabIndex = 391;
            this.pnlLogin.Tag = "";
            // 
            // pctLogo
            // 
            this.pctLogo.BackColor = System.Drawing.Color.Transparent;
            this.pctLogo.Image = ((System.Drawing.Image)(resources.GetObject("pctLogo.Image")));
            this.pctLogo.Location = new System.Drawing.Point(119, 104);
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.Size = new System.Drawing.Size(105, 139);
            this.pctLogo.TabIndex = 413;
            this.pctLogo.TabStop = false;
            this.pctLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLogo_MouseDown);
            this.pctLogo.MouseEnter += new System.EventHandler(this.pctLogo_MouseEnter);
            this.pctLogo.MouseLeave += new System.EventHandler(this.pctLogo_MouseLeave);
            this.pctLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnLogo_MouseMove);
            this.pctLogo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pctLogo_MouseUp);
            this.pctLogo.Resize += new System.EventHandler(this.pctLogo_Resize);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(37, 30);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(158, 23);
            this.pictureBox3.TabIndex = 412;
            this.pictureBox3.TabStop = false;
            // 
            // pwMark3
            // 
            this.pwMark3.BackColor = System.Drawing.Color.Transparent;
            this.pwMark3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pwMark3.BackgroundImage")));
            this.pwMark3.Enabled = false;
            this.pwMark3.Icon = null;
            this.pwMark3.LanguageID = "";
            this.pwMark3.Location = new System.Drawing.Point(230, 280);
            this.pwMark3.Name = "pwMark3";
            this.pwMark3.Size = new System.Drawing.Size(53, 49);
            this.pwMark3.TabIndex = 411;
            this.pwMark3.TabStop = false;
            this.pwMark3.Text = "pbIconButton4";
            // 
            // pwMark2
            // 
            this.pwMark2.BackColor = System.Drawing.Color.Transparent;
            this.pwMark2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pwMark2.BackgroundImage")));
            this.pwMark2.Enabled = false;
            this.pwMark2.Icon = null;
            this.pwMark2.LanguageID = "";
            this.pwMark2.Location = new System.Drawing.Point(171, 280);
            this.pwMark2.Name = "pwMark2";
            this.pwMark2.Size = new System.Drawing.Size(53, 49);
            this.pwMark2.TabIndex = 410;
            this.pwMark2.TabStop = false;
            this.pwMark2.Text = "pbIconButton3";
            // 
            // pwMark1
            // 
            this.pwMark1.BackColor = System.Drawing.Color.Transparent;
            this.pwMark1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pwMark1.BackgroundImage")));
            this.pwMark1.Enabled = false;
            this.pwMark1.Icon = null;
            this.pwMark1.LanguageID = "";
            this.pwMark1.Location = new System.Drawing.Point(112, 280);
            this.pwMark1.Name = "pwMark1";
            this.pwMark1.Size = new System.Drawing.Size(53, 49);
            this.pwMark1.TabIndex = 409;
            this.pwMark1.TabStop = false;
            this.pwMark1.Text = "pbIconButton2";
            // 
            // pwMark0
            // 
            this.pwMark0.BackColor = System.Drawing.Color.Transparent;
            this.pwMark0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pwMark0.BackgroundImage")));
            this.pwMark0.Enabled = false;
            this.pwMark0.Icon = null;
            this.pwMark0.LanguageID = "";
            this.pwMark0.Location = new System.Drawing.Point(53, 280);
            this.pwMark0.Name = "pwMark0";
            this.pwMark0.Size = new System.Drawing.Size(53, 49);
            this.pwMark0.TabIndex = 408;
            this.pwMark0.TabStop = false;
            this.pwMark0.Text = "pbIconButton1";
            // 
            // pbIconButton1
            // 
            this.pbIconButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbIconButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbIconButton1.Enabled = false;
            this.pbIconButton1.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconButton1.Icon")));
            this.pbIconButton1.LanguageID = "";
            this.pbIconButton1.Location = new System.Drawing.Point(557, 8);
            this.pbIconButton1.Name = "pbIconButton1";
            this.pbIconButton1.Size = new System.Drawing.Size(61, 45);
            this.pbIconButton1.TabIndex = 407;
            this.pbIconButton1.TabStop = false;
            this.pbIconButton1.Text = "pbIconButton1";
            this.pbIconButton1.Visible = false;
            // 
            // pbbImgButton10
            // 
            this.pbbImgButton10.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton10.BackgroundImage")));
            this.pbbImgButton10.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton10.DisableImage = null;
            this.pbbImgButton10.Enabled = false;
            this.pbbImgButton10.LanguageID = "";
            this.pbbImgButton10.Location = new System.Drawing.Point(410, 265);
            this.pbbImgButton10.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton10.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton10.MouseDownImage")));
            this.pbbImgButton10.Name = "pbbImgButton10";
            this.pbbImgButton10.Size = new System.Drawing.Size(81, 66);
            this.pbbImgButton10.TabIndex = 405;
            this.pbbImgButton10.TabStop = false;
            this.pbbImgButton10.Tag = "0";
            this.pbbImgButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton11
            // 
            this.pbbImgButton11.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton11.BackgroundImage")));
            this.pbbImgButton11.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton11.DisableImage = null;
            this.pbbImgButton11.Enabled = false;
            this.pbbImgButton11.LanguageID = "";
            this.pbbImgButton11.Location = new System.Drawing.Point(491, 265);
            this.pbbImgButton11.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton11.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton11.MouseDownImage")));
            this.pbbImgButton11.Name = "pbbImgButton11";
            this.pbbImgButton11.Size = new System.Drawing.Size(82, 65);
            this.pbbImgButton11.TabIndex = 406;
            this.pbbImgButton11.TabStop = false;
            this.pbbImgButton11.Tag = "clear";
            this.pbbImgButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton12
            // 
            this.pbbImgButton12.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton12.BackgroundImage")));
            this.pbbImgButton12.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton12.DisableImage = null;
            this.pbbImgButton12.Enabled = false;
            this.pbbImgButton12.LanguageID = "";
            this.pbbImgButton12.Location = new System.Drawing.Point(328, 265);
            this.pbbImgButton12.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton12.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton12.MouseDownImage")));
            this.pbbImgButton12.Name = "pbbImgButton12";
            this.pbbImgButton12.Size = new System.Drawing.Size(83, 66);
            this.pbbImgButton12.TabIndex = 404;
            this.pbbImgButton12.TabStop = false;
            this.pbbImgButton12.Tag = "login";
            this.pbbImgButton12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton7
            // 
            this.pbbImgButton7.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton7.BackgroundImage")));
            this.pbbImgButton7.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton7.DisableImage = null;
            this.pbbImgButton7.Enabled = false;
            this.pbbImgButton7.LanguageID = "";
            this.pbbImgButton7.Location = new System.Drawing.Point(410, 203);
            this.pbbImgButton7.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton7.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton7.MouseDownImage")));
            this.pbbImgButton7.Name = "pbbImgButton7";
            this.pbbImgButton7.Size = new System.Drawing.Size(81, 62);
            this.pbbImgButton7.TabIndex = 402;
            this.pbbImgButton7.TabStop = false;
            this.pbbImgButton7.Tag = "2";
            this.pbbImgButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton8
            // 
            this.pbbImgButton8.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton8.BackgroundImage")));
            this.pbbImgButton8.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton8.DisableImage = null;
            this.pbbImgButton8.Enabled = false;
            this.pbbImgButton8.LanguageID = "";
            this.pbbImgButton8.Location = new System.Drawing.Point(491, 203);
            this.pbbImgButton8.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton8.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton8.MouseDownImage")));
            this.pbbImgButton8.Name = "pbbImgButton8";
            this.pbbImgButton8.Size = new System.Drawing.Size(82, 62);
            this.pbbImgButton8.TabIndex = 403;
            this.pbbImgButton8.TabStop = false;
            this.pbbImgButton8.Tag = "3";
            this.pbbImgButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton9
            // 
            this.pbbImgButton9.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton9.BackgroundImage")));
            this.pbbImgButton9.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton9.DisableImage = null;
            this.pbbImgButton9.Enabled = false;
            this.pbbImgButton9.LanguageID = "";
            this.pbbImgButton9.Location = new System.Drawing.Point(328, 202);
            this.pbbImgButton9.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton9.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton9.MouseDownImage")));
            this.pbbImgButton9.Name = "pbbImgButton9";
            this.pbbImgButton9.Size = new System.Drawing.Size(83, 63);
            this.pbbImgButton9.TabIndex = 401;
            this.pbbImgButton9.TabStop = false;
            this.pbbImgButton9.Tag = "1";
            this.pbbImgButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton5
            // 
            this.pbbImgButton5.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton5.BackgroundImage")));
            this.pbbImgButton5.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton5.DisableImage = null;
            this.pbbImgButton5.Enabled = false;
            this.pbbImgButton5.LanguageID = "";
            this.pbbImgButton5.Location = new System.Drawing.Point(410, 141);
            this.pbbImgButton5.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton5.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton5.MouseDownImage")));
            this.pbbImgButton5.Name = "pbbImgButton5";
            this.pbbImgButton5.Size = new System.Drawing.Size(80, 62);
            this.pbbImgButton5.TabIndex = 399;
            this.pbbImgButton5.TabStop = false;
            this.pbbImgButton5.Tag = "5";
            this.pbbImgButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton6
            // 
            this.pbbImgButton6.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton6.BackgroundImage")));
            this.pbbImgButton6.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton6.DisableImage = null;
            this.pbbImgButton6.Enabled = false;
            this.pbbImgButton6.LanguageID = "";
            this.pbbImgButton6.Location = new System.Drawing.Point(490, 141);
            this.pbbImgButton6.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton6.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton6.MouseDownImage")));
            this.pbbImgButton6.Name = "pbbImgButton6";
            this.pbbImgButton6.Size = new System.Drawing.Size(83, 62);
            this.pbbImgButton6.TabIndex = 400;
            this.pbbImgButton6.TabStop = false;
            this.pbbImgButton6.Tag = "6";
            this.pbbImgButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton4
            // 
            this.pbbImgButton4.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton4.BackgroundImage")));
            this.pbbImgButton4.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton4.DisableImage = null;
            this.pbbImgButton4.Enabled = false;
            this.pbbImgButton4.LanguageID = "";
            this.pbbImgButton4.Location = new System.Drawing.Point(328, 141);
            this.pbbImgButton4.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton4.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton4.MouseDownImage")));
            this.pbbImgButton4.Name = "pbbImgButton4";
            this.pbbImgButton4.Size = new System.Drawing.Size(83, 61);
            this.pbbImgButton4.TabIndex = 398;
            this.pbbImgButton4.TabStop = false;
            this.pbbImgButton4.Tag = "4";
            this.pbbImgButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton3
            // 
            this.pbbImgButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton3.BackgroundImage")));
            this.pbbImgButton3.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton3.DisableImage = null;
            this.pbbImgButton3.Enabled = false;
            this.pbbImgButton3.LanguageID = "";
            this.pbbImgButton3.Location = new System.Drawing.Point(410, 74);
            this.pbbImgButton3.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton3.MouseDownImage")));
            this.pbbImgButton3.Name = "pbbImgButton3";
            this.pbbImgButton3.Size = new System.Drawing.Size(81, 66);
            this.pbbImgButton3.TabIndex = 397;
            this.pbbImgButton3.TabStop = false;
            this.pbbImgButton3.Tag = "8";
            this.pbbImgButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton2
            // 
            this.pbbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton2.BackgroundImage")));
            this.pbbImgButton2.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton2.DisableImage = null;
            this.pbbImgButton2.Enabled = false;
            this.pbbImgButton2.LanguageID = "";
            this.pbbImgButton2.Location = new System.Drawing.Point(491, 74);
            this.pbbImgButton2.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton2.MouseDownImage")));
            this.pbbImgButton2.Name = "pbbImgButton2";
            this.pbbImgButton2.Size = new System.Drawing.Size(82, 67);
            this.pbbImgButton2.TabIndex = 396;
            this.pbbImgButton2.TabStop = false;
            this.pbbImgButton2.Tag = "9";
            this.pbbImgButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton1.BackgroundImage")));
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton1.DisableImage = null;
            this.pbbImgButton1.Enabled = false;
            this.pbbImgButton1.LanguageID = "";
            this.pbbImgButton1.Location = new System.Drawing.Point(328, 74);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton1.MouseDownImage")));
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(83, 67);
            this.pbbImgButton1.TabIndex = 395;
            this.pbbImgButton1.TabStop = false;
            this.pbbImgButton1.Tag = "7";
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDemo
            // 
            this.lblDemo.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemo.ForeColor = System.Drawing.Color.Red;
            this.lblDemo.Location = new System.Drawing.Point(53, 265);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(230, 14);
            this.lblDemo.TabIndex = 394;
            this.lblDemo.Text = "DEMO Version P.W 9999";
            this.lblDemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbVer
            // 
            this.lbVer.BackColor = System.Drawing.Color.Transparent;
            this.lbVer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVer.Location = new System.Drawing.Point(34, 56);
            this.lbVer.Name = "lbVer";
            this.lbVer.Size = new System.Drawing.Size(161, 15);
            this.lbVer.TabIndex = 393;
            this.lbVer.Text = "Version 2.0.0.000";
            this.lbVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.btnImageFile);
            this.pbPanel.Controls.Add(this.txtLogoFile);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.lblLogoFile);
            this.pbPanel.Controls.Add(this.txtWidth);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.lblWidth);
            this.pbPanel.Controls.Add(this.txtHeight);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.lblHeight);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(26, 436);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(612, 96);
            this.pbPanel.TabIndex = 387;
            // 
            // btnImageFile
            // 
            this.btnImageFile.BackColor = System.Drawing.Color.Transparent;
            this.btnImageFile.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnImageFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImageFile.DisableForeColor = System.Drawing.Color.White;
            this.btnImageFile.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnImageFile.Font = new System.Drawing.Font("Tahoma", 11.75F, System.Drawing.FontStyle.Bold);
            this.btnImageFile.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnImageFile.LanguageID = "";
            this.btnImageFile.Location = new System.Drawing.Point(502, 55);
            this.btnImageFile.MouseDownForeColor = System.Drawing.Color.White;
            this.btnImageFile.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnImageFile.Name = "btnImageFile";
            this.btnImageFile.Size = new System.Drawing.Size(97, 31);
            this.btnImageFile.TabIndex = 3;
            this.btnImageFile.Tag = "";
            this.btnImageFile.Text = "...";
            this.btnImageFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnImageFile.Click += new System.EventHandler(this.btnImageFile_Click);
            // 
            // txtLogoFile
            // 
            this.txtLogoFile.BASDCODE = "";
            this.txtLogoFile.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtLogoFile.Location = new System.Drawing.Point(145, 55);
            this.txtLogoFile.MaxLength = 128;
            this.txtLogoFile.Name = "txtLogoFile";
            this.txtLogoFile.NoEnter = false;
            this.txtLogoFile.Size = new System.Drawing.Size(351, 31);
            this.txtLogoFile.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(10, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 389;
            // 
            // lblLogoFile
            // 
            this.lblLogoFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoFile.ForeColor = System.Drawing.Color.Navy;
            this.lblLogoFile.Location = new System.Drawing.Point(17, 62);
            this.lblLogoFile.Name = "lblLogoFile";
            this.lblLogoFile.Size = new System.Drawing.Size(122, 21);
            this.lblLogoFile.TabIndex = 388;
            this.lblLogoFile.Tag = "5905";
            this.lblLogoFile.Text = "Logo File";
            this.lblLogoFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWidth
            // 
            this.txtWidth.BASDCODE = "";
            this.txtWidth.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtWidth.Location = new System.Drawing.Point(145, 12);
            this.txtWidth.MaxLength = 3;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.NoEnter = false;
            this.txtWidth.Size = new System.Drawing.Size(150, 31);
            this.txtWidth.TabIndex = 0;
            this.txtWidth.Leave += new System.EventHandler(this.txtWidth_Leave);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(10, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 386;
            // 
            // lblWidth
            // 
            this.lblWidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.Navy;
            this.lblWidth.Location = new System.Drawing.Point(17, 19);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(122, 21);
            this.lblWidth.TabIndex = 385;
            this.lblWidth.Tag = "5903";
            this.lblWidth.Text = "Logo Width";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeight
            // 
            this.txtHeight.BASDCODE = "";
            this.txtHeight.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtHeight.Location = new System.Drawing.Point(449, 12);
            this.txtHeight.MaxLength = 3;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.NoEnter = false;
            this.txtHeight.Size = new System.Drawing.Size(150, 31);
            this.txtHeight.TabIndex = 1;
            this.txtHeight.Leave += new System.EventHandler(this.txtHeight_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(314, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 383;
            // 
            // lblHeight
            // 
            this.lblHeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.Navy;
            this.lblHeight.Location = new System.Drawing.Point(321, 19);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(122, 21);
            this.lblHeight.TabIndex = 382;
            this.lblHeight.Tag = "5904";
            this.lblHeight.Text = "Logo Height";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_LOGO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_LOGO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_SET_LOGO";
            this.pnlCenter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows 디자이너에서 생성한 코드
    }
}
