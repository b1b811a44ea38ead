/*
 * Handles the print-option settings form: picking and sizing a logo, adjusting per-document font
 * size with a sample preview, sending test prints, linking dependent checkboxes, and taking part
 * in a wizard. A test print builds a list of string-array commands with DocumentPrinter.GetContent
 * for a receipt, order or kitchen sample. It sends that list to the port configured for printer
 * code "R00" with the chosen font increase. Several fields are shared across handlers: the three
 * font offsets, the logo box size in logoWidth/logoHeight, and the currentList control snapshot.
 * RefreshLogo must set the box size before a picked image is fitted. Closing compares currentList
 * with the live controls to decide whether to prompt, and both the close path and the wizard path
 * save through SavePrintOption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using PRINTHILL;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using PrintXP;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using POPs.UTIL;
using System.IO;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : POSForm, IWizardForm
    {
        private void tbPrintingOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison runs before SetControls, so it reflects only the user's edits and not
            // any values SetControls writes into the controls.
            bool unchanged = OperationsUtil.GetCompareResult(currentList, this);
            this.SetControls();

            // When nothing has been edited yet, take a fresh snapshot after switching tabs, because
            // SetControls may repopulate controls. Otherwise the unsaved-changes check on close
            // would compare against stale values.
            if (unchanged)
            {
                currentList = OperationsUtil.GetControl(this);
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the snapshot still matches the controls, there is nothing to save and the form
            // closes as Cancel without prompting.
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (msg.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the form closes only if the save succeeds; a failed save leaves
                        // the dialog open so the user can correct the values. Any other answer
                        // discards the edits and closes as Cancel.
                        if (this.SavePrintOption(true))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        #region LOGO Setting

        private void btnLogoAdd_MouseClick(object sender, MouseEventArgs e)
        {
            this.ofd.Title = "Select Logo Image";
            this.ofd.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.png, *.gif, *.bmp) | *.jpg; *.jpeg; *.jpe; *.png; *.gif; *.bmp";
            this.ofd.InitialDirectory = Application.StartupPath;

            if (this.ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Loading the file replaces whatever image the box held, so every branch below
                // starts from the picked file.
                pbLogo.Load(ofd.FileName);

                // Sets logoWidth/logoHeight for the current mode, which the fit calculation below
                // depends on; calling it after the calculation would size the logo against the
                // previous mode's box.
                RefreshLogo();

                if (rdoAutomatic.Checked)
                {
                    int height;
                    int width;

                    // An image that fits the box in both directions keeps its own size. If
                    // either side exceeds the box size, it is scaled down below.
                    if (pbLogo.Image.Width <= logoWidth && pbLogo.Image.Height <= logoHeight)
                    {
                        height = pbLogo.Image.Height;
                        width = pbLogo.Image.Width;
                    }
                    else
                    {
                        // The picture box takes the image's full size before scaling; CenterImage
                        // below then shows the scaled result inside it.
                        pbLogo.Width = pbLogo.Image.Width;
                        pbLogo.Height = pbLogo.Image.Height;

                        // Scales proportionally to fit the box. Example with a 270x200 box:
                        // 540x300 gives ratio 2, height 150, result 270x150. For 300x600,
                        // width-first gives height 540, which is over 200, so height is clamped to
                        // 200 and the width becomes 600/200=3 → 300/3=100, giving 100x200.
                        if (pbLogo.Image.Width > logoWidth)
                        {
                            width = logoWidth;
                            double raito = (double)pbLogo.Image.Width / (double)logoWidth;
                            raito = pbLogo.Image.Height / raito;
                            height = (int)raito;

                            if (height > logoHeight)
                            {
                                height = logoHeight;
                                double raito2 = (double)pbLogo.Image.Height / (double)logoHeight;
                                raito2 = pbLogo.Image.Width / raito2;
                                width = (int)raito2;
                            }
                        }
                        else
                        {
                            // Reached when only the height is too large. Example: 200x400 in a
                            // 270x200 box gives ratio 400/200=2 and width 100, so the result is
                            // 100x200.
                            height = logoHeight;
                            double raito = (double)pbLogo.Image.Height / (double)logoHeight;
                            raito = pbLogo.Image.Width / raito;
                            width = (int)raito;
                        }
                    }

                    // The target size and the colored-mode flag are passed on; the result replaces
                    // the displayed logo.
                    pbLogo.Image = Resize(pbLogo.Image, width, height, rdoColored.Checked);

                    pbLogo.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                else if (rdoLegacy.Checked)
                {
                    Image img = resizeImage(pbLogo.Image, new Size(logoWidth, logoHeight));

                    // Zoom is used only when the 270x80 target is larger than the box in both
                    // directions; otherwise the image is centered at its native size.
                    if (pbLogo.Width < img.Width && pbLogo.Height < img.Height)
                    {
                        pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    else
                    {
                        pbLogo.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                }
                else
                {
                    Bitmap imageFile = new Bitmap(this.ofd.FileName);

                    // In this mode the logo box dimensions take the picked file's own size rather
                    // than a fixed box.
                    logoWidth = imageFile.Width;
                    logoHeight = imageFile.Height;

                    imageFile = MakeGrayscale(imageFile, rdoColored.Checked);
                }

                // The stored path is what btnTestLogo checks and prints from, so it is set only
                // after a file was chosen.
                txtLogoPath.Text = this.ofd.FileName.ToString();
            }
        }

        private Image resizeImage(Image _img, Size _size)
        {
            // The Bitmap constructor draws the source stretched to the given size, so the aspect
            // ratio is not kept.
            return (Image)(new Bitmap(_img, _size));
        }

        #endregion

        #region Printer

        private void btnUP_MouseClick(object sender, MouseEventArgs e)
        {
            // Tab index 0, 1 and 2 select the receipt, order and kitchen offsets. btnDOWN,
            // btnDefaultSize and btnPrintTest use the same mapping.
            if (tbFontSize.SelectedIndex == 0)
            {
                addReceiptFont += 1;
            }
            else if (tbFontSize.SelectedIndex == 1)
            {
                addOrderFont += 1;
            }
            else if (tbFontSize.SelectedIndex == 2)
            {
                addKitchenFont += 1;
            }
            // Redraws the preview so the new offset is visible at once.
            drawSample();
        }

        private void btnDOWN_MouseClick(object sender, MouseEventArgs e)
        {
            if (tbFontSize.SelectedIndex == 0)
            {
                // The offset is not lowered below zero, so it only ever adds to the base font
                // size.
                if (addReceiptFont > 0)
                {
                    addReceiptFont -= 1;
                }
            }
            else if (tbFontSize.SelectedIndex == 1)
            {
                if (addOrderFont > 0)
                {
                    addOrderFont -= 1;
                }
            }
            else if (tbFontSize.SelectedIndex == 2)
            {
                if (addKitchenFont > 0)
                {
                    addKitchenFont -= 1;
                }
            }
            drawSample();
        }

        private void btnDefaultSize_MouseClick(object sender, MouseEventArgs e)
        {
            if (tbFontSize.SelectedIndex == 0)
            {
                // Resets only the offset of the selected document type; the other two keep their
                // values.
                addReceiptFont = 0;
            }
            else if (tbFontSize.SelectedIndex == 1)
            {
                addOrderFont = 0;
            }
            else if (tbFontSize.SelectedIndex == 2)
            {
                addKitchenFont = 0;

            }
            drawSample();
        }

        private void rdoPrinter_CheckedChanged(object sender, EventArgs e)
        {
            PBImgRadioButton rdo = sender as PBImgRadioButton;

            // Chooses the sample panel by the radio button's displayed text. Any text other than
            // these three leaves the panel order unchanged but still redraws.
            switch (rdo.Text)
            {
                case "Receipt":
                    this.pnlReceiptSample.BringToFront();
                    break;
                case "Order":
                    this.pnlOrderSample.BringToFront();
                    break;
                case "Kitchen":
                    this.pnlKitchenSample.BringToFront();
                    break;
            }

            drawSample();
        }

        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtLogoPath.Text = string.Empty;

            // Removes the fixed logo file under the application folder. Clearing the path text
            // also makes btnTestLogo return early until a new logo is picked.
            if (File.Exists(Application.StartupPath + @"\IMAGE\logo\printlogo.jpg"))
            {
                File.Delete(Application.StartupPath + @"\IMAGE\logo\printlogo.jpg");
            }
            // Clears the picture box's load location.
            pbLogo.ImageLocation = null;
        }

        private void chkLabelItem_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLabelItem.Checked)
            {
                // The combo box is usable only while its checkbox is ticked.
                cboLabelItem.Enabled = true;
            }
            else
            {
                cboLabelItem.Enabled = false;
            }
        }

        private void chkLabelAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLabelAddress.Checked)
            {
                cboLabelAddress.Enabled = true;
            }
            else
            {
                cboLabelAddress.Enabled = false;
            }
        }

        private void btnPrintTest_MouseClick(object sender, MouseEventArgs e)
        {
            // Each entry is a command array from GetContent: a command kind (FORMAT, FONT, STR,
            // IMAGE, LOGO, BARCODE), an option, and text.
            List<string[]> _arr = new List<string[]>();

            float addFontSize = 0;

            // If no tab index matches, the list stays empty and the offset stays 0, so nothing but
            // an empty job reaches the printer.
            switch (tbFontSize.SelectedIndex)
            {
                case 0://영수증
                    _arr = makeReceipt(_arr);
                    addFontSize = addReceiptFont;
                    break;
                case 1://주문서
                    _arr = makeOrder(_arr);
                    addFontSize = addOrderFont;
                    break;
                case 2://주방
                    _arr = makeKitchen(_arr);
                    addFontSize = addKitchenFont;
                    break;
            }

            // The port is looked up for printer code "R00" each time, so test prints follow the
            // current port setting. The printer is disposed right after printing.
            DocumentPrinter printer = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.LPT1, "R00");
            printer.setFontSize(addFontSize);
            printer.PrintData(_arr, 1);
            printer.Dispose();
        }

        private void btnTestLogo_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing is printed when the path box is empty or names a file that no longer exists.
            if (!File.Exists(txtLogoPath.Text)) { return; }

            List<string[]> _arr = new List<string[]>();
            // The builder wraps the same list, so an image it adds lands between the heading lines
            // and the trailing blank lines.
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(_arr);

            _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6023")));

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));

            if (rdoAdvanced.Checked)
            {
                // Advanced mode prints the image currently shown, including any resizing done on
                // screen.
                builder.AddImage(pbLogo.Image, DorteRel.Helper.Alignment.Middle);
            }
            else
            {
                // Other modes hand the printer the logo's folder and full path instead of the
                // in-memory image.
                _arr.Add(DocumentPrinter.GetContent("LOGO", Path.GetDirectoryName(txtLogoPath.Text), txtLogoPath.Text));
            }

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));

            DocumentPrinter printer = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.LPT1, "R00");
            printer.PrintData(_arr, 1);
            printer.Dispose();
        }

        /// <summary>
        /// Builds a sample receipt. It starts with the store heading from configuration group CF100
        /// (field 1 in bold), then fields 4 and 6, each printed only when non-empty, then fixed
        /// placeholder values.
        /// </summary>
        private List<string[]> makeReceipt(List<string[]> _arr)
        {
            _arr.Add(DocumentPrinter.GetContent("IMAGE", "", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 1)));

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            if (clsConfig.codevals("CF100", 4).Length > 0)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));
            }
            // Fields 11, 12 and 5 share one line joined by spaces, printed when any of them is
            // non-empty. If only one has text, the line keeps the extra separating spaces.
            if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
            }
            if (clsConfig.codevals("CF100", 6).Length > 0)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 6)));
            }

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "Receipt"));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "00000000-00000"));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            // ALIGNDOUBLE lines take "left|right" text built by Str2Content, here the table on the
            // left and the cashier on the right.
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Table Name", "Cashier Name")));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "MENU_H", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            // The item line pads the quantity through RecpForm so the menu name starts at a fixed
            // column.
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(RecpForm("1", "Menu Name", false), "0.00")));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Amount Due", "0.00")));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString()));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            // The barcode carries the same placeholder number as the one printed above it.
            _arr.Add(DocumentPrinter.GetContent("BARCODE", "CODE39", "00000000-00000"));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "Merchant Copy"));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            // Formatting is reset to left alignment and the normal font at the end.
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            return _arr;
        }

        /// <summary>
        /// Builds a sample customer order with the same store heading as the receipt. It adds a
        /// check number line, uses FONT3 rather than BOLD3 for the amount due, and prints a barcode
        /// value without the dash.
        /// </summary>
        private List<string[]> makeOrder(List<string[]> _arr)
        {
            string tempLine = string.Empty;
            clsConfig.getformat("110", ref tempLine);

            _arr.Add(DocumentPrinter.GetContent("IMAGE", "", ""));

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 1)));

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            if (clsConfig.codevals("CF100", 4).Length > 0)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));
            }
            if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
            }
            if (clsConfig.codevals("CF100", 6).Length > 0)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 6)));
            }

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "Customer Order"));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "00000000-00000"));

            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "Check# 00-000"));
            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Table Name", "Cashier Name")));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "MENU_H", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(RecpForm("1", "Menu Name", false), "0.00")));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Amount Due", "0.00")));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString()));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            _arr.Add(DocumentPrinter.GetContent("BARCODE", "CODE39", "00000000000"));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            return _arr;
        }

        /// <summary>
        /// Builds a sample kitchen ticket. It has no store heading: a centered station title, a
        /// table/number pair, the item as an alias line with an indented menu name, and a
        /// time/server footer.
        /// </summary>
        private List<string[]> makeKitchen(List<string[]> _arr)
        {
            string tempLine = string.Empty;
            clsConfig.getformat("110", ref tempLine);

            _arr.Add(DocumentPrinter.GetContent("IMAGE", "", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));

            _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "KITCHEN 1"));

            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

            _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Table Name", "00000")));

            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "1 Kitchen Alias"));
            _arr.Add(DocumentPrinter.GetContent("STR", "", "  Menu Name"));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(DateTime.Now.ToString(), "Server Name")));

            _arr.Add(DocumentPrinter.GetContent("STR", "", ""));

            return _arr;
        }

        /// <summary>
        /// Joins two values with "|". If either value itself contains "|", an extra field is
        /// produced.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Pads the quantity with spaces to a target width and then appends the menu name. Example:
        /// qty "1", right-side layout: adjust is 11, so "1" plus 10 spaces plus the name.
        /// </summary>
        private static string RecpForm(string _qty, string _menuname, bool _left)
        {
            int adjust = 11;
            if (_left)
                adjust = 4;

            // Names starting with "*" move two columns left.
            if (_menuname.StartsWith("*"))
                adjust = adjust - 2;

            if (_qty.Equals(" ")) //prefix가 있을때는 length를 늘려준다
                adjust += 3;

            // For multi-character quantities, 0+1+...+(n-1) is subtracted. Example: "12" gives
            // 11-1=10 and "123" gives 11-3=8, so longer quantities get less padding.
            if (_qty.Length > 1)
            {
                for (int i = 0; i < _qty.Length; i++)
                    adjust = adjust - i;// 금액이 앞에 붙어서 나올 수 있으므로
            }

            // A quantity longer than the target width is left unpadded and the name follows
            // directly.
            if (_qty.Length <= adjust)
            {
                string add = "";
                for (int i = _qty.Length; i < adjust; i++)
                    add += " ";
                _qty += add;
            }

            return _qty + _menuname;
        }

        #endregion

        #region IWizardForm 멤버

        /// <summary>
        /// Adapts the form for a wizard host: it hides close and save, moves the keyboard button to
        /// the separator's place, and shrinks the form by one button height. Each call shrinks the
        /// form again.
        /// </summary>
        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnSave.Visible = false;
            lblLine.Visible = false;
            btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
            this.Height = this.Height - btnSave.Height;
        }

        public Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// The wizard's step check. It saves with the false argument (the close path passes true)
        /// and shows a message and returns false on failure so the wizard can stay on this step.
        /// </summary>
        public bool ProcessWizzard()
        {
            if (this.SavePrintOption(false) == true)
            {
                return true;
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    msg.ShowDialog();
                }
                return false;
            }
        }

        private void chkPrintTableKeyword_CheckedChanged(object sender, EventArgs e)
        {
            // The second-language table option is usable only with the table keyword, and it is
            // cleared when the keyword is turned off so no hidden setting stays on.
            this.chkTablePrintSecondLang.Enabled = this.chkPrintTableKeyword.Checked;

            if (this.chkPrintTableKeyword.Checked == false)
            {
                this.chkTablePrintSecondLang.Checked = false;
            }
        }

        private void chkPrintKitchenOldContent_CheckedChanged(object sender, EventArgs e)
        {
            // This is the reverse interlock: printing old kitchen content disables line separation
            // and clears it.
            this.chkKitchenLineSperate.Enabled = !this.chkPrintKitchenOldContent.Checked;

            if (this.chkPrintKitchenOldContent.Checked == true)
            {
                this.chkKitchenLineSperate.Checked = false;
            }
        }

        private void chkReceiptPrintSN_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkCustomerOrderPrintSN_CheckedChanged(object sender, EventArgs e)
        {
            // Turning this on clears amount-and-barcode-only. Only this direction is enforced
            // here.
            if (chkCustomerOrderPrintSN.Checked)
            {
                chkOrdPrintAmtAndBarcodeOnly.Checked = false;
            }
        }

        private void chkKitchenPrintSN_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        private void RdoAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the logo box size for the chosen mode. An image that is already loaded is
            // not refitted until the next pick.
            RefreshLogo();
        }

        private void RefreshLogo()
        {
            // Automatic mode uses a 270x200 box and legacy mode uses 270x80. When neither is
            // selected, the previous size and label are kept.
            if (this.rdoAutomatic.Checked)
            {
                pbLogo.Width = 270;
                logoWidth = 270;
                pbLogo.Height = 200;
                logoHeight = 200;
                lblLogoDimension.Text = clsConfig.getmsg("7503");
            }
            else if (this.rdoLegacy.Checked)
            {
                pbLogo.Width = 270;
                logoWidth = 270;
                pbLogo.Height = 80;
                logoHeight = 80;
                lblLogoDimension.Text = clsConfig.getmsg("7504");
            }
        }

        private void BtnAdvanceMode_Click(object sender, EventArgs e)
        {
            // Replaces the picture panel with the resizer control. Nothing here switches back.
            pbPanel.Visible = false;
            imageResizer1.Visible = true;
        }

        private void chkPrintReferenceNo_CheckedChanged(object sender, EventArgs e)
        {
            // Printing the reference number disables and unticks both trim options. Unticking it
            // re-enables them without restoring their earlier checks.
            if (chkPrintReferenceNo.Checked)
            {
                chkTrimDate.Enabled = chkTrimDate.Checked = false;
                chkTrimInsignificant.Enabled = chkTrimInsignificant.Checked = false;
            }
            else
            {
                chkTrimDate.Enabled = true;
                chkTrimInsignificant.Enabled = true;
            }
        }

        private void rdoEachTender_CheckedChanged(object sender, EventArgs e)
        {
            // Per-tender printing is refused while SDC is on; the final-tender option is selected
            // again after the message.
            if (rdoEachTender.Checked && DorteRel.Helper.Util.IsSDCEnabled())
            {
                POPs.UTIL.PME_Common.ShowMessageDialog("Cannot use each check option while SDC is enabled");
                rdoFinalTender.Checked = true;
            }
        }

        private void cboPrintNormalRecipt_CheckedChanged(object sender, EventArgs e)
        {
            // This option is also refused while SDC is on, and the checkbox is cleared after the
            // message.
            if (cboPrintNormalRecipt.Checked && DorteRel.Helper.Util.IsSDCEnabled())
            {
                POPs.UTIL.PME_Common.ShowMessageDialog("Cannot use this option while SDC is enabled");
                cboPrintNormalRecipt.Checked = false;
            }
        }
    }
}
