using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.ETC
{
    /// <summary>
    /// complete is true when the user accepted the edited image, false when they cancelled.
    /// </summary>
    public delegate void WorkCompleteDelegate(object sender, bool complete);

    /// <summary>
    /// Panel where the user opens an image file and sees it at the required size: RequiredWidth
    /// by RequiredHeight, where a 0 keeps the proportions from the other side (both 0 keep the
    /// image's own size). OK raises WorkComplete with true, Cancel with false; GetEditedImage
    /// returns the resized image and Reset clears it.
    /// </summary>
    public class ImageResizer : UserControl
    {
        private readonly PictureBox preview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, BorderStyle = BorderStyle.FixedSingle };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        private Image editedImage;

        public event WorkCompleteDelegate WorkComplete;

        public int RequiredWidth { get; set; }

        public int RequiredHeight { get; set; }

        public ImageResizer()
        {
            Button btnCancel = new Button { Text = "Cancel", AutoSize = true };
            Button btnOk = new Button { Text = "OK", AutoSize = true };
            Button btnOpen = new Button { Text = "Open", AutoSize = true };
            btnCancel.Click += (s, e) => WorkComplete?.Invoke(this, false);
            btnOk.Click += (s, e) => WorkComplete?.Invoke(this, editedImage != null);
            btnOpen.Click += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif" })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        using (Image source = Image.FromFile(dialog.FileName))
                            SetImage(source);
                }
            };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOk, btnOpen });
            Controls.Add(preview);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Resizes source to the required size and shows the result.
        /// </summary>
        private void SetImage(Image source)
        {
            int width = RequiredWidth, height = RequiredHeight;
            if (width <= 0 && height <= 0)
            {
                width = source.Width;
                height = source.Height;
            }
            else if (width <= 0)
                width = Math.Max(1, source.Width * height / source.Height);
            else if (height <= 0)
                height = Math.Max(1, source.Height * width / source.Width);

            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(source, 0, 0, width, height);
            }
            editedImage?.Dispose();
            editedImage = bitmap;
            preview.Image = bitmap;
        }

        public Image GetEditedImage()
        {
            return editedImage;
        }

        public void Reset()
        {
            preview.Image = null;
            editedImage = null;
        }
    }
}
