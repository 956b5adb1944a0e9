using System;
using System.Runtime.InteropServices;

namespace zxFactory
{
    /// <summary>
    /// Builds request packets and converts structs to and from their marshaled bytes. A packet on
    /// the line is the 10-byte header of packetInfo_st followed by its first `length` data bytes.
    /// </summary>
    public class Commu
    {
        public const int COMMU_HEADER_LEN = 10;

        /// <summary>
        /// Holds one whole marshaled packetInfo_st: the request built last, or a reply copied in.
        /// </summary>
        public byte[] mPacketBuf = new byte[Marshal.SizeOf(typeof(packetInfo_st))];

        public Int32 COMMU_BuildReqPacket(packetType_en type, UInt16 curNo, UInt16 total, UInt16 length, byte[] data)
        {
            packetInfo_st pkt = new packetInfo_st();
            pkt.curNo = curNo;
            pkt.total = total;
            pkt.type = (UInt16)type;
            pkt.length = length;
            pkt.data = new byte[1024];
            if (data != null)
            {
                Array.Copy(data, pkt.data, data.Length);
            }
            COMMU_StructToBytes(pkt, ref mPacketBuf);
            pkt.crc = COMMU_Crc16(mPacketBuf, 2, COMMU_HEADER_LEN - 2 + length);
            COMMU_StructToBytes(pkt, ref mPacketBuf);
            return COMMU_HEADER_LEN + length;
        }

        /// <summary>
        /// CRC-16/MODBUS: reflected polynomial 0xA001, initial value 0xFFFF.
        /// </summary>
        public static UInt16 COMMU_Crc16(byte[] buf, int offset, int count)
        {
            UInt16 crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (UInt16)(((crc & 1) != 0) ? ((crc >> 1) ^ 0xA001) : (crc >> 1));
                }
            }
            return crc;
        }

        public int COMMU_StructToBytes(object obj, ref byte[] buf)
        {
            int size = Marshal.SizeOf(obj);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, buf, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return size;
        }

        public object COMMU_BytesToStruct(byte[] buf, Type type)
        {
            int size = Marshal.SizeOf(type);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(buf, 0, ptr, size);
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
