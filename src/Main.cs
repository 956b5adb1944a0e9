/*
 * Opens the chosen serial port and runs a background thread that appends incoming bytes to a
 * shared buffer, releasing a semaphore once a whole packet has arrived. A request goes out through
 * UART_Write, then UART_WaitSem waits for the reply and UART_GetRecvData copies it out. The buffer
 * array is the lock shared by the thread and these calls.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace zxFactory
{
    public partial class Main : Form
    {
        public Commu mCommu = new Commu();
        private ModifySensor mModifySensor;
        private uartInfo_st mUartInfo;
        private Thread mRecvThread;

        public Main()
        {
            InitializeComponent();
            comboPort.Items.AddRange(SerialPort.GetPortNames());
            // Starts unsignaled and holds at most one pending signal, so one completed packet
            // satisfies one wait.
            mUartInfo.sem = new Semaphore(0, 1);
            mUartInfo.recvBuf = new byte[mCommu.mPacketBuf.Length];
            mModifySensor = new ModifySensor(this);
            mModifySensor.Location = new System.Drawing.Point(0, 70);
            Controls.Add(mModifySensor);
        }

        private void menuSensor_Click(object sender, EventArgs e)
        {
            mModifySensor.Show();
            mModifySensor.BringToFront();
        }

        private void btnComOpen_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                // Closing ends the thread's loop, at the latest after the 50 ms read timeout;
                // joining here keeps a reopen from starting a second reader on the same buffer.
                mRecvThread.Join();
                btnComOpen.Text = "打开串口";
                return;
            }
            try
            {
                serialPort1.PortName = comboPort.Text;
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("串口打开失败：" + ex.Message, "提示");
                return;
            }
            // SerialPort.DataReceived is never raised under Mono, so a thread reads the port.
            mRecvThread = new Thread(UART_RecvThread);
            mRecvThread.IsBackground = true;
            mRecvThread.Start();
            btnComOpen.Text = "关闭串口";
        }

        private void UART_RecvThread()
        {
            byte[] buf = new byte[mUartInfo.recvBuf.Length];
            while (serialPort1.IsOpen)
            {
                int n;
                try
                {
                    n = serialPort1.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    break;
                }
                lock (mUartInfo.recvBuf)
                {
                    // Reading done before the copy means the semaphore is released only on the
                    // step from incomplete to complete. Later bytes of the same packet do not
                    // release it again, which a count-1 semaphore would reject.
                    bool done = UART_PacketDone();
                    // Bytes beyond the buffer's end are dropped.
                    n = Math.Min(n, mUartInfo.recvBuf.Length - mUartInfo.recvLen);
                    Array.Copy(buf, 0, mUartInfo.recvBuf, mUartInfo.recvLen, n);
                    mUartInfo.recvLen += n;
                    if (!done && UART_PacketDone())
                    {
                        mUartInfo.sem.Release();
                    }
                }
            }
        }

        /// <summary>
        /// True once the header and the `length` data bytes that it announces are in recvBuf.
        /// </summary>
        private bool UART_PacketDone()
        {
            // The first test makes sure the length field at offset 8 was received for this packet.
            // For example, length 30 completes at 40 bytes.
            return (mUartInfo.recvLen >= Commu.COMMU_HEADER_LEN)
                && (mUartInfo.recvLen >= Commu.COMMU_HEADER_LEN + BitConverter.ToUInt16(mUartInfo.recvBuf, 8));
        }

        public bool UART_IsOpen()
        {
            return serialPort1.IsOpen;
        }

        public void UART_Write(byte[] buf, int len)
        {
            lock (mUartInfo.recvBuf)
            {
                // Resetting before the write makes the reply start at offset 0. WaitOne(0) drains
                // a signal left by an earlier packet so that signal cannot answer this request.
                mUartInfo.recvLen = 0;
                mUartInfo.sem.WaitOne(0);
            }
            serialPort1.Write(buf, 0, len);
        }

        public bool UART_WaitSem(int ms)
        {
            return mUartInfo.sem.WaitOne(ms);
        }

        public void UART_GetRecvData(ref byte[] data)
        {
            lock (mUartInfo.recvBuf)
            {
                Array.Copy(mUartInfo.recvBuf, data, Math.Min(mUartInfo.recvLen, data.Length));
            }
        }
    }
}
