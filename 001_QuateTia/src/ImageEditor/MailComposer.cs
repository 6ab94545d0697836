/*
 * Callers first add recipients with AddTo and attachments with AddAttachment, then call Display.
 * Display copies each list into one block of unmanaged memory laid out as an array of MAPI
 * structures and points the message at those blocks. It then passes the message to MAPISendMail
 * and frees every block it allocated, whether the call succeeds, fails or throws. Display leaves
 * both lists unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateTia;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// Opens a new message in the default mail program through Simple MAPI (MAPISendMail in
    /// mapi32.dll), with recipients and attached files. Display throws when no MAPI mail program
    /// answers, so callers can fall back to a mailto link.
    /// </summary>
    internal class MailComposer
    {
        /// <summary>
        /// MAPI_LOGON_UI lets MAPI prompt for a logon when needed, and MAPI_DIALOG asks it to show
        /// the message window instead of sending at once.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;
        private const int MAPI_TO = 1;
        /// <summary>
        /// These are the only two return codes Display accepts without throwing.
        /// </summary>
        private const int SUCCESS_SUCCESS = 0;
        private const int MAPI_USER_ABORT = 1;

        private static readonly XLogger Logger = new XLogger(nameof(MailComposer), false);

        /// <summary>
        /// AddTo and AddAttachment fill these lists, and Display reads them to build the recipient
        /// and attachment arrays.
        /// </summary>
        private readonly List<string> recipients = new List<string>();
        private readonly List<string> attachments = new List<string>();

        public void AddTo(string address)
        {
            // Null or empty addresses are dropped without notice, and duplicates are kept.
            if (!String.IsNullOrEmpty(address))
            {
                this.recipients.Add(address);
            }
        }

        public void AddAttachment(string filePath)
        {
            // The file is checked when it is added, not when the message is sent, and a missing
            // file is skipped without notice.
            if (!String.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                this.attachments.Add(filePath);
            }
        }

        /// <summary>
        /// Shows the message in the mail program; with sendDirectly the message is sent without
        /// showing it. A cancel by the user is not an error.
        /// </summary>
        public void Display(string subject, string body, bool sendDirectly)
        {
            Logger.StartMethod(nameof(Display), "recipients", this.recipients.Count, "attachments", this.attachments.Count);
            // Allocate records every block here so the finally can free them, even when building
            // the message or the MAPI call throws.
            var allocated = new List<IntPtr>();
            try
            {
                // Each count must match its array. An empty list gives a count of 0 and an
                // IntPtr.Zero pointer.
                var message = new MapiMessage
                {
                    subject = subject,
                    noteText = body,
                    recipCount = this.recipients.Count,
                    recips = Allocate(this.recipients.ConvertAll(address => new MapiRecipDesc
                    {
                        recipClass = MAPI_TO,
                        name = address,
                        address = "SMTP:" + address
                    }), allocated),
                    fileCount = this.attachments.Count,
                    files = Allocate(this.attachments.ConvertAll(path => new MapiFileDesc
                    {
                        position = -1,
                        path = path,
                        name = Path.GetFileName(path)
                    }), allocated)
                };
                // With sendDirectly false the flags are 1 | 8 = 9 and the window is shown. With
                // true they are 1.
                int flags = MAPI_LOGON_UI | (sendDirectly ? 0 : MAPI_DIALOG);
                int error = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, flags, 0);
                if (error != SUCCESS_SUCCESS && error != MAPI_USER_ABORT)
                {
                    throw new InvalidOperationException("MAPISendMail error " + error);
                }
            }
            finally
            {
                foreach (IntPtr block in allocated)
                {
                    Marshal.FreeHGlobal(block);
                }
            }
        }

        /// <summary>
        /// Structures are placed back to back. If T marshals to 24 bytes, three items take 72 bytes
        /// at offsets 0, 24 and 48.
        /// </summary>
        private static IntPtr Allocate<T>(List<T> items, List<IntPtr> allocated)
        {
            if (items.Count == 0)
            {
                return IntPtr.Zero;
            }
            int size = Marshal.SizeOf(typeof(T));
            IntPtr block = Marshal.AllocHGlobal(size * items.Count);
            allocated.Add(block);
            for (int i = 0; i < items.Count; i++)
            {
                // False is passed because the block is fresh and holds no old structure to
                // release.
                Marshal.StructureToPtr(items[i], new IntPtr(block.ToInt64() + (i * size)), false);
            }
            return block;
        }

        /// <summary>
        /// MapiMessage is a class, so the marshaller passes it as the pointer to a structure that
        /// the native function expects.
        /// </summary>
        [DllImport("mapi32.dll", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        /// <summary>
        /// The field order must match the native layout, because MAPI reads these fields by
        /// position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }
    }
}
