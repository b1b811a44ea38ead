using POPs;
namespace PrinoVio;

public partial class F_MAIN_CURRENCIESUNIT_N : ZENMETOR.Util.POSForm
{
    /// <summary>
    /// Builds two 16-row currency panels; rows start hidden and share handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_CURRENCIESUNIT_N));
        this.pnlCenter = new ZENMETOR.Util.POSPanel();
        this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
        this.btnNexPage = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
        this.btnNumLock = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
        this.pnlCurrency1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
        this.txtCash1 = new ZENMETOR.Util.POSMaskEdit();
        this.posLabel1 = new ZENMETOR.Util.POSLabel();
        this.lbMoney32 = new ZENMETOR.Util.POSLabel();
        this.lbMoney31 = new ZENMETOR.Util.POSLabel();
        this.lbMoney30 = new ZENMETOR.Util.POSLabel();
        this.lbMoney29 = new ZENMETOR.Util.POSLabel();
        this.lbMoney28 = new ZENMETOR.Util.POSLabel();
        this.lbMoney27 = new ZENMETOR.Util.POSLabel();
        this.lbMoney26 = new ZENMETOR.Util.POSLabel();
        this.lbMoney25 = new ZENMETOR.Util.POSLabel();
        this.lbMoney24 = new ZENMETOR.Util.POSLabel();
        this.lbMoney23 = new ZENMETOR.Util.POSLabel();
        this.lbMoney22 = new ZENMETOR.Util.POSLabel();
        this.lbMoney20 = new ZENMETOR.Util.POSLabel();
        this.lbMoney19 = new ZENMETOR.Util.POSLabel();
        this.lbMoney18 = new ZENMETOR.Util.POSLabel();
        this.lbMoney17 = new ZENMETOR.Util.POSLabel();
        this.lbMoney16 = new ZENMETOR.Util.POSLabel();
        this.posLabel3 = new ZENMETOR.Util.POSLabel();
        this.posLabel4 = new ZENMETOR.Util.POSLabel();
        this.lbCashTotal1 = new ZENMETOR.Util.POSLabel();
        this.lbTotal31 = new ZENMETOR.Util.POSLabel();
        this.meQty31 = new ZENMETOR.Util.POSMaskEdit();
        this.lbTotal30 = new ZENMETOR.Util.POSLabel();
        this.meQty30 = new ZENMETOR.Util.POSMaskEdit();
        this.lbTotal29 = new ZENMETOR.Util.POSLabel();
        this.meQty29 = new ZENMETOR.Util.POSMaskEdit();
        this.lbTotal28 = new ZENMETOR.Util.POSLabel();
        this.meQty28 = new ZENMETOR.Util.POSMaskEdit();
        this.posLabel10 = new ZENMETOR.Util.POSLabel();
        this.posLabel11 = new ZENMETOR.Util.POSLabel();
        this.lbTotal27 = new ZENMETOR.Util.POSLabel();
        this.lbTotal26 = new ZENMETOR.Util.POSLabel();
        this.lbTotal25 = new ZENMETOR.Util.POSLabel();
        this.lbTotal24 = new ZENMETOR.Util.POSLabel();
        this.lbTotal23 = new ZENMETOR.Util.POSLabel();
        this.lbTotal22 = new ZENMETOR.Util.POSLabel();
        this.lbTotal21 = new ZENMETOR.Util.POSLabel();
        this.lbTotal20 = new ZENMETOR.Util.POSLabel();
        this.lbTotal19 = new ZENMETOR.Util.POSLabel();
        this.lbTotal18 = new ZENMETOR.Util.POSLabel();
        this.lbTotal17 = new ZENMETOR.Util.POSLabel();
        this.lbTotal16 = new ZENMETOR.Util.POSLabel();
        this.meQty20 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty19 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty18 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty21 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty22 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty23 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty24 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty25 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty26 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty27 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty17 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty16 = new ZENMETOR.Util.POSMaskEdit();
        this.lbCapCurrency1 = new ZENMETOR.Util.POSLabel();
        this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
        this.pnlCurrency0 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
        this.txtCash0 = new ZENMETOR.Util.POSMaskEdit();
        this.lbCash = new ZENMETOR.Util.POSLabel();
        this.lbMoney15 = new ZENMETOR.Util.POSLabel();
        this.lbMoney14 = new ZENMETOR.Util.POSLabel();
        this.lbMoney13 = new ZENMETOR.Util.POSLabel();
        this.lbMoney12 = new ZENMETOR.Util.POSLabel();
        this.lbMoney11 = new ZENMETOR.Util.POSLabel();
        this.lbMoney10 = new ZENMETOR.Util.POSLabel();
        this.lbMoney9 = new ZENMETOR.Util.POSLabel();
        this.lbMoney8 = new ZENMETOR.Util.POSLabel();
        this.lbMoney7 = new ZENMETOR.Util.POSLabel();
        this.lbMoney6 = new ZENMETOR.Util.POSLabel();
        this.lbMoney5 = new ZENMETOR.Util.POSLabel();
        this.lbMoney4 = new ZENMETOR.Util.POSLabel();
        this.lbMoney3 = new ZENMETOR.Util.POSLabel();
        this.lbMoney2 = new ZENMETOR.Util.POSLabel();
        this.lbMoney1 = new ZENMETOR.Util.POSLabel();
        this.lbMoney0 = new ZENMETOR.Util.POSLabel();
        this.label7 = new ZENMETOR.Util.POSLabel();
        this.label3 = new ZENMETOR.Util.POSLabel();
        this.lbCashTotal0 = new ZENMETOR.Util.POSLabel();
        this.lbTotal15 = new ZENMETOR.Util.POSLabel();
        this.meQty15 = new ZENMETOR.Util.POSMaskEdit();
        this.lbTotal14 = new ZENMETOR.Util.POSLabel();
        this.meQty14 = new ZENMETOR.Util.POSMaskEdit();
        this.lbTotal13 = new ZENMETOR.Util.POSLabel();
        this.meQty13 = new ZENMETOR.Util.POSMaskEdit();
        this.lbTotal12 = new ZENMETOR.Util.POSLabel();
        this.meQty12 = new ZENMETOR.Util.POSMaskEdit();
        this.lbCapTotal = new ZENMETOR.Util.POSLabel();
        this.lbCapqty = new ZENMETOR.Util.POSLabel();
        this.lbTotal11 = new ZENMETOR.Util.POSLabel();
        this.lbTotal10 = new ZENMETOR.Util.POSLabel();
        this.lbTotal9 = new ZENMETOR.Util.POSLabel();
        this.lbTotal8 = new ZENMETOR.Util.POSLabel();
        this.lbTotal7 = new ZENMETOR.Util.POSLabel();
        this.lbTotal6 = new ZENMETOR.Util.POSLabel();
        this.lbTotal5 = new ZENMETOR.Util.POSLabel();
        this.lbTotal4 = new ZENMETOR.Util.POSLabel();
        this.lbTotal3 = new ZENMETOR.Util.POSLabel();
        this.lbTotal2 = new ZENMETOR.Util.POSLabel();
        this.lbTotal1 = new ZENMETOR.Util.POSLabel();
        this.lbTotal0 = new ZENMETOR.Util.POSLabel();
        this.meQty4 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty3 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty2 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty5 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty6 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty7 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty8 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty9 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty10 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty11 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty1 = new ZENMETOR.Util.POSMaskEdit();
        this.meQty0 = new ZENMETOR.Util.POSMaskEdit();
        this.lbCapCurrency0 = new ZENMETOR.Util.POSLabel();
        this.posPanel9 = new ZENMETOR.Util.POSPanel();
        this.posPanel8 = new ZENMETOR.Util.POSPanel();
        this.posPanel4 = new ZENMETOR.Util.POSPanel();
        this.posPanel5 = new ZENMETOR.Util.POSPanel();
        this.posPanel6 = new ZENMETOR.Util.POSPanel();
        this.posPanel7 = new ZENMETOR.Util.POSPanel();
        this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
        this.posPanel3 = new ZENMETOR.Util.POSPanel();
        this.posPanel2 = new ZENMETOR.Util.POSPanel();
        this.posPanel1 = new ZENMETOR.Util.POSPanel();
        this.lblTitle = new ZENMETOR.Util.POSLabel();
        this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
        this.c1TouchEventProvider1 = new C1.Win.TouchToolKit.C1TouchEventProvider();
        this.pnlCenter.SuspendLayout();
        this.pnlCurrency1.SuspendLayout();
        this.pnlCurrency0.SuspendLayout();
        this.posPanel4.SuspendLayout();
        this.pnlCenterTop.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlCenter
        // 
        this.pnlCenter.BackColor = System.Drawing.Color.White;
        this.pnlCenter.Controls.Add(this.btnPrev);
        this.pnlCenter.Controls.Add(this.btnNexPage);
        this.pnlCenter.Controls.Add(this.btnNumLock);
        this.pnlCenter.Controls.Add(this.pnlCurrency1);
        this.pnlCenter.Controls.Add(this.btnFinish);
        this.pnlCenter.Controls.Add(this.pnlCurrency0);
        this.pnlCenter.Controls.Add(this.posPanel9);
        this.pnlCenter.Controls.Add(this.posPanel8);
        this.pnlCenter.Controls.Add(this.posPanel4);
        this.pnlCenter.Controls.Add(this.pnlCenterTop);
        this.pnlCenter.Location = new System.Drawing.Point(2, 44);
        this.pnlCenter.Name = "pnlCenter";
        this.pnlCenter.Size = new System.Drawing.Size(1020, 712);
        this.pnlCenter.TabIndex = 200;
        // 
        // btnPrev
        // 
        this.btnPrev.BackColor = System.Drawing.Color.LightGray;
        this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
        this.btnPrev.DisableImage = null;
        this.btnPrev.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
        this.btnPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnPrev.LanguageID = "2241";
        this.btnPrev.Location = new System.Drawing.Point(746, 376);
        this.btnPrev.MouseDownForeColor = System.Drawing.Color.Silver;
        this.btnPrev.MouseDownImage = null;
        this.btnPrev.Name = "btnPrev";
        this.btnPrev.Size = new System.Drawing.Size(121, 76);
        this.btnPrev.TabIndex = 20051;
        this.btnPrev.Text = "Previous";
        this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnPrev.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrev_MouseClick);
        // 
        // btnNexPage
        // 
        this.btnNexPage.BackColor = System.Drawing.Color.LightGray;
        this.btnNexPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnNexPage.DisableForeColor = System.Drawing.Color.DimGray;
        this.btnNexPage.DisableImage = null;
        this.btnNexPage.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
        this.btnNexPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnNexPage.LanguageID = "2242";
        this.btnNexPage.Location = new System.Drawing.Point(873, 376);
        this.btnNexPage.MouseDownForeColor = System.Drawing.Color.Silver;
        this.btnNexPage.MouseDownImage = null;
        this.btnNexPage.Name = "btnNexPage";
        this.btnNexPage.Size = new System.Drawing.Size(121, 76);
        this.btnNexPage.TabIndex = 20051;
        this.btnNexPage.Text = "Next";
        this.btnNexPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnNexPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNexPage_MouseClick);
        // 
        // btnNumLock
        // 
        this.btnNumLock.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.btnNumLock.BackColor = System.Drawing.Color.Transparent;
        this.btnNumLock.Location = new System.Drawing.Point(744, 43);
        this.btnNumLock.Name = "btnNumLock";
        this.btnNumLock.Size = new System.Drawing.Size(253, 327);
        this.btnNumLock.TabIndex = 0x1ca;
        this.btnNumLock.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.btnNumLock_POSKeyPadClick);
        // 
        // pnlCurrency1
        // 
        this.pnlCurrency1.Controls.Add(this.txtCash1);
        this.pnlCurrency1.Controls.Add(this.posLabel1);
        this.pnlCurrency1.Controls.Add(this.lbMoney32);
        this.pnlCurrency1.Controls.Add(this.lbMoney31);
        this.pnlCurrency1.Controls.Add(this.lbMoney30);
        this.pnlCurrency1.Controls.Add(this.lbMoney29);
        this.pnlCurrency1.Controls.Add(this.lbMoney28);
        this.pnlCurrency1.Controls.Add(this.lbMoney27);
        this.pnlCurrency1.Controls.Add(this.lbMoney26);
        this.pnlCurrency1.Controls.Add(this.lbMoney25);
        this.pnlCurrency1.Controls.Add(this.lbMoney24);
        this.pnlCurrency1.Controls.Add(this.lbMoney23);
        this.pnlCurrency1.Controls.Add(this.lbMoney22);
        this.pnlCurrency1.Controls.Add(this.lbMoney20);
        this.pnlCurrency1.Controls.Add(this.lbMoney19);
        this.pnlCurrency1.Controls.Add(this.lbMoney18);
        this.pnlCurrency1.Controls.Add(this.lbMoney17);
        this.pnlCurrency1.Controls.Add(this.lbMoney16);
        this.pnlCurrency1.Controls.Add(this.posLabel3);
        this.pnlCurrency1.Controls.Add(this.posLabel4);
        this.pnlCurrency1.Controls.Add(this.lbCashTotal1);
        this.pnlCurrency1.Controls.Add(this.lbTotal31);
        this.pnlCurrency1.Controls.Add(this.meQty31);
        this.pnlCurrency1.Controls.Add(this.lbTotal30);
        this.pnlCurrency1.Controls.Add(this.meQty30);
        this.pnlCurrency1.Controls.Add(this.lbTotal29);
        this.pnlCurrency1.Controls.Add(this.meQty29);
        this.pnlCurrency1.Controls.Add(this.lbTotal28);
        this.pnlCurrency1.Controls.Add(this.meQty28);
        this.pnlCurrency1.Controls.Add(this.posLabel10);
        this.pnlCurrency1.Controls.Add(this.posLabel11);
        this.pnlCurrency1.Controls.Add(this.lbTotal27);
        this.pnlCurrency1.Controls.Add(this.lbTotal26);
        this.pnlCurrency1.Controls.Add(this.lbTotal25);
        this.pnlCurrency1.Controls.Add(this.lbTotal24);
        this.pnlCurrency1.Controls.Add(this.lbTotal23);
        this.pnlCurrency1.Controls.Add(this.lbTotal22);
        this.pnlCurrency1.Controls.Add(this.lbTotal21);
        this.pnlCurrency1.Controls.Add(this.lbTotal20);
        this.pnlCurrency1.Controls.Add(this.lbTotal19);
        this.pnlCurrency1.Controls.Add(this.lbTotal18);
        this.pnlCurrency1.Controls.Add(this.lbTotal17);
        this.pnlCurrency1.Controls.Add(this.lbTotal16);
        this.pnlCurrency1.Controls.Add(this.meQty20);
        this.pnlCurrency1.Controls.Add(this.meQty19);
        this.pnlCurrency1.Controls.Add(this.meQty18);
        this.pnlCurrency1.Controls.Add(this.meQty21);
        this.pnlCurrency1.Controls.Add(this.meQty22);
        this.pnlCurrency1.Controls.Add(this.meQty23);
        this.pnlCurrency1.Controls.Add(this.meQty24);
        this.pnlCurrency1.Controls.Add(this.meQty25);
        this.pnlCurrency1.Controls.Add(this.meQty26);
        this.pnlCurrency1.Controls.Add(this.meQty27);
        this.pnlCurrency1.Controls.Add(this.meQty17);
        this.pnlCurrency1.Controls.Add(this.meQty16);
        this.pnlCurrency1.Controls.Add(this.lbCapCurrency1);
        this.pnlCurrency1.Location = new System.Drawing.Point(315, 23);
        this.pnlCurrency1.Name = "pnlCurrency1";
        this.pnlCurrency1.Size = new System.Drawing.Size(273, 666);
        this.pnlCurrency1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
        this.pnlCurrency1.StrokeSize = 1F;
        this.pnlCurrency1.TabIndex = 0x1c8;
        this.pnlCurrency1.TabStop = false;
        this.pnlCurrency1.Text = "pbTitleGroupBox1";
        this.pnlCurrency1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
        this.pnlCurrency1.TitlePercent = 0.12F;
        // 
        // txtCash1
        // 
        this.txtCash1.BASDCODE = "";
        this.txtCash1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtCash1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
        this.txtCash1.FORMATSTRING = null;
        this.txtCash1.Location = new System.Drawing.Point(81, 631);
        this.txtCash1.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numbers;
        this.txtCash1.MaxLength = 15;
        this.txtCash1.Name = "txtCash1";
        this.txtCash1.NoEnter = false;
        this.txtCash1.Size = new System.Drawing.Size(157, 29);
        this.txtCash1.TabIndex = 0x84;
        this.txtCash1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtCash1.TextChanged += new System.EventHandler(this.txtCash_TextChanged);
        this.txtCash1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        // 
        // posLabel1
        // 
        this.posLabel1.AutoSize = true;
        this.posLabel1.Font = new System.Drawing.Font("Tahoma", 11.5F, System.Drawing.FontStyle.Bold);
        this.posLabel1.Location = new System.Drawing.Point(13, 636);
        this.posLabel1.Name = "posLabel1";
        this.posLabel1.Size = new System.Drawing.Size(48, 19);
        this.posLabel1.TabIndex = 0x85;
        this.posLabel1.Tag = "1584";
        this.posLabel1.Text = "Cash";
        // 
        // lbMoney32
        // 
        this.lbMoney32.AutoSize = true;
        this.lbMoney32.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney32.Location = new System.Drawing.Point(2, 594);
        this.lbMoney32.Name = "lbMoney32";
        this.lbMoney32.Size = new System.Drawing.Size(91, 18);
        this.lbMoney32.TabIndex = 0x83;
        this.lbMoney32.Text = "lbMoney15";
        this.lbMoney32.Visible = false;
        // 
        // lbMoney31
        // 
        this.lbMoney31.AutoSize = true;
        this.lbMoney31.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney31.Location = new System.Drawing.Point(2, 562);
        this.lbMoney31.Name = "lbMoney31";
        this.lbMoney31.Size = new System.Drawing.Size(91, 18);
        this.lbMoney31.TabIndex = 130;
        this.lbMoney31.Text = "lbMoney14";
        this.lbMoney31.Visible = false;
        // 
        // lbMoney30
        // 
        this.lbMoney30.AutoSize = true;
        this.lbMoney30.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney30.Location = new System.Drawing.Point(2, 530);
        this.lbMoney30.Name = "lbMoney30";
        this.lbMoney30.Size = new System.Drawing.Size(91, 18);
        this.lbMoney30.TabIndex = 0x81;
        this.lbMoney30.Text = "lbMoney13";
        this.lbMoney30.Visible = false;
        // 
        // lbMoney29
        // 
        this.lbMoney29.AutoSize = true;
        this.lbMoney29.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney29.Location = new System.Drawing.Point(2, 498);
        this.lbMoney29.Name = "lbMoney29";
        this.lbMoney29.Size = new System.Drawing.Size(91, 18);
        this.lbMoney29.TabIndex = 0x80;
        this.lbMoney29.Text = "lbMoney12";
        this.lbMoney29.Visible = false;
        // 
        // lbMoney28
        // 
        this.lbMoney28.AutoSize = true;
        this.lbMoney28.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney28.Location = new System.Drawing.Point(2, 466);
        this.lbMoney28.Name = "lbMoney28";
        this.lbMoney28.Size = new System.Drawing.Size(91, 18);
        this.lbMoney28.TabIndex = 0x7f;
        this.lbMoney28.Text = "lbMoney11";
        this.lbMoney28.Visible = false;
        // 
        // lbMoney27
        // 
        this.lbMoney27.AutoSize = true;
        this.lbMoney27.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney27.Location = new System.Drawing.Point(2, 434);
        this.lbMoney27.Name = "lbMoney27";
        this.lbMoney27.Size = new System.Drawing.Size(91, 18);
        this.lbMoney27.TabIndex = 0x7e;
        this.lbMoney27.Text = "lbMoney10";
        this.lbMoney27.Visible = false;
        // 
        // lbMoney26
        // 
        this.lbMoney26.AutoSize = true;
        this.lbMoney26.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney26.Location = new System.Drawing.Point(2, 402);
        this.lbMoney26.Name = "lbMoney26";
        this.lbMoney26.Size = new System.Drawing.Size(91, 18);
        this.lbMoney26.TabIndex = 0x7d;
        this.lbMoney26.Text = "lbMoney09";
        this.lbMoney26.Visible = false;
        // 
        // lbMoney25
        // 
        this.lbMoney25.AutoSize = true;
        this.lbMoney25.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney25.Location = new System.Drawing.Point(2, 370);
        this.lbMoney25.Name = "lbMoney25";
        this.lbMoney25.Size = new System.Drawing.Size(91, 18);
        this.lbMoney25.TabIndex = 0x7c;
        this.lbMoney25.Text = "lbMoney08";
        this.lbMoney25.Visible = false;
        // 
        // lbMoney24
        // 
        this.lbMoney24.AutoSize = true;
        this.lbMoney24.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney24.Location = new System.Drawing.Point(2, 338);
        this.lbMoney24.Name = "lbMoney24";
        this.lbMoney24.Size = new System.Drawing.Size(91, 18);
        this.lbMoney24.TabIndex = 0x7b;
        this.lbMoney24.Text = "lbMoney07";
        this.lbMoney24.Visible = false;
        // 
        // lbMoney23
        // 
        this.lbMoney23.AutoSize = true;
        this.lbMoney23.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney23.Location = new System.Drawing.Point(2, 306);
        this.lbMoney23.Name = "lbMoney23";
        this.lbMoney23.Size = new System.Drawing.Size(91, 18);
        this.lbMoney23.TabIndex = 0x7a;
        this.lbMoney23.Text = "lbMoney06";
        this.lbMoney23.Visible = false;
        // 
        // lbMoney22
        // 
        this.lbMoney22.AutoSize = true;
        this.lbMoney22.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney22.Location = new System.Drawing.Point(2, 274);
        this.lbMoney22.Name = "lbMoney22";
        this.lbMoney22.Size = new System.Drawing.Size(91, 18);
        this.lbMoney22.TabIndex = 0x79;
        this.lbMoney22.Text = "lbMoney05";
        this.lbMoney22.Visible = false;
        // 
        // lbMoney20
        // 
        this.lbMoney20.AutoSize = true;
        this.lbMoney20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney20.Location = new System.Drawing.Point(2, 242);
        this.lbMoney20.Name = "lbMoney20";
        this.lbMoney20.Size = new System.Drawing.Size(91, 18);
        this.lbMoney20.TabIndex = 120;
        this.lbMoney20.Text = "lbMoney04";
        this.lbMoney20.Visible = false;
        // 
        // lbMoney19
        // 
        this.lbMoney19.AutoSize = true;
        this.lbMoney19.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney19.Location = new System.Drawing.Point(2, 210);
        this.lbMoney19.Name = "lbMoney19";
        this.lbMoney19.Size = new System.Drawing.Size(91, 18);
        this.lbMoney19.TabIndex = 0x77;
        this.lbMoney19.Text = "lbMoney03";
        this.lbMoney19.Visible = false;
        // 
        // lbMoney18
        // 
        this.lbMoney18.AutoSize = true;
        this.lbMoney18.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney18.Location = new System.Drawing.Point(2, 178);
        this.lbMoney18.Name = "lbMoney18";
        this.lbMoney18.Size = new System.Drawing.Size(91, 18);
        this.lbMoney18.TabIndex = 0x76;
        this.lbMoney18.Text = "lbMoney02";
        this.lbMoney18.Visible = false;
        // 
        // lbMoney17
        // 
        this.lbMoney17.AutoSize = true;
        this.lbMoney17.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney17.Location = new System.Drawing.Point(2, 146);
        this.lbMoney17.Name = "lbMoney17";
        this.lbMoney17.Size = new System.Drawing.Size(91, 18);
        this.lbMoney17.TabIndex = 0x75;
        this.lbMoney17.Text = "lbMoney01";
        this.lbMoney17.Visible = false;
        // 
        // lbMoney16
        // 
        this.lbMoney16.AutoSize = true;
        this.lbMoney16.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney16.Location = new System.Drawing.Point(2, 114);
        this.lbMoney16.Name = "lbMoney16";
        this.lbMoney16.Size = new System.Drawing.Size(91, 18);
        this.lbMoney16.TabIndex = 0x74;
        this.lbMoney16.Text = "lbMoney00";
        this.lbMoney16.Visible = false;
        // 
        // posLabel3
        // 
        this.posLabel3.BackColor = System.Drawing.Color.Snow;
        this.posLabel3.Location = new System.Drawing.Point(13, 40);
        this.posLabel3.Name = "posLabel3";
        this.posLabel3.Size = new System.Drawing.Size(250, 1);
        this.posLabel3.TabIndex = 0x61;
        // 
        // posLabel4
        // 
        this.posLabel4.BackColor = System.Drawing.Color.Transparent;
        this.posLabel4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.posLabel4.ForeColor = System.Drawing.Color.White;
        this.posLabel4.Location = new System.Drawing.Point(8, 46);
        this.posLabel4.Name = "posLabel4";
        this.posLabel4.Size = new System.Drawing.Size(81, 20);
        this.posLabel4.TabIndex = 0x60;
        this.posLabel4.Tag = "1585";
        this.posLabel4.Text = "Total";
        this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbCashTotal1
        // 
        this.lbCashTotal1.BackColor = System.Drawing.Color.Transparent;
        this.lbCashTotal1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
        this.lbCashTotal1.ForeColor = System.Drawing.Color.Snow;
        this.lbCashTotal1.Location = new System.Drawing.Point(141, 47);
        this.lbCashTotal1.Name = "lbCashTotal1";
        this.lbCashTotal1.Size = new System.Drawing.Size(122, 21);
        this.lbCashTotal1.TabIndex = 0x29;
        this.lbCashTotal1.Text = "0.00";
        this.lbCashTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lbTotal31
        // 
        this.lbTotal31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal31.Location = new System.Drawing.Point(164, 596);
        this.lbTotal31.Name = "lbTotal31";
        this.lbTotal31.Size = new System.Drawing.Size(106, 16);
        this.lbTotal31.TabIndex = 0x5f;
        this.lbTotal31.Text = "lbTotal31";
        this.lbTotal31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal31.Visible = false;
        // 
        // meQty31
        // 
        this.meQty31.BASDCODE = "";
        this.meQty31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty31.FORMATSTRING = null;
        this.meQty31.Location = new System.Drawing.Point(96, 591);
        this.meQty31.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty31.MaxLength = 3;
        this.meQty31.Name = "meQty31";
        this.meQty31.NoEnter = false;
        this.meQty31.Size = new System.Drawing.Size(60, 26);
        this.meQty31.TabIndex = 15;
        this.meQty31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty31.Visible = false;
        this.meQty31.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty31.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbTotal30
        // 
        this.lbTotal30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal30.Location = new System.Drawing.Point(164, 564);
        this.lbTotal30.Name = "lbTotal30";
        this.lbTotal30.Size = new System.Drawing.Size(106, 16);
        this.lbTotal30.TabIndex = 0x5c;
        this.lbTotal30.Text = "lbTotal30";
        this.lbTotal30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal30.Visible = false;
        // 
        // meQty30
        // 
        this.meQty30.BASDCODE = "";
        this.meQty30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty30.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty30.FORMATSTRING = null;
        this.meQty30.Location = new System.Drawing.Point(96, 559);
        this.meQty30.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty30.MaxLength = 3;
        this.meQty30.Name = "meQty30";
        this.meQty30.NoEnter = false;
        this.meQty30.Size = new System.Drawing.Size(60, 26);
        this.meQty30.TabIndex = 14;
        this.meQty30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty30.Visible = false;
        this.meQty30.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty30.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty30.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbTotal29
        // 
        this.lbTotal29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal29.Location = new System.Drawing.Point(164, 532);
        this.lbTotal29.Name = "lbTotal29";
        this.lbTotal29.Size = new System.Drawing.Size(106, 16);
        this.lbTotal29.TabIndex = 0x59;
        this.lbTotal29.Text = "lbTotal29";
        this.lbTotal29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal29.Visible = false;
        // 
        // meQty29
        // 
        this.meQty29.BASDCODE = "";
        this.meQty29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty29.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty29.FORMATSTRING = null;
        this.meQty29.Location = new System.Drawing.Point(96, 527);
        this.meQty29.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty29.MaxLength = 3;
        this.meQty29.Name = "meQty29";
        this.meQty29.NoEnter = false;
        this.meQty29.Size = new System.Drawing.Size(60, 26);
        this.meQty29.TabIndex = 13;
        this.meQty29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty29.Visible = false;
        this.meQty29.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty29.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty29.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbTotal28
        // 
        this.lbTotal28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal28.Location = new System.Drawing.Point(164, 500);
        this.lbTotal28.Name = "lbTotal28";
        this.lbTotal28.Size = new System.Drawing.Size(106, 16);
        this.lbTotal28.TabIndex = 0x56;
        this.lbTotal28.Text = "lbTotal28";
        this.lbTotal28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal28.Visible = false;
        // 
        // meQty28
        // 
        this.meQty28.BASDCODE = "";
        this.meQty28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty28.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty28.FORMATSTRING = null;
        this.meQty28.Location = new System.Drawing.Point(96, 495);
        this.meQty28.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty28.MaxLength = 3;
        this.meQty28.Name = "meQty28";
        this.meQty28.NoEnter = false;
        this.meQty28.Size = new System.Drawing.Size(60, 26);
        this.meQty28.TabIndex = 12;
        this.meQty28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty28.Visible = false;
        this.meQty28.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty28.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty28.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // posLabel10
        // 
        this.posLabel10.AutoSize = true;
        this.posLabel10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
        this.posLabel10.Location = new System.Drawing.Point(199, 82);
        this.posLabel10.Name = "posLabel10";
        this.posLabel10.Size = new System.Drawing.Size(46, 18);
        this.posLabel10.TabIndex = 0x51;
        this.posLabel10.Tag = "1585";
        this.posLabel10.Text = "Total";
        this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // posLabel11
        // 
        this.posLabel11.AutoSize = true;
        this.posLabel11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
        this.posLabel11.Location = new System.Drawing.Point(119, 82);
        this.posLabel11.Name = "posLabel11";
        this.posLabel11.Size = new System.Drawing.Size(35, 18);
        this.posLabel11.TabIndex = 80;
        this.posLabel11.Tag = "1344";
        this.posLabel11.Text = "Qty";
        this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lbTotal27
        // 
        this.lbTotal27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal27.Location = new System.Drawing.Point(164, 468);
        this.lbTotal27.Name = "lbTotal27";
        this.lbTotal27.Size = new System.Drawing.Size(106, 16);
        this.lbTotal27.TabIndex = 0x4f;
        this.lbTotal27.Text = "lbTotal27";
        this.lbTotal27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal27.Visible = false;
        // 
        // lbTotal26
        // 
        this.lbTotal26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal26.Location = new System.Drawing.Point(164, 436);
        this.lbTotal26.Name = "lbTotal26";
        this.lbTotal26.Size = new System.Drawing.Size(106, 16);
        this.lbTotal26.TabIndex = 0x4e;
        this.lbTotal26.Text = "lbTotal26";
        this.lbTotal26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal26.Visible = false;
        // 
        // lbTotal25
        // 
        this.lbTotal25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal25.Location = new System.Drawing.Point(164, 404);
        this.lbTotal25.Name = "lbTotal25";
        this.lbTotal25.Size = new System.Drawing.Size(106, 16);
        this.lbTotal25.TabIndex = 0x4d;
        this.lbTotal25.Text = "lbTotal25";
        this.lbTotal25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal25.Visible = false;
        // 
        // lbTotal24
        // 
        this.lbTotal24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal24.Location = new System.Drawing.Point(164, 372);
        this.lbTotal24.Name = "lbTotal24";
        this.lbTotal24.Size = new System.Drawing.Size(106, 16);
        this.lbTotal24.TabIndex = 0x4c;
        this.lbTotal24.Text = "lbTotal24";
        this.lbTotal24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal24.Visible = false;
        // 
        // lbTotal23
        // 
        this.lbTotal23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal23.Location = new System.Drawing.Point(164, 340);
        this.lbTotal23.Name = "lbTotal23";
        this.lbTotal23.Size = new System.Drawing.Size(106, 16);
        this.lbTotal23.TabIndex = 0x4b;
        this.lbTotal23.Text = "lbTotal23";
        this.lbTotal23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal23.Visible = false;
        // 
        // lbTotal22
        // 
        this.lbTotal22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal22.Location = new System.Drawing.Point(164, 308);
        this.lbTotal22.Name = "lbTotal22";
        this.lbTotal22.Size = new System.Drawing.Size(106, 16);
        this.lbTotal22.TabIndex = 0x4a;
        this.lbTotal22.Text = "lbTotal22";
        this.lbTotal22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal22.Visible = false;
        // 
        // lbTotal21
        // 
        this.lbTotal21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal21.Location = new System.Drawing.Point(164, 276);
        this.lbTotal21.Name = "lbTotal21";
        this.lbTotal21.Size = new System.Drawing.Size(106, 16);
        this.lbTotal21.TabIndex = 0x49;
        this.lbTotal21.Text = "lbTotal21";
        this.lbTotal21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal21.Visible = false;
        // 
        // lbTotal20
        // 
        this.lbTotal20.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal20.Location = new System.Drawing.Point(164, 244);
        this.lbTotal20.Name = "lbTotal20";
        this.lbTotal20.Size = new System.Drawing.Size(106, 16);
        this.lbTotal20.TabIndex = 0x48;
        this.lbTotal20.Text = "lbTotal20";
        this.lbTotal20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal20.Visible = false;
        // 
        // lbTotal19
        // 
        this.lbTotal19.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal19.Location = new System.Drawing.Point(164, 212);
        this.lbTotal19.Name = "lbTotal19";
        this.lbTotal19.Size = new System.Drawing.Size(106, 16);
        this.lbTotal19.TabIndex = 0x47;
        this.lbTotal19.Text = "lbTotal19";
        this.lbTotal19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal19.Visible = false;
        // 
        // lbTotal18
        // 
        this.lbTotal18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal18.Location = new System.Drawing.Point(164, 180);
        this.lbTotal18.Name = "lbTotal18";
        this.lbTotal18.Size = new System.Drawing.Size(106, 16);
        this.lbTotal18.TabIndex = 70;
        this.lbTotal18.Text = "lbTotal18";
        this.lbTotal18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal18.Visible = false;
        // 
        // lbTotal17
        // 
        this.lbTotal17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal17.Location = new System.Drawing.Point(164, 148);
        this.lbTotal17.Name = "lbTotal17";
        this.lbTotal17.Size = new System.Drawing.Size(106, 16);
        this.lbTotal17.TabIndex = 0x45;
        this.lbTotal17.Text = "lbTotal17";
        this.lbTotal17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal17.Visible = false;
        // 
        // lbTotal16
        // 
        this.lbTotal16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal16.Location = new System.Drawing.Point(164, 116);
        this.lbTotal16.Name = "lbTotal16";
        this.lbTotal16.Size = new System.Drawing.Size(106, 16);
        this.lbTotal16.TabIndex = 0x44;
        this.lbTotal16.Text = "lbTotal16";
        this.lbTotal16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal16.Visible = false;
        // 
        // meQty20
        // 
        this.meQty20.BASDCODE = "";
        this.meQty20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty20.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty20.FORMATSTRING = null;
        this.meQty20.Location = new System.Drawing.Point(96, 239);
        this.meQty20.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty20.MaxLength = 3;
        this.meQty20.Name = "meQty20";
        this.meQty20.NoEnter = false;
        this.meQty20.Size = new System.Drawing.Size(60, 26);
        this.meQty20.TabIndex = 4;
        this.meQty20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty20.Visible = false;
        this.meQty20.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty20.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty19
        // 
        this.meQty19.BASDCODE = "";
        this.meQty19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty19.FORMATSTRING = null;
        this.meQty19.Location = new System.Drawing.Point(96, 207);
        this.meQty19.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty19.MaxLength = 3;
        this.meQty19.Name = "meQty19";
        this.meQty19.NoEnter = false;
        this.meQty19.Size = new System.Drawing.Size(60, 26);
        this.meQty19.TabIndex = 3;
        this.meQty19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty19.Visible = false;
        this.meQty19.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty19.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty18
        // 
        this.meQty18.BASDCODE = "";
        this.meQty18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty18.FORMATSTRING = null;
        this.meQty18.Location = new System.Drawing.Point(96, 175);
        this.meQty18.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty18.MaxLength = 3;
        this.meQty18.Name = "meQty18";
        this.meQty18.NoEnter = false;
        this.meQty18.Size = new System.Drawing.Size(60, 26);
        this.meQty18.TabIndex = 2;
        this.meQty18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty18.Visible = false;
        this.meQty18.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty18.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty21
        // 
        this.meQty21.BASDCODE = "";
        this.meQty21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty21.FORMATSTRING = null;
        this.meQty21.Location = new System.Drawing.Point(96, 271);
        this.meQty21.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty21.MaxLength = 3;
        this.meQty21.Name = "meQty21";
        this.meQty21.NoEnter = false;
        this.meQty21.Size = new System.Drawing.Size(60, 26);
        this.meQty21.TabIndex = 5;
        this.meQty21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty21.Visible = false;
        this.meQty21.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty21.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty22
        // 
        this.meQty22.BASDCODE = "";
        this.meQty22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty22.FORMATSTRING = null;
        this.meQty22.Location = new System.Drawing.Point(96, 303);
        this.meQty22.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty22.MaxLength = 3;
        this.meQty22.Name = "meQty22";
        this.meQty22.NoEnter = false;
        this.meQty22.Size = new System.Drawing.Size(60, 26);
        this.meQty22.TabIndex = 6;
        this.meQty22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty22.Visible = false;
        this.meQty22.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty22.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty23
        // 
        this.meQty23.BASDCODE = "";
        this.meQty23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty23.FORMATSTRING = null;
        this.meQty23.Location = new System.Drawing.Point(96, 335);
        this.meQty23.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty23.MaxLength = 3;
        this.meQty23.Name = "meQty23";
        this.meQty23.NoEnter = false;
        this.meQty23.Size = new System.Drawing.Size(60, 26);
        this.meQty23.TabIndex = 7;
        this.meQty23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty23.Visible = false;
        this.meQty23.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty23.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty24
        // 
        this.meQty24.BASDCODE = "";
        this.meQty24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty24.FORMATSTRING = null;
        this.meQty24.Location = new System.Drawing.Point(96, 367);
        this.meQty24.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty24.MaxLength = 3;
        this.meQty24.Name = "meQty24";
        this.meQty24.NoEnter = false;
        this.meQty24.Size = new System.Drawing.Size(60, 26);
        this.meQty24.TabIndex = 8;
        this.meQty24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty24.Visible = false;
        this.meQty24.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty24.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty25
        // 
        this.meQty25.BASDCODE = "";
        this.meQty25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty25.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty25.FORMATSTRING = null;
        this.meQty25.Location = new System.Drawing.Point(96, 399);
        this.meQty25.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty25.MaxLength = 3;
        this.meQty25.Name = "meQty25";
        this.meQty25.NoEnter = false;
        this.meQty25.Size = new System.Drawing.Size(60, 26);
        this.meQty25.TabIndex = 9;
        this.meQty25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty25.Visible = false;
        this.meQty25.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty25.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty26
        // 
        this.meQty26.BASDCODE = "";
        this.meQty26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty26.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty26.FORMATSTRING = null;
        this.meQty26.Location = new System.Drawing.Point(96, 431);
        this.meQty26.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty26.MaxLength = 3;
        this.meQty26.Name = "meQty26";
        this.meQty26.NoEnter = false;
        this.meQty26.Size = new System.Drawing.Size(60, 26);
        this.meQty26.TabIndex = 10;
        this.meQty26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty26.Visible = false;
        this.meQty26.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty26.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty26.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty27
        // 
        this.meQty27.BASDCODE = "";
        this.meQty27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty27.FORMATSTRING = null;
        this.meQty27.Location = new System.Drawing.Point(96, 463);
        this.meQty27.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty27.MaxLength = 3;
        this.meQty27.Name = "meQty27";
        this.meQty27.NoEnter = false;
        this.meQty27.Size = new System.Drawing.Size(60, 26);
        this.meQty27.TabIndex = 11;
        this.meQty27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty27.Visible = false;
        this.meQty27.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty27.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty27.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty17
        // 
        this.meQty17.BASDCODE = "";
        this.meQty17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty17.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty17.FORMATSTRING = null;
        this.meQty17.Location = new System.Drawing.Point(96, 143);
        this.meQty17.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty17.MaxLength = 3;
        this.meQty17.Name = "meQty17";
        this.meQty17.NoEnter = false;
        this.meQty17.Size = new System.Drawing.Size(60, 26);
        this.meQty17.TabIndex = 1;
        this.meQty17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty17.Visible = false;
        this.meQty17.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty17.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty16
        // 
        this.meQty16.BackColor = System.Drawing.SystemColors.Window;
        this.meQty16.BASDCODE = "";
        this.meQty16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty16.FORMATSTRING = null;
        this.meQty16.Location = new System.Drawing.Point(96, 111);
        this.meQty16.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty16.MaxLength = 3;
        this.meQty16.Name = "meQty16";
        this.meQty16.NoEnter = false;
        this.meQty16.Size = new System.Drawing.Size(60, 26);
        this.meQty16.TabIndex = 0;
        this.meQty16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty16.Visible = false;
        this.meQty16.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty16.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbCapCurrency1
        // 
        this.lbCapCurrency1.BackColor = System.Drawing.Color.Transparent;
        this.lbCapCurrency1.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbCapCurrency1.ForeColor = System.Drawing.Color.White;
        this.lbCapCurrency1.Location = new System.Drawing.Point(6, 6);
        this.lbCapCurrency1.Name = "lbCapCurrency1";
        this.lbCapCurrency1.Size = new System.Drawing.Size(261, 25);
        this.lbCapCurrency1.TabIndex = 40;
        this.lbCapCurrency1.Tag = "6891";
        this.lbCapCurrency1.Text = "Currency";
        this.lbCapCurrency1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbCapCurrency1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbCapCurrency_MouseClick);
        // 
        // btnFinish
        // 
        this.btnFinish.BackColor = System.Drawing.Color.Transparent;
        this.btnFinish.BackgroundImage = NResource.save_BT;
        this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnFinish.DisableForeColor = System.Drawing.Color.DimGray;
        this.btnFinish.DisableImage = null;
        this.btnFinish.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
        this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnFinish.LanguageID = "1587";
        this.btnFinish.Location = new System.Drawing.Point(744, 458);
        this.btnFinish.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnFinish.MouseDownImage = NResource.save_BT_Down;
        this.btnFinish.Name = "btnFinish";
        this.btnFinish.Size = new System.Drawing.Size(253, 76);
        this.btnFinish.TabIndex = 0x1c6;
        this.btnFinish.Text = "Finish";
        this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnFinish.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseDown);
        // 
        // pnlCurrency0
        // 
        this.pnlCurrency0.Controls.Add(this.txtCash0);
        this.pnlCurrency0.Controls.Add(this.lbCash);
        this.pnlCurrency0.Controls.Add(this.lbMoney15);
        this.pnlCurrency0.Controls.Add(this.lbMoney14);
        this.pnlCurrency0.Controls.Add(this.lbMoney13);
        this.pnlCurrency0.Controls.Add(this.lbMoney12);
        this.pnlCurrency0.Controls.Add(this.lbMoney11);
        this.pnlCurrency0.Controls.Add(this.lbMoney10);
        this.pnlCurrency0.Controls.Add(this.lbMoney9);
        this.pnlCurrency0.Controls.Add(this.lbMoney8);
        this.pnlCurrency0.Controls.Add(this.lbMoney7);
        this.pnlCurrency0.Controls.Add(this.lbMoney6);
        this.pnlCurrency0.Controls.Add(this.lbMoney5);
        this.pnlCurrency0.Controls.Add(this.lbMoney4);
        this.pnlCurrency0.Controls.Add(this.lbMoney3);
        this.pnlCurrency0.Controls.Add(this.lbMoney2);
        this.pnlCurrency0.Controls.Add(this.lbMoney1);
        this.pnlCurrency0.Controls.Add(this.lbMoney0);
        this.pnlCurrency0.Controls.Add(this.label7);
        this.pnlCurrency0.Controls.Add(this.label3);
        this.pnlCurrency0.Controls.Add(this.lbCashTotal0);
        this.pnlCurrency0.Controls.Add(this.lbTotal15);
        this.pnlCurrency0.Controls.Add(this.meQty15);
        this.pnlCurrency0.Controls.Add(this.lbTotal14);
        this.pnlCurrency0.Controls.Add(this.meQty14);
        this.pnlCurrency0.Controls.Add(this.lbTotal13);
        this.pnlCurrency0.Controls.Add(this.meQty13);
        this.pnlCurrency0.Controls.Add(this.lbTotal12);
        this.pnlCurrency0.Controls.Add(this.meQty12);
        this.pnlCurrency0.Controls.Add(this.lbCapTotal);
        this.pnlCurrency0.Controls.Add(this.lbCapqty);
        this.pnlCurrency0.Controls.Add(this.lbTotal11);
        this.pnlCurrency0.Controls.Add(this.lbTotal10);
        this.pnlCurrency0.Controls.Add(this.lbTotal9);
        this.pnlCurrency0.Controls.Add(this.lbTotal8);
        this.pnlCurrency0.Controls.Add(this.lbTotal7);
        this.pnlCurrency0.Controls.Add(this.lbTotal6);
        this.pnlCurrency0.Controls.Add(this.lbTotal5);
        this.pnlCurrency0.Controls.Add(this.lbTotal4);
        this.pnlCurrency0.Controls.Add(this.lbTotal3);
        this.pnlCurrency0.Controls.Add(this.lbTotal2);
        this.pnlCurrency0.Controls.Add(this.lbTotal1);
        this.pnlCurrency0.Controls.Add(this.lbTotal0);
        this.pnlCurrency0.Controls.Add(this.meQty4);
        this.pnlCurrency0.Controls.Add(this.meQty3);
        this.pnlCurrency0.Controls.Add(this.meQty2);
        this.pnlCurrency0.Controls.Add(this.meQty5);
        this.pnlCurrency0.Controls.Add(this.meQty6);
        this.pnlCurrency0.Controls.Add(this.meQty7);
        this.pnlCurrency0.Controls.Add(this.meQty8);
        this.pnlCurrency0.Controls.Add(this.meQty9);
        this.pnlCurrency0.Controls.Add(this.meQty10);
        this.pnlCurrency0.Controls.Add(this.meQty11);
        this.pnlCurrency0.Controls.Add(this.meQty1);
        this.pnlCurrency0.Controls.Add(this.meQty0);
        this.pnlCurrency0.Controls.Add(this.lbCapCurrency0);
        this.pnlCurrency0.Location = new System.Drawing.Point(21, 23);
        this.pnlCurrency0.Name = "pnlCurrency0";
        this.pnlCurrency0.Size = new System.Drawing.Size(273, 666);
        this.pnlCurrency0.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
        this.pnlCurrency0.StrokeSize = 1F;
        this.pnlCurrency0.TabIndex = 4;
        this.pnlCurrency0.TabStop = false;
        this.pnlCurrency0.Text = "pbTitleGroupBox1";
        this.pnlCurrency0.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
        this.pnlCurrency0.TitlePercent = 0.12F;
        // 
        // txtCash0
        // 
        this.txtCash0.BASDCODE = "";
        this.txtCash0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtCash0.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
        this.txtCash0.FORMATSTRING = null;
        this.txtCash0.Location = new System.Drawing.Point(81, 631);
        this.txtCash0.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numbers;
        this.txtCash0.MaxLength = 15;
        this.txtCash0.Name = "txtCash0";
        this.txtCash0.NoEnter = false;
        this.txtCash0.Size = new System.Drawing.Size(157, 29);
        this.txtCash0.TabIndex = 0x72;
        this.txtCash0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtCash0.TextChanged += new System.EventHandler(this.txtCash_TextChanged);
        this.txtCash0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        // 
        // lbCash
        // 
        this.lbCash.AutoSize = true;
        this.lbCash.Font = new System.Drawing.Font("Tahoma", 11.5F, System.Drawing.FontStyle.Bold);
        this.lbCash.Location = new System.Drawing.Point(13, 636);
        this.lbCash.Name = "lbCash";
        this.lbCash.Size = new System.Drawing.Size(48, 19);
        this.lbCash.TabIndex = 0x73;
        this.lbCash.Tag = "1584";
        this.lbCash.Text = "Cash";
        // 
        // lbMoney15
        // 
        this.lbMoney15.AutoSize = true;
        this.lbMoney15.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney15.Location = new System.Drawing.Point(2, 594);
        this.lbMoney15.Name = "lbMoney15";
        this.lbMoney15.Size = new System.Drawing.Size(91, 18);
        this.lbMoney15.TabIndex = 0x71;
        this.lbMoney15.Text = "lbMoney15";
        this.lbMoney15.Visible = false;
        // 
        // lbMoney14
        // 
        this.lbMoney14.AutoSize = true;
        this.lbMoney14.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney14.Location = new System.Drawing.Point(2, 562);
        this.lbMoney14.Name = "lbMoney14";
        this.lbMoney14.Size = new System.Drawing.Size(91, 18);
        this.lbMoney14.TabIndex = 0x70;
        this.lbMoney14.Text = "lbMoney14";
        this.lbMoney14.Visible = false;
        // 
        // lbMoney13
        // 
        this.lbMoney13.AutoSize = true;
        this.lbMoney13.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney13.Location = new System.Drawing.Point(2, 530);
        this.lbMoney13.Name = "lbMoney13";
        this.lbMoney13.Size = new System.Drawing.Size(91, 18);
        this.lbMoney13.TabIndex = 0x6f;
        this.lbMoney13.Text = "lbMoney13";
        this.lbMoney13.Visible = false;
        // 
        // lbMoney12
        // 
        this.lbMoney12.AutoSize = true;
        this.lbMoney12.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney12.Location = new System.Drawing.Point(2, 498);
        this.lbMoney12.Name = "lbMoney12";
        this.lbMoney12.Size = new System.Drawing.Size(91, 18);
        this.lbMoney12.TabIndex = 110;
        this.lbMoney12.Text = "lbMoney12";
        this.lbMoney12.Visible = false;
        // 
        // lbMoney11
        // 
        this.lbMoney11.AutoSize = true;
        this.lbMoney11.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney11.Location = new System.Drawing.Point(2, 466);
        this.lbMoney11.Name = "lbMoney11";
        this.lbMoney11.Size = new System.Drawing.Size(91, 18);
        this.lbMoney11.TabIndex = 0x6d;
        this.lbMoney11.Text = "lbMoney11";
        this.lbMoney11.Visible = false;
        // 
        // lbMoney10
        // 
        this.lbMoney10.AutoSize = true;
        this.lbMoney10.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney10.Location = new System.Drawing.Point(2, 434);
        this.lbMoney10.Name = "lbMoney10";
        this.lbMoney10.Size = new System.Drawing.Size(91, 18);
        this.lbMoney10.TabIndex = 0x6c;
        this.lbMoney10.Text = "lbMoney10";
        this.lbMoney10.Visible = false;
        // 
        // lbMoney9
        // 
        this.lbMoney9.AutoSize = true;
        this.lbMoney9.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney9.Location = new System.Drawing.Point(2, 402);
        this.lbMoney9.Name = "lbMoney9";
        this.lbMoney9.Size = new System.Drawing.Size(91, 18);
        this.lbMoney9.TabIndex = 0x6b;
        this.lbMoney9.Text = "lbMoney09";
        this.lbMoney9.Visible = false;
        // 
        // lbMoney8
        // 
        this.lbMoney8.AutoSize = true;
        this.lbMoney8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney8.Location = new System.Drawing.Point(2, 370);
        this.lbMoney8.Name = "lbMoney8";
        this.lbMoney8.Size = new System.Drawing.Size(91, 18);
        this.lbMoney8.TabIndex = 0x6a;
        this.lbMoney8.Text = "lbMoney08";
        this.lbMoney8.Visible = false;
        // 
        // lbMoney7
        // 
        this.lbMoney7.AutoSize = true;
        this.lbMoney7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney7.Location = new System.Drawing.Point(2, 338);
        this.lbMoney7.Name = "lbMoney7";
        this.lbMoney7.Size = new System.Drawing.Size(91, 18);
        this.lbMoney7.TabIndex = 0x69;
        this.lbMoney7.Text = "lbMoney07";
        this.lbMoney7.Visible = false;
        // 
        // lbMoney6
        // 
        this.lbMoney6.AutoSize = true;
        this.lbMoney6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney6.Location = new System.Drawing.Point(2, 306);
        this.lbMoney6.Name = "lbMoney6";
        this.lbMoney6.Size = new System.Drawing.Size(91, 18);
        this.lbMoney6.TabIndex = 0x68;
        this.lbMoney6.Text = "lbMoney06";
        this.lbMoney6.Visible = false;
        // 
        // lbMoney5
        // 
        this.lbMoney5.AutoSize = true;
        this.lbMoney5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney5.Location = new System.Drawing.Point(2, 274);
        this.lbMoney5.Name = "lbMoney5";
        this.lbMoney5.Size = new System.Drawing.Size(91, 18);
        this.lbMoney5.TabIndex = 0x67;
        this.lbMoney5.Text = "lbMoney05";
        this.lbMoney5.Visible = false;
        // 
        // lbMoney4
        // 
        this.lbMoney4.AutoSize = true;
        this.lbMoney4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney4.Location = new System.Drawing.Point(2, 242);
        this.lbMoney4.Name = "lbMoney4";
        this.lbMoney4.Size = new System.Drawing.Size(91, 18);
        this.lbMoney4.TabIndex = 0x66;
        this.lbMoney4.Text = "lbMoney04";
        this.lbMoney4.Visible = false;
        // 
        // lbMoney3
        // 
        this.lbMoney3.AutoSize = true;
        this.lbMoney3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney3.Location = new System.Drawing.Point(2, 210);
        this.lbMoney3.Name = "lbMoney3";
        this.lbMoney3.Size = new System.Drawing.Size(91, 18);
        this.lbMoney3.TabIndex = 0x65;
        this.lbMoney3.Text = "lbMoney03";
        this.lbMoney3.Visible = false;
        // 
        // lbMoney2
        // 
        this.lbMoney2.AutoSize = true;
        this.lbMoney2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney2.Location = new System.Drawing.Point(2, 178);
        this.lbMoney2.Name = "lbMoney2";
        this.lbMoney2.Size = new System.Drawing.Size(91, 18);
        this.lbMoney2.TabIndex = 100;
        this.lbMoney2.Text = "lbMoney02";
        this.lbMoney2.Visible = false;
        // 
        // lbMoney1
        // 
        this.lbMoney1.AutoSize = true;
        this.lbMoney1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney1.Location = new System.Drawing.Point(2, 146);
        this.lbMoney1.Name = "lbMoney1";
        this.lbMoney1.Size = new System.Drawing.Size(91, 18);
        this.lbMoney1.TabIndex = 0x63;
        this.lbMoney1.Text = "lbMoney01";
        this.lbMoney1.Visible = false;
        // 
        // lbMoney0
        // 
        this.lbMoney0.AutoSize = true;
        this.lbMoney0.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbMoney0.Location = new System.Drawing.Point(2, 114);
        this.lbMoney0.Name = "lbMoney0";
        this.lbMoney0.Size = new System.Drawing.Size(91, 18);
        this.lbMoney0.TabIndex = 0x62;
        this.lbMoney0.Text = "lbMoney00";
        this.lbMoney0.Visible = false;
        // 
        // label7
        // 
        this.label7.BackColor = System.Drawing.Color.Snow;
        this.label7.Location = new System.Drawing.Point(17, 40);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(250, 1);
        this.label7.TabIndex = 0x61;
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.label3.ForeColor = System.Drawing.Color.White;
        this.label3.Location = new System.Drawing.Point(12, 46);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(81, 20);
        this.label3.TabIndex = 0x60;
        this.label3.Tag = "1585";
        this.label3.Text = "Total";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbCashTotal0
        // 
        this.lbCashTotal0.BackColor = System.Drawing.Color.Transparent;
        this.lbCashTotal0.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
        this.lbCashTotal0.ForeColor = System.Drawing.Color.Snow;
        this.lbCashTotal0.Location = new System.Drawing.Point(145, 47);
        this.lbCashTotal0.Name = "lbCashTotal0";
        this.lbCashTotal0.Size = new System.Drawing.Size(122, 21);
        this.lbCashTotal0.TabIndex = 0x29;
        this.lbCashTotal0.Text = "0.00";
        this.lbCashTotal0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lbTotal15
        // 
        this.lbTotal15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal15.Location = new System.Drawing.Point(164, 596);
        this.lbTotal15.Name = "lbTotal15";
        this.lbTotal15.Size = new System.Drawing.Size(106, 16);
        this.lbTotal15.TabIndex = 0x5f;
        this.lbTotal15.Text = "lbTotal15";
        this.lbTotal15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal15.Visible = false;
        // 
        // meQty15
        // 
        this.meQty15.BASDCODE = "";
        this.meQty15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty15.FORMATSTRING = null;
        this.meQty15.Location = new System.Drawing.Point(96, 591);
        this.meQty15.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty15.MaxLength = 3;
        this.meQty15.Name = "meQty15";
        this.meQty15.NoEnter = false;
        this.meQty15.Size = new System.Drawing.Size(60, 26);
        this.meQty15.TabIndex = 15;
        this.meQty15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty15.Visible = false;
        this.meQty15.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty15.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbTotal14
        // 
        this.lbTotal14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal14.Location = new System.Drawing.Point(164, 564);
        this.lbTotal14.Name = "lbTotal14";
        this.lbTotal14.Size = new System.Drawing.Size(106, 16);
        this.lbTotal14.TabIndex = 0x5c;
        this.lbTotal14.Text = "lbTotal14";
        this.lbTotal14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal14.Visible = false;
        // 
        // meQty14
        // 
        this.meQty14.BASDCODE = "";
        this.meQty14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty14.FORMATSTRING = null;
        this.meQty14.Location = new System.Drawing.Point(96, 559);
        this.meQty14.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty14.MaxLength = 3;
        this.meQty14.Name = "meQty14";
        this.meQty14.NoEnter = false;
        this.meQty14.Size = new System.Drawing.Size(60, 26);
        this.meQty14.TabIndex = 14;
        this.meQty14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty14.Visible = false;
        this.meQty14.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty14.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbTotal13
        // 
        this.lbTotal13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal13.Location = new System.Drawing.Point(164, 532);
        this.lbTotal13.Name = "lbTotal13";
        this.lbTotal13.Size = new System.Drawing.Size(106, 16);
        this.lbTotal13.TabIndex = 0x59;
        this.lbTotal13.Text = "lbTotal13";
        this.lbTotal13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal13.Visible = false;
        // 
        // meQty13
        // 
        this.meQty13.BASDCODE = "";
        this.meQty13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty13.FORMATSTRING = null;
        this.meQty13.Location = new System.Drawing.Point(96, 527);
        this.meQty13.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty13.MaxLength = 3;
        this.meQty13.Name = "meQty13";
        this.meQty13.NoEnter = false;
        this.meQty13.Size = new System.Drawing.Size(60, 26);
        this.meQty13.TabIndex = 13;
        this.meQty13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty13.Visible = false;
        this.meQty13.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty13.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbTotal12
        // 
        this.lbTotal12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal12.Location = new System.Drawing.Point(164, 500);
        this.lbTotal12.Name = "lbTotal12";
        this.lbTotal12.Size = new System.Drawing.Size(106, 16);
        this.lbTotal12.TabIndex = 0x56;
        this.lbTotal12.Text = "lbTotal12";
        this.lbTotal12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal12.Visible = false;
        // 
        // meQty12
        // 
        this.meQty12.BASDCODE = "";
        this.meQty12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty12.FORMATSTRING = null;
        this.meQty12.Location = new System.Drawing.Point(96, 495);
        this.meQty12.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty12.MaxLength = 3;
        this.meQty12.Name = "meQty12";
        this.meQty12.NoEnter = false;
        this.meQty12.Size = new System.Drawing.Size(60, 26);
        this.meQty12.TabIndex = 12;
        this.meQty12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty12.Visible = false;
        this.meQty12.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty12.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbCapTotal
        // 
        this.lbCapTotal.AutoSize = true;
        this.lbCapTotal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
        this.lbCapTotal.Location = new System.Drawing.Point(199, 82);
        this.lbCapTotal.Name = "lbCapTotal";
        this.lbCapTotal.Size = new System.Drawing.Size(46, 18);
        this.lbCapTotal.TabIndex = 0x51;
        this.lbCapTotal.Tag = "1585";
        this.lbCapTotal.Text = "Total";
        this.lbCapTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lbCapqty
        // 
        this.lbCapqty.AutoSize = true;
        this.lbCapqty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
        this.lbCapqty.Location = new System.Drawing.Point(119, 82);
        this.lbCapqty.Name = "lbCapqty";
        this.lbCapqty.Size = new System.Drawing.Size(35, 18);
        this.lbCapqty.TabIndex = 80;
        this.lbCapqty.Tag = "1344";
        this.lbCapqty.Text = "Qty";
        this.lbCapqty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lbTotal11
        // 
        this.lbTotal11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal11.Location = new System.Drawing.Point(164, 468);
        this.lbTotal11.Name = "lbTotal11";
        this.lbTotal11.Size = new System.Drawing.Size(106, 16);
        this.lbTotal11.TabIndex = 0x4f;
        this.lbTotal11.Text = "lbTotal11";
        this.lbTotal11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal11.Visible = false;
        // 
        // lbTotal10
        // 
        this.lbTotal10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal10.Location = new System.Drawing.Point(164, 436);
        this.lbTotal10.Name = "lbTotal10";
        this.lbTotal10.Size = new System.Drawing.Size(106, 16);
        this.lbTotal10.TabIndex = 0x4e;
        this.lbTotal10.Text = "lbTotal10";
        this.lbTotal10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal10.Visible = false;
        // 
        // lbTotal9
        // 
        this.lbTotal9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal9.Location = new System.Drawing.Point(164, 404);
        this.lbTotal9.Name = "lbTotal9";
        this.lbTotal9.Size = new System.Drawing.Size(106, 16);
        this.lbTotal9.TabIndex = 0x4d;
        this.lbTotal9.Text = "lbTotal09";
        this.lbTotal9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal9.Visible = false;
        // 
        // lbTotal8
        // 
        this.lbTotal8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal8.Location = new System.Drawing.Point(164, 372);
        this.lbTotal8.Name = "lbTotal8";
        this.lbTotal8.Size = new System.Drawing.Size(106, 16);
        this.lbTotal8.TabIndex = 0x4c;
        this.lbTotal8.Text = "lbTotal08";
        this.lbTotal8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal8.Visible = false;
        // 
        // lbTotal7
        // 
        this.lbTotal7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal7.Location = new System.Drawing.Point(164, 340);
        this.lbTotal7.Name = "lbTotal7";
        this.lbTotal7.Size = new System.Drawing.Size(106, 16);
        this.lbTotal7.TabIndex = 0x4b;
        this.lbTotal7.Text = "lbTotal07";
        this.lbTotal7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal7.Visible = false;
        // 
        // lbTotal6
        // 
        this.lbTotal6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal6.Location = new System.Drawing.Point(164, 308);
        this.lbTotal6.Name = "lbTotal6";
        this.lbTotal6.Size = new System.Drawing.Size(106, 16);
        this.lbTotal6.TabIndex = 0x4a;
        this.lbTotal6.Text = "lbTotal06";
        this.lbTotal6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal6.Visible = false;
        // 
        // lbTotal5
        // 
        this.lbTotal5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal5.Location = new System.Drawing.Point(164, 276);
        this.lbTotal5.Name = "lbTotal5";
        this.lbTotal5.Size = new System.Drawing.Size(106, 16);
        this.lbTotal5.TabIndex = 0x49;
        this.lbTotal5.Text = "lbTotal05";
        this.lbTotal5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal5.Visible = false;
        // 
        // lbTotal4
        // 
        this.lbTotal4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal4.Location = new System.Drawing.Point(164, 244);
        this.lbTotal4.Name = "lbTotal4";
        this.lbTotal4.Size = new System.Drawing.Size(106, 16);
        this.lbTotal4.TabIndex = 0x48;
        this.lbTotal4.Text = "lbTotal04";
        this.lbTotal4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal4.Visible = false;
        // 
        // lbTotal3
        // 
        this.lbTotal3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal3.Location = new System.Drawing.Point(164, 212);
        this.lbTotal3.Name = "lbTotal3";
        this.lbTotal3.Size = new System.Drawing.Size(106, 16);
        this.lbTotal3.TabIndex = 0x47;
        this.lbTotal3.Text = "lbTotal03";
        this.lbTotal3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal3.Visible = false;
        // 
        // lbTotal2
        // 
        this.lbTotal2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal2.Location = new System.Drawing.Point(164, 180);
        this.lbTotal2.Name = "lbTotal2";
        this.lbTotal2.Size = new System.Drawing.Size(106, 16);
        this.lbTotal2.TabIndex = 70;
        this.lbTotal2.Text = "lbTotal02";
        this.lbTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal2.Visible = false;
        // 
        // lbTotal1
        // 
        this.lbTotal1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal1.Location = new System.Drawing.Point(164, 148);
        this.lbTotal1.Name = "lbTotal1";
        this.lbTotal1.Size = new System.Drawing.Size(106, 16);
        this.lbTotal1.TabIndex = 0x45;
        this.lbTotal1.Text = "lbTotal01";
        this.lbTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal1.Visible = false;
        // 
        // lbTotal0
        // 
        this.lbTotal0.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbTotal0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbTotal0.Location = new System.Drawing.Point(164, 116);
        this.lbTotal0.Name = "lbTotal0";
        this.lbTotal0.Size = new System.Drawing.Size(106, 16);
        this.lbTotal0.TabIndex = 0x44;
        this.lbTotal0.Text = "lbTotal00";
        this.lbTotal0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lbTotal0.Visible = false;
        // 
        // meQty4
        // 
        this.meQty4.BASDCODE = "";
        this.meQty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty4.FORMATSTRING = null;
        this.meQty4.Location = new System.Drawing.Point(96, 239);
        this.meQty4.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty4.MaxLength = 3;
        this.meQty4.Name = "meQty4";
        this.meQty4.NoEnter = false;
        this.meQty4.Size = new System.Drawing.Size(60, 26);
        this.meQty4.TabIndex = 4;
        this.meQty4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty4.Visible = false;
        this.meQty4.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty4.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty3
        // 
        this.meQty3.BASDCODE = "";
        this.meQty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty3.FORMATSTRING = null;
        this.meQty3.Location = new System.Drawing.Point(96, 207);
        this.meQty3.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty3.MaxLength = 3;
        this.meQty3.Name = "meQty3";
        this.meQty3.NoEnter = false;
        this.meQty3.Size = new System.Drawing.Size(60, 26);
        this.meQty3.TabIndex = 3;
        this.meQty3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty3.Visible = false;
        this.meQty3.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty3.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty2
        // 
        this.meQty2.BASDCODE = "";
        this.meQty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty2.FORMATSTRING = null;
        this.meQty2.Location = new System.Drawing.Point(96, 175);
        this.meQty2.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty2.MaxLength = 3;
        this.meQty2.Name = "meQty2";
        this.meQty2.NoEnter = false;
        this.meQty2.Size = new System.Drawing.Size(60, 26);
        this.meQty2.TabIndex = 2;
        this.meQty2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty2.Visible = false;
        this.meQty2.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty2.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty5
        // 
        this.meQty5.BASDCODE = "";
        this.meQty5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty5.FORMATSTRING = null;
        this.meQty5.Location = new System.Drawing.Point(96, 271);
        this.meQty5.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty5.MaxLength = 3;
        this.meQty5.Name = "meQty5";
        this.meQty5.NoEnter = false;
        this.meQty5.Size = new System.Drawing.Size(60, 26);
        this.meQty5.TabIndex = 5;
        this.meQty5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty5.Visible = false;
        this.meQty5.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty5.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty6
        // 
        this.meQty6.BASDCODE = "";
        this.meQty6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty6.FORMATSTRING = null;
        this.meQty6.Location = new System.Drawing.Point(96, 303);
        this.meQty6.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty6.MaxLength = 3;
        this.meQty6.Name = "meQty6";
        this.meQty6.NoEnter = false;
        this.meQty6.Size = new System.Drawing.Size(60, 26);
        this.meQty6.TabIndex = 6;
        this.meQty6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty6.Visible = false;
        this.meQty6.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty6.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty7
        // 
        this.meQty7.BASDCODE = "";
        this.meQty7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty7.FORMATSTRING = null;
        this.meQty7.Location = new System.Drawing.Point(96, 335);
        this.meQty7.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty7.MaxLength = 3;
        this.meQty7.Name = "meQty7";
        this.meQty7.NoEnter = false;
        this.meQty7.Size = new System.Drawing.Size(60, 26);
        this.meQty7.TabIndex = 7;
        this.meQty7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty7.Visible = false;
        this.meQty7.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty7.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty8
        // 
        this.meQty8.BASDCODE = "";
        this.meQty8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty8.FORMATSTRING = null;
        this.meQty8.Location = new System.Drawing.Point(96, 367);
        this.meQty8.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty8.MaxLength = 3;
        this.meQty8.Name = "meQty8";
        this.meQty8.NoEnter = false;
        this.meQty8.Size = new System.Drawing.Size(60, 26);
        this.meQty8.TabIndex = 8;
        this.meQty8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty8.Visible = false;
        this.meQty8.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty8.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty9
        // 
        this.meQty9.BASDCODE = "";
        this.meQty9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty9.FORMATSTRING = null;
        this.meQty9.Location = new System.Drawing.Point(96, 399);
        this.meQty9.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty9.MaxLength = 3;
        this.meQty9.Name = "meQty9";
        this.meQty9.NoEnter = false;
        this.meQty9.Size = new System.Drawing.Size(60, 26);
        this.meQty9.TabIndex = 9;
        this.meQty9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty9.Visible = false;
        this.meQty9.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty9.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty10
        // 
        this.meQty10.BASDCODE = "";
        this.meQty10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty10.FORMATSTRING = null;
        this.meQty10.Location = new System.Drawing.Point(96, 431);
        this.meQty10.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty10.MaxLength = 3;
        this.meQty10.Name = "meQty10";
        this.meQty10.NoEnter = false;
        this.meQty10.Size = new System.Drawing.Size(60, 26);
        this.meQty10.TabIndex = 10;
        this.meQty10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty10.Visible = false;
        this.meQty10.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty10.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty11
        // 
        this.meQty11.BASDCODE = "";
        this.meQty11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty11.FORMATSTRING = null;
        this.meQty11.Location = new System.Drawing.Point(96, 463);
        this.meQty11.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty11.MaxLength = 3;
        this.meQty11.Name = "meQty11";
        this.meQty11.NoEnter = false;
        this.meQty11.Size = new System.Drawing.Size(60, 26);
        this.meQty11.TabIndex = 11;
        this.meQty11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty11.Visible = false;
        this.meQty11.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty11.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty1
        // 
        this.meQty1.BASDCODE = "";
        this.meQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty1.FORMATSTRING = null;
        this.meQty1.Location = new System.Drawing.Point(96, 143);
        this.meQty1.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty1.MaxLength = 3;
        this.meQty1.Name = "meQty1";
        this.meQty1.NoEnter = false;
        this.meQty1.Size = new System.Drawing.Size(60, 26);
        this.meQty1.TabIndex = 1;
        this.meQty1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty1.Visible = false;
        this.meQty1.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty1.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // meQty0
        // 
        this.meQty0.BackColor = System.Drawing.SystemColors.Window;
        this.meQty0.BASDCODE = "";
        this.meQty0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.meQty0.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.meQty0.FORMATSTRING = null;
        this.meQty0.Location = new System.Drawing.Point(96, 111);
        this.meQty0.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
        this.meQty0.MaxLength = 3;
        this.meQty0.Name = "meQty0";
        this.meQty0.NoEnter = false;
        this.meQty0.Size = new System.Drawing.Size(60, 26);
        this.meQty0.TabIndex = 0;
        this.meQty0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.meQty0.Visible = false;
        this.meQty0.TextChanged += new System.EventHandler(this.meQty_TextChanged);
        this.meQty0.Enter += new System.EventHandler(this.meQty00_Enter);
        this.meQty0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
        this.meQty0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
        // 
        // lbCapCurrency0
        // 
        this.lbCapCurrency0.BackColor = System.Drawing.Color.Transparent;
        this.lbCapCurrency0.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbCapCurrency0.ForeColor = System.Drawing.Color.White;
        this.lbCapCurrency0.Location = new System.Drawing.Point(6, 6);
        this.lbCapCurrency0.Name = "lbCapCurrency0";
        this.lbCapCurrency0.Size = new System.Drawing.Size(261, 25);
        this.lbCapCurrency0.TabIndex = 40;
        this.lbCapCurrency0.Tag = "6891";
        this.lbCapCurrency0.Text = "Currency";
        this.lbCapCurrency0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbCapCurrency0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbCapCurrency_MouseClick);
        // 
        // posPanel9
        // 
        this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
        this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
        this.posPanel9.Location = new System.Drawing.Point(1003, 17);
        this.posPanel9.Name = "posPanel9";
        this.posPanel9.Size = new System.Drawing.Size(17, 678);
        this.posPanel9.TabIndex = 3;
        // 
        // posPanel8
        // 
        this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
        this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
        this.posPanel8.Location = new System.Drawing.Point(0, 17);
        this.posPanel8.Name = "posPanel8";
        this.posPanel8.Size = new System.Drawing.Size(17, 678);
        this.posPanel8.TabIndex = 2;
        // 
        // posPanel4
        // 
        this.posPanel4.Controls.Add(this.posPanel5);
        this.posPanel4.Controls.Add(this.posPanel6);
        this.posPanel4.Controls.Add(this.posPanel7);
        this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.posPanel4.Location = new System.Drawing.Point(0, 695);
        this.posPanel4.Name = "posPanel4";
        this.posPanel4.Size = new System.Drawing.Size(1020, 17);
        this.posPanel4.TabIndex = 1;
        // 
        // posPanel5
        // 
        this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
        this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
        this.posPanel5.Location = new System.Drawing.Point(17, 0);
        this.posPanel5.Name = "posPanel5";
        this.posPanel5.Size = new System.Drawing.Size(986, 17);
        this.posPanel5.TabIndex = 3;
        // 
        // posPanel6
        // 
        this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
        this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
        this.posPanel6.Location = new System.Drawing.Point(1003, 0);
        this.posPanel6.Name = "posPanel6";
        this.posPanel6.Size = new System.Drawing.Size(17, 17);
        this.posPanel6.TabIndex = 1;
        // 
        // posPanel7
        // 
        this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
        this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
        this.posPanel7.Location = new System.Drawing.Point(0, 0);
        this.posPanel7.Name = "posPanel7";
        this.posPanel7.Size = new System.Drawing.Size(17, 17);
        this.posPanel7.TabIndex = 0;
        // 
        // pnlCenterTop
        // 
        this.pnlCenterTop.Controls.Add(this.posPanel3);
        this.pnlCenterTop.Controls.Add(this.posPanel2);
        this.pnlCenterTop.Controls.Add(this.posPanel1);
        this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
        this.pnlCenterTop.Name = "pnlCenterTop";
        this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
        this.pnlCenterTop.TabIndex = 0;
        // 
        // posPanel3
        // 
        this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
        this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
        this.posPanel3.Location = new System.Drawing.Point(17, 0);
        this.posPanel3.Name = "posPanel3";
        this.posPanel3.Size = new System.Drawing.Size(986, 17);
        this.posPanel3.TabIndex = 3;
        // 
        // posPanel2
        // 
        this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
        this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
        this.posPanel2.Location = new System.Drawing.Point(1003, 0);
        this.posPanel2.Name = "posPanel2";
        this.posPanel2.Size = new System.Drawing.Size(17, 17);
        this.posPanel2.TabIndex = 1;
        // 
        // posPanel1
        // 
        this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
        this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
        this.posPanel1.Location = new System.Drawing.Point(0, 0);
        this.posPanel1.Name = "posPanel1";
        this.posPanel1.Size = new System.Drawing.Size(17, 17);
        this.posPanel1.TabIndex = 0;
        // 
        // lblTitle
        // 
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.White;
        this.lblTitle.Location = new System.Drawing.Point(12, 6);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(578, 32);
        this.lblTitle.TabIndex = 202;
        this.lblTitle.Tag = "6704";
        this.lblTitle.Text = "Foreign Currency Cash Units";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.btnClose.BackColor = System.Drawing.Color.Transparent;
        this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
        this.btnClose.LanguageID = "";
        this.btnClose.Location = new System.Drawing.Point(963, 3);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(59, 34);
        this.btnClose.TabIndex = 204;
        this.btnClose.Text = "pbIconButton1";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // c1TouchEventProvider1
        // 
        this.c1TouchEventProvider1.PointerEntered += new System.EventHandler<C1.Win.TouchToolKit.PointerEventArgs>(this.c1TouchEventProvider1_PointerEntered);
        this.c1TouchEventProvider1.PointerExited += new System.EventHandler<C1.Win.TouchToolKit.PointerEventArgs>(this.c1TouchEventProvider1_PointerExited);
        // 
        // F_MAIN_CURRENCIESUNIT_N
        // 
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
        this.ClientSize = new System.Drawing.Size(1024, 768);
        this.Controls.Add(this.pnlCenter);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.lblTitle);
        this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "F_MAIN_CURRENCIESUNIT_N";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Load += new System.EventHandler(this.F_MAIN_CURRENCIESUNIT_N_Load);
        this.pnlCenter.ResumeLayout(false);
        this.pnlCurrency1.ResumeLayout(false);
        this.pnlCurrency1.PerformLayout();
        this.pnlCurrency0.ResumeLayout(false);
        this.pnlCurrency0.PerformLayout();
        this.posPanel4.ResumeLayout(false);
        this.pnlCenterTop.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
