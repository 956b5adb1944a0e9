// Stand-in for the device on the serial line, which these machines lack. It holds one sensor
// record, answers GET_SENSOR_INFO with it, and on SET_SENSOR_INFO keeps the record it was sent and
// answers with that. Packets whose crc does not match, and other packet types, get no answer.
//
// mono DeviceStub.exe PORT SENSOR_TYPE SN UNIT K F0 A B C
using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;

namespace zxFactory
{
    static class DeviceStub
    {
        static void Main(string[] args)
        {
            Commu commu = new Commu();
            REC_INFO_ST rec = new REC_INFO_ST();
            rec.sensorType = byte.Parse(args[1]);
            rec.sn = new byte[8];
            byte[] sn = Encoding.Default.GetBytes(args[2]);
            Array.Copy(sn, rec.sn, sn.Length);
            rec.unit = byte.Parse(args[3]);
            rec.k = float.Parse(args[4], CultureInfo.InvariantCulture);
            rec.f0 = float.Parse(args[5], CultureInfo.InvariantCulture);
            rec.a = float.Parse(args[6], CultureInfo.InvariantCulture);
            rec.b = float.Parse(args[7], CultureInfo.InvariantCulture);
            rec.c = float.Parse(args[8], CultureInfo.InvariantCulture);

            SerialPort port = new SerialPort(args[0], 115200);
            port.Open();
            Console.WriteLine("ready");

            byte[] pkt = new byte[commu.mPacketBuf.Length];
            while (true)
            {
                ReadFull(port, pkt, 0, Commu.COMMU_HEADER_LEN);
                int length = Math.Min(BitConverter.ToUInt16(pkt, 8), pkt.Length - Commu.COMMU_HEADER_LEN);
                ReadFull(port, pkt, Commu.COMMU_HEADER_LEN, length);
                if (Commu.COMMU_Crc16(pkt, 2, Commu.COMMU_HEADER_LEN - 2 + length) != BitConverter.ToUInt16(pkt, 0))
                {
                    continue;
                }
                packetInfo_st req = (packetInfo_st)commu.COMMU_BytesToStruct(pkt, typeof(packetInfo_st));
                if (req.type == (UInt16)packetType_en.SET_SENSOR_INFO)
                {
                    rec = (REC_INFO_ST)commu.COMMU_BytesToStruct(req.data, typeof(REC_INFO_ST));
                }
                else if (req.type != (UInt16)packetType_en.GET_SENSOR_INFO)
                {
                    continue;
                }
                byte[] data = new byte[40];
                int len = commu.COMMU_StructToBytes(rec, ref data);
                int cnt = commu.COMMU_BuildReqPacket((packetType_en)req.type, 0, 0, (UInt16)len, data);
                port.Write(commu.mPacketBuf, 0, cnt);
            }
        }

        static void ReadFull(SerialPort port, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = port.Read(buf, offset, count);
                offset += n;
                count -= n;
            }
        }
    }
}
