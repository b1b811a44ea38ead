/*
 * Runs a batch-summary request against the card processor configured under CF143 and shows the
 * returned totals in a borderless dialog. When the form loads, ShowBatchSummary_Precidia_Load
 * checks the configured company code, IP and port, builds a CardInfo with transaction type
 * BATCHSUMMARY and sends it through ProcessPrecidia. On an APPROVED result it writes each non-null
 * total into the rich text box as a dotted label followed by its value. The response stays in the
 * precidiaResponse field, and btnExport_MouseClick later reads that field to write the same
 * totals, in the same order, as a two-column quoted CSV file. A configuration problem or a
 * non-approved result shows a message box and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorteRel;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System.Linq;
using PayPlus;
using System.IO;
using System.Text;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Dialog whose work happens in its Load handler. InitializeComponent wires that handler, so
    /// the processor request runs when the form is first loaded for display, not when it is
    /// constructed.
    /// </summary>
    public class ShowBatchSummary_Precidia : System.Windows.Forms.Form
    {
        #region Windows Forms Designer generated code 
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only builds and lays out the controls; no configuration is read and no request is sent
        /// until Load fires.
        /// </summary>
        public ShowBatchSummary_Precidia()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private PictureBox lbl_memoicon;
        /// <summary>
        /// Display target filled by the Load handler. The export handler does not read this text;
        /// it rebuilds its rows from precidiaResponse.
        /// </summary>
        private RichTextBox richTextBox1;
        /// <summary>
        /// Wired through MouseClick rather than Click in InitializeComponent, so only a mouse click
        /// on the button starts an export.
        /// </summary>
        private PBBImgButton btnExport;
        /// <summary>
        /// Shared between Load and the export handler. It starts as a fresh ResponseResult rather
        /// than null, so the export handler has an object to read even if Load returned before
        /// sending a request. Load replaces it with whatever ProcessTransaction returns, and every
        /// export reads the fields of that instance.
        /// </summary>
        ResponseResult precidiaResponse = new ResponseResult();
        private void ShowBatchSummary_Precidia_Load(object sender, EventArgs e)
        {
            CardInfo cardInfo = new CardInfo();
            // The CF143 config entry supplies three values by index: 1 is the company code checked
            // below, 2 becomes the IP and 3 becomes the port of the request.
            string primaryCardcompany = clsConfig.codevals("CF143", 1);
            cardInfo.IP = clsConfig.codevals("CF143", 2);
            cardInfo.Port = clsConfig.codevals("CF143", 3);
            cardInfo.m_tranType = "BATCHSUMMARY";

            // Only company code VN101 goes on to send a request. Any other value shows a notice
            // and closes the form. The return matters because Close does not stop this method, and
            // without it the rest of Load would still run.
            if (primaryCardcompany != "VN101")
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), "The primary card company you've selected is not Precidia."))
                    f.ShowDialog();
                this.Close();
                return;
            }
            // A blank IP or port stops the request the same way: a notice, then Close and return,
            // so no CardInfo is sent with an empty address.
            if (cardInfo.IP.ToString() == "" || cardInfo.Port.ToString() == "")
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), "You need to save the settings first."))
                    f.ShowDialog();
                this.Close();
                return;
            }

            // exec op
            {
                // The wait form is shown before the request and is closed only at the end of this
                // block. That happens after the results are written or after the error message has
                // been dismissed.
                F_BAS_WAIT wait = new F_BAS_WAIT();
                // The timeout is set on cardInfo itself, so the wait display and the request
                // receive the same value.
                cardInfo.Timeout = 0;
                wait.FN_Show(cardInfo.Timeout);

                // exec op
                ProcessPrecidia process = new ProcessPrecidia();
                // The returned object replaces the field's initial empty ResponseResult. All
                // display and export code reads this instance from here on.
                precidiaResponse = process.ProcessTransaction(cardInfo);

                // Uppercasing makes the comparison case-insensitive, so "approved" and "Approved"
                // both match. Any other code, including an empty one, takes the else branch, which
                // shows ResultCode and ResultTxt.
                if (precidiaResponse.ResultCode.ToString().ToUpper() == "APPROVED")
                {
                    // Tab stops sit at 20 and 450 pixels. Each label begins with a tab, so it
                    // starts at 20, and its value is preceded by a second tab aimed at the 450
                    // stop. This keeps the values roughly in one column beside the dotted leaders.
                    richTextBox1.SelectionTabs = new int[] { 20, 450 };
                    // Every block below follows one pattern: a null field is skipped entirely, so
                    // the box lists only the totals the processor filled in, always in this fixed
                    // order.
                    if (precidiaResponse.TotalItemCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        // PadRight counts the leading tab as a character. "\tTotalItemCount" is 15
                        // characters, so 80 dots are added to reach 95, and longer labels get
                        // fewer dots.
                        richTextBox1.AppendText("\tTotalItemCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.TotalItemCount.ToString());
                    }

                    if (precidiaResponse.TotalAmount != null)
                    {
                        // Every entry after the first starts with two newlines, which leaves a
                        // blank line between rows. TotalItemCount starts with only one, so the
                        // text opens with a single empty line. If TotalItemCount is null, the
                        // first printed row starts with two newlines instead.
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tTotalAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.TotalAmount.ToString());
                    }

                    if (precidiaResponse.CCSaleCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tCCSaleCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.CCSaleCount.ToString());
                    }

                    if (precidiaResponse.CCSaleAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tCCSaleAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.CCSaleAmount.ToString());
                    }

                    if (precidiaResponse.CCRefundCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tCCRefundCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.CCRefundCount.ToString());
                    }

                    if (precidiaResponse.CCRefundAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tCCRefundAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.CCRefundAmount.ToString());
                    }

                    if (precidiaResponse.DCSaleCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tDCSaleCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.DCSaleCount.ToString());
                    }

                    if (precidiaResponse.DCSaleAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tDCSaleAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.DCSaleAmount.ToString());
                    }

                    if (precidiaResponse.DCRefundCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tDCRefundCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.DCRefundCount.ToString());
                    }

                    if (precidiaResponse.DCRefundAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tDCRefundAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.DCRefundAmount.ToString());
                    }

                    if (precidiaResponse.GCSaleCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCSaleCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCSaleCount.ToString());
                    }

                    if (precidiaResponse.GCSaleAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCSaleAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCSaleAmount.ToString());
                    }

                    if (precidiaResponse.GCRefundCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCRefundCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCRefundCount.ToString());
                    }

                    if (precidiaResponse.GCRefundAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCRefundAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCRefundAmount.ToString());
                    }

                    if (precidiaResponse.GCActivateCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCActivateCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCActivateCount.ToString());
                    }

                    if (precidiaResponse.GCActivateAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCActivateAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCActivateAmount.ToString());
                    }

                    if (precidiaResponse.GCVoidCount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCVoidCount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCVoidCount.ToString());
                    }

                    if (precidiaResponse.GCVoidAmount != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCVoidAmount".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCVoidAmount.ToString());
                    }

                    // The Host-suffixed gift card fields come last and use the same
                    // label-and-value pattern. The export handler lists them in the same position.
                    if (precidiaResponse.GCSaleCountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCSaleCountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCSaleCountHost.ToString());
                    }

                    if (precidiaResponse.GCSaleAmountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCSaleAmountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCSaleAmountHost.ToString());
                    }

                    if (precidiaResponse.GCRefundCountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCRefundCountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCRefundCountHost.ToString());
                    }

                    if (precidiaResponse.GCRefundAmountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCRefundAmountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCRefundAmountHost.ToString());
                    }

                    if (precidiaResponse.GCActivateCountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCActivateCountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCActivateCountHost.ToString());
                    }

                    if (precidiaResponse.GCActivateAmountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCActivateAmountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCActivateAmountHost.ToString());
                    }

                    if (precidiaResponse.GCVoidCountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCVoidCountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCVoidCountHost.ToString());
                    }

                    if (precidiaResponse.GCVoidAmountHost != null)
                    {
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText(System.Environment.NewLine);
                        richTextBox1.AppendText("\tGCVoidAmountHost".PadRight(95, '.'));
                        richTextBox1.AppendText("\t" + precidiaResponse.GCVoidAmountHost.ToString());
                    }
                }
                else
                {
                    // The message joins ResultCode, " : ", a newline and ResultTxt, so the code
                    // appears on the first line and the text on the second. Close is not followed
                    // by return, so wait.Close below still runs after this dialog is dismissed.
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), precidiaResponse.ResultCode + " : " + "\n" + precidiaResponse.ResultTxt))
                        f.ShowDialog();
                    this.Close();
                }
                // close the wait
                wait.Close();
            }
        }

        /// <summary>
        /// Closes the dialog without touching precidiaResponse or the text box.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the totals held in precidiaResponse to a user-chosen CSV file. It needs no new
        /// request, so it reflects exactly the response that Load displayed.
        /// </summary>
        private void btnExport_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // SaveFileDialog prompts before overwriting an existing file by default, and the
                // filter limits the listing to .csv files.
                System.Windows.Forms.SaveFileDialog objSFD = new System.Windows.Forms.SaveFileDialog();
                objSFD.Filter = "Comma Seperated Text|*.csv";
                objSFD.DefaultExt = "*.csv";
                objSFD.Title = "Save Batch Summary";
                // The proposed name uses a four-digit year, month, day, 24-hour hour and minute,
                // with no seconds. Two exports within the same minute therefore suggest the same
                // file name.
                var fileName = "BatchSummary_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".csv";
                objSFD.FileName = fileName;

                // Any result other than OK, such as Cancel, skips the whole write and shows no
                // message.
                var saveResult = objSFD.ShowDialog();
                if (saveResult == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();

                    // The header row is a single unquoted cell with no comma. Every following row
                    // has two quoted cells.
                    sb.Append("Batch Summary");

                    // Each row is prefixed with a newline rather than followed by one, so the file
                    // has no trailing newline. A row reads "TotalItemCount","<value>", with the
                    // value turned into text by string concatenation. Null fields are skipped, as
                    // in the display, so the rows match the lines shown in the text box.
                    if (precidiaResponse.TotalItemCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"TotalItemCount\"").Append(',').Append("\"" + precidiaResponse.TotalItemCount + "\"");
                    }

                    if (precidiaResponse.TotalAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"TotalAmount\"").Append(',').Append("\"" + precidiaResponse.TotalAmount + "\"");
                    }

                    if (precidiaResponse.CCSaleCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"CCSaleCount\"").Append(',').Append("\"" + precidiaResponse.CCSaleCount + "\"");
                    }

                    if (precidiaResponse.CCSaleAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"CCSaleAmount\"").Append(',').Append("\"" + precidiaResponse.CCSaleAmount + "\"");
                    }

                    if (precidiaResponse.CCRefundCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"CCRefundCount\"").Append(',').Append("\"" + precidiaResponse.CCRefundCount + "\"");
                    }

                    if (precidiaResponse.CCRefundAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"CCRefundAmount\"").Append(',').Append("\"" + precidiaResponse.CCRefundAmount + "\"");
                    }

                    if (precidiaResponse.DCSaleCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"DCSaleCount\"").Append(',').Append("\"" + precidiaResponse.DCSaleCount + "\"");
                    }

                    if (precidiaResponse.DCSaleAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"DCSaleAmount\"").Append(',').Append("\"" + precidiaResponse.DCSaleAmount + "\"");
                    }

                    if (precidiaResponse.DCRefundCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"DCRefundCount\"").Append(',').Append("\"" + precidiaResponse.DCRefundCount + "\"");
                    }

                    if (precidiaResponse.DCRefundAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"DCRefundAmount\"").Append(',').Append("\"" + precidiaResponse.DCRefundAmount + "\"");
                    }

                    if (precidiaResponse.GCSaleCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCSaleCount\"").Append(',').Append("\"" + precidiaResponse.GCSaleCount + "\"");
                    }

                    if (precidiaResponse.GCSaleAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCSaleAmount\"").Append(',').Append("\"" + precidiaResponse.GCSaleAmount + "\"");
                    }

                    if (precidiaResponse.GCRefundCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCRefundCount\"").Append(',').Append("\"" + precidiaResponse.GCRefundCount + "\"");
                    }

                    if (precidiaResponse.GCRefundAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCRefundAmount\"").Append(',').Append("\"" + precidiaResponse.GCRefundAmount + "\"");
                    }

                    if (precidiaResponse.GCActivateCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCActivateCount\"").Append(',').Append("\"" + precidiaResponse.GCActivateCount + "\"");
                    }

                    if (precidiaResponse.GCActivateAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCActivateAmount\"").Append(',').Append("\"" + precidiaResponse.GCActivateAmount + "\"");
                    }

                    if (precidiaResponse.GCVoidCount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCVoidCount\"").Append(',').Append("\"" + precidiaResponse.GCVoidCount + "\"");
                    }

                    if (precidiaResponse.GCVoidAmount != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCVoidAmount\"").Append(',').Append("\"" + precidiaResponse.GCVoidAmount + "\"");
                    }

                    // The Host-suffixed rows are appended last, matching the order used in the
                    // text box.
                    if (precidiaResponse.GCSaleCountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCSaleCountHost\"").Append(',').Append("\"" + precidiaResponse.GCSaleCountHost + "\"");
                    }

                    if (precidiaResponse.GCSaleAmountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCSaleAmountHost\"").Append(',').Append("\"" + precidiaResponse.GCSaleAmountHost + "\"");
                    }

                    if (precidiaResponse.GCRefundCountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCRefundCountHost\"").Append(',').Append("\"" + precidiaResponse.GCRefundCountHost + "\"");
                    }

                    if (precidiaResponse.GCRefundAmountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCRefundAmountHost\"").Append(',').Append("\"" + precidiaResponse.GCRefundAmountHost + "\"");
                    }

                    if (precidiaResponse.GCActivateCountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCActivateCountHost\"").Append(',').Append("\"" + precidiaResponse.GCActivateCountHost + "\"");
                    }

                    if (precidiaResponse.GCActivateAmountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCActivateAmountHost\"").Append(',').Append("\"" + precidiaResponse.GCActivateAmountHost + "\"");
                    }

                    if (precidiaResponse.GCVoidCountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCVoidCountHost\"").Append(',').Append("\"" + precidiaResponse.GCVoidCountHost + "\"");
                    }

                    if (precidiaResponse.GCVoidAmountHost != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("\"GCVoidAmountHost\"").Append(',').Append("\"" + precidiaResponse.GCVoidAmountHost + "\"");
                    }

                    // FileName holds the full path the user picked, which may differ from the
                    // proposed default name.
                    string filePath = objSFD.FileName;
                    // WriteAllText creates the file or replaces its whole contents, writing UTF-8
                    // without a byte-order mark. If the path cannot be written, the exception goes
                    // to the catch below.
                    File.WriteAllText(filePath, sb.ToString());

                    // Confirmation after a successful write. Message 1000 serves as both the title
                    // and the body.
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                        f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while showing the dialog, building the text or writing the
                // file is shown with message 1309 and its Message text. The form stays open, so
                // the user can try the export again.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), ex.Message))
                    f.ShowDialog();
            }
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. The base class then
            // releases the form's own window resources in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog as a borderless form centered on its parent. It has a title label
        /// and a close button along the top, a center panel holding the text box and the Export
        /// button, and a bottom message strip. The center panel is anchored on all sides, so it
        /// grows with the form, while the bottom strip is anchored to the bottom, left and right
        /// and keeps its height. Layout is suspended while the controls are added and resumed at
        /// the end. The Load, Click and MouseClick handlers used above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowBatchSummary_Precidia));
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(5, 438);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(662, 55);
            this.posPanel11.TabIndex = 357;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(588, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5906";
            this.lblMessage.Text = "Batch Summary";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnExport);
            this.pnlCenter.Controls.Add(this.richTextBox1);
            this.pnlCenter.Location = new System.Drawing.Point(5, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(662, 388);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = NResource._1btnON_116x58;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.DisableForeColor = System.Drawing.Color.White;
            this.btnExport.DisableImage = NResource._1btnOFF_116x58;
            this.btnExport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(83, ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnExport.LanguageID = "2222";
            this.btnExport.Location = new System.Drawing.Point(531, 318);
            this.btnExport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExport.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(116, 58);
            this.btnExport.TabIndex = 20032;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExport_MouseClick);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(511, 382);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(314, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "5906";
            this.lbTitle.Text = "Batch Summary";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(612, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ShowBatchSummary_Precidia
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(673, 499);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShowBatchSummary_Precidia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ShowBatchSummary_Precidia_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
