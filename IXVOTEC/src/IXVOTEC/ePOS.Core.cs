/*
 * Owns the single serial port and opens it with fixed line settings taken from the registry
 * configuration. Its event handlers turn port activity into paxControlFlags updates that
 * coreFunction polls. SerialPort_Sent stamps the time of each send. SerialPort_Received uses that
 * time to drop late data, marks ACKs, checks the LRC of each response, answers ACK or NAK and
 * hands valid payloads to resposeDataUnPack. SerialPort_LineStatusChanged tracks whether the
 * terminal is disconnected. buildTag formats one response value for buildResponse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZylSoft.Serial;


using System.Management;

namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS : ePOSDLL
    {
        /// <summary>
        /// A single port instance is shared by every request. The constructor attaches its handlers
        /// once.
        /// </summary>
        private SerialPort serialPort = new SerialPort();

        private const int RAW_LENGTH = 1024;

        public ePOS()
        {
            serialPort.Sent += new EventHandler<DataEventArgs>(SerialPort_Sent);
            serialPort.Received += SerialPort_Received;
            serialPort.LineStatusChanged += new EventHandler<LineStatusEventArgs>(SerialPort_LineStatusChanged);
        }

        /// <summary>
        /// The finalizer closes the port if it is still connected and logs the closing.
        /// </summary>
        ~ePOS()
        {
            //Anything cleanup we should do here before terminating the object.
            if (serialPort.IsConnected()) serialPort.Close();
            ePOSErrorMessage("Closing connection with existing port", false, "Closing application");
        }

        
        /// <summary>
        /// Opens the port named by the comPortName setting at 115200 baud, 8 data bits, no parity
        /// and sbNone stop bits. An already connected port returns true without being reconfigured.
        /// An unavailable port or a failed connect is reported and returns false. An exception is
        /// shown in a message box and also returns false.
        /// </summary>
        private bool openPort(string reqFunName)
        {
            try
            {
                //if port is already open, just return !!
                if (serialPort.IsConnected())
                {
                    return true;
                }

                //setting up stopbits explicity to none, this will avoid the prob inpulse
                //folks were facing on 64 bits versions.
                //SetCommState is not able to complete for 64 bits version, so exception is thrown
                if (!SerialPort.IsCommPortAvailable(RegistryHandler.dllSettings.comPortName))
                {
                    string portLabel = RegistryHandler.dllSettings.comPortName;
                    // The port name is added to the error text only when the setting has a value.
                    if (portLabel != null)
                        portLabel = " (" + portLabel + ")";
                    ePOSErrorMessage("COM port" + portLabel + " not available", true, "Open Connection");
                    return false;
                }

                serialPort.Port = SerialCommPort.Custom;
                serialPort.CustomPortName = RegistryHandler.dllSettings.comPortName;
                serialPort.BaudRate = SerialBaudRate.br115200;
                serialPort.ParityBits = SerialParityBits.pbNone;
                serialPort.StopBits = SerialStopBits.sbNone;
                serialPort.DataWidth = SerialDataWidth.dw8Bits;

                serialPort.Open();

                bool success = serialPort.IsConnected();
                if (!success)
                    ePOSErrorMessage("Unalbe to connect to port " + RegistryHandler.dllSettings.comPortName, true, reqFunName);

                return success;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return false;
            }
        }

        //***************************************************************************************************
        // Handles data received from the terminal: flags the ACK, or checks the LRC of a
        // response, answers with ACK / NAK and unpacks the message.
        //***************************************************************************************************
        private void SerialPort_Received(object sender, DataEventArgs e)
        {
            try
            {                
                // t is the time since the last send. If nothing has been sent yet, t is zero, so
                // the first data is never treated as late.
                TimeSpan t = lastTrxTime == DateTime.MinValue ? TimeSpan.Zero : DateTime.Now - lastTrxTime;
                // A one-byte buffer is handled as the ACK or NAK for our request. Only ACK sets
                // ackReceived. It is ignored when it arrives later than ackTimeout seconds after
                // the last send.
                if (e.Buffer.Length == 1)
                {
                    if (t.TotalSeconds > RegistryHandler.dllSettings.ackTimeout)
                        return;

                    if (e.Buffer[0] == ACK)
                        paxControlFlags.ackReceived = true;

                    writeOnLog("ACK received from terminal");
                }
                else
                {
                    // A response arriving later than txnTimeout seconds after the last send is
                    // ignored.
                    if (t.TotalSeconds > RegistryHandler.dllSettings.txnTimeout)
                        return;

                    // These flags are set before the LRC check, so waitTimeout(1) still depends on
                    // isFinalMessage, which only unpacking sets.
                    paxControlFlags.isProcessingRspOver = false;
                    paxControlFlags.rspReceived = true;

                    writeOnLog("Recived the followoing data : ", e.Buffer, e.Buffer.Length);
                    int tempLen = e.Buffer.Length;
                    byte recLRC = 0;
                    byte ackByte = 0;
                    recLRC = e.Buffer[e.Buffer.Length - 1];
                    // The payload is the buffer minus STX, the two length bytes, ETX and the LRC.
                    // For example, a 20-byte buffer gives 15 payload bytes starting at offset 3.
                    // Each event must hold exactly one whole frame. A buffer under 5 bytes throws
                    // and is handled by the catch.
                    tempLen -= 5; //STX and 2 length bytes, ETX and LRC
                    byte calLRC;

                    byte[] tempBytes = new byte[tempLen];
                    Array.Copy(e.Buffer, 3, tempBytes, 0, tempLen);
                    calLRC = calculateLRC(tempBytes, tempLen);

                    // The LRC is an XOR over the payload only, matching what calculateLRC produced
                    // when the frame was sent.
                    if (calLRC == recLRC)
                        ackByte = ACK;
                    else
                        ackByte = NAK;

                    if (ackByte == ACK)
                    {
                        writeOnLog("sending ack to terminal : ACK Sent");
                        serialPort.SendByte(ackByte);
                        // The ACK is always sent, but the payload is unpacked only while a
                        // transaction is in process.
                        if(paxControlFlags.transInProcess)
                            resposeDataUnPack(tempBytes, tempBytes.Length);
                    }
                    else
                    {
                        writeOnLog("TX : NAK Sent");
                        serialPort.SendByte(NAK);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception marks processing as over, so coreFunction's busy-wait does not
                // spin until a disconnect.
                paxControlFlags.isProcessingRspOver = true;
            }
        }


        private void SerialPort_Sent(object sender, DataEventArgs e)
        {
            // Each send restarts the window that SerialPort_Received uses to discard late ACKs and
            // responses.
            lastTrxTime = DateTime.Now;
        }

        private void SerialPort_LineStatusChanged(object sender, LineStatusEventArgs e)
        {
            // A line status of 0 marks the terminal as disconnected, and any other value marks it
            // as connected again.
            if (e.LineStatus == 0x0)            
                paxControlFlags.isDisconnected = true;            
            else
                paxControlFlags.isDisconnected = false;
        }

        /// <summary>
        /// A null value becomes an empty string, and other values are trimmed. XML writes
        /// "&lt;Key&gt;value&lt;/Key&gt;", or "&lt;Key/&gt;" when empty. JSON writes "Key":"value"
        /// with a trailing comma unless isItEnd is set. Other formats pad the key to 30 characters
        /// before ": ". Values are inserted as they are.
        /// </summary>
        private string buildTag(SupportedResponse responseType, string key, string value, bool isItEnd = false)
        {
            try
            {
                if (value != null)
                    value = value.Trim();
                else
                    value = string.Empty;
            }
            catch (Exception exc)
            {
                value = string.Empty;
            }

            switch (responseType)
            {
                case SupportedResponse.XML:
                    string temp = "<" + key;
                    if (string.IsNullOrEmpty(value))
                        temp += "/>";
                    else
                        temp = temp + ">" + value + "</" + key + ">";
                    return temp;
                    

                case SupportedResponse.JSON:
                    if(isItEnd)
                        return addDoubleQutation(key) + ":" + addDoubleQutation(value);
                    else
                        return addDoubleQutation(key) + ":" + addDoubleQutation(value) + ",";
                    

                default:
                    int padOutLen = 30;
                    return key.PadRight(padOutLen, ' ') + ": " + value;
            }
        }
    }
}
