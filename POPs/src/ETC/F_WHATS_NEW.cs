/*
 * Shows the features of the current version as a scrollable list of rows, and in Rating mode also
 * lets the user give each feature a star rating and a note. The feature list is loaded once per
 * process into a static array and reused by later instances. The constructor loads that list,
 * creates an empty Input per feature, fills saved feedback from the FeedbackRecords table in
 * Rating mode, and then builds the rows; that order matters because the rows read Inputs. Closing
 * the form writes every touched Input to the local table and then sends the same entries to the
 * server.
 */
using ZENMETOR.Util;
using POPs.ETC.UserControls;
using POPs.UTIL;
using RegistrationHelpers.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.ETC
{
    public partial class F_WHATS_NEW : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Holds one feature's rating and note, and records whether the user changed either during
        /// this session.
        /// </summary>
        public class Input
        {
            private int? _rateStar;
            private string _note;
            
            /// <summary>
            /// Only true after a public setter runs, so values loaded through SetDefaultValue are
            /// not saved or sent again unless the user edits them.
            /// </summary>
            public bool IsSet { get; private set; }
                        
            public int? RateStar
            {
                get => _rateStar;
                // Any assignment marks the entry as set, even assigning null.
                set { _rateStar = value; IsSet = true; }
            }

            public string Note
            {
                get => _note;
                set
                {
                    _note = value;
                    // A null note leaves IsSet unchanged, but an empty string counts as set;
                    // clearing a note to "" is therefore still saved.
                    if (_note != null)
                        IsSet = true;
                }
            }

            /// <summary>
            /// Writes the fields directly so that preloading stored feedback keeps IsSet false.
            /// </summary>
            public void SetDefaultValue(int rateStar, string note)
            {
                _rateStar = rateStar;
                _note = note;
            }
        }

        public enum OpenType
        {
            WhatsNew,
            Rating
        }

        readonly OpenType type;
        /// <summary>
        /// Keyed by the same VersionFeatureInfo objects held in _versionsData, which the row
        /// controls carry in their Tag to find their entry again.
        /// </summary>
        public Dictionary<Models.VersionFeatureInfo, Input> Inputs = new Dictionary<Models.VersionFeatureInfo, Input>();
        /// <summary>
        /// Static, so it is shared by every instance; an empty result is cached as well, and later
        /// forms then close without loading again.
        /// </summary>
        static Models.VersionFeatureInfo[] _versionsData;

        public F_WHATS_NEW(OpenType type)
        {
            InitializeComponent();
            this.type = type;
            // Chooses the title message for the mode; the same mode later decides whether stars
            // and note buttons are built.
            switch (type)
            {
                case OpenType.WhatsNew:
                    lbTitle.Text = clsConfig.getmsg("7474");
                    break;
                case OpenType.Rating:
                    lbTitle.Text = clsConfig.getmsg("7475");
                    break;
            }

            try
            {
                PME_Common.ShowPleaseWait();
                if (_versionsData == null)
                {
                    // Runs the async load on a pool thread and blocks the constructor until it
                    // returns; a failure ends up in the catch below.
                    _versionsData = Task.Run(async () =>
                    {
                        var res = await LoadContent();
                        return res;
                    }).Result;
                }
                
                // no data
                if (_versionsData.Length == 0)
                {
                    // Close inside the constructor runs before the form is shown. The constructor
                    // then returns, so the database lookup and DrawTable are skipped.
                    this.Close();
                    return;
                }
                else
                {
                    foreach (var v in _versionsData)
                    {
                        // Every feature gets an entry here so the Inputs[feature] lookups in row
                        // building and in the handlers always find one.
                        Inputs.Add(v, new Input());
                    }
                }

                // Must run after Inputs is filled and before DrawTable, since the rows preset
                // their stars and note colour from these values.
                TryPopulateVersionDataFromDB();
                DrawTable();
            }
            catch (Exception ex)
            {
                // Any load or drawing failure is logged, shown and closes the form; the finally
                // hides the wait indicator on every path, including the early returns.
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowMessageDialog(ex.Message);
                Close();
                return;
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        private void F_WHATS_NEW_Load(object sender, EventArgs e)
        {
           
        }

        private void TryPopulateVersionDataFromDB()
        {
            // Saved feedback is only read in Rating mode.
            if (type != OpenType.Rating)
                return;

            DataTable feedbackData = new DataTable();
            // The version numbers are joined into an IN list; for versions 12 and 13 the filter is
            // "VersionNumber in (12,13)".
            clsDBProcess.DBSelect("SELECT * FROM FeedbackRecords WHERE VersionNumber in (" + string.Join(",", _versionsData.Select(x=>x.VersionNumber)) + ")", feedbackData);

            foreach (DataRow row in feedbackData.Rows)
            {
                // A row is matched to a feature whose VersionNumber equals the running version and
                // whose trimmed header equals the row's trimmed HeaderText; unmatched rows are
                // ignored, and a later row for the same feature overwrites an earlier one.
                Models.VersionFeatureInfo info = _versionsData.FirstOrDefault(x => x.VersionNumber == DorteRel.Helper.Util.GetPOPsVersion<int>() && x.HeaderText.Trim() == row["HeaderText"]?.ToString().Trim());
                if (info != null)
                {
                    // A blank or whitespace note is stored as null, so the note button stays grey
                    // for it.
                    Inputs[info].SetDefaultValue(clsUtil.str2int32(row["Rating"]?.ToString()), !string.IsNullOrWhiteSpace(row["Note"]?.ToString()) ? row["Note"]?.ToString() : null);
                }
            }
        }

        private Task<Models.VersionFeatureInfo[]> LoadContent()
        {
            return DorteRel.Helper.Util.GetCurrentVersionFeatures();
        }

        private void DrawTable()
        {

            // Layout is suspended while the rows are replaced; Clear drops earlier rows, then one
            // row is added per feature in array order.
            posTableLayoutPanel1.SuspendLayout();
            posTableLayoutPanel1.Controls.Clear();
            foreach (var feature in _versionsData)
            {
                posTableLayoutPanel1.Controls.Add(GenerateEntryControl(feature));
            }

            posTableLayoutPanel1.ResumeLayout();
        }

        /// <summary>
        /// Builds a 120-pixel row: bold header, detail text beneath, stars at the top in Rating
        /// mode, and a bottom strip of buttons laid out right to left.
        /// </summary>
        private Control GenerateEntryControl(Models.VersionFeatureInfo featureInfo)
        {

            int right = posTableLayoutPanel1.Right;
            int bot = posTableLayoutPanel1.Bottom;
            Panel container = new Panel()
            {
                BackColor = Color.Transparent,
                Height = 120,
                Margin = Padding.Empty,
                Dock = DockStyle.Top
            };

            // The header's width is capped at the table's Right minus 170; with the designer's
            // 520-pixel table at x 0 that is 350 pixels, and longer headers wrap.
            Label label = new Label()
            {
                AutoSize = true,
                Location = new Point(15, 15),
                Font = new Font("Segoe UI", 12, FontStyle.Bold),
                Text = featureInfo.HeaderText,
                ForeColor = Color.FromArgb(28, 28, 28),
                MaximumSize = new Size(right - 170, int.MaxValue)
            };
            container.Controls.Add(label);

            // The detail label sits 5 pixels under the header and takes whatever of the first 100
            // pixels the header leaves.
            Label detailLabel = new Label()
            {
                Size = new Size(posTableLayoutPanel1.Width - 170, 100 - label.Bottom),
                Location = new Point(15, label.Bottom + 5),
                Font = new Font("System", 12, FontStyle.Regular),
                Text = featureInfo.DetailText,
                ForeColor = Color.FromArgb(89, 89, 89),
            };
            
            container.Controls.Add(detailLabel);

            

            FlowLayoutPanel flowStarControl = new FlowLayoutPanel()
            {
                Dock = DockStyle.Top,
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowOnly,
            };

            if (type == OpenType.Rating)
            {
                RatingControl ratingControl = new RatingControl()
                {
                    BackColor = Color.Transparent,
                    Padding = new Padding(0, 10, 10, 0),
                    Tag = featureInfo // store the feature info for reference
                };
                // A stored rating is shown as already selected stars.
                if (Inputs[featureInfo].RateStar.HasValue)
                {
                    ratingControl.SetRate(Inputs[featureInfo].RateStar.Value);
                }
                ratingControl.Rated += RatingControl_Rated;
                // The rating control is drawn at half its size to fit the row.
                ratingControl.Scale(new SizeF(0.5f, 0.5f));
                flowStarControl.Controls.Add(ratingControl);

                container.Controls.Add(flowStarControl);



            }
            

            FlowLayoutPanel flowPanel = new FlowLayoutPanel()
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowOnly,
                
            };

            // Added first to a right-to-left flow, so it ends up rightmost with the note button to
            // its left.
            Button pdfButton = new Button()
            {
                FlatStyle = FlatStyle.Flat,
                Padding = new Padding(5),
                BackColor = Color.Gainsboro,
                Image = IconResource.pdf,
                Size = new Size(30, 35),
                Tag = featureInfo
            };

            pdfButton.Click += PdfButton_Click;
            flowPanel.Controls.Add(pdfButton);

            if (type == OpenType.Rating)
            {
                Button noteButton = new Button()
                {
                    FlatStyle = FlatStyle.Flat,
                    Padding = new Padding(5, 5, 7, 5),
                    BackColor = Color.Gainsboro,
                    Image = IconResource.note,
                    Size = new Size(30, 35),
                    Tag = featureInfo
                };
                // A green note button marks that a non-blank note already exists.
                if (Inputs[featureInfo].Note != null && !string.IsNullOrWhiteSpace(Inputs[featureInfo].Note))
                {
                    noteButton.BackColor = Color.LightGreen;
                }
                noteButton.Click += NoteButton_Click;
                flowPanel.Controls.Add(noteButton);
                
            }


            flowPanel.Location = new Point(0, 0);
            container.Controls.Add(flowPanel);

            return container;
        }

        /// <summary>
        /// The control's Tag leads back to its feature; setting RateStar marks the entry as set so
        /// it is saved on close.
        /// </summary>
        private void RatingControl_Rated(object sender, int star)
        {
            var ratingControl = sender as RatingControl;
            Inputs[ratingControl.Tag as Models.VersionFeatureInfo].RateStar = star;
        }

        /// <summary>
        /// Opens the text input with a 4000 limit and the current note. OK stores the text and
        /// turns the button green; Abort stores "" and turns it grey; any other result leaves the
        /// note unchanged.
        /// </summary>
        private void NoteButton_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            using (F_INPUTTEXT f = new F_INPUTTEXT(4000, Inputs[ctrl.Tag as Models.VersionFeatureInfo].Note))
            {
                var res = f.ShowDialog();
                if (res == DialogResult.OK)
                {
                    Inputs[ctrl.Tag as Models.VersionFeatureInfo].Note = f.RES;
                    ctrl.BackColor = Color.LightGreen;
                }
                else if (res == DialogResult.Abort) // clear
                {
                    Inputs[ctrl.Tag as Models.VersionFeatureInfo].Note = "";
                    ctrl.BackColor = Color.Gainsboro;
                }

            }
        }

        /// <summary>
        /// Opens the feature's DocumentLink through the shell; any error is shown in a dialog
        /// rather than thrown.
        /// </summary>
        private void PdfButton_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = sender as Control;
                Process.Start((ctrl.Tag as Models.VersionFeatureInfo).DocumentLink);
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        /// <summary>
        /// The form closes in every case; if the local save throws, the server send is skipped.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The local save runs before the server send. A failure is logged and shown
                // before the form closes.
                InsertOrUpdateFeedback();
                SendInputsToServer();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal, e.g. "it's"
        /// becomes "it''s"; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds one batch with an IF/ELSE block per set entry: insert a row when none exists for
        /// that version and header, otherwise update it. The whole batch runs in one DBExec call.
        /// </summary>
        private void InsertOrUpdateFeedback()
        {
            System.Text.StringBuilder detailQuery = new System.Text.StringBuilder();
            foreach (var kv in Inputs)
            {
                if (kv.Value.IsSet)
                {
                    detailQuery.AppendLine($"IF (SELECT COUNT(*) FROM FeedbackRecords " +
                                       $" WHERE VersionNumber = '{kv.Key.VersionNumber}' AND HeaderText = N'{EscapeSql(kv.Key.HeaderText)}') = 0");
                    detailQuery.AppendLine($"BEGIN");
                    
                    detailQuery.AppendLine($"\tINSERT INTO FeedbackRecords (VersionNumber, HeaderText, Rating, Note, REG_EMPCODE)");
                    detailQuery.AppendLine($"\tvalues");
                    detailQuery.AppendLine($"\t(");
                    detailQuery.AppendLine($"\t\t'{kv.Key.VersionNumber}'");
                    detailQuery.AppendLine($"\t    , N'{EscapeSql(kv.Key.HeaderText)}'");
                    detailQuery.AppendLine($"\t    ,  {DorteRel.Helper.Util.GetValueOrNULL(kv.Value.RateStar.HasValue ? kv.Value.RateStar.ToString() : null, false)} ");
                    detailQuery.AppendLine($"\t    ,  {DorteRel.Helper.Util.GetValueOrNULL(kv.Value.Note, true)}");
                    detailQuery.AppendLine($"\t    , '{clsUtil.getempno()}'");
                    detailQuery.AppendLine($"\t)");
                    
                    detailQuery.AppendLine($"END");
                    detailQuery.AppendLine($"ELSE");
                    detailQuery.AppendLine($"BEGIN");

                    // Unlike the insert, the update writes 0 for a missing rating, and a null note
                    // interpolates as empty, giving NOTE = N''.
                    detailQuery.AppendLine($"\tUPDATE FeedbackRecords SET Rating = {(kv.Value.RateStar.HasValue ? kv.Value.RateStar : 0)}");
                    detailQuery.AppendLine($"\t   , NOTE = N'{EscapeSql(kv.Value.Note)}' ");
                    detailQuery.AppendLine($"    WHERE VersionNumber = '{kv.Key.VersionNumber}' AND HeaderText = N'{EscapeSql(kv.Key.HeaderText)}'");

                    detailQuery.AppendLine($"END");



                }
            }

            clsDBProcess.DBExec(detailQuery.ToString());
        }

        /// <summary>
        /// Sends one Feedback per set entry, carrying the beta flag, the logon id parsed from
        /// activation info, the header, the note and the rating.
        /// </summary>
        private void SendInputsToServer()
        {
            List<FeatureFeedbackRequest.Feedback> feedbacks = new List<FeatureFeedbackRequest.Feedback>();
            foreach (var kv in Inputs)
            {
                if (kv.Value.IsSet)
                {
                    // int.Parse throws if the logon id is not numeric; btnClose_Click then logs
                    // and shows that error.
                    feedbacks.Add(new FeatureFeedbackRequest.Feedback()
                    {
                        IsBeta = clsUtil.IsBeta,
                        LogonID = int.Parse(NorsaBex.Helper.ActiviationHelper.GetInfo().BetaLogonID),
                        HeaderText = kv.Key.HeaderText,
                        Note = kv.Value.Note,
                        Rate = kv.Value.RateStar
                    });
                }
            }

            // Nothing is sent and no confirmation appears when no entry was touched.
            if (feedbacks.Count > 0)
            {
                PME_Common.ShowPleaseWait();
                NorsaBex.Helper.REST_Helper.SendFeedback(new FeatureFeedbackRequest() { Feedbacks = feedbacks });
                PME_Common.ShowMessageDialog(7477);

            }

        }

        /// <summary>
        /// Opens the on-screen keyboard in text-only mode.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.TEXTONLY);
        }
    }
}
