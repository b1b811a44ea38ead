/*
 * Lets an operator set how a table tile is drawn: the status colors and, for each of eleven text
 * fields, its position, alignment, font size, color and visibility, with a live preview on a
 * sample table. The constructor loads two result sets from BAS_D into mDataSet. It pushes each row
 * into controls found by name, using the row's BASD_CODE as the name suffix, as in nudX105 or
 * pnlColor103. The event handlers read those same named controls back, map the suffix to a
 * ViewUnitType, and add, remove or update the matching view unit on tableSample.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using C1.Win.C1Command;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.GroupBoxs;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_DESIGN : POSForm
    {
        #region ==================================== 컨트롤 모음 ====================================

        private IContainer components;
        private POSPanel pnlCenter;
        private PBIconButton btnClose;
        private POSLabel label1;
        private ColorDialog colorDialog1;
        private PBLineTextPanel pbPanel;
        private POSLabel label40;
        private POSLabel label41;
        private POSLabel label42;
        private POSLabel label43;
        private PTable tableSample;
        private POSLabel label44;
        private Panel panel17;
        private Panel panel18;
        private Panel panel19;
        private Panel panel20;
        private Panel panel21;
        private POSLabel label45;
        private POSLabel label46;
        private POSLabel label49;
        private POSLabel label50;
        private POSLabel label51;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Panel panel25;
        private Panel panel26;
        private POSLabel label52;
        private POSLabel label53;
        private Panel panel27;
        private Panel panel28;
        private POSLabel label47;
        private POSLabel label48;
        private PBBImgButton btnSave;
        private Panel pnlTopLine;
        private POSLabel label28;
        private C1DockingTab c1DockingTab1;
        private C1DockingTabPage tabTableOption;
        private Panel panel10;
        private PBTitleGroupBox gbTableOption;
        /// <summary>
        /// Option controls named with a code suffix from 100 to 110 are never referenced directly
        /// by the handlers; they are looked up in gbTableOption.Controls by prefix plus code, so
        /// renaming one breaks both loading and editing for that code.
        /// </summary>
        private PBIconCheckedButton chkBaseon108;
        private PBIconCheckedButton chkTableOpt108;
        private PBButton btnColor9;
        private ComboBox cboAlign108;
        private PBLinePanel pnlTOColor108;
        private NumericUpDown nudTS108;
        private NumericUpDown nudY108;
        private NumericUpDown nudX108;
        private POSLabel label27;
        private PBIconCheckedButton chkBaseon107;
        private PBIconCheckedButton chkTableOpt107;
        private PBIconCheckedButton chkBaseon105;
        private PBIconCheckedButton chkTableOpt105;
        private PBIconCheckedButton chkBaseon106;
        private PBIconCheckedButton chkTableOpt106;
        private PBIconCheckedButton chkBaseon101;
        private PBIconCheckedButton chkTableOpt101;
        private PBIconCheckedButton chkBaseon104;
        private PBIconCheckedButton chkTableOpt104;
        private PBIconCheckedButton chkBaseon100;
        private PBIconCheckedButton chkBaseon103;
        private PBIconCheckedButton chkTableOpt100;
        private PBIconCheckedButton chkBaseon102;
        private PBIconCheckedButton chkTableOpt103;
        private PBIconCheckedButton chkTableOpt102;
        private POSLabel label24;
        private PBButton btnColor8;
        private PBButton btnColor7;
        private PBButton btnColor6;
        private PBButton btnColor5;
        private PBButton btnColor4;
        private PBButton btnColor3;
        private PBButton btnColor2;
        private PBButton btnColor0;
        private ComboBox cboAlign107;
        private ComboBox cboAlign106;
        private ComboBox cboAlign105;
        private ComboBox cboAlign104;
        private ComboBox cboAlign103;
        private ComboBox cboAlign102;
        private ComboBox cboAlign101;
        private ComboBox cboAlign100;
        private POSLabel label38;
        private PBLinePanel pnlTOColor107;
        private PBLinePanel pnlTOColor106;
        private PBLinePanel pnlTOColor105;
        private PBLinePanel pnlTOColor104;
        private PBLinePanel pnlTOColor103;
        private PBLinePanel pnlTOColor102;
        private PBLinePanel pnlTOColor101;
        private PBLinePanel pnlTOColor100;
        private POSLabel label25;
        private NumericUpDown nudTS107;
        private NumericUpDown nudTS106;
        private NumericUpDown nudTS105;
        private NumericUpDown nudTS104;
        private NumericUpDown nudTS103;
        private NumericUpDown nudTS102;
        private NumericUpDown nudTS101;
        private NumericUpDown nudTS100;
        private POSLabel label23;
        private POSLabel label22;
        private POSLabel label21;
        private NumericUpDown nudY107;
        private NumericUpDown nudX107;
        private NumericUpDown nudY106;
        private NumericUpDown nudX106;
        private NumericUpDown nudY105;
        private NumericUpDown nudX105;
        private NumericUpDown nudY104;
        private NumericUpDown nudX104;
        private NumericUpDown nudY103;
        private NumericUpDown nudX103;
        private NumericUpDown nudY102;
        private NumericUpDown nudX102;
        private NumericUpDown nudY101;
        private NumericUpDown nudX101;
        private NumericUpDown nudY100;
        private NumericUpDown nudX100;
        private POSLabel label20;
        private POSLabel label19;
        private Panel panel8;
        private POSLabel label16;
        private POSLabel label9;
        private POSLabel label10;
        private POSLabel label11;
        private POSLabel label13;
        private POSLabel label14;
        private POSLabel label15;
        private POSLabel label17;
        private C1DockingTabPage c1DockingTabPage1;
        private Panel panel4;
        private PBTitleGroupBox gbTableColor;
        private PBIconRadioButton rdoColor106;
        private PBButton btnColor106;
        /// <summary>
        /// pnlColor100 to pnlColor107 are found in gbTableColor by "pnlColor" plus a TC row's
        /// BASD_CODE, so these names must match the codes stored for that group.
        /// </summary>
        private PBLinePanel pnlColor106;
        private POSLabel label26;
        private Panel panel3;
        private PBIconRadioButton rdoColor105;
        private PBIconRadioButton rdoColor102;
        private PBIconRadioButton rdoColor104;
        private PBIconRadioButton rdoColor101;
        private PBIconRadioButton rdoColor103;
        private PBIconRadioButton rdoColor100;
        private PBButton btnColor105;
        private PBButton btnColor104;
        private PBButton btnColor103;
        private PBButton btnColor102;
        private PBButton btnColor101;
        private PBButton btnColor100;
        private PBLinePanel pnlColor105;
        private PBLinePanel pnlColor102;
        private PBLinePanel pnlColor104;
        private PBLinePanel pnlColor101;
        private PBLinePanel pnlColor103;
        private POSLabel label8;
        private Panel panel2;
        private POSLabel label7;
        private POSLabel label6;
        private Panel panel1;
        private POSLabel label12;
        private POSLabel label5;
        private POSLabel label4;
        private POSLabel label3;
        private POSLabel label2;
        private PBLinePanel pnlColor100;
        private PBIconCheckedButton chkBaseon109;
        private PBIconCheckedButton chkTableOpt109;
        private PBButton btnColor10;
        private ComboBox cboAlign109;
        private PBLinePanel pnlTOColor109;
        private NumericUpDown nudTS109;
        private NumericUpDown nudY109;
        private NumericUpDown nudX109;
        private POSLabel posLabel1;
        private PBIconCheckedButton chkBaseon110;
        private PBIconCheckedButton chkTableOpt110;
        private PBButton btnColor1;
        private ComboBox cboAlign110;
        private PBLinePanel pnlTOColor110;
        private NumericUpDown nudTS110;
        private NumericUpDown nudY110;
        private NumericUpDown nudX110;
        private POSLabel posLabel2;
        private PBIconRadioButton rdoColor107;
        private PBButton btnColor107;
        private PBLinePanel pnlColor107;
        private POSLabel posLabel3;

        #endregion

        #region ==================================== 멤버 변수 모음 ====================================

        /// <summary>
        /// Holds the two result sets from LoadData, in query order: Tables[0] has the TC color rows
        /// and Tables[1] has the TD option rows for codes 100 to 199.
        /// </summary>
        private DataSet mDataSet = new DataSet();

        /// <summary>
        /// Replaced on Load with the result of OperationsUtil.GetControl for this form.
        /// </summary>
        private List<string> mCurrentList = new List<string>();

        #endregion

        #region ==================================== 기본 함수 모음 ====================================

        /// <summary>
        /// Any failure while loading or binding is shown in a message box, and the form is still
        /// created with whatever controls were filled before the failure.
        /// </summary>
        public F_SET_TABLE_DESIGN()
        {
            InitializeComponent();
            try
            {
                // The order matters: the align lists must hold their items before SetTableOption
                // sets their text, and LoadData must fill mDataSet before the two Set methods
                // index Tables[0] and Tables[1].
                InitAlign();
                InitTableText();
                LoadData();
                SetTableStatusColor();
                SetTableOption();
            }
            catch (Exception ex)
            {
                // This also catches the bare exception LoadData throws on a failed query, whose
                // message is the runtime's default text.
                using (F_BAS_MESSAGE Msg = new F_BAS_MESSAGE("Exception", ex.Message))
                {
                    Msg.ShowDialog();
                }
            }
        }

        private void F_SET_TABLE_DESIGN_Load(object sender, EventArgs e)
        {
            // This runs after the constructor, so the list reflects controls already filled from
            // the database.
            mCurrentList = OperationsUtil.GetControl(this);

        }

        /// <summary>
        /// Copies each TD row into the option controls for its code. Example: a row with BASD_CODE
        /// "105", FONTSIZE "12.5" and HIDE "0" sets nudTS105 to 12 and checks chkTableOpt105. A
        /// code with no matching control makes the lookup return null and the property access
        /// throw, which ends the loop for the remaining rows.
        /// </summary>
        private void SetTableOption()
        {
            DataRowCollection drc = mDataSet.Tables[1].Rows;

            foreach (DataRow row in drc)
            {
                // BASD_CODE is used as text here and as the control-name suffix, so it must match
                // the digits in the control names exactly.
                string tag = row["BASD_CODE"].ToString(); ;
                ((ComboBox)gbTableOption.Controls["cboAlign" + tag]).Text = row["ALIGN"].ToString();
                ((NumericUpDown)gbTableOption.Controls["nudTS" + tag]).Value = (int)float.Parse(row["FONTSIZE"].ToString());
                // The panel shows the stored text color, and its border is the same color darkened
                // by 40 per channel.
                PBLinePanel colorpanel = (PBLinePanel)gbTableOption.Controls["pnlTOColor" + tag];
                colorpanel.BaseColor = ConvertHexStringToColor(row["FORECOLOR"].ToString());
                colorpanel.LineColor = GetSumColor(colorpanel.BaseColor, -40);
                PBIconCheckedButton btn;
                btn = (PBIconCheckedButton)gbTableOption.Controls["chkTableOpt" + tag];
                // The checkbox means "shown", so HIDE "1" unchecks it; any other value, including
                // an empty one, leaves the field shown.
                if (row["HIDE"].ToString() == "1") //숨기기
                {
                    btn.Checked = false;
                }
                else
                {
                    btn.Checked = true;
                }
                btn = (PBIconCheckedButton)gbTableOption.Controls["chkBaseon" + tag];
                // Only the exact text "1" turns base-on on; any other stored value turns it off.
                if (row["ONBASE"].ToString() == "1")
                {
                    btn.Checked = true;
                }
                else
                {
                    btn.Checked = false;
                }
                ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Value = int.Parse(row["LOCX"].ToString());
                ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Value = int.Parse(row["LOCY"].ToString());
            }
        }

        /// <summary>
        /// Shifts each RGB channel by the same amount and clamps the result to the 0 to 255 range;
        /// alpha is not carried over, so the result is opaque. Example: (100, 30, 200) with -40
        /// gives (60, 0, 160).
        /// </summary>
        private Color GetSumColor(Color _enmColor, int _intValue)
        {
            int r = _enmColor.R + _intValue;
            int g = _enmColor.G + _intValue;
            int b = _enmColor.B + _intValue;

            // Only the bound in the direction of the shift can be crossed, so a positive shift
            // clamps at 255 and a negative or zero shift clamps at 0.
            if (_intValue > 0)
            {
                return Color.FromArgb(r > 255 ? 255 : r, g > 255 ? 255 : g, b > 255 ? 255 : b);
            }
            else
            {
                return Color.FromArgb(r < 0 ? 0 : r, g < 0 ? 0 : g, b < 0 ? 0 : b);
            }
        }

        /// <summary>
        /// Reads the first six characters as RRGGBB hex pairs, so "FF8000" gives (255, 128, 0). A
        /// string shorter than six characters, or one with a leading '#', throws. Characters after
        /// the sixth are ignored.
        /// </summary>
        private Color ConvertHexStringToColor(string hexString)
        {
            int r = int.Parse(hexString.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int g = int.Parse(hexString.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int b = int.Parse(hexString.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Inverse of ConvertHexStringToColor: it writes two uppercase hex digits per channel and
        /// drops alpha, so (255, 128, 0) becomes "FF8000".
        /// </summary>
        private string ConvertColorToHexString(Color color)
        {

            // RGB 값을 16진수 문자열로 변환합니다.
            string r = color.R.ToString("X2");
            string g = color.G.ToString("X2");
            string b = color.B.ToString("X2");

            // RGB 값을 결합하여 16진수 문자열로 반환합니다.
            return r + g + b;
        }

        /// <summary>
        /// Paints each TC row's stored color onto the preview panel for its code, with a border 40
        /// darker per channel, in the same way as the option color panels.
        /// </summary>
        private void SetTableStatusColor()
        {
            DataRowCollection drc = mDataSet.Tables[0].Rows;

            foreach (DataRow row in drc)
            {
                string tag = row["BASD_CODE"].ToString();
                PBLinePanel colorpanel = (PBLinePanel)gbTableColor.Controls["pnlColor" + tag];
                colorpanel.BaseColor = ConvertHexStringToColor(row["COLOR"].ToString());
                colorpanel.LineColor = GetSumColor(colorpanel.BaseColor, -40);
            }
        }

        #region ---------------------------------- 테이블 세팅 ----------------------------------

        /// <summary>
        /// Fills every field of the preview table with fixed sample values, so each text field has
        /// something to draw when its view unit is switched on.
        /// </summary>
        private void InitTableText()
        {
            tableSample.TableName = "#Table Name";
            tableSample.InTime = "12:00";
            tableSample.ElapsTime = "45";
            tableSample.MenuName = "Rock Shrimp";
            tableSample.OrderEmployee = "Jane Doe";
            tableSample.CustomerCnt = "4";
            tableSample.Amount = "100.00";
            tableSample.PartialPay = "65.00";
            tableSample.Font = new Font("Tahoma", 9, FontStyle.Bold);
            tableSample.LastOrderTime = "12:00";
            tableSample.EstimatedTimeToClear = "30 min";
        } 

        #endregion

        /// <summary>
        /// Runs both SELECTs as one batch so that mDataSet receives two tables. Column FILEDn
        /// values are aliased to the names that SetTableStatusColor and SetTableOption read.
        /// </summary>
        private void LoadData()
        {
            StringBuilder sb = new StringBuilder();
            // The first result set has one color per table-status code under group TC.
            sb.AppendLine("SELECT BASH_CODE");
            sb.AppendLine("     , BASD_CODE");
            sb.AppendLine("     , FILED1 AS COLOR");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE = 'TC'");
            sb.AppendLine("");
            // The second result set has the per-field layout options under group TD, restricted to
            // the codes the option controls cover.
            sb.AppendLine("SELECT BASH_CODE");
            sb.AppendLine("     , BASD_CODE");
            sb.AppendLine("     , HIDE");
            sb.AppendLine("     , FILED1 AS LOCX");
            sb.AppendLine("     , FILED2 AS LOCY");
            sb.AppendLine("     , FILED4 AS FONTSIZE");
            sb.AppendLine("     , FILED5 AS FORECOLOR");
            sb.AppendLine("     , FILED6 AS ALIGN");
            sb.AppendLine("     , FILED20 AS ONBASE");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE = 'TD'");
            sb.AppendLine("AND BASD_CODE >= 100 AND BASD_CODE < 200");

            // Any non-zero result from DBSelect is treated as failure and raised to the
            // constructor's catch.
            if (clsDBProcess.DBSelect(sb.ToString(), mDataSet, true, true, false) != 0)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Gives every align list "Custom" at index 0, followed by the ContentAlignment names such
        /// as TopLeft or MiddleCenter. The stored ALIGN text must equal one of these entries for
        /// SetTableOption to select it.
        /// </summary>
        private void InitAlign()
        {
            cboAlign100.Items.Add("Custom");
            cboAlign100.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));


            cboAlign101.Items.Add("Custom");
            cboAlign101.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));

            cboAlign102.Items.Add("Custom");
            cboAlign102.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign103.Items.Add("Custom");
            cboAlign103.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign104.Items.Add("Custom");
            cboAlign104.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign105.Items.Add("Custom");
            cboAlign105.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign106.Items.Add("Custom");
            cboAlign106.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign107.Items.Add("Custom");
            cboAlign107.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign108.Items.Add("Custom");
            cboAlign108.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign109.Items.Add("Custom");
            cboAlign109.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
            cboAlign110.Items.Add("Custom");
            cboAlign110.Items.AddRange(Enum.GetNames(typeof(ContentAlignment)));
        }

        #endregion

        #region =============================== 이벤트 모음 ===============================

        /// <summary>
        /// Showing a field builds a fresh view unit from the current values of all its option
        /// controls. Hiding it removes the unit, so later edits to that field change only the
        /// controls until it is shown again.
        /// </summary>
        private void chkTableOpt_CheckedChanged(object sender, EventArgs e)
        {
            PBIconCheckedButton btn = sender as PBIconCheckedButton;
            string tag = btn.Tag as string;
            // The up-down value is converted through text, so it must be a whole number for
            // int.Parse to accept it.
            int X = int.Parse(((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Value.ToString());
            int Y = int.Parse(((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Value.ToString());
            string Align = ((ComboBox)gbTableOption.Controls["cboAlign" + tag]).Text;
            int FontSize = int.Parse(((NumericUpDown)gbTableOption.Controls["nudTS" + tag]).Value.ToString());
            Color forecolor = ((PBLinePanel)gbTableOption.Controls["pnlTOColor" + tag]).BaseColor;
            bool baseOn = ((PBIconCheckedButton)gbTableOption.Controls["chkBaseon" + tag]).Checked;

            // The button's Tag must hold the code as a string; a missing or non-string Tag fails
            // the lookups and the mapping.
            ViewUnitType viewunittype = ConvertCodeToViewUnitType(tag);

            if (btn.Checked)
            {
                tableSample.AddViewUnit(viewunittype, new ViewUnit(X, Y, Align, FontSize, forecolor, baseOn));
            }
            else 
            {
                tableSample.RemoveViewUnit(viewunittype);
            }
        }

        /// <summary>
        /// Sets the X/Y editors for a field from its base-on state and alignment, then copies the
        /// base-on flag to the preview unit if one exists. cboAlign_SelectedIndexChanged also calls
        /// it with a null EventArgs, which it never reads.
        /// </summary>
        private void chkBaseon_CheckedChanged(object sender, EventArgs e)
        {
            PBIconCheckedButton btn = sender as PBIconCheckedButton;
            string tag = btn.Tag.ToString();

            // With base-on checked, both editors are enabled. The minimum is 0 for Custom and -200
            // for any named alignment, so negative offsets are allowed only for named alignments.
            if (btn.Checked)
            {
                ComboBox cbo = gbTableOption.Controls["cboAlign" + tag] as ComboBox;

                // An align list with nothing selected has SelectedIndex -1 and makes this indexer
                // throw.
                if (cbo.Items[cbo.SelectedIndex].ToString() == "Custom")
                {
                    ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Minimum = 0;
                    ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Minimum = 0;
                    ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Enabled = true;
                    ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Enabled = true;
                }
                else
                {
                    ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Minimum = -200;
                    ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Minimum = -200;
                    ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Enabled = true;
                    ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Enabled = true;
                }
            }
            else
            {
                ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Minimum = 0;
                ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Minimum = 0;
                ((NumericUpDown)gbTableOption.Controls["nudX" + tag]).Enabled = ((ComboBox)gbTableOption.Controls["cboAlign" + tag]).Text == "Custom";
                ((NumericUpDown)gbTableOption.Controls["nudY" + tag]).Enabled = ((ComboBox)gbTableOption.Controls["cboAlign" + tag]).Text == "Custom";
            }

            // Lowering a Minimum back to 0 above pulls any negative value up to 0, which raises
            // ValueChanged and updates the preview location before BaseOn is set here.
            ViewUnitType viewunittype = ConvertCodeToViewUnitType(tag);

            if (tableSample.GetViewUnit(viewunittype) != null)
            {
                tableSample.GetViewUnit(viewunittype).BaseOn = btn.Checked;
            }
        }

        /// <summary>
        /// Changes the preview only while the field is shown; otherwise the new X is picked up the
        /// next time chkTableOpt is checked.
        /// </summary>
        private void nudX_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            string tag = nud.Tag as string;

            ViewUnitType viewunittype = ConvertCodeToViewUnitType(tag);

            if (tableSample.GetViewUnit(viewunittype) != null)
            {
                tableSample.GetViewUnit(viewunittype).LocX = (int)nud.Value;
            }
        }

        /// <summary>
        /// Same rule as nudX_ValueChanged, applied to the vertical location.
        /// </summary>
        private void nudY_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            string tag = nud.Tag as string;

            ViewUnitType viewunittype = ConvertCodeToViewUnitType(tag);

            if (tableSample.GetViewUnit(viewunittype) != null)
            {
                tableSample.GetViewUnit(viewunittype).LocY = (int)nud.Value;
            }
        }

        /// <summary>
        /// Sets which of the X/Y editors and the base-on button can be used for the chosen
        /// alignment, then reruns chkBaseon_CheckedChanged to settle the final state. Traced
        /// through both handlers, Custom leaves X/Y editable with minimum 0 and base-on disabled. A
        /// named alignment leaves X/Y editable with minimum -200 only when base-on is checked, and
        /// disabled otherwise.
        /// </summary>
        private void cboAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            string tag = cbo.Tag as string;

            if (cbo.Items[cbo.SelectedIndex].ToString() == "Custom")
            {
                gbTableOption.Controls["nudX" + tag].Enabled = true;
                gbTableOption.Controls["nudY" + tag].Enabled = true;
                ((PBIconCheckedButton)gbTableOption.Controls["chkBaseon" + tag]).Enabled = false;
                // With Custom selected, the base-on button is disabled but keeps its checked
                // state, so the rerun still applies minimum 0 and enabled editors.
                chkBaseon_CheckedChanged(((PBIconCheckedButton)gbTableOption.Controls["chkBaseon" + tag]), null);
            }
            else
            {
                gbTableOption.Controls["nudX" + tag].Enabled = false;
                gbTableOption.Controls["nudY" + tag].Enabled = false;
                ((PBIconCheckedButton)gbTableOption.Controls["chkBaseon" + tag]).Enabled = true;
                // The editors were disabled just above, and the rerun enables them again only when
                // base-on is checked.
                chkBaseon_CheckedChanged(((PBIconCheckedButton)gbTableOption.Controls["chkBaseon" + tag]), null);
            }

            // The align text is copied to the preview unit after the editor state is settled, and
            // only while the field is shown.
            ViewUnitType viewunittype = ConvertCodeToViewUnitType(tag);

            if (tableSample.GetViewUnit(viewunittype) != null)
            {
                tableSample.GetViewUnit(viewunittype).Align = cbo.Text;
            }
        }

        /// <summary>
        /// Changes the preview font size only while the field is shown; the value is cast to int,
        /// so any fraction is dropped.
        /// </summary>
        private void nudTS_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            string tag = nud.Tag as string;

            ViewUnitType viewunittype = ConvertCodeToViewUnitType(tag);

            if (tableSample.GetViewUnit(viewunittype) != null)
            {
                tableSample.GetViewUnit(viewunittype).FontSize = (int)nud.Value;
            }
        }

        /// <summary>
        /// Maps the control-name code to the preview field it drives; it covers "100" through
        /// "110", the same set of suffixes as the option controls.
        /// </summary>
        private ViewUnitType ConvertCodeToViewUnitType(string code)
        {
            // The initial value is never returned as a fallback, because every case assigns a
            // value and unknown codes throw.
            ViewUnitType viewunittype = ViewUnitType.TABLE_NAME;
            switch (code)
            {
                case "100":
                    viewunittype = ViewUnitType.TABLE_NAME;
                    break;
                case "101":
                    viewunittype = ViewUnitType.TABLE_IN_TIME;
                    break;
                case "102":
                    viewunittype = ViewUnitType.TABLE_ELAPS_TIME;
                    break;
                case "103":
                    viewunittype = ViewUnitType.TABLE_MENU_NAME;
                    break;
                case "104":
                    viewunittype = ViewUnitType.TABLE_EMPLOYEE;
                    break;
                case "105":
                    viewunittype = ViewUnitType.TABLE_CUSTOMER_CNT;
                    break;
                case "106":
                    viewunittype = ViewUnitType.TABLE_AMOUNT;
                    break;
                case "107":
                    viewunittype = ViewUnitType.TABLE_PARTIAL_PAY;
                    break;
                case "108":
                    viewunittype = ViewUnitType.TABLE_ORDER_INTERVAL;
                    break;
                case "109":
                    viewunittype = ViewUnitType.TABLE_LAST_ORDER_TIME;
                    break;
                case "110":
                    viewunittype = ViewUnitType.TABLE_ESTIMATED_TIME_TO_CLEAR;
                    break;
                default:
                    // Any code outside the mapped set, including a null Tag, throws, and the
                    // message means that no information exists for the code.
                    throw new Exception("코드 정보가 존재하지 않습니다.");
            }

            return viewunittype;
        }

        #endregion
    }
}
