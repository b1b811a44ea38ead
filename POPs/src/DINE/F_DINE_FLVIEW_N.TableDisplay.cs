/*
 * Rebuilds the table panel for the current page. It first clears out the table controls from the
 * last build, keeping the paging image buttons, and unhooks their handlers. It then reads each
 * table group's rows for this page and turns them into PTable controls. Tables not marked hidden
 * are wired to the shared effectTimer and the click handler, then added to the panel in one batch.
 * Each group's array is stored in G_Tables under its group code. The up and down buttons are
 * enabled from the current page number and from whether a next page has rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;

using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.Utils;
using System.IO;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : POSForm
    {
        /// <summary>
        /// Run this again after currentPage changes; every call starts from an empty panel and an
        /// empty G_Tables.
        /// </summary>
        private void FN_Table_Display()
        {
            //add the main shape of table
            pTable.SuspendLayout(); //to make the displayed result smoother

            //retain the button (up and down)
            for (int i = pTable.Controls.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards because RemoveAt shifts the later indexes down. Controls
                // of type PBBImgButton are skipped, so they stay on the panel.
                if (pTable.Controls[i] is RENRAVEL.CustomControl.Buttons.PBBImgButton == false)
                {
                    if (pTable.Controls[i] is ZENMETOR.Util.PTable)
                    {
                        ZENMETOR.Util.PTable tb = (ZENMETOR.Util.PTable)pTable.Controls[i];
                        tb.TableImagePath = null;
                        tb.NeedArrangeImage?.Dispose();
                        tb.NeedArrangeImage = null;
                        // Removing the handler stops the shared timer from calling a control that
                        // is no longer on the panel.
                        effectTimer -= tb.TimerEventHandler;
                        tb.Click -= btnTable_Click;

                    }
                    pTable.Controls.RemoveAt(i);
                }
            }
            pTable.BackgroundImage?.Dispose();
            pTable.BackgroundImage = null;
            if (currentPage == 0)
            {
                btnUp.Enabled = false;
            }
            else
            {
                btnUp.Enabled = true;
            }

            // Each group is added again at the end of its loop pass, so emptying the collection
            // keeps only the groups of the page being built.
            G_Tables.Clear();
            try
            {
                System.Collections.Generic.List<ZENMETOR.Util.PTable> n = new System.Collections.Generic.List<ZENMETOR.Util.PTable>();

                foreach (DataRow g in G_Table_Group.Rows) // for each table group, find all tables in the set
                {
                    // Single quotes in the group code are doubled so the DataTable filter string
                    // stays valid, for example O'B becomes 'O''B'. The page number is compared as
                    // text.
                    var tables = G_Table_Set.Select("TABGCODE = '" + g["TABG_CODE"].ToString().Replace("'", "''") + "' AND LOCZ = '" + currentPage + "'");
                    // The array is sized to every row on this page, hidden ones included. Slots
                    // for hidden rows still get a PTable, but no timer handler, and they are never
                    // added to the panel.
                    Tables = new ZENMETOR.Util.PTable[tables.GetLength(0)];

                    // The down button checks the group held in G_TABGCODE, not the group g of this
                    // pass. With currentPage 1, it is enabled only if some row of that group has
                    // LOCZ 2.
                    if (G_Table_Set.Rows.OfType<DataRow>().Where(m => m["TABGCODE"].ToString().Equals(G_TABGCODE) && ZENMETOR.Util.clsUtil.str2int32(m["LOCZ"]) == currentPage + 1).Count() > 0)
                    {
                        btnDown.Enabled = true;
                    }
                    else
                    {
                        btnDown.Enabled = false;
                    }
                    for (int i = 0; i < tables.GetLength(0); i++) //for each table within the table group
                    {
                        Tables[i] = new ZENMETOR.Util.PTable();
                        // Only rows whose HIDE is "0" after trimming get a name, bounds, a
                        // picture, a TableInfo and handlers.
                        if (tables[i]["HIDE"].ToString().Trim() == "0")
                        {
                            effectTimer += Tables[i].TimerEventHandler;
                            n.Add(Tables[i]);

                            Tables[i].TableName = tables[i]["NAME"].ToString();
                            Tables[i].OrgTableName = tables[i]["NAME"].ToString();


                            // A position or size value that is not numeric makes Convert.ToInt32
                            // throw, and that reaches the outer catch.
                            Tables[i].Location = new System.Drawing.Point(Convert.ToInt32(tables[i]["LOCX"].ToString()), Convert.ToInt32(tables[i]["LOCY"].ToString()));
                            Tables[i].Size = new System.Drawing.Size(Convert.ToInt32(tables[i]["WIDTH"].ToString()), Convert.ToInt32(tables[i]["HEIGHT"].ToString()));
                            Tables[i].Name = tables[i]["TABCODE"].ToString();
                            Tables[i].Code = tables[i]["TABCODE"].ToString();
                            try
                            {
                                // Every table gets the arrange image unless IS_SMALLTABLE is
                                // exactly "1".
                                if (tables[i]["IS_SMALLTABLE"].ToString() != "1")
                                {
                                    Tables[i].NeedArrangeImage = OrderResource.ArrangeTable;
                                }

                                if (tables[i]["PICTURE"].ToString() != null && tables[i]["PICTURE"].ToString() != "")
                                {
                                    string img = tables[i]["PICTURE"].ToString();
                                    if (System.IO.File.Exists(img))
                                    {
                                        Tables[i].TableImagePath = img;
                                    }
                                    //Assume it's a relative path
                                    else
                                    {
                                        // For a rooted path that does not exist, the part from the
                                        // first "image" (any case) onward is kept and placed under
                                        // the startup folder. For example, D:\old\Images\t1.png
                                        // becomes StartupPath\Images\t1.png. If the text has no
                                        // "image", Substring throws, and the empty catch below
                                        // leaves TableImagePath unset.
                                        if (System.IO.Path.IsPathRooted(tables[i]["PICTURE"].ToString()))
                                        {
                                            string file = tables[i]["PICTURE"].ToString().Trim().Substring(tables[i]["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));
                                            img = System.IO.Path.Combine(Application.StartupPath, file);
                                        }
                                        else
                                            img = System.IO.Path.Combine(Application.StartupPath, tables[i]["PICTURE"].ToString());

                                        if (System.IO.File.Exists(img))
                                        {
                                            Tables[i].TableImagePath = img;
                                        }
                                        else
                                        {
                                            // A picture that cannot be found under either path
                                            // gives an empty path.
                                            Tables[i].TableImagePath = string.Empty;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            ZENMETOR.Util.TableInfo tbl = new ZENMETOR.Util.TableInfo();
                            tbl.Booth = tbl.ConvertStringToBoolean(tables[i]["BOOTH"].ToString());
                            tbl.MaxGuest = tables[i]["MAXGUEST"].ToString();
                            tbl.Privacy = tbl.ConvertStringToBoolean(tables[i]["PRIVACY"].ToString());
                            tbl.Smoking = tbl.ConvertStringToBoolean(tables[i]["SMOKING"].ToString());
                            tbl.Windows = tbl.ConvertStringToBoolean(tables[i]["WINDOW"].ToString());
                            tbl.IsSmallTable = tbl.ConvertStringToBoolean(tables[i]["IS_SMALLTABLE"].ToString());
                            Tables[i].TableNo = ZENMETOR.Util.clsUtil.str2int32(tables[i]["TableNo"]);
                            Tables[i].TableInfo = tbl;

                            // This method never makes a table visible; every control it adds
                            // starts hidden.
                            Tables[i].Visible = false;
                            Tables[i].Click += new System.EventHandler(btnTable_Click);
                        }
                    }

                    // Slots for hidden rows hold plain PTable objects that were never set up, so
                    // the array length matches the group's row count.
                    G_Tables.Add(g["TABG_CODE"].ToString(), Tables);
                }

                // All visible tables go in with one AddRange while layout is suspended, and only
                // then is layout resumed.
                pTable.Controls.AddRange(n.ToArray());
                pTable.ResumeLayout();

                // This is reached only if the whole build finished without an exception.
                isLoaded = true;
            }
            catch (Exception ex)
            {

                // Any failure in the build is shown only as its message text.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
