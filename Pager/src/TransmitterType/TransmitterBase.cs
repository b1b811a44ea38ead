/*
 * Base for serial-port pager transmitters. The constructor reads this unit's port name and a
 * comma-separated settings string through PagerManager.Instance, then builds a configured but
 * still closed SerialPort with its handlers attached. Subclasses implement SendToPager using
 * CanConnect, OpenSerialPort and CloseSerialPort. They report outcomes through OnError and
 * OnSuccess, which forward to the Error and Success delegates the manager assigns. CreateInstance
 * keeps a single live transmitter by reusing or disposing the previous one.
 */
namespace Pager.TransmitterType
{
    using System;
    using System.Data;
    using System.IO.Ports;

    /// <summary>
    /// Base transmitter pager class
    /// </summary>
    internal abstract class TransmitterBase : IDisposable
    {
        /// <summary>
        /// Gets Error Message
        /// </summary>
        public Action<string> Error;

        /// <summary>
        /// Gets Success Message
        /// </summary>
        public Action<string> Success;

        /// <summary>
        /// Gets Serial Port
        /// </summary>
        protected SerialPort SerialPort { get; private set; }

        /// <summary>
        /// Initializes a new instance of the TransmitterBase class.
        /// </summary>
        public TransmitterBase()
        {
           
        }

        /// <summary>
        /// Initializes a new instance of the TransmitterBase class.
        /// </summary>
        public TransmitterBase(string code)
        {
            // The POS id is converted to a string and its single quotes are doubled before it goes
            // into the SQL literal. Only the first matching row is used.
            var dataTable = (DataTable)PagerManager.Instance.DbInvokeSelectTableQuery(string.Format("SELECT PORT, PORTPROPERTY FROM POSUNIT WHERE POS_ID = '{0}' AND UNITTYPE = 'G00' ", Convert.ToString((object)ZENMETOR.Util.clsUtil.getposid()).Replace("'", "''")));
            if (dataTable.Rows.Count > 0)
            {
                var portProperty = dataTable.Rows[0]["PORTPROPERTY"].ToString();
                var portName = dataTable.Rows[0]["PORT"].ToString();
                // With no row or an empty settings string, SerialPort stays null, and CanConnect
                // later returns false.
                if (!string.IsNullOrEmpty(portProperty))
                {
                    // PORTPROPERTY needs at least eleven comma-separated fields in this order:
                    // baud, parity, data bits, stop bits, handshake, read buffer, write buffer,
                    // RTS, DTR, discard-null and parity replace. An example is
                    // 9600,None,8,One,None,4096,2048,False,False,False,63. Enum fields take names
                    // or numbers. Extra fields are ignored. A missing or malformed field throws
                    // out of the constructor.
                    var settings = portProperty.Split(',');
                    int baudRate = int.Parse(settings[0]);
                    Parity parity = (Parity)Enum.Parse(typeof(Parity), settings[1]);
                    int dataBits = int.Parse(settings[2]);
                    StopBits stopBits = (StopBits)Enum.Parse(typeof(StopBits), settings[3]); ;
                    Handshake handshake = (Handshake)Enum.Parse(typeof(Handshake), settings[4]);
                    int readBufferSize = int.Parse(settings[5]);
                    int writeBufferSize = int.Parse(settings[6]);
                    bool rtsEnable = bool.Parse(settings[7]);
                    bool dtrEnable = bool.Parse(settings[8]);
                    bool discardNull = bool.Parse(settings[9]);
                    byte parityReplace = byte.Parse(settings[10]);

                    // The port is only configured here; the subclass opens it for each send.
                    this.SerialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
                    this.SerialPort.Handshake = handshake;
                    this.SerialPort.ReadBufferSize = readBufferSize;
                    this.SerialPort.WriteBufferSize = writeBufferSize;
                    this.SerialPort.RtsEnable = rtsEnable;
                    this.SerialPort.DtrEnable = dtrEnable;
                    this.SerialPort.DiscardNull = discardNull;
                    this.SerialPort.ParityReplace = parityReplace;
                    // SerialPort raises these events on a secondary thread, so the handlers and
                    // the Error and Success delegates they reach run off the caller's thread.
                    this.SerialPort.DataReceived += new SerialDataReceivedEventHandler(this.SerialPort_DataReceived);
                    this.SerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(this.SerialPort_ErrorReceived);
                    this.SerialPort.PinChanged += new SerialPinChangedEventHandler(this.SerialPort_PinChanged);
                }
                else
                {
                    this.OnError("No settings are selected for the pager");
                }
            }
            else
            {
                this.OnError("No settings are selected for the pager");
            }
        }

        /// <summary>
        /// Check if connection possible
        /// </summary>
        /// <returns>
        /// if connection is possible
        /// </returns>
        public bool CanConnect
        {
            get
            {
                try
                {
                    // Probes the port by opening and closing it, and an already open port counts
                    // as reachable. A null SerialPort throws here, and the catch returns false,
                    // just as it does for a missing or busy port.
                    if (this.SerialPort.IsOpen)
                    {
                        return true;
                    }

                    this.SerialPort.Open();
                    this.SerialPort.Close();
                    return true;
                }
                catch
                {
                    if (this.SerialPort != null && this.SerialPort.IsOpen)
                    {
                        this.SerialPort.Close();
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Abstract methode to send to pager
        /// </summary>
        /// <param name="number">
        /// the pager number
        /// </param>
        public abstract void SendToPager(string number);

        /// <summary>
        /// Close Serial Port
        /// </summary>
        protected void CloseSerialPort()
        {
            // The null and IsOpen checks let error paths call this whether or not a port was
            // configured or opened.
            if (this.SerialPort != null && this.SerialPort.IsOpen)
            {
                this.SerialPort.Close();
            }
        }

        /// <summary>
        /// Open Serial Port
        /// </summary>
        protected void OpenSerialPort()
        {
            // Unlike CloseSerialPort, this assumes SerialPort exists. Callers check CanConnect
            // first, which is false for a null port.
            if (!this.SerialPort.IsOpen)
            {
                this.SerialPort.Open();
            }
        }

        /// <summary>
        /// Serial port error callback
        /// </summary>
        /// <param name="sender">
        /// sender instance
        /// </param>
        /// <param name="e">
        /// event args
        /// </param>
        protected virtual void SerialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
           // The SerialError value is reported as its integer, not its name.
           this.OnError("Unknown Error : Error code = " + ((int)e.EventType).ToString());
        }

        /// <summary>
        /// Serial Port callback - resive data
        /// </summary>
        /// <param name="sender">
        /// sender instance
        /// </param>
        /// <param name="e">
        /// event args
        /// </param>
        protected virtual void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Serial port changed callback
        /// </summary>
        /// <param name="sender">
        /// sender instance
        /// </param>
        /// <param name="e">
        /// event args
        /// </param>
        protected virtual void SerialPort_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
        }

        /// <summary>
        /// Raise Error message
        /// </summary>
        /// <param name="errorStr">
        /// message
        /// </param>
        protected void OnError(string errorStr)
        {
           // Both raise methods do nothing when their delegate is null.
           this.Error?.Invoke(errorStr);
        }

        /// <summary>
        /// Raise success message
        /// </summary>
        /// <param name="str">
        /// Message
        /// </param>
        protected void OnSuccess(string str)
        {
            this.Success?.Invoke(str);
        }

        /// <summary>
        /// Create TransmitterBase instance
        /// </summary>
        /// <typeparam name="T">
        /// the disired transmitter
        /// </typeparam>
        /// <param name="transmitter">
        /// already existing transmitter if any
        /// </param>
        /// <returns>
        /// Transmitter instance
        /// </returns>
        public static T CreateInstance<T>(TransmitterBase transmitter) where T : TransmitterBase
        {
            // Returns the same object only when its runtime type is exactly T. Otherwise the old
            // port is disposed and a new T is built through its parameterless constructor, which
            // repeats the database lookup.
            if (transmitter != null)
            {
                if (typeof(T) == transmitter.GetType())
                {
                    return (T)transmitter;
                }

                transmitter.Dispose();
                return Activator.CreateInstance<T>();
            }

            return Activator.CreateInstance<T>();
        }

        /// <summary>
        /// Dispose the transmitter 
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize runs only when a port exists; exceptions from disposing are
            // swallowed.
            try
            {
                if (this.SerialPort != null)
                {
                    this.SerialPort.Dispose();
                    GC.SuppressFinalize(this);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finialize method
        /// </summary>
        ~TransmitterBase()
        {
            // Releases the port when Dispose was never called, and swallows exceptions so none
            // leaves the finalizer thread.
            try
            {
                if (this.SerialPort != null)
                {
                    this.SerialPort.Dispose();
                    return;
                }
            }
            catch
            {
                return;
            }
        }
    }
}
