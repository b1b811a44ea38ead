/*
 * Handles drag-enter on the form's paging buttons. It records the dragged control's tag and text
 * in MoveTag and MoveName, and the hovered button's tag and text in TargetTag and TargetName. It
 * then turns the matching page by calling that button's click handler, and draws a blue border on
 * the button as hover feedback. A helper finds the checked modifier-item button, and Dispose
 * releases the designer components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : ZENMETOR.Util.POSForm
    {
        private void btnNextGroup_DragEnter(object sender, DragEventArgs e)
        {
            // Three draggable button types are tried in turn, and the first one present in the
            // drag payload wins; controlType stays null only if none of them matches.
            Control controlType = e.Data.GetData(typeof(ZENMETOR.Util.PMenuButton)) as ZENMETOR.Util.PMenuButton;
            if (controlType == null)
            {
                controlType = e.Data.GetData(typeof(PBBImgButton)) as PBBImgButton;
            }

            if (controlType == null)
            {
                controlType = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
            }

            Control control = sender as PBBImgButton;

            // Both fields are written only when a tag exists, so a null Tag leaves the value from
            // an earlier drag in place.
            if (controlType != null && controlType.Tag != null)
            {
                MoveTag = controlType.Tag;
            }

            if (control != null && control.Tag != null)
            {
                TargetTag = control.Tag;
            }

            if (controlType != null)
            {
                // GetType() compares exact types, so any control that is not exactly PMenuButton
                // or PBBImgButton takes the last branch.
                if (controlType.GetType() == typeof(ZENMETOR.Util.PMenuButton))
                {
                    MoveName = ((ZENMETOR.Util.PMenuButton)controlType).Text;
                }
                else if (controlType.GetType() == typeof(PBBImgButton))
                {
                    MoveName = ((PBBImgButton)controlType).Text;
                }
                else
                {
                    MoveName = ((PBImgRadioButton)controlType).Text;
                }
            }
            if (control != null)
            {
                if (control.GetType() == typeof(ZENMETOR.Util.PMenuButton))
                {
                    TargetName = ((ZENMETOR.Util.PMenuButton)control).Text;
                }
                else if (control.GetType() == typeof(PBBImgButton))
                {
                    TargetName = ((PBBImgButton)control).Text;
                }
                else
                {
                    TargetName = ((PBImgRadioButton)control).Text;
                }
            }
            // Hovering a dragged item over a paging button turns the page by calling that button's
            // click handler with a null sender and null event args.
            if (control.Name == "btnModGrpNext")
            {
                btnModGrpNext_Click(null, null);
            }
            else if (control.Name == "btnModGrpPrev")
            {
                btnModGrpPrev_Click(null, null);
            }
            else if (control.Name == "btnmoditemPrev")
            {
                btnmoditemPrev_Click(null, null);
            }
            else if (control.Name == "btnmoditemNext")
            {
                btnmoditemNext_Click(null, null);
            }
            else if (control.Name == "btnNextAddType")
            {
                btnNextAddType_Click(null, null);
            }
            else if (control.Name == "btnPrevAddType")
            {
                btnPrevAddType_Click(null, null);
            }

            // Paging through modifier groups also unchecks rdoGroup0.
            if (control.Name == "btnModGrpNext" || control.Name == "btnModGrpPrev")
            {
                rdoGroup0.Checked = false;
            }
            // Setting Move here lets the drag continue over this button with the move cursor.
            e.Effect = DragDropEffects.Move;

            Graphics g = control.CreateGraphics();

            // Moving the left edge right by one pixel and narrowing the width by one keeps the
            // right edge in place; for example, an 80-wide client area becomes X=1, Width=79.
            Rectangle rect = control.ClientRectangle;
            rect.X += 1;
            rect.Width -= 1;

            using (Pen pen = new Pen(Color.FromArgb(50, 86, 236), 4.0f))
            {
                // With an inset pen, the 4-pixel stroke is drawn inside the rectangle and is not
                // clipped at the edges.
                pen.Alignment = PenAlignment.Inset;
                g.DrawRectangle(pen, rect);
            }
        }
        /// <summary>
        /// Returns the first PMenuButton whose name contains "poschkButton" and whose TempChecked
        /// is set, or null if there is none; Cast requires every control in tbPanel_modItem to be a
        /// PMenuButton.
        /// </summary>
        private ZENMETOR.Util.PMenuButton GetCurrentSelectedModifierItemButton()
        {
            return tbPanel_modItem.Controls.Cast<ZENMETOR.Util.PMenuButton>()
                                 .Where(m => m.Name.Contains("poschkButton"))
                                 .FirstOrDefault(m => m.TempChecked);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
