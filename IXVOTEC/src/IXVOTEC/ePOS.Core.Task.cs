/*
 * Helpers for the frame and response code. calculateSign makes the DES-based signature used for
 * outgoing records and checked on incoming ones. calculateLRC makes the XOR checksum of the frame.
 * The remaining helpers quote JSON text, find COM ports through WMI and re-indent XML text.
 */
using System;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS
    {
        /// <summary>
        /// Encrypts the first 8 ASCII bytes of MacData as one DES block with an all-zero IV. It
        /// returns 16 uppercase hex characters, of which callers use the first 8. Input shorter
        /// than 8 bytes throws, and the result is then an empty string.
        /// </summary>
        private string calculateSign(string MacData)
        {
            byte[] IV = new byte[8];                 //Initialization Vector
            byte[] secretKey = new byte[]            //Secret Key, set the terminal's MAC key here
            { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            var des = new DESCryptoServiceProvider();
            ICryptoTransform desEncrypt;

            var cryptoByte = new byte[8];
            var inputBytes = new byte[15];

            try
            {
                inputBytes = Encoding.ASCII.GetBytes(MacData);

                desEncrypt = des.CreateEncryptor(secretKey, IV);
                desEncrypt.TransformBlock(inputBytes, 0, 8, cryptoByte, 0);

                // Convert byte[] to Hexadecimal String
                var desString = BitConverter.ToString(cryptoByte, 0, cryptoByte.Length)
                     .Replace("-", "");

                return desString;
            }
            catch (Exception exc)
            {
                writeOnLog("Error in create key: " + exc.Message);
                return string.Empty;
            }
        }

        //***************************************************************************************************
        // Function     : CalculateLRC
        // Description  : Calculate per LRC
        //***************************************************************************************************
        private byte calculateLRC(byte[] Rx, int Length)
        {
            // XORs the first Length bytes together. For example, 0x6F, 0x00 and 0x01 give 0x6E. A
            // Length below 3 returns 0 without reading anything.
            byte value = (byte)0x00;

            try
            {
                if (Length < 3) return value;
                for (int index = 0; index < Length; index++)
                {
                    value ^= Rx[index];
                }

                return value;
            }
            catch (Exception exc)
            {
                ePOSErrorMessage(exc.Message, true, "calculateLRC");
                return (byte)0;
            }
        }

        private string addDoubleQutation(string value)
        {
            return "\"" + value + "\"";
        }

        /// <summary>
        /// Uses WMI to find devices whose caption matches the query pattern and fills Ports with
        /// their port names. For example, a Name ending in "(COM5)" gives "COM5": the text starts
        /// at "COM" and the closing parenthesis is dropped. Returns the number found, or -1 when
        /// there are none or on an error.
        /// </summary>
        private int getSystemUSBDevices(ref string[] Ports)
        {
            int idx = 0;
            string comPortName = string.Empty;
            try
            {
                ManagementObjectCollection ManObjReturn;
                using (ManagementObjectSearcher ManObjSearch = new ManagementObjectSearcher("Select * From Win32_PnPEntity WHERE Caption LIKE '% Serial Port (PAX) (COM%'"))
                {
                    ManObjReturn = ManObjSearch.Get();
                }

                if (ManObjReturn.Count <= 0)
                    return -1;

                foreach (ManagementObject ManObj in ManObjReturn)
                {
                    comPortName = Convert.ToString(ManObj.GetPropertyValue("Name"));
                    int lastIndex = comPortName.IndexOf("COM");
                    Ports[idx] = comPortName.Substring(lastIndex, comPortName.Length - 1 - lastIndex);
                    idx++;

                    // Stops after 10 entries, which is the size of the array that getPaxSerialPort
                    // passes in.
                    if (idx > 9)
                        break;
                }
                ManObjReturn.Dispose();
                return idx;
            }
            catch (Exception exc)
            {
                ePOSErrorMessage(exc.Message, true, "Get system usb devices");
                return -1;
            }
        }

        private bool getPaxSerialPort()
        {
            string[] avaiablePorts = new string[10];
            int avaiablePortCount = getSystemUSBDevices(ref avaiablePorts);
            if (avaiablePortCount == -1)
            {
                writeOnLog("Number of avialble ports is zero, exit function");
                return false;
            }
            else
            {
                writeOnLog("Port found, port in use will be " + avaiablePorts[0]);
                // The first port found is always chosen, even when several match.
                PAX_ComPort = avaiablePorts[0];
                return true;
            }
        }

        private string reformatXML(string value)
        {
            try
            {
                // Parses and re-serializes the text, which indents the XML. Text that does not
                // parse is returned unchanged.
                XDocument loadedDocument = XDocument.Parse(value);
                return loadedDocument.ToString();
            }
            catch (Exception exc)
            {
                return value;
            }
        }
    }
}
