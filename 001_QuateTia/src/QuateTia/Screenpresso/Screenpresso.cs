using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Xml.Serialization;
using Microsoft.Win32;
using Application = System.Windows.Application;
using Button = System.Windows.Controls.Button;
using Cursor = System.Windows.Input.Cursor;
using MessageBox = System.Windows.MessageBox;
using Size = System.Drawing.Size;
using Control = System.Windows.Controls.Control;
using Color = System.Drawing.Color;
using Brush = System.Windows.Media.Brush;
using Pen = System.Windows.Media.Pen;
using FontStyle = System.Drawing.FontStyle;
using ComboBox = System.Windows.Controls.ComboBox;
using ToolTip = System.Windows.Controls.ToolTip;

namespace QuateTia.Screenpresso
{
    public enum VideoResizePreset
    {
        /// <summary>
        /// Serializers that write enum names, such as XmlSerializer, store this spelling. Renaming
        /// the member would stop older saved values from reading back.
        /// </summary>
        SameAsOrignal = 0,
        Reduce75 = 1,
        Reduce50 = 2,
        Reduce25 = 3,
        VGA = 4,
        SVGA = 5,
        XGA = 6,
        HD = 7,
        FullHD = 8,
        QHD = 9,
        UHD4K = 10,
    }

    public enum VideoResizeType
    {
        NoChange = 0,
        Exact = 1,
        Max = 2,
        FitMax = 3,
    }
}

namespace QuateTia.RalreTro
{
    public interface IKeyInterceptor : IDisposable
    {

        bool RegisterHotKey(int id, System.Windows.Forms.Keys key, bool win);

        bool UnregisterHotKey(int id);

        HotKeyDel HotKey { get; set; }
    }

    public delegate bool HotKeyDel(int id);

    /// <summary>
    /// The signature matches Control.DrawToBitmap in Windows Forms, so a form can satisfy this
    /// interface with the method it already inherits.
    /// </summary>
    public interface IXGrayedForm
    {

        void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds);
    }

    /// <summary>
    /// Each string is passed as a pointer to a null-terminated UTF-16 string, not inline.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct BgfileInfo
    {

        [MarshalAs(UnmanagedType.LPWStr)]
        public string RemoteName;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string LocalName;
    }

    /// <summary>
    /// Lower numbers name more urgent priorities, so sorting by value puts Foreground first.
    /// </summary>
    public enum BgjobPriority
    {
        Foreground = 0,
        High = 1,
        Normal = 2,
        Low = 3,
    }

    public enum BgjobProxyUsage
    {
        PreConfig = 0,
        NoProxy = 1,
        Override = 2,
    }

    public enum BgjobType
    {
        Download = 0,
    }

    public delegate void CursorChangingDelegate(double newPosition);

    public delegate bool CursorStartChangeDelegate();

    /// <summary>
    /// The out parameter must be assigned on every return path, including when false is returned.
    /// </summary>
    public delegate bool DataReceivedDel(byte[] requestData, out byte[] responseData);

    public delegate void ExceptionDel(string pipeName, string location, System.Exception ex, bool critical);

    /// <summary>
    /// The values are written as unsigned 32-bit numbers, which do not fit a signed int, so the
    /// enum is based on long. A COM HRESULT held in an int is negative for failures, so convert it
    /// through uint before comparing. For example, (long)(uint)-2147467259 equals E_FAIL, but
    /// (long)-2147467259 does not.
    /// </summary>
    public enum HResult : long
    {
        S_FALSE = 0x0001,
        S_OK = 0x0000,
        E_INVALIDARG = 0x80070057,
        E_OUTOFMEMORY = 0x8007000E,
        E_NOINTERFACE = 0x80004002,
        E_FAIL = 0x80004005,
        E_ELEMENTNOTFOUND = 0x80070490,
        TYPE_E_ELEMENTNOTFOUND = 0x8002802B,
        /// <summary>
        /// This is a bare Win32 error number, not an HRESULT, so an HRESULT that wraps the same
        /// error will not compare equal to it.
        /// </summary>
        ERROR_CANCELLED = 1223,
    }

    public enum MediaStatus
    {
        NotUsed = 0,
        NotRunning = 1,
        Running = 2,
        Paused = 3,
        Stopped = 4,
        Finished = 5,
        Failed = 6,
    }

    public delegate void MediaLengthChangedDelegate();

    public delegate void MediaPositionDelegate();

    /// <summary>
    /// The new status comes first and the old status second. Swapping them at a call site still
    /// compiles.
    /// </summary>
    public delegate void MediaStatusChangedDelegate(MediaStatus newStatus, MediaStatus oldStatus);

    public delegate double MediaClipDelegate(TcResizeType resizeType, double position);

    public delegate bool MediaResizeDelegate(TcResizeType resizeType, double position);

    /// <summary>
    /// Right and Bottom are edge coordinates, not sizes. With Left 10 and Right 110 the width is
    /// 100. The field order must stay as it is for native calls.
    /// </summary>
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    /// <summary>
    /// These bits are meant to be combined, but without a Flags attribute ToString prints
    /// combinations as bare numbers.
    /// </summary>
    public enum STPFLAG
    {
        STPF_NONE = 0,
        STPF_USEAPPTHUMBNAILALWAYS = 0x1,
        STPF_USEAPPTHUMBNAILWHENACTIVE = 0x2,
        STPF_USEAPPPEEKALWAYS = 0x4,
        STPF_USEAPPPEEKWHENACTIVE = 0x8,
    }

    /// <summary>
    /// These are single-bit values, but the taskbar takes one progress state at a time, which is
    /// why the enum has no Flags attribute.
    /// </summary>
    public enum TBPFLAG
    {
        TBPF_NOPROGRESS = 0,
        TBPF_INDETERMINATE = 0x1,
        TBPF_NORMAL = 0x2,
        TBPF_ERROR = 0x4,
        TBPF_PAUSED = 0x8,
    }

    [Flags]
    public enum THBFLAGS
    {
        /// <summary>
        /// Enabled is zero, so HasFlag(THBF_ENABLED) is always true. Test for enabled by checking
        /// that THBF_DISABLED is absent.
        /// </summary>
        THBF_ENABLED = 0x0,
        THBF_DISABLED = 0x1,
        THBF_DISMISSONCLICK = 0x2,
        THBF_NOBACKGROUND = 0x4,
        THBF_HIDDEN = 0x8,
        THBF_NONINTERACTIVE = 0x10
    }

    public enum THBMASK
    {
        THB_BITMAP = 0x1,
        THB_ICON = 0x2,
        THB_TOOLTIP = 0x4,
        THB_FLAGS = 0x8
    }

    /// <summary>
    /// Field order and packing must match the native layout. Mask decides which of the following
    /// fields are read.
    /// </summary>
    [CLSCompliant(false)]
    [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Auto)]
    public struct THUMBBUTTON
    {
        /// <summary>
        /// This is the notification code that arrives in the high word of wParam of WM_COMMAND when
        /// a thumbnail button is clicked. The low word carries the button Id.
        /// </summary>
        public const int ThbnClicked = 0x1800;
        [MarshalAs(UnmanagedType.U4)]
        public THBMASK Mask;
        public uint Id;
        public uint BitmapIndex;
        public IntPtr IconHandle;
        /// <summary>
        /// The text is marshaled as an inline buffer of 260 characters. Longer tooltips are cut to
        /// 259 characters plus the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string TipText;
        [MarshalAs(UnmanagedType.U4)]
        public THBFLAGS Flags;
    }

    public enum TcResizeType
    {
        None = 0,
        Left = 1,
        Right = 2,
    }

    public enum XBorderVisibility
    {
        HotOrPressed = 0,
        Always = 1,
        Never = 2,
    }

    public enum XButtonRole
    {
        Auto = 0,
        Ghost = 1,
        Primary = 2,
        Danger = 3,
    }

    public enum XButtonState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
    }

    public enum XButtonStyle
    {
        Glossy = 0,
        Flat = 1,
    }

    public enum XContentAlignment
    {
        Center = 0,
        TopOrLeft = 1,
    }

    public enum XScrollButton
    {
        None = 0,
        Left = 1,
        Right = 2,
        /// <summary>
        /// Both is 3, the same number as Left | Right, although the enum is not marked as flags.
        /// </summary>
        Both = 3,
    }

    public enum XScrollButtonState
    {
        Normal = 0,
        LeftButtonIsHot = 1,
        RightButtonIsHot = 2,
        LeftButtonIsPressed = 3,
        RightButtonIsPressed = 4,
    }

    public enum XTabAppearance
    {
        Default = 0,
        XP = 1,
        IE8 = 2,
        FF35 = 3,
        VS2008 = 4,
        Ribbon = 5,
        /// <summary>
        /// 0x14 is 20. The gap after Ribbon (5) leaves room for new appearances without renumbering
        /// Custom.
        /// </summary>
        Custom = 0x14,
    }

    [Flags]
    public enum XTabCloseButtonPositions
    {
        /// <summary>
        /// This enum has no zero member, so default(XTabCloseButtonPositions) is 0, which has no
        /// name.
        /// </summary>
        InTabs = 0x1,
    }

    public enum XTabCloseButtonVisibleType
    {
        Never = 0,
        Always = 1,
        SelectedTabOnly = 2,
        SelectedTabOnlyAndMoreThanOneTab = 3,
        MoreThanOneTab = 4,
    }

    public enum XTabPageType
    {
        Default = 0,
        NewTabButton = 1,
        /// <summary>A page holding content: the default kind.</summary>
        ContentTabPage = Default,
    }

    public enum XTabScrollButtonType
    {
        BothOnTheRight = 0,
        LeftAndRight = 1,
        Custom = 2,
    }

    public enum XTabScrollType
    {
        Left = 0,
        Right = 1,
    }

    public enum XValueChangedCause
    {
        Mouse = 0,
        Key = 1,
        Code = 2,
        /// <summary>Set through the Value property: set by code.</summary>
        ValueProperty = Code,
    }
}

namespace QuateTia.XThirdParties.Core
{
    // The classes these declarations name come from the served SharpZipLib.
    using ICSharpCode.SharpZipLib.Core;

    public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

    public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

    public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

    public interface INameTransform
    {

        string TransformFile(string name);

        string TransformDirectory(string name);
    }

    public interface IScanFilter
    {

        bool IsMatch(string name);
    }

    public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

    //Raised when a file is about to be scanned; allowing the event target to decide if it should be...
    public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

    public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}

namespace QuateTia.XThirdParties.DSP
{
    //Enumeration of the available fourier transform processing directions
    [CLSCompliant(true)]
    public enum FourierDirection
    {
        //This is the fourier transform direction from signal space to frequency space
        Forward = 1,

        //This is the fourier transform direction from frequency space to signal space
        Backward = -1
    }
}

namespace QuateTia.XThirdParties.Tar
{
    // The classes these declarations name come from the served SharpZipLib.
    using ICSharpCode.SharpZipLib.Tar;

    public delegate void ProgressMessageHandler(TarArchive archive, TarEntry entry, string message);
}

namespace QuateTia.XThirdParties.Zip
{
    // The classes these declarations name come from the served SharpZipLib.
    using ICSharpCode.SharpZipLib.Zip;

    /// <summary>
    /// The method applied when compressing an entry
    /// </summary>
    public enum CompressionMethod
    {
        /// <summary>
        /// The entry is stored (no compression)
        /// </summary>
        Stored = 0,
        /// <summary>
        /// The entry is Deflated
        /// </summary>
        Deflated = 8,
        /// <summary>
        /// Deflate64 compression is iffy.  It is not currently
        /// supported due to Patent concerns in the US.
        /// </summary>
        Deflate64 = 9,
        /// <summary>
        /// BZip2 compression.  Old and relatively slow, but effective.
        /// </summary>
        BZip2 = 11,

        /// <summary>
        /// WinZip AES encryption method.
        /// </summary>
        WinZipAES = 99,
    }

    /// <summary>
    /// Safe is the first member and so the default value of a new field or variable of this type.
    /// </summary>
    public enum FileUpdateMode
    {
        /// <summary>
        /// Perform all updates on temporary files ensuring that the original file is saved.
        /// </summary>
        Safe,
        /// <summary>
        /// Update the archive directly, which is faster but less safe.
        /// </summary>
        Direct,
    }

    /// <summary>
    /// Defines facilities for data storage when updating Zip Archives.
    /// </summary>
    public interface IArchiveStorage
    {
        /// <summary>
        /// Get a value indicating the <see cref="FileUpdateMode">update mode</see> applicable for this storage instance.
        /// </summary>
        FileUpdateMode UpdateMode
        {
            // This interface declares its own Dispose without deriving from IDisposable, so an
            // instance cannot be placed directly in a using statement.
            get;
        }

        /// <summary>
        /// Get the stream to be used for writing update data.
        /// </summary>
        /// <returns>Returns a <see cref="System.IO.Stream"/>.</returns>
        Stream GetTemporaryOutput();

        /// <summary>
        /// Convert the temporary where required.
        /// </summary>
        /// <returns>Returns a reference to the final output stream.</returns>
        Stream ConvertTemporaryToFinal();

        /// <summary>
        /// Make a temporary copy of the original stream.
        /// </summary>
        /// <param name="stream">The <see cref="System.IO.Stream"/> to copy.</param>
        /// <returns>Returns a temporary output <see cref="System.IO.Stream"/> that is a copy of the input.</returns>
        Stream MakeTemporaryCopy(Stream stream);

        /// <summary>
        /// Return a stream suitable for performing direct updates on the original source.
        /// </summary>
        /// <param name="stream">The original source stream.</param>
        /// <returns>Returns a <see cref="System.IO.Stream"/> suitable for direct updating.</returns>
        /// <remarks>If the <paramref name="stream"/> is unsuitable for performing direct
        /// updates then this method should throw an exception.</remarks>
        Stream OpenForDirectUpdate(Stream stream);

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        void Dispose();
    }

    /// <summary>
    /// This interface is used by <see cref="ZipFile"/> when updating entries.
    /// </summary>
    public interface IDynamicDataSource
    {
        /// <summary>
        /// Get a data source at runtime for a <see ref="ZipEntry"/>
        /// </summary>
        /// <param name="entry">The entry for which to create a source.</param>
        /// <param name="name">The full path and name of the entry on disk. Path may be empty.</param>
        /// <returns>Returns a <see cref="Stream"/> that can be used to obtain the data.</returns>
        Stream GetSource(ZipEntry entry, String name);
    }

    /// <summary>
    /// This interface is used by <see cref="ZipFile"/> when updating entries.
    /// </summary>
    public interface IStaticDataSource
    {
        /// <summary>
        /// Get a source for an entry.
        /// </summary>
        /// <returns>Returns a <see cref="Stream"/> to use for obtaining the data reqquested.</returns>
        Stream GetSource();
    }

    /// <summary>
    /// Test operations that can currently be returned to <see cref="ZipTestResultHandler">test handlers</see> (as integers)
    /// </summary>
    public enum TestOperation
    {
        /// <summary>
        /// These members have no explicit values, and handlers receive them as integers.
        /// Initialising is 0 and Complete is 5, so reordering the members changes what handlers
        /// see.
        /// </summary>
        Initialising,
        EntryHeader,
        EntryData,
        EntryComplete,
        MiscellaneousTests,
        Complete
    }

    /// <summary>
    /// The strategy to use when performing a test.
    /// </summary>
    public enum TestStrategy
    {
        /// <summary>
        /// Find the first error only.
        /// </summary>
        FindFirstError,
        /// <summary>
        /// Find all possible errors.
        /// </summary>
        FindAllErrors,
    }

    /// <summary>
    /// Determines how Zip64 is used for entries
    /// </summary>
    public enum UseZip64
    {
        /// <summary>
        /// Zip64 will not be forced on entries during processing.
        /// </summary>
        /// <remarks>An entry can have this overridden if required <see cref="ZipEntry.ForceZip64"></see></remarks>
        Off,
        /// <summary>
        /// Zip64 should always be used.
        /// </summary>
        On,
        /// <summary>
        /// ZipLib will determine use based on entry values when added to archive.
        /// </summary>
        Dynamic,
    }

    /// <summary>
    /// Delegate invoked during <see cref="ZipFile.TestArchive(bool, TestStrategy, ZipTestResultHandler)">testing</see> if supplied.
    /// </summary>
    public delegate void ZipTestResultHandler(TestStatus status, string message);
}

namespace QuateTia.XThirdParties.Zip.Compression
{
    /// <summary>
    /// Strategies for deflater
    /// </summary>
    public enum DeflateStrategy
    {
        /// <summary>
        /// The default strategy
        /// </summary>
        Default = 0,

        /// <summary>
        /// This strategy will only allow longer string repetitions.  It is
        /// useful for random data with a small character set.
        /// </summary>
        Filtered = 1,

        /// <summary>
        /// This strategy will not look for string repetitions at all.  It
        /// only encodes with Huffman trees (which means, that more common
        /// characters get a smaller encoding.
        /// </summary>
        HuffmanOnly = 2
    }
}
