using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Shows a purchase's stored image (its bytes), or all the images stored with a vendor's
    /// purchases (SAH.Image of its CUSTOMER_CODE); none shows an empty window.
    /// </summary>
    public class F_OPER_DISP_IMG : POSForm
    {
        private readonly FlowLayoutPanel pnlImages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public F_OPER_DISP_IMG(byte[] image)
        {
            Controls.Add(pnlImages);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(660, 500);
            AddImage(image);
        }

        public F_OPER_DISP_IMG(string vendorCode) : this((byte[])null)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("SELECT Image FROM SAH WHERE CUSTOMER_CODE = @CUSTOMER_CODE AND Image IS NOT NULL");
            cmd.Parameters.AddWithValue("@CUSTOMER_CODE", vendorCode);
            clsDBProcess.DBSelect(cmd, dt, true, true);
            foreach (DataRow row in dt.Rows)
            {
                AddImage(row["Image"] as byte[]);
            }
        }

        private void AddImage(byte[] image)
        {
            if (image != null && image.Length > 0)
            {
                pnlImages.Controls.Add(new PictureBox { Size = new Size(640, 480), SizeMode = PictureBoxSizeMode.Zoom, Image = Image.FromStream(new MemoryStream(image)) });
            }
        }
    }
}
