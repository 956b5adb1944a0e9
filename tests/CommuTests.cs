/*
 * Checks the CRC against the standard check value and the byte layout of a built request.
 */
using System;
using System.Text;
using Xunit;

namespace zxFactory.Tests
{
    public class CommuTests
    {
        [Fact]
        public void BuildReqPacketLaysOutHeaderDataAndCrc()
        {
            Assert.Equal(0x4B37, Commu.COMMU_Crc16(Encoding.ASCII.GetBytes("123456789"), 0, 9));

            Commu commu = new Commu();
            Assert.Equal(1034, commu.mPacketBuf.Length);
            int len = commu.COMMU_BuildReqPacket(packetType_en.SET_SENSOR_INFO, 1, 2, 3, new byte[] { 7, 8, 9, 10 });
            byte[] buf = commu.mPacketBuf;
            // The header is 10 bytes and length is 3, giving 13; the fourth data byte is copied
            // but not counted.
            Assert.Equal(13, len);
            Assert.Equal(new ushort[] { 1, 2, (ushort)packetType_en.SET_SENSOR_INFO, 3 },
                new[] { BitConverter.ToUInt16(buf, 2), BitConverter.ToUInt16(buf, 4), BitConverter.ToUInt16(buf, 6), BitConverter.ToUInt16(buf, 8) });
            Assert.Equal(new byte[] { 7, 8, 9, 10 }, new[] { buf[10], buf[11], buf[12], buf[13] });
            // The CRC covers 8 header bytes plus 3 data bytes.
            Assert.Equal(Commu.COMMU_Crc16(buf, 2, 11), BitConverter.ToUInt16(buf, 0));
        }
    }
}
