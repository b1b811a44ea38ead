using System.Data;
using System.Net;
using System.Net.Sockets;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace ZENMETOR.Util.Tests
{
    public class DatabaseTests
    {
        private static int ClosedPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // Program.cs searches the network for the server on -2.
        [Fact]
        public void OpenDB_gives_minus_2_and_queries_fail_softly_when_the_server_is_unreachable()
        {
            clsDBProcess.SetConnectionString("127.0.0.1," + ClosedPort(), "POPSR", "sa", "x", 2);
            try
            {
                Assert.Equal(-2, clsDBProcess.OpenDB());
                Assert.False(cGlobal.TestConnection());
                Assert.Equal(-1, clsDBProcess.DBSelect("SELECT 1", new DataTable()));
                Assert.Equal("", clsDBProcess.DBSelect("SELECT 1"));
                Assert.Null(clsDBProcess.DBSelectOneRow("SELECT 1"));
                Assert.Equal(-1, clsDBProcess.DBExec("UPDATE BAS_D SET FILED1 = '1'"));
            }
            finally
            {
                clsDBProcess.FlasAsNotInitallized();
            }
        }

        // The query is answered with its two nvarchar columns (FILED1, FILED2) and no row.
        [Fact]
        public void DBSelectOneRow_gives_one_empty_text_per_column_when_the_query_returns_no_row()
        {
            using (var sql = new LocalSqlServer(request => LocalSqlServer.ResultSets(new[] { new[] { "FILED1", "FILED2" } })))
            {
                clsDBProcess.SetConnectionString(sql.Server, "POPSR", "sa", "x", 5);
                try
                {
                    Assert.Equal(new[] { "", "" }, clsDBProcess.DBSelectOneRow("SELECT FILED1, FILED2 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 183"));
                }
                finally
                {
                    clsDBProcess.FlasAsNotInitallized();
                }
            }
        }

        // POPs.Business.API's ApiConfig gives no timeout (0): SqlClient's default applies, not Connect Timeout=0 (for ever).
        [Fact]
        public void No_timeout_given_leaves_the_connect_timeout_to_SqlClient()
        {
            clsDBProcess.SetConnectionString("127.0.0.1," + ClosedPort(), "POPSR", "sa", "x", 0);
            try
            {
                Assert.DoesNotContain("Timeout", clsDBProcess.GetConnectionString());
            }
            finally
            {
                clsDBProcess.FlasAsNotInitallized();
            }
        }
    }
}
