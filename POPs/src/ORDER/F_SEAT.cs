/*
 * Shows a seat picker for one table. On load it reads the table's maximum guest count from the
 * ORDER database and raises it so that the guest count, the highest seat number and the current
 * seat all fit. It then splits the chairs into pages of ten. AddSeat draws one page of numbered
 * chair buttons at fixed spots on seatPanel. Prev and Next change the shared page index m_cupage,
 * remove the old buttons through clear_Btn and draw the new page. The chosen seat comes back
 * through m_selSeat with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.ORDER
{
    public partial class F_SEAT : ZENMETOR.Util.POSForm
    {
        #region == Member Variables
        /// <summary>
        /// Name prefix of the chair buttons; clear_Btn uses it to tell them apart from the other
        /// children of seatPanel.
        /// </summary>
        private const string m_btnname = "chBtn";
        private string m_tablecode = null;
        private string m_tablename = null;
        private string m_guest = null;

        /// <summary>
        /// Seat passed in by the caller; it is highlighted. A value of 0 opens the first page and
        /// matches no button, since buttons are numbered from 1.
        /// </summary>
        private int m_seat_no =0;
        private int m_maxseat_no = 0;
        /// <summary>
        /// Number of chairs to draw: the largest of the table's max guests, the guest count, the
        /// max seat number and the current seat.
        /// </summary>
        private int m_NumChair =0;
        /// <summary>
        /// m_page is the zero-based index of the last page; m_cupage is the page on screen.
        /// </summary>
        private int m_page = 0;
        private int m_cupage = 0;
        private int _selSeat = 0;

        /// <summary>
        /// Dialog result: the clicked chair number, or m_seat_no when confirmed; it stays 0 if the
        /// form closes any other way.
        /// </summary>
        public int m_selSeat
        {
            get { return _selSeat; }
            set { _selSeat = value; }
        }
        #endregion

        #region == Constructor
        /// <summary>
        /// Only stores the arguments; the database lookup and button layout wait until Load.
        /// </summary>
        public F_SEAT(string tablecode, string tablename, string guest, int seat_no, int maxseat_no)
        {
            InitializeComponent();

            m_tablecode = tablecode;
            m_tablename = tablename;
            m_guest = guest;

            m_seat_no = seat_no;
            m_maxseat_no = maxseat_no;
        }
        #endregion

        #region == Control Events


        private void F_SEAT_Load(object sender, EventArgs e)
        {
            // Single quotes in the table code are doubled so the value stays one SQL string
            // literal.
            string maxguest = cGlobal.GetDBManager("ORDER").SelectQuery("select maxguest from tab_information where tab_code= '" + (m_tablecode ?? "").Replace("'", "''") + "'");

            m_NumChair = clsUtil.str2int32(maxguest);

            // Example: maxguest "4", guest "6", maxseat 7, seat 3 gives 6 after this check and 7
            // after the next, so seat 7 gets a button.
            if(m_NumChair < clsUtil.str2int32(m_guest))
            {
                m_NumChair = clsUtil.str2int32(m_guest);
            }

            if(m_NumChair < m_maxseat_no)
            {
                m_NumChair = m_maxseat_no;
            }
            if(m_NumChair < m_seat_no)
            {
                m_NumChair = m_seat_no;
            }


            
            // Integer division with ten chairs a page: 10 chairs gives last page 0, 11 gives 1, 25
            // gives 2.
            m_page = (m_NumChair-1) / 10;
             
            // With no seat yet, show the first page; otherwise show the seat's page: seat 10 is on
            // page 0, seat 11 on page 1.
            if (m_seat_no == 0)
            {
                m_cupage = m_seat_no;
            }
            else
            {
                m_cupage = (m_seat_no - 1)/ 10;
            }

            // Prev is off on the first page and Next on the last; when there is only one page,
            // both are off.
            if (m_cupage == 0)
            {        
                btnPrev.Enabled = false;
                if(m_cupage == m_page)
                {
                    btnNext.Enabled = false;
                }
            }            
            else if(m_cupage == m_page)
            {
                btnNext.Enabled = false;
            }

            AddSeat(m_NumChair, m_cupage);
        }

        /// <summary>
        /// Only the last page can be partial; tmpscnt is the chair count on the page minus one.
        /// Example: 23 chairs on page 2 gives 22 % 10 = 2, so three positions, while pages 0 and 1
        /// get ten. The positions put rows above (y 19) and below (y 338) the round panel, and for
        /// nine or ten chairs add its left and right ends. If NumChair is 0, (0 - 1) % 10 is -1 in
        /// C#, no case matches, and no button is drawn.
        /// </summary>
        private void AddSeat(int NumChair, int page)
        {
            int tmpscnt = 0;
            
            DataTable xdt = new DataTable();
            xdt.Columns.Add("X", typeof(int));
            xdt.Columns.Add("Y", typeof(int));

            
            
            if(m_page == page)
            {
                tmpscnt = ((NumChair - 1) % 10);
            }
            else
            {
                tmpscnt = 9;
            }


            switch (tmpscnt)
            {
                case 0:
                    xdt.Rows.Add(new object[] { 310, 19 });
                    break;
                case 1:
                    xdt.Rows.Add(new object[] { 320, 19 });
                    xdt.Rows.Add(new object[] { 320, 338 });
                    break;
                case 2:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 460, 19 });
                    xdt.Rows.Add(new object[] { 320, 338 });
                    break;
                case 3:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 460, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 460, 338 });
                    break;
                case 4:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 310, 19 });
                    xdt.Rows.Add(new object[] { 460, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 460, 338 });
                    break;
                case 5:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 310, 19 });
                    xdt.Rows.Add(new object[] { 460, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 310, 338 });
                    xdt.Rows.Add(new object[] { 460, 338 });
                    break;
                case 6:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 261, 19 });
                    xdt.Rows.Add(new object[] { 364, 19 });
                    xdt.Rows.Add(new object[] { 467, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 310, 338 });
                    xdt.Rows.Add(new object[] { 460, 338 });
                    break;
                case 7:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 261, 19 });
                    xdt.Rows.Add(new object[] { 364, 19 });
                    xdt.Rows.Add(new object[] { 467, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 261, 338 });
                    xdt.Rows.Add(new object[] { 364, 338 });
                    xdt.Rows.Add(new object[] { 467, 338 });
                    break;
                case 8:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 261, 19 });
                    xdt.Rows.Add(new object[] { 364, 19 });
                    xdt.Rows.Add(new object[] { 467, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 261, 338 });
                    xdt.Rows.Add(new object[] { 364, 338 });
                    xdt.Rows.Add(new object[] { 467, 338 });
                    xdt.Rows.Add(new object[] { 40, 181 });
                    break;
                case 9:
                    xdt.Rows.Add(new object[] { 158, 19 });
                    xdt.Rows.Add(new object[] { 261, 19 });
                    xdt.Rows.Add(new object[] { 364, 19 });
                    xdt.Rows.Add(new object[] { 467, 19 });
                    xdt.Rows.Add(new object[] { 158, 338 });
                    xdt.Rows.Add(new object[] { 261, 338 });
                    xdt.Rows.Add(new object[] { 364, 338 });
                    xdt.Rows.Add(new object[] { 467, 338 });
                    xdt.Rows.Add(new object[] { 40, 181 });
                    xdt.Rows.Add(new object[] { 583, 181 });
                    break;
            }

            
            int ti = 0;
            // Buttons are numbered in row order, offset by ten per page: the third position on
            // page 1 shows "13" and is named "chBtn13".
            foreach (DataRow dr in xdt.Rows)
            {
                ti++;
                PBImgButton btnChair = new PBImgButton();
                btnChair.Text = Convert.ToString(ti + (page * 10));


                btnChair.Name = m_btnname + btnChair.Text;

                btnChair.Size = new System.Drawing.Size(100, 96);
                btnChair.BaseColor = System.Drawing.Color.FromArgb(197, 197, 197);
                btnChair.Font = new System.Drawing.Font("tahoma", 20.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
                btnChair.Location = new System.Drawing.Point(clsUtil.str2int32(dr["X"].ToString()), clsUtil.str2int32(dr["Y"].ToString()));
                btnChair.Click += new EventHandler(btnChair_Click);

                // The current seat is found by comparing text, so only the page that holds it
                // shows the highlight.
                if (m_seat_no.ToString() == btnChair.Text)
                    btnChair.BaseColor = System.Drawing.Color.CornflowerBlue;
                
                
                this.seatPanel.Controls.Add(btnChair);

            }            
            
        }

        /// <summary>
        /// Removes only PBImgButton children whose names start with the prefix, so pbRoundPanel1
        /// stays. After RemoveAt the later controls shift down one index, so i is moved back to
        /// check the same slot again.
        /// </summary>
        private void clear_Btn()
        {
            for (int i = 0; i < seatPanel.Controls.Count; i++)
            {
                if (seatPanel.Controls[i].GetType() == typeof(PBImgButton) && seatPanel.Controls[i].Name.StartsWith(m_btnname))
                {
                    seatPanel.Controls.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Next is turned back on, since stepping back always leaves a later page. The guard keeps
        /// the page index from going below 0 if the handler fires on the first page.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            btnNext.Enabled = true;
            if (m_cupage > 0)
            {
                m_cupage = m_cupage-1;
            }
            
            if (m_cupage == 0 )
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
            // Old buttons must be removed before drawing, or both pages' buttons would stack in
            // seatPanel.
            clear_Btn();
            AddSeat(m_NumChair, m_cupage);
        }

        /// <summary>
        /// Mirror of btnPrev_Click: the index stops at m_page, and Next is turned off on arrival
        /// there.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            btnPrev.Enabled = true;
            if (m_cupage < m_page)
            {
                m_cupage = m_cupage + 1;
            }
            
            if(m_cupage == m_page)
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = false;
            }
            clear_Btn();
            AddSeat(m_NumChair, m_cupage);
        }

        /// <summary>
        /// Confirm returns the seat passed in, unchanged, even if the user has paged elsewhere.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            m_selSeat = m_seat_no;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The chair number is read back from the button text, which AddSeat set to the seat
        /// number.
        /// </summary>
        private void btnChair_Click(object sender, EventArgs e)
        {
            PBImgButton btnChair = (PBImgButton)sender;

            m_selSeat = clsUtil.str2int32(btnChair.Text);

            DialogResult = DialogResult.OK;
            Close();     
        }
        #endregion
    }
}
