using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;

namespace PrintXP.WeightScale
{
    public delegate void WeightScaleReponseReceivedEventHandler(object sender, WeightScaleResponseArgs e);
    public delegate void WeightChangedEventHandler(object sender, WeightChangedArgs e);

    /// <summary>One reading of the scale.</summary>
    public class WeightInfo
    {
        public enum WeightUnit { unknown, kilogram, piece, gram, ounce, pound }
        public enum ScaleStatus { Stable, Instability, Overweight, Underweight, ZeroError, ErrorCommunication }

        public double Weight { get; set; }
        public WeightUnit Unit { get; set; }
        public ScaleStatus Status { get; set; }
    }

    public class WeightScaleResponseArgs : EventArgs
    {
        public WeightScaleResponseArgs(WeightInfo weightInfo, string receivedData)
        {
            WeightInfo = weightInfo;
            ReceivedData = receivedData;
        }

        public WeightInfo WeightInfo { get; }
        public string ReceivedData { get; }
    }

    public class WeightChangedArgs : EventArgs
    {
        public WeightChangedArgs(WeightInfo weightInfo)
        {
            WeightInfo = weightInfo;
        }

        public WeightInfo WeightInfo { get; }
    }

    public interface IWeightScale : IDisposable
    {
        /// <summary>Unit a reading is given in when the scale does not name one.</summary>
        WeightInfo.WeightUnit ScaleUnit { get; set; }
        /// <summary>The last frame the scale sent; null until it answers.</summary>
        string ReceivedData { get; }
        event WeightScaleReponseReceivedEventHandler ResponseReceived;
        event WeightChangedEventHandler WeightChanged;
        void QueryWeightScale();
    }

    /// <summary>
    /// Scale on a serial port that answers a weight request with text frames. Every frame
    /// raises ResponseReceived; WeightChanged follows when weight or status differ from the last.
    /// </summary>
    public abstract class SerialWeightScale : IWeightScale
    {
        readonly SerialPort port;
        readonly StringBuilder buffer = new StringBuilder();
        readonly int responseWait;
        WeightInfo last;

        /// <summary>responseWait: milliseconds the scale is given to answer a request.</summary>
        protected SerialWeightScale(SerialPort port, WeightInfo.WeightUnit unit, int responseWait)
        {
            this.port = port;
            this.responseWait = responseWait;
            ScaleUnit = unit;
            port.Open();
        }

        public WeightInfo.WeightUnit ScaleUnit { get; set; }
        public string ReceivedData { get; private set; }
        public event WeightScaleReponseReceivedEventHandler ResponseReceived;
        public event WeightChangedEventHandler WeightChanged;

        /// <summary>What the scale is sent to ask for the weight.</summary>
        protected abstract string Request { get; }

        /// <summary>The character ending a frame.</summary>
        protected virtual char FrameEnd => '\r';

        /// <summary>True when the frame says the weight is still moving.</summary>
        protected abstract bool IsMoving(string frame);

        /// <summary>
        /// Sends the request, waits for the answer and raises the events, on the caller's
        /// thread, for every whole frame read; a part frame waits for the next query.
        /// </summary>
        public void QueryWeightScale()
        {
            port.Write(Request);
            System.Threading.Thread.Sleep(responseWait);
            buffer.Append(port.ReadExisting());
            string all = buffer.ToString();
            int end;
            while ((end = all.IndexOf(FrameEnd)) >= 0)
            {
                string frame = all.Substring(0, end).Trim('\n', '\r', '\x02', '\x03');
                all = all.Substring(end + 1);
                if (frame.Length > 0)
                {
                    Answer(frame);
                }
            }
            buffer.Clear().Append(all);
        }

        void Answer(string frame)
        {
            ReceivedData = frame;
            WeightInfo info = Parse(frame);
            ResponseReceived?.Invoke(this, new WeightScaleResponseArgs(info, frame));
            if (last == null || last.Weight != info.Weight || last.Status != info.Status)
            {
                last = info;
                WeightChanged?.Invoke(this, new WeightChangedArgs(info));
            }
        }

        /// <summary>
        /// The signed number of the frame is the weight, the letters after it the unit. A frame
        /// without a number is an overload (OL) or a failed read.
        /// </summary>
        protected virtual WeightInfo Parse(string frame)
        {
            var info = new WeightInfo { Unit = ScaleUnit };
            Match m = Regex.Match(frame, @"([-+]?\s*\d+(?:\.\d+)?)\s*([A-Za-z]*)");
            if (!m.Success)
            {
                info.Status = frame.ToUpperInvariant().Contains("OL") ? WeightInfo.ScaleStatus.Overweight : WeightInfo.ScaleStatus.ErrorCommunication;
                return info;
            }
            info.Weight = double.Parse(m.Groups[1].Value.Replace(" ", ""), CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value.ToLowerInvariant())
            {
                case "kg": info.Unit = WeightInfo.WeightUnit.kilogram; break;
                case "g": info.Unit = WeightInfo.WeightUnit.gram; break;
                case "lb": info.Unit = WeightInfo.WeightUnit.pound; break;
                case "oz": info.Unit = WeightInfo.WeightUnit.ounce; break;
                case "pcs": case "pc": info.Unit = WeightInfo.WeightUnit.piece; break;
            }
            info.Status = info.Weight < 0 ? WeightInfo.ScaleStatus.Underweight
                : IsMoving(frame) ? WeightInfo.ScaleStatus.Instability : WeightInfo.ScaleStatus.Stable;
            return info;
        }

        public void Dispose()
        {
            port.Dispose();
        }
    }

    /// <summary>CAS scale in ECR mode: "W" asks for the weight; the frame starts ST (stable) or US (moving).</summary>
    public class CASWeightScale : SerialWeightScale
    {
        public CASWeightScale(SerialPort port, WeightInfo.WeightUnit unit, int responseWait) : base(port, unit, responseWait) { }

        protected override string Request => "W";
        protected override char FrameEnd => '\n';
        protected override bool IsMoving(string frame) => frame.StartsWith("US");
    }

    /// <summary>Avery Berkel 6702/6710: "W\r" asks; '?' in the frame marks a moving weight.</summary>
    public class AveryWeightScale : SerialWeightScale
    {
        public AveryWeightScale(SerialPort port, WeightInfo.WeightUnit unit, int responseWait) : base(port, unit, responseWait) { }

        protected override string Request => "W\r";
        protected override bool IsMoving(string frame) => frame.Contains("?");
    }

    /// <summary>Avery Berkel 6712: the same frame, asked with ENQ.</summary>
    public class AveryWeightScale_6712 : AveryWeightScale
    {
        public AveryWeightScale_6712(SerialPort port, WeightInfo.WeightUnit unit, int responseWait) : base(port, unit, responseWait) { }

        protected override string Request => "\x05";
    }

    /// <summary>RADWAG: "SI\r\n" asks; the answer "SI ? 1.234 kg" has '?' while moving.</summary>
    public class RadWagWeightScale : SerialWeightScale
    {
        public RadWagWeightScale(SerialPort port, WeightInfo.WeightUnit unit, int responseWait) : base(port, unit, responseWait) { }

        protected override string Request => "SI\r\n";
        protected override char FrameEnd => '\n';
        protected override bool IsMoving(string frame) => frame.Contains("?");
    }
}
