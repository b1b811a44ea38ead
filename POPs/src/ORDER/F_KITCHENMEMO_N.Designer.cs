namespace POPs.ORDER
{
    partial class F_KITCHENMEMO_N
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel tblKMItems;
        private ZENMETOR.Util.POSPanel tblKG;

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KITCHENMEMO_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnKGNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnKGPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tblKG = new ZENMETOR.Util.POSPanel();
            this.btnKG8 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG7 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG6 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG5 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG4 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG3 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG2 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnKG1 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnALLShow = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnCustomInput = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGridMemoDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGridMemoRowUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.btnGridDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGridRowUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdMemo = new ZENMETOR.Util.POSGrid();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.tblKMItems = new ZENMETOR.Util.POSPanel();
            this.btnKMPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnKM29 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM28 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKMNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnKM27 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM26 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM25 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM24 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM23 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM22 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM21 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM20 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM19 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM18 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM17 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM16 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM15 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM14 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM13 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM12 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM11 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM10 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM9 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM8 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM7 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM6 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM5 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM4 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM3 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM2 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM1 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnKM0 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.lblName = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter.SuspendLayout();
            this.tblKG.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.tblKMItems.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 29);
            this.label1.TabIndex = 222;
            this.label1.Text = "Kitchen Memo";
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnKGNext);
            this.pnlCenter.Controls.Add(this.btnKGPrev);
            this.pnlCenter.Controls.Add(this.tblKG);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.btnFinish);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.btnALLShow);
            this.pnlCenter.Controls.Add(this.btnCustomInput);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnGridMemoDown);
            this.pnlCenter.Controls.Add(this.btnGridMemoRowUp);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.btnGridDown);
            this.pnlCenter.Controls.Add(this.btnGridRowUp);
            this.pnlCenter.Controls.Add(this.grdMemo);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.tblKMItems);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1020, 716);
            this.pnlCenter.TabIndex = 224;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnKGNext
            // 
            this.btnKGNext.BackColor = System.Drawing.Color.White;
            this.btnKGNext.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnKGNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKGNext.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnKGNext.LanguageID = "";
            this.btnKGNext.Location = new System.Drawing.Point(14, 644);
            this.btnKGNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKGNext.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnKGNext.Name = "btnKGNext";
            this.btnKGNext.Size = new System.Drawing.Size(149, 55);
            this.btnKGNext.TabIndex = 220;
            this.btnKGNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKGNext.Click += new System.EventHandler(this.btnKGNext_Click);
            // 
            // btnKGPrev
            // 
            this.btnKGPrev.BackColor = System.Drawing.Color.White;
            this.btnKGPrev.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnKGPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKGPrev.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnKGPrev.LanguageID = "";
            this.btnKGPrev.Location = new System.Drawing.Point(14, 587);
            this.btnKGPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKGPrev.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnKGPrev.Name = "btnKGPrev";
            this.btnKGPrev.Size = new System.Drawing.Size(149, 55);
            this.btnKGPrev.TabIndex = 219;
            this.btnKGPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKGPrev.Click += new System.EventHandler(this.btnKGPrev_Click);
            // 
            // tblKG
            // 
            this.tblKG.ColumnsPerRow = 0;
            this.tblKG.Controls.Add(this.btnKG8);
            this.tblKG.Controls.Add(this.btnKG7);
            this.tblKG.Controls.Add(this.btnKG6);
            this.tblKG.Controls.Add(this.btnKG5);
            this.tblKG.Controls.Add(this.btnKG4);
            this.tblKG.Controls.Add(this.btnKG3);
            this.tblKG.Controls.Add(this.btnKG2);
            this.tblKG.Controls.Add(this.btnKG1);
            this.tblKG.Export = false;
            this.tblKG.Location = new System.Drawing.Point(13, 19);
            this.tblKG.Name = "tblKG";
            this.tblKG.Row = 0;
            this.tblKG.Size = new System.Drawing.Size(152, 567);
            this.tblKG.TabIndex = 202;
            this.tblKG.WidthPercent = 0;
            // 
            // btnKG8
            // 
            this.btnKG8.BackColor = System.Drawing.Color.Transparent;
            this.btnKG8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG8.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG8.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG8.ForeColor = System.Drawing.Color.Navy;
            this.btnKG8.GradientValue = 30;
            this.btnKG8.LanguageID = "";
            this.btnKG8.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG8.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG8.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG8.LeftBottomText = "";
            this.btnKG8.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG8.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG8.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG8.LeftTopText = "";
            this.btnKG8.Location = new System.Drawing.Point(0, 497);
            this.btnKG8.Name = "btnKG8";
            this.btnKG8.PressedSumColor = 30;
            this.btnKG8.Radius = 2;
            this.btnKG8.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG8.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG8.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG8.RightBottomText = "";
            this.btnKG8.Size = new System.Drawing.Size(150, 68);
            this.btnKG8.TabIndex = 206;
            this.btnKG8.TagEx = "";
            this.btnKG8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG8.UseVisualStyleBackColor = true;
            this.btnKG8.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG7
            // 
            this.btnKG7.BackColor = System.Drawing.Color.Transparent;
            this.btnKG7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG7.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG7.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG7.ForeColor = System.Drawing.Color.Navy;
            this.btnKG7.GradientValue = 30;
            this.btnKG7.LanguageID = "";
            this.btnKG7.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG7.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG7.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG7.LeftBottomText = "";
            this.btnKG7.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG7.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG7.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG7.LeftTopText = "";
            this.btnKG7.Location = new System.Drawing.Point(0, 426);
            this.btnKG7.Name = "btnKG7";
            this.btnKG7.PressedSumColor = 30;
            this.btnKG7.Radius = 2;
            this.btnKG7.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG7.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG7.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG7.RightBottomText = "";
            this.btnKG7.Size = new System.Drawing.Size(150, 68);
            this.btnKG7.TabIndex = 205;
            this.btnKG7.TagEx = "";
            this.btnKG7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG7.UseVisualStyleBackColor = true;
            this.btnKG7.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG6
            // 
            this.btnKG6.BackColor = System.Drawing.Color.Transparent;
            this.btnKG6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG6.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG6.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG6.ForeColor = System.Drawing.Color.Navy;
            this.btnKG6.GradientValue = 30;
            this.btnKG6.LanguageID = "";
            this.btnKG6.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG6.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG6.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG6.LeftBottomText = "";
            this.btnKG6.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG6.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG6.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG6.LeftTopText = "";
            this.btnKG6.Location = new System.Drawing.Point(0, 355);
            this.btnKG6.Name = "btnKG6";
            this.btnKG6.PressedSumColor = 30;
            this.btnKG6.Radius = 2;
            this.btnKG6.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG6.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG6.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG6.RightBottomText = "";
            this.btnKG6.Size = new System.Drawing.Size(150, 68);
            this.btnKG6.TabIndex = 204;
            this.btnKG6.TagEx = "";
            this.btnKG6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG6.UseVisualStyleBackColor = true;
            this.btnKG6.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG5
            // 
            this.btnKG5.BackColor = System.Drawing.Color.Transparent;
            this.btnKG5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG5.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG5.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG5.ForeColor = System.Drawing.Color.Navy;
            this.btnKG5.GradientValue = 30;
            this.btnKG5.LanguageID = "";
            this.btnKG5.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG5.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG5.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG5.LeftBottomText = "";
            this.btnKG5.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG5.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG5.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG5.LeftTopText = "";
            this.btnKG5.Location = new System.Drawing.Point(0, 284);
            this.btnKG5.Name = "btnKG5";
            this.btnKG5.PressedSumColor = 30;
            this.btnKG5.Radius = 2;
            this.btnKG5.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG5.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG5.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG5.RightBottomText = "";
            this.btnKG5.Size = new System.Drawing.Size(150, 68);
            this.btnKG5.TabIndex = 203;
            this.btnKG5.TagEx = "";
            this.btnKG5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG5.UseVisualStyleBackColor = true;
            this.btnKG5.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG4
            // 
            this.btnKG4.BackColor = System.Drawing.Color.Transparent;
            this.btnKG4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG4.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG4.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG4.ForeColor = System.Drawing.Color.Navy;
            this.btnKG4.GradientValue = 30;
            this.btnKG4.LanguageID = "";
            this.btnKG4.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG4.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG4.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG4.LeftBottomText = "";
            this.btnKG4.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG4.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG4.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG4.LeftTopText = "";
            this.btnKG4.Location = new System.Drawing.Point(0, 213);
            this.btnKG4.Name = "btnKG4";
            this.btnKG4.PressedSumColor = 30;
            this.btnKG4.Radius = 2;
            this.btnKG4.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG4.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG4.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG4.RightBottomText = "";
            this.btnKG4.Size = new System.Drawing.Size(150, 68);
            this.btnKG4.TabIndex = 202;
            this.btnKG4.TagEx = "";
            this.btnKG4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG4.UseVisualStyleBackColor = true;
            this.btnKG4.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG3
            // 
            this.btnKG3.BackColor = System.Drawing.Color.Transparent;
            this.btnKG3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG3.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG3.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG3.ForeColor = System.Drawing.Color.Navy;
            this.btnKG3.GradientValue = 30;
            this.btnKG3.LanguageID = "";
            this.btnKG3.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG3.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG3.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG3.LeftBottomText = "";
            this.btnKG3.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG3.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG3.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG3.LeftTopText = "";
            this.btnKG3.Location = new System.Drawing.Point(0, 142);
            this.btnKG3.Name = "btnKG3";
            this.btnKG3.PressedSumColor = 30;
            this.btnKG3.Radius = 2;
            this.btnKG3.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG3.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG3.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG3.RightBottomText = "";
            this.btnKG3.Size = new System.Drawing.Size(150, 68);
            this.btnKG3.TabIndex = 201;
            this.btnKG3.TagEx = "";
            this.btnKG3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG3.UseVisualStyleBackColor = true;
            this.btnKG3.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG2
            // 
            this.btnKG2.BackColor = System.Drawing.Color.Transparent;
            this.btnKG2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG2.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG2.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG2.ForeColor = System.Drawing.Color.Navy;
            this.btnKG2.GradientValue = 30;
            this.btnKG2.LanguageID = "";
            this.btnKG2.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG2.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG2.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG2.LeftBottomText = "";
            this.btnKG2.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG2.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG2.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG2.LeftTopText = "";
            this.btnKG2.Location = new System.Drawing.Point(0, 71);
            this.btnKG2.Name = "btnKG2";
            this.btnKG2.PressedSumColor = 30;
            this.btnKG2.Radius = 2;
            this.btnKG2.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG2.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG2.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG2.RightBottomText = "";
            this.btnKG2.Size = new System.Drawing.Size(150, 68);
            this.btnKG2.TabIndex = 200;
            this.btnKG2.TagEx = "";
            this.btnKG2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG2.UseVisualStyleBackColor = true;
            this.btnKG2.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // btnKG1
            // 
            this.btnKG1.BackColor = System.Drawing.Color.Transparent;
            this.btnKG1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnKG1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnKG1.CheckedForeColor = System.Drawing.Color.White;
            this.btnKG1.DisabledColor = System.Drawing.Color.Gray;
            this.btnKG1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG1.ForeColor = System.Drawing.Color.Navy;
            this.btnKG1.GradientValue = 30;
            this.btnKG1.LanguageID = "";
            this.btnKG1.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG1.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG1.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnKG1.LeftBottomText = "";
            this.btnKG1.LeftTopCheckedForeColor = System.Drawing.Color.Red;
            this.btnKG1.LeftTopFont = new System.Drawing.Font("Tahoma", 9F);
            this.btnKG1.LeftTopForeColor = System.Drawing.Color.Black;
            this.btnKG1.LeftTopText = "";
            this.btnKG1.Location = new System.Drawing.Point(0, 0);
            this.btnKG1.Name = "btnKG1";
            this.btnKG1.PressedSumColor = 30;
            this.btnKG1.Radius = 2;
            this.btnKG1.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnKG1.RightBottomFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKG1.RightBottomForeColor = System.Drawing.Color.OrangeRed;
            this.btnKG1.RightBottomText = "";
            this.btnKG1.Size = new System.Drawing.Size(150, 68);
            this.btnKG1.TabIndex = 199;
            this.btnKG1.TagEx = "";
            this.btnKG1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKG1.UseVisualStyleBackColor = true;
            this.btnKG1.Click += new System.EventHandler(this.btnKG1_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 682);
            this.posPanel9.TabIndex = 371;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 682);
            this.posPanel8.TabIndex = 370;
            this.posPanel8.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 373;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnFinish.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFinish.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(640, 587);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(155, 112);
            this.btnFinish.TabIndex = 256;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnClear.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnClear.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(483, 587);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(155, 112);
            this.btnClear.TabIndex = 255;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnALLShow
            // 
            this.btnALLShow.BackColor = System.Drawing.Color.Transparent;
            this.btnALLShow.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnALLShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnALLShow.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnALLShow.Checked = false;
            this.btnALLShow.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnALLShow.CheckedForeColor = System.Drawing.Color.White;
            this.btnALLShow.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnALLShow.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnALLShow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnALLShow.LanguageID = "";
            this.btnALLShow.Location = new System.Drawing.Point(168, 587);
            this.btnALLShow.Name = "btnALLShow";
            this.btnALLShow.Radius = 2;
            this.btnALLShow.Size = new System.Drawing.Size(155, 112);
            this.btnALLShow.TabIndex = 254;
            this.btnALLShow.TagEx = null;
            this.btnALLShow.Text = "Show All Memo";
            this.btnALLShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnALLShow.Visible = false;
            this.btnALLShow.CheckedChanged += new System.EventHandler(this.btnALLShow_CheckedChanged);
            // 
            // btnCustomInput
            // 
            this.btnCustomInput.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomInput.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnCustomInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomInput.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnCustomInput.Checked = false;
            this.btnCustomInput.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnCustomInput.CheckedForeColor = System.Drawing.Color.White;
            this.btnCustomInput.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnCustomInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnCustomInput.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomInput.LanguageID = "5446";
            this.btnCustomInput.Location = new System.Drawing.Point(326, 587);
            this.btnCustomInput.Name = "btnCustomInput";
            this.btnCustomInput.Radius = 2;
            this.btnCustomInput.Size = new System.Drawing.Size(155, 112);
            this.btnCustomInput.TabIndex = 253;
            this.btnCustomInput.TagEx = null;
            this.btnCustomInput.Text = "Customer Input";
            this.btnCustomInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomInput.Click += new System.EventHandler(this.btnCustomInput_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource.btnDel_on;
            this.btnDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDelete.DisableImage = global::POPs.NResource.btnDel_die;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.LanguageID = "";
            this.btnDelete.Location = new System.Drawing.Point(805, 641);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource.btnDel_Click;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 58);
            this.btnDelete.TabIndex = 367;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnGridMemoDown
            // 
            this.btnGridMemoDown.BackColor = System.Drawing.Color.Transparent;
            this.btnGridMemoDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnGridMemoDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGridMemoDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnGridMemoDown.LanguageID = "";
            this.btnGridMemoDown.Location = new System.Drawing.Point(942, 641);
            this.btnGridMemoDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGridMemoDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnGridMemoDown.Name = "btnGridMemoDown";
            this.btnGridMemoDown.Size = new System.Drawing.Size(58, 58);
            this.btnGridMemoDown.TabIndex = 368;
            this.btnGridMemoDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGridMemoDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGridMemoDown_MouseUp);
            // 
            // btnGridMemoRowUp
            // 
            this.btnGridMemoRowUp.BackColor = System.Drawing.Color.Transparent;
            this.btnGridMemoRowUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnGridMemoRowUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGridMemoRowUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnGridMemoRowUp.LanguageID = "";
            this.btnGridMemoRowUp.Location = new System.Drawing.Point(878, 641);
            this.btnGridMemoRowUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGridMemoRowUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnGridMemoRowUp.Name = "btnGridMemoRowUp";
            this.btnGridMemoRowUp.Size = new System.Drawing.Size(58, 58);
            this.btnGridMemoRowUp.TabIndex = 366;
            this.btnGridMemoRowUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGridMemoRowUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGridMemoRowUp_MouseUp);
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 699);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 372;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // btnGridDown
            // 
            this.btnGridDown.BackColor = System.Drawing.Color.Transparent;
            this.btnGridDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnGridDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGridDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnGridDown.LanguageID = "";
            this.btnGridDown.Location = new System.Drawing.Point(942, 284);
            this.btnGridDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGridDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnGridDown.Name = "btnGridDown";
            this.btnGridDown.Size = new System.Drawing.Size(58, 58);
            this.btnGridDown.TabIndex = 365;
            this.btnGridDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGridDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGridDown_MouseUp);
            // 
            // btnGridRowUp
            // 
            this.btnGridRowUp.BackColor = System.Drawing.Color.Transparent;
            this.btnGridRowUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnGridRowUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGridRowUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnGridRowUp.LanguageID = "";
            this.btnGridRowUp.Location = new System.Drawing.Point(878, 284);
            this.btnGridRowUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGridRowUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnGridRowUp.Name = "btnGridRowUp";
            this.btnGridRowUp.Size = new System.Drawing.Size(58, 58);
            this.btnGridRowUp.TabIndex = 364;
            this.btnGridRowUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGridRowUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGridRowUp_MouseUp);
            // 
            // grdMemo
            // 
            this.grdMemo.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.grdMemo.AllowEditing = false;
            this.grdMemo.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdMemo.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMemo.BackColor = System.Drawing.Color.White;
            this.grdMemo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMemo.BRightSearch = false;
            this.grdMemo.ColumnInfo = resources.GetString("grdMemo.ColumnInfo");
            this.grdMemo.Export = false;
            this.grdMemo.ExtendLastCol = true;
            this.grdMemo.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMemo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMemo.IncludeFilter = false;
            this.grdMemo.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMemo.Location = new System.Drawing.Point(805, 348);
            this.grdMemo.Name = "grdMemo";
            this.grdMemo.RowNumber = 0;
            this.grdMemo.Rows.Count = 1;
            this.grdMemo.Rows.DefaultSize = 18;
            this.grdMemo.Rows.MinSize = 30;
            this.grdMemo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdMemo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMemo.SheetName = null;
            this.grdMemo.Size = new System.Drawing.Size(196, 287);
            this.grdMemo.StyleInfo = resources.GetString("grdMemo.StyleInfo");
            this.grdMemo.TabIndex = 362;
            this.grdMemo.Tag = "||1023";
            this.grdMemo.TagEx = null;
            this.grdMemo.UseAutoSizeCol = false;
            this.grdMemo.UserData2 = null;
            this.grdMemo.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdMemo.WidthPercent = 0;
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.IncludeFilter = false;
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(805, 21);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 30;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.SheetName = null;
            this.grdItem.Size = new System.Drawing.Size(196, 257);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 363;
            this.grdItem.Tag = "|||1700";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.SelChange += new System.EventHandler(this.grdItem_SelChange);
            // 
            // tblKMItems
            // 
            this.tblKMItems.ColumnsPerRow = 0;
            this.tblKMItems.Controls.Add(this.btnKMPrev);
            this.tblKMItems.Controls.Add(this.btnKM29);
            this.tblKMItems.Controls.Add(this.btnKM28);
            this.tblKMItems.Controls.Add(this.btnKMNext);
            this.tblKMItems.Controls.Add(this.btnKM27);
            this.tblKMItems.Controls.Add(this.btnKM26);
            this.tblKMItems.Controls.Add(this.btnKM25);
            this.tblKMItems.Controls.Add(this.btnKM24);
            this.tblKMItems.Controls.Add(this.btnKM23);
            this.tblKMItems.Controls.Add(this.btnKM22);
            this.tblKMItems.Controls.Add(this.btnKM21);
            this.tblKMItems.Controls.Add(this.btnKM20);
            this.tblKMItems.Controls.Add(this.btnKM19);
            this.tblKMItems.Controls.Add(this.btnKM18);
            this.tblKMItems.Controls.Add(this.btnKM17);
            this.tblKMItems.Controls.Add(this.btnKM16);
            this.tblKMItems.Controls.Add(this.btnKM15);
            this.tblKMItems.Controls.Add(this.btnKM14);
            this.tblKMItems.Controls.Add(this.btnKM13);
            this.tblKMItems.Controls.Add(this.btnKM12);
            this.tblKMItems.Controls.Add(this.btnKM11);
            this.tblKMItems.Controls.Add(this.btnKM10);
            this.tblKMItems.Controls.Add(this.btnKM9);
            this.tblKMItems.Controls.Add(this.btnKM8);
            this.tblKMItems.Controls.Add(this.btnKM7);
            this.tblKMItems.Controls.Add(this.btnKM6);
            this.tblKMItems.Controls.Add(this.btnKM5);
            this.tblKMItems.Controls.Add(this.btnKM4);
            this.tblKMItems.Controls.Add(this.btnKM3);
            this.tblKMItems.Controls.Add(this.btnKM2);
            this.tblKMItems.Controls.Add(this.btnKM1);
            this.tblKMItems.Controls.Add(this.btnKM0);
            this.tblKMItems.Export = false;
            this.tblKMItems.Location = new System.Drawing.Point(166, 20);
            this.tblKMItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tblKMItems.Name = "tblKMItems";
            this.tblKMItems.Row = 0;
            this.tblKMItems.Size = new System.Drawing.Size(634, 566);
            this.tblKMItems.TabIndex = 193;
            this.tblKMItems.WidthPercent = 0;
            // 
            // btnKMPrev
            // 
            this.btnKMPrev.BackColor = System.Drawing.Color.White;
            this.btnKMPrev.BackgroundImage = global::POPs.NResource.btnLeft_on_116x58;
            this.btnKMPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKMPrev.DisableImage = global::POPs.NResource.btnLeft_off_116x58;
            this.btnKMPrev.ForeColor = System.Drawing.Color.DimGray;
            this.btnKMPrev.LanguageID = "";
            this.btnKMPrev.Location = new System.Drawing.Point(318, 495);
            this.btnKMPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKMPrev.MouseDownImage = global::POPs.NResource.btnLeft_click_116x58;
            this.btnKMPrev.Name = "btnKMPrev";
            this.btnKMPrev.Size = new System.Drawing.Size(155, 68);
            this.btnKMPrev.TabIndex = 370;
            this.btnKMPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKMPrev.Click += new System.EventHandler(this.btnKMPrev_Click);
            // 
            // btnKM29
            // 
            this.btnKM29.BackColor = System.Drawing.Color.Transparent;
            this.btnKM29.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM29.Checked = false;
            this.btnKM29.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM29.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM29.LanguageID = "";
            this.btnKM29.Location = new System.Drawing.Point(161, 495);
            this.btnKM29.Name = "btnKM29";
            this.btnKM29.Radius = 2;
            this.btnKM29.Size = new System.Drawing.Size(155, 68);
            this.btnKM29.TabIndex = 253;
            this.btnKM29.TagEx = null;
            this.btnKM29.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM28
            // 
            this.btnKM28.BackColor = System.Drawing.Color.Transparent;
            this.btnKM28.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM28.Checked = false;
            this.btnKM28.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM28.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM28.LanguageID = "";
            this.btnKM28.Location = new System.Drawing.Point(4, 495);
            this.btnKM28.Name = "btnKM28";
            this.btnKM28.Radius = 2;
            this.btnKM28.Size = new System.Drawing.Size(155, 68);
            this.btnKM28.TabIndex = 252;
            this.btnKM28.TagEx = null;
            this.btnKM28.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKMNext
            // 
            this.btnKMNext.BackColor = System.Drawing.Color.White;
            this.btnKMNext.BackgroundImage = global::POPs.NResource.btnRight_on_116x58;
            this.btnKMNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKMNext.DisableImage = global::POPs.NResource.btnRight_off_116x58;
            this.btnKMNext.ForeColor = System.Drawing.Color.DimGray;
            this.btnKMNext.LanguageID = "";
            this.btnKMNext.Location = new System.Drawing.Point(475, 495);
            this.btnKMNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKMNext.MouseDownImage = global::POPs.NResource.btnRight_click_116x58;
            this.btnKMNext.Name = "btnKMNext";
            this.btnKMNext.Size = new System.Drawing.Size(155, 68);
            this.btnKMNext.TabIndex = 369;
            this.btnKMNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKMNext.Click += new System.EventHandler(this.btnKMNext_Click);
            // 
            // btnKM27
            // 
            this.btnKM27.BackColor = System.Drawing.Color.Transparent;
            this.btnKM27.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM27.Checked = false;
            this.btnKM27.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM27.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM27.LanguageID = "";
            this.btnKM27.Location = new System.Drawing.Point(475, 425);
            this.btnKM27.Name = "btnKM27";
            this.btnKM27.Radius = 2;
            this.btnKM27.Size = new System.Drawing.Size(155, 68);
            this.btnKM27.TabIndex = 251;
            this.btnKM27.TagEx = null;
            this.btnKM27.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM26
            // 
            this.btnKM26.BackColor = System.Drawing.Color.Transparent;
            this.btnKM26.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM26.Checked = false;
            this.btnKM26.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM26.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM26.LanguageID = "";
            this.btnKM26.Location = new System.Drawing.Point(318, 425);
            this.btnKM26.Name = "btnKM26";
            this.btnKM26.Radius = 2;
            this.btnKM26.Size = new System.Drawing.Size(155, 68);
            this.btnKM26.TabIndex = 250;
            this.btnKM26.TagEx = null;
            this.btnKM26.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM25
            // 
            this.btnKM25.BackColor = System.Drawing.Color.Transparent;
            this.btnKM25.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM25.Checked = false;
            this.btnKM25.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM25.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM25.LanguageID = "";
            this.btnKM25.Location = new System.Drawing.Point(161, 425);
            this.btnKM25.Name = "btnKM25";
            this.btnKM25.Radius = 2;
            this.btnKM25.Size = new System.Drawing.Size(155, 68);
            this.btnKM25.TabIndex = 249;
            this.btnKM25.TagEx = null;
            this.btnKM25.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM24
            // 
            this.btnKM24.BackColor = System.Drawing.Color.Transparent;
            this.btnKM24.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM24.Checked = false;
            this.btnKM24.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM24.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM24.LanguageID = "";
            this.btnKM24.Location = new System.Drawing.Point(4, 425);
            this.btnKM24.Name = "btnKM24";
            this.btnKM24.Radius = 2;
            this.btnKM24.Size = new System.Drawing.Size(155, 68);
            this.btnKM24.TabIndex = 248;
            this.btnKM24.TagEx = null;
            this.btnKM24.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM23
            // 
            this.btnKM23.BackColor = System.Drawing.Color.Transparent;
            this.btnKM23.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM23.Checked = false;
            this.btnKM23.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM23.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM23.LanguageID = "";
            this.btnKM23.Location = new System.Drawing.Point(475, 354);
            this.btnKM23.Name = "btnKM23";
            this.btnKM23.Radius = 2;
            this.btnKM23.Size = new System.Drawing.Size(155, 68);
            this.btnKM23.TabIndex = 247;
            this.btnKM23.TagEx = null;
            this.btnKM23.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM22
            // 
            this.btnKM22.BackColor = System.Drawing.Color.Transparent;
            this.btnKM22.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM22.Checked = false;
            this.btnKM22.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM22.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM22.LanguageID = "";
            this.btnKM22.Location = new System.Drawing.Point(318, 354);
            this.btnKM22.Name = "btnKM22";
            this.btnKM22.Radius = 2;
            this.btnKM22.Size = new System.Drawing.Size(155, 68);
            this.btnKM22.TabIndex = 246;
            this.btnKM22.TagEx = null;
            this.btnKM22.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM21
            // 
            this.btnKM21.BackColor = System.Drawing.Color.Transparent;
            this.btnKM21.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM21.Checked = false;
            this.btnKM21.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM21.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM21.LanguageID = "";
            this.btnKM21.Location = new System.Drawing.Point(161, 354);
            this.btnKM21.Name = "btnKM21";
            this.btnKM21.Radius = 2;
            this.btnKM21.Size = new System.Drawing.Size(155, 68);
            this.btnKM21.TabIndex = 245;
            this.btnKM21.TagEx = null;
            this.btnKM21.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM20
            // 
            this.btnKM20.BackColor = System.Drawing.Color.Transparent;
            this.btnKM20.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM20.Checked = false;
            this.btnKM20.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM20.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM20.LanguageID = "";
            this.btnKM20.Location = new System.Drawing.Point(4, 354);
            this.btnKM20.Name = "btnKM20";
            this.btnKM20.Radius = 2;
            this.btnKM20.Size = new System.Drawing.Size(155, 68);
            this.btnKM20.TabIndex = 244;
            this.btnKM20.TagEx = null;
            this.btnKM20.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM19
            // 
            this.btnKM19.BackColor = System.Drawing.Color.Transparent;
            this.btnKM19.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM19.Checked = false;
            this.btnKM19.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM19.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM19.LanguageID = "";
            this.btnKM19.Location = new System.Drawing.Point(475, 283);
            this.btnKM19.Name = "btnKM19";
            this.btnKM19.Radius = 2;
            this.btnKM19.Size = new System.Drawing.Size(155, 68);
            this.btnKM19.TabIndex = 243;
            this.btnKM19.TagEx = null;
            this.btnKM19.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM18
            // 
            this.btnKM18.BackColor = System.Drawing.Color.Transparent;
            this.btnKM18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM18.Checked = false;
            this.btnKM18.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM18.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM18.LanguageID = "";
            this.btnKM18.Location = new System.Drawing.Point(318, 283);
            this.btnKM18.Name = "btnKM18";
            this.btnKM18.Radius = 2;
            this.btnKM18.Size = new System.Drawing.Size(155, 68);
            this.btnKM18.TabIndex = 242;
            this.btnKM18.TagEx = null;
            this.btnKM18.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM17
            // 
            this.btnKM17.BackColor = System.Drawing.Color.Transparent;
            this.btnKM17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM17.Checked = false;
            this.btnKM17.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM17.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM17.LanguageID = "";
            this.btnKM17.Location = new System.Drawing.Point(161, 283);
            this.btnKM17.Name = "btnKM17";
            this.btnKM17.Radius = 2;
            this.btnKM17.Size = new System.Drawing.Size(155, 68);
            this.btnKM17.TabIndex = 241;
            this.btnKM17.TagEx = null;
            this.btnKM17.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM16
            // 
            this.btnKM16.BackColor = System.Drawing.Color.Transparent;
            this.btnKM16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM16.Checked = false;
            this.btnKM16.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM16.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM16.LanguageID = "";
            this.btnKM16.Location = new System.Drawing.Point(4, 283);
            this.btnKM16.Name = "btnKM16";
            this.btnKM16.Radius = 2;
            this.btnKM16.Size = new System.Drawing.Size(155, 68);
            this.btnKM16.TabIndex = 240;
            this.btnKM16.TagEx = null;
            this.btnKM16.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM15
            // 
            this.btnKM15.BackColor = System.Drawing.Color.Transparent;
            this.btnKM15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM15.Checked = false;
            this.btnKM15.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM15.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM15.LanguageID = "";
            this.btnKM15.Location = new System.Drawing.Point(475, 212);
            this.btnKM15.Name = "btnKM15";
            this.btnKM15.Radius = 2;
            this.btnKM15.Size = new System.Drawing.Size(155, 68);
            this.btnKM15.TabIndex = 239;
            this.btnKM15.TagEx = null;
            this.btnKM15.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM14
            // 
            this.btnKM14.BackColor = System.Drawing.Color.Transparent;
            this.btnKM14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM14.Checked = false;
            this.btnKM14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM14.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM14.LanguageID = "";
            this.btnKM14.Location = new System.Drawing.Point(318, 212);
            this.btnKM14.Name = "btnKM14";
            this.btnKM14.Radius = 2;
            this.btnKM14.Size = new System.Drawing.Size(155, 68);
            this.btnKM14.TabIndex = 238;
            this.btnKM14.TagEx = null;
            this.btnKM14.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM13
            // 
            this.btnKM13.BackColor = System.Drawing.Color.Transparent;
            this.btnKM13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM13.Checked = false;
            this.btnKM13.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM13.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM13.LanguageID = "";
            this.btnKM13.Location = new System.Drawing.Point(161, 212);
            this.btnKM13.Name = "btnKM13";
            this.btnKM13.Radius = 2;
            this.btnKM13.Size = new System.Drawing.Size(155, 68);
            this.btnKM13.TabIndex = 237;
            this.btnKM13.TagEx = null;
            this.btnKM13.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM12
            // 
            this.btnKM12.BackColor = System.Drawing.Color.Transparent;
            this.btnKM12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM12.Checked = false;
            this.btnKM12.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM12.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM12.LanguageID = "";
            this.btnKM12.Location = new System.Drawing.Point(4, 212);
            this.btnKM12.Name = "btnKM12";
            this.btnKM12.Radius = 2;
            this.btnKM12.Size = new System.Drawing.Size(155, 68);
            this.btnKM12.TabIndex = 236;
            this.btnKM12.TagEx = null;
            this.btnKM12.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM11
            // 
            this.btnKM11.BackColor = System.Drawing.Color.Transparent;
            this.btnKM11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM11.Checked = false;
            this.btnKM11.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM11.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM11.LanguageID = "";
            this.btnKM11.Location = new System.Drawing.Point(475, 141);
            this.btnKM11.Name = "btnKM11";
            this.btnKM11.Radius = 2;
            this.btnKM11.Size = new System.Drawing.Size(155, 68);
            this.btnKM11.TabIndex = 235;
            this.btnKM11.TagEx = null;
            this.btnKM11.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM10
            // 
            this.btnKM10.BackColor = System.Drawing.Color.Transparent;
            this.btnKM10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM10.Checked = false;
            this.btnKM10.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM10.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM10.LanguageID = "";
            this.btnKM10.Location = new System.Drawing.Point(318, 141);
            this.btnKM10.Name = "btnKM10";
            this.btnKM10.Radius = 2;
            this.btnKM10.Size = new System.Drawing.Size(155, 68);
            this.btnKM10.TabIndex = 234;
            this.btnKM10.TagEx = null;
            this.btnKM10.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM9
            // 
            this.btnKM9.BackColor = System.Drawing.Color.Transparent;
            this.btnKM9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM9.Checked = false;
            this.btnKM9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM9.LanguageID = "";
            this.btnKM9.Location = new System.Drawing.Point(161, 141);
            this.btnKM9.Name = "btnKM9";
            this.btnKM9.Radius = 2;
            this.btnKM9.Size = new System.Drawing.Size(155, 68);
            this.btnKM9.TabIndex = 233;
            this.btnKM9.TagEx = null;
            this.btnKM9.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM8
            // 
            this.btnKM8.BackColor = System.Drawing.Color.Transparent;
            this.btnKM8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM8.Checked = false;
            this.btnKM8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM8.LanguageID = "";
            this.btnKM8.Location = new System.Drawing.Point(4, 141);
            this.btnKM8.Name = "btnKM8";
            this.btnKM8.Radius = 2;
            this.btnKM8.Size = new System.Drawing.Size(155, 68);
            this.btnKM8.TabIndex = 232;
            this.btnKM8.TagEx = null;
            this.btnKM8.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM7
            // 
            this.btnKM7.BackColor = System.Drawing.Color.Transparent;
            this.btnKM7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM7.Checked = false;
            this.btnKM7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM7.LanguageID = "";
            this.btnKM7.Location = new System.Drawing.Point(475, 70);
            this.btnKM7.Name = "btnKM7";
            this.btnKM7.Radius = 2;
            this.btnKM7.Size = new System.Drawing.Size(155, 68);
            this.btnKM7.TabIndex = 231;
            this.btnKM7.TagEx = null;
            this.btnKM7.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM6
            // 
            this.btnKM6.BackColor = System.Drawing.Color.Transparent;
            this.btnKM6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM6.Checked = false;
            this.btnKM6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM6.LanguageID = "";
            this.btnKM6.Location = new System.Drawing.Point(318, 70);
            this.btnKM6.Name = "btnKM6";
            this.btnKM6.Radius = 2;
            this.btnKM6.Size = new System.Drawing.Size(155, 68);
            this.btnKM6.TabIndex = 230;
            this.btnKM6.TagEx = null;
            this.btnKM6.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM5
            // 
            this.btnKM5.BackColor = System.Drawing.Color.Transparent;
            this.btnKM5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM5.Checked = false;
            this.btnKM5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM5.LanguageID = "";
            this.btnKM5.Location = new System.Drawing.Point(161, 70);
            this.btnKM5.Name = "btnKM5";
            this.btnKM5.Radius = 2;
            this.btnKM5.Size = new System.Drawing.Size(155, 68);
            this.btnKM5.TabIndex = 229;
            this.btnKM5.TagEx = null;
            this.btnKM5.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM4
            // 
            this.btnKM4.BackColor = System.Drawing.Color.Transparent;
            this.btnKM4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM4.Checked = false;
            this.btnKM4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM4.LanguageID = "";
            this.btnKM4.Location = new System.Drawing.Point(4, 70);
            this.btnKM4.Name = "btnKM4";
            this.btnKM4.Radius = 2;
            this.btnKM4.Size = new System.Drawing.Size(155, 68);
            this.btnKM4.TabIndex = 228;
            this.btnKM4.TagEx = null;
            this.btnKM4.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM3
            // 
            this.btnKM3.BackColor = System.Drawing.Color.Transparent;
            this.btnKM3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM3.Checked = false;
            this.btnKM3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM3.LanguageID = "";
            this.btnKM3.Location = new System.Drawing.Point(475, 0);
            this.btnKM3.Name = "btnKM3";
            this.btnKM3.Radius = 2;
            this.btnKM3.Size = new System.Drawing.Size(155, 68);
            this.btnKM3.TabIndex = 227;
            this.btnKM3.TagEx = null;
            this.btnKM3.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM2
            // 
            this.btnKM2.BackColor = System.Drawing.Color.Transparent;
            this.btnKM2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM2.Checked = false;
            this.btnKM2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM2.LanguageID = "";
            this.btnKM2.Location = new System.Drawing.Point(318, 0);
            this.btnKM2.Name = "btnKM2";
            this.btnKM2.Radius = 2;
            this.btnKM2.Size = new System.Drawing.Size(155, 68);
            this.btnKM2.TabIndex = 226;
            this.btnKM2.TagEx = null;
            this.btnKM2.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM1
            // 
            this.btnKM1.BackColor = System.Drawing.Color.Transparent;
            this.btnKM1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM1.Checked = false;
            this.btnKM1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM1.LanguageID = "";
            this.btnKM1.Location = new System.Drawing.Point(161, 0);
            this.btnKM1.Name = "btnKM1";
            this.btnKM1.Radius = 2;
            this.btnKM1.Size = new System.Drawing.Size(155, 68);
            this.btnKM1.TabIndex = 225;
            this.btnKM1.TagEx = null;
            this.btnKM1.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // btnKM0
            // 
            this.btnKM0.BackColor = System.Drawing.Color.Transparent;
            this.btnKM0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnKM0.Checked = false;
            this.btnKM0.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnKM0.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnKM0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKM0.LanguageID = "";
            this.btnKM0.Location = new System.Drawing.Point(4, 0);
            this.btnKM0.Name = "btnKM0";
            this.btnKM0.Radius = 2;
            this.btnKM0.Size = new System.Drawing.Size(155, 68);
            this.btnKM0.TabIndex = 221;
            this.btnKM0.TagEx = null;
            this.btnKM0.CheckedChanged += new System.EventHandler(this.btnKM32_CheckedChanged);
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Export = false;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.IsFlexible = false;
            this.lblName.Location = new System.Drawing.Point(19, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(274, 25);
            this.lblName.TabIndex = 225;
            this.lblName.Text = "[ Menu Name ]";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 331;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.lblName);
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(490, 5);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(312, 37);
            this.posPanel10.TabIndex = 20033;
            this.posPanel10.WidthPercent = 0;
            // 
            // posPanel15
            // 
            this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel15.ColumnsPerRow = 0;
            this.posPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel15.Export = false;
            this.posPanel15.Location = new System.Drawing.Point(299, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Row = 0;
            this.posPanel15.Size = new System.Drawing.Size(13, 37);
            this.posPanel15.TabIndex = 207;
            this.posPanel15.WidthPercent = 0;
            // 
            // posPanel14
            // 
            this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel14.ColumnsPerRow = 0;
            this.posPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel14.Export = false;
            this.posPanel14.Location = new System.Drawing.Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Row = 0;
            this.posPanel14.Size = new System.Drawing.Size(13, 37);
            this.posPanel14.TabIndex = 206;
            this.posPanel14.WidthPercent = 0;
            // 
            // F_KITCHENMEMO_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_KITCHENMEMO_N";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_KITCHENMENO_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tblKG.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.tblKMItems.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private POPs.CustomCtrl.ModifierSideRadioButton btnKG8;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG7;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG6;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG5;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG4;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG3;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG2;
        private POPs.CustomCtrl.ModifierSideRadioButton btnKG1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKGNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKGPrev;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM0;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM3;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM2;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM1;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM11;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM10;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM9;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM8;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM7;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM6;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM5;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM4;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM27;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM26;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM25;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM24;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM23;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM22;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM21;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM20;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM19;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM18;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM17;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM16;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM15;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM14;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM13;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM12;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
        private ZENMETOR.Util.POSLabel lblName;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGridMemoDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGridMemoRowUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGridDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGridRowUp;
        private ZENMETOR.Util.POSGrid grdMemo;
        private ZENMETOR.Util.POSGrid grdItem;
        private ZENMETOR.Util.POSPanel posPanel10;
        private ZENMETOR.Util.POSPanel posPanel15;
        private ZENMETOR.Util.POSPanel posPanel14;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKMPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKMNext;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM29;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnKM28;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnCustomInput;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnALLShow;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
    }
    
}
