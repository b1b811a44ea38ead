/*
 * Runs the service provider maintenance form: a grid on the left lists providers from
 * SERVICE_PROVIDER, and the fields on the right edit the selected one or a new one. Clicking a
 * grid row copies its stored DataRow (kept in Row.UserData) into the fields; Save then updates
 * that row when a grid row is selected, or inserts with a new code when none is. Resetting through
 * NewProcess reloads the grid and clears the selection, so the next save becomes an insert. The
 * hidden first grid column is a hide checkbox that flags a provider on its own, and Delete uses
 * the same repository toggle.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.Enum;
using Models.OPERTATING.Settings;
using POPs.OPERATING.Settings.UserControls;
using DorteRel.Repositories;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.ETC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NorsaBex.Helper;

namespace POPs.OPERATING.Codes
{
	public partial class F_CODE_SERVICEPROVIDER : POSForm
	{
		//------------------------------------------------
		// 설  명: 선언부
		//------------------------------------------------
		#region "Variables"

        private bool m_success = false;
        /// <summary>
        /// Filled from OperationsUtil.GetControl after the form loads, after every reset and after
        /// every row is loaded into the fields, so it always follows the latest fill.
        /// </summary>
        private List<string> m_currentlist;
        /// <summary>
        /// Created empty here; the grid is filled from a separate table inside LoadGrid.
        /// </summary>
        private DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Strike-through style built in InitSetStyle and applied to rows whose HIDE flag is 1; it
        /// must exist before the first LoadGrid.
        /// </summary>
        private CellStyle m_hideStyle;
        /// <summary>
        /// Drop-down control of order-type checkboxes, created in showOrderTypes during Load; New,
        /// Save and row clicks read or reset it.
        /// </summary>
        private SelectOrderTypes orderTypeList;

        /// <summary>
        /// Link id sent with every insert and update; it is filled from the selected row, reset on
        /// New and replaced only when the link dialog returns OK.
        /// </summary>
        public string DeliverectLinkId
        {
            get => _deliverectLinkId;
            // Null becomes an empty string, so a row whose link column is null still yields ""
            // rather than null.
            set => _deliverectLinkId = value ?? "";
        }
        public string _deliverectLinkId = "";
		
		#endregion

		/// <summary>
		/// 생성자
		/// </summary>
		public F_CODE_SERVICEPROVIDER()
		{
			//------------------------------------------------
			// 화면 Component Initialize
			//------------------------------------------------
			InitializeComponent();

            // The designer gives the other numeric boxes "0.000" but leaves this price box blank,
            // so it starts at zero here.
            txtDelCharge.Text = "0";
        }

        /// <summary>
        /// Order matters: the combo sources and the hide style must exist before LoadGrid draws
        /// rows, and the order-type control must exist before any later reset or save uses it.
        /// </summary>
        private void F_CODE_SERVICEPROVIDER_Load(object sender, EventArgs e)
        {
            try
            {
                LoadChargeCollectors();

                InitSetStyle();
                showOrderTypes();

                // Column 0 is the hide checkbox, shown only while "Show All List" is checked,
                // which starts unchecked.
                grdDtl.Cols[0].Visible = false;

                LoadGrid();
                // If the activation info is null the ?? yields false, so the link button stays
                // hidden as the designer left it.
                if (NorsaBex.Helper.ActiviationHelper.GetInfo(true)?.KeyCapabilities.CanUseDeliverect ?? false)
                {
                    btnLink.Visible = true;
                }

            }

            catch
            {
                throw new Exception("");
            }

            // Runs only when the load steps above finish without throwing.
            m_currentlist = OperationsUtil.GetControl(this);
        }
        /// <summary>
        /// Builds one small lookup table: a blank entry with ID -1, then ID 0 and ID 1 with their
        /// localized captions, for both collector combos.
        /// </summary>
        private void LoadChargeCollectors()
        {
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT '-1' ID,'' Collector ");
            // Single quotes in the localized text are doubled so the caption stays inside its SQL
            // string literal.
            sql.AppendLine("UNION SELECT 0 ID, N'" + (clsConfig.getmsg("6666") ?? string.Empty).Replace("'", "''") + "' Collector ");
            sql.AppendLine("UNION SELECT 1, N'" + (clsConfig.getmsg("6099") ?? string.Empty).Replace("'", "''") + "'");

            
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);

            // Each combo gets its own copy; two combos bound to one DataTable share a currency
            // position in WinForms, so picking a collector would also change the refund processor.
            DataTable dtRef = dt.Copy();

            cboChargeCollector.DataSource = dt;
            cboChargeCollector.ValueMember = dt.Columns["ID"].ColumnName;
            cboChargeCollector.DisplayMember = dt.Columns["Collector"].ColumnName;

            cboRefunder.DataSource = dtRef;
            cboRefunder.ValueMember = dt.Columns["ID"].ColumnName;
            cboRefunder.DisplayMember = dt.Columns["Collector"].ColumnName;
        }
        

        /// <summary>
        /// 사용하지 않는 Service Provider를 취소선으로 표시
        /// </summary>
        private void InitSetStyle()
        {
            // Registers a named grid style; the font is the form font with strike-through, the
            // back color matches the normal grid style.
            m_hideStyle = grdDtl.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            m_hideStyle.BackColor = this.grdDtl.Styles.Normal.BackColor;
        }

        /// <summary>
        /// 그리드 불러오기
        /// </summary>
        private void LoadGrid()
        {
            // 출력문 만들기
            string sql = string.Format(@"SELECT * FROM SERVICE_PROVIDER");

            // Without "Show All List" only rows with HIDE = 0 are fetched; with it, hidden rows
            // come back too and are struck through.
            if (!chkShowAllList.Checked)
            {
                sql += " where HIDE = 0 ";
            }

            sql += " ORDER BY NAME";

            // 쿼리해오기
            DataTable dtResult = new DataTable();
            // If the query fails the grid keeps its previous rows.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sql, dtResult))
            {
                // 그리기
                DrawServiceProvider(dtResult);
            }
        }

        /// <summary>
        /// 그리드를 그린다.
        /// </summary>
        private void DrawServiceProvider(DataTable dtResult)
        {
            // 그리드 Null 처리
            grdDtl.Rows.Count = 1;
            // Clearing the selection makes the next save an insert, because LocalSaveProcess
            // updates only when Row is above 0.
            grdDtl.Row = -1;

            // 로우 개수만큼 반복
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                // 행 추가
                Row rowNew = grdDtl.Rows.Add();

                // Column 0 gets the HIDE text, for example "1" for a hidden provider, which the
                // checkbox column shows as checked.
                rowNew[0] = dtResult.Rows[i]["HIDE"].ToString(); // Hide
                rowNew[1] = dtResult.Rows[i]["NAME"].ToString(); // Name
                // The source DataRow rides on the grid row; clicks, updates, deletes and hide
                // toggles all read it back from here.
                rowNew.UserData = dtResult.Rows[i];

                // Left as an empty range for rows that are not hidden, so they keep the normal
                // style.
                CellRange range = new CellRange();

                // 숨겨진 것은 숨김 스타일을 적용한다.
                if (dtResult.Rows[i]["HIDE"].ToString() == "1")
                {
                    // The grid row index is i + 1 because row 0 is the fixed header; for the third
                    // data row (i = 2) the style covers grid row 3 from the first scrollable
                    // column to the last.
                    range = grdDtl.GetCellRange(i + 1, grdDtl.Cols.Fixed, i + 1, grdDtl.Cols.Count - 1);
                    range.Style = m_hideStyle;
                }
            }
        }

        /// <summary>
        /// 이름이 이미 등록돼 있는지 검사
        /// </summary>
        /// <returns></returns>
        private bool ExistsName()
        {
            // Counts grid rows whose name column matches the trimmed input. When the selected
            // row still carries that name, it matches itself once, so one match is allowed then
            // and none otherwise.
            int count = grdDtl.Rows.OfType<Row>().Where(m => m[1]?.ToString().Trim() == txtProviderName.Text.Trim()).Count();
            // Allowance for the selected row matching itself; it stays 0 for a new entry.
            int currentRow = 0;
            // Example: editing row 4 without renaming gives count 1 and currentRow 1, so no
            // duplicate; renaming it to another provider's name gives count 1 and currentRow 0, so
            // it is a duplicate.
            if (grdDtl.Row > 0 && grdDtl.Rows[grdDtl.Row][1]?.ToString().Trim() == txtProviderName.Text.Trim()) { currentRow = 1; }

            if(count > currentRow)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 리셋
        /// </summary>
        private void NewProcess()
        {
            //------------------------------------------------
            // 컨트롤들을 초기화한다.
            txtProviderName.Text = string.Empty;

            // All five numeric boxes reset to the same text, including the price box that the
            // constructor set to "0".
            txtPercent.Text = txtCreditPercent.Text = txtDebitPercent.Text = txtCashPercent.Text = txtDelCharge.Text = "0.000";
            // Selects the blank ID -1 entry; fn_checkValid rejects a save while the charge
            // collector remains on it.
            cboChargeCollector.SelectedValue = "-1";
            cboRefunder.SelectedValue = "-1";
            DeliverectLinkId = string.Empty;
            servicedefultTAX.Checked = true;
            serviceTaxIncluded.Checked = false;
            serviceTaxExclusive.Checked = false;
            // Reloading also clears the grid selection, which sets the next save up as an insert.
            LoadGrid();

            m_success = false;
            // Taken after every field is cleared, so it matches the empty form.
            m_currentlist = OperationsUtil.GetControl(this);

            //D2- ServiceProvider Multiple Selection
            orderTypeList.EmptyCheckBoxes();
        }


        /// <summary>
        /// Called only after fn_checkValid passes; on failure the fields and grid selection stay as
        /// they were so the user can correct and retry.
        /// </summary>
        private void SaveProcess()
        {
            m_success = LocalSaveProcess();

            if (m_success)
            {
                // ---------------------------------------
                // operation register 청구서 메뉴에 버튼을 만들어주기 위한 코드
                // ---------------------------------------
                DorteRel.Repositories.ServiceProviderRepository.AddMainScreenButton(txtProviderName.Text.Trim());
                // Must run before NewProcess below, because it reads the current grid selection,
                // the typed name and the order-type checkboxes that the reset clears.
                HideUnneededBTNs();
                //------------------------------
                // 저장이 되었을 경우
                //------------------------------
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    // The success message is modal, so the reset below waits until it is closed.
                    frm.ShowDialog();
                }
                // 리셋
                NewProcess();
            }
        }

		/// <summary>
		/// 실제 저장하는 프로세스 초기화
		/// </summary>
		/// <returns></returns>
		private bool LocalSaveProcess()
		{
			// Any exception from the update or insert is turned into an error dialog and a false
			// result, so SaveProcess skips the follow-up steps.
			try
			{
                //------------------------------
                // 중복 검사
                //------------------------------
                if (ExistsName())
                {
                    // Duplicate names stop the save before any database call.
                    PME_Common.ShowSameItemExistDialog();
                    return false;
                }

                //------------------------------
                // 입력
                //------------------------------
                if (grdDtl.Row > 0)
					UpdateData();
				else
				{
                    // The blank combo entry carries ID -1, which is cast to the enum like any
                    // other value and then checked below.
                    ChargeCollector refundProsessor = (ChargeCollector)clsUtil.str2int32(cboRefunder.SelectedValue?.ToString());
                    
                    // Any value that is neither member falls back to Restaurant, so the refund
                    // processor is optional on the form.
                    if (refundProsessor != ChargeCollector.Restaurant && refundProsessor != ChargeCollector.ServiceProvider)
                    {
                        refundProsessor = ChargeCollector.Restaurant;
                    }

                    // With Percentage selected, the main rate is stored as a fraction: 12.5 typed
                    // gives 0.125; with Fixed Amount the typed 12.5 is stored as 12.5. The credit,
                    // debit and cash rates are always divided by 100.
                    ServiceProvider serviceProvider = new ServiceProvider
                    {
                        Name = txtProviderName.Text.Trim(),
                        Percent = rdoPercentage.Checked ? clsUtil.str2float(txtPercent.Text, false) / 100: clsUtil.str2float(txtPercent.Text, false),
                        CreditPercent = clsUtil.str2float(txtCreditPercent.Text, false) / 100,
                        DebitPercent = clsUtil.str2float(txtDebitPercent.Text, false) / 100,
                        CashPercent = clsUtil.str2float(txtCashPercent.Text, false) / 100,
                        chargeCollector =(ChargeCollector)clsUtil.str2int32(cboChargeCollector.SelectedValue?.ToString()),
                        DelCharge = clsUtil.str2float(txtDelCharge.Text, false),
                        Refunder = refundProsessor,
                        DeliverectLinkID = DeliverectLinkId,
                        AmountType = rdoPercentage.Checked ? AmountTypeEnum.Percentage : AmountTypeEnum.Amount
                    };
                    // Only checked order types are set to 1; unchecked ones keep whatever default
                    // ServiceProvider gives them.
                    if (orderTypeList.dineInCheckBox.Checked)
                    {
                        serviceProvider.DineIn = 1;
                    }
                    if (orderTypeList.takeOutCheckBox.Checked)
                    {
                        serviceProvider.TakeOut = 1;
                    }
                    if (orderTypeList.eatInCheckBox.Checked)
                    {
                        serviceProvider.EatIn = 1;
                    }
                    if (orderTypeList.deliveryCheckBox.Checked)
                    {
                        serviceProvider.Delivery = 1;
                    }
                    if (orderTypeList.driveThruCheckBox.Checked)
                    {
                        serviceProvider.DriveThru = 1;
                    }
                    if (orderTypeList.cateringCheckBox.Checked)
                    {
                        serviceProvider.Catering = 1;
                    }
                    // The three tax radios map to TaxType 0 (default), 1 (exclusive) and 2
                    // (inclusive); grdDtl_Click maps the stored value back the same way.
                    if (servicedefultTAX.Checked)
                    {
                        serviceProvider.TaxType = 0;
                    }
                    else if (serviceTaxExclusive.Checked)
                    {
                        serviceProvider.TaxType = 1;
                    }
                    else if (serviceTaxIncluded.Checked)
                    {
                        serviceProvider.TaxType = 2;
                    }

                    // The new code is one above the current maximum; an empty table gives ISNULL's
                    // 999 plus 1, that is 1000.
                    string _spCode = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(SPROVIDER_CODE),999)+1 FROM SERVICE_PROVIDER"), true);
                    serviceProvider.SPCode = _spCode;

                    // Inserts only; the grid is not redrawn here but by NewProcess after a
                    // successful save.
                    ServiceProviderRepository.InsertServiceProvider(serviceProvider);
                }

				// Reached after both the update and the insert branch.
				return true;
			}
			catch
			{
                //------------------------------------------
                // 데이터베이스 처리 에러가 발생했을 경우
                //------------------------------------------
                PME_Common.ShowDataProcessErrorDialog();
				// Errors from the duplicate check, update or insert all end here.
				return false;
			}
		}

        /// <summary>
        /// Sets the stored hide value for the provider's main-screen button: it is hidden unless at
        /// least one order type is checked. The provider with code 9999 is never changed.
        /// </summary>
        private void HideUnneededBTNs()
        {
            // A selection of -1 means the record was just inserted, so its code must be looked up
            // by name.
            bool hide = grdDtl.Row == -1;
            try
            {
                
                string spCode;
                bool SPBtnHideValue;
                if (!hide)
                {
                    // Any row index other than -1 reads the selected row's stored DataRow for its
                    // code.
                    DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
                   if (_drData["SPROVIDER_CODE"]?.ToString() == "9999")
                        {
                            return;
                        }
                    SPBtnHideValue = true;
                    spCode = _drData["SPROVIDER_CODE"].ToString();
                }
                else
                {
                    // Looks up by the untrimmed text, while the insert stored the trimmed name.
                    spCode = ServiceProviderRepository.GetServiceProviderCodeByName(txtProviderName.Text);
                    if (spCode == "9999")
                    {
                        return;
                    }
                    SPBtnHideValue = true;
                }

                // Example: only Delivery checked gives false, so the button is shown; nothing
                // checked leaves it true, so it is hidden.
                if (orderTypeList.dineInCheckBox.Checked || orderTypeList.takeOutCheckBox.Checked ||
                    orderTypeList.eatInCheckBox.Checked || orderTypeList.deliveryCheckBox.Checked ||
                    orderTypeList.driveThruCheckBox.Checked || orderTypeList.cateringCheckBox.Checked)
                {
                    SPBtnHideValue = false;
                }

                ServiceProviderRepository.SetBtnHideValue(spCode, SPBtnHideValue);
            }
            catch
            {
                // Failures here only show a message; the save has already succeeded by this point.
                ZENMETOR.Util.F_BAS_MESSAGE frmMessage = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("Error"), clsConfig.getmsg("Error At Set Service Provider BTN"));
                frmMessage.ShowDialog();
            }
        }

        /// <summary>
        /// 데이타 수정
        /// </summary>
        private void UpdateData()
        {
            //------------------------------
            // 수정할 데이타가 있나 확인
            //------------------------------
            ChargeCollector refundProsessor = (ChargeCollector)clsUtil.str2int32(cboRefunder.SelectedValue?.ToString());

            // Same fallback as the insert path: anything that is neither member becomes
            // Restaurant.
            if (refundProsessor != ChargeCollector.Restaurant && refundProsessor != ChargeCollector.ServiceProvider)
            {
                refundProsessor = ChargeCollector.Restaurant;
            }

            // The code from the stored row decides which database record is updated; the name may
            // be changed.
            DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

            // Hide is carried over from the stored row, which grdDtl_AfterEdit keeps current, so
            // an update keeps the provider's hidden state.
            var serviceProvider = new ServiceProvider()
            {
                SPCode = _drData["SPROVIDER_CODE"].ToString(),
                Name = txtProviderName.Text.Trim(),
                Percent = rdoPercentage.Checked ? clsUtil.str2float(txtPercent.Text, false) / 100 : clsUtil.str2float(txtPercent.Text, false),
                CreditPercent = clsUtil.str2float(txtCreditPercent.Text, false) / 100,
                DebitPercent = clsUtil.str2float(txtDebitPercent.Text, false) / 100,
                CashPercent = clsUtil.str2float(txtCashPercent.Text, false) / 100,
                chargeCollector = (ChargeCollector)clsUtil.str2int32(cboChargeCollector.SelectedValue?.ToString()),
                DelCharge = clsUtil.str2float(txtDelCharge.Text, false),
                Refunder = refundProsessor,
                Hide = clsUtil.str2Bool(_drData["HIDE"]?.ToString()),
                DeliverectLinkID = DeliverectLinkId,
                AmountType = rdoPercentage.Checked ? AmountTypeEnum.Percentage : AmountTypeEnum.Amount
            };
            // Both checks test the same checkbox, and the one that follows sets DineIn to 1
            // whenever this one runs.
            if (orderTypeList.dineInCheckBox.Checked)
            {
                serviceProvider.DineIn = 2;
            }
            if (orderTypeList.dineInCheckBox.Checked)
            {
                serviceProvider.DineIn = 1;
            }
            if (orderTypeList.takeOutCheckBox.Checked)
            {
                serviceProvider.TakeOut = 1;
            }
            if (orderTypeList.eatInCheckBox.Checked)
            {
                serviceProvider.EatIn = 1;
            }
            if (orderTypeList.deliveryCheckBox.Checked)
            {
                serviceProvider.Delivery = 1;
            }
            if (orderTypeList.driveThruCheckBox.Checked)
            {
                serviceProvider.DriveThru = 1;
            }
            if (orderTypeList.cateringCheckBox.Checked)
            {
                serviceProvider.Catering = 1;
            }
            if (servicedefultTAX.Checked)
            {
                serviceProvider.TaxType = 0;
            }
            else if (serviceTaxExclusive.Checked)
            {
                serviceProvider.TaxType = 1;
            }
            else if (serviceTaxIncluded.Checked)
            {
                serviceProvider.TaxType = 2;
            }

            // Writes every field above for the selected code; the grid is redrawn later by
            // NewProcess.
            ServiceProviderRepository.UpdateServiceProvider(serviceProvider);
        }

       

        /// <summary>
        /// Checks run in order and stop at the first failure: an empty or blank name, then a charge
        /// collector left blank or on the -1 entry.
        /// </summary>
        private bool fn_checkValid()
        {
            if (string.IsNullOrEmpty(txtProviderName.Text.Trim()))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
                {

                    frm.ShowDialog();
                }
                return false;
            }
            // A null SelectedValue turns into null through ?. and fails the first test.
            if (string.IsNullOrWhiteSpace(cboChargeCollector.SelectedValue?.ToString()) || cboChargeCollector.SelectedValue?.ToString() == "-1")
            {
                PME_Common.ShowMessageDialog(6667);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nothing happens with no selection or when the selected provider has code 9999; otherwise
        /// the user confirms, and on success the form resets.
        /// </summary>
        private void DeleteProcess()
        {
            // Row 0 passes this check but is the header, whose UserData is not a DataRow, so the
            // null test below stops it.
            if (grdDtl.Row < 0)
            {
                return;
            }

            DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

            if (_drData != null)
            {
                // 디폴트인지 확인.
                if (_drData["SPROVIDER_CODE"]?.ToString() == "9999")
                {
                    return;
                }

                //------------------------------
                // Deleted Confirm 메시지 처리
                //------------------------------
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), ZENMETOR.Util.MsgBtn.YESNO))
                {
                    // The YESNO message form is checked for OK as its yes answer.
                    DialogResult result = frm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        //------------------------------
                        // Local 삭제 처리
                        //------------------------------
                        m_success = LocalDeleteProcess(_drData);

                        if (m_success)
                        {
                            using (ZENMETOR.Util.F_BAS_MESSAGE frm2 = new ZENMETOR.Util.F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                            {
                                frm2.ShowDialog();
                            }

                            // The reset reloads the grid; the removed provider reappears only with
                            // "Show All List", struck through.
                            NewProcess();
                            // 정보 최신화
                            m_currentlist = OperationsUtil.GetControl(this);
                        }
                        else
                        {
                            // Failure keeps the current selection and fields, so the user can
                            // retry.
                            using (ZENMETOR.Util.F_BAS_MESSAGE frm3 = new ZENMETOR.Util.F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                            {
                                frm3.ShowDialog();
                                
                                // Returns from inside the using block, which still disposes the
                                // message form.
                                return;
                            }

                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 데이타 삭제
        /// </summary>
        private bool LocalDeleteProcess(DataRow _drData)
        {
            // Deletion passes true to ToggleServiceProvider, the same call the hide checkbox uses;
            // errors are logged and reported as false.
            try
            {
                // Provider 코드
                string _spCode = _drData["SPROVIDER_CODE"].ToString();

                // Account 코드
                string _accountCode = _drData["AccountCode"].ToString();

                ServiceProviderRepository.ToggleServiceProvider(_spCode, _accountCode, true);
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Deleting Service Provider", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the clicked row into the fields, converting stored fractions back to percentages:
        /// a stored 0.125 shows as 12.500.
        /// </summary>
        private void grdDtl_Click(object sender, EventArgs e)
        {
            if (grdDtl.Row < 0)
            {
                return;
            }

            DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
            // The stored amount type decides below whether the main rate is scaled by 100 or shown
            // as is.
            AmountTypeEnum amountType = (AmountTypeEnum)clsUtil.str2int32(_drData["AmountType"]);
            txtProviderName.Text = _drData["NAME"].ToString();
            // A fixed amount stored as 12.5 is shown as 12.5; a percentage stored as 0.125 is
            // shown as 12.5.
            txtPercent.setvalue(amountType == AmountTypeEnum.Percentage? clsUtil.str2float(_drData["Percentage"]?.ToString(), false) * 100 : clsUtil.str2float(_drData["Percentage"], false));
            txtCreditPercent.Text = (clsUtil.str2float(_drData["CreditPercent"]?.ToString(), false) * 100).ToString("f3");
            txtDebitPercent.Text = (clsUtil.str2float(_drData["DebitPercent"]?.ToString(), false) * 100).ToString("f3");
            txtCashPercent.Text = (clsUtil.str2float(_drData["CashPercent"]?.ToString(), false) * 100).ToString("f3");
            // The stored collector value selects the matching ID; its change event then enables
            // the delivery charge box only for ID 1.
            cboChargeCollector.SelectedValue = _drData["ChargeCollector"]?.ToString();
            txtDelCharge.Text = clsUtil.str2float(_drData["DelCharge"]?.ToString(), false).ToString(PME_Common.PriceFormat);
            cboRefunder.SelectedValue = _drData["RefundProcessor"]?.ToString();
            DeliverectLinkId = _drData["Deliverect_LinkID"]?.ToString();
            // Both handlers are detached so setting the two radios one after another does not fire
            // the handler twice mid-change; it is run once afterwards and the handlers are
            // reattached.
            rdoPercentage.CheckedChanged -= rdoAmountType_CheckedChanged;
            rdoFixedAmount.CheckedChanged -= rdoAmountType_CheckedChanged;
            rdoPercentage.Checked = amountType == AmountTypeEnum.Percentage;
            rdoFixedAmount.Checked = amountType == AmountTypeEnum.Amount;
            ChangeSettingsBasedOnAmountType();
            rdoPercentage.CheckedChanged += rdoAmountType_CheckedChanged;
            rdoFixedAmount.CheckedChanged += rdoAmountType_CheckedChanged;

            //Global SP인 경우, 삭제하지 못하도록 비활성화
            btnDelete.Enabled = txtProviderName.Enabled = (_drData["SPROVIDER_CODE"]?.ToString() != "9999");

            // Any value other than "1" or "2", including an empty one, selects the default tax
            // radio.
            switch (_drData["TAXType"].ToString())
            {
                case "1":
                    serviceTaxExclusive.Checked = true;
                    break;

                case "2":
                    serviceTaxIncluded.Checked = true;
                    break;

                default:
                    servicedefultTAX.Checked = true;
                    break;
            }

            // 정보 최신화
            m_currentlist = OperationsUtil.GetControl(this);

            //D2- ServiceProvider Multiple Selection
            orderTypeList.SetCheckBoxesValue(_drData);
        }

        /// <summary>
        /// Up, Down 스크롤 버튼
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // Both scroll buttons share this handler and are told apart by control name, so
            // renaming them breaks scrolling.
            PBBImgButton btn = (PBBImgButton)sender;

            switch (btn.Name)
            {
                case "btnUp":
                    // Moves the view six rows at a time, since the grid has no scroll bars.
                    grdDtl.TopRow = grdDtl.TopRow - 6;
                    break;

                case "btnDown":
                    grdDtl.TopRow = grdDtl.TopRow + 6;
                    break;
            }
        }

        /// <summary>
        /// New, Save, Delete 버튼 클릭 이벤트
        /// </summary>
        private void btnCtrl_Click(object sender, EventArgs e)
        {
            // New, Save and Delete share this handler and are dispatched by control name.
            PBBImgButton btn = (PBBImgButton)sender;

            switch (btn.Name)
            {
                case "btnNew":
                    NewProcess();
                    break;

                case "btnSave":
                    {
                        // Validation runs before SaveProcess, so a failed check never reaches the
                        // duplicate test or the database.
                        if (fn_checkValid())
                        {
                            SaveProcess();
                        }
                        break;
                    }

                case "btnDelete":
                    DeleteProcess();
                    break;
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing through this button always reports Cancel to the caller.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // 숨기기 -> 보여주기
        private bool LocalUndeleteProcess(DataRow _drData)
        {
            // Passes false to ToggleServiceProvider, the reverse of LocalDeleteProcess; errors are
            // logged and reported as false.
            try
            {
                // Provider 코드
                string _spCode = _drData["SPROVIDER_CODE"].ToString();

                // Account 코드
                string _accountCode = _drData["AccountCode"].ToString();

                ServiceProviderRepository.ToggleServiceProvider(_spCode, _accountCode, false);
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Deleting Service Provider", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 리치에디터에서 키보드 열기
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the default on-screen keyboard; the designer hooks it to MouseDown rather than
            // Click.
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }

        /// <summary>
        /// Show All List 체크버튼 클릭 이벤트
        /// </summary>
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // The hide column is shown only when hidden rows are listed as well; LoadGrid then
            // requeries with or without the HIDE filter.
            if (chkShowAllList.Checked)
            {
                grdDtl.Cols[0].Visible = true;
            }
            else
            {
                grdDtl.Cols[0].Visible = false;
            }
            // 그리드 처리
            LoadGrid();
        }


        #region "위자드 사용시 상속받는 함수"

        /// <summary>
        /// 버튼 Visible 처리
        /// </summary>
        public void ChangeWzForm()
        {
            // Used when the form is shown inside a wizard: the close button and message panel are
            // hidden and the freed space goes to the center panel.
            btnClose.Visible = false;
            posPanel11.Visible = false;

            // The center panel grows by the message panel height plus the 6-pixel gap, and the
            // form shrinks by the same amount.
            pnlCenter.Height = pnlCenter.Height + posPanel11.Height + 6;
            this.Height = this.Height - (posPanel11.Height + 6);
            lblLine.Visible = false;
            // The keyboard button takes the hidden separator line's position, 2 pixels higher.
            btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
        }

        /// <summary>
        /// 넘기기
        /// </summary>
        public Form GetFormInstance()
        {
            // Gives the wizard the form itself to host.
            return this;
        }
        /// <summary>
        /// 다음 버튼 눌렀을 때 이벤트. 
        /// true면 다음 화면으로 넘어감.
        /// false면 현재 화면 유지.
        /// </summary>
        public bool ProcessWizzard()
        {
            // Always lets the wizard move on; nothing is checked here.
            return true;
        }
        #endregion

        /// <summary>
        /// Only edits in column 0, the hide checkbox, are handled; each toggle is written at once
        /// without pressing Save.
        /// </summary>
        private void grdDtl_AfterEdit(object sender, RowColEventArgs e)
        {
            // Column 0 is visible only with "Show All List", so this path runs only while all rows
            // are listed.
            if (e.Col == 0)
            {
                try
                {
                    // Row Selection
                    grdDtl.Select(e.Row, 0);
                    // The in-memory HIDE is updated so a later update of this row sends the new
                    // value.
                    DataRow data = grdDtl.Rows[e.Row].UserData as DataRow;
                    if ((bool)grdDtl.Rows[e.Row][0])
                    {
                        data["HIDE"] = 1;
                        // Only the name cell gets the strike style here, while DrawServiceProvider
                        // styles the whole row on the next reload.
                        CellRange range = grdDtl.GetCellRange(e.Row, 1);
                        range.Style = m_hideStyle;
                        LocalDeleteProcess(data);
                        PME_Common.ShowSaveSucessfulDialog();
                    }
                    else
                    {
                        data["HIDE"] = 0;
                        CellRange range = grdDtl.GetCellRange(e.Row, 1);
                        range.Style = null;
                        LocalUndeleteProcess(data);
                        PME_Common.ShowSaveSucessfulDialog();
                    }
                }
                catch
                {
                    // Errors from the selection, the cast of the cell value or the style change
                    // land here; the toggle methods catch and log their own errors.
                    PME_Common.ShowSaveFailedDialog();
                }
            }
        }

        /// <summary>
        /// While the DataSource is being bound, SelectedValue can still be the DataRowView itself,
        /// so the ID is read from it; otherwise the value is used directly.
        /// </summary>
        private void cboChargeCollector_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _selected = string.Empty;
            if (cboChargeCollector.SelectedValue?.GetType() == typeof(DataRowView))
            {
                _selected = ((DataRowView)cboChargeCollector.SelectedValue)["ID"]?.ToString();
            }
            else
            {
                _selected = cboChargeCollector.SelectedValue?.ToString();
            }

            // Only ID 1 enables the delivery charge box; ID 0, the blank -1 entry and anything
            // else disable it.
            switch (_selected)
            {
                case "0":
                    txtDelCharge.Enabled = false;
                    break;

                case "1":
                    txtDelCharge.Enabled = true;
                    break;

                default:
                    txtDelCharge.Enabled = false;
                    break;
                    
            }

        }

        /// <summary>
        /// Opens the link dialog with the current id; the new id is kept only on OK and is written
        /// on the next Save.
        /// </summary>
        private void btnLink_Click(object sender, EventArgs e)
        {
            using (F_CODE_SERVICEPROVIDER_LINK frm = new F_CODE_SERVICEPROVIDER_LINK() { DeliverectLinkId = DeliverectLinkId })
            {
                var result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    DeliverectLinkId = frm.DeliverectLinkId; //입력값 호출
                }
            }
        }

        /// <summary>
        /// Hosts the order-type checkbox control as the drop-down of the rich combo, capped at 100
        /// pixels high, with a drop size equal to the control's size.
        /// </summary>
        private void showOrderTypes()
        {
            orderTypeList = new SelectOrderTypes(spOrderTypeList);
            spOrderTypeList.DropDownControl = orderTypeList;
            spOrderTypeList.MaximumSize = new Size(spOrderTypeList.Width, 100);
            spOrderTypeList.AllowResizeDropDown = false;
            spOrderTypeList.DisplayMember = "Name";
            spOrderTypeList.DropSize = orderTypeList.Size;
        }
        private void pnlCenter_Paint(object sender, PaintEventArgs e)
        {
        }

        private void chkShowAllList_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both amount-type radios share this handler; grdDtl_Click detaches it while it sets them.
        /// </summary>
        private void rdoAmountType_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSettingsBasedOnAmountType();
        }

        private void ChangeSettingsBasedOnAmountType()
        {
        }
    }
}
