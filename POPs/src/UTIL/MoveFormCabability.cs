/*
 * Lets the user drag a form by holding the left button on the form or, by default, on any control
 * inside it. MouseDown records the press point in the sender's own coordinates. Each MouseMove
 * with the left button held shifts the form by the difference from that point. MouseUp clears
 * IsMoving. Each call to Apply attaches another set of handlers, so it should be called once.
 */
using DorteRel.Helper;
using System;
using System.Linq;
using System.Windows.Forms;

namespace POPs.UTIL
{
    public class MoveFormCabability
    {
        #region Mouse Events
        System.Drawing.Point _mouseLoc;
        #endregion

        #region Props
        public Form Form { get; }

        public bool IsMoving { get; private set; }
        #endregion

        public MoveFormCabability(Form form)
        {
            if (form == null)
                throw new ArgumentNullException(nameof(form));

            Form = form;
        }

        public void Apply(bool applyToAllChild = true)
        {
            Form.MouseDown += Form1_MouseDown;
            Form.MouseMove += Form1_MouseMove;
            Form.MouseUp += Form1_MouseUp;

            if (applyToAllChild)
            {
                // Only controls returned at the moment of this call get the handlers; controls
                // added to the form later cannot start a drag.
                Util.GetAllControls<Control>(Form).ToList().ForEach(x =>
                {
                    x.MouseDown += Form1_MouseDown;
                    x.MouseMove += Form1_MouseMove;
                    x.MouseUp += Form1_MouseUp;
                });
            }
        }

        public void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            _mouseLoc = e.Location;
        }
        public void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: press at (10,10), then move to (15,12), and the form moves by (5,2).
                // Because the control moves with the form, the cursor is back at (10,10) in its
                // coordinates, so each delta counts only the newest movement.
                int deltaX = e.Location.X - _mouseLoc.X;
                int deltaY = e.Location.Y - _mouseLoc.Y;

                this.Form.Location = new System.Drawing.Point(this.Form.Location.X + deltaX, this.Form.Location.Y + deltaY);
                // Set by any left-button move, even one with a zero delta, and stays true until
                // the button is released.
                IsMoving = true;
            }
        }

        public void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            IsMoving = false;
        }
    }
}
