/*
 * A user control that reads and writes calibration settings for two sensor kinds over the serial
 * link owned by the Main form. Read sends a GET_SENSOR_INFO request and hands the reply to
 * handleReadPacket, which fills whichever group matches the reported sensor type. Each write
 * button checks its group's fields, packs them into a REC_INFO_ST inside a SET_SENSOR_INFO
 * request, and passes the reply through handleReadPacket again. Requests and replies both pass
 * through mMainObj.mCommu.mPacketBuf. updateButtonState turns the controls off before each
 * exchange and back on after it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace zxFactory
{
    public partial class ModifySensor : UserControl
    {
        /// <summary>
        /// Main form holding the serial port helpers, the protocol object mCommu and two controls
        /// that this control disables during an exchange.
        /// </summary>
        private Main mMainObj;
        /// <summary>
        /// Item count of both unit combo boxes; a unit code from the device at or above this is
        /// replaced with 0 before it is used as an index.
        /// </summary>
        static int UNIT_COUNT = 6;
        /// <summary>
        /// Exponent labels indexed by unit combo index, so this table needs UNIT_COUNT entries in
        /// the combo items' order; for example index 2 shows "e-4" beside the factor boxes.
        /// </summary>
        static string[] mKindexStr = new string[] {"e-7","e-5","e-4","e-3","e-4","e-5",};

        public ModifySensor(Main obj)
        {
            InitializeComponent();
            mMainObj = obj;
        }

        /// <summary>
        /// Covers every control here or on Main that could start another exchange, so a second
        /// request cannot be sent while one is still pending.
        /// </summary>
        private void updateButtonState(bool enable)
        {
            mMainObj.menuStrip1.Enabled = enable;
            mMainObj.btnComOpen.Enabled = enable;
            btnRead.Enabled = enable;
            btnWrite18b20.Enabled = enable;
            btnWrite2431.Enabled = enable;
        }

        /// <summary>
        /// Shared KeyPress filter for the k, a, b and c boxes; a minus sign is refused, so negative
        /// values cannot be typed.
        /// </summary>
        private void factorText_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            // Only digits, backspace and '.' get through. Pasting is blocked by
            // ShortcutsEnabled = false in the designer.
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // The dot check looks at the whole text, not the caret, so "1.5" can be typed but ".5"
            // or "1.5.2" cannot.
            if (e.KeyChar == '.')
            {
                if ((t.Text.Length == 0) || (t.Text.Contains('.')))
                {
                    e.Handled = true;
                }
            }
         
        }

        /// <summary>
        /// Index -1, set when a read clears the fields, blanks the exponent label instead of
        /// indexing the table.
        /// </summary>
        private void unit_18b20_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (unit_18b20.SelectedIndex != -1)
                k_index.Text = mKindexStr[unit_18b20.SelectedIndex];
            else
                k_index.Text = "";
        }

        /// <summary>
        /// The 2431 group shows the same exponent beside all three of a, b and c.
        /// </summary>
        private void unit_2431_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (unit_2431.SelectedIndex != -1)
            {
                a_index.Text = mKindexStr[unit_2431.SelectedIndex];
                b_index.Text = mKindexStr[unit_2431.SelectedIndex];
                c_index.Text = mKindexStr[unit_2431.SelectedIndex];
            }
            else
            {
                a_index.Text = "";
                b_index.Text = "";
                c_index.Text = "";
            }
        }

        /// <summary>
        /// UART_GetRecvData fills recvData by ref; it is decoded as packetInfo_st and its data
        /// field as REC_INFO_ST. An unknown sensor type returns false and leaves both groups
        /// untouched.
        /// </summary>
        private Boolean handleReadPacket(byte[] recvData)
        {
            mMainObj.UART_GetRecvData(ref recvData);
            packetInfo_st pkt = (packetInfo_st)mMainObj.mCommu.COMMU_BytesToStruct(recvData, typeof(packetInfo_st));

            REC_INFO_ST rec = (REC_INFO_ST)mMainObj.mCommu.COMMU_BytesToStruct(pkt.data, typeof(REC_INFO_ST));

            // Keeps the index in range for both the combo and mKindexStr; a unit of 7 is shown as
            // index 0.
            if (rec.unit >= UNIT_COUNT)
            {
                rec.unit = 0;
            }

            if (rec.sensorType == (int)SENSOR_TYPE.SENSOR_TYPE_18B20)
            {
                no_18b20.Text = System.Text.Encoding.Default.GetString(rec.sn);
                unit_18b20.SelectedIndex = rec.unit;
                k_18b20.Text = rec.k.ToString();
                k_index.Text = mKindexStr[rec.unit];
            }
            else if (rec.sensorType == (int)SENSOR_TYPE.SENSOR_TYPE_2431)
            {
                no_2431.Text = System.Text.Encoding.Default.GetString(rec.sn);
                // Changing SelectedIndex raises unit_2431_SelectedIndexChanged, which fills
                // a_index, b_index and c_index, so this branch does not set them itself.
                unit_2431.SelectedIndex = rec.unit;
                f0_2431.Text = rec.f0.ToString();
                a_2431.Text = rec.a.ToString();
                b_2431.Text = rec.b.ToString();
                c_2431.Text = rec.c.ToString();
            }
            else {
                return false;
            }
            

            return true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (!mMainObj.UART_IsOpen())
            {
                MessageBox.Show("请先打开串口", "提示");
                return;
            }
            updateButtonState(false);
            labelState.Text = "正在读取...";
            labelState.ForeColor = Color.Black;
            // Clears both groups first so values from an earlier read cannot be mistaken for this
            // reply; the -1 selections also blank the exponent labels through their handlers.
            no_18b20.Text = "";
            unit_18b20.SelectedIndex = -1;
            k_18b20.Text = "";
            k_index.Text = "";
            no_2431.Text = "";
            unit_2431.SelectedIndex = -1;
            f0_2431.Text = "";
            a_2431.Text = "";
            b_2431.Text = "";
            c_2431.Text = "";
            // The request carries no payload; the packet is built into mPacketBuf and len is its
            // byte count to send.
            Int32 len = mMainObj.mCommu.COMMU_BuildReqPacket(packetType_en.GET_SENSOR_INFO, 0, 0, 0, null);
            mMainObj.UART_Write(mMainObj.mCommu.mPacketBuf, len);
            // A false result reports failure without touching the cleared fields; a reply that
            // handleReadPacket rejects is reported the same way.
            if (mMainObj.UART_WaitSem(2000))
            {
                if (handleReadPacket(mMainObj.mCommu.mPacketBuf))
                {
                    labelState.Text = "读取成功";
                    labelState.ForeColor = Color.LimeGreen;
                }
                else
                {
                    labelState.Text = "读取失败";
                    labelState.ForeColor = Color.Red;
                }
            }
            else
            {
                labelState.Text = "读取失败";
                labelState.ForeColor = Color.Red;
            }
            updateButtonState(true);

            return;
        }

        /// <summary>
        /// Checks the port, then No, unit and k in that order, stopping at the first failure before
        /// any control is disabled.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
           
            byte[] buf = new byte[40];
            REC_INFO_ST rec = new REC_INFO_ST();
            byte[] data = null;

            if (!mMainObj.UART_IsOpen())
            {
                MessageBox.Show("请先打开串口", "提示");
                return;
            }
            if (no_18b20.Text.Length == 0)
            {
                MessageBox.Show("【No】不能为空，请先读取", "提示");
                return;
            }
            if ((unit_18b20.SelectedIndex == -1))
            {
                MessageBox.Show("【单位】均不能为空，请先读取", "提示");
                return;
            }
            if (!float.TryParse(k_18b20.Text, out _))
            {
                MessageBox.Show("【k值】须为数字", "提示");
                return;
            }
            updateButtonState(false);
            labelState.Text = "正在写入...";
            labelState.ForeColor = Color.Black;

            data = System.Text.Encoding.Default.GetBytes(no_18b20.Text);
            // sn is a fixed 8-byte field; a shorter encoded serial number is padded with zero
            // bytes.
            rec.sn = new byte[8];
            Array.Copy(data, rec.sn, data.Length);
            // f0, a, b and c keep their default of 0 in an 18B20 record.
            rec.sensorType = (byte)SENSOR_TYPE.SENSOR_TYPE_18B20;
            rec.unit = (byte)unit_18b20.SelectedIndex;
            // float.Parse uses the current culture; k was checked above to parse the same way.
            rec.k = float.Parse(k_18b20.Text);

            // The record is serialized into buf and len becomes the payload length passed to the
            // packet builder.
            int len = mMainObj.mCommu.COMMU_StructToBytes(rec, ref buf);
            int cnt = mMainObj.mCommu.COMMU_BuildReqPacket(packetType_en.SET_SENSOR_INFO, 0, 0, (ushort)len, buf);
            mMainObj.UART_Write(mMainObj.mCommu.mPacketBuf, cnt);
            if (mMainObj.UART_WaitSem(3000))
            {
                // The status shows success whenever any reply arrives within the wait; the reply
                // only refreshes the fields and its parse result is not used.
                handleReadPacket(mMainObj.mCommu.mPacketBuf);
                labelState.Text = "写入成功";
                labelState.ForeColor = Color.LimeGreen;
            }
            else
            {
                labelState.Text = "写入失败";
                labelState.ForeColor = Color.Red;
            }

            
            updateButtonState(true);

            return;
        }

        /// <summary>
        /// Same flow as btnWrite_Click, but for the 2431 group, with f0, a, b and c checked and
        /// sent and k left at 0.
        /// </summary>
        private void btnWrite2431_Click(object sender, EventArgs e)
        {

            byte[] buf = new byte[40];
            REC_INFO_ST rec = new REC_INFO_ST();
            byte[] data = null;

            if (!mMainObj.UART_IsOpen())
            {
                MessageBox.Show("请先打开串口", "提示");
                return;
            }
            if (no_2431.Text.Length == 0)
            {
                MessageBox.Show("【No】不能为空，请先读取", "提示");
                return;
            }
            if ((unit_2431.SelectedIndex == -1))
            {
                MessageBox.Show("【单位】均不能为空，请先读取", "提示");
                return;
            }
            if (!float.TryParse(f0_2431.Text, out _) || !float.TryParse(a_2431.Text, out _)
                || !float.TryParse(b_2431.Text, out _) || !float.TryParse(c_2431.Text, out _))
            {
                MessageBox.Show("【初频】【a值】【b值】【c值】均须为数字", "提示");
                return;
            }
            updateButtonState(false);
            labelState.Text = "正在写入...";
            labelState.ForeColor = Color.Black;

            data = System.Text.Encoding.Default.GetBytes(no_2431.Text);
            rec.sn = new byte[8];
            Array.Copy(data, rec.sn, data.Length);
            rec.sensorType = (byte)SENSOR_TYPE.SENSOR_TYPE_2431;
            rec.unit = (byte)unit_2431.SelectedIndex;
            // Each of the four factors was checked above to parse as a float.
            rec.f0 = float.Parse(f0_2431.Text);
            rec.a = float.Parse(a_2431.Text);
            rec.b = float.Parse(b_2431.Text);
            rec.c = float.Parse(c_2431.Text);


            int len = mMainObj.mCommu.COMMU_StructToBytes(rec, ref buf);
            int cnt = mMainObj.mCommu.COMMU_BuildReqPacket(packetType_en.SET_SENSOR_INFO, 0, 0, (ushort)len, buf);
            mMainObj.UART_Write(mMainObj.mCommu.mPacketBuf, cnt);
            if (mMainObj.UART_WaitSem(3000))
            {
                // As in the 18B20 write, the reply refreshes the fields and success depends only
                // on a reply arriving.
                handleReadPacket(mMainObj.mCommu.mPacketBuf);
                labelState.Text = "写入成功";
                labelState.ForeColor = Color.LimeGreen;
            }
            else
            {
                labelState.Text = "写入失败";
                labelState.ForeColor = Color.Red;
            }

            updateButtonState(true);

            return;
        }
    }
}
