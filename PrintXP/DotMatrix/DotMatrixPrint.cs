// Plain stand-in for the dot matrix layout engine: the stored layouts (the number or name
// callers pass) are not part of this build, so a document prints as plain text lines, the
// layout's parameters or the report object's fields, on the POS's printer marked DotMatrix.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using PrintXP.Object;
using PrintXP.POSPrinter;
using ZENMETOR.Util;

namespace PrintXP.DotMatrix
{
    public class DotMatrixPrint
    {
        readonly string connectionString;

        public DotMatrixPrint(string username, string password, string dbIP, string dbName)
        {
            connectionString = new SqlConnectionStringBuilder { DataSource = dbIP, InitialCatalog = dbName, UserID = username, Password = password }.ConnectionString;
        }

        public void PrintDocument(int printType, int layout, Dictionary<string, object> parameters)
        {
            Send(parameters.Where(p => p.Value != null).Select(p => p.Key + ": " + p.Value));
        }

        public void PrintDocument(int printType, string layout, ReportObject report)
        {
            var lines = new List<string> { report.PrimaryHeader, report.SecondaryHeader, report.StoreTRN, "",
                report.SaleDate + "  " + report.CheckNo + "  " + report.TableName, report.EmployeeName, report.CustomerName, "" };
            foreach (ItemLines item in report.ItemLines)
            {
                lines.Add($"{item.No,3} {item.Name1,-30} {item.Qty,8} {item.UnitPrice,10} {item.ItemPrice,12}");
                lines.AddRange(report.ItemModifiers.Where(m => m.Sno == item.Sno && m.Lno == item.Lno).Select(m => $"      {m.ModifierName,-30} {m.ModifierPrice,31}"));
            }
            lines.Add("");
            lines.AddRange(new[] { ("Sub total", report.SubTotal), ("Discount", report.DiscountTotal), ("Service charge", report.ServiceCharge), ("Tax", report.TotalTax), ("Total", report.TotalAmount) }
                .Concat(report.TaxInfo.Select(t => (t.TaxName, t.TaxAmount)))
                .Concat(report.PaymentLines.Select(p => (p.PaymentName, p.PaymentAmount)))
                .Select(l => $"{l.Item1,-40} {l.Item2,24}"));
            lines.Add(report.FooterMessage);
            Send(lines);
        }

        /// <summary>Plain text, CR LF line ends and a form feed, to the printer marked DotMatrix for this POS.</summary>
        void Send(IEnumerable<string> lines)
        {
            string port;
            using (var connection = new SqlConnection(connectionString))
            using (var cmd = new SqlCommand("SELECT TOP 1 [PORT] FROM POSUNIT WHERE POS_ID = @posId AND DotMatrix = 1", connection))
            {
                cmd.Parameters.AddWithValue("@posId", clsUtil.getposid());
                connection.Open();
                port = cmd.ExecuteScalar()?.ToString();
            }
            PrinterPort.Send(port, Encoding.Default.GetBytes(string.Join("\r\n", lines) + "\r\n\f"));
        }
    }
}
