/*
 * Saves the print-option form and stores its receipt logo, and holds helpers that prepare logo
 * images. The save button calls SavePrintOption, which runs LocalSaveProcess first. Only when that
 * succeeds does it write the logo to IMAGE\logo\printlogo.jpg under the startup folder, show a
 * result message and refresh currentList from the form's controls. The logo is either rendered
 * from pbLogo by ExportToBmp or copied from the file in txtLogoPath. Resize scales an image and
 * passes it to MakeGrayscale, which turns it gray and can also threshold it to pure black and
 * white.
 */
using System;
using System.IO;
 using System.Collections.Generic;
 using System.Drawing;
 using System.Windows.Forms;
using ZENMETOR.Util;
 using DorteRel;
using DorteRel.Helper;
using System.Drawing.Imaging;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, ZENMETOR.Util.IWizardForm
    {
        #region FormŠÖ˜A

        #region Enable/Disableƒ‰ƒWƒIƒ{ƒ^ƒ“


        private void OverrideOptionValues()
        {
            bool isKSAEInvoice = DorteRel.Helper.Util.IsKSAEInvoiceEnabled();
            // When the helper reports true, the receipt unit price option is forced on whatever
            // the checkbox held; when it reports false nothing changes.
            if (isKSAEInvoice)
            {
                this.chkReceiptUnitPrice.Checked = true;
            }
        }

        private string HandlePLUBarcode(ComboBox cmb, string text)
        {
            // Non-blank text is added only if the combo box doesn't already contain it, so the
            // entry isn't duplicated.
            if (!String.IsNullOrWhiteSpace(text)
                && !cmb.Items.Contains(text))
            {
                cmb.Items.Add(text);
            }
            // The message-7238 entry is appended on every call, after any text added above.
            cmb.Items.Add("<< " + clsConfig.getmsg("7238") + " >>");

            // Blank or whitespace text yields null rather than an empty string.
            if (!String.IsNullOrWhiteSpace(text))
            {
                return text;
            }

            return null;
        }

        #endregion

        #region Save Process
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SavePrintOption(true);
        }

        /// <summary>
        /// Save Print Option
        /// </summary>
        private bool SavePrintOption(bool _showMessage)
        {
            bool isSave = false;

            // Settings are stored first; the logo and the success message are handled only when
            // this returns true.
            isSave = LocalSaveProcess();

            if (isSave)
            {
                //Logo image
                if (this.pbLogo.Image != null)
                {
                    // The logo file is written only when a file was picked in the open dialog or
                    // advanced mode is on; otherwise any existing printlogo.jpg stays untouched.
                    if (ofd.FileName.Length > 0 || rdoAdvanced.Checked)
                    {
                        // The folder is created on demand so the writes below don't fail on a
                        // missing path.
                        DirectoryInfo imagedirectory = new DirectoryInfo(Application.StartupPath + "\\IMAGE\\logo");
                        if (!imagedirectory.Exists)
                        {
                            imagedirectory.Create();
                        }

                        if (rdoAdvanced.Checked)
                        {
                            // In advanced mode the picture box's rendering is saved, not a source
                            // file.
                            ExportToBmp(pbLogo, Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg");
                        }
                        else
                        {
                            bool isLarge;
                            // The using block disposes the source image before the copy below,
                            // releasing the file that Image.FromFile holds open.
                            using (var originalImg = Image.FromFile(txtLogoPath.Text))
                            {
                                // Reaching either limit counts as large: with logoWidth 400, a
                                // 400-pixel-wide image is rendered from pbLogo rather than copied.
                                isLarge = originalImg.Width >= logoWidth || originalImg.Height >= logoHeight;
                            }
                            if (isLarge)
                            {
                                ExportToBmp(pbLogo, Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg");
                            }
                            else
                            {
                                // File.Copy without overwrite throws if the target exists, so the
                                // old logo is deleted first.
                                if (File.Exists(Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg"))
                                    File.Delete(Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg");

                                File.Copy(txtLogoPath.Text, Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg");
                            }
                        }
                    }
                }

                if (_showMessage)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                    }
                }

                //Update current List
                currentList = OperationsUtil.GetControl(this);
            }
            else
            {
                if (_showMessage)
                {
                    // The failure message appears only when _showMessage is set; the method still
                    // returns false either way.
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                    }
                }
            }

            return isSave;
        }

        void ExportToBmp(PictureBox _pbLogo, string _path)
        {
            // The output always measures logoWidth by logoHeight, and DrawToBitmap paints pbLogo's
            // client area into it from the top-left corner.
            using (Bitmap bmp = new Bitmap(logoWidth, logoHeight))
            {
                _pbLogo.DrawToBitmap(bmp, _pbLogo.ClientRectangle);
                Bitmap bmpOriginal = bmp;
                ImageFormat format = null;
                string ext = Path.GetExtension(_path);

                // The format follows the path's extension, ignoring case, so printlogo.jpg is
                // saved as JPEG; any other extension throws NotSupportedException before anything
                // is written.
                switch (ext.ToLower())
                {
                    case ".bmp":
                        format = ImageFormat.Bmp;
                        break;
                    case ".png":
                        format = ImageFormat.Png;
                        break;
                    case ".jpeg":
                    case ".jpg":
                        format = ImageFormat.Jpeg;
                        break;
                    case ".gif":
                        format = ImageFormat.Gif;
                        break;
                    default:
                        throw new NotSupportedException("File extension is not supported");
                }
                bmpOriginal.Save(_path, format);

                // The text box is set to the fixed printlogo.jpg path whatever _path was.
                txtLogoPath.Text = Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg";
            }
        }

        public static Image Resize(Image source, int width, int height, bool isColored)
        {
            // Input already at the requested size comes back as the same instance and skips the
            // grayscale step below.
            if (source.Width == width && source.Height == height)
                return source;
            Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            bitmap.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            using (var graph = Graphics.FromImage(bitmap))
                graph.DrawImage(source, new Rectangle(0, 0, width, height), new Rectangle(0, 0, source.Width, source.Height), GraphicsUnit.Pixel);

            // The scaled 24-bit copy is then converted by MakeGrayscale, so the caller gets a new
            // bitmap.
            return MakeGrayscale(bitmap, isColored);
        }

        public static Bitmap MakeGrayscale(Bitmap original, bool isColored)
        {
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            // The matrix gives every colour channel 0.3R + 0.59G + 0.11B and leaves alpha
            // unchanged; pure red (255,0,0) becomes about 76 in all three channels.
            Graphics g = Graphics.FromImage(newBitmap);
            //create the grayscale ColorMatrix;      
            ColorMatrix colorMatrix = new ColorMatrix(
                   new float[][]
                     {
         new float[] {.3f, .3f, .3f, 0, 0},
         new float[] {.59f, .59f, .59f, 0, 0},
         new float[] {.11f, .11f, .11f, 0, 0},
         new float[] {0, 0, 0, 1, 0},
         new float[] {0, 0, 0, 0, 1}
                     });

            System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

            attributes.SetColorMatrix(colorMatrix);

            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height), 0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);
            g.Dispose();

            // Without colour, each pixel is thresholded on the average of its channels: below 128
            // becomes black and anything else white, so 100 gives 0 and 128 gives 255, with alpha
            // kept.
            if (!isColored)
            {
                int iWidth = newBitmap.Width;
                int iHeight = newBitmap.Height;

                for (int y = 0; y < iHeight; y++)
                {
                    for (int x = 0; x < iWidth; x++)
                    {
                        Color pixelColor = newBitmap.GetPixel(x, y);
                        int alpha = pixelColor.A;
                        int red = pixelColor.R;
                        int green = pixelColor.G;
                        int blue = pixelColor.B;
                        int colorno = (red + green + blue) / 3;
                        colorno = colorno < 128 ? 0x00 : 0xFF;
                        newBitmap.SetPixel(x, y, Color.FromArgb(alpha,
                                       colorno, colorno, colorno));
                    }
                }
            }
            // The input bitmap isn't disposed here, so the caller still owns it as well as the
            // returned one.
            return newBitmap;
        }
        #endregion
        #endregion
    }
}
