/*
 * Contract for card terminals: ConnectAsync reports success as a bool, and SendPurchaseAsync
 * returns a PurchaseResult; Dispose only sets IsDisposed.
 */
using System;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors
{
	public abstract class PayTerminalBase : IDisposable
	{
		public abstract Task<bool> ConnectAsync();

		public abstract Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null);		

		public bool IsDisposed
		{
			get;
			set;
		}

		public void Dispose()
		{
			IsDisposed = true;
		}
	}
}
