/*
 * Sends a one-time verification code by SMS to the customer's stored phone, and closes with OK
 * only when the typed code is accepted by CustomerRepository for voucher redemption. The Load
 * handler fills in the labels, then sends the first code. Resend starts a 60-second countdown on
 * the button and sends again. sentCount caps sending at three codes.
 */
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using DorteRel.Repositories;
using DorteRel.Senders;
using System;
using System.Windows.Forms;
using Models.Enum;
using static POPs.UTIL.PME_Common;
using System.Threading.Tasks;
using Models;
using System.Linq;
using DatabaseHelper;
using System.ComponentModel.Design;

namespace POPs.Settle
{
	public partial class F_VERIFY_CUSTOMER : POSForm
	{
		string customerCode = string.Empty;
		string phoneNumber = string.Empty;
		double balance = 0;
		int waitingSec = 60;
		/// <summary>
		/// Increased inside the background task only after SendSMS returns, so a send that throws
		/// does not count toward the limit of three.
		/// </summary>
		int sentCount = 0;

		#region Event Handler

		public F_VERIFY_CUSTOMER(string customerCode, string balance)
		{
			InitializeComponent();

			this.customerCode = customerCode;
			this.balance = clsUtil.str2float(balance, false);
			this.phoneNumber = CustomerRepository.GetPhoneByCustomerCode(customerCode);
		}

		private async void F_VERIFY_CUSTOMER_Load(object sender, EventArgs e)
		{
			lblNoSentToCustomer.Text = string.Format(clsConfig.getmsg(7303), phoneNumber);
			lblLoyaltyPoints.Text = string.Format(clsConfig.getmsg(7304), balance.ToString(PriceFormat));

			await SendVerificationNo();
		}

		async Task SendVerificationNo()
		{
			// From the fourth call on, this returns without sending and without any message.
			if (sentCount < 3)
			{
				var businessName = clsConfig.codevals("CF100", 1);

				try
				{
					await Task.Run(() =>
					{
						var OTP = CustomerRepository.AddVerificationNo(customerCode, phoneNumber, VerificationFor.VoucherRedemption);

						SMSSender.SendSMS(clsConfig.codevals("SR102", 2), phoneNumber, businessName,
							string.Format(clsConfig.getmsg(7306), OTP, businessName));
						sentCount++;
					});
				}
				catch (Exception)
				{
					// An exception from storing the code or sending the SMS shows message 7307
					// with the phone number, and the dialog stays open.
					ShowMessageDialog(string.Format(clsConfig.getmsg(7307), phoneNumber));
				}
			}
		}

		/// <summary> Event Handler of all button from form, switch them by its name</summary>
		private void btnNum_ClickEvent(Object sender, EventArgs e)
		{
			Button Btn = (Button)sender;
			switch (Btn.Name)
			{
				case "btnOK":
					if (CustomerRepository.IsValidCode(customerCode, phoneNumber, VerificationFor.VoucherRedemption, txtVerificationNo.Text))
					{
						DialogResult = DialogResult.OK;
					}
					else
                    {
						ShowMessageDialog(7310);                        
                    }
                    break;
				case "btnClose":
					DialogResult = DialogResult.Cancel;
					break;
				case "btnClear":
					txtVerificationNo.Text = "";
					break;
				case "btnCancel":
					break;
				default: //the rest are Num Button
					txtVerificationNo.Text += Btn.Text; break;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
		{
			switch (e.KeyPadValue)
			{
				case KeyPadValue.NumLockClear: txtVerificationNo.Text = ""; break;
				case KeyPadValue.NumLockEnter:

					// A rejected code shows message 7310 and leaves the typed digits in place, so
					// the user can clear them or add more.
					if (CustomerRepository.IsValidCode(customerCode, phoneNumber, VerificationFor.VoucherRedemption, txtVerificationNo.Text))
					{
						DialogResult = DialogResult.OK;
					}
					else
					{
						ShowMessageDialog(7310);
					}

					break;

				default: //the rest are Num Button
					txtVerificationNo.Text += e.KeyPadStringValue; break;
			}
		}

		private async void btnResend_MouseClick(object sender, MouseEventArgs e)
		{
			timer.Start();
			// Calling the tick directly disables the button and shows 59 at once, rather than
			// waiting for the first one-second interval.
			timer_Tick(null, null);

			await SendVerificationNo();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			waitingSec--;
			btnResend.Enabled = false;
			btnResend.Text = waitingSec.ToString();

			// Starting from 60, the sixtieth tick reaches 0, which restores the Resend caption,
			// enables the button and stops the timer.
			if (waitingSec == 0)
			{
				waitingSec = 60;
				btnResend.Text = clsConfig.getmsg(6407); // Resend
				btnResend.Enabled = true;
				timer.Stop();
			}
		}

		#endregion
	}
}
