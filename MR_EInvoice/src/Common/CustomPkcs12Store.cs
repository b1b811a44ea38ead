/*
 * Wraps BouncyCastle's Pkcs12Store with an empty Dispose so it fits a using block; disposing
 * releases nothing.
 */
using Org.BouncyCastle.Pkcs;
using System;

namespace MR_EInvoice.Common
{
     class CustomPkcs12Store : Pkcs12Store, IDisposable
    {
        public CustomPkcs12Store() : base()
        {
        }

        public CustomPkcs12Store(System.IO.Stream stream, char[] password) : base(stream, password)
        {
        }

        public void Dispose()
        {
        }
    }
}
