using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using QuateTia;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// Lists, checks and uploads to folders of an FTP server (FtpWebRequest, passive mode). A
    /// listing runs in the background and reports through XAsync.StatusChanged; the other calls
    /// block. SFTP is not available: the constructor refuses it.
    /// </summary>
    internal class FtpClient : XAsync
    {
        /// <summary>
        /// One entry of a folder listing.
        /// </summary>
        public class FtpFileInfo
        {
            public enum DirectoryEntryTypes
            {
                File,
                Directory
            }

            public string Filename { get; set; }

            public DirectoryEntryTypes FileType { get; set; }
        }

        private static readonly XLogger Logger = new XLogger(nameof(FtpClient), false);

        private readonly string host;
        private readonly NetworkCredential credential;

        public FtpClient(bool sftp, string host, string login, string password)
        {
            if (sftp)
            {
                throw new NotSupportedException("SFTP is not available");
            }
            host = (host ?? string.Empty).Trim();
            if (host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
            {
                host = host.Substring("ftp://".Length);
            }
            this.host = host.TrimEnd('/');
            // An empty login is the anonymous connection, where the password field holds the
            // mail address.
            this.credential = string.IsNullOrEmpty(login)
                ? new NetworkCredential("anonymous", password ?? string.Empty)
                : new NetworkCredential(login, password ?? string.Empty);
        }

        /// <summary>
        /// Throws when the folder can't be listed (bad host, login or folder).
        /// </summary>
        public void iij(string folder)
        {
            this.ListFolder(folder);
        }

        /// <summary>
        /// Lists a folder in the background; the result is a List&lt;FtpFileInfo&gt; and the tag is
        /// handed back in StatusChanged.
        /// </summary>
        public void iik(string folder, object tag)
        {
            this.BeginOperation(() => this.ListFolder(folder), tag);
        }

        // Name the ImageEditing FTP control uses for iik.
        public void ikc(string folder, object tag) => this.iik(folder, tag);

        public List<FtpFileInfo> ListFolder(string folder)
        {
            Logger.StartMethod(nameof(ListFolder), "folder", folder);
            var entries = new List<FtpFileInfo>();
            FtpWebRequest request = this.CreateRequest(folder, WebRequestMethods.Ftp.ListDirectoryDetails, true);
            using (var response = (FtpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    FtpFileInfo entry = ParseListLine(line);
                    if (entry != null && entry.Filename != "." && entry.Filename != "..")
                    {
                        entries.Add(entry);
                    }
                }
            }
            return entries;
        }

        /// <summary>
        /// Uploads a file into the folder under its own name and returns the remote path.
        /// </summary>
        public string Upload(string filePath, string folder)
        {
            Logger.StartMethod(nameof(Upload), "file", Path.GetFileName(filePath), "folder", folder);
            string remotePath = CombinePath(folder, Path.GetFileName(filePath));
            FtpWebRequest request = this.CreateRequest(remotePath, WebRequestMethods.Ftp.UploadFile, false);
            using (FileStream input = File.OpenRead(filePath))
            {
                request.ContentLength = input.Length;
                using (Stream output = request.GetRequestStream())
                {
                    input.CopyTo(output);
                }
            }
            using (request.GetResponse())
            {
            }
            return remotePath;
        }

        private FtpWebRequest CreateRequest(string path, string method, bool folder)
        {
            string uri = "ftp://" + this.host + "/" + (path ?? string.Empty).Trim('/');
            if (folder && !uri.EndsWith("/", StringComparison.Ordinal))
            {
                uri += "/";
            }
            var request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = this.credential;
            request.UsePassive = true;
            request.UseBinary = true;
            request.KeepAlive = false;
            return request;
        }

        private static string CombinePath(string folder, string name)
        {
            folder = (folder ?? string.Empty).Trim('/');
            return folder.Length == 0 ? name : folder + "/" + name;
        }

        /// <summary>
        /// Reads a Unix ("drwxr-xr-x 1 owner group 0 Jan 1 00:00 name") or DOS
        /// ("01-01-20 00:00AM &lt;DIR&gt; name") listing line.
        /// </summary>
        private static FtpFileInfo ParseListLine(string line)
        {
            if (string.IsNullOrWhiteSpace(line))
            {
                return null;
            }
            string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length >= 9 && (line[0] == 'd' || line[0] == '-' || line[0] == 'l'))
            {
                string name = JoinFrom(line, 8);
                return new FtpFileInfo
                {
                    Filename = name,
                    FileType = line[0] == 'd' ? FtpFileInfo.DirectoryEntryTypes.Directory : FtpFileInfo.DirectoryEntryTypes.File
                };
            }
            if (parts.Length >= 4)
            {
                return new FtpFileInfo
                {
                    Filename = JoinFrom(line, 3),
                    FileType = parts[2] == "<DIR>" ? FtpFileInfo.DirectoryEntryTypes.Directory : FtpFileInfo.DirectoryEntryTypes.File
                };
            }
            return new FtpFileInfo { Filename = line.Trim(), FileType = FtpFileInfo.DirectoryEntryTypes.File };
        }

        /// <summary>
        /// The text after the first count space-separated fields, so names keep their spaces.
        /// </summary>
        private static string JoinFrom(string line, int count)
        {
            int index = 0;
            for (int field = 0; field < count; field++)
            {
                while (index < line.Length && line[index] == ' ')
                {
                    index++;
                }
                while (index < line.Length && line[index] != ' ')
                {
                    index++;
                }
            }
            return line.Substring(index).TrimStart(' ');
        }
    }
}
