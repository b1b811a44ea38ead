using ZENMETOR.Util;
using DorteRel.Repositories;
using POPs.OPERATING.Codes;
using System;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
	/// <summary>
	/// Gift card search (Operations, security 602): the issued cards (CREDIT) with their balance,
	/// narrowed while a card number is typed, and below them the sales the selected card paid
	/// (ReportsRepository.REP_GiftCards_Header / REP_GiftCards_Details, as F_REP_GIFT_CARDS).
	/// </summary>
	public class F_OPER_GIFTCARD_N : PlainDialog
	{
		private readonly TextBox txtCardNo;

		private readonly POSGrid grdCards;

		private readonly POSGrid grdHistory;

		private readonly DataView cards;

		public F_OPER_GIFTCARD_N() : base("Gift Card Search", 900, 640)
		{
			this.txtCardNo = this.AddField("Card No", new TextBox());
			this.grdCards = this.AddWide(new POSGrid { AllowEditing = false, SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row }, 260);
			this.grdHistory = this.AddWide(new POSGrid { AllowEditing = false, SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row });
			this.cards = ReportsRepository.REP_GiftCards_Header(null).DefaultView;
			this.grdCards.DataSource = this.cards;
			this.grdCards.AutoSizeCols();
			this.txtCardNo.TextChanged += (s, e) => this.cards.RowFilter = "CREDIT_NO LIKE '%" + this.txtCardNo.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
			this.grdCards.RowColChange += (s, e) => this.LoadHistory();
		}

		private void LoadHistory()
		{
			DataRowView card = this.grdCards.Row >= this.grdCards.Rows.Fixed ? this.grdCards.Rows[this.grdCards.Row].DataSource as DataRowView : null;
			this.grdHistory.DataSource = card == null ? null : ReportsRepository.REP_GiftCards_Details(card["CREDIT_NO"].ToString());
			this.grdHistory.AutoSizeCols();
		}
	}
}
