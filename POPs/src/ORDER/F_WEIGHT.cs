/*
 * Lets the operator weigh an item on a scale or type its weight, shows the net weight and price,
 * and returns the accepted quantity as a string through GetResult after the dialog closes with OK.
 * The first constructor picks a scale driver from the configured model and port. F_WEIGHT_Load
 * then subscribes to the driver's events and starts timer1, whose ticks poll the scale, and
 * ttt_ResponseReceived passes each reading to WeightCalculate. The second constructor creates no
 * driver, so the keypad and keyboard handlers accept typed digits instead. Every reading or
 * keystroke ends up in txtQty, whose TextChanged handler derives lblTotal and lblPrice; ENTER,
 * from the keypad, the Enter key or a preset button, submits that value. Preset weights for the
 * item are read into dtItemWeights and shown six per page on the button grid.
 */
using DorteRel.Common;
using System;
using System.Windows.Forms;
using PrintXP.WeightScale;
using System.Data;
using DorteRel.Helper;

namespace POPs.ORDER
{
    public partial class F_WEIGHT : ZENMETOR.Util.POSForm
    {
        #region Variables

        /// <summary>
        /// Price format, filled by getformat("110") in both constructors and used for lblUnitPrice
        /// and lblPrice.
        /// </summary>
        private string m_strformat = "";
        /// <summary>
        /// Quantity format such as "#,##0.000". It is built in the first constructor and replaced
        /// by LoadUnitInfo whenever a unit is loaded.
        /// </summary>
        private string m_strqtyformat = "";
        /// <summary>
        /// Preset weight rows (WeightCode, NAME, Selected, Active, ConsumeQty, SortCode) filled by
        /// LoadItemWeights and paged by drawWeights.
        /// </summary>
        DataTable dtItemWeights = new DataTable();
        /// <summary>
        /// Zero-based page of preset buttons. btnLeft and btnRight change it, and drawWeights
        /// enables them so the page stays within the rows.
        /// </summary>
        int currentWeightPage = 0;
        /// <summary>
        /// Must equal the number of btnCP buttons in TPWeights, because drawWeights stops filling
        /// once it reaches this index.
        /// </summary>
        int m_ctlmaxidx = 6;
        /// <summary>
        /// Accepted quantity. It is set only when ENTER succeeds, so it stays empty after a cancel.
        /// </summary>
        string m_strqty = "";
        /// <summary>
        /// Number of decimals used to shift typed digits into place. A value of 0 from the
        /// configuration becomes 3, and LoadUnitInfo overwrites it from the unit record.
        /// </summary>
        private int float_digit;
        private double realweight;
        /// <summary>
        /// Unit price rounded by formatting it with m_strformat and parsing it back, so the
        /// computed price matches the displayed one.
        /// </summary>
        private double m_unitprice;
        /// <summary>
        /// Holds the weight passed to DisplayQty until tqty runs on the UI thread.
        /// </summary>
        private double res;
        /// <summary>
        /// Counts timer ticks since ttt_WeightChanged last saw a status other than Stable or
        /// Instability. Responses count only once it passes 3.
        /// </summary>
        private int stableinterval = 0;
        /// <summary>
        /// Counts timer ticks since the last response. It is reset in ttt_ResponseReceived and
        /// drives the no-response message after 20 ticks.
        /// </summary>
        private int resinterval = 0;
        /// <summary>
        /// Scale driver. It is null when no scale is configured, the unit or model is not
        /// recognised, or construction throws. Null switches the form to manual entry.
        /// </summary>
        private IWeightScale ttt;
        /// <summary>
        /// Set when the configured unit has no matching WeightUnit; F_WEIGHT_Load shows it instead
        /// of the generic open error.
        /// </summary>
        private string errMsg = "";
        /// <summary>
        /// Unformatted unit price kept for rebuilding lblUnitPrice in LoadUnitInfo.
        /// </summary>
        private double UnitPrice;
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Unit name appended to displayed weights. It is also matched against "Kg", "Ea", "g",
        /// "oz" and "lb" to choose the scale's WeightUnit.
        /// </summary>
        string unit = ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals("CF118", 5));
        /// <summary>
        /// Last status taken from a processed scale response. It starts as Stable, so manual entry
        /// is never blocked by the status checks.
        /// </summary>
        WeightInfo.ScaleStatus status = WeightInfo.ScaleStatus.Stable;
        string ItemCode = string.Empty;
        /// <summary>
        /// Three-character unit code without its two-letter prefix, as taken by Substring(2, 3).
        /// </summary>
        string ItemUnitCode = string.Empty;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Scale-capable constructor. The tare comes from bs.bTagEx and the tare name from the
        /// first line of bs.bText.
        /// </summary>
        public F_WEIGHT(string _mnuname, float _unitprice, ZENMETOR.Util.F_BAS_SEL.BAS_SEL bs, string _itemCode, string _unitqty)
        {
            InitializeComponent();
            lblmnuname.Text = _mnuname;

            ZENMETOR.Util.clsConfig.getformat("110", ref m_strformat);
            // An empty configuration value counts as 0, which the next lines turn into 3 decimals.
            float_digit = string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF118", 6)) ? 0 : Convert.ToInt32(ZENMETOR.Util.clsConfig.codevals("CF118", 6));
            if (float_digit == 0)
                float_digit = 3;
            String strF2 = "";
            // With 3 decimals this produces "#,##0" + "." + "000" = "#,##0.000".
            m_strqtyformat = "#,##0";
            if (float_digit > 0)
            {
                m_strqtyformat += ".";
                strF2 = strF2.PadLeft(float_digit, '0');
                m_strqtyformat += strF2;
            }
            else
                m_strqtyformat = "#,##0";

            // The unit suffix comes from configuration; without one the price is shown per piece.
            if (!string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals("CF118", 5))))
            {
                lblUnitPrice.Text = "@ " + _unitprice.ToString(m_strformat) + " / " + ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals("CF118", 5));
            }
            else
            {
                lblUnitPrice.Text = "@ " + _unitprice.ToString(m_strformat) + " / pc";
            }
            m_unitprice = ZENMETOR.Util.clsUtil.str2float(_unitprice.ToString(m_strformat));

            lblBas.Text = bs.bText.Split('\r')[0];
            // Shows the tare in quantity format followed by the unit. An empty tag leaves the
            // label empty, and WeightCalculate then treats the tare as 0.
            lblCup.Text = string.IsNullOrEmpty(bs.bTagEx.ToString()) ? "" : ZENMETOR.Util.clsUtil.str2float(bs.bTagEx).ToString(m_strqtyformat) + " " + unit;
            lblTotal.Text = "";
            ItemCode = _itemCode;
            UnitPrice = _unitprice;
            txtQty.Text = ZENMETOR.Util.clsUtil.str2float(_unitqty).ToString(m_strqtyformat);

            // A scale is attempted only when both a port and a model are configured under "W00".
            // Otherwise ttt stays null.
            if (!string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.GetPORT("W00"))
                && !string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.GetMODEL("W00")))
            {
                if (!string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00"))))
                {
                    lblInfo.Text = "Cap " + ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.GetMODEL("W00"), 3)
                        + " x " + ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.GetMODEL("W00"), 4) + " " + ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.GetMODEL("W00"), 5))
                        + " " + ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.GetMODEL("W00"), 6);

                    // The item's unit defaults to 'UN101' when NULL, and Substring(2, 3) drops the
                    // two-letter prefix, so 'UN101' gives "101". LoadUnitInfo then replaces
                    // float_digit and m_strqtyformat from that unit.
                    ItemUnitCode = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT ISNull(UNIT,'UN101') FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'").Substring(2, 3);
                    LoadUnitInfo(ItemUnitCode);

                    try
                    {
                        String rotostring = ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.GetMODEL("W00"), 5));
                        WeightInfo.WeightUnit UnitType = WeightInfo.WeightUnit.unknown;
                        // Maps the configured unit name to the driver's unit. Any other name
                        // leaves it unknown, which stops the scale from being created.
                        switch (unit)
                        {
                            case "Kg":
                                UnitType = WeightInfo.WeightUnit.kilogram;
                                break;

                            case "Ea":
                                UnitType = WeightInfo.WeightUnit.piece;
                                break;

                            case "g":
                                UnitType = WeightInfo.WeightUnit.gram;
                                break;

                            case "oz":
                                UnitType = WeightInfo.WeightUnit.ounce;
                                break;

                            case "lb":
                                UnitType = WeightInfo.WeightUnit.pound;
                                break;
                        }


                        if (UnitType == WeightInfo.WeightUnit.unknown)
                        {
                            errMsg = ZENMETOR.Util.clsConfig.getmsg("2341");
                            ttt = null;
                        }
                        else
                        {
                            // Picks a driver by model code: a "CAS" prefix, exact Avery codes,
                            // "radwag" in any case, or the two Ethernet models. A model matching
                            // none of these leaves ttt null.
                            if (ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).StartsWith("CAS"))
                            {
                                ttt = new CASWeightScale(PRINTHILL.clsPOSScale.GetSerialPortSetting(ZENMETOR.Util.clsConfig.GetPORT("W00"),
                                     ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00"))),
                                     UnitType, 50);
                            }
                            else if (ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).Equals("AB6702") ||
                                     ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).Equals("AB6710"))
                            {
                                ttt = new AveryWeightScale(PRINTHILL.clsPOSScale.GetSerialPortSetting(ZENMETOR.Util.clsConfig.GetPORT("W00"),
                                     ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00"))),
                                     UnitType, 50);
                            }
                            else if (ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).Equals("AB6712"))
                            {
                                ttt = new AveryWeightScale_6712(PRINTHILL.clsPOSScale.GetSerialPortSetting(ZENMETOR.Util.clsConfig.GetPORT("W00"),
                                     ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00"))),
                                     UnitType, 50);
                            }
                            else if (ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).ToLower().Contains("radwag"))
                            {
                                ttt = new RadWagWeightScale(PRINTHILL.clsPOSScale.GetSerialPortSetting(ZENMETOR.Util.clsConfig.GetPORT("W00"),
                                     ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00"))),
                                     UnitType, 50);
                            }
                            else if (ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).Equals("PRO-V"))
                            {
                                // The Ethernet drivers take no port setting here, so their unit is
                                // assigned afterwards instead of through the constructor.
                                ttt = new WeightScales.Scales.PROV_WeightScale_Ethernet("MD512");
                                ttt.ScaleUnit = UnitType;
                            }
                            else if (ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.GetMODEL("W00")).Equals("RONGTA RLS1000C"))
                            {
                                ttt = new WeightScales.Scales.PROV_WeightScale_Ethernet("MD513");
                                ttt.ScaleUnit = UnitType;
                            }

                        }

                    }
                    catch (Exception exc)
                    {
                        // A driver that fails to open is dropped, so F_WEIGHT_Load shows the open
                        // error and manual entry applies.
                        ttt = null;
                        Console.WriteLine("WeightScale Open Error:    " + exc.Message);
                    }
                }
                else
                    btnRefresh.Enabled = false;
            }
        }

        /// <summary>
        /// Manual-entry constructor. It creates no driver and sets no tare, so the net weight
        /// equals the typed weight.
        /// </summary>
        public F_WEIGHT(string _mnuname, float _unitprice, string UnitCode, string _itemCode, string _unitqty)
        {
            InitializeComponent();
            lblmnuname.Text = _mnuname;
            ZENMETOR.Util.clsConfig.getformat("110", ref m_strformat);
            UnitPrice = _unitprice;
            ItemUnitCode = UnitCode;
            LoadUnitInfo(UnitCode);
            m_unitprice = ZENMETOR.Util.clsUtil.str2float(_unitprice.ToString(m_strformat));
            lblCup.Text = "";
            lblTotal.Text = "";
            ItemCode = _itemCode;
            txtQty.FORMATSTRING = m_strqtyformat;
            txtQty.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
            txtQty.Text = ZENMETOR.Util.clsUtil.str2float(_unitqty).ToString(m_strqtyformat);
            btnRefresh.Enabled = false;
        }

        #endregion Constructors

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote. Null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void F_WEIGHT_Load(object sender, EventArgs e)
        {
            // Runs before the scale check, so the preset buttons appear, and one matching the
            // starting quantity is highlighted, in both modes.
            LoadItemWeights();
            if (ttt == null)
            {
                lblMessage.Text = "Scale Open Error";
                if (errMsg.Length > 0)
                {
                    lblMessage.Text = errMsg;
                }
                btnRefresh.Enabled = false;
            }
            else
            {
                lblMessage.Text = "";
                btnRefresh.Enabled = true;
                // Events are subscribed only here, so a driver must already exist when the form
                // loads; polling starts with the timer.
                ttt.ResponseReceived += new WeightScaleReponseReceivedEventHandler(ttt_ResponseReceived);
                ttt.WeightChanged += new WeightChangedEventHandler(ttt_WeightChanged);
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the decimal count from the unit's FILED3 and the quantity format from
        /// GetUnitFormat, then rebuilds the unit price label and txtQty's mask for that unit.
        /// </summary>
        private void LoadUnitInfo(string UnitCode)
        {
            String digitText = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT FILED3 FROM BAS_D WHERE BASH_CODE='UN' AND BASD_CODE='" + SqlText(UnitCode) + "'");
            float_digit = ZENMETOR.Util.clsUtil.str2int32(digitText);
            m_strqtyformat = DorteRel.Helper.Util.GetUnitFormat(UnitCode);

            if (!string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals("CF118", 5))))
            {
                lblUnitPrice.Text = "@ " + UnitPrice.ToString(m_strformat) + " / " + ZENMETOR.Util.clsConfig.codeval(ZENMETOR.Util.clsConfig.codevals("CF118", 5));
            }
            else
            {
                lblUnitPrice.Text = "@ " + UnitPrice.ToString(m_strformat) + " / pc";
            }
            txtQty.FORMATSTRING = m_strqtyformat;
            txtQty.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
        }

        /// <summary>
        /// Setting txtQty.Text raises txtQty_TextChanged, which recomputes lblTotal and lblPrice.
        /// The last line then rewrites lblTotal as the net weight without the unit suffix.
        /// </summary>
        private void WeightCalculate(double rweight)
        {
            lblTotal.Text = "0";
            // An empty tare label counts as 0. For example, a weight of 1.25 with a tare of 0.15
            // gives a net of 1.1 before formatting.
            double cup = ZENMETOR.Util.clsUtil.str2float(lblCup.Text.Trim() == "" ? "0" : lblCup.Text.Trim());
            realweight = rweight;
            txtQty.Text = realweight.ToString(m_strqtyformat);
            lblTotal.Text = ZENMETOR.Util.clsConfig.clacformatapply("202", realweight - cup).ToString(m_strqtyformat);
        }

        private void txtQty_TextChanged(Object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtQty.Text))
            {
                // Local variable that shadows the field of the same name; the field is not changed
                // here.
                double realweight = ZENMETOR.Util.clsUtil.str2float(txtQty.Text.Trim());
                double cup = ZENMETOR.Util.clsUtil.str2float(lblCup.Text.Trim() == "" ? "0" : lblCup.Text.Trim());

                // An unusable scale status is shown by name in place of the net weight. Every
                // other status shows the net weight and the unit.
                switch (status)
                {
                    case WeightInfo.ScaleStatus.Instability:
                        lblTotal.Text = status.ToString();
                        break;

                    case WeightInfo.ScaleStatus.Overweight:
                        lblTotal.Text = status.ToString();
                        break;

                    case WeightInfo.ScaleStatus.ZeroError:
                        lblTotal.Text = status.ToString();
                        break;

                    default:
                        lblTotal.Text = ZENMETOR.Util.clsConfig.clacformatapply("202", realweight - cup).ToString(m_strqtyformat) + " " + unit;
                        break;
                }

                // Because lblTotal is filled just above, the price is normally recalculated from
                // the value parsed back out of lblTotal times the rounded unit price.
                double Price = ZENMETOR.Util.clsConfig.clacformatapply("110", (realweight - cup) * m_unitprice);
                if (!string.IsNullOrEmpty(lblTotal.Text))
                {
                    Price = ZENMETOR.Util.clsConfig.clacformatapply("110", ZENMETOR.Util.clsUtil.str2float(lblTotal.Text) * m_unitprice);
                }
                lblPrice.Text = Price.ToString(m_strformat);
            }
            else
                lblPrice.Text = "0.0";
        }

        /// <summary>
        /// Returns an empty string unless ENTER was accepted before the dialog closed.
        /// </summary>
        public string GetResult()
        {
            return m_strqty;
        }

        /// <summary>
        /// Can be called from a thread other than the UI thread; Invoke runs tqty on the UI thread
        /// with the weight stored in res.
        /// </summary>
        public void DisplayQty(double resul)
        {
            res = resul;
            this.Invoke(new EventHandler(tqty));
        }

        public void tqty(object sender, EventArgs e)
        {
            btnRefresh.Enabled = true;
            WeightCalculate(res);
            lblMessage.Text = "";
        }

        private void btnNum_POSKeyPadClick(object sender, ZENMETOR.Util.BASE.POSKeyPadEventArg e)
        {
            // With a scale attached, only ENTER is handled, so the weight cannot be typed over a
            // reading.
            if (ttt != null && !(e.KeyPadValue == ZENMETOR.Util.BASE.KeyPadValue.ENTER))
            {
                return;
            }
            switch (e.KeyPadValue)
            {
                case ZENMETOR.Util.BASE.KeyPadValue.CENCEL:
                    txtQty.Text = "";
                    break;

                case ZENMETOR.Util.BASE.KeyPadValue.ENTER:
                    if (!string.IsNullOrEmpty(txtQty.Text))
                    {
                        double realWeight = ZENMETOR.Util.clsUtil.str2float(txtQty.Text);

                        // Accepts only a positive weight whose last status was not Instability,
                        // Overweight or ZeroError. Setting DialogResult closes a modal dialog with
                        // OK.
                        if (realWeight > 0
                        && status != WeightInfo.ScaleStatus.Instability
                        && status != WeightInfo.ScaleStatus.Overweight
                        && status != WeightInfo.ScaleStatus.ZeroError)
                        {
                            // The result comes from the net weight in lblTotal, not from the gross
                            // weight in txtQty.
                            m_strqty = ZENMETOR.Util.clsUtil.str2float(lblTotal.Text).ToString(m_strqtyformat);
                            DialogResult = DialogResult.OK;
                        }
                        else if (status == WeightInfo.ScaleStatus.ErrorCommunication
                        || status == WeightInfo.ScaleStatus.Underweight
                        || ZENMETOR.Util.clsUtil.str2float(txtQty.Text.Trim()) <= 0)
                        {
                            lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("2427");
                            break;
                        }
                        else
                        {
                            lblMessage.Text = status.ToString();
                            break;
                        }
                    }
                    break;

                default:
                    // Digits are refused while a scale is attached and has answered within the
                    // last 20 ticks.
                    if (((ttt) != null) && (resinterval <= 20))
                        break;
                    if (txtQty.MaxLength > txtQty.TextLength)
                    {
                        txtQty.Text = txtQty.Text + e.KeyPadStringValue;
                        // Digits shift in from the right. With 3 decimals, "0.012" plus "3"
                        // becomes "0.0123", then "00123" once points are removed, which is 123 ×
                        // 0.001 = 0.123.
                        double dTemp = (ZENMETOR.Util.clsUtil.str2float(txtQty.Text.Replace(".", "")) * Math.Pow(0.1, float_digit));
                        txtQty.Text = dTemp.ToString(m_strqtyformat) + " " + unit;
                    }
                    break;
            }
        }

        private void F_WEIGHT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With a scale attached, every key except Enter is swallowed.
            if (ttt != null && Convert.ToInt32(e.KeyChar) != 13)
            {
                e.Handled = true;
                return;
            }
            if (Convert.ToInt32(e.KeyChar) == 13)
            {
                // Enter goes through the same keypad ENTER path as the on-screen key, so
                // acceptance rules are the same.
                ZENMETOR.Util.BASE.POSKeyPadEventArg eKeyPad = new ZENMETOR.Util.BASE.POSKeyPadEventArg(ZENMETOR.Util.BASE.KeyPadValue.ENTER);
                btnNum_POSKeyPadClick(null, eKeyPad);
            }
            // Only digits, the decimal point and backspace get past the form; any other key is
            // marked handled.
            if (Convert.ToInt32(e.KeyChar) > 47 && Convert.ToInt32(e.KeyChar) < 58 || Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8)
            {
            }
            else
                e.Handled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps a slow query from overlapping the next tick. The timer
                // restarts only when the query succeeds, so an exception ends polling.
                timer1.Stop();
                stableinterval++;
                resinterval++;
                ttt.QueryWeightScale();

                // Twenty ticks at the designer's 150 ms interval is about three seconds without
                // data before the no-response message appears.
                if (resinterval > 20 && ttt.ReceivedData == null)
                {
                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("2428");
                }
                timer1.Start();
            }
            catch
            {
                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("2428");
            }
        }

        private void ttt_WeightChanged(object sender, WeightChangedArgs e)
        {
            lblMessage.Text = "";

            // Any status other than Stable or Instability restarts the settle count, so
            // ttt_ResponseReceived ignores readings until four more ticks pass.
            if (e.WeightInfo.Status != WeightInfo.ScaleStatus.Stable &&
                e.WeightInfo.Status != WeightInfo.ScaleStatus.Instability)
            {
                stableinterval = 0;
            }
            // Shows the raw reading in txtQty, which raises txtQty_TextChanged with the status
            // currently stored.
            txtQty.Text = e.WeightInfo.Weight.ToString(m_strqtyformat);
        }

        private void ttt_ResponseReceived(object sender, WeightScaleResponseArgs e)
        {
            resinterval = 0;
            Console.WriteLine(stableinterval.ToString() + " RESPONSE RECEIVED:    " + e.WeightInfo.Weight.ToString() + " " + e.WeightInfo.Status.ToString() + e.ReceivedData);

            // Readings are used only after more than 3 ticks without a reset, about 600 ms at 150
            // ms per tick.
            if (stableinterval > 3)
            {
                if (e.WeightInfo.Unit != WeightInfo.WeightUnit.unknown)
                {
                    // When the scale reports a unit, its name is looked up as a full unit code,
                    // for example "UN" followed by the detail code. If it differs from the item's
                    // stored unit, the item is updated and the formats are reloaded from its last
                    // three characters.
                    String changedUnitCode = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='UN' AND NAME='" + SqlText(e.WeightInfo.Unit.ToString()) + "'");
                    String orgUnitCode = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT UNIT FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");

                    if (!string.IsNullOrEmpty(changedUnitCode) && !orgUnitCode.Equals(changedUnitCode, StringComparison.OrdinalIgnoreCase))
                    {
                        System.Text.StringBuilder SQL = new System.Text.StringBuilder();
                        SQL.AppendLine("UPDATE ITEM SET UNIT='" + SqlText(changedUnitCode) + "' WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");
                        ZENMETOR.Util.clsDBProcess.DBExec(SQL.ToString(), true, false);
                        LoadUnitInfo(changedUnitCode.Substring(2, 3));
                    }
                }

                // The status is stored after WeightCalculate, so the TextChanged pass it triggers
                // still uses the previous response's status.
                WeightCalculate(e.WeightInfo.Weight);
                status = e.WeightInfo.Status;
            }
        }

        private void F_WEIGHT_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is turned off before disposing, so no later tick queries a disposed scale.
            timer1.Enabled = false;
            if (ttt != null)
                ttt.Dispose();
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            int param;

            // Digits shift in from the right, as on the keypad, and the handler writes the text
            // itself. Keys it does not handle reach the control unchanged.
            if (int.TryParse(e.KeyChar.ToString(), out param))
            {
                if (txtQty.MaxLength > txtQty.TextLength)
                {
                    e.Handled = true;
                    txtQty.Text = txtQty.Text + e.KeyChar.ToString();
                    double dTemp = (ZENMETOR.Util.clsUtil.str2float(txtQty.Text.Replace(".", "")) * Math.Pow(0.1, float_digit));
                    txtQty.Text = dTemp.ToString(m_strqtyformat) + " " + unit;
                }
            }
            else if (e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                // Backspace and '.' both drop the last digit. With 3 decimals, "1.234" gives 1234,
                // then "123", which is 0.123.
                double dTemp = (ZENMETOR.Util.clsUtil.str2float(txtQty.Text.Replace(".", "")));
                e.Handled = true;
                double dTemp2 = (ZENMETOR.Util.clsUtil.str2float(dTemp.ToString().Substring(0, dTemp.ToString().Length - 1)) * Math.Pow(0.1, float_digit));
                txtQty.Text = dTemp2.ToString(m_strqtyformat) + " " + unit;
            }
        }

        /// <summary>
        /// Lists the active, visible preset weights of the current item whose FILED5 matches its
        /// unit with the "UN" prefix added back. ConsumeQty falls back to FILED4, and rows are
        /// ordered by SortCode.
        /// </summary>
        private void LoadItemWeights()
        {
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine("SELECT BASH_CODE + CONVERT(varchar,BASD_CODE) WeightCode, B.NAME");
            SQL.AppendLine(", CASE WHEN MW.WeightCode IS NULL THEN 0 ELSE 1 END AS Selected");
            SQL.AppendLine(", CASE WHEN MW.Active IS NULL THEN 0 ELSE MW.Active END AS Active");
            SQL.AppendLine(", ISNULL(MW.ConsumeQty,B.FILED4) AS ConsumeQty");
            SQL.AppendLine(", MW.SortCode");
            SQL.AppendLine("FROM ITEM_Weight MW");
            SQL.AppendLine("LEFT JOIN BAS_D B ON MW.WeightCode = B.BASH_CODE + CONVERT(varchar,BASD_CODE)");
            SQL.AppendLine("WHERE B.BASH_CODE='MW' AND B.HIDE='0' AND Active=1 AND MW.ITEMCODE='" + SqlText(ItemCode) + "' AND B.FILED5='UN" + SqlText(ItemUnitCode) + "'");
            SQL.AppendLine("ORDER BY SortCode");
            ZENMETOR.Util.clsDBProcess.DBSelect(SQL.ToString(), dtItemWeights);
            drawWeights(currentWeightPage);
        }

        private void drawWeights(int page)
        {
            // 2 columns × 3 rows gives 6 buttons per page.
            int btnPerPage = (TPWeights.ColumnCount * TPWeights.RowCount);

            // btnRight is enabled only if rows exist past this page. With 7 rows, page 0 enables
            // it (7 is not below 7), and page 1 disables it (7 is below 13).
            if (dtItemWeights.Rows.Count < (page + 1) * btnPerPage + 1)
            {
                btnRight.Enabled = false;
            }
            else
            {
                btnRight.Enabled = true;
            }
            if (page > 0)
            {
                btnLeft.Enabled = true;
            }
            else
            {
                btnLeft.Enabled = false;
            }
            int i = 0;
            int idx = 0;
            foreach (DataRow row in dtItemWeights.Rows)
            {
                if (idx >= page * btnPerPage && idx < (page + 1) * btnPerPage)
                {
                    i++;
                    RENRAVEL.CustomControl.Buttons.PBImgButton btn = (RENRAVEL.CustomControl.Buttons.PBImgButton)TPWeights.Controls["btnCP" + i.ToString()];
                    if (idx < dtItemWeights.Rows.Count)
                    {
                        btn.Text = row["NAME"].ToString();
                        // The tag holds the preset quantity as text; btnCP_Click copies it into
                        // txtQty.
                        btn.Tag = ZENMETOR.Util.clsUtil.str2float(row["ConsumeQty"]).ToString(ZENMETOR.Util.clsConfig.codevals(m_strqtyformat, 2));
                        btn.Enabled = true;
                    }
                    else
                    {
                        btn.Text = string.Empty;
                        btn.Tag = null;
                        btn.Image = null;
                        btn.Enabled = false;
                    }

                    if (i == m_ctlmaxidx)
                    {
                        idx++;
                        break;
                    }
                }
                idx++;
            }

            // Clears the slots after the last row on a partly filled page. With 8 rows, page 1
            // ends at index 8 and clears buttons 3 to 6. With no rows nothing is cleared, and the
            // buttons stay disabled as designed.
            if (idx % btnPerPage > 0)
            {
                for (; idx < (page + 1) * btnPerPage; idx++)
                {
                    i = (idx % btnPerPage) + 1;
                    RENRAVEL.CustomControl.Buttons.PBImgButton btn = (RENRAVEL.CustomControl.Buttons.PBImgButton)TPWeights.Controls["btnCP" + i.ToString()];
                    btn.Text = string.Empty;
                    btn.Tag = null;
                    btn.Image = null;
                    btn.Enabled = false;
                }
            }

            // Highlights any preset whose value equals the current quantity. Passing null as the
            // event keeps ENTER from being sent.
            foreach (RENRAVEL.CustomControl.Buttons.PBImgButton btn in TPWeights.Controls)
            {
                if (btn.Tag != null && ZENMETOR.Util.clsUtil.str2float(btn.Tag) == ZENMETOR.Util.clsUtil.str2float(txtQty.Text))
                {
                    btnCP_Click(btn, null);
                }
            }
        }

        /// <summary>
        /// Resets every button's colour, highlights the chosen one and copies its quantity into
        /// txtQty. A real click then sends ENTER, which may accept the value and close the form.
        /// </summary>
        private void btnCP_Click(object sender, EventArgs e)
        {
            foreach (RENRAVEL.CustomControl.Buttons.PBImgButton item in TPWeights.Controls)
            {
                item.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            }

            RENRAVEL.CustomControl.Buttons.PBImgButton btn = (RENRAVEL.CustomControl.Buttons.PBImgButton)sender;
            if (btn.Tag != null)
            {
                txtQty.Text = (string)btn.Tag;
                btn.BaseColor = System.Drawing.Color.FromArgb(98, 135, 247);
            }
            if (e != null)
            {
                ZENMETOR.Util.BASE.POSKeyPadEventArg eKeyPad = new ZENMETOR.Util.BASE.POSKeyPadEventArg(ZENMETOR.Util.BASE.KeyPadValue.ENTER);
                btnNum_POSKeyPadClick(null, eKeyPad);
            }
        }

        private void btnLeft_MouseClick(object sender, MouseEventArgs e)
        {
            // No lower bound is checked here; drawWeights disables btnLeft on page 0.
            currentWeightPage--;
            drawWeights(currentWeightPage);
        }

        private void btnRight_MouseClick(object sender, MouseEventArgs e)
        {
            currentWeightPage++;
            drawWeights(currentWeightPage);
        }

        /// <summary>
        /// Blocks Ctrl+C and Ctrl+V, so text can enter txtQty only through the key handlers.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl 키와 함께 눌러진 키가 무엇인지 확인
            if (e.Control)
            {
                // 복사, 붙여넣기 키가 눌러진 경우
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.V)
                {
                    // 복사, 붙여넣기 키를 눌러도 아무 반응이 없도록 함
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Assigns a new empty menu on each mouse press, so no Cut or Paste menu appears.
        /// </summary>
        private void txtQty_MouseDown(Object sender, MouseEventArgs e)
        {
            //Right Click Disabled
            txtQty.ContextMenu = new ContextMenu();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting m_strqty, so GetResult returns an empty string.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
