/*
 * Groups a semaphore with a receive buffer and a count of received bytes.
 */
using System.Threading;

namespace zxFactory
{
    public struct uartInfo_st
    {
        public Semaphore sem;
        public int       recvLen;
        public byte[]    recvBuf;
    }
}
