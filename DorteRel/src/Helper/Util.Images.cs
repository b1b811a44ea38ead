using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using QRCoder;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        /// <summary>
        /// The image as PNG bytes.
        /// </summary>
        public static byte[] ImageToByte(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static Image ByteToImage(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }

        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var result = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        public static byte[] DownloadImage(string url)
        {
            using (var client = new WebClient())
            {
                return client.DownloadData(url);
            }
        }

        /// <summary>
        /// A QR code of text, pixelsPerModule pixels for each module.
        /// </summary>
        public static Bitmap CreateQRImage(string text, int pixelsPerModule = 3)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            using (var code = new QRCode(data))
            {
                return code.GetGraphic(pixelsPerModule);
            }
        }

        /// <summary>
        /// A QR code of the base64 text of some bytes.
        /// </summary>
        public static Bitmap GetQRCodeBitmapFromBase64(string base64, int pixelsPerModule)
        {
            return CreateQRImage(base64, pixelsPerModule);
        }

        /// <summary>
        /// The MD5 of the UTF-8 text, as lower-case hex.
        /// </summary>
        public static string GetMD5Hash(string text)
        {
            return GetMD5Hash(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        public static string GetMD5Hash(byte[] bytes)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(bytes).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// The result of func, or fallback when it throws.
        /// </summary>
        public static T TryProxy<T>(Func<T> func, T fallback = default(T))
        {
            try
            {
                return func();
            }
            catch
            {
                return fallback;
            }
        }

        /// <summary>
        /// Awaits task up to times times while it fails, waiting delaySeconds between tries and
        /// reporting each failure with its try number.
        /// </summary>
        public static async Task TryRepeat(int times, Task task, int delaySeconds, Action<int, Exception> onFailed)
        {
            for (int tries = 1; tries <= times; tries++)
            {
                try
                {
                    await task;
                    return;
                }
                catch (Exception ex)
                {
                    onFailed?.Invoke(tries, ex);
                }
                if (tries < times)
                {
                    await Task.Delay(TimeSpan.FromSeconds(delaySeconds));
                }
            }
        }

        /// <summary>
        /// Uploads the stored mobile image (ITEM.MobImage) of every item whose image changed since
        /// its last upload to the CDN folder of the configuration, records the link and checksum,
        /// and returns the links of all items with an uploaded image (key: ITEM_CODE).
        /// </summary>
        public static async Task<Models.UploadImageResult> UploadAllMobImagesToCDN(Models.Enum.MobImageConfiguration configuration, IProgress<FluentFTP.FtpProgress> progress = null)
        {
            var result = new Models.UploadImageResult();
            var items = new System.Data.DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect("SELECT ITEM_CODE, MobImage, MobImageLocalChecksum, MobImageUploadedChecksum, MobImageUploadedLink FROM ITEM WHERE MobImage IS NOT NULL", items, true);
            var failed = new System.Collections.Generic.List<string>();
            result.SuccessItemCodes = new System.Collections.Generic.Dictionary<string, string>();
            using (var cdn = new Common.CDN())
            {
                foreach (System.Data.DataRow row in items.Rows)
                {
                    string itemCode = row["ITEM_CODE"].ToString();
                    string link = row["MobImageUploadedLink"]?.ToString();
                    if (string.IsNullOrWhiteSpace(link) || row["MobImageLocalChecksum"]?.ToString() != row["MobImageUploadedChecksum"]?.ToString())
                    {
                        string relativePath = $"{configuration}/{itemCode}.png";
                        var status = await cdn.PushDataToCDN((byte[])row["MobImage"], relativePath, FluentFTP.FtpRemoteExists.Overwrite, true, progress);
                        if (status == FluentFTP.FtpStatus.Failed)
                        {
                            failed.Add(itemCode);
                            continue;
                        }
                        link = (cdn.HttpBaseURL ?? "").TrimEnd('/') + "/" + relativePath;
                        using (var cmd = new System.Data.SqlClient.SqlCommand("UPDATE ITEM SET MobImageUploadedLink = @link, MobImageUploadedChecksum = MobImageLocalChecksum, MobImageConfiguration = @conf WHERE ITEM_CODE = @itemCode"))
                        {
                            cmd.Parameters.AddWithValue("@link", link);
                            cmd.Parameters.AddWithValue("@conf", (int)configuration);
                            cmd.Parameters.AddWithValue("@itemCode", itemCode);
                            ZENMETOR.Util.clsDBProcess.DBExec(cmd);
                        }
                        result.SuccessItemCodes[itemCode] = link;
                    }
                    result.ImagesLinks[itemCode] = link;
                }
            }
            result.FailedItemCodes = failed.ToArray();
            return result;
        }
    }
}
