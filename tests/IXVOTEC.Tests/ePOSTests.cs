using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IXVOTEC.IXVOTEC;
using Microsoft.Win32;
using Xunit;

namespace IXVOTEC.Tests
{
    /// <summary>
    /// The driver talks to a terminal played by the test over a pty pair made with socat.
    /// </summary>
    public class ePOSTests : IDisposable
    {
        private const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pax-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly FileStream terminal;

        public ePOSTests()
        {
            Directory.CreateDirectory(dir);
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/pax pty,raw,echo=0,link={dir}/terminal") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(dir + "/pax") && File.Exists(dir + "/terminal")); i++)
                Thread.Sleep(50);
            // Mono's System.IO.Ports refuses a pty, so the terminal's end is read as a file.
            terminal = new FileStream(dir + "/terminal", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\IXVOTEC", false);
            Directory.Delete(dir, true);
            terminal.Dispose();
        }

        private ePOS ConfiguredDriver()
        {
            var pos = new ePOS();
            pos.SetVariable(50, dir + "/pax");
            pos.SetVariable(51, "3");
            pos.SetVariable(52, "3");
            pos.SetVariable(53, "3");
            pos.SetVariable(54, dir);
            pos.SetVariable(55, "false");
            Assert.True(pos.PAX_SetConfiguration());
            // As DorteRel's PAXPayTerminal: invoice, amount, terminal index.
            pos.SetVariable(1, "1001");
            pos.SetVariable(2, "1250");
            pos.SetVariable(44, "0");
            return pos;
        }

        private static byte Lrc(IEnumerable<byte> data) => data.Aggregate((byte)0, (a, b) => (byte)(a ^ b));

        private static byte[] Frame(byte[] data)
            => new[] { STX, (byte)(data.Length / 256), (byte)(data.Length % 256) }.Concat(data).Concat(new[] { ETX, Lrc(data) }).ToArray();

        private int Answer(byte[] response)
        {
            terminal.Write(response, 0, response.Length);
            terminal.Flush();
            var read = Task.Run(() => terminal.ReadByte());
            Assert.Same(read, Task.WhenAny(read, Task.Delay(10000)).Result);
            return read.Result;
        }

        [Fact]
        public void SaleChecksItsFieldsAndSettings()
        {
            var pos = ConfiguredDriver();
            pos.SetVariable(2, "");
            Assert.False(pos.PAX_Sale());
            Assert.Equal("Transaction Amount Missing", pos.PAX_ResponseMsg);

            pos.SetVariable(2, "12.50");
            pos.SetVariable(44, "12");
            Assert.False(pos.PAX_Sale());
            Assert.Equal("Invalid Terminal Index", pos.PAX_ResponseMsg);

            pos.SetVariable(54, Path.Combine(dir, "missing"));
            Assert.False(pos.PAX_SetConfiguration());
            Assert.Equal("Data Log Folder Missing", pos.PAX_ResponseMsg);
        }

        /// <summary>
        /// The sale opens the port; it is then refused before sending, since the placeholder MAC
        /// key in calculateSign is a weak DES key. Responses on the open port are still checked.
        /// </summary>
        [Fact]
        public void ResponseWithBadChecksumIsRefused()
        {
            var pos = ConfiguredDriver();
            Assert.False(pos.PAX_Sale());

            var response = Frame(new byte[] { 0x6F, 10, 1, 0x01, 0x6F, 11, 2, (byte)'O', (byte)'K' });
            Assert.Equal(ACK, Answer(response));
            response[response.Length - 1] ^= 0xFF;
            Assert.Equal(NAK, Answer(response));
        }

        /// <summary>
        /// Optional fields a function lists are not cleared before sending.
        /// </summary>
        [Fact]
        public void GenericFunctionKeepsItsGenericFields()
        {
            var pos = ConfiguredDriver();
            pos.SetVariable(32, "1");
            pos.SetVariable(33, "X");
            Assert.False(pos.PAX_GenericFunction());
            Assert.Equal("X", pos.GetVariable(33));
        }
    }
}
