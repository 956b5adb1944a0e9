/*
 * Fixed binary layout for one packet: five 16-bit header fields followed by a 1024-byte payload.
 * Pack = 1 removes padding, so the struct marshals to 10 + 1024 = 1034 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace zxFactory
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct packetInfo_st
    {
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 crc;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 curNo;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 total;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 type;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 length;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] data;
    }
}
