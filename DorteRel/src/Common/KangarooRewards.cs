/*
 * Builds an encrypted payload for one sale invoice or one order. GeneratePayLoad reads the record,
 * takes brand and trace values from configuration, serializes them to JSON and encrypts the text
 * with EncryptString using the static key and IV. EncryptString and DecryptString are inverses,
 * using AES in CBC mode with PKCS7 padding, UTF-8 text and base64 ciphertext.
 */
using Models;
using ZENMETOR.Util;
using System;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.IO;


namespace DorteRel.Common
{
    public static class KangarooRewards
    {
		public static string keyBase64 = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";
		public static string ivBase64 = "AAAAAAAAAAAAAAAAAAAAAA==";

		/// <summary>
		/// Aes throws CryptographicException for a key that is not 16, 24 or 32 bytes or an IV that
		/// is not 16 bytes.
		/// </summary>
		public static string EncryptString(string plainText, byte[] key, byte[] iv)
		{
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.Key = key;
				aesAlg.IV = iv;

				aesAlg.Mode = CipherMode.CBC; // Set the mode to CBC
				aesAlg.Padding = PaddingMode.PKCS7; // Set the padding mode to PKCS7

				ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
					{
						using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
						{
							streamWriter.Write(plainText);
							// Closing the writer flushes it and the crypto stream's final padded
							// block into the memory stream, so ToArray must come after this line;
							// MemoryStream.ToArray still works once the stream is closed.
							streamWriter.Close();
							return Convert.ToBase64String(memoryStream.ToArray());
						}
					}
				}
			}
		}

		public static string DecryptString(string cipherText, byte[] key, byte[] iv)
		{
			// Throws FormatException for input that is not valid base64, before any decryption
			// starts.
			byte[] cipherBytes = Convert.FromBase64String(cipherText);

			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.Key = key;
				aesAlg.IV = iv;

				aesAlg.Mode = CipherMode.CBC; // Set the mode to CBC
				aesAlg.Padding = PaddingMode.PKCS7; // Set the padding mode to PKCS7

				ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

				using (MemoryStream memoryStream = new MemoryStream(cipherBytes))
				{
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
					{
						using (StreamReader streamReader = new StreamReader(cryptoStream))
						{
							return streamReader.ReadToEnd();
						}
					}
				}
			}
		}

		public static string GeneratePayLoad(bool isSale, string hdate, string hno)
		{
			// Only one of invoice and order is loaded and the other stays null; every later field
			// uses the same isSale test to pick the loaded one.
			POPsInvoice invoice = isSale ? Repositories.SalesRepository.GetInvoice(hdate, hno) : null;
			Order order = !isSale ? Repositories.OrderRepository.GetOrder(new OrderID { SaleDate = hdate, CheckNo = hno }) : null;
			decimal amount = isSale ? clsUtil.str2decimal(invoice.TotalAmount) : clsUtil.str2decimal(order.TotalAmount.ToString());
			DateTime dateTime = isSale ? invoice.CreatedAt : order.CreateDate;
			string brand = string.Empty;
			string trace_no = string.Empty;
			// Sales use the invoice's CheckLink. Orders join date and number with no separator, so
			// hdate X and hno 12 give X12, which becomes INV-X12 in the payload.
			string source_id = isSale ? invoice.CheckLink : hdate + hno;

			// The SR118 row of BAS_D holds the brand (FILED2) and trace number (FILED3).
			brand = ZENMETOR.Util.clsConfig.codevals("SR", "118", "FILED2") ?? string.Empty;
			trace_no = ZENMETOR.Util.clsConfig.codevals("SR", "118", "FILED3") ?? string.Empty;

			// The property names become the JSON keys as written, and currency is always USD
			// whatever the record.
			var payload = new
			{
				brand = brand,
				currency = "USD",
				amount = amount,
				date = dateTime,
				trace_no = trace_no,
				source_id = $"INV-{source_id}"
			};


			byte[] key = Convert.FromBase64String(keyBase64);
			byte[] iv = Convert.FromBase64String(ivBase64);


			string body = EncryptString(JsonConvert.SerializeObject(payload), key, iv);

			return body;

		}

	}
}
