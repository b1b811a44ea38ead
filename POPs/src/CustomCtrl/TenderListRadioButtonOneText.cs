/*
 * Radio button that draws up to three stacked text lines, each spanning the full width: the
 * control's Text, then the optional Text1 and Text2, each with an optional font of its own.
 * DrawText measures each line, centers the whole stack vertically with Spacing pixels between
 * lines, and paints in CheckedForeColor when checked or ForeColor otherwise. Horizontal and
 * vertical placement within each line's rectangle comes from TextAlign through GetStringFormat,
 * and TextNoWrap turns off wrapping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.CustomCtrl
{
    public class TenderListRadioButtonOneText : PBRadioButton
    {

        #region Fields

        protected bool textNoWrap;
        private IContainer components;
        #endregion

        public bool LastCheckStatus { get; set; }

        #region Properties

        public bool TextNoWrap
        {
            get
            {
                return textNoWrap;
            }
            set
            {
                // The setter repaints at once so the wrap change shows immediately.
                textNoWrap = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Unlike TextNoWrap, these setters do not invalidate, so a change shows at the next
        /// repaint.
        /// </summary>
        public string Text1 { get; set; }
        public Font Text1Font { get; set; }
        public string Text2 { get; set; }
        public Font Text2Font { get; set; }
        public int Spacing { get; set; }
        #endregion

        public TenderListRadioButtonOneText()
        {
            this.InitializeComponent();
        }

        #region Overrides

        protected override void DrawText(Graphics g)
        {
            // Initialize the string format and ClientRect
            StringFormat stf = this.GetStringFormat(this.TextAlign);
            // Assigning NoWrap replaces every other format flag rather than adding to them.
            if (this.TextNoWrap)
            {
                stf.FormatFlags = StringFormatFlags.NoWrap;
            }

            RectangleF rect1 = ClientRectangle;
            RectangleF rect2 = ClientRectangle;
            RectangleF rect3 = ClientRectangle;

            // Measure the string to appear on top of the "Item check box"
            SizeF textSize1 = g.MeasureString(this.Text, this.Font, this.ClientRectangle.Width, stf);
            SizeF textSize2;
            SizeF textSize3;
            if (this.Text1 != null)
                textSize2 = g.MeasureString(this.Text1, this.Text1Font ?? this.Font, this.ClientRectangle.Width, stf);
            else
                textSize2 = new SizeF();
            if (this.Text2 != null)
                textSize3 = g.MeasureString(this.Text2, this.Text2Font ?? this.Font, this.ClientRectangle.Width, stf);
            else
                textSize3 = new SizeF();

            // Free height minus the line heights and the gaps, halved. For example, a height of
            // 100 with lines of 20, 16 and 16, Spacing 4 and all three texts set gives (100 - 52 -
            // 8) / 2 = 20, so the lines land at 20–40, 44–60 and 64–80.
            float yPos = (ClientRectangle.Height - textSize1.Height - textSize2.Height - textSize3.Height - Spacing * CalcLabelCount()) / 2;

            // Every rectangle spans the full client width; stf decides where the text sits inside
            // it.
            rect1 = new RectangleF(0, yPos, ClientRectangle.Width, textSize1.Height);
            if (this.Text1 != null)
            {
                yPos = rect1.Bottom + Spacing;
                rect2 = new RectangleF(0, yPos, ClientRectangle.Width, textSize2.Height);
            }

            if (this.Text2 != null)
            {
                // Starts below the last text placed above it, Text1 when present, else Text.
                yPos = (this.Text1 != null ? rect2.Bottom : rect1.Bottom) + Spacing;
                rect3 = new RectangleF(0, yPos, ClientRectangle.Width, textSize3.Height);
            }

            // The checked state chooses the color for all three lines alike.
            if (this.Checked)
            {
                g.DrawString(this.Text, this.Font, new SolidBrush(this.CheckedForeColor), rect1, stf);
            }
            else
            {
                g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), rect1, stf);
            }

            if (this.Text1 != null)
            {
                if (this.Checked)
                {
                    g.DrawString(this.Text1, this.Text1Font ?? this.Font, new SolidBrush(this.CheckedForeColor), rect2, stf);
                }
                else
                {
                    g.DrawString(this.Text1, this.Text1Font ?? this.Font, new SolidBrush(this.ForeColor), rect2, stf);
                }
            }

            if (this.Text2 != null)
            {
                if (this.Checked)
                {
                    g.DrawString(this.Text2, this.Text2Font ?? this.Font, new SolidBrush(this.CheckedForeColor), rect3, stf);
                }
                else
                {
                    g.DrawString(this.Text2, this.Text2Font ?? this.Font, new SolidBrush(this.ForeColor), rect3, stf);
                }
            }
        }

        private int CalcLabelCount()
        {
            // Starts at -1 so the result is the number of gaps between non-empty texts: three
            // texts give 2, one gives 0, and none gives -1, which adds one Spacing back to the
            // free height.
            int labelCount = -1;
            if (!string.IsNullOrEmpty(this.Text)) labelCount++;
            if (!string.IsNullOrEmpty(this.Text1)) labelCount++;
            if (!string.IsNullOrEmpty(this.Text2)) labelCount++;
            return labelCount;
        }
        // Convert ContentAlignment into StringFormat
        internal StringFormat GetStringFormat(ContentAlignment _enmContentAlignment)
        {
            StringFormat objStringFormat = new StringFormat();
            // Left, Center and Right map to a horizontal Near, Center and Far, and Top, Middle and
            // Bottom map the same way vertically; any other value keeps the StringFormat defaults
            // of Near and Near.
            switch (_enmContentAlignment)
            {
                case ContentAlignment.BottomCenter:
                    {
                        objStringFormat.Alignment = StringAlignment.Center;
                        objStringFormat.LineAlignment = StringAlignment.Far;
                        break;
                    }

                case ContentAlignment.BottomLeft:
                    {
                        objStringFormat.Alignment = StringAlignment.Near;
                        objStringFormat.LineAlignment = StringAlignment.Far;
                        break;
                    }

                case ContentAlignment.BottomRight:
                    {
                        objStringFormat.Alignment = StringAlignment.Far;
                        objStringFormat.LineAlignment = StringAlignment.Far;
                        break;
                    }

                case ContentAlignment.MiddleCenter:
                    {
                        objStringFormat.Alignment = StringAlignment.Center;
                        objStringFormat.LineAlignment = StringAlignment.Center;
                        break;
                    }

                case ContentAlignment.MiddleLeft:
                    {
                        objStringFormat.Alignment = StringAlignment.Near;
                        objStringFormat.LineAlignment = StringAlignment.Center;
                        break;
                    }

                case ContentAlignment.MiddleRight:
                    {
                        objStringFormat.Alignment = StringAlignment.Far;
                        objStringFormat.LineAlignment = StringAlignment.Center;
                        break;
                    }

                case ContentAlignment.TopCenter:
                    {
                        objStringFormat.Alignment = StringAlignment.Center;
                        objStringFormat.LineAlignment = StringAlignment.Near;
                        break;
                    }

                case ContentAlignment.TopLeft:
                    {
                        objStringFormat.Alignment = StringAlignment.Near;
                        objStringFormat.LineAlignment = StringAlignment.Near;
                        break;
                    }

                case ContentAlignment.TopRight:
                    {
                        objStringFormat.Alignment = StringAlignment.Far;
                        objStringFormat.LineAlignment = StringAlignment.Near;
                        break;
                    }
            }

            return objStringFormat;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
