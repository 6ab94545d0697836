/*
 * Wraps an Amazon S3 client for the sharing dialog. It holds the credentials, region and bucket;
 * lists region names, buckets and subfolders; and uploads files while reporting percentage
 * progress. Every operation builds a fresh client through CreateAmazonS3, so AccessKey,
 * SecretAccessKey and Region must be set first, and Bucket must be set before listing folders or
 * uploading. The Async variants pass the work to BeginOperation from the XAsync base, which
 * delivers results and progress through its events. Upload keeps its byte counters in instance
 * fields that the SDK's progress callback updates.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ImageEditing
{
    class AmazonHelper : XAsync
    {
        /// <summary>
        /// Sum of the byte lengths of the files in the current upload. Upload sets it before any
        /// transfer starts, and it is the divisor for the percentage.
        /// </summary>
        private long totalSize;
        /// <summary>
        /// Bytes sent so far across all files of the current upload. It is reset to zero at the
        /// start and increased by each progress callback.
        /// </summary>
        private long progress;
        private long fileTransferred;
        private string accessKey;
        private string secretAccessKey;
        private string region;
        private string bucket;

        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        public string SecretAccessKey
        {
            get { return secretAccessKey; }
            set { secretAccessKey = value; }
        }

        public string Region
        {
            get { return region; }
            set { region = value; }
        }

        public string Bucket
        {
            get { return bucket; }
            set { bucket = value; }
        }

        /// <summary>
        /// System names of every region endpoint the SDK knows, for the user to pick from; Region
        /// must hold one of these for CreateAmazonS3.
        /// </summary>
        public string[] Regions { get { return RegionEndpoint.EnumerableAllRegions.Select(region => region.SystemName).ToArray(); } }

        /// <summary>
        /// Lists every bucket name the credentials can see. It blocks on the SDK's async call
        /// through Result, so a service failure surfaces wrapped in an AggregateException.
        /// </summary>
        public string[] ListBuckets()
        {
            using (var amazonS3 = CreateAmazonS3())
            {
                return amazonS3.ListBucketsAsync().Result.Buckets.Select(bucket => bucket.BucketName).ToArray();
            }
        }

        /// <summary>
        /// Runs ListDirectoryDetail through the base class's BeginOperation with tag, so the folder
        /// list arrives as that operation's result.
        /// </summary>
        public void ListDirectoryDetailAsync(string directory, object tag)
        {
            BeginOperation(() => ListDirectoryDetail(directory), tag);
        }

        /// <summary>
        /// Returns the names of the immediate subfolders under directory, one level deep. For
        /// directory "/photos" the prefix becomes "photos/", and a common prefix "photos/raw/"
        /// yields "raw".
        /// </summary>
        public List<string> ListDirectoryDetail(string directory)
        {
            var results = new List<string>();
            using (var amazonS3 = CreateAmazonS3())
            {
                // A non-empty path gets a trailing slash so the prefix matches only children of
                // that folder, not sibling folders whose names start the same way.
                if (!string.IsNullOrEmpty(directory) && !directory.EndsWith("/"))
                {
                    directory += "/";
                }
                // S3 keys carry no leading slash, so "/" becomes the empty prefix, which lists the
                // bucket root.
                directory = directory.TrimStart('/');

                // With Delimiter "/", the service groups deeper keys into CommonPrefixes, which
                // gives exactly one folder level.
                var listObjectsRequest = new ListObjectsRequest
                {
                    BucketName = Bucket,
                    Delimiter = "/",
                    MaxKeys = 10000,
                    Prefix = directory
                };

                var amazonResponse = amazonS3.ListObjectsAsync(listObjectsRequest).Result;
                // Strips the requested prefix and the surrounding slashes from each common prefix
                // and drops any entry that becomes blank.
                var folders = amazonResponse.CommonPrefixes.Select(folderName => folderName.Substring(directory.Length).Trim('/')).Where(folderName => !string.IsNullOrWhiteSpace(folderName));
                results.AddRange(folders);
                if (amazonResponse.IsTruncated == true)
                {
                    listObjectsRequest.Marker = amazonResponse.NextMarker;
                }
                else
                {
                    listObjectsRequest = null;
                }
            }
            return results;
        }

        public void UploadAsync(string[] filesPaths, string destFolderPath, object tag)
        {
            BeginOperation(() => Upload(filesPaths, destFolderPath), tag);
        }

        /// <summary>
        /// Uploads each file and returns sharing links. The console link for the region always
        /// comes first, followed by one website link per file when the bucket has static website
        /// hosting with an index document.
        /// </summary>
        public List<string> Upload(string[] filesPaths, string destFolderPath)
        {
            // Counters are reset before each upload so the percentage starts from zero.
            progress = 0;
            fileTransferred = 0;
            totalSize = GetTotalSize(filesPaths);
            using (IAmazonS3 amazonS3 = CreateAmazonS3())
            {
                using (var transferUtility = new TransferUtility(amazonS3))
                {
                    var fileTransferUtilityRequest = new TransferUtilityUploadRequest()
                    {
                        BucketName = Bucket,
                    };
                    if (destFolderPath != "/")
                    {
                        fileTransferUtilityRequest.BucketName += destFolderPath;
                    }
                    // One request object is reused for every file, so the progress handler is
                    // attached once and only FilePath changes per iteration.
                    fileTransferUtilityRequest.UploadProgressEvent += FileTransferUtilityRequest_UploadProgressEvent;

                    foreach (var filePath in filesPaths)
                    {
                        fileTransferUtilityRequest.FilePath = filePath;
                        transferUtility.Upload(fileTransferUtilityRequest);
                        // Cancellation is checked only between files; a file already being sent
                        // finishes first.
                        if (CancellationPending)
                        {
                            break;
                        }
                    }

                    // The console link is always at index 0, which callers read as the edit link
                    // even when the website lookup fails.
                    var sharingLinks = new List<string> { "https://console.aws.amazon.com/s3/home?region=" + Region };
                    // Any failure of the website lookup, such as a bucket without a website
                    // configuration, is swallowed and leaves only the console link.
                    try
                    {
                        var request = new GetBucketWebsiteRequest { BucketName = Bucket };
                        var response = amazonS3.GetBucketWebsiteAsync(request).Result;
                        if ((response != null) && (!string.IsNullOrEmpty(response.WebsiteConfiguration.IndexDocumentSuffix)))
                        {
                            foreach (var filePath in filesPaths)
                            {
                                sharingLinks.Add(string.Format("http://{0}.s3-website-{1}.amazonaws.com{2}/{3}", Bucket, Region, destFolderPath.TrimEnd('/'), Path.GetFileName(filePath)));
                            }
                        }
                    }
                    catch { }

                    return sharingLinks;
                }
            }
        }

        /// <summary>
        /// FileInfo.Length throws if a path does not exist, so a missing file fails the upload
        /// before anything is sent.
        /// </summary>
        private static long GetTotalSize(string[] filesPaths)
        {
            long totalSize = 0;
            foreach (string filePath in filesPaths)
            {
                var fileInfo = new FileInfo(filePath);
                totalSize += fileInfo.Length;
            }
            return totalSize;
        }

        /// <summary>
        /// The SDK reports per-transfer increments; adding them to the running total gives a
        /// percentage over all files. For example, 300 of 1200 bytes sent gives 25.
        /// </summary>
        private void FileTransferUtilityRequest_UploadProgressEvent(object sender, UploadProgressArgs e)
        {
            // TransferredBytes counts the current file only; it starts again below the last value
            // when the next file begins.
            if (e.TransferredBytes < fileTransferred)
                fileTransferred = 0;
            progress += e.TransferredBytes - fileTransferred;
            fileTransferred = e.TransferredBytes;
            FireProgressChanged((int)((progress * 100) / totalSize));
        }

        /// <summary>
        /// Checks the three settings every call needs and returns a new client, which each caller
        /// disposes.
        /// </summary>
        private IAmazonS3 CreateAmazonS3()
        {
            if (string.IsNullOrEmpty(AccessKey))
            {
                throw new ArgumentNullException("AccessKey");
            }
            if (string.IsNullOrEmpty(SecretAccessKey))
            {
                throw new ArgumentNullException("SecretAccessKey");
            }
            if (string.IsNullOrEmpty(Region))
            {
                throw new ArgumentNullException("Region");
            }

            var amazonRegion = RegionEndpoint.GetBySystemName(Region);
            return new AmazonS3Client(AccessKey, SecretAccessKey, amazonRegion);
        }

    }
}
