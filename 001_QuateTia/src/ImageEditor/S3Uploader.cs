/*
 * Wraps the AWS SDK S3 client for the sharing form: it lists buckets and folder names and uploads
 * files. The longer operations are started through the XAsync base via BeginOperation. Each call
 * builds a fresh client from AccessKey, SecretAccessKey and Region, which must be set first or
 * GetAmazonS3Client throws. Upload keeps byte counters in two fields, and the SDK's progress
 * callback turns them into a percent. Because those counters belong to the instance, they describe
 * only the most recent Upload call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateTia.RalreTro;
using Amazon;
using System.IO;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;

namespace ImageEditor
{
    class S3Uploader : XAsync
    {
        public string AccessKey { get; set; }

        public string SecretAccessKey { get; set; }

        public string Region { get; set; }

        public string BucketName { get; set; }

        /// <summary>
        /// Returns the system names of every region the SDK knows, which is the form
        /// GetAmazonS3Client expects in Region.
        /// </summary>
        public string[] RegionNames
        {
            get
            {
                return RegionEndpoint.EnumerableAllRegions.Select(region => region.SystemName).ToArray();
            }
        }

        public string[] ListBuckets()
        {
            using (var amazonS3Client = GetAmazonS3Client())
            {
                // Blocks on the asynchronous call; it needs the credentials and region but not
                // BucketName.
                ListBucketsResponse listBucketsResponse = amazonS3Client.ListBucketsAsync().Result;
                return listBucketsResponse.Buckets.Select(bucket => bucket.BucketName).ToArray();
            }
        }

        public void StartListDirectoryDetail(string directory, object tag)
        {
            // Runs ListDirectoryDetail through BeginOperation with the caller's tag; the folder
            // list becomes the operation's result.
            BeginOperation(() => ListDirectoryDetail(directory), tag);
        }

        public List<string> ListDirectoryDetail(string directory)
        {
            List<string> result = new List<string>();
            using (IAmazonS3 amazonS3Client = GetAmazonS3Client())
            {
                // Normalises the prefix to end with a slash and have no leading slash. For
                // example, "/shots" becomes "shots/", and "/" becomes "", which lists the bucket
                // root.
                if (!string.IsNullOrEmpty(directory) && !directory.EndsWith("/"))
                {
                    directory += "/";
                }
                directory = directory.TrimStart('/');

                // With Delimiter "/", S3 groups the keys below the prefix into CommonPrefixes, one
                // per immediate subfolder; MaxKeys caps the size of one response.
                ListObjectsRequest request = new ListObjectsRequest
                {
                    BucketName = BucketName,
                    Delimiter = "/",
                    MaxKeys = 10000,
                    Prefix = directory
                };

                ListObjectsResponse response = amazonS3Client.ListObjectsAsync(request).Result;
                // Strips the prefix and the slashes from each common prefix and drops blanks; for
                // example, "shots/raw/" under "shots/" gives "raw".
                var folders = response.CommonPrefixes.Select(folderName => folderName.Substring(directory.Length).Trim('/')).Where(folderName => !string.IsNullOrWhiteSpace(folderName));
                result.AddRange(folders);
                if (response.IsTruncated == true)
                {
                    request.Marker = response.NextMarker;
                }
            }
            return result;
        }

        public void StartUpload(string[] filesPaths, string destFolderPath, object tag)
        {
            BeginOperation(() => Upload(filesPaths, destFolderPath), tag);
        }

        /// <summary>
        /// Bytes of all files to send, and bytes of files already finished. Both are reset at the
        /// start of each Upload and read by request_UploadProgressEvent.
        /// </summary>
        long totalSize = 0;
        long partialTotal = 0;
        
        public List<string> Upload(string[] filesPaths, string destFolderPath)
        {
            this.partialTotal = 0;
            // File sizes are read before any transfer, so a missing file throws here before
            // anything is sent.
            this.totalSize = GetTotalSize(filesPaths);
            using (IAmazonS3 s3Client = GetAmazonS3Client())
            {
                using (TransferUtility fileTransferUtility = new TransferUtility(s3Client))
                {
                    TransferUtilityUploadRequest request = new TransferUtilityUploadRequest
                    {
                        BucketName = this.BucketName,
                    };

                    // A destination other than the root is appended to the bucket name; for
                    // example, bucket "b" with folder "/shots" gives "b/shots".
                    if (destFolderPath != "/")
                    {
                        request.BucketName += destFolderPath;
                    }

                    // The same request object is reused for every file, so the progress handler is
                    // attached only once.
                    request.UploadProgressEvent += request_UploadProgressEvent;

                    foreach (string filePath in filesPaths)
                    {
                        request.FilePath = filePath;
                        fileTransferUtility.Upload(request);
                        // Counted after each file finishes, so the next file's progress starts
                        // from the bytes already sent.
                        this.partialTotal += new FileInfo(filePath).Length;
                        // Cancellation is checked only between files; the file currently being
                        // sent always finishes first.
                        if (CancellationPending)
                        {
                            break;
                        }
                    }

                    // The console link for the region is always the first entry, whatever happens
                    // below.
                    List<string> results = new List<string>() { "https://console.aws.amazon.com/s3/home?region=" + this.Region };

                    try
                    {
                        GetBucketWebsiteRequest bucketWebsiteRequest = new GetBucketWebsiteRequest()
                        {
                            BucketName = this.BucketName
                        };

                        // Website hosting is detected by asking for the bucket's website
                        // configuration; any exception is swallowed below and leaves only the
                        // console link.
                        GetBucketWebsiteResponse bucketWebsiteResult = s3Client.GetBucketWebsiteAsync(bucketWebsiteRequest).Result;
                        if (bucketWebsiteResult != null && !string.IsNullOrEmpty(bucketWebsiteResult.WebsiteConfiguration.IndexDocumentSuffix))
                        {
                            foreach (string filePath in filesPaths)
                            {
                                // Adds one website link per file, built from the bucket, the
                                // region, the destination folder without its trailing slash, and
                                // the file name; for the folder "/", the folder part is empty.
                                results.Add(string.Format("http://{0}.s3-website-{1}.amazonaws.com{2}/{3}", this.BucketName, this.Region, destFolderPath.TrimEnd('/'), Path.GetFileName(filePath)));
                            }
                        }
                    }
                    catch { }

                    return results;
                }
            }
        }
        
        static long GetTotalSize(string[] filesPaths)
        {
            long totalSize = 0L;
            foreach (string fname in filesPaths)
            {
                FileInfo fileInfo = new FileInfo(fname);
                totalSize += fileInfo.Length;
            }
            return totalSize;
        }
        
        /// <summary>
        /// Adds the current file's TransferredBytes to the files already sent. If totalSize is zero,
        /// the integer division throws.
        /// </summary>
        void request_UploadProgressEvent(object sender, UploadProgressArgs e)
        {
            // For example, with totalSize 4000, partialTotal 1000 and TransferredBytes 500, the
            // value is 1500 * 100 / 4000 = 37, truncated.
            this.FireProgressChanged((int)(((this.partialTotal + e.TransferredBytes) * 100L) / this.totalSize));
        }

        /// <summary>
        /// Checks the keys and the region before creating a client; Region must be a system name
        /// like those in RegionNames.
        /// </summary>
        IAmazonS3 GetAmazonS3Client()
        {
            if (string.IsNullOrEmpty(this.AccessKey))
            {
                throw new ArgumentNullException("AccessKey");
            }
            if (string.IsNullOrEmpty(this.SecretAccessKey))
            {
                throw new ArgumentNullException("SecretAccessKey");
            }
            if (string.IsNullOrEmpty(this.Region))
            {
                throw new ArgumentNullException("Region");
            }
            RegionEndpoint region = RegionEndpoint.GetBySystemName(this.Region);
            // Each call returns a new client, and every caller in this class disposes it with a
            // using block.
            return new AmazonS3Client(AccessKey, SecretAccessKey, region);
        }
    }
}
