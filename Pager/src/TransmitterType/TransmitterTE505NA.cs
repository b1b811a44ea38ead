/*
 * Drives one transmitter model over the port the base class configured. SendToPager validates the
 * number, sends the disconnect packet, clears input, attaches a one-shot DataReceived handler and
 * writes the page packet. The handler reads the reply, reports the result, disconnects and closes
 * the port, so the outcome arrives after SendToPager has returned.
 */
namespace Pager.TransmitterType
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Linq;

    /// <summary>
    /// Class to handle Motorola TE505NA transmitter pager
    /// </summary>
    internal class TransmitterTE505NA : TransmitterBase
    {
        /// <summary>
        /// Basic code of Motorola TE505NA transmitter pager
        /// </summary>
        public const string BASD_CODE = "MD603";

        /// <summary>
        /// Data Resive delegate
        /// </summary>
        private SerialDataReceivedEventHandler DataSendCallBack;

        /// <summary>
        /// Initializes a new instance of the TransmitterTE505NA class.
        /// </summary>
        public TransmitterTE505NA()
            : base(BASD_CODE)
        {
        }


        /// <summary>
        /// Abstract method to send to pager
        /// </summary>
        /// <param name="number">
        /// teh pager number
        /// </param>
        public override void SendToPager(string number)
        {
            try
            {
                // Numbers above 100 are refused. Non-integer text makes int.Parse throw, and the
                // catch reports that message.
                if (int.Parse(number) > 100)
                {
                    this.OnError("Maximum pager number is 100");
                    return;
                }
                
                if (this.CanConnect)
                {
                    this.OpenSerialPort();
                    this.DisLink();
                    // The answer to the disconnect is dropped after a 500 ms wait, so a missing
                    // answer cannot hold the page up.
                    System.Threading.Thread.Sleep(500);
                    this.SerialPort.DiscardInBuffer();
                    // The delegate is kept in a field so the callback can remove exactly this
                    // subscription.
                    this.DataSendCallBack = (a, e) => this.SendToPager_CallBack(number);
                    this.SerialPort.DataReceived += this.DataSendCallBack;
                    List<byte> dataPacket = new List<byte>();
                    dataPacket.Add(0x02);
                    dataPacket.Add(0x50);
                    foreach (var value in number)
                    {
                        // Each digit becomes its numeric value plus 0x30, so '7' gives 0x37.
                        dataPacket.Add(Convert.ToByte(char.GetNumericValue(value) + 0x30));
                    }

                    dataPacket.Add(0x0d);
                    // The check byte is the sum of all earlier bytes truncated to one byte. For
                    // "5", the bytes 02 50 35 0D sum to 148, which is 0x94, so the packet sent is
                    // 02 50 35 0D 10 94 04.
                    byte[] crc = { 0x10, (byte)dataPacket.Sum(i => i) };
                    dataPacket.AddRange(crc);
                    dataPacket.Add(0x04);
                    this.SerialPort.Write(dataPacket.ToArray(), 0, dataPacket.Count);
                }
                else
                {
                    this.OnError("Connection failed with pager transmitter");
                }
            }
            catch (Exception e)
            {
                this.CloseSerialPort();
                this.OnError(e.Message);
            }
        }

        /// <summary>
        /// Disconnect to the pager
        /// </summary>
        private void DisLink()
        {
            try
            {
                byte[] endMessage = { 0x02, 0x50, 0x4f, 0x46, 0x46, 0x11, 0x2d, 0x04 };
                this.SerialPort.Write(endMessage, 0, endMessage.Length);
            }
            catch (Exception e)
            {
                this.OnError(e.Message);
            }
        }

        /// <summary>
        /// Serial Port data callback to read the send result
        /// </summary>
        /// <param name="number">
        /// Pager number
        /// </param>
        private void SendToPager_CallBack(string number)
        {
            // Removing the handler first stops later bytes from running it again.
            this.SerialPort.DataReceived -= this.DataSendCallBack;
            try
            {
                // ReadExisting decodes what has arrived with the port's encoding, and that text is
                // encoded back to bytes. Any 0x15 byte means failure; anything else counts as
                // success.
                if (this.SerialPort.Encoding.GetBytes(this.SerialPort.ReadExisting()).Any(i => i == 0x15))
                {
                    // send fail
                    this.OnError("Send failed");
                }
                else
                {
                    this.OnSuccess("Sent Successfully to pager : " + number);
                }
            }
            catch (Exception e)
            {
                this.OnError(e.Message);
            }

            // Every send ends with the port closed, so the next one starts from a closed port.
            this.DisLink();
            this.CloseSerialPort();
        }
    }
}
