/*
 * Builds the outgoing frame. A header record carries the command, the field records follow, and
 * buildEntireMessageForSending appends a record holding a timestamp and its signature. That method
 * then wraps the data in STX, a two-byte length, ETX and an LRC. All the builders share one byte
 * array and an index passed by ref, and each advances the index past what it wrote.
 */
using System;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS
    {
        //***************************************************************************************************
        // Function     : Build Transaction Request Header
        // Description  : Create header part (2 bytes) for communication page
        //***************************************************************************************************
        private void buildTransactionRequestHeader(ref int index, byte[] transArray, string commandToUse)
        {
            //Create Header 'o'
            transArray[index] = 0x6f;
            index++;

            //Create command field
            transArray[index] = VAR_Command;   //VAR_Command = 0
            index++;

            //Not applicable to set both length and data
            int dataLength = 1;
            // The length byte is always 01, because the command value takes one byte.
            string outHex = string.Format("{0:x2}", dataLength);   //Convert to Hex
            stringToByte(transArray, index, outHex, 1);
            index++;

            //Create Value field
            stringToByte(transArray, index, commandToUse, dataLength);
            index++;
        }

        /// <summary>
        /// With convertIt set, the value is written as ASCII, one byte per character. Otherwise it
        /// is treated as hex text and packed. readHalfOfIt halves the length so that a packed value
        /// has one byte per two digits, and lengthAs1 forces a length of 1. For example,
        /// "000000001500" with readHalfOfIt set gets length byte 06 and 6 value bytes.
        /// </summary>
        private void buildTransactionRequestFields(ref int index, byte[] transArray, int commandToUse, string dataToSend, bool convertIt = true, bool readHalfOfIt = false, bool lengthAs1 = false)
        {
            //Create Header 'o'
            transArray[index] = 0x6f;
            index++;

            //Create command field
            transArray[index] = (byte)commandToUse;
            index++;

            int dataLength = 0;

            //Set Length of command
            if (lengthAs1)
                dataLength = 1;
            else
                dataLength = dataToSend.Length;

            //I need this step because following command data has been sent twice
            // So i need to divide the length by 2 in order for CRC to work
            if (readHalfOfIt)
                dataLength = dataLength / 2;


            string outHex = string.Format("{0:x2}", dataLength);   //Convert to Hex
            stringToByte(transArray, index, outHex, 1);
            index++;

            //Create Value field
            if (convertIt)
                Encoding.ASCII.GetBytes(dataToSend, 0, dataLength, transArray, index);
            else
            {
                // A bare "1" becomes "01", so it fills exactly one packed byte.
                if (dataToSend == "1")
                    outHex = string.Format("{0:x2}", Convert.ToInt32(dataToSend));
                else
                    outHex = dataToSend;

                stringToByte(transArray, index, outHex, dataLength);
            }

            index += dataLength;
        }


        //***************************************************************************************************
        // Function     : Build Entire Message For Sending
        // Description  : Create entire message for sending into buffer
        //***************************************************************************************************
        private byte[] buildEntireMessageForSending(byte[] data, ref int length)
        {
            byte[] transArray = new byte[RAW_LENGTH];
            string core = string.Empty;
            string outHex = string.Empty;
            string macValue = string.Empty;
            byte[] tempBytes = new byte[8];
    
            writeOnLog("buildEntireMessageForSending");
            try
            {
                // The timestamp "ddHHmmss" supplies exactly the 8 ASCII bytes that calculateSign
                // encrypts. The first 8 hex characters of the result are appended, giving 16 hex
                // characters that pack into 8 bytes.
                core = DateTime.Now.ToString("ddHHmmss");

                //Core for MAC
                macValue = calculateSign(core);
                core += macValue.Substring(0, 8);

                //Create Value field
                stringToByte(tempBytes, 0, core, 8);

                //Create 'o' header
                data[length] = 0x6F;
                data[length + 1] = VAR_Cancel;     //Must be 40 as per spec
                data[length + 2] = 8;

                // The signature record adds 3 bytes of marker, tag and length, plus 8 value bytes.
                length += 3;
                Array.Copy(tempBytes, 0, data, length, 8);
                length += 8;

                //Create Messag Header
                transArray[0] = STX;
                // The data length is stored big-endian. For example, 300 bytes gives 0x01 and
                // 0x2C. It counts only the data, not STX, ETX or the LRC.
                transArray[1] = (byte)(length / 0x100);
                transArray[2] = (byte)(length % 0x100);

                length += 3;
                Array.Copy(data, 0, transArray, 3, length);

                //Create 'o' trailer
                transArray[length] = ETX;
                // The LRC is an XOR over the data. SerialPort_Received checks incoming frames the
                // same way.
                transArray[length + 1] = calculateLRC(data, length);

                length += 2;


                return transArray;
            }
            catch (Exception exc)
            {
                ePOSErrorMessage(exc.Message);
                return null;
            }            
        }
    }
}
