/*
 * Uploads, deletes and copies objects in one S3 bucket through a single client that the
 * constructor builds from the fixed key, bucket and region properties. Uploads rewrite the path
 * into an object key, pick a content type from the file extension and return a public-style URL
 * built from bucket, region and key. Deletes trim a "?v" suffix before removing the key. Folder
 * copies list only the direct children of a prefix and copy each file into a target prefix in the
 * same bucket.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Transfer;
using DorteRel.Services.Interfaces;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Amazon.S3.Model;

namespace DorteRel.Pipe.WebApps
{
    public class AwsStorageService : IStorageService
    {
        private readonly IAmazonS3 _awsS3Client;

        private string AwsAccessKey
        {
            get
            {
                return "YOUR_AWS_ACCESS_KEY";
            }
        }
        private string AwsSecretAccessKey
        {
            get
            {
                return "YOUR_AWS_SECRET_ACCESS_KEY";
            }
        }
        private string BucketName
        {
            get
            {
                return "cynerix-rest-retail";
            }
        }
        private string Region
        {
            get
            {
                return "me-south-1";
            }
        }

        /// <summary>
        /// The client is created once here, so every operation shares the same bucket, region and
        /// credentials.
        /// </summary>
        public AwsStorageService()
        {
            _awsS3Client = new AmazonS3Client(AwsAccessKey, AwsSecretAccessKey, RegionEndpoint.GetBySystemName(Region));
        }

        public async Task<string> TryCreateFile(System.IO.Stream file, string filepath, Models.Enum.FileType fileType, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                // Any path not starting with "http" gets "Dev_" prepended, so "images/a.png?x=1"
                // becomes "Dev_images/a.png" after the query is dropped below; paths starting with
                // "http" are used unprefixed as the key.
                if (!filepath.StartsWith("http"))
                {
                    filepath = filepath.Insert(0, "Dev_");
                }
                if (filepath.Contains("?"))
                {
                    filepath = filepath.Split('?')[0];
                }
                // The last segment only selects the content type; the whole path stays the key.
                var fileParts = filepath.Split('/');
                var fileName = fileParts[fileParts.Length - 1];
                var res = new TransferUtilityUploadRequest()
                {
                    InputStream = file,
                    Key = filepath,
                    BucketName = BucketName,
                    ContentType = GetContentType(fileName)

                };

                await new TransferUtility(_awsS3Client)
                    .UploadAsync(res);

                // For "Dev_images/a.png" this returns the bucket's virtual-hosted URL ending in
                // "/Dev_images/a.png", matching the key just uploaded.
                return "https://" + BucketName + ".s3." + Region + ".amazonaws.com/" + filepath;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task TryDeleteFile(string fileName, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return;
            }

            // Only a "?v" suffix is removed, so "a.png?v=3" deletes key "a.png".
            if (fileName.Contains("?v"))
            {
                fileName = fileName.Substring(0, fileName.IndexOf("?v"));
            }

            DeleteObjectRequest request = new DeleteObjectRequest()
            {
                BucketName = BucketName,
                Key = fileName
            };
            await _awsS3Client.DeleteObjectAsync(request);
        }

        public async Task<string> TryCopyFolder(string sourceFolder, string targetFolder, CancellationToken cancellationToken = default(CancellationToken))
        {
            // "out" becomes "out/", so copied keys read "out/a.png" rather than "outa.png".
            targetFolder += targetFolder.EndsWith("/") ? "" : "/";

            // With "/" as delimiter, keys in deeper sub-prefixes come back as common prefixes, not
            // in S3Objects, so only direct children of the prefix are copied.
            var res = await _awsS3Client.ListObjectsV2Async(new ListObjectsV2Request
            {
                BucketName = BucketName,
                Prefix = sourceFolder,
                Delimiter = "/"
            });
            foreach (var s3Object in res.S3Objects)
            {
                var parts = s3Object.Key.Split('/');
                // A key needs at least one "/" to be copied, and its last segment must contain a
                // dot, which skips folder marker keys such as "in/" whose last segment is empty.
                if (parts.Length > 1)
                {
                    var fileName = parts[parts.Length - 1];
                    if (fileName.Contains('.'))
                    {
                        var reqObj = new CopyObjectRequest();
                        reqObj.SourceBucket = BucketName;
                        reqObj.SourceKey = s3Object.Key;
                        reqObj.DestinationBucket = BucketName;
                        reqObj.DestinationKey = targetFolder + fileName;
                        await _awsS3Client.CopyObjectAsync(reqObj, cancellationToken);
                    }
                }
            }
            return targetFolder;
        }
        /// <summary>
        /// Matching is by case-sensitive suffix, with ".JPG" listed separately; a name matching
        /// none, such as "a.JPEG", keeps the initial value.
        /// </summary>
        private string GetContentType(string fileName)
        {
            var contentType = ".png";
            if (fileName.EndsWith(".jpeg"))
            {
                contentType = "image/jpeg";
            }
            if (fileName.EndsWith(".jpg"))
            {
                contentType = "image/jpg";
            }
            if (fileName.EndsWith(".png"))
            {
                contentType = "image/png";
            }
            if (fileName.EndsWith(".gif"))
            {
                contentType = "image/gif";
            }
            if (fileName.EndsWith(".JPG"))
            {
                contentType = "image/jpg";
            }
            return contentType;
        }
    }
}
