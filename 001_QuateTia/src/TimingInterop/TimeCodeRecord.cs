/*
 * Fixed native-interop records: LayoutKind.Sequential keeps fields in declaration order and Pack =
 * 4 caps alignment at 4 bytes, so reordering or retyping any field changes the native layout.
 * TimeStampRecord holds four ints, then a TimeInfoRecord, then a TimeCodeRecord.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using NAudio.Wave.Asio;

namespace TimingInterop {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    internal struct TimeCodeRecord {
        public double speed;
        public Asio64Bit Position;
        public TimeCodeFlags flags;
        /// <summary>
        /// Inline ANSI buffer of 64 characters; marshaling keeps at most 63 plus a terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future;
    }

    [Flags]
    internal enum TimeCodeFlags {
        Bit0 = 1,
        Bit1 = 2,
        Bit2 = 4,
        Bit3 = 8,
        Bit4 = 16,
        /// <summary>
        /// Bits 5 to 7 have no name; the next named bit is 256.
        /// </summary>
        Bit8 = 256,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    internal struct TimeInfoRecord {
        public double speed;
        public Asio64Bit SystemTime;
        public Asio64Bit SamplePosition;
        public double sampleRate;
        public TimeInfoFlags flags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Reserved;
    }

    [Flags]
    internal enum TimeInfoFlags {
        Bit0 = 1,
        Bit1 = 2,
        Bit2 = 4,
        Bit3 = 8,
        Bit4 = 16,
        Bit5 = 32,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    internal struct TimeStampRecord {
        public int Reserved1;
        public int Reserved2;
        public int Reserved3;
        public int Reserved4;
        public TimeInfoRecord TimeInfo;
        public TimeCodeRecord TimeCode;
    }
}
