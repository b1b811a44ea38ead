/*
 * Lets the user edit the table sample's body color and its per-unit text options, then writes them
 * all to the database. Color panels get their colors from a shared color dialog, and their change
 * events repaint the table sample: the body color follows the panel whose radio button is checked,
 * and each option panel sets one view unit's fore color. Saving reads eight color panels and
 * eleven option rows of controls, looked up by composed names, and builds one batch of UPDATE
 * statements on BAS_D for the COMMON database. After a successful save the control values are
 * snapshotted into mCurrentList, which closing compares against to decide whether to prompt.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_DESIGN : POSForm
    {
        /// <summary>
        /// Keeps the sample's view-unit text colors in step with the option color panels. The panel
        /// Tag holds the code that ConvertCodeToViewUnitType maps to a unit, and a unit the sample
        /// does not have is skipped.
        /// </summary>
        private void pnlTOColor_BaseColorChanged(object sender, EventArgs e)
        {
            PBLinePanel panel = sender as PBLinePanel;

            string strColor = panel.Tag as string;
            // 테이블 칼라종류 값으로 설정한다.
            string type = strColor;
            ViewUnitType viewtype = ConvertCodeToViewUnitType(type);

            if (tableSample.GetViewUnit(viewtype) != null)
                tableSample.GetViewUnit(viewtype).ForeColor = panel.BaseColor;
        }

        /// <summary>
        /// A color panel and its radio button share a suffix through the panel Tag, so Tag "103"
        /// pairs pnlColor103 with rdoColor103. The sample is recolored only when the edited color
        /// is the selected one.
        /// </summary>
        private void pnlColor_BaseColorChanged(object sender, EventArgs e)
        {
            PBLinePanel panel = sender as PBLinePanel;
            string strColor = panel.Tag as string;

            PBIconRadioButton rdoColor = gbTableColor.Controls["rdoColor" + strColor] as PBIconRadioButton;
            if (rdoColor.Checked)
                SetTableSampleColor(panel.BaseColor);

        }

        /// <summary>
        /// The reverse pairing: the radio's Tag names its panel, so checking a radio paints the
        /// sample with that panel's current color. The event raised by the radio being unchecked
        /// does nothing.
        /// </summary>
        private void rdoColor_CheckedChanged(object sender, EventArgs e)
        {
            PBIconRadioButton rdoColor = sender as PBIconRadioButton;
            if (rdoColor.Checked)
            {
                PBLinePanel panel = gbTableColor.Controls["pnlColor" + rdoColor.Tag.ToString()] as PBLinePanel;
                SetTableSampleColor(panel.BaseColor);
            }
        }

        /// <summary>
        /// The stroke is derived from the base with the same -40 offset that SetColor uses for
        /// panel line colors.
        /// </summary>
        private void SetTableSampleColor(System.Drawing.Color color)
        {
            // 테이블 샘플의 색상을 변경한다.
            tableSample.BaseColor = color;
            tableSample.StrokeColor = GetSumColor(color, -40);
        }

        /// <summary>
        /// 설정 저장
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveTableOption();
        }

        /// <summary>
        /// 색상 테이블 설정 저장
        /// </summary>
        private bool SaveTableOption()
        {
            Boolean result = false;
            result = LocalSaveProcess();

            // The snapshot is taken only after success, so after a failed save the form still
            // counts as changed when it is closed.
            if (result)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) // 저장되었습니다.
                    f.ShowDialog();

                // 성공적으로 저장이 되었다면, 현재 컨트롤의 값을 받는다.
                mCurrentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) // 저장에 실패했습니다.
                    f.ShowDialog();

            }
            return result;
        }

        private bool LocalSaveProcess()
        {
            StringBuilder strSql = new StringBuilder();

            // 테이블 칼라설정 저장
            for (int i = 0; i < 8; i++)
            {
                // Color rows use the suffixes 100 to 107 and are written as TC rows whose
                // BASD_CODE equals the suffix. FILED1 gets the color as a hex string.
                PBLinePanel panel = gbTableColor.Controls["pnlColor" + (100 + i).ToString()] as PBLinePanel;
                strSql.AppendLine(string.Format(@"UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'TC' AND BASD_CODE = '{1}'", ConvertColorToHexString(panel.BaseColor), 100 + i));
            }

            // 테이블 옵션설정 저장
            for (int i = 0; i < 11; i++)
            {
                // Each of the eleven option rows, suffixes 100 to 110, is read from seven controls
                // that share the suffix. For i = 3 every control name ends in 103, and the TD row
                // with BASD_CODE '103' is updated.
                bool isView = (gbTableOption.Controls["chkTableOpt" + (100 + i).ToString()] as PBCheckedButton).Checked;
                bool isBasic = (gbTableOption.Controls["chkBaseon" + (100 + i).ToString()] as PBCheckedButton).Checked;
                int x = Int32.Parse((gbTableOption.Controls["nudX" + (100 + i).ToString()] as NumericUpDown).Value.ToString());
                int y = Int32.Parse((gbTableOption.Controls["nudY" + (100 + i).ToString()] as NumericUpDown).Value.ToString());
                string align = (gbTableOption.Controls["cboAlign" + (100 + i).ToString()] as ComboBox).Text;
                int textSize = Int32.Parse((gbTableOption.Controls["nudTS" + (100 + i).ToString()] as NumericUpDown).Value.ToString());
                Color fontColor = (gbTableOption.Controls["pnlTOColor" + (100 + i).ToString()] as PBLinePanel).BaseColor;

                // HIDE is stored inverted from the view check ('0' when shown), and FILED20 holds
                // the basic check as '1' or '0'. Single quotes in the align text are doubled so
                // that the quoted value stays one SQL literal.
                strSql.AppendLine(string.Format(@"UPDATE BAS_D SET HIDE = '{0}', FILED1 = N'{1}', FILED2 = N'{2}', FILED4 = N'{3}', FILED5 = N'{4}', FILED6 = N'{5}', FILED20 = N'{6}' WHERE BASH_CODE = 'TD' AND BASD_CODE = '{7}'",
                                                isView == true ? "0" : "1", x, y, textSize, ConvertColorToHexString(fontColor), (align ?? "").Replace("'", "''"), isBasic == true ? "1" : "0", 100 + i));
            }

            // All nineteen statements are sent as one text batch, and the returned bool is the
            // result of the whole save.
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(strSql.ToString());
        }

        /// <summary>
        /// Option buttons 0 to 10 do not follow panel suffix order: button 1 opens panel 110, and
        /// buttons 2 to 10 open panels 101 to 109.
        /// </summary>
        private void btnColor0_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor100);
        }

        private void btnColor1_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor110);
        }

        private void btnColor2_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor101);
        }

        private void btnColor3_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor102);
        }

        private void btnColor4_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor103);
        }

        private void btnColor5_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor104);
        }

        private void btnColor6_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor105);
        }

        private void btnColor7_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor106);
        }

        private void btnColor8_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor107);
        }

        private void btnColor9_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor108);
        }

        private void btnColor10_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlTOColor109);
        }

        private void btnColor100_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor100);
        }

        private void btnColor101_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor101);
        }

        private void btnColor102_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor102);
        }

        private void btnColor103_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor103);
        }

        private void btnColor104_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor104);
        }

        private void btnColor105_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor105);
        }

        private void btnColor106_MouseClick(object sender, MouseEventArgs e)
        {
            SetColor(pnlColor106);
        }

        /// <summary>
        /// Shared by every color button. The dialog's custom colors are reset to the same six
        /// values on each call, and when the dialog is not confirmed with OK the panel keeps its
        /// colors.
        /// </summary>
        private void SetColor(PBLinePanel panel)
        {
            colorDialog1.AllowFullOpen = true;

            int[] newColors = new int[6] { 0xfac5c5, 0xfafac5, 0xc5fac5, 0xc5fafa, 0xc5c5fa, 0xfac5fa };
            colorDialog1.CustomColors = newColors;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panel.BaseColor = colorDialog1.Color;
                // The line color is kept as the base color offset by -40, matching the stroke that
                // SetTableSampleColor gives the sample.
                panel.LineColor = GetSumColor(panel.BaseColor, -40);
            }
        }

        /// <summary>
        /// Compares the current controls with the last snapshot, and closes with Cancel when
        /// nothing has changed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // 저장할 것이 없으면, 닫는다.
            if (OperationsUtil.GetCompareResult(mCurrentList, this))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // Answering OK saves. If that save fails, the form stays open after the
                    // failure message. Any other answer closes the form without saving.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (SaveTableOption())
                        {
                            this.DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Panel 107 is opened from a Click handler, while the other table color buttons use
        /// MouseClick.
        /// </summary>
        private void btnColor107_Click(object sender, EventArgs e)
        {
            SetColor(pnlColor107);
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when the call comes from
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
