/*
 * Wraps the CloudinaryDotNet client around three credential properties. GetAccount, GetPresets,
 * ListDirectoryDetail and Upload each build a new client through CreateCloudinary, and any result
 * that carries an Error is rethrown as an ApplicationException with that message. The Begin
 * methods run the folder listing and the upload through XAsync's BeginOperation with a caller tag,
 * and Upload reports progress and checks for cancellation between files. The logged methods record
 * an exception and then rethrow it unchanged.
 */
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using CloudinaryDotNet;
using CloudinaryDotNet.Actions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImageEditor
{
    internal class CloudinaryHelper : XAsync
    {
        /// <summary>
        /// Static, so every helper instance writes to the same logger.
        /// </summary>
        private static readonly QuateTia.XLogger Logger = new QuateTia.XLogger("CloudinaryHelper", false);
        /// <summary>
        /// Setters accept any value; empty or null credentials are only rejected later, when
        /// CreateCloudinary runs at the start of each remote call.
        /// </summary>
        private string cloudName;
        private string accessKey;
        private string secretAccessKey;
        /// <summary>Gets or sets the account name.</summary>
        public string CloudName {
            get => cloudName;
            set => cloudName = value;
        }
        /// <summary>Gets or sets the account key.</summary>
        public string AccessKey {
            get => accessKey;
            set => accessKey = value;
        }
        /// <summary>Gets or sets the account secret access key.</summary>
        public string SecretAccessKey {
            get => secretAccessKey;
            set => secretAccessKey = value;
        }
        /// <summary>An upload result.</summary>
        public sealed class CloudifyUploadResult
        {
            /// <summary>
            /// Holds the id Cloudinary assigned and the secure URL as a string, one per uploaded
            /// file.
            /// </summary>
            private string publicId;
            private string viewUrl;

            public string PublicId { get => publicId; set => publicId = value; }
            public string ViewUrl { get => viewUrl; set => viewUrl = value; }
        }

        /// <summary>Gets the account status, throws errors If needed.</summary>
        /// <returns>An authentication result.</returns>
        public ListResourcesResult GetAccount()
        {
            // The listing itself is not inspected; a successful call is what proves the
            // credentials, while an API error in the result becomes an exception whose message a
            // caller can show.
            ListResourcesResult ccPresets = CreateCloudinary().ListResources(null, true, true, true);
            if (ccPresets.Error != null) throw new ApplicationException(ccPresets.Error.Message);
            else return ccPresets;
        }

        /// <summary>Gets the list of upload presets.</summary>
        /// <returns>The presets list.</returns>
        public string[] GetPresets()
        {
            Logger.StartMethod("GetPresets");
            try
            {
                ListUploadPresetsResult ccPresets = CreateCloudinary().ListUploadPresets(null);
                if (ccPresets.Error != null) throw new ApplicationException(ccPresets.Error.Message);
                // Only preset names are returned, in the order the API gave them.
                return ccPresets.Presets.Select(p => p.Name).ToArray();
            }
            catch (Exception ex)
            {
                Logger.Exception("GetPresets", ex);
                throw;
            }
        }

        /// <summary>Creates an asynchronous listing of the sub-folders.</summary>
        /// <param name="directory">The directory path.</param>
        /// <param name="tag">User's data.</param>
        public void BeginListDirectoryDetail(string directory, object tag)
            => BeginOperation(new ThreadStartWithReturnValue(() => ListDirectoryDetail(directory)), tag);

        /// <summary>Gets the list of folders in the specified folder.</summary>
        /// <param name="directory">The folder to list.</param>
        /// <returns>The list of folders.</returns>
        public List<string> ListDirectoryDetail(string directory)
        {
            Logger.StartMethod("ListDirectoryDetail", "directory", directory);

            try
            {
                Cloudinary cc = CreateCloudinary();

                GetFoldersResult foldersResult = null;

                // The literal "/" selects the root folder list; any other string, including an
                // empty one, is passed on as a subfolder path.
                if (directory == "/")
                {
                    foldersResult = cc.RootFolders(null);
                }
                else
                {
                    foldersResult = cc.SubFolders(directory, null);
                }

                if (foldersResult.Error != null) throw new ApplicationException(foldersResult.Error.Message);

                return foldersResult.Folders.Select(f => f.Name).ToList();
            }
            catch( Exception ex)
            {
                Logger.Exception("ListDirectoryDetail", ex);
                throw;
            }
        }
        
        /// <summary>Creates an asynchronous upload operation.</summary>
        /// <param name="filesPaths">The absolute files paths to uploads.</param>
        /// <param name="destFolderPath">The remote folder path.</param>
        /// <param name="preset">The upload preset.</param>
        /// <param name="tag">User's data.</param>
        public void BeginUpload(string[] filesPaths, string destFolderPath, string preset, object tag)
            => BeginOperation(new ThreadStartWithReturnValue(() => Upload(filesPaths, destFolderPath, preset)), tag);

        // Names the SettingsForms Cloudinary controls use for BeginListDirectoryDetail and BeginUpload.
        public void ick(string directory, object tag) => BeginListDirectoryDetail(directory, tag);

        public void icl(string[] filesPaths, string destFolderPath, string preset, object tag) => BeginUpload(filesPaths, destFolderPath, preset, tag);

        /// <summary>Uploads the specified files paths.</summary>
        /// <param name="filesPaths">The absolute files paths to uploads.</param>
        /// <param name="destFolderPath">The remote folder path.</param>
        /// <returns>The files uploaded to Cloudinary.</returns>
        public List<CloudifyUploadResult> Upload(string[] filesPaths, string destFolderPath, string preset)
        {
            Logger.StartMethod("Upload", "filesPaths", filesPaths, "destFolderPath", destFolderPath, "preset", preset);

            try
            {
                Cloudinary cc = CreateCloudinary();

                // Capacity matches the input count, though fewer entries are added if the loop
                // stops early.
                var infos = new List<CloudifyUploadResult>(filesPaths.Length);
                int nbUploaded = 0;

                foreach (var fullPath in filesPaths)
                {
                    // On cancellation the method returns null rather than the partial list, so
                    // results for files already uploaded are not handed back.
                    if (CancellationPending) return null;

                    string file = System.IO.Path.GetFileName(fullPath);

                    // Video files get VideoUploadParams, which can be assigned here because it
                    // derives from ImageUploadParams; every other file is sent as an image.
                    ImageUploadParams param = MediaHelper.GetMediaType(fullPath, true) == MediaType.Video ? new VideoUploadParams() : new ImageUploadParams();

                    param.File = new FileDescription(fullPath);
                    // "/" is mapped to an empty folder so root uploads carry no folder prefix,
                    // matching how ListDirectoryDetail treats "/".
                    param.Folder = destFolderPath == "/" ? string.Empty : destFolderPath;
                    // The public id is the bare file name with its extension, and Overwrite
                    // replaces any asset that already has that id.
                    param.PublicId = file;
                    param.Overwrite = true;
                    param.UploadPreset = preset;

                    var uploadResult = cc.Upload(param);

                    // The first failed file throws, and the remaining files are not attempted.
                    if (uploadResult.Error != null) throw new ApplicationException(uploadResult.Error.Message);

                    infos.Add(new CloudifyUploadResult { PublicId = uploadResult.PublicId, ViewUrl = uploadResult.SecureUrl.ToString() });
                    // Progress is an integer percentage after each file; with three files it
                    // reports 33, 66, then 100. An empty array skips the loop, so there is no
                    // division and an empty list is returned.
                    FireProgressChanged(++nbUploaded * 100 / filesPaths.Length);
                }

                return infos;
            }
            catch (Exception ex)
            {
                Logger.Exception("Upload", ex);
                throw;
            }
        }
        
        /// <summary>
        /// Empty strings also raise ArgumentNullException here. The cloud name is lowercased before
        /// the account is built, and the key and secret are passed unchanged.
        /// </summary>
        private Cloudinary CreateCloudinary()
        {
            if (string.IsNullOrEmpty(CloudName)) throw new ArgumentNullException("CloudName");
            if (string.IsNullOrEmpty(AccessKey)) throw new ArgumentNullException("AccessKey");
            if  (string.IsNullOrEmpty(SecretAccessKey)) throw new ArgumentNullException("SecretAccessKey");

            return new Cloudinary(new Account(CloudName.ToLower(), AccessKey, SecretAccessKey));
        }
    }
}
