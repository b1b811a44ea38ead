/*
 * Lets an operator build hourly playlists of file paths. Each playlist is kept as one .playlist
 * text file in a schedule folder under the application's startup folder. On load, the nested
 * PlayListBSL reads every playlist file into _pfList, which is then sorted by hour. Eight radio
 * buttons show one page of that list, filtered by the hour combo. Checking a button loads its
 * paths into the grid and makes it _workListFile. Add, Copy, Open, Delete and the move buttons
 * change only objects in memory, while Save and DeleteAll touch the disk and then reload the whole
 * list. LoadButton and rbtnGroup_CheckedChanged must use the same filter and page, because each
 * button's Tag is a position in that filtered list.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public class F_SET_PLAYLIST : POSForm
    {
        /// <summary>
        /// The eight play buttons in page order, so array slot o holds the button that LoadButton
        /// fills with entry o + page * 8. It stays null until InitButton runs in Load, and the
        /// event handlers check for that.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton[] btnList;
        /// <summary>
        /// Prefix for the file list label. It is read from the messages in the constructor, so
        /// SetFileListName shows it followed by the name in brackets.
        /// </summary>
        private readonly string LABEL_TEXT_FILELIST = string.Empty;
        /// <summary>
        /// Write-only. Passing an empty string, as LoadGridFileList does for a null playlist,
        /// leaves the prefix followed by empty brackets.
        /// </summary>
        public string SetFileListName
        {
            set { this.lblFileList.Text = LABEL_TEXT_FILELIST + '(' + value + ')'; }
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything else touches them.
        /// The readonly label prefix can still be assigned here because this is the constructor.
        /// </summary>
        public F_SET_PLAYLIST()
        {
            InitializeComponent();
            // The playlist folder is fixed once, from the application's startup folder rather than
            // the process's current directory.
            _bsl = new PlayListBSL(Application.StartupPath);
            LABEL_TEXT_FILELIST = clsConfig.getmsg("2415");
        }

        /// <summary>
        /// The first entry is the all-hours label, used as both its text and its value. It is
        /// followed by hours shown as "0"..."23" with values "00"..."23". Handlers treat index 0 as
        /// no hour filter.
        /// </summary>
        private void InitComboBoxHour()
        {
            // A fresh binding item is built on each call, because reading its DataSource more than
            // once would duplicate the rows.
            ComboBoxBindingItem bItem = new ComboBoxBindingItem();
            // This entry's value is the all-hours label itself. Adding with this entry picked
            // therefore creates a playlist whose PlayTime and file name are that label.
            bItem.AddItem(clsConfig.getmsg("1613"), clsConfig.getmsg("1613"));
            // Twenty-four hour entries follow. For example, i = 7 is shown as "7" and carries the
            // value "07".
            for (int i = 0; i < 24; i++)
                bItem.AddItem(i.ToString(), i.ToString().PadLeft(2, '0'));

            // These names must match the column names that ComboBoxBindingItem creates for its
            // table.
            cbHour.DisplayMember = "TEXT";
            cbHour.ValueMember = "VALUE";
            cbHour.DataSource = bItem.DataSource;
            // Index 0 is the all-hours entry, so the buttons start without an hour filter.
            cbHour.SelectedIndex = 0;
        }

        private void InitButton()
        {
            // The order matches the order in which the buttons are added to lpGroup and their tab
            // order. Slot o is therefore the o-th button on screen.
            btnList = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton[]{
                this.rbtnGroup01
                , this.rbtnGroup02
                , this.rbtnGroup03
                , this.rbtnGroup04
                , this.rbtnGroup05
                , this.rbtnGroup06
                , this.rbtnGroup07
                , this.rbtnGroup08
            };
        }

        /// <summary>
        /// Reloads the playlists from disk and sorts them by GetOrder, so the all-hours and
        /// unreadable names come first, then hours in ascending order. It also clears the selected
        /// playlist.
        /// </summary>
        private void InitPlayListFile()
        {
            this._pfList = this._bsl.GetPlayListFile();
            if (this._pfList != null)
                this._pfList.Sort();
            // With no selection, Open, Save, Delete and DeleteAll show an error, and the move
            // buttons do nothing, until a button is checked again.
            this._workListFile = null;
        }

        private void InitlblFileListName()
        {
            // Sets the bare prefix without brackets, unlike SetFileListName, which appends the
            // name in brackets.
            this.lblFileList.Text = clsConfig.getmsg("2415");
        }

        /// <summary>
        /// The file layer, built once in the constructor and shared by every handler.
        /// </summary>
        private PlayListBSL _bsl;
        /// <summary>
        /// The zero-based page of the unfiltered button view. Left and Right step it, and Add and
        /// Copy move it to the page holding the last entry.
        /// </summary>
        private int intButton;

        /// <summary>
        /// Every playlist known to the screen, both those loaded from disk and those added or
        /// copied since. It is sorted only on reload, so new entries sit at the end until Save or
        /// DeleteAll reloads the list.
        /// </summary>
        private List<PlayListFile> _pfList;
        /// <summary>
        /// The playlist shown in the grid and the one that Open, Save, DeleteAll, Delete and the
        /// move buttons act on. It is null when nothing is selected.
        /// </summary>
        private PlayListFile _workListFile;

        /// <summary>
        /// InitButton must run before LoadButton, because LoadButton indexes btnList.
        /// </summary>
        private void F_SET_PLAYLIST_Load(object sender, EventArgs e)
        {
            // The list is loaded first, so _pfList exists before LoadButton indexes it.
            InitPlayListFile();

            // The combo is filled while btnList is still null, so its change handler returns
            // without drawing.
            InitComboBoxHour();
            InitButton();
            InitlblFileListName();

            // With no argument, the page in intButton is shown, and that page is 0 on first load.
            LoadButton();

        }
        /// <summary>
        /// Fills the eight play buttons from one page of the playlist list. A page holds eight
        /// entries, so the entry for button o is at o + page * 8. Each button's Tag holds the
        /// 1-based position of its entry in the same list. rbtnGroup_CheckedChanged reads the entry
        /// back by that number.
        /// </summary>
        private void LoadButton(string showValue = null)
        {
            // With no hour given, all playlists are shown. With an hour, only that hour's
            // playlists and those marked "All" are shown.
            List<PlayListFile> lstTemp = string.IsNullOrWhiteSpace(showValue) ? _pfList : _pfList.Where(m => m.PlayTime == "All" || m.PlayTime == showValue).ToList();

            // A 1-based slot counter used to build each button's Tag. A byte is enough for eight
            // slots.
            byte i = 1;

            // A filtered view always starts on page 0. The stored page number is only used for the
            // unfiltered view.
            int java = !String.IsNullOrWhiteSpace(showValue) ? 0 : this.intButton;

            for (int o = 0; o < 8; o++)
            {
                // Each slot is first blanked and disabled, so a slot past the end of the list
                // keeps no stale name from an earlier page.
                this.btnList[o].Enabled = false;

                this.btnList[o].Text = "";
                // Past the end of the list, the lookup throws. The button then stays blank and
                // disabled, and the continue skips the Left/Right update for that slot.
                try
                {
                    // Example: on page 1, slot 2 reads lstTemp[10].
                    this.btnList[o].Text = lstTemp[o + (java * 8)].GetFileName.ToString();
                    // The control's Name is overwritten with the playlist's file name as well as
                    // its text.
                    this.btnList[o].Name = lstTemp[o + (java * 8)].GetFileName.ToString();
                    // i equals o + 1 here, so slot 2 on page 1 gets Tag 11.
                    // rbtnGroup_CheckedChanged turns that Tag back into index 10.
                    this.btnList[o].Tag = i + (java * 8);
                    // A filled slot gets a larger font than the designer's. A blank slot keeps
                    // whatever font it already had.
                    this.btnList[o].Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);

                    this.btnList[o].Enabled = true;
                }
                catch
                {
                    continue;
                }

                // This arrow update runs only for filled slots. With an empty list no slot is
                // filled, so both arrows keep their previous Enabled state.
                if (java <= 0)
                {
                    // A negative page is reset to 0 here, but only once a slot on the page has
                    // been filled.
                    if (this.intButton < 0)
                        this.intButton = 0;

                    this.btnLeft.Enabled = false;
                }
                else
                    this.btnLeft.Enabled = true;

                // Example: 10 entries give pages 0 and 1 ((10 - 1) / 8 = 1). Right is enabled on
                // page 0 and disabled on page 1.
                this.btnRight.Enabled = java < (lstTemp.Count - 1) / 8;

                // i advances only for filled slots. Filled slots always come first in the loop, so
                // i stays equal to o + 1 for each of them.
                i = (byte)(i + 1);
            }
        }

        /// <summary>
        /// Shows a playlist's files in the grid and makes it the playlist that Open, Save, Delete
        /// and the move buttons act on. Grid row 0 is the header. Data row n holds list index n -
        /// 1. Passing null clears the selection and the label.
        /// </summary>
        private void LoadGridFileList(PlayListFile fList)
        {
            // A row count of 1 keeps only the header row.
            this.grdFileList.Rows.Count = 1;
            // The selection is set before the null test, so passing null also clears what Save and
            // Delete act on.
            this._workListFile = fList;

            if (this._workListFile == null)
            {
                this.SetFileListName = string.Empty;
                return;
            }

            // The NO column shows the zero-based list index, while the grid row for that entry is
            // the index plus 1.
            int row = 0;

            foreach (string item in _workListFile.PlayLists)
            {
                // The new row is appended after the header and any rows already added in this
                // loop.
                Row r = this.grdFileList.Rows.Add();

                r["NO"] = row.ToString();
                r["NAME"] = item;

                row++;
            }

            // Example: a playlist for hour "07" shows the prefix followed by "(07.playlist)".
            this.SetFileListName = fList.GetFileName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // LoadButton disables Left on page 0, so the page normally stays at 0 or above. The
            // buttons are redrawn, then initCheck clears every check.
            this.intButton--;
            LoadButton();
            initCheck();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Right is disabled on the last page of the unfiltered list, so the page normally
            // stays within range.
            this.intButton++;
            LoadButton();
            initCheck();
        }

        private void initCheck()
        {
            // lpGroup holds only the eight radio buttons, so the cast succeeds for each control.
            // Unchecking raises CheckedChanged, but the handler ignores unchecked buttons. The
            // grid and _workListFile therefore keep the last playlist shown.
            for (int i = 0; i < this.lpGroup.Controls.Count; i++)
                ((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.lpGroup.Controls[i]).Checked = false;
        }

        /// <summary>
        /// Adds an empty playlist for the hour picked in the combo. It exists only in memory until
        /// Save writes its file.
        /// </summary>
        private void btnHourAdd_Click(object sender, EventArgs e)
        {
            // With no combo selection, the name starts empty. Otherwise it is the selected row's
            // VALUE column.
            string fileName = this.cbHour.SelectedIndex >= 0 ? this.cbHour.SelectedValue.ToString() : string.Empty;
            // Combo values are already two digits, for example "07". Padding keeps the name in the
            // same form as PlayTime, which pads the same way, so the duplicate check compares like
            // with like.
            fileName = fileName.PadLeft(2, '0');

            if (string.IsNullOrEmpty(fileName))
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("2416")))
                {
                    msgForm.ShowDialog();
                }

                return;
            }
            // Only one playlist per hour is allowed. The add is refused if that PlayTime already
            // exists.
            if (this._bsl.IsExistsPlayTime(this._pfList, fileName))
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("2417")))
                {
                    msgForm.ShowDialog();
                }
                return;
            }

            // The new playlist's path is the schedule folder plus the hour and the .playlist
            // extension. Nothing is written to disk here.
            PlayListFile newPlayFile = this._bsl.CreateNewPlayFile(fileName);
            // The new entry is appended without re-sorting, so it stays last in _pfList until the
            // next reload.
            this._pfList.Add(newPlayFile);

            // Moves the stored page to the one holding the last entry: 9 to 16 entries give page
            // 1.
            this.intButton = (_pfList.Count - 1) / 8;

            // The new playlist's hour is shown filtered, so the new entry appears on page 0 with
            // its buttons. With all hours picked, the page holding the last entry is shown.
            LoadButton(this.cbHour.SelectedIndex == 0 ? null : fileName);

            // Checking the enabled buttons runs rbtnGroup_CheckedChanged for them. That is how a
            // playlist on the shown page becomes _workListFile for Open and Save.
            for (int i = 0; i < this.lpGroup.Controls.Count; i++)
            {
                if (((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.lpGroup.Controls[i]).Enabled)
                {
                    ((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.lpGroup.Controls[i]).Checked = true;
                }
            }
            // Keeps only header row 0, the same effect as setting Rows.Count to 1 in
            // LoadGridFileList.
            this.grdFileList.Rows.RemoveRange(1, this.grdFileList.Rows.Count - 1);
        }

        /// <summary>
        /// Maps the checked button's Tag back to an entry. The filter must match the one used in
        /// LoadButton, or the Tag points at a different playlist. Index 0 of the combo means no
        /// hour filter.
        /// </summary>
        private void rbtnGroup_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pRb
                = ((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)(sender));

            // Skips checks raised before InitButton has built btnList during Load.
            if (this.btnList == null || this.btnList?.Length == 0)
                return;

            // The all-hours entry maps to an empty string, so the IsNullOrWhiteSpace test below
            // selects the unfiltered list, just as LoadButton does.
            string time = this.cbHour.SelectedIndex == 0 ? "" : this.cbHour.SelectedValue.ToString();

            List<PlayListFile> lstTemp = string.IsNullOrWhiteSpace(time) ? _pfList : _pfList.Where(m => m.PlayTime == "All" || m.PlayTime == time).ToList();

            if (pRb.Checked)
            {
                // A Tag of 0 or less is treated as no entry, and nothing is loaded.
                int toggleIndex = Convert.ToInt32(pRb.Tag.ToString());

                if (toggleIndex <= 0)
                    return;

                // If the Tag points past the filtered list, the grid is cleared instead.
                try
                {
                    // Tag 11 from page 1 gives index 10, the same entry that LoadButton put on
                    // that button.
                    PlayListFile file = lstTemp[toggleIndex - 1];
                    LoadGridFileList(file);
                }
                catch (Exception)
                {
                    // An index outside the filtered list throws, and the grid and selection are
                    // then cleared.
                    LoadGridFileList(null);
                }
            }
        }

        /// <summary>
        /// Scrolls the grid five rows at a time. Rows are at least 50 pixels high and the grid has
        /// no scroll bars.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the first visible row up five rows, since the grid has no scroll bar of its
            // own.
            this.grdFileList.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the first visible row down five rows.
            this.grdFileList.TopRow += 5;
        }

        /// <summary>
        /// Copies the selected playlist to the hour picked in the combo. The copy gets its own file
        /// path in the same folder and stays in memory until saved. An hour that is already used is
        /// refused.
        /// </summary>
        private void btnCopy_MouseClick(object sender, MouseEventArgs e)
        {
            // A copy needs a source, so nothing happens without a selected playlist.
            if (this._workListFile == null)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("2418")))
                {
                    msgForm.ShowDialog();
                }

                return;
            }

            // The hour is taken as the combo value without further padding. That value is already
            // two digits, or the all-hours label.
            if (this.IsUseTime(this.cbHour.SelectedValue.ToString()))
            {
                // When the all-hours entry is picked, the copy's PlayTime is that label's text.
                // The designer hides btnCopy, so this handler runs only if the button is made
                // visible.
                PlayListFile item = this._workListFile.Clone(this.cbHour.SelectedValue.ToString());
                // The copy is appended without re-sorting, like an added playlist.
                this._pfList.Add(item);

                // Checks, label and grid are cleared, so no playlist is shown until the buttons
                // below are checked again.
                this.initCheck();
                this.InitlblFileListName();
                this.grdFileList.Rows.RemoveRange(1, this.grdFileList.Rows.Count - 1);

                // Chooses the page from the count. Eight or fewer entries give page 0, 9 to 16
                // give page 1, and 17 to 24 give page 2. Above 24 the page is left unchanged. For
                // example, 10 entries give page 1, the same as (Count - 1) / 8 in Add.
                if (_pfList.Count > 0 && _pfList.Count <= 8)
                    this.intButton = 0;
                else if (_pfList.Count > 8 && _pfList.Count <= 16)
                    this.intButton = 1;
                else if (_pfList.Count > 16 && _pfList.Count <= 24)
                    this.intButton = 2;

                LoadButton();

                // The same checking pass as in Add, so a playlist on the new page becomes
                // _workListFile.
                for (int i = 0; i < this.lpGroup.Controls.Count; i++)
                {
                    if (((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.lpGroup.Controls[i]).Enabled)
                    {
                        ((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.lpGroup.Controls[i]).Checked = true;
                    }
                }
            }
            else
            {
                // Shown when the chosen hour already has a playlist.
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("2420"), clsConfig.getmsg("2421")))
                {
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// True when no playlist uses the hour yet, the inverse of IsExistsPlayTime.
        /// </summary>
        private bool IsUseTime(string time)
        {
            return !this._bsl.IsExistsPlayTime(this._pfList, time);
        }

        private void btnOpen_MouseClick(object sender, MouseEventArgs e)
        {
            if (this._workListFile == null)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1878")))
                {
                    msgForm.ShowDialog();
                }
            }
            else
            {
                // A multi-select file dialog. It returns the chosen paths, or null when the dialog
                // is cancelled.
                string[] riResult = _bsl.OpenFile();

                if (riResult != null)
                {
                    for (int i = 0; i < riResult.Length; i++)
                    {
                        // Empty names are skipped. The paths are appended after the existing ones
                        // and stay in memory until Save.
                        if (!string.IsNullOrEmpty(riResult[i]))
                            _workListFile.AddPlayList(riResult[i]);
                    }

                    // The grid is rebuilt so it shows the appended paths.
                    this.LoadGridFileList(_workListFile);
                }
            }
        }

        /// <summary>
        /// Writes only the selected playlist. After a successful save, the whole list is reloaded
        /// from disk. Playlists that were added or copied but never saved are then dropped from the
        /// screen.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (this._workListFile != null)
            {
                // Writes only the selected playlist's paths, in their current order.
                bool riResult = _bsl.SavePlayListFile(_workListFile);
                if (riResult == true)
                {
                    // The reload below runs inside the using block after the message closes, so
                    // the message appears before the screen is rebuilt.
                    using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("1000")))
                    {
                        msgForm.ShowDialog();

                        // InitPlayListFile must come before LoadButton so the buttons show the
                        // reloaded list. It also clears _workListFile.
                        this.InitPlayListFile();
                        this.LoadButton();
                        this.initCheck();
                        this.grdFileList.Rows.RemoveRange(1, this.grdFileList.Rows.Count - 1);
                        this.InitlblFileListName();
                        // A new binding item is built here, so the combo does not list its entries
                        // twice. The combo returns to the all-hours entry.
                        this.InitComboBoxHour();
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5919")))
                    {
                        msgForm.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5919")))
                {
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Deletes the selected playlist's file and reloads the list from disk. Success means the
        /// file is absent afterwards, so deleting a playlist that was never saved also reports
        /// success.
        /// </summary>
        private void btnDeleteAll_MouseClick(object sender, MouseEventArgs e)
        {
            if (this._workListFile == null)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("2422")))
                {
                    msgForm.ShowDialog();
                }
                return;
            }

            // Success means the file is absent afterwards. The in-memory entry is removed only by
            // the reload below.
            bool riResult = _bsl.DeletePlayListFile(_workListFile);
            if (riResult == true)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5174")))
                {
                    msgForm.ShowDialog();

                    // The list is reloaded from disk before the buttons are redrawn. Reloading
                    // also clears _workListFile.
                    this.InitlblFileListName();
                    this.initCheck();
                    this.InitPlayListFile();
                    this.grdFileList.Rows.RemoveRange(1, this.grdFileList.Rows.Count - 1);
                    this.LoadButton();
                    // If the combo was on an hour, this raises cbHour_SelectedIndexChanged, which
                    // redraws the buttons unfiltered again.
                    this.cbHour.SelectedIndex = 0;
                }
            }
            else
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5175")))
                {
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Removes the file at the selected grid row from the selected playlist. Row 0 is the
        /// header, so it counts as no selection. The change stays in memory until Save.
        /// </summary>
        private void btnDeleteFile_MouseClick(object sender, MouseEventArgs e)
        {
            if (this._workListFile == null)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1926")))
                {
                    msgForm.ShowDialog();
                }
                return;
            }

            // The grid's current row. A value of 0 or less means the header or no row at all, and
            // the request is refused.
            int row = this.grdFileList.Row;
            if (row <= 0)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("2422")))
                {
                    msgForm.ShowDialog();
                }
                return;
            }
            // The message is shown first, and the removal runs after it is closed.
            using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5174")))
            {
                msgForm.ShowDialog();
                // Converts the grid row to a list index, since the grid has one header row above
                // the data.
                row -= 1;
                this._workListFile.RemovePlayList(row);
                // The grid is rebuilt from the changed list. The selected row is not restored.
                this.LoadGridFileList(this._workListFile);
            }
        }

        private bool ButtonCheck()
        {
            bool blnResult = false;
            // Each pass overwrites blnResult, so the value returned is whether the last control in
            // lpGroup is checked. An empty panel gives false.
            for (int i = 0; i < this.lpGroup.Controls.Count; i++)
            {
                if (((RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.lpGroup.Controls[i]).Checked)
                {
                    blnResult = true;
                }
                else
                {
                    blnResult = false;
                }
            }
            return blnResult;

        }

        /// <summary>
        /// Swaps the selected file with the one above it and keeps the selection on the moved row.
        /// On the first data row the target is clamped to 0, so the file swaps with itself.
        /// </summary>
        private void btnLocUp_MouseClick(object sender, MouseEventArgs e)
        {
            int row = this.grdFileList.Row;
            if (row > 0)
            {
                if (this._workListFile == null)
                    return;

                // Converts the grid row to a list index, because of the header row.
                row -= 1;

                // Example: grid row 3 is index 2, and the target is index 1. Grid row 2 is index
                // 1, and the target is index 0.
                int next = row - 1 <= 0 ? 0 : row - 1;

                // Swaps the two entries in memory only. The file changes on Save.
                this._workListFile.MovePlayListAt(row, next);
                this.LoadGridFileList(this._workListFile);
                // Grid rows are list index + 1 because of the header row.
                this.grdFileList.Row = next + 1;
            }
        }

        private void btnLocDown_MouseClick(object sender, MouseEventArgs e)
        {
            int row = this.grdFileList.Row;
            if (row > 0)
            {
                if (this._workListFile == null)
                    return;

                // Converts the grid row to a list index, because of the header row.
                row -= 1;

                // The target is clamped to the last index, so on the last row the file swaps with
                // itself. Example: 5 files with row index 4 selected give a target of 4.
                int next = row + 1 >= this._workListFile.GetPlayListCount - 1 ? this._workListFile.GetPlayListCount - 1 : row + 1;

                // Example: 5 files with index 1 selected swap indexes 1 and 2, and the selection
                // moves to grid row 3.
                this._workListFile.MovePlayListAt(row, next);
                this.LoadGridFileList(this._workListFile);
                // Grid rows are the list index plus 1 because of the header row.
                this.grdFileList.Row = next + 1;
            }
        }

        /// <summary>
        /// Changing the hour redraws the buttons for that hour and clears the grid and the checks.
        /// Index 0 means every hour. The handler can fire while the combo is filled in Load, before
        /// the buttons exist, which is why the null check comes first.
        /// </summary>
        private void cbHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.btnList == null || this.btnList?.Length == 0)
                return;

            // The same mapping as in rbtnGroup_CheckedChanged, so the filter here matches the one
            // used when a button is checked.
            string time = this.cbHour.SelectedIndex == 0 ? "" : this.cbHour.SelectedValue.ToString();

            // Both branches clear the grid rows and the checks but leave _workListFile set. Save
            // still targets the last playlist shown.
            if (string.IsNullOrWhiteSpace(time))
            {
                this.LoadButton(null);
                this.grdFileList.Rows.RemoveRange(1, this.grdFileList.Rows.Count - 1);
                this.initCheck();
            }
            else
            {
                this.LoadButton(time);
                this.grdFileList.Rows.RemoveRange(1, this.grdFileList.Rows.Count - 1);
                this.initCheck();
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the screen's controls. All eight radio buttons share one CheckedChanged handler,
        /// and the Load event starts the work. The grid's NO and NAME columns, which
        /// LoadGridFileList writes, must come from the ColumnInfo resource string. The grid starts
        /// with only its header row. The hour combo is a drop-down list, so only the listed hours
        /// can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PLAYLIST));
            this.label1 = new POSLabel();
            this.lpGroup = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnGroup01 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup02 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup03 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup04 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup05 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup06 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup07 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup08 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.lbCapCheck = new POSLabel();
            this.label3 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnDeleteFile = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnOpen = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbTitleGroupBox3 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.btnHourAdd = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCopy = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeleteAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new POSLabel();
            this.cbHour = new System.Windows.Forms.ComboBox();
            this.pbTitleGroupBox1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLocDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLocUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdFileList = new POSGrid();
            this.lblFileList = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lpGroup.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pbTitleGroupBox3.SuspendLayout();
            this.pbTitleGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFileList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 32);
            this.label1.TabIndex = 334;
            this.label1.Tag = "1471";
            this.label1.Text = "Dual Display";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lpGroup
            // 
            this.lpGroup.Controls.Add(this.rbtnGroup01);
            this.lpGroup.Controls.Add(this.rbtnGroup02);
            this.lpGroup.Controls.Add(this.rbtnGroup03);
            this.lpGroup.Controls.Add(this.rbtnGroup04);
            this.lpGroup.Controls.Add(this.rbtnGroup05);
            this.lpGroup.Controls.Add(this.rbtnGroup06);
            this.lpGroup.Controls.Add(this.rbtnGroup07);
            this.lpGroup.Controls.Add(this.rbtnGroup08);
            this.lpGroup.Location = new System.Drawing.Point(7, 138);
            this.lpGroup.Name = "lpGroup";
            this.lpGroup.Size = new System.Drawing.Size(295, 293);
            this.lpGroup.TabIndex = 414;
            // 
            // rbtnGroup01
            // 
            this.rbtnGroup01.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup01.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup01.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup01.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup01.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup01.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup01.GradientValue = 10;
            this.rbtnGroup01.LanguageID = "";
            this.rbtnGroup01.Location = new System.Drawing.Point(1, 1);
            this.rbtnGroup01.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup01.Name = "rbtnGroup01";
            this.rbtnGroup01.PressedSumColor = 20;
            this.rbtnGroup01.Radius = 7;
            this.rbtnGroup01.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup01.TabIndex = 0;
            this.rbtnGroup01.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup01.UseVisualStyleBackColor = false;
            this.rbtnGroup01.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup02
            // 
            this.rbtnGroup02.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup02.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup02.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup02.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup02.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup02.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup02.GradientValue = 10;
            this.rbtnGroup02.LanguageID = "";
            this.rbtnGroup02.Location = new System.Drawing.Point(148, 1);
            this.rbtnGroup02.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup02.Name = "rbtnGroup02";
            this.rbtnGroup02.PressedSumColor = 20;
            this.rbtnGroup02.Radius = 7;
            this.rbtnGroup02.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup02.TabIndex = 1;
            this.rbtnGroup02.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup02.UseVisualStyleBackColor = true;
            this.rbtnGroup02.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup03
            // 
            this.rbtnGroup03.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup03.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup03.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup03.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup03.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup03.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup03.GradientValue = 10;
            this.rbtnGroup03.LanguageID = "";
            this.rbtnGroup03.Location = new System.Drawing.Point(1, 74);
            this.rbtnGroup03.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup03.Name = "rbtnGroup03";
            this.rbtnGroup03.PressedSumColor = 20;
            this.rbtnGroup03.Radius = 7;
            this.rbtnGroup03.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup03.TabIndex = 2;
            this.rbtnGroup03.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup03.UseVisualStyleBackColor = true;
            this.rbtnGroup03.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup04
            // 
            this.rbtnGroup04.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup04.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup04.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup04.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup04.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup04.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup04.GradientValue = 10;
            this.rbtnGroup04.LanguageID = "";
            this.rbtnGroup04.Location = new System.Drawing.Point(148, 74);
            this.rbtnGroup04.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup04.Name = "rbtnGroup04";
            this.rbtnGroup04.PressedSumColor = 20;
            this.rbtnGroup04.Radius = 7;
            this.rbtnGroup04.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup04.TabIndex = 3;
            this.rbtnGroup04.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup04.UseVisualStyleBackColor = true;
            this.rbtnGroup04.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup05
            // 
            this.rbtnGroup05.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup05.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup05.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup05.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup05.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup05.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup05.GradientValue = 10;
            this.rbtnGroup05.LanguageID = "";
            this.rbtnGroup05.Location = new System.Drawing.Point(1, 147);
            this.rbtnGroup05.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup05.Name = "rbtnGroup05";
            this.rbtnGroup05.PressedSumColor = 20;
            this.rbtnGroup05.Radius = 7;
            this.rbtnGroup05.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup05.TabIndex = 4;
            this.rbtnGroup05.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup05.UseVisualStyleBackColor = true;
            this.rbtnGroup05.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup06
            // 
            this.rbtnGroup06.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup06.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup06.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup06.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup06.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup06.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup06.GradientValue = 10;
            this.rbtnGroup06.LanguageID = "";
            this.rbtnGroup06.Location = new System.Drawing.Point(148, 147);
            this.rbtnGroup06.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup06.Name = "rbtnGroup06";
            this.rbtnGroup06.PressedSumColor = 20;
            this.rbtnGroup06.Radius = 7;
            this.rbtnGroup06.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup06.TabIndex = 5;
            this.rbtnGroup06.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup06.UseVisualStyleBackColor = true;
            this.rbtnGroup06.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup07
            // 
            this.rbtnGroup07.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup07.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup07.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup07.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup07.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup07.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup07.GradientValue = 10;
            this.rbtnGroup07.LanguageID = "";
            this.rbtnGroup07.Location = new System.Drawing.Point(1, 220);
            this.rbtnGroup07.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup07.Name = "rbtnGroup07";
            this.rbtnGroup07.PressedSumColor = 20;
            this.rbtnGroup07.Radius = 7;
            this.rbtnGroup07.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup07.TabIndex = 6;
            this.rbtnGroup07.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup07.UseVisualStyleBackColor = true;
            this.rbtnGroup07.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // rbtnGroup08
            // 
            this.rbtnGroup08.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup08.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
            this.rbtnGroup08.CheckedBaseColor = System.Drawing.Color.FromArgb(103, 139, 248);
            this.rbtnGroup08.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup08.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup08.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtnGroup08.GradientValue = 10;
            this.rbtnGroup08.LanguageID = "";
            this.rbtnGroup08.Location = new System.Drawing.Point(148, 220);
            this.rbtnGroup08.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup08.Name = "rbtnGroup08";
            this.rbtnGroup08.PressedSumColor = 20;
            this.rbtnGroup08.Radius = 7;
            this.rbtnGroup08.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup08.TabIndex = 7;
            this.rbtnGroup08.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup08.UseVisualStyleBackColor = true;
            this.rbtnGroup08.CheckedChanged += new System.EventHandler(this.rbtnGroup_CheckedChanged);
            // 
            // lbCapCheck
            // 
            this.lbCapCheck.BackColor = System.Drawing.Color.Transparent;
            this.lbCapCheck.Export = false;
            this.lbCapCheck.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapCheck.ForeColor = System.Drawing.Color.White;
            this.lbCapCheck.IsFlexible = false;
            this.lbCapCheck.Location = new System.Drawing.Point(13, 6);
            this.lbCapCheck.Name = "lbCapCheck";
            this.lbCapCheck.Size = new System.Drawing.Size(287, 25);
            this.lbCapCheck.TabIndex = 42;
            this.lbCapCheck.Tag = "5691";
            this.lbCapCheck.Text = "Play Box";
            this.lbCapCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(24, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 21);
            this.label3.TabIndex = 407;
            this.label3.Tag = "1903";
            this.label3.Text = "Hour";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDeleteFile);
            this.pnlCenter.Controls.Add(this.btnOpen);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox3);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(940, 660);
            this.pnlCenter.TabIndex = 335;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteFile.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeleteFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteFile.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteFile.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeleteFile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDeleteFile.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDeleteFile.LanguageID = "1160";
            this.btnDeleteFile.Location = new System.Drawing.Point(690, 591);
            this.btnDeleteFile.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteFile.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(116, 58);
            this.btnDeleteFile.TabIndex = 20032;
            this.btnDeleteFile.Text = "Delete";
            this.btnDeleteFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeleteFile_MouseClick);
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.BackgroundImage = NResource._1btnON_116x58;
            this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpen.DisableForeColor = System.Drawing.Color.White;
            this.btnOpen.DisableImage = NResource._1btnOFF_116x58;
            this.btnOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOpen.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnOpen.LanguageID = "2398";
            this.btnOpen.Location = new System.Drawing.Point(568, 591);
            this.btnOpen.MouseDownForeColor = System.Drawing.Color.White;
            this.btnOpen.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(116, 58);
            this.btnOpen.TabIndex = 20031;
            this.btnOpen.Text = "File Open";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(812, 591);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20030;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbTitleGroupBox3
            // 
            this.pbTitleGroupBox3.Controls.Add(this.btnHourAdd);
            this.pbTitleGroupBox3.Controls.Add(this.btnCopy);
            this.pbTitleGroupBox3.Controls.Add(this.btnDeleteAll);
            this.pbTitleGroupBox3.Controls.Add(this.btnRight);
            this.pbTitleGroupBox3.Controls.Add(this.btnLeft);
            this.pbTitleGroupBox3.Controls.Add(this.lpGroup);
            this.pbTitleGroupBox3.Controls.Add(this.lbCapCheck);
            this.pbTitleGroupBox3.Controls.Add(this.label3);
            this.pbTitleGroupBox3.Controls.Add(this.label2);
            this.pbTitleGroupBox3.Controls.Add(this.cbHour);
            this.pbTitleGroupBox3.DrawText = false;
            this.pbTitleGroupBox3.IsPixel = false;
            this.pbTitleGroupBox3.Location = new System.Drawing.Point(14, 12);
            this.pbTitleGroupBox3.Name = "pbTitleGroupBox3";
            this.pbTitleGroupBox3.Radius = 0;
            this.pbTitleGroupBox3.Size = new System.Drawing.Size(308, 571);
            this.pbTitleGroupBox3.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox3.StrokeSize = 1F;
            this.pbTitleGroupBox3.TabIndex = 411;
            this.pbTitleGroupBox3.TabStop = false;
            this.pbTitleGroupBox3.Text = "tgbGroup";
            this.pbTitleGroupBox3.TitleColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox3.TitlePercent = 0.07F;
            // 
            // btnHourAdd
            // 
            this.btnHourAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnHourAdd.BackgroundImage = NResource._1btnON_116x58;
            this.btnHourAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHourAdd.DisableForeColor = System.Drawing.Color.White;
            this.btnHourAdd.DisableImage = NResource._1btnOFF_116x58;
            this.btnHourAdd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnHourAdd.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnHourAdd.LanguageID = "1138";
            this.btnHourAdd.Location = new System.Drawing.Point(7, 76);
            this.btnHourAdd.MouseDownForeColor = System.Drawing.Color.White;
            this.btnHourAdd.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnHourAdd.Name = "btnHourAdd";
            this.btnHourAdd.Size = new System.Drawing.Size(295, 56);
            this.btnHourAdd.TabIndex = 20028;
            this.btnHourAdd.Text = "Add";
            this.btnHourAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHourAdd.Click += new System.EventHandler(this.btnHourAdd_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy.BackgroundImage = NResource._1btnON_116x58;
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy.DisableForeColor = System.Drawing.Color.White;
            this.btnCopy.DisableImage = NResource._1btnOFF_116x58;
            this.btnCopy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCopy.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnCopy.LanguageID = "1958";
            this.btnCopy.Location = new System.Drawing.Point(155, 445);
            this.btnCopy.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCopy.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(145, 56);
            this.btnCopy.TabIndex = 20029;
            this.btnCopy.Text = "Copy";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopy.Visible = false;
            this.btnCopy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCopy_MouseClick);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeleteAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteAll.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeleteAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDeleteAll.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDeleteAll.LanguageID = "1698";
            this.btnDeleteAll.Location = new System.Drawing.Point(8, 507);
            this.btnDeleteAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(116, 58);
            this.btnDeleteAll.TabIndex = 20026;
            this.btnDeleteAll.Text = "DeleteAll";
            this.btnDeleteAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeleteAll_MouseClick);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = NResource.btnRight_off;
            this.btnRight.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(242, 507);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 20027;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = NResource.btnLeft_off;
            this.btnLeft.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(178, 507);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 20026;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 408;
            // 
            // cbHour
            // 
            this.cbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHour.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHour.FormattingEnabled = true;
            this.cbHour.Location = new System.Drawing.Point(91, 39);
            this.cbHour.Name = "cbHour";
            this.cbHour.Size = new System.Drawing.Size(211, 31);
            this.cbHour.TabIndex = 406;
            this.cbHour.SelectedIndexChanged += new System.EventHandler(this.cbHour_SelectedIndexChanged);
            // 
            // pbTitleGroupBox1
            // 
            this.pbTitleGroupBox1.Controls.Add(this.btnDown);
            this.pbTitleGroupBox1.Controls.Add(this.btnUp);
            this.pbTitleGroupBox1.Controls.Add(this.btnLocDown);
            this.pbTitleGroupBox1.Controls.Add(this.btnLocUp);
            this.pbTitleGroupBox1.Controls.Add(this.grdFileList);
            this.pbTitleGroupBox1.Controls.Add(this.lblFileList);
            this.pbTitleGroupBox1.DrawText = false;
            this.pbTitleGroupBox1.IsPixel = false;
            this.pbTitleGroupBox1.Location = new System.Drawing.Point(328, 12);
            this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.Radius = 0;
            this.pbTitleGroupBox1.Size = new System.Drawing.Size(600, 571);
            this.pbTitleGroupBox1.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox1.StrokeSize = 1F;
            this.pbTitleGroupBox1.TabIndex = 412;
            this.pbTitleGroupBox1.TabStop = false;
            this.pbTitleGroupBox1.Text = "tgbFile";
            this.pbTitleGroupBox1.TitleColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox1.TitlePercent = 0.07F;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnRight_on;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnRight_off;
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(536, 507);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnRight_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 20025;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnLeft_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnLeft_off;
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(472, 507);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnLeft_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 20024;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnLocDown
            // 
            this.btnLocDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLocDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnLocDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLocDown.DisableImage = NResource.btnDown_off_png;
            this.btnLocDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnLocDown.LanguageID = "";
            this.btnLocDown.Location = new System.Drawing.Point(70, 507);
            this.btnLocDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLocDown.MouseDownImage = NResource.btnDown_click;
            this.btnLocDown.Name = "btnLocDown";
            this.btnLocDown.Size = new System.Drawing.Size(58, 58);
            this.btnLocDown.TabIndex = 20023;
            this.btnLocDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLocDown_MouseClick);
            // 
            // btnLocUp
            // 
            this.btnLocUp.BackColor = System.Drawing.Color.Transparent;
            this.btnLocUp.BackgroundImage = NResource.btnUp_on;
            this.btnLocUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLocUp.DisableImage = NResource.btnUp_off;
            this.btnLocUp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnLocUp.LanguageID = "";
            this.btnLocUp.Location = new System.Drawing.Point(6, 507);
            this.btnLocUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLocUp.MouseDownImage = NResource.btnUp_click;
            this.btnLocUp.Name = "btnLocUp";
            this.btnLocUp.Size = new System.Drawing.Size(58, 58);
            this.btnLocUp.TabIndex = 20022;
            this.btnLocUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLocUp_MouseClick);
            // 
            // grdFileList
            // 
            this.grdFileList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdFileList.AllowEditing = false;
            this.grdFileList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdFileList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdFileList.AutoResize = false;
            this.grdFileList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdFileList.BackColor = System.Drawing.Color.White;
            this.grdFileList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdFileList.BRightSearch = false;
            this.grdFileList.busepos = true;
            this.grdFileList.ColumnInfo = resources.GetString("grdFileList.ColumnInfo");
            this.grdFileList.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdFileList.Export = false;
            this.grdFileList.ExtendLastCol = true;
            this.grdFileList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdFileList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdFileList.IncludeFilter = false;
            this.grdFileList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdFileList.Location = new System.Drawing.Point(1, 33);
            this.grdFileList.Name = "grdFileList";
            this.grdFileList.RowNumber = 0;
            this.grdFileList.Rows.Count = 1;
            this.grdFileList.Rows.DefaultSize = 18;
            this.grdFileList.Rows.MinSize = 50;
            this.grdFileList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdFileList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdFileList.SheetName = null;
            this.grdFileList.ShowSort = false;
            this.grdFileList.Size = new System.Drawing.Size(599, 468);
            this.grdFileList.StyleInfo = resources.GetString("grdFileList.StyleInfo");
            this.grdFileList.TabIndex = 405;
            this.grdFileList.TabStop = false;
            this.grdFileList.Tag = "1229|2378";
            this.grdFileList.TagEx = null;
            this.grdFileList.UseAutoSizeCol = false;
            this.grdFileList.UserData2 = null;
            this.grdFileList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdFileList.WidthPercent = 0;
            // 
            // lblFileList
            // 
            this.lblFileList.BackColor = System.Drawing.Color.Transparent;
            this.lblFileList.Export = false;
            this.lblFileList.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileList.ForeColor = System.Drawing.Color.White;
            this.lblFileList.IsFlexible = false;
            this.lblFileList.Location = new System.Drawing.Point(13, 6);
            this.lblFileList.Name = "lblFileList";
            this.lblFileList.Size = new System.Drawing.Size(498, 25);
            this.lblFileList.TabIndex = 42;
            this.lblFileList.Tag = "2415";
            this.lblFileList.Text = "File List";
            this.lblFileList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(898, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 332;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_PLAYLIST
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_PLAYLIST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_PLAYLIST_Load);
            this.lpGroup.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pbTitleGroupBox3.ResumeLayout(false);
            this.pbTitleGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFileList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer's component container. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private POSLabel label1;
        private System.Windows.Forms.FlowLayoutPanel lpGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup01;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup02;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup03;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup04;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup05;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup06;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup07;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup08;
        private POSLabel lbCapCheck;
        private POSLabel label3;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
        private POSGrid grdFileList;
        private POSLabel lblFileList;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox3;
        private POSLabel label2;
        private System.Windows.Forms.ComboBox cbHour;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLocDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLocUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteAll;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnHourAdd;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCopy;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteFile;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnOpen;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

        /// <summary>
        /// Does the file work for this screen. Every playlist lives as one text file in the
        /// "schedule" folder under the folder passed in. Nothing touches the disk until Save or
        /// Delete is used.
        /// </summary>
        internal sealed class PlayListBSL
        {
            /// <summary>
            /// The schedule folder, fixed in the constructor.
            /// </summary>
            private readonly string WorkFolder = string.Empty;

            public PlayListBSL(string appStart)
            {
                // The folder is named "schedule" and sits directly under the folder passed in.
                this.WorkFolder = Path.Combine(appStart, "schedule");
            }
            /// <summary> 현재 사용중인 시간인지 체크한다. </summary>
            public bool IsExistsPlayTime(List<F_SET_PLAYLIST.PlayListFile> _pfList, string time)
            {
                // An exact, case-sensitive string match, so "7" and "07" differ. Callers pass
                // padded hours to match the stored PlayTime. An empty list gives false.
                foreach (F_SET_PLAYLIST.PlayListFile item in _pfList)
                    if (item.PlayTime.Equals(time))
                        return true;
                return false;
            }
            /// <summary>
            /// Returns the full paths the user chose, or null when the dialog does not end with OK.
            /// </summary>
            public string[] OpenFile()
            {
                string[] fileNames = null;

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Multiselect = true;
                    // The dialog opens in the process's current directory, not the schedule
                    // folder.
                    ofd.InitialDirectory = Environment.CurrentDirectory;
                    // The filter accepts every file type.
                    ofd.Filter = "All files (*.*)|*.*";

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        fileNames = ofd.FileNames;
                    }
                }
                return fileNames;
            }

            /// <summary>
            /// Creates the schedule folder if it is missing and returns an empty list in that case.
            /// Otherwise it reads every *.playlist file. The file name without its extension
            /// becomes PlayTime, for example "7.playlist" gives "07".
            /// </summary>
            public List<F_SET_PLAYLIST.PlayListFile> GetPlayListFile()
            {
                List<F_SET_PLAYLIST.PlayListFile> lstPlayFileTemp = new List<F_SET_PLAYLIST.PlayListFile>();

                DirectoryInfo playClitDir = new DirectoryInfo(this.WorkFolder);
                if (!playClitDir.Exists)
                {
                    playClitDir.Create();
                    return lstPlayFileTemp;
                }

                // Only files ending in the playlist extension are read.
                FileInfo[] files = playClitDir.GetFiles("*" + F_SET_PLAYLIST.PlayListFile.EXTENSION);

                if (files == null || files.Length == 0)
                {
                    return lstPlayFileTemp;
                }

                foreach (FileInfo file in files)
                {
                    // IsPalyListFile returns true for every name, so each matched file is kept.
                    if (this.IsPalyListFile(file.Name))
                    {
                        // The hour comes from the file name without its extension, and the full
                        // path is kept as the save target.
                        F_SET_PLAYLIST.PlayListFile newPlayFile = new F_SET_PLAYLIST.PlayListFile(file);

                        List<string> playList = this.GetPlayList(file.FullName);

                        // GetPlayList returns an empty list rather than null, so an empty playlist
                        // file is still added to the list.
                        if (playList != null)
                        {
                            foreach (string item in playList)
                                newPlayFile.AddPlayList(item);

                            lstPlayFileTemp.Add(newPlayFile);
                        }
                    }
                }
                return lstPlayFileTemp;
            }

            /// <summary>
            /// Creates the file if it does not exist, then overwrites it as UTF-8 with one path per
            /// line, in list order. On an exception, the error message is shown and false is
            /// returned.
            /// </summary>
            public bool SavePlayListFile(F_SET_PLAYLIST.PlayListFile pFile)
            {
                try
                {
                    // A null playlist fails without showing any message.
                    if (pFile == null) return false;
                    FileInfo fileInfo = new FileInfo(pFile.FileFullName);
                    if (!fileInfo.Exists)
                    {
                        // A missing file is created empty first, then the writer below replaces
                        // its content.
                        FileStream stream = fileInfo.Create();
                        stream.Close();
                        stream.Dispose();
                    }

                    // Opening with append set to false truncates the file. Encoding.UTF8 writes a
                    // byte order mark, which the UTF-8 reader in GetPlayList skips.
                    using (TextWriter sw = new StreamWriter(pFile.FileFullName, false, System.Text.Encoding.UTF8))
                    {
                        foreach (string item in pFile.PlayLists)
                            sw.WriteLine(item);

                        sw.Close();
                        sw.Dispose();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // The exception text appears in a plain message box. btnSave_MouseClick then
                    // shows its own failure message too, so the user sees two messages.
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            public F_SET_PLAYLIST.PlayListFile CreateNewPlayFile(string time)
            {
                // The path is the schedule folder plus the hour and extension. No file is created
                // until Save.
                F_SET_PLAYLIST.PlayListFile playFile = new F_SET_PLAYLIST.PlayListFile(time, this.WorkFolder);
                
                return playFile;
            }
            /// <summary>
            /// Returns true whenever the file no longer exists, including when it never existed.
            /// </summary>
            public bool DeletePlayListFile(F_SET_PLAYLIST.PlayListFile pFile)
            {
                try
                {
                    if (File.Exists(pFile.FileFullName))
                    {
                        File.Delete(pFile.FileFullName);
                    }
                    return !File.Exists(pFile.FileFullName);
                }
                catch
                {
                    // After an exception, the result is still just whether the file exists at that
                    // moment.
                    return !File.Exists(pFile.FileFullName);
                }
            }

            /// <summary>
            /// Reads one path per line and skips empty lines. A missing file gives an empty list,
            /// not null.
            /// </summary>
            private List<string> GetPlayList(string playListFile)
            {
                // A fresh list is returned, so a missing file gives an empty list rather than
                // null.
                List<string> retValue = new List<string>();

                if (!File.Exists(playListFile))
                    return retValue;

                using (TextReader sw = new StreamReader(playListFile, System.Text.Encoding.UTF8))
                {
                    // Peek returns -1 at the end of the stream, which ends the loop.
                    while (sw.Peek() > 0)
                    {
                        string temp = sw.ReadLine();
                        // Only zero-length lines are dropped. A line of spaces is kept as a path.
                        if (!string.IsNullOrEmpty(temp))
                            retValue.Add(temp);
                    }

                    sw.Close();
                    sw.Dispose();
                }

                return retValue;
            }
            /// <summary>
            /// Returns true for every name, so every file found by the search pattern is accepted.
            /// </summary>
            private bool IsPalyListFile(string fileName)
            {
                return true;
            }

        }

        /// <summary>
        /// One hour's playlist: its hour, the path of its file, and the ordered paths it plays.
        /// IComparable lets _pfList.Sort order the list by hour.
        /// </summary>
        internal class PlayListFile : IComparable<PlayListFile>
        {
            /// <summary>
            /// Used in the folder search pattern, in GetFileName and in each built file path.
            /// </summary>
            public const string EXTENSION = @".playlist";

            private string _playTime = string.Empty;
            public string PlayTime
            {
                get { return this._playTime; }
                // Hours are kept at least two characters long, so "5" is stored as "05". A null
                // value throws here.
                set { this._playTime = value.PadLeft(2, '0'); }
            }

            private string _fileFullName = string.Empty;
            /// <summary>
            /// Read-only from outside. Only Init and Clone set it.
            /// </summary>
            public string FileFullName
            {
                get { return this._fileFullName; }
            }

            /// <summary>
            /// Sort key for the list. The all-hours label gives -1, and so does any name that is
            /// not a number, so both sort first. Otherwise the hour's number is used.
            /// </summary>
            public int GetOrder
            {
                get
                {
                    try
                    {
                        // Example: "07" gives 7 and "23" gives 23.
                        return this._playTime.ToUpper().Equals(clsConfig.getmsg("1613")) ?
                            -1 : Convert.ToInt32(this._playTime);
                    }
                    catch
                    {
                        return -1;
                    }
                }
            }

            private List<string> _playList = new List<string>();
            /// <summary>
            /// Returns the paths one by one in play order. Callers cannot change the list through
            /// it.
            /// </summary>
            public IEnumerable<string> PlayLists
            {
                get
                {
                    // Yields from the live list, so changing the playlist while a caller is still
                    // enumerating throws.
                    foreach (string item in this._playList)
                        yield return item;
                }
            }

            public int GetPlayListCount
            {
                get { return this._playList.Count; }
            }

            /// <summary>
            /// Used only by Clone, which sets the hour, the path and the paths itself.
            /// </summary>
            private PlayListFile() { }

            /// <summary>
            /// appPath is the folder that the file path is built in.
            /// </summary>
            public PlayListFile(string playTime, string appPath)
            {
                this.Init(playTime, appPath);
            }

            /// <summary>
            /// Used when loading, so the hour and the path come from an existing file.
            /// </summary>
            public PlayListFile(FileInfo fileInfo)
            {
                this.Init(fileInfo);
            }

            public string GetFileName
            {
                // Example: PlayTime "07" gives "07.playlist". This name appears on the buttons and
                // in the grid label.
                get { return this._playTime + PlayListFile.EXTENSION; }
            }

            private void Init(FileInfo fInfo)
            {
                // Example: "7.playlist" loses its extension, leaving "7", which is stored as "07".
                // FileFullName keeps the real name on disk, so Save writes back to "7.playlist"
                // while the buttons show "07.playlist".
                this.PlayTime = fInfo.Name.Replace(fInfo.Extension, "");
                this._fileFullName = fInfo.FullName;
            }

            private void Init(string time, string appPath)
            {
                this.PlayTime = time;
                // The path is built after PlayTime is set, because GetFilePath reads the padded
                // hour.
                this._fileFullName = this.GetFilePath(appPath);
            }

            public string GetFilePath(string pDirPath)
            {
                // The folder and file name are joined with a backslash. Example: hour "08" gives
                // the folder followed by "\08.playlist".
                return pDirPath + "\\" + this._playTime + PlayListFile.EXTENSION;
            }

            public void AddPlayList(string fileFullPath)
            {
                // The path is appended at the end, so it plays last.
                this._playList.Add(fileFullPath);
            }

            public void AddPlayListAt(string fileFullPath, int index)
            {
                // Inserts before the given position. The index may range from 0 to the current
                // count.
                this._playList.Insert(index, fileFullPath);
            }

            /// <summary>
            /// Swaps the two entries rather than shifting the ones in between. Both indexes must be
            /// in range.
            /// </summary>
            public void MovePlayListAt(int oIndex, int nIndex)
            {
                // Example: [a, b, c] with MovePlayListAt(2, 1) becomes [a, c, b]. Equal indexes
                // leave the list unchanged.
                string temp = this._playList[oIndex];
                this._playList[oIndex] = this._playList[nIndex];
                this._playList[nIndex] = temp;
            }

            public bool RemovePlayList(int index)
            {
                // RemoveAt throws for an index out of range. Otherwise the result is always true.
                this._playList.RemoveAt(index);
                return true;
            }

            /// <summary>
            /// Copies the paths into a new playlist for another hour. The copy's file sits in the
            /// same folder as this one's and is named after the new hour.
            /// </summary>
            public PlayListFile Clone(string playTime)
            {
                // A new object is built rather than copied, so the clone shares no list with the
                // source.
                PlayListFile retValue = new PlayListFile();
                retValue.PlayTime = playTime;
                // DirectoryInfo is applied to the file path only to reach its parent folder. A
                // source in the schedule folder copied to "08" gets that folder plus
                // "\08.playlist".
                DirectoryInfo d = new DirectoryInfo(this._fileFullName);
                retValue._fileFullName = d.Parent.FullName + "\\" + retValue.GetFileName;
                
                // The paths are copied in order. Strings are immutable, so later edits to either
                // playlist do not affect the other.
                foreach (string item in this._playList)
                    retValue.AddPlayList(item);

                return retValue;
            }

            /// <summary>
            /// Orders by GetOrder. An exception, such as a null other, is taken to mean this entry
            /// sorts after.
            /// </summary>
            public int CompareTo(PlayListFile other)
            {
                int riCompare;
                try
                {
                    riCompare = GetOrder;
                    // Example: an all-hours entry (-1) against "07" (7) gives a negative result,
                    // so the all-hours entry sorts first.
                    riCompare = riCompare.CompareTo(other.GetOrder);
                }
                catch
                {
                    riCompare = 1;
                }
                return riCompare;
            }
        }

        /// <summary>
        /// Collects text and value pairs and turns them into a two-column DataTable that a ComboBox
        /// can bind to.
        /// </summary>
        internal class ComboBoxBindingItem
        {
            /// <summary>
            /// The column names used for display and value. They must match the DisplayMember and
            /// ValueMember set in InitComboBoxHour.
            /// </summary>
            public const string DISPLAY_MEMBER = "TEXT";
            public const string VALUE_MEMBER = "VALUE";

            /// <summary>
            /// The pairs in display order. They become table rows only when DataSource is read.
            /// </summary>
            private List<Item> _itemCollection = new List<Item>();
            private DataTable _dTable = new DataTable();
            /// <summary>
            /// Each read appends every collected item to the table again. Read it once per
            /// instance, or the combo will list each item twice.
            /// </summary>
            public DataTable DataSource
            {
                get
                {
                    this.SetDataSource();
                    return this._dTable;
                }
            }

            public ComboBoxBindingItem()
            {
                this.Init();
            }

            private void Init()
            {
                try
                {
                    // Replaces the table from the field initializer with one that has both string
                    // columns.
                    this._dTable = new DataTable();
                    this._dTable.Columns.Add(DISPLAY_MEMBER, typeof(string));
                    this._dTable.Columns.Add(VALUE_MEMBER, typeof(string));
                }
                catch
                {
                    // Any failure while building the columns is reported as this single exception.
                    throw new Exception("ComboBox Binding Fail");
                }
            }

            private void SetDataSource()
            {
                if (this._dTable == null) return;
                try
                {
                    // Rows are added in collection order, so an AddItemIndex insert shows up in
                    // the same place in the combo.
                    foreach (Item item in this._itemCollection)
                    {
                        DataRow row = this._dTable.NewRow();
                        row[DISPLAY_MEMBER] = item.Text;
                        row[VALUE_MEMBER] = item.Value;

                        this._dTable.Rows.Add(row);
                    }
                    // Marks the added rows as unchanged. The empty catch below swallows a failure
                    // part way, keeping any rows added before it.
                    this._dTable.AcceptChanges();
                }
                catch { }
            }

            public void AddItem(string text)
            {
                // The text doubles as the value.
                this.AddItem(text, text);
            }

            public void AddItem(string text, string value)
            {
                this.AddItem(new Item(text, value));
            }

            public void AddItem(Item item)
            {
                this.AddItem(new[] { item });
            }

            public void AddItem(Item[] items)
            {
                try
                {
                    // Items are appended in array order. A null array throws inside the try, and
                    // the empty catch ignores it.
                    for (int i = 0; i < items.Length; i++)
                    {
                        this._itemCollection.Add(items[i]);
                    }
                }
                catch { }
            }

            public void AddItemIndex(int index, string text)
            {
                this.AddItemIndex(index, text, text);
            }

            public void AddItemIndex(int index, string text, string value)
            {
                this.AddItemIndex(index, new Item(text, value));
            }

            public void AddItemIndex(int index, Item item)
            {
                try
                {
                    // A negative index is treated as 0. An index beyond the end is silently
                    // ignored by the empty catch.
                    index = index >= 0 ? index : 0;

                    this._itemCollection.Insert(index, item);
                }
                catch { }
            }

            /// <summary>
            /// One combo entry. The text is what is shown, and the value is what SelectedValue
            /// returns.
            /// </summary>
            public sealed class Item
            {
                private string _value = string.Empty;
                private string _text = string.Empty;
                public string Value { get { return this._value; } set { this._value = value; } }
                public string Text { get { return this._text; } set { this._text = value; } }

                /// <summary>
                /// Both the text and the value are empty strings.
                /// </summary>
                public Item() : this(string.Empty)
                {
                }

                public Item(string text) : this(text, text)
                {
                }

                public Item(string text, string value)
                {
                    this._text = text;
                    this._value = value;
                }
            }
        }
    }
}
