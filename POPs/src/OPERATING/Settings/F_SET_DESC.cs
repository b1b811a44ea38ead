using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The row whose mobile description F_SET_DESC edits: TableName/IDCol/IDVal pick the row,
    /// Controls pairs each editor (txtInput, txtInput2, picImage, chkSlideshow) with its column.
    /// </summary>
    public class CommonDesc
    {
        public string TableName { get; set; }
        public string IDCol { get; set; }
        public string IDVal { get; set; }
        public DictionaryEntry[] Controls { get; set; }
        public int MobImageConfiguration { get; set; }
    }

    /// <summary>
    /// Mobile description of a menu group or item: texts, an image (stored as bytes) and the
    /// slide-show flag, each written to the column CommonDesc names for it.
    /// </summary>
    public class F_SET_DESC : POSForm
    {
        private readonly CommonDesc _desc;
        private readonly TextBox txtInput = new TextBox { Name = "txtInput", Multiline = true, Width = 360, Height = 80 };
        private readonly TextBox txtInput2 = new TextBox { Name = "txtInput2", Multiline = true, Width = 360, Height = 80 };
        private readonly PictureBox picImage = new PictureBox { Name = "picImage", Width = 160, Height = 160, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private readonly CheckBox chkSlideshow = new CheckBox { Name = "chkSlideshow", Text = "Slide Show", AutoSize = true };

        public F_SET_DESC(CommonDesc desc)
        {
            _desc = desc;
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
            foreach (Control control in new Control[] { txtInput, txtInput2, picImage, chkSlideshow })
            {
                control.Visible = ColumnOf(control) != null;
                layout.Controls.Add(control);
            }
            var buttons = new FlowLayoutPanel { AutoSize = true };
            var btnImage = new Button { Text = "Image", Size = new Size(80, 32), Visible = picImage.Visible };
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnImage.Click += (s, e) => LoadImageFile();
            btnSave.Click += (s, e) => { SaveDesc(); DialogResult = DialogResult.OK; };
            buttons.Controls.AddRange(new Control[] { btnImage, btnSave, btnClose });
            layout.Controls.Add(buttons);
            Controls.Add(layout);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 480);
            LoadDesc();
        }

        private string ColumnOf(Control control)
        {
            return _desc.Controls?.FirstOrDefault(m => (string)m.Key == control.Name).Value as string;
        }

        private SqlCommand RowCommand(string sql)
        {
            var cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@ID", _desc.IDVal);
            return cmd;
        }

        private void LoadDesc()
        {
            var columns = _desc.Controls.Select(m => "[" + m.Value + "]");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(RowCommand("SELECT " + string.Join(", ", columns) + " FROM [" + _desc.TableName + "] WHERE [" + _desc.IDCol + "] = @ID"), dt, true, true);
            if (dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            if (ColumnOf(txtInput) != null) txtInput.Text = row[ColumnOf(txtInput)]?.ToString();
            if (ColumnOf(txtInput2) != null) txtInput2.Text = row[ColumnOf(txtInput2)]?.ToString();
            if (ColumnOf(chkSlideshow) != null) chkSlideshow.Checked = row[ColumnOf(chkSlideshow)]?.ToString() == "1" || row[ColumnOf(chkSlideshow)]?.ToString() == "True";
            if (ColumnOf(picImage) != null && row[ColumnOf(picImage)] is byte[] image && image.Length > 0)
            {
                picImage.Image = Image.FromStream(new MemoryStream(image));
            }
        }

        private void LoadImageFile()
        {
            using (var dialog = new OpenFileDialog { Filter = "Image|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    picImage.Image = Image.FromFile(dialog.FileName);
                }
            }
        }

        private void SaveDesc()
        {
            var cmd = RowCommand("");
            var sets = new System.Collections.Generic.List<string>();
            void Set(Control control, object value)
            {
                if (ColumnOf(control) == null) return;
                sets.Add("[" + ColumnOf(control) + "] = @" + control.Name);
                cmd.Parameters.AddWithValue("@" + control.Name, value ?? DBNull.Value);
            }
            Set(txtInput, txtInput.Text);
            Set(txtInput2, txtInput2.Text);
            Set(chkSlideshow, chkSlideshow.Checked ? 1 : 0);
            if (ColumnOf(picImage) != null)
            {
                byte[] image = null;
                if (picImage.Image != null)
                {
                    using (var stream = new MemoryStream())
                    {
                        picImage.Image.Save(stream, ImageFormat.Png);
                        image = stream.ToArray();
                    }
                }
                sets.Add("[" + ColumnOf(picImage) + "] = @picImage");
                cmd.Parameters.Add("@picImage", SqlDbType.VarBinary).Value = (object)image ?? DBNull.Value;
            }
            cmd.CommandText = "UPDATE [" + _desc.TableName + "] SET " + string.Join(", ", sets) + " WHERE [" + _desc.IDCol + "] = @ID";
            clsDBProcess.DBExec(cmd, true);
        }
    }
}
