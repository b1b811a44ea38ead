using System;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    partial class F_SET_BUTTON
    {
        private void mainRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;

            if (!radioButton.Checked)
                return;

            if (tlpMainTopLayout.Controls.Contains(radioButton))
            {
                InitCheckState(tlpMainBottomLayout1);
                InitCheckState(tlpMainBottomLayout2);
                InitCheckState(tlpMainBottomLayout3);
            }
            else if (tlpMainBottomLayout1.Controls.Contains(radioButton))
            {
                InitCheckState(tlpMainTopLayout);
            }
            else if (tlpMainBottomLayout2.Controls.Contains(radioButton))
            {
                InitCheckState(tlpMainTopLayout);
            }
            else if (tlpMainBottomLayout3.Controls.Contains(radioButton))
            {
                InitCheckState(tlpMainTopLayout);
            }
        }

        private void orderDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;

            if (!radioButton.Checked)
                return;

            if (tlpOrderD0.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderD1);
            }
            else if (tlpOrderD1.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderD0);
            }
        }

        private void orderTRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;

            if (!radioButton.Checked)
                return;

            if (tlpOrderT0.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderT1);
            }
            else if (tlpOrderT1.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderT0);
            }
        }

        private void orderCRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;

            if (!radioButton.Checked)
                return;

            if (tlpOrderC0.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderC1);
            }
            else if (tlpOrderC1.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderC0);
            }
        }

        private void orderARadioButton_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;

            if (!radioButton.Checked)
                return;

            if (tlpOrderA0.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderA1);
            }
            else if (tlpOrderA1.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderA0);
            }
        }

        private void orderERadioButton_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;

            if (!radioButton.Checked)
                return;

            if (tlpOrderE0.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderE1);
            }
            else if (tlpOrderE1.Controls.Contains(radioButton))
            {
                InitCheckState(tlpOrderE0);
            }
        }

        private void orderDSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void orderTSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        //Pagging settle button layput
        private void tlpSattleNext_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettle < TlpSettleMaxPage)
            {
                CurrentPageTlpSettle++;

                try
                {
                    tlpSettle.SuspendLayout();

                    //기존의 라디오 버튼, 이벤트 제거
                    Control[] oldControlList = new Control[tlpSettle.Controls.Count];
                    tlpSettle.Controls.CopyTo(oldControlList, 0);
                    foreach (Control oldControl in oldControlList.Where(o => o != tlpPagging))
                    {
                        TableLayoutPanelCellPosition cellPos = tlpSettle.GetCellPosition(oldControl);
                        tlpSettle.Controls.Remove(oldControl);

                        var newRadioButton = CreateLineRadioButton();
                        newRadioButton.Text = ZENMETOR.Util.clsConfig.getmsg(2041);

                        tlpSettle.Controls.Add(newRadioButton, cellPos.Column, cellPos.Row);
                    }
                }
                finally
                {
                    tlpSettle.ResumeLayout();
                }

                DrawSettleFormButton(tlpSettle, false);
            }
        }

        private void tlpSattlePrev_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettle > 0)
            {
                CurrentPageTlpSettle--;

                try
                {
                    tlpSettle.SuspendLayout();

                    //기존의 라디오 버튼, 이벤트 제거
                    Control[] oldControlList = new Control[tlpSettle.Controls.Count];
                    tlpSettle.Controls.CopyTo(oldControlList, 0);
                    foreach (Control oldControl in oldControlList.Where(o => o != tlpPagging))
                    {
                        TableLayoutPanelCellPosition cellPos = tlpSettle.GetCellPosition(oldControl);
                        tlpSettle.Controls.Remove(oldControl);

                        var newRadioButton = CreateLineRadioButton();
                        newRadioButton.Text = ZENMETOR.Util.clsConfig.getmsg(2041);

                        tlpSettle.Controls.Add(newRadioButton, cellPos.Column, cellPos.Row);
                    }
                }
                finally
                {
                    tlpSettle.ResumeLayout();
                }

                DrawSettleFormButton(tlpSettle, false);
            }
        }

        //Pagging settle delivery button layout
        private void tlpSattleDelNext_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettleDel < TlpSettleDelMaxPage)
            {
                CurrentPageTlpSettleDel++;

                try
                {
                    tlpSettleDel.SuspendLayout();

                    //기존의 라디오 버튼, 이벤트 제거
                    Control[] oldControlList = new Control[tlpSettleDel.Controls.Count];
                    tlpSettleDel.Controls.CopyTo(oldControlList, 0);
                    foreach (Control oldControl in oldControlList.Where(o => o != tlpPaggingDel))
                    {
                        TableLayoutPanelCellPosition cellPos = tlpSettleDel.GetCellPosition(oldControl);
                        tlpSettleDel.Controls.Remove(oldControl);

                        var newRadioButton = CreateLineRadioButton();
                        newRadioButton.Text = ZENMETOR.Util.clsConfig.getmsg(2041);

                        tlpSettleDel.Controls.Add(newRadioButton, cellPos.Column, cellPos.Row);
                    }
                }
                finally
                {
                    tlpSettleDel.ResumeLayout();
                }

                DrawSettleFormButton(tlpSettleDel, false);
            }
        }

        private void tlpSattleDelPrev_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettleDel > 0)
            {
                CurrentPageTlpSettleDel--;

                try
                {
                    tlpSettleDel.SuspendLayout();

                    //기존의 라디오 버튼, 이벤트 제거
                    Control[] oldControlList = new Control[tlpSettleDel.Controls.Count];
                    tlpSettleDel.Controls.CopyTo(oldControlList, 0);
                    foreach (Control oldControl in oldControlList.Where(o => o != tlpPaggingDel))
                    {
                        TableLayoutPanelCellPosition cellPos = tlpSettleDel.GetCellPosition(oldControl);
                        tlpSettleDel.Controls.Remove(oldControl);

                        var newRadioButton = CreateLineRadioButton();
                        newRadioButton.Text = ZENMETOR.Util.clsConfig.getmsg(2041);

                        tlpSettleDel.Controls.Add(newRadioButton, cellPos.Column, cellPos.Row);
                    }
                }
                finally
                {
                    tlpSettleDel.ResumeLayout();
                }

                DrawSettleFormButton(tlpSettleDel, false);
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form 디자이너에서 생성한 코드

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TableLayoutPanel tlpMainBottomLayout1;
        private System.Windows.Forms.TableLayoutPanel tlpMainTopLayout;
        private System.Windows.Forms.TableLayoutPanel tlpOrderD0;
        private System.Windows.Forms.TableLayoutPanel tlpOrderD1;
        private System.Windows.Forms.TableLayoutPanel tlpOrderT0;
        private System.Windows.Forms.TableLayoutPanel tlpOrderT1;
        private System.Windows.Forms.TableLayoutPanel tlpOrderE0;
        private System.Windows.Forms.TableLayoutPanel tlpOrderE1;
        private System.Windows.Forms.TableLayoutPanel tlpSettle;
        private System.Windows.Forms.TableLayoutPanel tlpOrderC0;
        private System.Windows.Forms.TableLayoutPanel tlpOrderC1;
        private System.Windows.Forms.TableLayoutPanel tlpMainBottomLayout2;
        private System.Windows.Forms.TableLayoutPanel tlpMainBottomLayout3;
        private System.Windows.Forms.TableLayoutPanel tlpPagging;
        private System.Windows.Forms.TableLayoutPanel tlpOrderA0;
        private System.Windows.Forms.TableLayoutPanel tlpOrderA1;
        private System.Windows.Forms.TableLayoutPanel tlpSettleDel;
        private System.Windows.Forms.TableLayoutPanel tlpPaggingDel;


        string GetCurrentForm()
        {
            return tabControl1.TabPages[tabControl1.SelectedIndex].Tag as string;
        }

        string GetCurrentPOSID()
        {
            return ZENMETOR.Util.clsUtil.getposid();
        }

    }

    #endregion
}
