/*
 * Reports an image upload: failed item codes, succeeded item codes and image links. Only
 * ImagesLinks starts non-null; the other two stay null until set.
 */
using System.Collections.Generic;

namespace Models
{
    public class UploadImageResult
    {
        public string[] FailedItemCodes { get; set; }
        public Dictionary<string, string> SuccessItemCodes { get; set; }
        public Dictionary<string, string> ImagesLinks { get; set; } = new Dictionary<string, string>();
    }
}
