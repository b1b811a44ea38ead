/*
 * Captures the current values of a Windows Forms form's input controls as an ordered list of
 * strings, and later checks a fresh capture against a saved one to tell whether any of those
 * values changed. It also builds empty DataTable schemas whose columns are all strings and whose
 * table names are fixed. GetControl walks the control tree breadth first, drops layout and display
 * types through ContinueControl, and turns each remaining control into text through
 * GetControlValue. GetCompareResult captures the same form again and passes both lists to
 * CompareControl, which matches them by position, so the form's control tree must be the same
 * between the two captures. The DataTable factories share no state, and each call returns a new
 * table with no rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING
{
    /// <summary>
    /// Declared without an access modifier inside a namespace, so the class is internal. All of its
    /// members are static, so callers use it without creating an instance.
    /// </summary>
    class OperationsUtil
    {
        /// <summary>
        /// This single DataSet is created empty when the type is first used and is shared by every
        /// caller in the process. A table added to it by one caller is visible to all others.
        /// </summary>
        public static DataSet m_dsSettingData = new DataSet();
        /// <summary>
        /// The result is in breadth-first order: first every direct child of the form in collection
        /// order, then the children of those children, and so on. For example, take a form whose
        /// Controls holds a Panel P and then a checked CheckBox C, with P holding a TextBox whose
        /// text is "abc ". P is skipped but its children are queued, and C gives "1". The next pass
        /// reads P's children, and the TextBox gives "abc". The result is ["1","abc"].
        /// </summary>
        public static List<string> GetControl(Form _form)
        {
            List<string> LoadControlValues = new List<string>();
            // The queue holds whole child collections rather than single controls, so each dequeue
            // handles every sibling at one level before going deeper.
            Queue<Control.ControlCollection> queue = new Queue<Control.ControlCollection>();
            queue.Enqueue(_form.Controls); //list의 첫번째 all 컨트롤
            
            while (queue.Count > 0)
            {
                Control.ControlCollection curList = queue.Dequeue();//컨트롤리스트들의 맨앞에 있는 것을 뽑음
                // Leaf controls give empty collections, and those are passed over here, so the
                // loop ends once no collection left in the queue has children.
                if (curList != null && curList.Count != 0)
                {
                    foreach (Control cur in curList)
                    {
                        // The children of every control are queued, except those of NumericUpDown
                        // and POSGrid.
                        if (cur.GetType() != typeof(NumericUpDown) && cur.GetType() != typeof(POSGrid))
                        {
                            // Because these two types are left out, any child controls they hold
                            // add no entries of their own. A NumericUpDown still adds its own
                            // single value below.
                            queue.Enqueue(cur.Controls);
                        }
                        // Layout and display controls such as labels, buttons, panels, tabs, grids
                        // and pictures are skipped, so only input-bearing controls add a value.
                        // Their children, other than a POSGrid's, are still walked, because of the
                        // enqueue above.
                        if (!ContinueControl(cur))
                        {
                            // Any control type that is not skipped takes a slot, including types
                            // GetControlValue does not know. Those fall back to ToString, which
                            // keeps the positions of the two lists aligned.
                            LoadControlValues.Add(GetControlValue(cur));
                        }
                    }
                }
            }

            // The list is empty when the form has no controls outside the skipped types.
            return LoadControlValues;
        }

        /// <summary>
        /// Returns true for the types whose own value is not captured. The test is exact type
        /// equality, so a control class derived from Panel or Label is not skipped and is captured
        /// through GetControlValue's fallback.
        /// </summary>
        private static bool ContinueControl(Control control)
        {
            // To stop capturing a new display type, add it to this chain. Whether its children are
            // walked is decided only by the enqueue check in GetControl.
            if (control.GetType() == typeof(Label) || control.GetType() == typeof(Button) || control.GetType() == typeof(PBButton) || control.GetType() == typeof(POSButton)
                || control.GetType() == typeof(GroupBox) || control.GetType() == typeof(POSc1Button) || control.GetType() == typeof(POSLabel) || control.GetType() == typeof(C1.Win.C1Input.C1Button) 
                || control.GetType() == typeof(ToolStripDropDownButton) || control.GetType() == typeof(PBBImgButton) || control.GetType() == typeof(PBIconButton) 
                || control.GetType() == typeof(POSPanel) || control.GetType() == typeof(PictureBox) || control.GetType() == typeof(TabControl) || control.GetType() == typeof(TabPage) 
                || control.GetType() == typeof(Panel) || control.GetType() == typeof(RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox) || control.GetType() == typeof(ZENMETOR.Util.PTable)
                || control.GetType() == typeof(RENRAVEL.CustomControl.Panels.PBLinePanel) || control.GetType() == typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel)
                || control.GetType() == typeof(POSGrid) || control.GetType() == typeof(DataRowView) || control.GetType() == typeof(RENRAVEL.CustomControl.ETC.SimpleLine))
                return true;

            // Every type not listed above counts as an input, including types GetControlValue does
            // not know.
            return false; 
        }

        /// <summary>
        /// _list is expected to come from an earlier GetControl on the same form. The method
        /// returns true when every saved value still equals the value at the same position now, and
        /// false on any difference or when _list is empty.
        /// </summary>
        public static bool GetCompareResult(List<string> _list, Form _form)
        {
            // The form is captured again in the same breadth-first order, so a position means the
            // same control in both lists only if no controls were added, removed or reordered in
            // between.
            List<string> CurrentListValues = GetControl(_form);

            if (CompareControl(_list, CurrentListValues))
                return true;

            return false;
        }

        /// <summary>
        /// The loop runs over the saved list's length only. Extra current entries past that count
        /// are ignored, and the current list must be at least as long, or the List indexer throws
        /// ArgumentOutOfRangeException. For example, ["1","abc"] against ["1","abd"]: at i=0 the
        /// values match and the flag becomes true, and at i=1 they differ, so the method returns
        /// false at once.
        /// </summary>
        private static bool CompareControl(List<string> _LoadListValue, List<string> _CurrentListValue)
        {
            // The flag starts false, so an empty saved list makes the method return false, not
            // true.
            bool CompareValues = false;

            for (int i = 0; i < _LoadListValue.Count; i++)
            {
                // string.Equals compares ordinally and is case sensitive, so "ABC" and "abc" count
                // as a change.
                if (_LoadListValue[i].Equals(_CurrentListValue[i]))
                {
                    CompareValues = true;
                }
                else
                {
                    return false;
                }
            }

            // Reaching this line means every compared position matched. The flag is true here only
            // if the loop ran at least once.
            return CompareValues;
        }

        /// <summary>
        /// Maps one control to a string by exact runtime type. Text types give their trimmed Text,
        /// checked types give "0" or "1", and NumericUpDown gives its Value. Any other type gives
        /// its ToString, so a subclass of a listed type also falls through to ToString.
        /// </summary>
        private static string GetControlValue(object _control)
        {
            if (_control.GetType() == typeof(TextBox))
            {
                // Trimming makes "abc" and " abc " equal, so edits that only add or remove leading
                // or trailing spaces are not seen as changes.
                return ((TextBox)_control).Text.Trim();
            }
            else if (_control.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
            {
                return ((System.Windows.Forms.MaskedTextBox)_control).Text.Trim();
            }
            else if (_control.GetType() == typeof(ZENMETOR.Util.POSTextBox))
            {
                return ((ZENMETOR.Util.POSTextBox)_control).Text.Trim();
            }
            else if (_control.GetType() == typeof(ZENMETOR.Util.POSMaskEdit))
            {
                return ((ZENMETOR.Util.POSMaskEdit)_control).Text.Trim();
            }
            else if (_control.GetType() == typeof(CheckBox))
            {
                // Checked state is written as "0" for unchecked and "1" for checked, and the other
                // checked types below use the same encoding, so saved and current values compare
                // as plain strings.
                if (((CheckBox)_control).Checked == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
            else if (_control.GetType() == typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton))
            {
                // The branch tests for the exact PBIconCheckedButton type, but its Checked state
                // is read through a cast to PBCheckedButton.
                if (((RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton)_control).Checked == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
            else if (_control.GetType() == typeof(RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton))
            {
                if (((RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton)_control).Checked == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
            else if (_control.GetType() == typeof(System.Windows.Forms.ComboBox))
            {
                // This is the displayed Text, not SelectedIndex or SelectedValue, so choosing a
                // different item with the same text does not count as a change.
                return ((System.Windows.Forms.ComboBox)_control).Text.Trim();
            }
            else if (_control.GetType() == typeof(ZENMETOR.Util.POSComboBox))
            {
                return ((ZENMETOR.Util.POSComboBox)_control).Text.Trim();
            }
            else if (_control.GetType() == typeof(RadioButton))
            {
                if (((RadioButton)_control).Checked == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
            else if (_control.GetType() == typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton))
            {
                // The Checked state is read through a cast to the standard RadioButton, and the
                // result uses the same "0"/"1" encoding.
                if (((RadioButton)(RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton)_control).Checked == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
            else if (_control.GetType() == typeof(NumericUpDown))
            {
                // Value is a decimal, and ToString formats it with the current culture, for
                // example "1.5" or "1,5". Both captures must therefore run under the same culture
                // to compare equal.
                return ((NumericUpDown)_control).Value.ToString();
            }
            else
            {
                // For types not listed above, the string is whatever the type's ToString returns.
                // It still fills a slot, so later positions stay aligned.
                return _control.ToString();
            }
        }

        #region 세팅용 Datatable
        /// <summary>
        /// Returns a new table named BAS_D_RCT with 26 string columns: BASH_CODE, BASD_CODE, NAME,
        /// HIDE, FILED1 to FILED20, NAME2 and REG_DATE. It has no rows, no primary key and no
        /// constraints, so duplicate codes are accepted.
        /// </summary>
        public static DataTable GetBASDRCTDataTable()
        {
            DataTable dtBASDRCT = new DataTable();
            // Type.GetType("System.String") resolves to typeof(string). Every column in these
            // factories is a string column, so numbers and dates are stored as text.
            dtBASDRCT.Columns.Add("BASH_CODE", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("BASD_CODE", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("NAME", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("HIDE", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED1", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED2", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED3", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED4", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED5", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED6", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED7", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED8", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED9", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED10", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED11", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED12", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED13", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED14", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED15", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED16", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED17", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED18", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED19", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("FILED20", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("NAME2", Type.GetType("System.String"));
            dtBASDRCT.Columns.Add("REG_DATE", Type.GetType("System.String"));
            // The TableName matters once the table is added to a DataSet, where names must be
            // unique. Adding two tables from this factory to the same DataSet throws
            // DuplicateNameException.
            dtBASDRCT.TableName = "BAS_D_RCT";

            return dtBASDRCT;
        }

        /// <summary>
        /// Builds the same 26 column names in the same order as GetBASDRCTDataTable. Only the
        /// TableName differs, so code that reads columns by name works on tables from either
        /// factory.
        /// </summary>
        public static DataTable GetBASDDataTable()
        {
            DataTable dtBASD = new DataTable();
            dtBASD.Columns.Add("BASH_CODE", Type.GetType("System.String"));
            dtBASD.Columns.Add("BASD_CODE", Type.GetType("System.String"));
            dtBASD.Columns.Add("NAME", Type.GetType("System.String"));
            dtBASD.Columns.Add("HIDE", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED1", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED2", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED3", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED4", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED5", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED6", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED7", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED8", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED9", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED10", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED11", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED12", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED13", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED14", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED15", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED16", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED17", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED18", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED19", Type.GetType("System.String"));
            dtBASD.Columns.Add("FILED20", Type.GetType("System.String"));
            dtBASD.Columns.Add("NAME2", Type.GetType("System.String"));
            dtBASD.Columns.Add("REG_DATE", Type.GetType("System.String"));
            // This name is distinct from BAS_D_RCT, so one table from each of the two factories
            // can sit in the same DataSet.
            dtBASD.TableName = "FD_BAS_D";

            return dtBASD;
        }

        /// <summary>
        /// Returns a new FD_POS table with 18 string columns and no rows. Columns such as USE_BUSI
        /// or LOCALDB_IP are plain text too, so any flag or address is kept exactly as written.
        /// </summary>
        public static DataTable GetPosDataTable()
        {
            DataTable dtPos = new DataTable();
            dtPos.Columns.Add("POS_ID", Type.GetType("System.String"));
            dtPos.Columns.Add("NAME", Type.GetType("System.String"));
            dtPos.Columns.Add("POSTYPE", Type.GetType("System.String"));
            dtPos.Columns.Add("POSMODEL", Type.GetType("System.String"));
            dtPos.Columns.Add("POSSERIAL", Type.GetType("System.String"));
            dtPos.Columns.Add("SETTLE_BTN", Type.GetType("System.String"));
            dtPos.Columns.Add("POSSETDATE", Type.GetType("System.String"));
            dtPos.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtPos.Columns.Add("USE_BUSI", Type.GetType("System.String"));
            dtPos.Columns.Add("USE_TABLEGROUP", Type.GetType("System.String"));
            dtPos.Columns.Add("USE_TRANS", Type.GetType("System.String"));
            dtPos.Columns.Add("LANGUAGE", Type.GetType("System.String"));
            dtPos.Columns.Add("MENU_LANG", Type.GetType("System.String"));
            dtPos.Columns.Add("MAIN_POSID", Type.GetType("System.String"));
            dtPos.Columns.Add("LOCALDB_IP", Type.GetType("System.String"));
            dtPos.Columns.Add("HCT_CODE", Type.GetType("System.String"));
            dtPos.Columns.Add("OSK", Type.GetType("System.String"));
            dtPos.Columns.Add("KEYBOARD", Type.GetType("System.String"));
            dtPos.TableName = "FD_POS";

            return dtPos;
        }

        /// <summary>
        /// Returns a new FD_POSUNIT table with 13 string columns and no rows. STR1 to STR6 are
        /// generic text slots, and PORT is text rather than a number.
        /// </summary>
        public static DataTable GetPosUnitDataTable()
        {
            DataTable dtPos = new DataTable();
            dtPos.Columns.Add("POS_ID", Type.GetType("System.String"));
            dtPos.Columns.Add("UNITTYPE", Type.GetType("System.String"));
            dtPos.Columns.Add("NAME", Type.GetType("System.String"));
            dtPos.Columns.Add("POSMODEL", Type.GetType("System.String"));
            dtPos.Columns.Add("PORT", Type.GetType("System.String"));
            dtPos.Columns.Add("STR1", Type.GetType("System.String"));
            dtPos.Columns.Add("STR2", Type.GetType("System.String"));
            dtPos.Columns.Add("STR3", Type.GetType("System.String"));
            dtPos.Columns.Add("STR4", Type.GetType("System.String"));
            dtPos.Columns.Add("STR5", Type.GetType("System.String"));
            dtPos.Columns.Add("STR6", Type.GetType("System.String"));
            dtPos.Columns.Add("PORTPROPERTY", Type.GetType("System.String"));
            dtPos.Columns.Add("BAS_PT", Type.GetType("System.String"));
            dtPos.TableName = "FD_POSUNIT";

            return dtPos;
        }

        /// <summary>
        /// Returns a new FD_BTNLOCATION table with 9 string columns. LOCX, LOCY and LOCZ are stored
        /// as text, so sorting on them is textual: "10" sorts before "9" unless callers convert the
        /// values first.
        /// </summary>
        public static DataTable GetBtnLocationDataTable()
        {
            DataTable dtBtn = new DataTable();
            dtBtn.Columns.Add("FORMTYPE", Type.GetType("System.String"));
            dtBtn.Columns.Add("POS_ID", Type.GetType("System.String"));
            dtBtn.Columns.Add("BUSI_TYPE", Type.GetType("System.String"));
            dtBtn.Columns.Add("BAS_BTN", Type.GetType("System.String"));
            dtBtn.Columns.Add("LOCX", Type.GetType("System.String"));
            dtBtn.Columns.Add("LOCY", Type.GetType("System.String"));
            dtBtn.Columns.Add("LOCZ", Type.GetType("System.String"));
            dtBtn.Columns.Add("NOTE", Type.GetType("System.String"));
            dtBtn.Columns.Add("ENABLECHK", Type.GetType("System.String"));
            dtBtn.TableName = "FD_BTNLOCATION";

            return dtBtn;
        }

        /// <summary>
        /// Returns a new FD_BTNSET table with 6 string columns. FONTSIZE and FONTCOLOR are text and
        /// have to be parsed by whoever applies them.
        /// </summary>
        public static DataTable GetBtnSetDataTable()
        {
            DataTable dtBtn = new DataTable();
            dtBtn.Columns.Add("FORMTYPE", Type.GetType("System.String"));
            dtBtn.Columns.Add("FONTKIND", Type.GetType("System.String"));
            dtBtn.Columns.Add("FONTSIZE", Type.GetType("System.String"));
            dtBtn.Columns.Add("FONTCOLOR", Type.GetType("System.String"));
            dtBtn.Columns.Add("REG_EMPCODE", Type.GetType("System.String"));
            dtBtn.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtBtn.TableName = "FD_BTNSET";

            return dtBtn;
        }

        /// <summary>
        /// Returns a new FD_SECURITY table with 7 string columns and no rows. Unlike its
        /// neighbours, the method name has no DataTable suffix.
        /// </summary>
        public static DataTable GetSecurity()
        {
            DataTable dtSecurity = new DataTable();
            dtSecurity.Columns.Add("BASH_SC", Type.GetType("System.String"));
            dtSecurity.Columns.Add("ST_POSCODE", Type.GetType("System.String"));
            dtSecurity.Columns.Add("BAS_SU", Type.GetType("System.String"));
            dtSecurity.Columns.Add("LANGUAGE_ID", Type.GetType("System.String"));
            dtSecurity.Columns.Add("SECURITY_TYPE", Type.GetType("System.String"));
            dtSecurity.Columns.Add("PASSWORDCHK", Type.GetType("System.String"));
            dtSecurity.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtSecurity.TableName = "FD_SECURITY";

            return dtSecurity;
        }

        /// <summary>
        /// Returns a new FD_MENU_GROUP table with 17 string columns. DINEIN, TAKEOUT, DRIVETHRU,
        /// DELIVERY, HIDE and NAMEHIDE are text columns, so whatever marks a flag is set by the
        /// code that fills them.
        /// </summary>
        public static DataTable GetMenuGroupDataTable()
        {
            DataTable dtGroup = new DataTable();
            dtGroup.Columns.Add("GROUP_CODE", Type.GetType("System.String"));
            dtGroup.Columns.Add("NAME1", Type.GetType("System.String"));
            dtGroup.Columns.Add("NAME2", Type.GetType("System.String"));
            dtGroup.Columns.Add("DINEIN", Type.GetType("System.String"));
            dtGroup.Columns.Add("TAKEOUT", Type.GetType("System.String"));
            dtGroup.Columns.Add("DRIVETHRU", Type.GetType("System.String"));
            dtGroup.Columns.Add("DELIVERY", Type.GetType("System.String"));
            dtGroup.Columns.Add("HIDE", Type.GetType("System.String"));
            dtGroup.Columns.Add("LOCX", Type.GetType("System.String"));
            dtGroup.Columns.Add("LOCY", Type.GetType("System.String"));
            dtGroup.Columns.Add("LOCZ", Type.GetType("System.String"));
            dtGroup.Columns.Add("PICTURE", Type.GetType("System.String"));
            dtGroup.Columns.Add("BUTTONCOLOR", Type.GetType("System.String"));
            dtGroup.Columns.Add("NAMEFONTCOLOR", Type.GetType("System.String"));
            dtGroup.Columns.Add("NAMEHIDE", Type.GetType("System.String"));
            dtGroup.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtGroup.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtGroup.TableName = "FD_MENU_GROUP";

            return dtGroup;
        }

        /// <summary>
        /// Returns a new FD_MENU_ITEM table with 11 string columns. GROUP_CODE carries the same
        /// column name as in FD_MENU_GROUP, but no DataRelation or constraint links the two tables
        /// here.
        /// </summary>
        public static DataTable GetMenuItemDataTable()
        {
            DataTable dtItem = new DataTable();
            dtItem.Columns.Add("GROUP_CODE", Type.GetType("System.String"));
            dtItem.Columns.Add("PR_CODE", Type.GetType("System.String"));
            dtItem.Columns.Add("LOCX", Type.GetType("System.String"));
            dtItem.Columns.Add("LOCY", Type.GetType("System.String"));
            dtItem.Columns.Add("LOCZ", Type.GetType("System.String"));
            dtItem.Columns.Add("BUTTONCOLOR", Type.GetType("System.String"));
            dtItem.Columns.Add("NAMEFONTCOLOR", Type.GetType("System.String"));
            dtItem.Columns.Add("NAMEHIDE", Type.GetType("System.String"));
            dtItem.Columns.Add("HIDEPRICE", Type.GetType("System.String"));
            dtItem.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtItem.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtItem.TableName = "FD_MENU_ITEM";

            return dtItem;
        }

        /// <summary>
        /// Returns a new FD_ITEM_PRINT table with 4 string columns: PR_CODE, BAS_PT, REG_DATE and
        /// REG_STCODE.
        /// </summary>
        public static DataTable GetItemPrintDataTable()
        {
            DataTable dtPrint = new DataTable();
            dtPrint.Columns.Add("PR_CODE", Type.GetType("System.String"));
            dtPrint.Columns.Add("BAS_PT", Type.GetType("System.String"));
            dtPrint.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtPrint.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtPrint.TableName = "FD_ITEM_PRINT";

            return dtPrint;
        }

        /// <summary>
        /// Returns a new FD_TABLE_GROUP table with 11 string columns. LOCX, LOCY and LOCZ follow
        /// the same text-only rule as the button and menu tables.
        /// </summary>
        public static DataTable GetTabGroupDataTable()
        {
            DataTable dtGroup = new DataTable();
            dtGroup.Columns.Add("TABG_CODE", Type.GetType("System.String"));
            dtGroup.Columns.Add("NAME", Type.GetType("System.String"));
            dtGroup.Columns.Add("HIDE", Type.GetType("System.String"));
            dtGroup.Columns.Add("LOCX", Type.GetType("System.String"));
            dtGroup.Columns.Add("LOCY", Type.GetType("System.String"));
            dtGroup.Columns.Add("LOCZ", Type.GetType("System.String"));
            dtGroup.Columns.Add("PICTURE", Type.GetType("System.String"));
            dtGroup.Columns.Add("PICTURE_BACK", Type.GetType("System.String"));
            dtGroup.Columns.Add("GROUP_TYPE", Type.GetType("System.String"));
            dtGroup.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtGroup.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtGroup.TableName = "FD_TABLE_GROUP";

            return dtGroup;
        }

        /// <summary>
        /// Returns a new FD_TAB table with 9 string columns. STATE and LOCK hold text, so
        /// comparisons on them are string comparisons.
        /// </summary>
        public static DataTable GetTabDataTable()
        {
            DataTable dtTab = new DataTable();
            dtTab.Columns.Add("TAB_CODE", Type.GetType("System.String"));
            dtTab.Columns.Add("NAME", Type.GetType("System.String"));
            dtTab.Columns.Add("STATE", Type.GetType("System.String"));
            dtTab.Columns.Add("LOCK", Type.GetType("System.String"));
            dtTab.Columns.Add("TAB_LINK", Type.GetType("System.String"));
            dtTab.Columns.Add("ORDER_H", Type.GetType("System.String"));
            dtTab.Columns.Add("ORDER_D", Type.GetType("System.String"));
            dtTab.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtTab.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtTab.TableName = "FD_TAB";

            return dtTab;
        }

        /// <summary>
        /// Returns a new FD_TAB_INFORMATION table with 19 string columns. WIDTH, HEIGHT and
        /// MAXGUEST are text, so "12" &lt; "9" holds when sorted or compared as text.
        /// </summary>
        public static DataTable GetTabInfoDataTable()
        {
            DataTable dtTab = new DataTable();
            dtTab.Columns.Add("TAB_CODE", Type.GetType("System.String"));
            dtTab.Columns.Add("TABG_CODE", Type.GetType("System.String"));
            dtTab.Columns.Add("HIDE", Type.GetType("System.String"));
            dtTab.Columns.Add("LOCX", Type.GetType("System.String"));
            dtTab.Columns.Add("LOCY", Type.GetType("System.String"));
            dtTab.Columns.Add("SHAPE", Type.GetType("System.String"));
            dtTab.Columns.Add("WIDTH", Type.GetType("System.String"));
            dtTab.Columns.Add("HEIGHT", Type.GetType("System.String"));
            dtTab.Columns.Add("PICTURE", Type.GetType("System.String"));
            dtTab.Columns.Add("USETIME", Type.GetType("System.String"));
            dtTab.Columns.Add("MAXGUEST", Type.GetType("System.String"));
            dtTab.Columns.Add("SMOKING", Type.GetType("System.String"));
            dtTab.Columns.Add("WINDOW", Type.GetType("System.String"));
            dtTab.Columns.Add("BOOTH", Type.GetType("System.String"));
            dtTab.Columns.Add("PRIVACY", Type.GetType("System.String"));
            dtTab.Columns.Add("IS_SMALLTABLE", Type.GetType("System.String"));
            dtTab.Columns.Add("TAB_EMP", Type.GetType("System.String"));
            dtTab.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtTab.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtTab.TableName = "FD_TAB_INFORMATION";

            return dtTab;
        }

        #region Employee
        /// <summary>
        /// Returns a new FD_EMPLOYEE_GROUP table with 10 string columns. Here REG_STCODE comes
        /// before REG_DATE, the reverse of several other tables, which matters only to code that
        /// reads columns by index.
        /// </summary>
        public static DataTable GetEmployeeGroupDataTable()
        {
            DataTable dtGroup = new DataTable();
            dtGroup.Columns.Add("GROUP_CODE", Type.GetType("System.String"));
            dtGroup.Columns.Add("GROUP_NAME", Type.GetType("System.String"));
            dtGroup.Columns.Add("HIDE", Type.GetType("System.String"));
            dtGroup.Columns.Add("BASH_SC", Type.GetType("System.String"));
            dtGroup.Columns.Add("PAYTYPE", Type.GetType("System.String"));
            dtGroup.Columns.Add("PAYRATE", Type.GetType("System.String"));          
            dtGroup.Columns.Add("TIPRECEIVED", Type.GetType("System.String"));
            dtGroup.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtGroup.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtGroup.Columns.Add("PAYTYPE_HOLIDAY", Type.GetType("System.String"));
            dtGroup.TableName = "FD_EMPLOYEE_GROUP";

            return dtGroup;
        }

        /// <summary>
        /// Returns a new table named ST with 26 string columns, all beginning with ST_ except
        /// REG_DATE and REG_STCODE. ST_PWD is an ordinary string column with no special handling in
        /// this class.
        /// </summary>
        public static DataTable GetEmployeeDataTable()
        {
            DataTable dtEmployee = new DataTable();
            dtEmployee.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_POSCODE", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_CARD", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_NAME", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_M_NAME", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_F_NAME", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_PWD", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_LOGIN", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_LEVEL", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_GUBUN", Type.GetType("System.String"));           
            dtEmployee.Columns.Add("ST_POST", Type.GetType("System.String"));           
            dtEmployee.Columns.Add("ST_DUTY", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_BASHSC", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_HTEL", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_TEL", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_JUMIN", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_IDATE", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_ODATE", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_BDATE", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_ZIP", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_ADDR1", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_ADDR2", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_TITLE_LANG", Type.GetType("System.String"));
            dtEmployee.Columns.Add("ST_MENU_LANG", Type.GetType("System.String"));
            dtEmployee.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtEmployee.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtEmployee.TableName = "ST";

            return dtEmployee;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_SECURITY table with 9 string columns. The local variable's
        /// name has no bearing on the schema.
        /// </summary>
        public static DataTable GetEmployeeSecurityDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("BASH_SC", Type.GetType("System.String"));
            dtCountry.Columns.Add("LOGINPW", Type.GetType("System.String"));
            dtCountry.Columns.Add("DINEIN", Type.GetType("System.String"));
            dtCountry.Columns.Add("TAKEOUT", Type.GetType("System.String"));
            dtCountry.Columns.Add("DRIVETHRU", Type.GetType("System.String"));
            dtCountry.Columns.Add("DELIVERY", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_SECURITY";

            return dtCountry;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_PAY table with 9 string columns. START_DATE and END_DATE are
        /// text, so date ordering holds only if the writer uses a sortable format.
        /// </summary>
        public static DataTable GetEmployeePayDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("START_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("END_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYTYPE", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYRATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYTYPE_HOLIDAY", Type.GetType("System.String"));
            dtCountry.Columns.Add("TAX_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_EMPCODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_PAY";

            return dtCountry;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_PAYCLOSE table with 16 string columns. The time and pay totals
        /// are text, so summing them with DataTable.Compute fails unless they are converted first.
        /// </summary>
        public static DataTable GetEmployeePayCloseDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("HDATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("HNO", Type.GetType("System.String"));
            dtCountry.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("SHDATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("EHDATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("TIMEPAY", Type.GetType("System.String"));
            dtCountry.Columns.Add("TTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TGTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TOTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TDTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TRTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TPTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TOTALPAY", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYRATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_EMPCODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_PAYCLOSE";

            return dtCountry;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_SCHEDULE table with 7 string columns, in the order ST_CODE,
        /// WEEKTYPE, SNO, START_TIME, END_TIME, REG_EMPCODE, REG_DATE.
        /// </summary>
        public static DataTable GetEmployeeScheduleDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("WEEKTYPE", Type.GetType("System.String"));
            dtCountry.Columns.Add("SNO", Type.GetType("System.String"));
            dtCountry.Columns.Add("START_TIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("END_TIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_EMPCODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_SCHEDULE";

            return dtCountry;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_SCHEDULE_BREAK table with 9 string columns. SNO comes before
        /// WEEKTYPE here, the reverse of the schedule table, so copy rows between them by column
        /// name, not by index.
        /// </summary>
        public static DataTable GetEmployeeScheduleBreakDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("SNO", Type.GetType("System.String"));
            dtCountry.Columns.Add("WEEKTYPE", Type.GetType("System.String"));
            dtCountry.Columns.Add("BREAK_NO", Type.GetType("System.String"));
            dtCountry.Columns.Add("START_TIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("END_TIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYCHK", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_EMPCODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_SCHEDULE_BREAK";

            return dtCountry;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_BREAK table with 12 string columns. It has no ST_CODE column,
        /// so rows are told apart only by HDATE, HNO and SNO.
        /// </summary>
        public static DataTable GetEmployeeBreakDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("HDATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("HNO", Type.GetType("System.String"));
            dtCountry.Columns.Add("SNO", Type.GetType("System.String"));
            dtCountry.Columns.Add("RSTART_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REND_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("RTOTAL", Type.GetType("System.String"));
            dtCountry.Columns.Add("RNOTE", Type.GetType("System.String"));
            dtCountry.Columns.Add("ASTART_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("AEND_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("ANOTE", Type.GetType("System.String"));
            dtCountry.Columns.Add("APPLY_EMPCODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_BREAK";

            return dtCountry;
        }

        /// <summary>
        /// Returns a new FD_EMPLOYEE_TIMECARD table with 18 string columns. The work-time, overtime
        /// and break totals are stored as text.
        /// </summary>
        public static DataTable GetEmployeeTimeCardDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("HDATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("HNO", Type.GetType("System.String"));
            dtCountry.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("APPLY_EMPCODE", Type.GetType("System.String"));
            dtCountry.Columns.Add("RSTART_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REND_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("ASTART_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("AEND_DATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("TIP", Type.GetType("System.String"));
            dtCountry.Columns.Add("TOTALWORKTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("REGULARTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("DAILYOVERTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("WEEKLYOVERTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TOTALDOUBLETIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("TOTALBREAKTIME", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYCLOSE", Type.GetType("System.String"));
            dtCountry.Columns.Add("ANOTE", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "FD_EMPLOYEE_TIMECARD";

            return dtCountry;
        }
        #endregion

        #region Holiday
        /// <summary>
        /// Returns a new CALENDAR table with 5 string columns: CDATE, CGUBUN, PAYTYPE, MEMO and
        /// REG_DATE.
        /// </summary>
        public static DataTable GetHolidayDataTable()
        {
            DataTable dtCountry = new DataTable();
            dtCountry.Columns.Add("CDATE", Type.GetType("System.String"));
            dtCountry.Columns.Add("CGUBUN", Type.GetType("System.String"));
            dtCountry.Columns.Add("PAYTYPE", Type.GetType("System.String"));
            dtCountry.Columns.Add("MEMO", Type.GetType("System.String"));
            dtCountry.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCountry.TableName = "CALENDAR";

            return dtCountry;
        }
        #endregion

        #region Customer
        /// <summary>
        /// Returns a new CUSTOMER table with 34 string columns and no rows. VISIT, ADDPOINT and
        /// USEPOINT are text, so a point total of "100" sorts before "20".
        /// </summary>
        public static DataTable GetCustomerDataTable()
        {
            DataTable dtCustomer = new DataTable();
            dtCustomer.Columns.Add("CUSTOMER_CODE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("CUSTOMERTYPE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("CUSTOMER_GROUP", Type.GetType("System.String"));
            dtCustomer.Columns.Add("CUSTOMER_CARD", Type.GetType("System.String"));
            dtCustomer.Columns.Add("CUSTOMER_OPEN", Type.GetType("System.String"));
            dtCustomer.Columns.Add("LASTNAME", Type.GetType("System.String"));
            dtCustomer.Columns.Add("MIDDLEINITIAL", Type.GetType("System.String"));
            dtCustomer.Columns.Add("FIRSTNAME", Type.GetType("System.String"));
            dtCustomer.Columns.Add("SEX", Type.GetType("System.String"));
            dtCustomer.Columns.Add("PHONE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("MOBILE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("SMSRECEIVED", Type.GetType("System.String"));
            dtCustomer.Columns.Add("MAIL", Type.GetType("System.String"));
            dtCustomer.Columns.Add("MAILRECEIVED", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ZIP_CODE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ADDRESS1", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ADDRESS2", Type.GetType("System.String"));
            dtCustomer.Columns.Add("DMRECEIVED", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ENTRYDATE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("VISIT", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ADDPOINT", Type.GetType("System.String"));
            dtCustomer.Columns.Add("USEPOINT", Type.GetType("System.String"));
            dtCustomer.Columns.Add("LASTVISITDATE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("NOTE1", Type.GetType("System.String"));
            dtCustomer.Columns.Add("NOTE2", Type.GetType("System.String"));
            dtCustomer.Columns.Add("REG_STCODE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("REG_DATE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("HIDE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ADDR_STREET", Type.GetType("System.String"));
            dtCustomer.Columns.Add("ADDR_ALIAS", Type.GetType("System.String"));
            dtCustomer.Columns.Add("AREA", Type.GetType("System.String"));
            dtCustomer.Columns.Add("CUS_PICTURE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("PICTURE", Type.GetType("System.String"));
            dtCustomer.Columns.Add("SD", Type.GetType("System.String"));
            dtCustomer.TableName = "CUSTOMER";

            return dtCustomer;
        }

        /// <summary>
        /// Returns a new CUSTOMER_CRM table with 19 string columns. CUSTOMER_CODE matches the
        /// CUSTOMER table's column by name only, because no relation is defined here.
        /// </summary>
        public static DataTable GetCustomer_CRMDataTable()
        {
            DataTable dtCustomer_CRM = new DataTable();
            dtCustomer_CRM.Columns.Add("CUSTOMER_CODE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("ST_CODE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("ALIAS", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("BIRTHDAY", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("BIRTHTYPE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("MARRIAGEDATE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("BAS_JB", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("NOTE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELZIP_CODE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELADDRESS1", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELADDRESS2", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELSTREET", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELALIAS", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("SORDER_DATE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("EORDER_DATE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("ORDERCNT", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("ORDERAMT", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELPHONE", Type.GetType("System.String"));
            dtCustomer_CRM.Columns.Add("DELAREA", Type.GetType("System.String"));
            dtCustomer_CRM.TableName = "CUSTOMER_CRM";

            return dtCustomer_CRM;
        }

        /// <summary>
        /// Returns a new CUSTOMER_TELLIST table with 4 string columns. Nothing stops several rows
        /// from sharing a CUSTOMER_CODE, since no key is set.
        /// </summary>
        public static DataTable GetCustomer_TellistDataTable()
        {
            DataTable dtCustomer_Tellist = new DataTable();
            dtCustomer_Tellist.Columns.Add("CUSTOMER_CODE", Type.GetType("System.String"));
            dtCustomer_Tellist.Columns.Add("PHONE", Type.GetType("System.String"));
            dtCustomer_Tellist.Columns.Add("PHONETYPE", Type.GetType("System.String"));
            dtCustomer_Tellist.Columns.Add("NOTE", Type.GetType("System.String"));
            dtCustomer_Tellist.TableName = "CUSTOMER_TELLIST";

            return dtCustomer_Tellist;
        }
        #endregion
        #endregion
    }
}
