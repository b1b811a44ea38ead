using System.IO;
using System.Linq;
using System.Text;

namespace EInvoice.Services
{
    /// <summary>
    /// Builds the invoice QR text: Base64 of TLV records (one byte tag, one byte length, the
    /// value), tags 1 to 9 in order: seller name, VAT number, UTC time, total with VAT, VAT,
    /// invoice hash, signature, public key, and the signature of the certificate.
    /// </summary>
    public static class KSAInvoiceXMLQrGenerator
    {
        public static string GenerateToBase64(string sellerName, string trn, string totalAmount, string taxAmount, string utcTimeStamp,
            byte[] xmlHash, byte[] xmlSignature, byte[] publicKey, byte[] csidSignature, int[] excludedTags)
        {
            byte[][] values =
            {
                Encoding.UTF8.GetBytes(sellerName ?? ""), Encoding.UTF8.GetBytes(trn ?? ""), Encoding.UTF8.GetBytes(utcTimeStamp ?? ""),
                Encoding.UTF8.GetBytes(totalAmount ?? ""), Encoding.UTF8.GetBytes(taxAmount ?? ""),
                xmlHash, xmlSignature, publicKey, csidSignature
            };

            using (var ms = new MemoryStream())
            {
                for (int tag = 1; tag <= values.Length; tag++)
                {
                    if (excludedTags != null && excludedTags.Contains(tag))
                        continue;

                    byte[] value = values[tag - 1] ?? new byte[0];
                    ms.WriteByte((byte)tag);
                    ms.WriteByte((byte)value.Length);
                    ms.Write(value, 0, value.Length);
                }
                return System.Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
