/*
 * Static helpers shared across the service. They convert enums, dates and language codes, build
 * SQL literal text, read licence keys and format amounts. They also push language data to the
 * portal or cloud and prepare order-slip and compressed JPEG images. The methods keep no shared
 * state and can be called independently. The two language senders and PopulatePrintImages rely on
 * repositories resolved from the dependency resolver or passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Models.CSharp;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using static ZENMETOR.Util.clsDBProcess;
using static ZENMETOR.Util.clsUtil;


namespace POPsService.WebAPI.EnterpriseApi
{
    public static class Util
    {
        /// <summary>
        /// Cast&lt;int&gt; works only for enums whose underlying type is int; others throw when
        /// ToArray enumerates them.
        /// </summary>
        public static int[] GetIntegers<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<int>().ToArray();
        }

        public static DateTime? ParseToDateTimeOrNull(this string dateTime)
        {
            // Parsing uses the current culture; null, empty or unparseable input yields null
            // instead of throwing.
            if (DateTime.TryParse(dateTime, out var dt))
            {
                return dt;
            }
            else
                return null;
        }

        public static string GetEncryptedKey()
        {
            // The value read by DBSelect is passed straight to Encrypt, so this method adds no
            // handling of its own for an empty result.
            return RegistrationHelpers.EncryptDecrypt.Encrypt(
                        DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 110", true));
        }

        public static string GetKey()
        {
            // Falls back to the server key when no activation info is returned or its Product_Key
            // is null.
            return NorsaBex.Helper.ActiviationHelper.GetInfo(true)?.Product_Key ?? ZENMETOR.Util.clsUtil.GetServerKey();
        }



        public static string GetEnumDescription(Enum @enum)
        {
            var attribute = @enum.GetAttribute<DescriptionAttribute>();

            // Returns null when the enum value has no DescriptionAttribute.
            return attribute?.Description;
        }

        public static string GetValueOrNULL(string value, bool isNVarChar = false)
        {
            // Only null or empty gives the unquoted SQL keyword NULL; a whitespace string is still
            // quoted.
            if (string.IsNullOrEmpty(value))
                return "NULL";

            // Escape single quotes in the string
            if (!isNVarChar)
                return $"'{value.Replace("'", "''")}'";
            else
                return $"N'{value.Replace("'", "''")}'";
        }

        public static Task SendLangaugeToServerAsync()
        {
            // Errors are logged and swallowed inside the task, so the returned task always
            // completes without fault.
            return Task.Run(() =>
            {
                try
                {
                    using (var scope = DependencyResolver.Instance.BeginScope())
                    {
                        var repo = (LanguagesRepository)scope.GetService(typeof(LanguagesRepository));
                        var r = repo.GenerateRequestToPortal();
                        NorsaBex.Helper.REST_Helper.RecordEnterpriseLangauage(r);
                    }
                }
                catch (Exception ex)
                {
                    writeerrlog(ex.ToString(), true);
                }
            });
        }

        public static Task SendLangaugeToCloudAsync()
        {
            return Task.Run(() =>
            {
                try
                {
                    using (var scope = DependencyResolver.Instance.BeginScope())
                    {
                        var repo = (LanguagesRepository)scope.GetService(typeof(LanguagesRepository));
                        var r = repo.GenerateRequestToPortal();
                        // A response with Pass false is turned into an exception, so callers see
                        // the same failure path as a network error.
                        if (!NorsaBex.Helper.REST_Helper.SendEnterpriseLangauageToPOPsCloud(r).Pass)
                        {
                            throw new Exception("Server is not reachable");
                        }
                    }
                }
                catch (Exception ex)
                {
                    writeerrlog(ex.ToString(), true);
                    // Unlike the server variant, the error is logged and rethrown, so awaiting
                    // callers observe a faulted task.
                    throw;
                }
            });
        }


        /// <summary>
        /// Convert ISO lang to POPs Lang names
        /// </summary>
        public static string LangISOToPOPs(string lang)
        {
            // Null or blank input defaults to English.
            if (string.IsNullOrWhiteSpace(lang))
                return "ENG";

            // Any three-character value is returned unchanged, without checking that it is a known
            // code and without changing its case.
            if (lang.Length == 3)
                return lang; // It is already in POPs format

            // The comparison ignores case, so "EN" gives "ENG"; unknown two-letter codes such as
            // "fr" also fall back to "ENG".
            switch (lang.ToLowerInvariant())
            {
                case "en":
                    return "ENG";
                case "ar":
                    return "ARA";
                default:
                    return "ENG";
            }
        }

        public static string POPsLangToISO(string lang)
        {
            // The null-conditional check sends null and any non-three-character input to the "en"
            // default; "eng" matches as well because the switch upper-cases first.
            if (lang?.Length == 3)
                switch (lang.ToUpperInvariant())
                {
                    case "ENG":
                        return "en";
                    case "ARA":
                        return "ar";
                }

            return "en";
        }


        internal static string RoundedString(decimal amt)
        {
            var floatPointDigits = DorteRel.Helper.Util.Round;
            // Builds a fixed-point format string from the configured digit count; with 3 digits,
            // 12.5 becomes "12.500", using the current culture's decimal separator.
            var amtFormatter = string.Format("f{0}", floatPointDigits);
            return amt.ToString(amtFormatter);
        }

        internal static byte[] ImageToByte(Image img)
        {
            var converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        internal static List<Tuple<string, BringImageCommandDescriper[]>> PopulatePrintImages(OrderRepository orderRepository, SplitRequestBase request, string[] newOrderIds)
        {
            // Returns an empty list when the request asks for no slip images.
            var re = new List<Tuple<string, BringImageCommandDescriper[]>>();
            //First One is old order, the rest are the new ones.
            if (request.BringOrderSlipAsImage != null)
            {
                // The request's descriptors are cloned for each order, and each clone is then
                // filled with that order's own image.
                re.Add(Tuple.Create(request.OrderCode, request.BringOrderSlipAsImage.Select(x => (BringImageCommandDescriper)x.Clone()).ToArray()));
                foreach (var item in newOrderIds)
                    re.Add(Tuple.Create(item, request.BringOrderSlipAsImage.Select(x => (BringImageCommandDescriper)x.Clone()).ToArray()));

                // One image fetch runs per order per descriptor; for example, two new orders and
                // three descriptors give 3 × 3 = 9 calls to GetOrderSlipImage.
                foreach (var imageOrder in re)
                    foreach (var command in imageOrder.Item2)
                    {
                        command.ImageResponseAsBase64 = Convert.ToBase64String(orderRepository.GetOrderSlipImage(request.PosId, imageOrder.Item1, command.Width));
                    }
            }
            return re;
        }


        public static byte[] CompressImage(byte[] bytes)
        {
            // Returns the first installed codec whose FormatID matches the requested format, or
            // null when none matches.
            ImageCodecInfo GetEncoder(ImageFormat format)
            {
                foreach (var codec in ImageCodecInfo.GetImageDecoders())
                {
                    if (codec.FormatID == format.Guid)
                    {
                        return codec;
                    }
                }
                return null;
            }

            try
            {
                // Every image is stretched to exactly 720×576 without keeping its aspect ratio;
                // for example, a 1920×1080 input ends up as 720×576.
                int targetWidth = 720;
                int targetHeight = 576;

                Bitmap ResizeImage(Bitmap originalImage)
                {
                    Bitmap resizedImage = new Bitmap(targetWidth, targetHeight);

                    using (Graphics g = Graphics.FromImage(resizedImage))
                    {
                        g.CompositingQuality = CompositingQuality.HighQuality;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                        Rectangle destRect = new Rectangle(0, 0, targetWidth, targetHeight);
                        g.DrawImage(originalImage, destRect, 0, 0, originalImage.Width, originalImage.Height, GraphicsUnit.Pixel);
                    }

                    return resizedImage;
                }
                // JPEG quality runs from 0 to 100, so 20 trades visual quality for a small output
                // size.
                long jpegQuality = 20;

                // Input that is not a readable image throws inside this block and is handled by
                // the catch below.
                using (var ms = new MemoryStream(bytes))
                using (var img = new Bitmap(ms))
                using (var resizedImg = ResizeImage(img))
                {
                    var jpegEncoder = GetEncoder(ImageFormat.Jpeg);
                    if (jpegEncoder != null)
                    {
                        var encoderParams = new EncoderParameters(1);
                        encoderParams.Param[0] = new EncoderParameter(Encoder.Quality, (long)jpegQuality);
                        using (var output = new MemoryStream())
                        {
                            resizedImg.Save(output, jpegEncoder, encoderParams);
                            // On success the output is always JPEG, even when the input was
                            // another format such as PNG.
                            return output.ToArray();
                        }
                    }
                    else
                    {
                        writeerrlog("JPEG encoder not found.", true);
                        // Without a JPEG encoder the original bytes are returned untouched, so
                        // callers always get usable data.
                        return bytes;
                    }
                }
            }
            catch (Exception ex)
            {
                writeerrlog(ex.ToString(), true);
                // Any failure is logged and the input is returned unchanged, so this method never
                // throws to its caller.
                return bytes;
            }


        }
    }
}
