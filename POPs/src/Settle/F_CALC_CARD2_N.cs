using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models.CSharp;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
namespace POPs.Settle
{
	public class F_CALC_CARD2_N : POSForm
	{
		private double m_dorgbal;
		private Models.PAYINFO m_payinfo;
		private PBImgButton m_pbutton;
		private int cuidx;
		private int currentPage;
		private string m_format;
		private int m_ctlmaxidx;
		private bool isMultiDelivery;
		private F_BAS_MESSAGE fmsg;
		private bool isRefund;
		private DorteRel.PayMethodProcessors.PayTerminalBase payTerminal;
		private string refNumber;
		private Models.Enum.PaymentLocalSource PaymentSource;
		public F_CALC_CARD2_N(double _balance, bool _isRefund, bool _isMultiDelivery = false, string _refNumber = "", Models.Enum.PaymentLocalSource _PaymentSource = Models.Enum.PaymentLocalSource.notDefined)
		{
			this.m_format = "";
			this.m_ctlmaxidx = 6;
			this.m_cp = new CardParser(CardKindEnum.CreditCard);
			this.receivedStr = "";
			this.InitializeComponent();
			this.m_dorgbal = _balance;
			this.refNumber = _refNumber;
			this.isMultiDelivery = _isMultiDelivery;
			this.PaymentSource = _PaymentSource;
			this.isRefund = _isRefund;
			clsConfig.getformat("110", ref this.m_format);
			this.lblOrgbal.Text = this.m_dorgbal.ToString(this.m_format);
			this.txtRECV.setvalue(this.m_dorgbal);
			if (_isRefund)
			{
				this.lbl_State.Visible = true;
				return;
			}
			this.lbl_State.Visible = false;
		}
		private void F_CALC_CARD2_N_Load(object sender, EventArgs e)
		{
			this.chkSimpleReceipt.Visible = false;
			this.btnSendToTerminal.Visible = false;
			this.drawCardTypes(0);
			this.btnCP1.BaseColor = Color.FromArgb(98, 135, 247);
			this.LoadPaymentTerminal();
		}
		private void LoadPaymentTerminal()
		{
			try
			{
				string mODEL = clsConfig.GetMODEL("T00");
				string pORT = clsConfig.GetPORT("T00");
				if (string.IsNullOrWhiteSpace(mODEL))
				{
					this.btnSendToTerminal.Visible = false;
				}
				else
				{
					switch (mODEL)
					{
						case "MD800":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.VerifonePayTerminal();
								this.btnSendToTerminal.Visible = true;
							}
							break;
						case "MD801":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.VerifonePayTerminalCrediMax();
								this.btnSendToTerminal.Visible = true;
							}
							break;
						case "MD802":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.VerifonePayTerminalCrediMax();
								this.btnSendToTerminal.Visible = true;
							}
							break;
						case "MD803":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.VerifonePayTerminal();
								this.btnSendToTerminal.Visible = true;
							}
							break;
						case "MD804":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.PaymentTerminals.IngenicoTerminal();
								this.btnSendToTerminal.Visible = true;
							}
							break;
						case "MD805":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.ApexEcrPayTerminal();
								this.btnSendToTerminal.Visible = true;
							}
							break;
						case "MD806":
							this.payTerminal = new DorteRel.PayMethodProcessors.PAXPayTerminal();
							this.btnSendToTerminal.Visible = true;
							break;
						case "MD807":
							this.payTerminal = new DorteRel.PayMethodProcessors.PAXPayTerminal();
							this.btnSendToTerminal.Visible = true;
							break;
						case "MD808":
							if (!string.IsNullOrWhiteSpace(pORT))
							{
								this.payTerminal = new DorteRel.PayMethodProcessors.NBBAisinoA90();
								this.btnSendToTerminal.Visible = true;
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
				this.btnSendToTerminal.Visible = false;
			}
		}
		private Image CardLogo(string imgPath)
		{
			Image result;
			try
			{
				Image image = null;
				if (System.IO.File.Exists(imgPath))
				{
					image = Image.FromFile(imgPath);
				}
				else
				{
					image = (System.Drawing.Image)IconResource.ResourceManager.GetObject("BL404_on");
				}
				result = DorteRel.Helper.Util.ResizeImage(image, 43, 43);
			}
			catch
			{
				result = null;
			}
			return result;
		}
		private void drawCardTypes(int page)
		{
			int perPage = this.TPCPS.ColumnCount * this.TPCPS.RowCount;
			if (clsConfig.codevals("CP", true).Length < (page + 1) * perPage + 1)
			{
				this.btnRight.Enabled = false;
			}
			else
			{
				this.btnRight.Enabled = true;
			}
			if (page > 0)
			{
				this.btnLeft.Enabled = true;
			}
			else
			{
				this.btnLeft.Enabled = false;
			}
			int btnNo = 0;
			int cardIndex = 0;
			System.Data.DataRow[] cards = clsConfig.codevals("CP", true);
			for (int i = 0; i < cards.Length; i++)
			{
				System.Data.DataRow card = cards[i];
				if (cardIndex >= page * perPage && cardIndex < (page + 1) * perPage)
				{
					btnNo++;
					PBImgButton cubtn = (PBImgButton)this.TPCPS.Controls["btnCP" + btnNo.ToString()];
					if (cardIndex < clsConfig.codevals("CP", true).Length)
					{
						cubtn.Text = card["NAME"].ToString();
						cubtn.Tag = card["BASH_CODE"].ToString() + card["BASD_CODE"].ToString();
						System.Threading.Tasks.Task.Run<Image>(delegate
						{
							return this.CardLogo(card["FILED14"].ToString());
						}).ContinueWith<Image>((System.Threading.Tasks.Task<Image> x) => cubtn.Image = x.Result, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
						cubtn.Enabled = true;
					}
					else
					{
						cubtn.Text = string.Empty;
						cubtn.Tag = null;
						cubtn.Image = null;
						cubtn.Enabled = false;
					}
					if (btnNo == this.m_ctlmaxidx)
					{
						cardIndex++;
						break;
					}
				}
				cardIndex++;
			}
			if (cardIndex % perPage > 0)
			{
				while (cardIndex < (page + 1) * perPage)
				{
					btnNo = cardIndex % perPage + 1;
					PBImgButton emptyBtn = (PBImgButton)this.TPCPS.Controls["btnCP" + btnNo.ToString()];
					emptyBtn.Text = string.Empty;
					emptyBtn.Tag = null;
					emptyBtn.Image = null;
					emptyBtn.Enabled = false;
					cardIndex++;
				}
			}
			if (this.btnCP1.Tag != null)
			{
				this.btnCP_Click(this.btnCP1, null);
			}
		}
		public Models.PAYINFO GetResult()
		{
			return this.m_payinfo;
		}
		private void btnCP_Click(object sender, EventArgs e)
		{
			foreach (PBImgButton pBImgButton in this.TPCPS.Controls)
			{
				pBImgButton.BaseColor = Color.FromArgb(188, 204, 252);
			}
			PBImgButton pBImgButton2 = (PBImgButton)sender;
			if (pBImgButton2.Tag != null)
			{
				this.m_payinfo.strcodeCP = (string)pBImgButton2.Tag;
				this.m_payinfo.strcpname = pBImgButton2.Text;
				pBImgButton2.BaseColor = Color.FromArgb(98, 135, 247);
			}
			else
			{
				this.m_payinfo.strcpname = null;
				this.m_payinfo.strcodeCP = null;
				pBImgButton2.BaseColor = Color.FromArgb(98, 135, 247);
			}
			this.m_pbutton = pBImgButton2;
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}
		private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
		{
			if (this.isMultiDelivery && e.KeyPadValue != KeyPadValue.KEYPADVALUE_OK)
			{
				return;
			}
			this.isFirstLetterMatch = false;
			if (this.txtRECV.Focused)
			{
				this.cuidx = 1;
			}
			else if (this.txtCardNo.Focused)
			{
				this.cuidx = 2;
			}
			else if (this.txtApprovalNo.Focused)
			{
				this.cuidx = 3;
			}
			switch (e.KeyPadValue)
			{
				case KeyPadValue.KEYPADVALUE_CANCEL:
					if (this.cuidx == 1)
					{
						this.txtRECV.Text = string.Empty;
						this.txtRECV.Focus();
					}
					else if (this.cuidx == 2)
					{
						this.txtCardNo.Text = string.Empty;
						this.txtCardNo.Focus();
					}
					else if (this.cuidx == 3)
					{
						this.txtApprovalNo.Text = string.Empty;
						this.txtApprovalNo.Focus();
					}
					break;
				case KeyPadValue.KEYPADVALUE_OK:
					if (this.m_payinfo.strcodeCP == null)
					{
						using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1629")))
						{
							f_BAS_MESSAGE.ShowDialog();
						}
					}
					else
					{
						if (this.txtCardNo.Text.Trim() != "")
						{
							this.m_payinfo.strcardno = DorteRel.Common.CreditInfo.creditlast4digit(this.txtCardNo.Text);
							this.txtCardNo.Text = this.m_payinfo.strcardno;
						}
						if (this.txtApprovalNo.Text.Trim() != "")
						{
							this.m_payinfo.strappno = this.txtApprovalNo.Text.Trim();
						}
						base.DialogResult = DialogResult.OK;
					}
					break;
				default:
					if (this.cuidx == 1)
					{
						this.txtRECV.Text = this.txtRECV.Text + e.KeyPadStringValue;
						double received = clsUtil.str2float((this.txtRECV.Text == "") ? "0" : this.txtRECV.Text, false);
						if (received > this.m_dorgbal)
						{
							this.txtRECV.Text = "";
						}
					}
					else if (this.cuidx == 2)
					{
						if (this.txtCardNo.Text.Length < 4)
						{
							this.txtCardNo.Text = this.txtCardNo.Text + e.KeyPadStringValue;
						}
					}
					else if (this.cuidx == 3)
					{
						this.txtApprovalNo.Text = this.txtApprovalNo.Text + e.KeyPadStringValue;
					}
					break;
			}
			this.calcbal();
		}
		private void calcbal()
		{
			double orgBal = clsUtil.str2float(this.lblOrgbal.Text, false);
			double received = clsUtil.str2float((this.txtRECV.Text == "") ? "0" : this.txtRECV.Text, false);
			double afterBal = orgBal - received;
			if (afterBal < 0.0)
			{
				if (this.isRefund)
				{
					this.fmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1622"));
					this.fmsg.ShowDialog();
					this.txtRECV.Text = "0";
					return;
				}
				afterBal = 0.0;
			}
			this.m_payinfo.dafterbal = afterBal;
			this.m_payinfo.dorgbal = orgBal;
			this.m_payinfo.dpayed = received;
		}
		private void txtRECV_MouseClick(object sender, MouseEventArgs e)
		{
			string name = ((POSTextBox)sender).Name;
			if (name == "txtRECV")
			{
				this.cuidx = 1;
			}
		}
		private void txtRECV_TextChanged(object sender, EventArgs e)
		{
			double received;
			if (!double.TryParse(this.txtRECV.Text.Trim(), out received))
			{
				this.txtRECV.Text = "0.000";
			}
			double orgBal = (this.lblOrgbal.Text == "") ? 0.0 : Convert.ToDouble(this.lblOrgbal.Text.Trim());
			received = ((this.txtRECV.Text == "") ? 0.0 : Convert.ToDouble(this.txtRECV.Text.Trim()));
			if (received > orgBal)
			{
				this.txtRECV.Text = "0";
			}
		}
		private void btnLeft_MouseClick(object sender, MouseEventArgs e)
		{
			this.currentPage--;
			this.drawCardTypes(this.currentPage);
		}
		private void btnRight_MouseClick(object sender, MouseEventArgs e)
		{
			this.currentPage++;
			this.drawCardTypes(this.currentPage);
		}
		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			clsConfig.RunOSK(clsConfig.OSKType.DesktopOSK);
		}
		private void txtApprovalNo_TextChanged(object sender, EventArgs e)
		{
		}
		private void SwipedGiftCard(TextBox textBox)
		{
		}
		private void txtCardNo_KeyUp(object sender, KeyEventArgs e)
		{
		}
		private bool isFirstLetterMatch;
		private CardParser m_cp;
		private string receivedStr;
		private void F_CALC_CARD2_N_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.isFirstLetterMatch)
			{
				e.Handled = true;
			}
			this.m_cp.Track2SS = ";";
			this.m_cp.Track2ES = "=";
			this.receivedStr += e.KeyChar.ToString();
			int trackResult = -100;
			if (e.KeyChar.ToString() == this.m_cp.Track2ES)
			{
				trackResult = this.m_cp.ParseTrack2(this.receivedStr);
				if (trackResult == 2)
				{
					this.txtCardNo.Text = this.m_cp.PAN.Right(4);
					this.m_payinfo.Swiped = true;
					this.m_cp.Clear();
					e.Handled = true;
				}
				else
				{
					this.lblMessage.Text = clsConfig.getmsg("1744");
				}
				this.receivedStr = "";
				this.isFirstLetterMatch = false;
			}
			else if (e.KeyChar.ToString() == this.m_cp.Track2SS)
			{
				this.receivedStr = this.m_cp.Track2SS;
				this.isFirstLetterMatch = true;
			}
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				this.txtCardTrash.Focus();
				return;
			}
		}
		private void txtCardTrash_TextChanged(object sender, EventArgs e)
		{
			this.txtCardTrash.Text = string.Empty;
		}
		private async void btnSendToTerminal_Click(object sender, EventArgs e)
		{
			try
			{
				this.btnSendToTerminal.Enabled = false;
				this.btnSendToTerminal.Text = clsConfig.getmsg(8016);
				string gmodel = clsConfig.GetMODEL("T00");
				string amountText = this.txtRECV.Text;
				if (gmodel != null)
				{
					if (gmodel == "MD800" || gmodel == "MD803" || gmodel == "MD805" || gmodel == "MD806" || gmodel == "MD807")
					{
						amountText = this.txtRECV.Text.Replace(".", "").Replace(",", "");
					}
					else if (gmodel == "MD808")
					{
						decimal value;
						decimal.TryParse(this.txtRECV.Text.Replace(",", ""), out value);
						amountText = value.ToString("0.000").Replace(".", "");
					}
				}
				string refNo = this.AdditionalRefChar() + this.refNumber;
				DorteRel.PayMethodProcessors.PurchaseResult purchaseObj = await this.payTerminal.SendPurchaseAsync(amountText, refNo, null);
				string pan = purchaseObj.Pan;
				string authCode = purchaseObj.AuthCode;
				if (string.IsNullOrWhiteSpace(pan) || string.IsNullOrWhiteSpace(authCode))
				{
					throw new Exception("Encountered an error during the purchase process");
				}
				if (gmodel == "MD800" || gmodel == "MD803")
				{
					pan = pan.Trim().Replace("\0", string.Empty);
					authCode = authCode.Trim().Replace("\0", string.Empty);
				}
				this.txtCardNo.Text = pan.Right(4);
				this.txtApprovalNo.Text = authCode;
				this.u_BAS_NUMLOCK_N1_POSKeyPadClick(this.u_BAS_NUMLOCK_N1, new POSKeyPadEventArg(KeyPadValue.KEYPADVALUE_OK));
				this.btnSendToTerminal.Enabled = true;
				this.btnSendToTerminal.Text = clsConfig.getmsg(8015);
			}
			catch (Exception ex)
			{
				this.btnSendToTerminal.Enabled = true;
				this.btnSendToTerminal.Text = clsConfig.getmsg(8015);
				POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
			}
		}
		private string AdditionalRefChar()
		{
			string result = string.Empty;
			switch (this.PaymentSource)
			{
				case Models.Enum.PaymentLocalSource.Tender:
					result = "TN";
					break;
				case Models.Enum.PaymentLocalSource.ChangePaymentMethod:
					result = "CM";
					break;
				case Models.Enum.PaymentLocalSource.HouseAccount:
					result = "H";
					break;
				case Models.Enum.PaymentLocalSource.EmployeeCommession:
					result = "E";
					break;
				case Models.Enum.PaymentLocalSource.notDefined:
					result = "";
					break;
			}
			return result;
		}
		private System.ComponentModel.IContainer components;
		private POSPanel pnlCenter;
		private POSMaskEdit txtRECV;
		private POSLabel posLabel7;
		private POSLabel posLabel4;
		private POSLabel lblOrgbal;
		private POSLabel posLabel2;
		private POSLabel posLabel1;
		private U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
		private POSPanel posPanel9;
		private POSPanel posPanel8;
		private POSPanel posPanel4;
		private POSPanel posPanel5;
		private POSPanel posPanel6;
		private POSPanel posPanel7;
		private POSPanel pnlCenterTop;
		private POSPanel posPanel3;
		private POSPanel posPanel2;
		private POSPanel posPanel1;
		private POSPanel posPanel11;
		private PBImgCheckedButton chkSimpleReceipt;
		private POSLabel lblMessage;
		private PictureBox pictureBox2;
		private POSPanel posPanel13;
		private POSPanel posPanel12;
		private FlowLayoutPanel flowLayoutPanel1;
		private POSLabel label1;
		private POSLabel lbl_State;
		private PBIconButton btnClose;
		private POSTableLayoutPanel TPCPS;
		private PBImgButton btnCP1;
		private PBImgButton btnCP6;
		private PBImgButton btnCP5;
		private PBImgButton btnCP4;
		private PBImgButton btnCP3;
		private PBImgButton btnCP2;
		private POSMaskEdit txtApprovalNo;
		private POSLabel posLabel5;
		private POSMaskEdit txtCardNo;
		private POSLabel posLabel3;
		private PBImgButton btnLeft;
		private PBImgButton btnRight;
		private PBBImgButton btnKeyboard;
		private POSLabel label17;
		private POSMaskEdit txtCardTrash;
		private PBBImgButton btnSendToTerminal;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_CARD2_N));
			this.pnlCenter = new POSPanel();
			this.btnLeft = new PBImgButton();
			this.btnRight = new PBImgButton();
			this.txtApprovalNo = new POSMaskEdit();
			this.posLabel5 = new POSLabel();
			this.txtCardNo = new POSMaskEdit();
			this.posLabel3 = new POSLabel();
			this.TPCPS = new POSTableLayoutPanel();
			this.btnCP6 = new PBImgButton();
			this.btnCP5 = new PBImgButton();
			this.btnCP4 = new PBImgButton();
			this.btnCP3 = new PBImgButton();
			this.btnCP2 = new PBImgButton();
			this.btnCP1 = new PBImgButton();
			this.txtRECV = new POSMaskEdit();
			this.posLabel7 = new POSLabel();
			this.posLabel4 = new POSLabel();
			this.lblOrgbal = new POSLabel();
			this.posLabel2 = new POSLabel();
			this.posLabel1 = new POSLabel();
			this.u_BAS_NUMLOCK_N1 = new U_BAS_NUMLOCK_N();
			this.posPanel9 = new POSPanel();
			this.posPanel8 = new POSPanel();
			this.posPanel4 = new POSPanel();
			this.posPanel5 = new POSPanel();
			this.posPanel6 = new POSPanel();
			this.posPanel7 = new POSPanel();
			this.pnlCenterTop = new POSPanel();
			this.posPanel3 = new POSPanel();
			this.posPanel2 = new POSPanel();
			this.posPanel1 = new POSPanel();
			this.txtCardTrash = new POSMaskEdit();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label1 = new POSLabel();
			this.lbl_State = new POSLabel();
			this.btnClose = new PBIconButton();
			this.posPanel11 = new POSPanel();
			this.btnSendToTerminal = new PBBImgButton();
			this.chkSimpleReceipt = new PBImgCheckedButton();
			this.lblMessage = new POSLabel();
			this.pictureBox2 = new PictureBox();
			this.posPanel13 = new POSPanel();
			this.posPanel12 = new POSPanel();
			this.btnKeyboard = new PBBImgButton();
			this.label17 = new POSLabel();
			this.pnlCenter.SuspendLayout();
			this.TPCPS.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.posPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
			base.SuspendLayout();
			// pnlCenter
			this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlCenter.BackColor = Color.White;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.btnLeft);
			this.pnlCenter.Controls.Add(this.btnRight);
			this.pnlCenter.Controls.Add(this.txtApprovalNo);
			this.pnlCenter.Controls.Add(this.posLabel5);
			this.pnlCenter.Controls.Add(this.txtCardNo);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.TPCPS);
			this.pnlCenter.Controls.Add(this.txtRECV);
			this.pnlCenter.Controls.Add(this.posLabel7);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.lblOrgbal);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Controls.Add(this.txtCardTrash);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new Point(7, 42);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new Size(651, 429);
			this.pnlCenter.TabIndex = 2;
			this.pnlCenter.WidthPercent = 0;
			// btnLeft
			this.btnLeft.BackColor = Color.Transparent;
			this.btnLeft.BaseColor = Color.FromArgb(237, 237, 237);
			this.btnLeft.ForeColor = Color.DimGray;
			this.btnLeft.Image = (Image)resources.GetObject("btnLeft.Image");
			this.btnLeft.ImageAlign = ContentAlignment.MiddleCenter;
			this.btnLeft.LanguageID = "";
			this.btnLeft.Location = new Point(392, 345);
			this.btnLeft.Margin = new Padding(1);
			this.btnLeft.Name = "btnLeft";
			this.btnLeft.Size = new Size(114, 58);
			this.btnLeft.TabIndex = 209;
			this.btnLeft.TabStop = false;
			this.btnLeft.TextImageRelation = TextImageRelation.Overlay;
			this.btnLeft.TextPosition = new Point(8, 8);
			this.btnLeft.MouseClick += new MouseEventHandler(this.btnLeft_MouseClick);
			// btnRight
			this.btnRight.BackColor = Color.Transparent;
			this.btnRight.BaseColor = Color.FromArgb(237, 237, 237);
			this.btnRight.ForeColor = Color.DimGray;
			this.btnRight.Image = (Image)resources.GetObject("btnRight.Image");
			this.btnRight.ImageAlign = ContentAlignment.MiddleCenter;
			this.btnRight.LanguageID = "";
			this.btnRight.Location = new Point(516, 345);
			this.btnRight.Margin = new Padding(1);
			this.btnRight.Name = "btnRight";
			this.btnRight.Size = new Size(114, 58);
			this.btnRight.TabIndex = 210;
			this.btnRight.TabStop = false;
			this.btnRight.TextImageRelation = TextImageRelation.Overlay;
			this.btnRight.TextPosition = new Point(8, 8);
			this.btnRight.MouseClick += new MouseEventHandler(this.btnRight_MouseClick);
			// txtApprovalNo
			this.txtApprovalNo.BackColor = Color.White;
			this.txtApprovalNo.BASDCODE = "";
			this.txtApprovalNo.CausesValidation = false;
			this.txtApprovalNo.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtApprovalNo.ForeColor = Color.FromArgb(192, 0, 0);
			this.txtApprovalNo.FORMATSTRING = null;
			this.txtApprovalNo.Location = new Point(176, 131);
			this.txtApprovalNo.Masked = POSMaskEdit.PMask.None;
			this.txtApprovalNo.MaxLength = 150;
			this.txtApprovalNo.Name = "txtApprovalNo";
			this.txtApprovalNo.NoEnter = false;
			this.txtApprovalNo.Size = new Size(201, 30);
			this.txtApprovalNo.TabIndex = 3;
			this.txtApprovalNo.WordWrap = false;
			this.txtApprovalNo.TextChanged += new EventHandler(this.txtApprovalNo_TextChanged);
			// posLabel5
			this.posLabel5.AutoSize = true;
			this.posLabel5.Export = false;
			this.posLabel5.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel5.ForeColor = Color.Navy;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new Point(25, 134);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new Size(117, 23);
			this.posLabel5.TabIndex = 113;
			this.posLabel5.Tag = "5896";
			this.posLabel5.Text = "Approval #";
			// txtCardNo
			this.txtCardNo.BackColor = Color.White;
			this.txtCardNo.BASDCODE = "";
			this.txtCardNo.CausesValidation = false;
			this.txtCardNo.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtCardNo.ForeColor = Color.FromArgb(192, 0, 0);
			this.txtCardNo.FORMATSTRING = null;
			this.txtCardNo.Location = new Point(176, 94);
			this.txtCardNo.Masked = POSMaskEdit.PMask.Number;
			this.txtCardNo.MaxLength = 4;
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.NoEnter = false;
			this.txtCardNo.Size = new Size(201, 30);
			this.txtCardNo.TabIndex = 2;
			this.txtCardNo.WordWrap = false;
			this.txtCardNo.KeyUp += new KeyEventHandler(this.txtCardNo_KeyUp);
			// posLabel3
			this.posLabel3.AutoSize = true;
			this.posLabel3.Export = false;
			this.posLabel3.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel3.ForeColor = Color.Navy;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new Point(25, 97);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new Size(142, 23);
			this.posLabel3.TabIndex = 111;
			this.posLabel3.Tag = "5895";
			this.posLabel3.Text = "Last 4 Digit #";
			// TPCPS
			this.TPCPS.ColumnCount = 2;
			this.TPCPS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TPCPS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TPCPS.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.TPCPS.Controls.Add(this.btnCP6, 1, 2);
			this.TPCPS.Controls.Add(this.btnCP5, 0, 2);
			this.TPCPS.Controls.Add(this.btnCP4, 1, 1);
			this.TPCPS.Controls.Add(this.btnCP3, 0, 1);
			this.TPCPS.Controls.Add(this.btnCP2, 1, 0);
			this.TPCPS.Controls.Add(this.btnCP1, 0, 0);
			this.TPCPS.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this.TPCPS.Location = new Point(23, 172);
			this.TPCPS.Name = "TPCPS";
			this.TPCPS.RowCount = 3;
			this.TPCPS.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
			this.TPCPS.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
			this.TPCPS.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
			this.TPCPS.Size = new Size(357, 234);
			this.TPCPS.TabIndex = 4;
			// btnCP6
			this.btnCP6.BackColor = Color.Transparent;
			this.btnCP6.BaseColor = Color.FromArgb(188, 204, 252);
			this.btnCP6.Dock = DockStyle.Fill;
			this.btnCP6.Enabled = false;
			this.btnCP6.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCP6.ForeColor = Color.Black;
			this.btnCP6.GradientValue = 35;
			this.btnCP6.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCP6.LanguageID = "";
			this.btnCP6.Location = new Point(181, 159);
			this.btnCP6.Name = "btnCP6";
			this.btnCP6.Padding = new Padding(10);
			this.btnCP6.PressedSumColor = 7;
			this.btnCP6.Size = new Size(173, 72);
			this.btnCP6.TabIndex = 7;
			this.btnCP6.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCP6.TextPosition = new Point(8, 8);
			this.btnCP6.Click += new EventHandler(this.btnCP_Click);
			// btnCP5
			this.btnCP5.BackColor = Color.Transparent;
			this.btnCP5.BaseColor = Color.FromArgb(188, 204, 252);
			this.btnCP5.Dock = DockStyle.Fill;
			this.btnCP5.Enabled = false;
			this.btnCP5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCP5.ForeColor = Color.Black;
			this.btnCP5.GradientValue = 35;
			this.btnCP5.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCP5.LanguageID = "";
			this.btnCP5.Location = new Point(3, 159);
			this.btnCP5.Name = "btnCP5";
			this.btnCP5.Padding = new Padding(10);
			this.btnCP5.PressedSumColor = 7;
			this.btnCP5.Size = new Size(172, 72);
			this.btnCP5.TabIndex = 6;
			this.btnCP5.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCP5.TextPosition = new Point(8, 8);
			this.btnCP5.Click += new EventHandler(this.btnCP_Click);
			// btnCP4
			this.btnCP4.BackColor = Color.Transparent;
			this.btnCP4.BaseColor = Color.FromArgb(188, 204, 252);
			this.btnCP4.Dock = DockStyle.Fill;
			this.btnCP4.Enabled = false;
			this.btnCP4.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCP4.ForeColor = Color.Black;
			this.btnCP4.GradientValue = 35;
			this.btnCP4.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCP4.LanguageID = "";
			this.btnCP4.Location = new Point(181, 81);
			this.btnCP4.Name = "btnCP4";
			this.btnCP4.Padding = new Padding(10);
			this.btnCP4.PressedSumColor = 7;
			this.btnCP4.Size = new Size(173, 72);
			this.btnCP4.TabIndex = 4;
			this.btnCP4.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCP4.TextPosition = new Point(8, 8);
			this.btnCP4.Click += new EventHandler(this.btnCP_Click);
			// btnCP3
			this.btnCP3.BackColor = Color.Transparent;
			this.btnCP3.BaseColor = Color.FromArgb(188, 204, 252);
			this.btnCP3.Dock = DockStyle.Fill;
			this.btnCP3.Enabled = false;
			this.btnCP3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCP3.ForeColor = Color.Black;
			this.btnCP3.GradientValue = 35;
			this.btnCP3.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCP3.LanguageID = "";
			this.btnCP3.Location = new Point(3, 81);
			this.btnCP3.Name = "btnCP3";
			this.btnCP3.Padding = new Padding(10);
			this.btnCP3.PressedSumColor = 7;
			this.btnCP3.Size = new Size(172, 72);
			this.btnCP3.TabIndex = 3;
			this.btnCP3.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCP3.TextPosition = new Point(8, 8);
			this.btnCP3.Click += new EventHandler(this.btnCP_Click);
			// btnCP2
			this.btnCP2.BackColor = Color.Transparent;
			this.btnCP2.BaseColor = Color.FromArgb(188, 204, 252);
			this.btnCP2.Dock = DockStyle.Fill;
			this.btnCP2.Enabled = false;
			this.btnCP2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCP2.ForeColor = Color.Black;
			this.btnCP2.GradientValue = 35;
			this.btnCP2.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCP2.LanguageID = "";
			this.btnCP2.Location = new Point(181, 3);
			this.btnCP2.Name = "btnCP2";
			this.btnCP2.Padding = new Padding(10);
			this.btnCP2.PressedSumColor = 7;
			this.btnCP2.Size = new Size(173, 72);
			this.btnCP2.TabIndex = 1;
			this.btnCP2.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCP2.TextPosition = new Point(8, 8);
			this.btnCP2.Click += new EventHandler(this.btnCP_Click);
			// btnCP1
			this.btnCP1.BackColor = Color.Transparent;
			this.btnCP1.BaseColor = Color.FromArgb(188, 204, 252);
			this.btnCP1.Dock = DockStyle.Fill;
			this.btnCP1.Enabled = false;
			this.btnCP1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCP1.ForeColor = Color.Black;
			this.btnCP1.GradientValue = 35;
			this.btnCP1.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCP1.LanguageID = "";
			this.btnCP1.Location = new Point(3, 3);
			this.btnCP1.Name = "btnCP1";
			this.btnCP1.Padding = new Padding(10);
			this.btnCP1.PressedSumColor = 7;
			this.btnCP1.Size = new Size(172, 72);
			this.btnCP1.TabIndex = 0;
			this.btnCP1.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCP1.TextPosition = new Point(8, 8);
			this.btnCP1.Click += new EventHandler(this.btnCP_Click);
			// txtRECV
			this.txtRECV.BackColor = Color.White;
			this.txtRECV.BASDCODE = "";
			this.txtRECV.CausesValidation = false;
			this.txtRECV.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtRECV.ForeColor = Color.FromArgb(192, 0, 0);
			this.txtRECV.FORMATSTRING = null;
			this.txtRECV.Location = new Point(176, 51);
			this.txtRECV.Masked = POSMaskEdit.PMask.Amount;
			this.txtRECV.MaxLength = 18;
			this.txtRECV.Name = "txtRECV";
			this.txtRECV.NoEnter = false;
			this.txtRECV.Size = new Size(201, 30);
			this.txtRECV.TabIndex = 1;
			this.txtRECV.TextAlign = HorizontalAlignment.Right;
			this.txtRECV.WordWrap = false;
			this.txtRECV.MouseClick += new MouseEventHandler(this.txtRECV_MouseClick);
			this.txtRECV.TextChanged += new EventHandler(this.txtRECV_TextChanged);
			// posLabel7
			this.posLabel7.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel7.Export = false;
			this.posLabel7.IsFlexible = false;
			this.posLabel7.Location = new Point(22, 86);
			this.posLabel7.Name = "posLabel7";
			this.posLabel7.Size = new Size(355, 1);
			this.posLabel7.TabIndex = 99;
			// posLabel4
			this.posLabel4.AutoSize = true;
			this.posLabel4.Export = false;
			this.posLabel4.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel4.ForeColor = Color.Navy;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new Point(25, 54);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new Size(96, 23);
			this.posLabel4.TabIndex = 94;
			this.posLabel4.Tag = "5274";
			this.posLabel4.Text = "Received";
			// lblOrgbal
			this.lblOrgbal.Export = false;
			this.lblOrgbal.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.lblOrgbal.ForeColor = Color.Red;
			this.lblOrgbal.IsFlexible = false;
			this.lblOrgbal.Location = new Point(176, 18);
			this.lblOrgbal.Name = "lblOrgbal";
			this.lblOrgbal.Size = new Size(201, 23);
			this.lblOrgbal.TabIndex = 0;
			this.lblOrgbal.TextAlign = ContentAlignment.MiddleRight;
			// posLabel2
			this.posLabel2.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel2.Export = false;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new Point(22, 46);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new Size(355, 1);
			this.posLabel2.TabIndex = 92;
			// posLabel1
			this.posLabel1.AutoSize = true;
			this.posLabel1.Export = false;
			this.posLabel1.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel1.ForeColor = Color.Red;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new Point(25, 17);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new Size(84, 23);
			this.posLabel1.TabIndex = 91;
			this.posLabel1.Tag = "5275";
			this.posLabel1.Text = "Balance";
			// u_BAS_NUMLOCK_N1
			this.u_BAS_NUMLOCK_N1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.u_BAS_NUMLOCK_N1.BackColor = Color.Transparent;
			this.u_BAS_NUMLOCK_N1.Location = new Point(386, 14);
			this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
			this.u_BAS_NUMLOCK_N1.Size = new Size(253, 327);
			this.u_BAS_NUMLOCK_N1.TabIndex = 5;
			this.u_BAS_NUMLOCK_N1.TabStop = false;
			this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
			// posPanel9
			this.posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
			this.posPanel9.ColumnsPerRow = 0;
			this.posPanel9.Dock = DockStyle.Right;
			this.posPanel9.Export = false;
			this.posPanel9.Location = new Point(634, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Row = 0;
			this.posPanel9.Size = new Size(17, 395);
			this.posPanel9.TabIndex = 3;
			this.posPanel9.WidthPercent = 0;
			// posPanel8
			this.posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
			this.posPanel8.ColumnsPerRow = 0;
			this.posPanel8.Dock = DockStyle.Left;
			this.posPanel8.Export = false;
			this.posPanel8.Location = new Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Row = 0;
			this.posPanel8.Size = new Size(17, 395);
			this.posPanel8.TabIndex = 2;
			this.posPanel8.WidthPercent = 0;
			// posPanel4
			this.posPanel4.ColumnsPerRow = 0;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = DockStyle.Bottom;
			this.posPanel4.Export = false;
			this.posPanel4.Location = new Point(0, 412);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Row = 0;
			this.posPanel4.Size = new Size(651, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel4.WidthPercent = 0;
			// posPanel5
			this.posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
			this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel5.ColumnsPerRow = 0;
			this.posPanel5.Dock = DockStyle.Top;
			this.posPanel5.Export = false;
			this.posPanel5.Location = new Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Row = 0;
			this.posPanel5.Size = new Size(617, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel5.WidthPercent = 0;
			// posPanel6
			this.posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
			this.posPanel6.ColumnsPerRow = 0;
			this.posPanel6.Dock = DockStyle.Right;
			this.posPanel6.Export = false;
			this.posPanel6.Location = new Point(634, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Row = 0;
			this.posPanel6.Size = new Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel6.WidthPercent = 0;
			// posPanel7
			this.posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
			this.posPanel7.ColumnsPerRow = 0;
			this.posPanel7.Dock = DockStyle.Left;
			this.posPanel7.Export = false;
			this.posPanel7.Location = new Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Row = 0;
			this.posPanel7.Size = new Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.posPanel7.WidthPercent = 0;
			// pnlCenterTop
			this.pnlCenterTop.ColumnsPerRow = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = DockStyle.Top;
			this.pnlCenterTop.Export = false;
			this.pnlCenterTop.Location = new Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Row = 0;
			this.pnlCenterTop.Size = new Size(651, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.pnlCenterTop.WidthPercent = 0;
			// posPanel3
			this.posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
			this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel3.ColumnsPerRow = 0;
			this.posPanel3.Dock = DockStyle.Top;
			this.posPanel3.Export = false;
			this.posPanel3.Location = new Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Row = 0;
			this.posPanel3.Size = new Size(617, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel3.WidthPercent = 0;
			// posPanel2
			this.posPanel2.BackgroundImage = (Image)resources.GetObject("posPanel2.BackgroundImage");
			this.posPanel2.ColumnsPerRow = 0;
			this.posPanel2.Dock = DockStyle.Right;
			this.posPanel2.Export = false;
			this.posPanel2.Location = new Point(634, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Row = 0;
			this.posPanel2.Size = new Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel2.WidthPercent = 0;
			// posPanel1
			this.posPanel1.BackgroundImage = (Image)resources.GetObject("posPanel1.BackgroundImage");
			this.posPanel1.ColumnsPerRow = 0;
			this.posPanel1.Dock = DockStyle.Left;
			this.posPanel1.Export = false;
			this.posPanel1.Location = new Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Row = 0;
			this.posPanel1.Size = new Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.posPanel1.WidthPercent = 0;
			// txtCardTrash
			this.txtCardTrash.BackColor = Color.White;
			this.txtCardTrash.BASDCODE = "";
			this.txtCardTrash.CausesValidation = false;
			this.txtCardTrash.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtCardTrash.ForeColor = Color.FromArgb(192, 0, 0);
			this.txtCardTrash.FORMATSTRING = null;
			this.txtCardTrash.Location = new Point(427, 110);
			this.txtCardTrash.Masked = POSMaskEdit.PMask.Number;
			this.txtCardTrash.MaxLength = 4;
			this.txtCardTrash.Name = "txtCardTrash";
			this.txtCardTrash.NoEnter = false;
			this.txtCardTrash.Size = new Size(201, 30);
			this.txtCardTrash.TabIndex = 3;
			this.txtCardTrash.WordWrap = false;
			this.txtCardTrash.TextChanged += new EventHandler(this.txtCardTrash_TextChanged);
			// flowLayoutPanel1
			this.flowLayoutPanel1.BackColor = Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.lbl_State);
			this.flowLayoutPanel1.Location = new Point(12, 6);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(507, 24);
			this.flowLayoutPanel1.TabIndex = 7;
			// label1
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			this.label1.ForeColor = Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(314, 29);
			this.label1.TabIndex = 4;
			this.label1.Tag = "1642";
			this.label1.Text = "Manual Credit Card Input";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_State
			this.lbl_State.AutoSize = true;
			this.lbl_State.BackColor = Color.Transparent;
			this.lbl_State.Export = false;
			this.lbl_State.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			this.lbl_State.ForeColor = Color.Red;
			this.lbl_State.IsFlexible = false;
			this.lbl_State.Location = new Point(320, 0);
			this.lbl_State.Margin = new Padding(0, 0, 3, 0);
			this.lbl_State.Name = "lbl_State";
			this.lbl_State.Size = new Size(98, 29);
			this.lbl_State.TabIndex = 62;
			this.lbl_State.Tag = "1766";
			this.lbl_State.Text = "Refund";
			// btnClose
			this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(621, 1);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(42, 42);
			this.btnClose.TabIndex = 111;
			this.btnClose.TabStop = false;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// posPanel11
			this.posPanel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.posPanel11.BackgroundImage = (Image)resources.GetObject("posPanel11.BackgroundImage");
			this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel11.ColumnsPerRow = 0;
			this.posPanel11.Controls.Add(this.btnSendToTerminal);
			this.posPanel11.Controls.Add(this.chkSimpleReceipt);
			this.posPanel11.Controls.Add(this.lblMessage);
			this.posPanel11.Controls.Add(this.pictureBox2);
			this.posPanel11.Controls.Add(this.posPanel13);
			this.posPanel11.Controls.Add(this.posPanel12);
			this.posPanel11.Export = false;
			this.posPanel11.Location = new Point(7, 477);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Row = 0;
			this.posPanel11.Size = new Size(653, 55);
			this.posPanel11.TabIndex = 3;
			this.posPanel11.WidthPercent = 0;
			// btnSendToTerminal
			this.btnSendToTerminal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSendToTerminal.BackColor = Color.Transparent;
			this.btnSendToTerminal.BackgroundImage = (Image)resources.GetObject("btnSendToTerminal.BackgroundImage");
			this.btnSendToTerminal.DisableForeColor = Color.White;
			this.btnSendToTerminal.DisableImage = (Image)resources.GetObject("btnSendToTerminal.DisableImage");
			this.btnSendToTerminal.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnSendToTerminal.ForeColor = Color.WhiteSmoke;
			this.btnSendToTerminal.LanguageID = "8015";
			this.btnSendToTerminal.Location = new Point(380, 5);
			this.btnSendToTerminal.MouseDownForeColor = Color.White;
			this.btnSendToTerminal.MouseDownImage = (Image)resources.GetObject("btnSendToTerminal.MouseDownImage");
			this.btnSendToTerminal.Name = "btnSendToTerminal";
			this.btnSendToTerminal.Size = new Size(261, 47);
			this.btnSendToTerminal.TabIndex = 12;
			this.btnSendToTerminal.Text = "Send to Terminal";
			this.btnSendToTerminal.TextAlign = ContentAlignment.MiddleCenter;
			this.btnSendToTerminal.Click += new EventHandler(this.btnSendToTerminal_Click);
			// chkSimpleReceipt
			this.chkSimpleReceipt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.chkSimpleReceipt.BackColor = Color.Transparent;
			this.chkSimpleReceipt.BackgroundImage = (Image)resources.GetObject("chkSimpleReceipt.BackgroundImage");
			this.chkSimpleReceipt.Checked = false;
			this.chkSimpleReceipt.CheckedForeColor = Color.White;
			this.chkSimpleReceipt.CheckedImage = (Image)resources.GetObject("chkSimpleReceipt.CheckedImage");
			this.chkSimpleReceipt.CheckState = CheckState.Unchecked;
			this.chkSimpleReceipt.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkSimpleReceipt.ForeColor = Color.WhiteSmoke;
			this.chkSimpleReceipt.LanguageID = "";
			this.chkSimpleReceipt.Location = new Point(380, 5);
			this.chkSimpleReceipt.Name = "chkSimpleReceipt";
			this.chkSimpleReceipt.Size = new Size(261, 47);
			this.chkSimpleReceipt.TabIndex = 11;
			this.chkSimpleReceipt.TagEx = null;
			this.chkSimpleReceipt.Text = "Simple Receipt";
			this.chkSimpleReceipt.TextAlign = ContentAlignment.MiddleCenter;
			// lblMessage
			this.lblMessage.BackColor = Color.Transparent;
			this.lblMessage.Export = false;
			this.lblMessage.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMessage.ForeColor = Color.FromArgb(83, 83, 83);
			this.lblMessage.IsFlexible = false;
			this.lblMessage.Location = new Point(51, 5);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(523, 46);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "1621";
			this.lblMessage.Text = "Please input the amount";
			this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
			// pictureBox2
			this.pictureBox2.BackgroundImage = (Image)resources.GetObject("pictureBox2.BackgroundImage");
			this.pictureBox2.BackgroundImageLayout = ImageLayout.None;
			this.pictureBox2.Location = new Point(16, 12);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(30, 33);
			this.pictureBox2.TabIndex = 4;
			this.pictureBox2.TabStop = false;
			// posPanel13
			this.posPanel13.BackgroundImage = (Image)resources.GetObject("posPanel13.BackgroundImage");
			this.posPanel13.ColumnsPerRow = 0;
			this.posPanel13.Dock = DockStyle.Right;
			this.posPanel13.Export = false;
			this.posPanel13.Location = new Point(635, 0);
			this.posPanel13.Name = "posPanel13";
			this.posPanel13.Row = 0;
			this.posPanel13.Size = new Size(18, 55);
			this.posPanel13.TabIndex = 1;
			this.posPanel13.WidthPercent = 0;
			// posPanel12
			this.posPanel12.BackgroundImage = (Image)resources.GetObject("posPanel12.BackgroundImage");
			this.posPanel12.BackgroundImageLayout = ImageLayout.None;
			this.posPanel12.ColumnsPerRow = 0;
			this.posPanel12.Dock = DockStyle.Left;
			this.posPanel12.Export = false;
			this.posPanel12.Location = new Point(0, 0);
			this.posPanel12.Name = "posPanel12";
			this.posPanel12.Row = 0;
			this.posPanel12.Size = new Size(18, 55);
			this.posPanel12.TabIndex = 0;
			this.posPanel12.WidthPercent = 0;
			// btnKeyboard
			this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnKeyboard.BackColor = Color.Transparent;
			this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
			this.btnKeyboard.DisableForeColor = Color.DimGray;
			this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new Point(557, 3);
			this.btnKeyboard.MouseDownForeColor = Color.White;
			this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new Size(32, 32);
			this.btnKeyboard.TabIndex = 452;
			this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
			// label17
			this.label17.Export = false;
			this.label17.Image = (Image)resources.GetObject("label17.Image");
			this.label17.IsFlexible = false;
			this.label17.Location = new Point(615, 0);
			this.label17.Name = "label17";
			this.label17.Size = new Size(1, 43);
			this.label17.TabIndex = 451;
			// F_CALC_CARD2_N
			this.BackColor = Color.FromArgb(83, 83, 83);
			base.ClientSize = new Size(667, 539);
			base.Controls.Add(this.btnKeyboard);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.flowLayoutPanel1);
			base.Controls.Add(this.posPanel11);
			base.Controls.Add(this.pnlCenter);
			this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "F_CALC_CARD2_N";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.F_CALC_CARD2_N_Load);
			this.KeyPress += new KeyPressEventHandler(this.F_CALC_CARD2_N_KeyPress);
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.TPCPS.ResumeLayout(false);
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.posPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
			base.ResumeLayout(false);
		}
	}
}
