/*
 * Classifies media files by extension and by companion files beside them, moves, copies and
 * deletes them together with their thumbnails and companions, and writes images and multi-image
 * documents to disk. Saving starts in SaveMediaFiles, which routes a single source by destination
 * media type to image encoding, a video copy or HTML player, HTML embedding, or a document, while
 * several sources always become one document. SaveToDocument either encodes an animated GIF frame
 * by frame or fills the first section of a Word template through GemBox.Document and saves it in
 * the destination's format. SaveToFile handles image encoding by retrying SaveImage, where the
 * destination extension picks the encoder after optional flattening onto white and recompression.
 * The static extension and label arrays are shared by the dialog helpers and are read by matching
 * index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExifLibrary;
using GemBox.Document;
using QuateTia;
using QuateTia.Screenpresso;
using Color = System.Drawing.Color;
using HorizontalAlignment = GemBox.Document.HorizontalAlignment;
using Image = System.Drawing.Image;
using Orientation = GemBox.Document.Orientation;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;

namespace ImageEditor
{
    static class MediaHelper
    {
        public const string TemplateFileName = "Template.docx";

        static readonly XLogger _logger = new XLogger( "MediaHelper", false );
        /// <summary>
        /// Extensions that GetMediaType reports as video; they are compared against the lower-case
        /// extension without its dot.
        /// </summary>
        public static readonly string[] VideoExtensions = { "avi", "wmv", "mp4", "mov", "webm", "ogv", "apng", "mkv" };
        /// <summary>
        /// Image types offered when saving; ConfigureSaveDialog reads this array and
        /// _supportedImageFormat_Display with the same index, so both must keep the same length and
        /// order.
        /// </summary>
        public static readonly string[] SaveImageExtensions = { "jpg", "gif", "png", "bmp", "tif", "webp", "jxl", "jxr" };
        /// <summary>
        /// Display names, by the same index as SaveImageExtensions; ImageFormat.ToString yields
        /// names such as Jpeg and Tiff for the built-in formats. SetImageFileFilter also turns each
        /// entry into an open-dialog pattern.
        /// </summary>
        static readonly string[] _supportedImageFormat_Display = { ImageFormat.Jpeg.ToString(), ImageFormat.Gif.ToString(), ImageFormat.Png.ToString(), ImageFormat.Bmp.ToString(), ImageFormat.Tiff.ToString(), "Webp", "JXL", "JXR" };
        /// <summary>
        /// Both spellings of jpeg and tiff are listed so that either one classifies as an image.
        /// </summary>
        static readonly string[] _supportedExtensions_Image = { "jpg", "jpeg", "gif", "png", "bmp", "tif", "tiff", "webp", "jxl", "jxr" };
        /// <summary>
        /// Also holds gif, png and jpg, but GetMediaType tests the image list first, which already
        /// claims them. SaveToDocument uses this list to validate its destination, where those
        /// three are accepted.
        /// </summary>
        static readonly string[] _supportedExtensions_Doc = { "pdf", "docx", "html", "gif", "png", "jpg" };
        static readonly string[] _supportedDocFormat_Display = { "pdf", "docx", "html" };
        /// <summary>
        /// Labels read in ConfigureSaveDialog by the same index as _supportedDocFormat_Display.
        /// </summary>
        static readonly string[] _supportedDocFormat_Display_Label = { "Adobe PDF", "Microsoft Word", "HTML", "Animated Gif", "Png", "Jpg" };

        static class PictureFormatMap
        {
            /// <summary>
            /// Translates a GDI+ RawFormat into the GemBox picture format; CreatePicture falls back
            /// to PNG for any format missing here, such as BMP.
            /// </summary>
            public static readonly Dictionary<ImageFormat, PictureFormat> Map = new Dictionary<ImageFormat, PictureFormat>
            {
                { ImageFormat.Png, PictureFormat.Png },
                { ImageFormat.Jpeg, PictureFormat.Jpeg },
                { ImageFormat.Gif, PictureFormat.Gif },
                { ImageFormat.Tiff, PictureFormat.Tiff },
                { ImageFormat.Emf, PictureFormat.Emf },
                { ImageFormat.Wmf, PictureFormat.Wmf }
            };
        }

        /// <summary>
        /// Returns the lower-case extension without its leading dot, e.g. "C:\Shots\Img.JPG" gives
        /// "jpg". A path without an extension gives an empty string and null gives null, so the
        /// equality checks elsewhere never match those.
        /// </summary>
        public static string GetExtension( string filePath )
        {
            if( filePath == null )
                return null;
            var result = Path.GetExtension( filePath ).ToLower();
            // Path.GetExtension includes the dot only when there is an extension; this check
            // leaves an empty result untouched.
            return result.StartsWith( ".", StringComparison.Ordinal ) ? result.Substring( 1 ) : result;
        }

        /// <summary>
        /// Thumbnails live in a Thumbnails folder beside the media file. For a bare file name,
        /// Path.GetDirectoryName returns an empty string, so the folder becomes the relative path
        /// "Thumbnails".
        /// </summary>
        public static string GetThumbnailFolder( string filePath )
        {
            return Path.Combine( Path.GetDirectoryName( filePath ), "Thumbnails" );
        }

        /// <summary>
        /// The thumbnail name is the media name with its extension replaced by .png, e.g.
        /// "D:\a\clip.mp4" maps to "D:\a\Thumbnails\clip.png". Files that differ only in extension
        /// therefore share one thumbnail path.
        /// </summary>
        public static string GetThumbnailPath( string filePath )
        {
            return Path.Combine( GetThumbnailFolder( filePath ), Path.GetFileNameWithoutExtension( filePath ) ) + ".png";
        }

        /// <summary>
        /// Classifies a path by its extension. When animatedGifAsDocument is true and the extension
        /// is gif, png, jpg or webp, it first looks for companion files: an existing pressodoc
        /// companion makes it a Document, and an existing video companion makes it a Video. Blank
        /// paths are Unsupported.
        /// </summary>
        public static MediaType GetMediaType( string filePath, bool animatedGifAsDocument = true )
        {
            if( string.IsNullOrWhiteSpace( filePath ) )
                return MediaType.Unsupported;
            var ext = GetExtension( filePath );
            // The companion check runs before the extension lists, so a png that has a pressodoc
            // companion is reported as Document rather than Image.
            if( animatedGifAsDocument && ( ext == "gif" || ext == "png" || ext == "jpg" || ext == "webp" ) )
            {
                if( File.Exists( EditableDocument.GetPressoDocFile( filePath, false ) ) )
                    return MediaType.Document;
                if( File.Exists( EditableVideo.GetVideoFile( filePath, false, false ) ) )
                    return MediaType.Video;
            }
            // The image list is tested before the document list, so gif, png and jpg without
            // companions come back as Image. Array.Find with ext.Equals returns the matching
            // entry, or null when there is none.
            if( !string.IsNullOrEmpty( Array.Find( _supportedExtensions_Image, ext.Equals ) ) )
                return MediaType.Image;
            if( !string.IsNullOrEmpty( Array.Find( VideoExtensions, ext.Equals ) ) )
                return MediaType.Video;
            if( !string.IsNullOrEmpty( Array.Find( _supportedExtensions_Doc, ext.Equals ) ) )
                return MediaType.Document;
            // presso and pressodoc are matched literally after all three lists; anything else,
            // including a missing extension, is Unsupported.
            if( ext == "presso" )
                return MediaType.Presso;
            if( ext == "pressodoc" )
                return MediaType.PressoDoc;
            return MediaType.Unsupported;
        }

        /// <summary>
        /// Combines the FileType of every file with bitwise OR, starting from Unsupported; a null
        /// sequence returns Unsupported unchanged.
        /// </summary>
        public static MediaType GetMediaType( IEnumerable<MediaFile> mediaFiles, bool animatedGifAsDocument = true )
        {
            var result = MediaType.Unsupported;
            if( mediaFiles == null )
                return result;
            foreach( var mediaFile in mediaFiles )
            {
                result |= mediaFile.FileType;
            }
            return result;
        }

        /// <summary>
        /// Moves or copies a media file, then carries along its thumbnail and its type-specific
        /// companion files; an empty source or destination makes it a no-op. The main file is
        /// handled first, and the companion steps swallow their own errors, so a companion failure
        /// never undoes the main transfer.
        /// </summary>
        public static void TransferMedia( string srcFilePath, string destFilePath, bool copy )
        {
            if( string.IsNullOrEmpty( srcFilePath ) || string.IsNullOrEmpty( destFilePath ) )
                return;

            // A move reads the source creation time first and stamps it on the destination
            // afterwards, so the moved file keeps it; the copy branch does not restamp.
            if( !copy )
            {
                var sourceCreationTime = File.GetCreationTime( srcFilePath );
                FileUtilities.Move( srcFilePath, destFilePath );
                File.SetCreationTime( destFilePath, sourceCreationTime );
            }
            else
            {
                FileUtilities.Copy( srcFilePath, destFilePath );
            }

            // TransferRelatedFiles classifies the source path after the main file has left it. For
            // gif, png, jpg and webp that classification checks companion files, which are still
            // beside the source at this point.
            TransferThumbnail( srcFilePath, destFilePath, copy );
            TransferRelatedFiles( srcFilePath, destFilePath, copy );
        }

        /// <summary>
        /// Carries the .png thumbnail from the source's Thumbnails folder to the destination's. It
        /// does nothing when no thumbnail exists or when both paths resolve to the same one
        /// ignoring case, e.g. renaming "a.jpg" to "a.png" in one folder. Every error is swallowed,
        /// so a thumbnail problem never fails the transfer.
        /// </summary>
        public static void TransferThumbnail( string srcFilepath, string destFilePath, bool copy )
        {
            try
            {
                var srcThumbFilepath = GetThumbnailPath( srcFilepath );
                if( !File.Exists( srcThumbFilepath ) )
                    return;
                var destThumbFilepath = GetThumbnailPath( destFilePath );
                if( string.Compare( destThumbFilepath, srcThumbFilepath, true ) == 0 )
                    return;
                if( copy )
                {
                    FileUtilities.Copy( srcThumbFilepath, destThumbFilepath );
                }
                else
                {
                    var sourceCreationTime = File.GetCreationTime( srcThumbFilepath );
                    FileUtilities.Move( srcThumbFilepath, destThumbFilepath );
                    File.SetCreationTime( destThumbFilepath, sourceCreationTime );
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Transfers the companions that belong to the source's media type: the presso file for
        /// images, the video file and presso video file for videos, and the pressodoc file for
        /// documents. Source paths are resolved with the flag false and destination paths with
        /// true; TransferFiles skips any source that does not exist. Presso, PressoDoc and
        /// Unsupported types get no companions here, and all errors are swallowed.
        /// </summary>
        public static void TransferRelatedFiles( string srcFilePath, string destFilePath, bool copy )
        {
            try
            {
                switch( GetMediaType( srcFilePath, true ) )
                {
                    case MediaType.Image:
                        TransferFiles( EditableImage.GetPressoFilePath( srcFilePath, false ), EditableImage.GetPressoFilePath( destFilePath, true ), copy );
                        break;

                    case MediaType.Video:
                        TransferFiles( EditableVideo.GetVideoFile( srcFilePath, true, false ), EditableVideo.GetVideoFile( destFilePath, true, true ), copy );
                        TransferFiles( EditableVideo.GetPressoVideoFile( srcFilePath, false ), EditableVideo.GetPressoVideoFile( destFilePath, true ), copy );
                        break;

                    case MediaType.Document:
                        TransferFiles( EditableDocument.GetPressoDocFile( srcFilePath, false ), EditableDocument.GetPressoDocFile( destFilePath, true ), copy );
                        break;
                }
            }
            catch( Exception )
            {
            }
        }

        /// <summary>
        /// Deletes a media file, then every path from GetRelatedPaths, treating an existing
        /// directory as a folder and anything else as a file. If the main deletion is cancelled, it
        /// returns before any companion is touched; any other exception from the main deletion
        /// propagates. Each companion deletion fails silently and on its own, so one locked
        /// thumbnail does not stop the rest.
        /// </summary>
        public static void DeleteMedia( string filePath )
        {
            if( string.IsNullOrEmpty( filePath ) )
                return;

            try
            {
                FileUtilities.DeleteFile( filePath );
            }
            catch( OperationCanceledException )
            {
                return;
            }

            foreach( var relatedPath in GetRelatedPaths( filePath ) )
            {
                try
                {
                    if( Directory.Exists( relatedPath ) )
                        FileUtilities.DeleteFolder( relatedPath );
                    else
                        FileUtilities.DeleteFile( relatedPath );
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// With more than one path, sends all files and their related paths to the recycle bin in
        /// one call. When that call reports failure, or when there is a single path, each file goes
        /// through DeleteMedia instead. Cancellation during the batch returns without deleting
        /// anything further.
        /// </summary>
        public static void DeleteMediaFiles( ICollection<string> filePaths )
        {
            try
            {
                // The sequence is lazy: related paths are only resolved while TrySendToRecycleBin
                // enumerates it, so anything thrown during that expansion surfaces inside this
                // try.
                var allPaths = filePaths
                    .Where( p => !string.IsNullOrEmpty( p ) )
                    .SelectMany( p => new[] { p }.Concat( GetRelatedPaths( p ) ) );
                // Count is checked first, so a single file never goes through the batch call and
                // ends up in DeleteMedia.
                if( filePaths.Count > 1 && FileUtilities.TrySendToRecycleBin( allPaths ) )
                    return;
            }
            catch( OperationCanceledException )
            {
                return;
            }

            foreach( var filePath in filePaths )
            {
                DeleteMedia( filePath );
            }
        }

        /// <summary>
        /// Maps an extension to a built-in GDI+ format. A path with no extension throws
        /// ArgumentException; any other unlisted extension, such as webp, throws
        /// NotSupportedException with the extension as its message. SaveAsHtml relies on this for
        /// the data URI type.
        /// </summary>
        public static ImageFormat GetImageFormat( string fileName )
        {
            var ext = GetExtension( fileName );
            if( string.IsNullOrEmpty( ext ) ) throw new ArgumentException( string.Format( "Unable to determine file extension for fileName: {0}", fileName ) );
            switch( ext )
            {
                case "bmp":
                    return ImageFormat.Bmp;
                case "gif":
                    return ImageFormat.Gif;
                case "ico":
                    return ImageFormat.Icon;
                case "jpg":
                case "jpeg":
                    return ImageFormat.Jpeg;
                case "png":
                    return ImageFormat.Png;
                case "tif":
                case "tiff":
                    return ImageFormat.Tiff;
                case "wmf":
                    return ImageFormat.Wmf;
                default:
                    throw new NotSupportedException( ext );
            }
        }

        /// <summary>
        /// Builds an open-dialog filter with one entry for all supported image types plus an
        /// all-files entry. Patterns come from the display names, lower-cased, with "Jpeg"
        /// special-cased to "*.jpg", so the list reads
        /// *.jpg;*.gif;*.png;*.bmp;*.tiff;*.webp;*.jxl;*.jxr.
        /// </summary>
        public static void SetImageFileFilter( FileDialog dlg, bool supportPresso = false )
        {
            var imgFilter = string.Empty;
            foreach( var it in _supportedImageFormat_Display )
            {
                imgFilter += it == "Jpeg" ? "*.Jpg;" : "*." + it + ";";
            }

            // Without presso, the trailing separator is removed; with presso, *.presso takes the
            // slot after that separator.
            if( !supportPresso )
                imgFilter = imgFilter.TrimEnd( ';' );
            else
                imgFilter += "*.presso";

            // The pattern list appears twice, once in the visible label and once as the actual
            // filter, in the Label (patterns)|patterns pairs that FileDialog.Filter expects.
            dlg.Filter = string.Format( "{0} ({1})|{1}|{2} (*.*)|*.*", Resources2.ImageFiles, imgFilter.ToLower(), Resources2.AllFiles );
        }

        /// <summary>
        /// Fills a save dialog with filters in this order: one per image type unless onlyDocument,
        /// the document types when document is true, a pressodoc entry only if the default path
        /// already has a pressodoc companion, and a presso entry unless onlyDocument. The entry
        /// matching the default path's extension is preselected.
        /// </summary>
        public static void ConfigureSaveDialog( FileDialog dlg, string defaultFilepath, bool document, bool onlyDocument )
        {
            var filterList = string.Empty;
            var filterIndex = -1;
            var defaultFilepathExt = GetExtension( defaultFilepath );

            if( !onlyDocument )
            {
                // Each entry looks like "JPEG (*.jpg)|*.jpg|". Because the image entries come
                // first, the loop index doubles as the filter position.
                for( int i = 0, len = SaveImageExtensions.Length; i < len; ++i )
                {
                    var it = SaveImageExtensions[i];
                    if( it == defaultFilepathExt )
                        filterIndex = i;
                    filterList += string.Format( "{0} (*.{1})|*.{1}|", _supportedImageFormat_Display[i].ToUpper(), it );
                }
            }

            if( document )
            {
                for( int i = 0, len = _supportedDocFormat_Display.Length; i < len; ++i )
                {
                    var it = _supportedDocFormat_Display[i];
                    if( it == "gif" )
                    {
                        if( !onlyDocument ) continue;
                    }
                    if( it == defaultFilepathExt )
                        filterIndex = ( onlyDocument ? 0 : SaveImageExtensions.Length ) + i;
                    filterList += string.Format( "{0} (*.{1})|*.{1}|", _supportedDocFormat_Display_Label[i], it );
                }
                if( File.Exists( EditableDocument.GetPressoDocFile( defaultFilepath, false ) ) )
                    filterList += string.Format( "{0} (*.{1})|*.{1}|", AppInfo.Title, "pressodoc" );
            }

            if( !onlyDocument )
                filterList += string.Format( "{0} (*.{1})|*.{1}|", AppInfo.Title, "presso" );
            // The separator left after the last entry is trimmed so the filter string ends on a
            // pattern.
            dlg.Filter = filterList.TrimEnd( '|' );
            // FilterIndex is one-based, hence the + 1: the docx example selects entry 10. A
            // default path whose extension matches nothing leaves filterIndex at -1, which sets 0.
            dlg.FilterIndex = filterIndex + 1;

            // Only the file name without its extension is prefilled; the folder always comes from
            // the saved default location, not from defaultFilepath.
            var path = string.IsNullOrEmpty( defaultFilepath )
                ? CustomSettings.GetDefaultScreenShotFilePath( "screenshot" )
                : defaultFilepath;
            dlg.FileName = Path.GetFileNameWithoutExtension( path );
            dlg.InitialDirectory = App.Instance.Settings.DefaultSaveAsPath;
        }

        /// <summary>
        /// Writes one or more existing media files to destFilePath, taking the target type from
        /// destFileType or else from the destination's extension. A single source is converted or
        /// copied according to that type and updates the remembered save folder; several sources
        /// always become one combined document. The finally block restores the cursor even when a
        /// case throws.
        /// </summary>
        public static void SaveMediaFiles( Form owner, string[] filesPaths, string destFilePath, MediaType? destFileType = null )
        {
            // Null or empty source lists and an empty destination return silently, before the wait
            // cursor is shown.
            if (filesPaths == null || filesPaths.Length == 0 || string.IsNullOrEmpty(destFilePath)) {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                destFileType = destFileType ?? GetMediaType( destFilePath );
                if( filesPaths.Length == 1 )
                {
                    var srcFilepath = filesPaths[0];
                    switch( destFileType )
                    {
                        case MediaType.Image:
                            using( var image = ImageHelper.LoadImage( srcFilepath, true ) )
                            {
                                if( image != null )
                                {
                                    // The decoded image is re-encoded at the screenshot quality
                                    // setting with up to five retries, so a png source saved as
                                    // x.jpg becomes a real JPEG rather than a renamed copy. If
                                    // loading returns null, the save is skipped but the folder is
                                    // still updated.
                                    SaveToFile( image, destFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5 );
                                }
                            }
                            App.Instance.Settings.DefaultSaveAsPath = Path.GetDirectoryName( destFilePath );
                            break;

                        case MediaType.Video:
                            // An html destination for a video produces an HTML player page instead
                            // of a file copy. When the folders differ (compared ignoring case),
                            // the source is first copied beside the page.
                            if( GetExtension( destFilePath ) == "html" )
                            {
                                if( Path.GetDirectoryName( srcFilepath ).ToLower() != Path.GetDirectoryName( destFilePath ).ToLower() )
                                {
                                    var destPath = Path.Combine( Path.GetDirectoryName( destFilePath ), Path.GetFileName( srcFilepath ) );
                                    FileUtilities.Copy( srcFilepath, destPath );
                                }

                                var converter = new VideoConverter();
                                converter.CreateHtmlPlayer( destFilePath, filesPaths );
                                // Explorer opens with the new page selected. This branch returns
                                // early, so only the html tracking event is sent and the
                                // save-as-video folder is not updated.
                                System.Diagnostics.Process.Start( "Explorer", "/select," + destFilePath );
                                LicenseManager2.Tracker.TrackEvent( "FileHelper", "CopyTransformFiles", "html" );
                                return;
                            }

                            // Copying a file onto itself is skipped; the comparison ignores case.
                            if( srcFilepath.ToLower() != destFilePath.ToLower() )
                                FileUtilities.Copy( srcFilepath, destFilePath );
                            App.Instance.Settings.SaveAsVideoLastDirectory = Path.GetDirectoryName( destFilePath );
                            break;

                        case MediaType.Document:
                            // This check is case-sensitive, so "X.HTML" goes to SaveToDocument
                            // instead. SaveAsHtml embeds the single source image in an img tag.
                            if (destFilePath.EndsWith(".html"))
                            {
                                SaveAsHtml(srcFilepath, destFilePath);
                            }
                            else
                            {
                                SaveToDocument( owner, new EditableDocument( filesPaths ), destFilePath );
                            }
                            App.Instance.Settings.DefaultSaveAsPath = Path.GetDirectoryName( destFilePath );
                            break;

                        // Saving as presso copies the source's presso companion, so one is built
                        // from the source image first when it does not exist.
                        case MediaType.Presso:
                            var pressoFilesPath = EditableImage.GetPressoFilePath( filesPaths[0], true ); // Must create it if not exist
                            if( !File.Exists( pressoFilesPath ) )
                            {
                                using( var image = ImageHelper.LoadImage( filesPaths[0], true ) )
                                using( var editableImage = new EditableImage( image ) )
                                {
                                    editableImage.Save( pressoFilesPath );
                                }
                            }
                            FileUtilities.Copy( pressoFilesPath, destFilePath );
                            App.Instance.Settings.DefaultSaveAsPath = Path.GetDirectoryName( destFilePath );
                            break;

                        case MediaType.PressoDoc:
                            FileUtilities.Copy( EditableDocument.GetPressoDocFile( filesPaths[0], false ), destFilePath );
                            App.Instance.Settings.DefaultSaveAsPath = Path.GetDirectoryName( destFilePath );
                            break;

                        default:
                            throw new NotSupportedException( destFileType + ". destFilePath=" + destFilePath );
                    }
                }
                else
                {
                    // Several sources ignore destFileType and are always combined by
                    // SaveToDocument, whose extension check decides whether the destination is
                    // accepted.
                    SaveToDocument( owner, new EditableDocument( filesPaths ), destFilePath );
                }
                // Reached only when no case returned early, so it is not sent for the html video
                // player.
                LicenseManager2.Tracker.TrackEvent( "FileHelper", "CopyTransformFiles", destFileType.ToString() );
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes an HTML file that contains only one img element whose src is a base64 data URI of
        /// the whole source file. The MIME subtype comes from GetImageFormat on the source
        /// extension, e.g. .png gives data:image/png and .jpg gives data:image/jpeg. An unmapped
        /// extension such as webp throws, which is shown in a message box, and the method returns
        /// false.
        /// </summary>
        public static bool SaveAsHtml(string srcPath, string destPath)
        {
            try
            {
                var bytes = File.ReadAllBytes(srcPath);
                var base64 = Convert.ToBase64String(bytes);
                using (StreamWriter sw = new StreamWriter(destPath))
                {
                    sw.Write(string.Format("<img src=\"data:image/{0};base64,", MediaHelper.GetImageFormat(srcPath).ToString().ToLower()));
                    sw.Write(base64);
                    sw.Write("\"/>");
                }
                return true;
            }
            catch (Exception err)
            {
                // Prefers the inner exception's message when there is one, the same pattern the
                // other error handlers here use.
                var error = err.InnerException == null ? err.Message : err.InnerException.Message;
                QuateTia.RalreTro.XMessageBox.ShowError( null, error, Resources2.UnableToSaveTheFile );
                return false;
            }
        }

        /// <summary>
        /// Locates Template.docx. In USB-key or portable-folder mode it uses the config folder:
        /// with forWrite it returns that path unconditionally, otherwise only if the file exists.
        /// Failing that, it tries the default install folder, then the Program Files install
        /// folder, and finally returns the config-folder path even if the file is absent. In any
        /// other mode it returns the path beside the executable without checking that the file
        /// exists.
        /// </summary>
        public static string GetTemplatePath(bool forWrite = false)
        {
            if (CustomSettings.PortableMode == PortableModeFlags.UsbKey || CustomSettings.PortableMode == PortableModeFlags.PortableFolder)
            {
                var filename = Path.Combine(CustomSettings.GetConfigFolder(true), MediaHelper.TemplateFileName);
                if (forWrite)
                    return filename;
                if (File.Exists(filename))
                    return filename;
            }
            else
            {
                var root = Path.GetDirectoryName(AppInfo.ExecutableFile);
                return Path.Combine(root, MediaHelper.TemplateFileName);
            }
            var defaultInstallPath = Path.Combine(Installer.DefaultInstallFolder, MediaHelper.TemplateFileName);
            if (File.Exists(defaultInstallPath))
                return defaultInstallPath;
            var programFilesPath = Path.Combine(Installer.ProgramFilesInstallFolder, MediaHelper.TemplateFileName);
            if (File.Exists(programFilesPath))
                return programFilesPath;
            return Path.Combine(CustomSettings.GetConfigFolder(true), MediaHelper.TemplateFileName);
        }

        /// <summary>
        /// Builds one output from all images in editableDocument at destPath: an animated GIF when
        /// the extension is gif, otherwise a GemBox document. A missing destination folder or an
        /// extension outside the document list throws before the try, so those reach the caller.
        /// Failures inside the try show a message, delete any partial file and return false. An
        /// empty file list returns false.
        /// </summary>
        public static bool SaveToDocument( Form parent, EditableDocument editableDocument, string destPath )
        {
            if( !Directory.Exists( Path.GetDirectoryName( destPath ) ) )
                throw new DirectoryNotFoundException( string.Format( Resources2.Directory0DoesNotExist, Path.GetDirectoryName( destPath ) ) );
            if( editableDocument == null || editableDocument.FilesPaths == null || editableDocument.FilesPaths.Length == 0 )
                return false;

            var destFileType = GetExtension( destPath );
            // destFileType holds the bare extension here, not a MediaType; e.g. "notes.txt" is
            // rejected with InvalidFileType.
            if( string.IsNullOrEmpty( Array.Find( _supportedExtensions_Doc, destFileType.Equals ) ) )
                throw new NotSupportedException( Resources2.InvalidFileType );

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if( GetExtension( destPath ) == "gif" )
                {
                    // A first pass sizes the canvas to the widest width and tallest height among
                    // all frames, which need not come from the same image; each image is therefore
                    // decoded twice.
                    var size = new Size();
                    foreach( var it in editableDocument.FilesPaths )
                    {
                        using( var image = ImageHelper.LoadImage( it, true ) )
                        {
                            size.Width = Math.Max( size.Width, image.Width );
                            size.Height = Math.Max( size.Height, image.Height );
                        }
                    }
                    using( var fs = File.Create( destPath ) )
                    using( var gifEncoder = new GifEncoder( fs, editableDocument.Loop, size.Width, size.Height ) )
                    {
                        // One delay, taken from DelayBetweenFrames, applies to every regular
                        // frame; whether the GIF loops comes from editableDocument.Loop.
                        gifEncoder.FrameDelay = TimeSpan.FromSeconds( editableDocument.DelayBetweenFrames );
                        for( var i = 0; i < editableDocument.FilesPaths.Length; i++ )
                        {
                            using( var image = ImageHelper.LoadImage( editableDocument.FilesPaths[i], true ) )
                            using( var bg = new Bitmap( size.Width, size.Height ) )
                            {
                                using( var g = Graphics.FromImage( bg ) )
                                {
                                    g.Clear( Color.White );
                                    // Each frame is centred on a white canvas of the common size,
                                    // e.g. a 400x300 image on an 800x600 canvas is drawn at (200,
                                    // 150). Integer division drops the half pixel when the
                                    // difference is odd.
                                    var p = new Point( ( bg.Width - image.Width ) / 2, ( bg.Height - image.Height ) / 2 );
                                    g.DrawImageUnscaled( image, p );
                                }

                                // Without a valid license, the branding logo is drawn onto each
                                // frame after centring.
                                if( !LicenseManager2.ValidLicense )
                                    ImageHelper.DrawBrandingLogo( bg );

                                gifEncoder.AddFrame( bg );
                            }
                        }
                        
                        // Last Screen frame
                        if (!LicenseManager2.ValidLicense)
                        {
                            // Unlicensed output also ends with a share-banner frame of the canvas
                            // size, shown for four seconds.
                            using( var lastImage = ImageHelper.CreateShareBanner( size.Width, size.Height ) )
                            {
                                gifEncoder.AddFrame( lastImage, frameDelay: TimeSpan.FromSeconds( 4 ) );
                            }
                        }
                    }

                    LicenseManager2.Tracker.TrackEvent( "FileHelper", "SaveToDocument", "gif" );
                    // The GIF branch restores the cursor and returns here, never reaching the
                    // GemBox code below.
                    Cursor.Current = Cursors.Default;
                    return true;
                }

                // GemBox.Document needs its license set before the document model is used.
                ComponentInfo.SetLicense( "GEMBOX-DOCUMENT-LICENSE-KEY" );

                DocumentModel document = null;
                // A template on disk takes precedence; the embedded Template resource is used only
                // when that file is missing. A template with no sections throws, and the catch
                // below turns that into an error message.
                var templateFilePath = GetTemplatePath();
                if( File.Exists( templateFilePath ) )
                {
                    document = DocumentModel.Load( templateFilePath, LoadOptions.DocxDefault );
                    if( document.Sections.Count == 0 )
                        throw new ApplicationException( Resources2.TemplateIsIncorectItMustContainAtLastOneSection );
                }
                if( document == null )
                {
                    using( var mem = new MemoryStream( QuateTia.Screenpresso.Properties.Resources.Template ) )
                        document = DocumentModel.Load( mem, LoadOptions.DocxDefault );
                }

                var section = document.Sections[0];

                // Only the first section is used and its body is emptied, so the template
                // contributes its page setup, styles and headers or footers, but none of its body
                // text.
                section.Blocks.Clear();

                if( editableDocument.Landscape )
                    section.PageSetup.Orientation = Orientation.Landscape;

                double pageWidth;
                double pageHeight;
                // Usable area in points: with DocumentMaximumImageSize, the whole page minus 4
                // points of width; otherwise the page minus its margins, and 10 more points off
                // the height. E.g. a 595-point-wide page with 72-point side margins leaves 451
                // points of width.
                if( App.Instance.Settings.DocumentMaximumImageSize )
                {
                    pageWidth = section.PageSetup.PageWidth - 4;
                    pageHeight = section.PageSetup.PageHeight;
                }
                else
                {
                    pageWidth = section.PageSetup.PageWidth - section.PageSetup.PageMargins.Left - section.PageSetup.PageMargins.Right;
                    pageHeight = section.PageSetup.PageHeight - section.PageSetup.PageMargins.Top - section.PageSetup.PageMargins.Bottom - 10;
                }

                // Unlicensed documents get a right-aligned footer paragraph with the logo, a line
                // break and a tagline two points smaller than the default text size. It is placed
                // at the top of the existing default footer, or in a new one.
                if( !LicenseManager2.ValidLicense )
                {
                    var paragraph = new Paragraph( document,
                        CreatePicture( document, QuateTia.Screenpresso.Properties.Resources.logo211 ),
                        new SpecialCharacter( document, SpecialCharacterType.LineBreak ),
                        new Run( document, string.Format( Resources2.CreateAndShareYourScreenCapturesWith0Free, AppInfo.Title ) ) { CharacterFormat = new CharacterFormat { Size = document.DefaultCharacterFormat.Size - 2 } }
                        )
                    {
                        ParagraphFormat = new ParagraphFormat { Alignment = HorizontalAlignment.Right }
                    };
                    var footer = section.HeadersFooters[HeaderFooterType.FooterDefault];
                    if( footer == null )
                        section.HeadersFooters.Add( new HeaderFooter( document, HeaderFooterType.FooterDefault, paragraph ) );
                    else
                        footer.Blocks.Insert( 0, paragraph );
                }

                // The document title becomes a Title-style paragraph; with OneImagePerPage a page
                // break follows it, so the first image starts on its own page.
                if( !string.IsNullOrEmpty( editableDocument.Title ) )
                {
                    // Title
                    section.Blocks.Add( new Paragraph( section.Document, editableDocument.Title )
                    {
                        ParagraphFormat = new ParagraphFormat
                        {
                            Style = (ParagraphStyle) document.Styles.GetOrAdd( StyleTemplateType.Title )
                        }
                    } );
                    if( editableDocument.OneImagePerPage && editableDocument.FilesPaths.Length != 0 )
                    {
                        // New page
                        section.Blocks.Add( new Paragraph( document, new SpecialCharacter( document, SpecialCharacterType.PageBreak ) ) );
                    }
                }

                // Points become inches at 72 per inch, the unit the resize settings use below; the
                // 451-point example gives about 6.26 inches.
                var maxImageWidth = (float) LengthUnitConverter.Convert( pageWidth, LengthUnit.Point, LengthUnit.Inch );
                var maxImageHeight = (float) LengthUnitConverter.Convert( pageHeight, LengthUnit.Point, LengthUnit.Inch );

                if( App.Instance.Settings.DocumentMaximumImageSize )
                {
                    // In maximum-size mode, another 1.5 inches of width is allowed on top of the
                    // full page width.
                    maxImageWidth += 1.5f;
                }

                // For each file: a heading, an optional description above, the image, numbered
                // bullets, then the descriptions below, with a page break between images but not
                // after the last one.
                for( var i = 0; i < editableDocument.FilesPaths.Length; i++ )
                {
                    // Metadata comes from EditableImage.Load; when it or its Metadata is null, the
                    // only possible text is the file-name heading.
                    var metaData = EditableImage.Load( editableDocument.FilesPaths[i], null );
                    if( metaData != null && metaData.Metadata != null )
                    {
                        // A blank metadata title falls back to the file name only when
                        // TitleDefaultsToFileName is set. Otherwise the title is passed on as is,
                        // and AddParagraph drops it only if it is null or empty.
                        if( editableDocument.TitleDefaultsToFileName && string.IsNullOrWhiteSpace( metaData.Metadata.Title ) )
                            AddParagraph( section, Path.GetFileNameWithoutExtension( editableDocument.FilesPaths[i] ), (ParagraphStyle) document.Styles.GetOrAdd( StyleTemplateType.Heading1 ) );
                        else
                            AddParagraph( section, metaData.Metadata.Title, (ParagraphStyle) document.Styles.GetOrAdd( StyleTemplateType.Heading1 ) );

                        // DescriptionAbove goes before the image unless DescriptionBelowImage
                        // moves it after the bullets.
                        if( !editableDocument.DescriptionBelowImage )
                            AddParagraph( section, metaData.Metadata.DescriptionAbove );
                    }
                    else
                    {
                        // Document without metadata case
                        if( editableDocument.TitleDefaultsToFileName )
                            AddParagraph( section, Path.GetFileNameWithoutExtension( editableDocument.FilesPaths[i] ), (ParagraphStyle) document.Styles.GetOrAdd( StyleTemplateType.Heading1 ) );
                    }

                    // Empty title and description are passed, so AddImage adds only the picture
                    // here; the headings are added above.
                    AddImage( section, string.Empty, string.Empty, editableDocument.FilesPaths[i], maxImageWidth, maxImageHeight );

                    if( metaData != null && metaData.Metadata != null )
                    {
                        var bullets = metaData.Metadata.Bullets;
                        if( bullets != null )
                        {
                            foreach( var it in bullets )
                            {
                                // Each bullet is written as "key. value", e.g. key 2 with text
                                // Save gives "2. Save". It goes through AddParagraph, so the value
                                // is read as HTML.
                                AddParagraph( section, it.Key.ToString() + ". " + it.Value );
                            }
                        }

                        if( editableDocument.DescriptionBelowImage )
                            AddParagraph( section, metaData.Metadata.DescriptionAbove );

                        AddParagraph( section, metaData.Metadata.DescriptionBelow );
                    }

                    if( editableDocument.OneImagePerPage && i < editableDocument.FilesPaths.Length - 1 )
                    {
                        // New page
                        section.Blocks.Add( new Paragraph( document, new SpecialCharacter( document, SpecialCharacterType.PageBreak ) ) );
                    }
                }

                // A table of contents is added, updated and then removed again, so the output
                // contains no TOC. Any failure here is ignored and does not block saving.
                try
                {
                    var tableOfContents = new TableOfEntries( document, FieldType.TOC );
                    section.Blocks.Add( tableOfContents );
                    tableOfContents.Update();

                    // Remove it to prevent problems related to page shifting
                    section.Blocks.Remove( tableOfContents );
                }
                catch( Exception )
                {
                }

                // DocumentModel.Save takes the output format from the destination extension, so
                // pdf, docx and html all come from the same model.
                document.Save( destPath );
                LicenseManager2.Tracker.TrackEvent( "FileHelper", "SaveToDocument", GetExtension( destPath ) );
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch( Exception err )
            {
                var error = err.InnerException == null ? err.Message : err.InnerException.Message;
                QuateTia.RalreTro.XMessageBox.ShowError( parent, error, Resources2.UnableToSaveTheFile );
                try
                {
                    // A partially written destination is removed so a failed save leaves no broken
                    // file; errors during that cleanup are ignored.
                    if( File.Exists( destPath ) )
                        File.Delete( destPath );
                }
                catch { }
                return false;
            }
        }

        /// <summary>
        /// Saves through SaveImage and retries whenever it throws. After each failure it forces a
        /// garbage collection, waits for pending finalizers and sleeps 400 ms. maxRetries counts
        /// extra attempts, so the default 5 allows six tries and about two seconds of waiting
        /// before the last exception is rethrown; a negative value throws at once. SaveImage turns
        /// most encoding errors into a false result itself, so retries mainly follow exceptions
        /// that escape it, such as a destination folder that cannot be created.
        /// </summary>
        public static bool SaveToFile( System.Drawing.Image image, string destPath, int quality, bool applyRecompressSetting = true, bool showError = true, bool showFolder = true, int maxRetries = 5 )
        {
            if( maxRetries < 0 )
                throw new ArgumentOutOfRangeException( nameof( maxRetries ) );

            var retries = 0;
            while( true )
            {
                try
                {
                    return SaveImage( image, destPath, quality, applyRecompressSetting, showError, showFolder );
                }
                catch
                {
                    if( retries >= maxRetries )
                        throw;
                    retries++;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    System.Threading.Thread.Sleep( 400 );
                }
            }
        }

        /// <summary>
        /// Stamps EXIF data onto an in-memory image by a round trip. The image is encoded as JPEG
        /// into a stream, ExifLibrary edits the tags and writes the result back into the same
        /// emptied stream, GDI+ reloads it, and each property item of the reload is copied onto the
        /// original image. Only property items change, not pixels. A null metadata returns
        /// immediately, and errors are only logged.
        /// </summary>
        public static void SetExif( Image image, EditableImageMetadata metadata )
        {
            if( metadata == null )
                return;
            _logger.StartMethod( "SetExif" );
            try
            {
                using( var ms = new MemoryStream() )
                {
                    image.Save( ms, ImageFormat.Jpeg );
                    ms.Position = 0;
                    var tif = ImageFile.FromStream( ms );

                    SetExif( tif, metadata );
                    // SetLength(0) empties the stream before ExifLibrary writes its version, so no
                    // bytes of the first encoding remain past the new end.
                    ms.SetLength( 0 );
                    tif.Save( ms );

                    ms.Position = 0;

                    var toto = Image.FromStream( ms );
                    foreach( var item in toto.PropertyItems )
                    {
                        image.SetPropertyItem( item );
                    }
                }
            }
            catch( Exception err )
            {
                _logger.Exception( "SetExif", err );
            }
        }

        /// <summary>
        /// Edits the tags of an image file on disk in place; a null metadata does nothing, and any
        /// error is logged, not thrown.
        /// </summary>
        public static void SetExif( string imageFilePath, EditableImageMetadata metadata )
        {
            if( metadata == null )
                return;
            _logger.StartMethod( "SetExif", "imageFilePath", imageFilePath );
            try
            {
                var imageFile = ImageFile.FromFile( imageFilePath );
                SetExif( imageFile, metadata );
                imageFile.Save( imageFilePath );
            }
            catch( Exception err )
            {
                _logger.Exception( "SetExif", err );
            }
        }

        /// <summary>
        /// Shared tag writer for both overloads; it writes only the Software tag, set to the
        /// application title, and does not read metadata.
        /// </summary>
        static void SetExif( ImageFile imageFile, EditableImageMetadata metadata )
        {
            imageFile.Properties.Set( ExifTag.Software, AppInfo.Title );
        }

        /// <summary>
        /// Encodes image to destPath in the format named by its extension. It makes sure the
        /// destination folder exists (hidden when showFolder is false), validates the inputs,
        /// resolves the format, optionally flattens and recompresses the bitmap, and writes the
        /// file. It returns true only if the encoder reported success and the file exists; errors
        /// while writing are logged, optionally shown, and turned into false.
        /// </summary>
        static bool SaveImage( Image image, string destPath, int quality, bool applyRecompressSetting = true, bool showError = true, bool showFolder = true )
        {
            _logger.StartMethod( "SaveToFile", "image", image, "destPath", destPath, "quality", quality, "applyRecompressSetting", applyRecompressSetting );

            var destinationDirectory = Path.GetDirectoryName( destPath );
            if( !Directory.Exists( destinationDirectory ) )
            {
                try
                {
                    var di = Directory.CreateDirectory( destinationDirectory );
                    if( !showFolder )
                        di.Attributes |= FileAttributes.Hidden;
                }
                catch{}
                // Creation errors are swallowed above, so only this recheck decides. Throwing here
                // is what lets SaveToFile retry.
                if( !Directory.Exists( destinationDirectory ) )
                {
                    var error = new DirectoryNotFoundException( string.Format( Resources2.Directory0DoesNotExist, Path.GetDirectoryName( destPath ) ) );
                    _logger.Exception( "SaveToFile1", error );
                    throw error;
                }
            }

            // Null image and empty path are checked after the folder step, and they return false
            // without any message.
            if( image == null )
            {
                _logger.Warn( "SaveToFile", 1, "image", image );
                return false;
            }
            if( string.IsNullOrEmpty( destPath ) )
            {
                _logger.Warn( "SaveToFile", 2, "destPath", destPath );
                return false;
            }

            // A destination that is not an image type gets .png appended, e.g. "shot.pdf" becomes
            // "shot.pdf.png", so the format lookup below always sees an image extension.
            if (GetMediaType(destPath, false) != MediaType.Image)
                destPath += ".png";


            ImageFormat imageFmt = null;
            var ext = GetExtension( destPath );
            if( ext == "aero" )
                ext = "png";
            else if( ext == "jpg" )
                ext = "jpeg";
            else if( ext == "tif" )
                ext = "tiff";
            // The extension is reshaped to the spelling of the ImageFormat property names (jpg to
            // Jpeg, tif to Tiff, png to Png) so reflection can find the static property. Webp, Jxl
            // and Jxr have no such property and leave imageFmt null; their own encoders handle
            // them below.
            ext = ext.Substring( 0, 1 ).ToUpper() + ext.Substring( 1 ).ToLower();
            try
            {
                var enumFormatField = typeof( ImageFormat ).GetProperty( ext );
                if( enumFormatField != null )
                    imageFmt = (ImageFormat) enumFormatField.GetValue( null, null );
            }
            catch( Exception err )
            {
                // If reflection throws, the format falls back to JPEG, after an optional message.
                _logger.Exception( XLoggerLevel.Warning, "SaveToFile2", err );
                if( showError )
                    QuateTia.RalreTro.XMessageBox.ShowError( null, string.Format( Resources2.CouldNotUse1AsImageFormat, err.Message, ext ), Resources2.UnableToSaveTheFile );
                imageFmt = ImageFormat.Jpeg;
            }

            try
            {
                Bitmap outputImage;
                bool dispose;
                // JPEG, GIF, BMP and any other resolved format except PNG and TIFF are flattened.
                // The image is forced to 32-bit ARGB, then drawn onto a new bitmap cleared to
                // white that carries its resolution and property items, so transparent areas
                // become white. PNG, TIFF, WebP and formats with a null imageFmt keep the caller's
                // bitmap.
                if( imageFmt != null && imageFmt != ImageFormat.Png && imageFmt != ImageFormat.Tiff && ext != "Webp" )
                {
                    image = ImageHelper.EnsureArgb32( image as Bitmap, "MediaHelper.SaveToFile", false );
                    var imgTemp = new Bitmap( image.Width, image.Height, image.PixelFormat );
                    imgTemp.SetResolution( image.HorizontalResolution, image.VerticalResolution );
                    foreach( var item in image.PropertyItems )
                    {
                        imgTemp.SetPropertyItem( item );
                    }
                    
                    using( var g = Graphics.FromImage( imgTemp ) )
                    {
                        var drawRect = new Rectangle( Point.Empty, image.Size );
                        g.Clear( Color.White );
                        g.DrawImage( image, drawRect, drawRect, GraphicsUnit.Pixel );
                    }
                    outputImage = imgTemp;
                    // dispose tracks ownership: only the copy made here may be disposed, never the
                    // caller's image.
                    dispose = true;
                }
                else
                {
                    outputImage = (Bitmap) image;
                    dispose = false;
                }

                // With recompression enabled, the bitmap is replaced by ImageHelper.Quantize's
                // result when it returns one, and the flattened copy it replaces is disposed.
                if( applyRecompressSetting && App.Instance.Settings.DefaultRecompressEnable )
                {
                    var recompressedImage = ImageHelper.Quantize( outputImage, false );
                    if( recompressedImage != null )
                    {
                        if( dispose )
                            outputImage.Dispose();
                        outputImage = recompressedImage;
                    }
                }

                var result = true;
                using( var fs = File.Create( destPath ) )
                {
                    // JPEG uses the quality parameter with the encoder at position 1 of
                    // GetImageEncoders; GIF uses the encoder at position 2 with quality 100. Both
                    // encoders are picked by their position in that list.
                    if( imageFmt == ImageFormat.Jpeg )
                    {
                        var parameters = new EncoderParameters( 1 );

                        parameters.Param[0] = new EncoderParameter( Encoder.Quality, quality );
                        var encoders = ImageCodecInfo.GetImageEncoders();

                        outputImage.Save( fs, encoders[1], parameters );
                    }
                    else if( imageFmt == ImageFormat.Gif )
                    {
                        var parameters = new EncoderParameters( 1 );

                        parameters.Param[0] = new EncoderParameter( Encoder.Quality, (byte) 100 );
                        var encoders = ImageCodecInfo.GetImageEncoders();

                        outputImage.Save( fs, encoders[2], parameters );
                    }
                    else if( imageFmt == ImageFormat.Tiff )
                    {
                        // TIFF goes through WPF in SaveTiff. A TypeInitializationException there
                        // is logged and optionally reported without changing result.
                        try
                        {
                            SaveTiff( outputImage, fs );
                        }
                        catch (TypeInitializationException err)
                        {
                            _logger.Exception(XLoggerLevel.Warning, "SaveToFile3", err);
                            if (showError)
                                QuateTia.RalreTro.XMessageBox.ShowError(null, string.Format(Resources2.WpfIsNotWellInstalledOnYourComputerYouShouldTryReinstallingNetFrameworkErrorMessage0, err.Message + "\n" + err.InnerException.Message), Resources2.UnableToSaveTheFile);
                        }
                    } 
                    else if( ext == "Webp" )
                    {
                        // The WebP, JXL and JXR encoders return a success flag instead of
                        // throwing; a false result deletes the file after the stream is closed.
                        result = WebpDecoder.Save(outputImage, fs);
                    } 
                    else if (ext == "Jxl")
                    {
                        result = JxlHelper.Save(outputImage, fs);
                    }
                    else if (ext == "Jxr")
                    {
                        result = JxrImageCodec.Save(outputImage, fs);
                    }
                    else
                        outputImage.Save( fs, imageFmt );

                    if( dispose )
                        outputImage.Dispose();
                }
                // The deletion comes after the using block has closed the stream, since an open
                // file cannot be deleted.
                if (!result)
                    File.Delete(destPath);
                return result && File.Exists( destPath );
            }
            catch( Exception err )
            {
                _logger.Exception( "SaveToFile", err );
                if( showError )
                {
                    var error = err.InnerException == null ? err.Message : err.InnerException.Message;
                    error += Environment.NewLine + Environment.NewLine + string.Format( Resources2.ThisMightBeDueToToYourProtectionSoftware, AppInfo.Title );
                    QuateTia.RalreTro.XMessageBox.ShowError( null, error, Resources2.UnableToSaveTheFile );
                }
                return false;
            }
        }
        /// <summary>
        /// Appends a paragraph to the section, skipping null or empty text unless force is set. The
        /// text is loaded as HTML, so CRLF breaks are first turned into &lt;br&gt;, e.g. "Step
        /// 1\r\nStep 2" renders on two lines. Markup characters in the text are interpreted rather
        /// than shown, and a lone \n is not converted.
        /// </summary>
        static void AddParagraph( Section section, string text, ParagraphStyle paragraphStyle = null, bool force = false )
        {
            if( !force && string.IsNullOrEmpty(text) )
                return;

            if( text == null )
                text = string.Empty;

            var paragraph = new Paragraph( section.Document );
            section.Blocks.Add( paragraph );

            if( paragraphStyle != null ) paragraph.ParagraphFormat = new ParagraphFormat { Style = paragraphStyle };

            // We need to use <br> for a new line
            text = text.Replace("\r\n", "<br>");

            paragraph.Content.LoadText( text, LoadOptions.HtmlDefault );
        }
        /// <summary>
        /// Adds an optional Heading 1 title and description, then the image decoded from disk; the
        /// bitmap is disposed once CreatePicture has encoded its own copy.
        /// </summary>
        static void AddImage( Section section, string title, string topDescription, string imgFilePath, float maxImageWidth, float maxImageHeight )
        {
            AddParagraph( section, title, (ParagraphStyle) section.Document.Styles.GetOrAdd( StyleTemplateType.Heading1 ) );
            AddParagraph( section, topDescription );

            using( var image = ImageHelper.LoadImage(imgFilePath, true) )
            {
                AddImage( section, image, maxImageWidth, maxImageHeight );
            }
        }

        /// <summary>
        /// Scales the bitmap at 100% but capped to the given width and height in inches, with
        /// automatic resolution, then centres it in its own paragraph. A null bitmap adds nothing.
        /// </summary>
        static void AddImage( Section section, Bitmap bitmap, float maxImageWidth, float maxImageHeight )
        {
            if( bitmap == null )
                return;
            var rs = new ResizeSettings
            {
                ResizeType = ResizeType.Percentage,
                AutoResolution = true,
                Percentage = 100,
                SizeUnit = ResizeUnit.Inch,
                WidthDimMax = maxImageWidth,
                HeightDimMax = maxImageHeight
            };
            using( var resized = ImageHelper.ResizeImage( bitmap, rs, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic ) )
            {
                var picture = CreatePicture( section.Document, resized );
                section.Blocks.Add( new Paragraph( section.Document, picture )
                {
                    ParagraphFormat = new ParagraphFormat
                    {
                        Alignment = HorizontalAlignment.Center
                    }
                } );
            }
        }

        /// <summary>
        /// Encodes the image into a memory stream in its own format when GemBox supports it,
        /// otherwise as PNG (e.g. for BMP or an in-memory bitmap). The picture is sized in points
        /// from pixels and DPI, then reduced to 85%: a 1000-pixel-wide image at 96 DPI is 750
        /// points and is placed 637.5 points wide. The stream is handed to the Picture and not
        /// disposed here.
        /// </summary>
        static Picture CreatePicture( DocumentModel document, Image image )
        {
            var imageFormat = image.RawFormat;
            if( !PictureFormatMap.Map.TryGetValue( imageFormat, out var format ) )
            {
                format = PictureFormat.Png;
                imageFormat = ImageFormat.Png;
            }
            var ms = new MemoryStream();
            image.Save( ms, imageFormat );
            var width = ConvertDpi( image.Width, image.HorizontalResolution ) * 0.85;
            var height = ConvertDpi( image.Height, image.VerticalResolution ) * 0.85;

            return new Picture( document, ms, format, width, height );
        }

        /// <summary>
        /// Re-encodes through WPF. The image is first saved as GDI+ TIFF in memory; WPF decodes
        /// that stream into a frame, and TiffBitmapEncoder writes it to the target stream with the
        /// compression stored in settings. The setting is cast directly to TiffCompressOption, so
        /// it must hold one of that enum's values.
        /// </summary>
        static void SaveTiff( Image image, Stream stream )
        {
            using( var ms = new MemoryStream() )
            {
                // Save to memory first to prevent an "Out of memory exception"
                // on TiffBitmapEncoder.Save
                image.Save( ms, ImageFormat.Tiff );

                var encoder = new System.Windows.Media.Imaging.TiffBitmapEncoder { Compression = (System.Windows.Media.Imaging.TiffCompressOption) App.Instance.Settings.TiffCompressOption };
                
                var createFrame = System.Windows.Media.Imaging.BitmapFrame.Create( ms );

                encoder.Frames.Add( createFrame );
                encoder.Save( stream );
            }
        }

        /// <summary>
        /// Pixels to points at 72 points per inch, e.g. 192 pixels at 96 DPI give 144 points.
        /// </summary>
        static double ConvertDpi( double value, double dpi )
        {
            return value * 72.0 / dpi;
        }

        /// <summary>
        /// Moves or copies one companion file. Paths identical ignoring case and a missing source
        /// are no-ops, and a move keeps the source creation time as TransferMedia does. Exceptions
        /// propagate to the caller, which swallows them.
        /// </summary>
        static void TransferFiles( string srcFilePath, string destFilePath, bool copy )
        {
            if( string.Compare( srcFilePath, destFilePath, true ) == 0 )
                return;
            if( !File.Exists( srcFilePath ) )
                return;

            if( copy )
            {
                FileUtilities.Copy( srcFilePath, destFilePath );
            }
            else
            {
                var sourceCreationTime = File.GetCreationTime( srcFilePath );
                FileUtilities.Move( srcFilePath, destFilePath );

                File.SetCreationTime( destFilePath, sourceCreationTime );
            }
        }

        /// <summary>
        /// Lazily yields every path that may belong with filePath: the thumbnail, presso file,
        /// video file, presso video file, pressodoc file, and a sibling folder named after the file
        /// with _files appended (e.g. "C:\d\page.html" gives "C:\d\page_files"). Paths are not
        /// checked for existence here.
        /// </summary>
        static IEnumerable<string> GetRelatedPaths( string filePath )
        {
            var resolvers = new Func<string, string>[]
            {
                GetThumbnailPath,
                f => EditableImage.GetPressoFilePath( f, false ),
                f => EditableVideo.GetVideoFile( f, false, false ),
                f => EditableVideo.GetPressoVideoFile( f, false ),
                f => EditableDocument.GetPressoDocFile( f, false ),
                f => Path.Combine( Path.GetDirectoryName( f ), Path.GetFileNameWithoutExtension( f ) ) + "_files"
            };

            foreach( var resolver in resolvers )
            {
                string relatedPath = null;
                try
                {
                    // A throwing resolver is skipped rather than ending the sequence, so one bad
                    // companion path does not hide the others.
                    relatedPath = resolver( filePath );
                }
                catch
                {
                }
                // Empty results and results equal to the file itself (ignoring case) are dropped,
                // so the main file is never yielded as its own companion and deleted a second
                // time.
                if( string.IsNullOrEmpty( relatedPath ) || string.Equals( relatedPath, filePath, StringComparison.OrdinalIgnoreCase ) )
                    continue;
                yield return relatedPath;
            }
        }
    }
}
