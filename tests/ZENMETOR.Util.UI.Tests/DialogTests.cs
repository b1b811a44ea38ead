using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;

// WinForms runs one UI thread at a time under Mono: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENMETOR.Util.UI.Tests
{
    // The dialogs shown for real (under Xvfb); the test presses their buttons once they are up.
    public class DialogTests
    {
        private static DialogResult ShowAndDo(Form form, Action<Form> whenShown)
        {
            form.Shown += (s, e) => form.BeginInvoke((MethodInvoker)(() =>
            {
                whenShown(form);
                if (form.DialogResult == DialogResult.None)
                    form.DialogResult = DialogResult.Abort;
            }));
            return form.ShowDialog();
        }

        private static Button ButtonOf(Form form, string name)
        {
            return (Button)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Message_ReturnsTheButtonPressed()
        {
            using (F_BAS_MESSAGE yesNo = new F_BAS_MESSAGE("Title", "Delete?", MsgBtn.YESNO))
            {
                Assert.Equal(DialogResult.No, ShowAndDo(yesNo, f => ButtonOf(f, "btn1").PerformClick()));
                Assert.Equal(1, yesNo.GetButtonClicked());
            }
            using (F_BAS_MESSAGE three = new F_BAS_MESSAGE("Title", "Which?", "Last", "Selected", "Cancel"))
                Assert.Equal(DialogResult.Cancel, ShowAndDo(three, f => ButtonOf(f, "btn2").PerformClick()));
            using (F_BAS_MESSAGE conflict = new F_BAS_MESSAGE("", "Conflict", MsgBtn.YesNoAllCancel))
            {
                ShowAndDo(conflict, f => ButtonOf(f, "btn2").PerformClick());
                Assert.Equal(2, conflict.GetButtonClicked());
            }
        }

        [Fact]
        public void Qty_ReturnsTheTypedQuantity_AndRefusesAnEmptyEntry()
        {
            using (F_BAS_QTY qty = new F_BAS_QTY("Qty", "How many?", BASQTY.AMOUNT))
            {
                bool stayedOpen = false;
                DialogResult result = ShowAndDo(qty, f =>
                {
                    ButtonOf(f, "btnOK").PerformClick();
                    stayedOpen = f.DialogResult == DialogResult.None;
                    U_BAS_NUMLOCK_N pad = (U_BAS_NUMLOCK_N)f.Controls.Find("numPad", true)[0];
                    foreach (KeyPadValue key in new[] { KeyPadValue.D1, KeyPadValue.D2, KeyPadValue.Dot, KeyPadValue.D5, KeyPadValue.Dot })
                        pad.PerformKey(key);
                    pad.PerformKey(KeyPadValue.Enter);
                });
                Assert.True(stayedOpen);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("12.5", qty.Result);
            }
        }

        [Fact]
        public void Qty_RefusesAnEntryAboveTheMaximum()
        {
            using (F_BAS_QTY qty = new F_BAS_QTY("Items", BASQTY.Int, 10, 1000))
            {
                DialogResult result = ShowAndDo(qty, f =>
                {
                    f.Controls.Find("txtValue", true)[0].Text = "1001";
                    ButtonOf(f, "btnOK").PerformClick();
                });
                Assert.Equal(DialogResult.Abort, result);
                Assert.Null(qty.Result);
            }
        }

        [Fact]
        public void EnvSet_WritesTheIniValuesTheStartReads()
        {
            string saved = clsUtil.m_path;
            clsUtil.m_path = Path.Combine(Path.GetTempPath(), "zui-env-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(clsUtil.m_path);
            try
            {
                using (F_ENV_SET env = new F_ENV_SET())
                {
                    DialogResult result = ShowAndDo(env, f =>
                    {
                        f.Controls.Find("txtDBIP", true)[0].Text = @"127.0.0.1\SQLEXPRESS";
                        f.Controls.Find("cboLang", true)[0].Text = "ara";
                        ButtonOf(f, "btnOK").PerformClick();
                    });
                    Assert.Equal(DialogResult.OK, result);
                }
                Assert.Equal(@"127.0.0.1\SQLEXPRESS", clsUtil.readini("DB", "DBIP"));
                Assert.Equal("ARA", clsUtil.readini("LOCALE", "LANG"));
                Assert.Equal("127.0.0.1", clsUtil.getServerIPFromPOSGLOBAL());
            }
            finally
            {
                Directory.Delete(clsUtil.m_path, true);
                clsUtil.m_path = saved;
            }
        }
    }
}
