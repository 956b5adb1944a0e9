using System;
using System.Runtime.InteropServices;

namespace zxFactory
{
    /// <summary>
    /// The sensor record carried in a packet's data. Pack = 1 leaves no padding, so it marshals to
    /// 30 bytes: the 8-byte serial number, sensorType, unit and five floats.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct REC_INFO_ST
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] sn;
        public byte sensorType;
        public byte unit;
        public float k;
        public float f0;
        public float a;
        public float b;
        public float c;
    }
}
