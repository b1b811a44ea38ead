/*
 * Defines the contract an e-wallet processor implements: connect, fetch a QR code with its
 * reference number, wait for the payment, then validate it. It also holds the shared connect and
 * QR timeouts and the connect attempt count, each with a setter. Dispose only raises IsDisposed,
 * which subclasses check to turn failures into null results.
 */
using Models;
using Models.Ewallet;
using DorteRel.Helper;
using QRCoder;
using System;
using System.Drawing;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors
{
    public  abstract class EWalletBase: IDisposable
    {

        public abstract Task ConnectAsync();

        public abstract Task<QRResult> GetQRAndReferenceNumber(string checkNumber,double transactionAmount,string transactionCurrency);

        public abstract Task<string> WaitForPayment(params object[] data);

        public abstract Task<Tuple<bool, double> > VaildatePayment(string refNumber);
        
        public bool IsDisposed
        {
            get;
            set;
        }

        /// <summary>
        /// When true, a connect timeout does not throw at once and the attempt is judged by the
        /// socket state instead.
        /// </summary>
        public bool TryReconnectWhenTimeoutReached
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults of 30 s and 10 s and 3 attempts; the setters below store any value unchecked.
        /// </summary>
        protected TimeSpan GET_QR_DELEY = TimeSpan.FromSeconds(30);
        protected TimeSpan GET_Connect_DELEY = TimeSpan.FromSeconds(10);
        protected int TRY_CONNECT_COUNT = 3;

        protected Bitmap CreateQRImage(string code)
        {
           return Util.CreateQRImage(code);
        }

        public void SetConnectWaitTimeout(TimeSpan timeSpan)
        {
            this.GET_Connect_DELEY = timeSpan;
        }

        public void SetQRWaitTimeout(TimeSpan timeSpan)
        {
            this.GET_QR_DELEY = timeSpan;
        }

        public void SetTryReconnectCount(int count)
        {
            this.TRY_CONNECT_COUNT = count;
        }


        public virtual void Dispose()
        {
            IsDisposed = true;
        }
    }
}
