/*
 * Fills the store-option form's lists and combo boxes, then loads the option rows it edits from
 * the database. PrepareControls marks each order source in pendingList as not pending and adds
 * localized labels to the list boxes and combo boxes. LoadOptionData reads config rows, floors and
 * enterprise payment methods into the form's DataTables. It then binds the main-window and
 * sum-quantity combo boxes to key/value dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;

namespace POPs.OPERATING.Settings
{
	/// <inheritdoc cref="ZENMETOR.Util.POSForm" />
	/// <summary>옵션 설정</summary>
	public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
	{
        private void PrepareControls()
		{
			// The sources in the order of SourceTypeEnum (Call Center ... WhatsApp), which is the
			// order of the labels below (the two POPs W+ entries are Counter and Waiter).
			this.pendingList.Add(SourceTypeEnum.FromCallCenterServer, false);
			this.pendingList.Add(SourceTypeEnum.FromPOPsCloud, false);
			this.pendingList.Add(SourceTypeEnum.FromPOPsWPlusCounter, false);
			this.pendingList.Add(SourceTypeEnum.FromMyPOPs, false);
			this.pendingList.Add(SourceTypeEnum.FromPOPsWPlusWaiter, false);
			this.pendingList.Add(SourceTypeEnum.FromPOPsKiosk, false);
			this.pendingList.Add(SourceTypeEnum.FromPOPsClientApp, false);
			this.pendingList.Add(SourceTypeEnum.FromMenutree, false);
            this.pendingList.Add(SourceTypeEnum.FromDeliverect, false);
            this.pendingList.Add(SourceTypeEnum.FromPOPsEnterprise, false);
            this.pendingList.Add(SourceTypeEnum.FromWhatsApp, false);

            // Each label sits at the same position as its source in the pendingList additions
            // above, so adding or reordering a source means changing both sequences in step.
            this.list_pendingOrderList.Items.AddRange(new string[]
			{
				clsConfig.getmsg("6400"),
				clsConfig.getmsg("6401"),
				clsConfig.getmsg("6402") + " (Counter)",
				clsConfig.getmsg("6348"),
				clsConfig.getmsg("6402") + " (Waiter)",
				clsConfig.getmsg("7518"),
				clsConfig.getmsg("7840"),
				clsConfig.getmsg("8182"),
				clsConfig.getmsg("8332"),
                "POPs Restaurant+",
                "WhatsApp"
            });
			this.lstExtendedAddress.Items.AddRange(new string[]
			{
				clsConfig.getmsg("6946"),
				clsConfig.getmsg("6948"),
				clsConfig.getmsg("6947"),
				clsConfig.getmsg("6950"),
				clsConfig.getmsg("6956")
			});

			this.list_DineInAllowChangingOrderType.Items.AddRange(new string[]
			{
				clsConfig.getmsg("5452"), // 카운터
				clsConfig.getmsg("5451"), // 웨이터
				clsConfig.getmsg("1137"), // 픽업
                clsConfig.getmsg("1136"), // 딜리버리
				clsConfig.getmsg("6660") // 드라이브스루
			});

			this.list_QServeAllowChangingOrderType.Items.AddRange(new string[]
			{
				clsConfig.getmsg("1134"), // 키오스크
				clsConfig.getmsg("5452"), // 카운터
				clsConfig.getmsg("5451"), // 웨이터
				clsConfig.getmsg("1137"), // 픽업
				clsConfig.getmsg("1136"), // 딜리버리
				clsConfig.getmsg("6660") // 드라이브스루
			});

			this.list_DeliveryAllowChangingOrderType.Items.AddRange(new string[]
			{
				clsConfig.getmsg("1134"), // 키오스크
				clsConfig.getmsg("5452"), // 카운터
				clsConfig.getmsg("5451"), // 웨이터
				clsConfig.getmsg("1136"), // 딜리버리
				clsConfig.getmsg("6660")  // 드라이브스루
            });

			this.list_DriveThruAllowChangingOrderType.Items.AddRange(new string[]
			{
				clsConfig.getmsg("1134"), // 키오스크
				clsConfig.getmsg("5452"), // 카운터
				clsConfig.getmsg("5451"), // 웨이터
				clsConfig.getmsg("1137"), // 픽업
                clsConfig.getmsg("6660")  // 드라이브스루
            });

            this.cboTrackingPageConfig.Items.AddRange(new string[]
            {
                clsConfig.getmsg("6400"),
                clsConfig.getmsg("8326")
            });

            // The call-center group is only switched on for a CallCenter POS type; for every other
            // type its enabled state is left as it was.
            if (clsConfig.GetPostype() == PosTypeEnum.CallCenter)
			{
				this.groupCallCenterServer.Enabled = true;
			}

            this.cboOutOfStockAction.Items.AddRange(new string[]
			{
				clsConfig.getmsg("9041"), // 주문취소,
                clsConfig.getmsg("9040"), // 상품제거
                clsConfig.getmsg("9039")  // 그대로진행
            });
		}

		private void LoadOptionData()
		{
			var sql = new System.Text.StringBuilder();
			sql.AppendLine("SELECT *");
			sql.AppendLine("  FROM BAS_D");
			sql.AppendLine(" WHERE BASH_CODE = 'CF' ");
            // Both halves select every column of BAS_D, so UNION ALL stacks the CF option rows and
            // the single SR 111 row into one table.
            sql.AppendLine("   AND BASD_CODE IN (110, 111, 112, 115, 118, 142, 146, 149, 151, 152, 153, 154, 155, 156, 163, 164, 165, 168, 170, 171, 174, 184, 189, 193)");
			sql.AppendLine("UNION ALL");
			sql.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE IN (111)");

			m_dtOptionData = new DataTable();
			m_dtFloors = new DataTable();
			m_enteprisePaymentMethods = new DataTable();

			// This read goes through clsDBProcess rather than the COMMON manager, and its result
			// is not checked here.
			clsDBProcess.DBSelect(@"SELECT Code, Hide FROM [EnterprisePaymentMethods]", m_enteprisePaymentMethods, true, true);

			var db = cGlobal.GetDBManager("COMMON");

			// Because of short-circuiting, the floor query only runs if the option query
			// succeeded. A failure of either throws an exception with an empty message to the
			// caller.
			if (!db.SelectQuery(sql.ToString(), m_dtOptionData) || !db.SelectQuery("SELECT * FROM TAB_GROUP", m_dtFloors))
			{
				throw new Exception("");
			}

			// Keeps only FM layout buttons for group G, page 0 whose LOCX is filled and whose LOCY
			// is blank.
			var updateLayoutFloor = clsConfig.GetBtnLayoutInfo("FM", "G", "0").Where(m =>
				!String.IsNullOrWhiteSpace(m["LOCX"]?.ToString()) &&
				String.IsNullOrWhiteSpace(m["LOCY"]?.ToString())).ToArray();

			Dictionary<string, string> updateInfo = new Dictionary<string, string>();

			for (var i = 0; i < updateLayoutFloor.Count(); i++)
			{
				// Column 13 holds the message code for the caption, and rows without one are
				// skipped.
				if (!String.IsNullOrWhiteSpace(updateLayoutFloor[i]?.ItemArray[13]?.ToString()))
				{
					if (updateLayoutFloor.Count() > i && Convert.ToInt32(updateLayoutFloor[i].ItemArray[8]) < 4)
					{
						// Only rows whose column 8 is below 4 are added. The value is "FM" plus
						// column 3, so a column 3 of "2" gives "FM2". Two rows resolving to the
						// same caption would make Dictionary.Add throw.
						updateInfo.Add(clsConfig.getmsg(updateLayoutFloor[i].ItemArray[13].ToString()), "FM" + updateLayoutFloor[i].ItemArray[3].ToString());
					}
				}
			}

			// An empty key/value pair is added when nothing qualifies, so the combo box still has
			// one item to bind to.
			if (updateInfo.Count == 0)
			{
				updateInfo.Add("", "");
			}

			this.cboMainWindow.DataSource = new BindingSource(updateInfo, null);
			this.cboMainWindow.DisplayMember = "Key";
			this.cboMainWindow.ValueMember = "Value";

			// The three captions map to the values "0", "1" and "2", and "0" is preselected below.
			Dictionary<string, string> pendingOrder = new Dictionary<string, string>()
			{
				{ clsConfig.getmsg(6457), "0"},
				{ clsConfig.getmsg(9052), "1"},
				{ clsConfig.getmsg(9053), "2"}
			};

			this.comboSumQty.DataSource = new BindingSource(pendingOrder, null);
			this.comboSumQty.DisplayMember = "Key";
			this.comboSumQty.ValueMember = "Value";
			this.comboSumQty.SelectedValue = "0";
		}
	}
}
