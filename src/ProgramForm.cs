/*
 * Runs a serial-port session that either writes the configuration held in MainForm's static tables
 * to a radio or reads it back into them, chosen by the constructor flag. A button click opens the
 * port and sends a handshake frame. A 10 ms timer then does two jobs: it treats buffered bytes as
 * one reply once the line goes quiet, and it resends the pending command when no reply comes. Each
 * valid reply is stored in listByte and moves a block/page/part cursor, from which sendDataHandle
 * builds the next frame. In read mode the final reply triggers updateDataInit, which decodes the
 * stored frames back into the tables. All frames share one layout: two header bytes, the cursor, a
 * payload length, the payload and a CRC from crc16.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;
using System.Linq;

namespace ClientProgrammingSoftwave
{
    /// <summary>
    /// Modal dialog; for a read session the caller learns the outcome from DialogResult, which is
    /// set to OK only after updateDataInit accepts the data.
    /// </summary>
    public class ProgramForm : Form
    {
        /// <summary>
        /// Timer ticks of silence after the last received chunk before the buffered bytes are
        /// handled as one frame; at the 10 ms interval set in ProgramForm_Load that is about 30 ms,
        /// subject to timer resolution.
        /// </summary>
        private const int RX_DATA_DELAY_TIME_CNT_SIZE = 3;
        /// <summary>
        /// Ticks to wait for a reply before resending, about one second at 10 ms per tick.
        /// </summary>
        private const int TX_DATA_DELAY_TIME_CNT_SIZE = 100;
        /// <summary>
        /// Total attempts per command. The first timeout lowers this from 2 to 1 and resends; the
        /// second lowers it to 0 and ends the session with an error dialog.
        /// </summary>
        private const int TX_DATA_REPEAT_CNT_SIZE = 2;

        /// <summary>
        /// Receive accumulator size; a chunk that would push the current frame past it is dropped.
        /// </summary>
        private const int RX_DATA_BUFF_SIZE = 400;
        /// <summary>
        /// Each frame is built in a fresh buffer of this size; for example, a block 0x06 frame with
        /// four 40-byte messages needs 160 payload bytes plus 8 framing bytes.
        /// </summary>
        private const int TX_DATA_BUFF_SIZE = 400;

        /// <summary>
        /// True for a write session, false for a read; fixed for the form's lifetime and sent in
        /// the handshake payload.
        /// </summary>
        private bool programState;
        /// <summary>
        /// Set from a successful port open until the session ends. While it is set, the timer runs
        /// its receive and retry logic and the form refuses to close, so every ending path clears
        /// it before calling Close.
        /// </summary>
        private bool programFlag;
        /// <summary>
        /// Cursor of the command last sent and being retried. Block selects the data area: 0x00 and
        /// 0x01 are used in both modes, 0x02-0x07 and 0x20 only for writing, 0x82-0x87 and 0xA0
        /// only for reading. Page and part index within the block; recieveDataHandle advances the
        /// cursor, while the timer resends it unchanged.
        /// </summary>
        private byte cmdBlock;
        private byte cmdPage;
        private byte cmdPart;

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button button_Program;
        private System.Windows.Forms.Button button_Cancel;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Countdown in ticks to the next retry; 0 means no retry is pending.
        /// </summary>
        private int txDataDelayTimeCnt = 0;
        /// <summary>
        /// Attempts left for the current command.
        /// </summary>
        private int txDataRepeatCnt = 0;
        /// <summary>
        /// Quiet-time countdown: nonzero means a frame is still being assembled, and reaching 0 in
        /// the timer hands the frame to recieveDataHandle.
        /// </summary>
        private int rxDataDelayTimeCnt = 0;
        /// <summary>
        /// Number of bytes gathered in RxDataBuff for the current frame.
        /// </summary>
        private int rxDataCnt = 0;

        private byte[] RxDataBuff = new byte[RX_DATA_BUFF_SIZE];
        /// <summary>
        /// Every reply frame that passed validation, in arrival order. updateDataInit finds frames
        /// here by their bytes 2 to 4, so the list must stay intact until a read session has been
        /// decoded.
        /// </summary>
        List<byte[]> listByte = new System.Collections.Generic.List<byte[]>();   

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// value picks write mode (true) or read mode (false); only the captions and programState
        /// depend on it, and the choice cannot change later.
        /// </summary>
        public ProgramForm(bool value)
        {
            InitializeComponent();

            programState = value;
            if (programState)
            {
                this.Text = "写频";
                this.button_Program.Text = "写频";
            }
            else
            {
                this.Text = "读频";
                this.button_Program.Text = "读频";
            }
            
            button_Cancel.Text = "取消";
        }

        /// <summary>
        /// Starts the 10 ms tick that drives receiving and retries. The timer runs for the whole
        /// life of the form but does nothing while programFlag is false. The progress maximum from
        /// MainForm replaces the designer value.
        /// </summary>
        private void ProgramForm_Load(object sender, EventArgs e)
        {
            timer1.Interval = 10;
            timer1.Start();

            progressBar1.Maximum = MainForm.PROGRESS_MAX;
        }

        /// <summary>
        /// Runs on the UI thread, so frame handling and resends happen there; calling Invoke from
        /// this same thread runs the handler synchronously before the retry countdown is checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (programFlag)
            {
                // Mono never raises DataReceived, so there the tick hands the waiting bytes on.
                if (MainForm.isMono && serialPort1.IsOpen)
                {
                    serialPort1_DataReceived(serialPort1, null);
                }

                // Each received chunk restarts this counter, so the frame is handled only after
                // three ticks pass with no new bytes.
                if (rxDataDelayTimeCnt > 0)
                {
                    if (--rxDataDelayTimeCnt == 0)
                    {
                        this.Invoke(new System.Action(() =>
                        {
                            recieveDataHandle(RxDataBuff, rxDataCnt);
                        }));
                    }
                }

                // Retry path. A reply handled in recieveDataHandle reloads both counters, so this
                // countdown only expires when nothing valid arrived for 100 ticks.
                if (txDataDelayTimeCnt > 0)
                {
                    if (--txDataDelayTimeCnt == 0)
                    {
                        // When both counters are 0, as after a wrong password, this branch does
                        // nothing while that dialog is open.
                        if (txDataRepeatCnt > 0)
                        {
                            if (--txDataRepeatCnt == 0)
                            {
                                // Give up. State is cleared before the dialog so ticks during the
                                // modal box do nothing and closing is allowed. OK re-enables the
                                // buttons for another attempt; Cancel closes the form.
                                programFlag = false;
                                listByte.Clear();

                                SerialPortCloseHandle();

                                if (MessageBox.Show("读写异常，检查连线是否正确或对讲机电源是否打开！", "提示信息",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    this.button_Program.Enabled = true;
                                    this.button_Cancel.Enabled = true;
                                }
                                else
                                {
                                    Close();
                                }
                            }
                            else
                            {
                                // Resend the same command and wait another full period.
                                sendDataHandle(cmdBlock, cmdPage, cmdPart);
                                txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected port and starts a session from the handshake block. The port is
        /// closed first because PortName cannot be changed on an open SerialPort; this also lets a
        /// later click reopen it after a failure.
        /// </summary>
        private void button_Program_Click(object sender, EventArgs e)
        {
            // MainForm.comPort holds this value when no port is configured.
            if (MainForm.comPort == "无")
            {
                MessageBox.Show("端口不存在,请重新配置通信端口！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                serialPort1.Close();
                serialPort1.PortName = MainForm.comPort;
                try
                {
                    serialPort1.Open();
                    // Both buttons stay disabled for the whole transfer; only the OK choice on the
                    // retry-failure dialog re-enables them.
                    this.button_Program.Enabled = false;
                    this.button_Cancel.Enabled = false;

                    programFlag = true;                 

                    // Discard frames from any earlier attempt so lookups in updateDataInit only
                    // see this session.
                    listByte.Clear();

                    // Arm the retry before the first send so a silent radio is caught by the
                    // timer.
                    txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                    txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
                    cmdBlock = 0;
                    cmdPage = 0;
                    cmdPart = 0;
                    progressBar1.Value = 0;
                    sendDataHandle(cmdBlock, cmdPage, cmdPart);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Close goes through ProgramForm_FormClosing, which refuses while a transfer is running.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Blocks every close request, including the window's close box, while programFlag is set;
        /// otherwise it releases the port. Ending paths clear programFlag before Close so that this
        /// handler lets them through.
        /// </summary>
        private void ProgramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(programFlag)
            {
                e.Cancel = true;
            }
            else
                SerialPortCloseHandle();
        }

        /// <summary>
        /// Collects raw bytes into RxDataBuff. SerialPort raises it on a worker thread, and under
        /// Mono the timer calls it with null arguments, so neither argument is used.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int i;
            byte[] buf;
            // BytesToRead can be 0, for example when the timer polls an idle port.
            int len = serialPort1.BytesToRead;
            if (len <= 0)
            {
                return;
            }

            // A zero countdown means the previous frame was already handled or none was started,
            // so this chunk begins a new frame; otherwise it is appended to the current one.
            if (rxDataDelayTimeCnt == 0)
            {
                rxDataCnt = 0;
            }

            // The bytes are read even when they are dropped below, which empties the driver
            // buffer.
            buf = new byte[len];
            serialPort1.Read(buf, 0, len);

            // An overflowing chunk is discarded whole; the bytes already gathered stay, and the
            // countdown is not restarted for it.
            if (rxDataCnt + len > RX_DATA_BUFF_SIZE)
            {
                return;
            }

            for (i = 0; i < len; i++)
            {
                RxDataBuff[rxDataCnt++] = buf[i];
            
            }

            // Each accepted chunk restarts the quiet period.
            rxDataDelayTimeCnt = RX_DATA_DELAY_TIME_CNT_SIZE;
        }

        /// <summary>
        /// Validates one assembled frame, stores it, advances the cursor by the echoed block byte
        /// and sends the next command. A failed check returns silently, leaving the retry countdown
        /// to resend. The cursor's page and part come from the local fields, not from buf[3] and
        /// buf[4], so replies must arrive in the order the commands were sent.
        /// </summary>
        private void recieveDataHandle(byte[] buf, int len)
        {
            ushort crc;
            ushort msg_crc;
            byte[] msg_dat;               

            // Eight bytes is a frame with an empty payload: six header bytes plus two CRC bytes.
            if (len < 8)
            {
                return;
            }

            if (buf[0] != 0x9F || buf[1] != 0xA8)
            {
                return;
            }

            // buf[5] is the payload length, so the frame needs length + 8 bytes; extra trailing
            // bytes are accepted and stored with the frame.
            if (len < buf[5] + 8)
            {
                return;
            }

            // The CRC covers header and payload and is stored low byte first; for example, length
            // 3 means crc16 over bytes 0-8, compared with buf[10] << 8 | buf[9].
            crc = crc16(buf, buf[5] + 6);
            msg_crc = (ushort)((buf[buf[5] + 7] << 8) | buf[buf[5] + 6]);
            if (crc != msg_crc)
            {
                return;
            }

            // A copy is stored because RxDataBuff is reused for the next frame.
            msg_dat = new byte[len];
            Array.Copy(buf, 0, msg_dat, 0, len);
            listByte.Add(msg_dat);

            switch (buf[2])
            {
                // Handshake accepted: continue with device information, block 0x01 page 0.
                case 0x00:               
                    cmdBlock = 0x01;
                    cmdPage = 0x00;
                    cmdPart = 0x00;
                    break;
                // Block 0x01 replies. Page 0 carries the device type text in bytes 7-22, the
                // frequency range index in byte 23, and in byte 6 a flag that a password is
                // needed. Page 1 answers the password check in byte 6; page 2 answers the password
                // change.
                case 0x01:
                    if (programState)               //写频
                    {
                        // Write mode refuses a radio whose type text or range index differs from
                        // the loaded configuration, before any data is sent.
                        if (cmdPage == 0x00)        //机型匹配&页长度
                        {
                            if (!String.Equals(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["DeviceType"]), byteArrayToString(buf, 7, 16)) ||
                            Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]) != buf[23])
                            {
                                programFlag = false;
                                listByte.Clear();

                                SerialPortCloseHandle();
                                MessageBox.Show("机型或频率范围不匹配!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Close();
                                return;
                            }

                            // After page 0 the path is: the password check (page 1) if the radio
                            // asks for it, then the password change (page 2) if ChangePasswordEn
                            // is set, then the data blocks from 0x02.
                            if (buf[6] > 0)   //需要密码验证
                            {
                                cmdBlock = 0x01;
                                cmdPage = 0x01;
                                cmdPart = 0x00;
                            }
                            else if (Convert.ToBoolean(MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"])) //验证更改密码 
                            {
                                cmdBlock = 0x01;
                                cmdPage = 0x02;
                                cmdPart = 0x00;
                            }
                            else
                            {
                                cmdBlock = 0x02;
                                cmdPage = 0x00;
                                cmdPart = 0x00;
                            }
                        }
                        else if (cmdPage == 0x01)
                        {
                            // Password accepted: go on to the password change if enabled,
                            // otherwise to block 0x02.
                            if (buf[6] > 0)   //密码验证正确
                            {
                                if(Convert.ToBoolean(MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"]))
                                {
                                    cmdBlock = 0x01;
                                    cmdPage = 0x02;
                                    cmdPart = 0x00;
                                }
                                else
                                {
                                    cmdBlock = 0x02;
                                    cmdPage = 0x00;
                                    cmdPart = 0x00;
                                }
                            }
                            else        //密码验证错误
                            {
                                // Zeroing the retry counters keeps the timer from resending the
                                // rejected password while the dialogs are shown.
                                txDataDelayTimeCnt = 0;
                                txDataRepeatCnt = 0;

                                if (MessageBox.Show("密码错误！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    // On OK the same page 1 command is sent again below, and
                                    // sendDataHandle reads ProgramPassword afresh. The cursor is
                                    // unchanged, so the progress bar does not advance.
                                    InputPasswordForm dlg = new InputPasswordForm();
                                    if (dlg.ShowDialog() == DialogResult.OK)
                                    {
                                        dlg.Dispose();
                                        cmdBlock = 0x01;
                                        cmdPage = 0x01;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        dlg.Dispose();

                                        programFlag = false;
                                        listByte.Clear();
                                        SerialPortCloseHandle();

                                        Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();

                                    Close();
                                    return;
                                }
                            }
                        }
                        else                //验证更改密码
                        {
                            // The content of the password-change reply is not inspected.
                            cmdBlock = 0x02;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                    }
                    else                //读频
                    {
                        if (cmdPage == 0x00)        //机型&频率范围&页长度
                        {
                            // Read mode adopts the radio's type and range through
                            // MainForm.deviceInfoChange instead of comparing them; a false return
                            // ends the session.
                            if (!MainForm.deviceInfoChange(byteArrayToString(buf, 7, 16), buf[23]))
                            {
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();

                                MessageBox.Show("机型或频率范围不存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Close();
                                return ;
                            }

                            // The maximum is read again after deviceInfoChange has run.
                            progressBar1.Maximum = MainForm.PROGRESS_MAX;

                            if (buf[6] > 0)     //需要密码验证
                            {
                                cmdBlock = 0x01;
                                cmdPage = 0x01;
                                cmdPart = 0x00;
                            }
                            else
                            {
                                // No password needed: reading starts at block 0x82.
                                cmdBlock = 0x82;
                                cmdPage = 0x00;
                                cmdPart = 0x00;
                            }
                        }
                        else if (cmdPage == 0x01)      //密码验证
                        {
                            // Password accepted: reading starts at block 0x82.
                            if (buf[6] > 0)     //密码验证正确
                            {
                                cmdBlock = 0x82;
                                cmdPage = 0x00;
                                cmdPart = 0x00;
                            }
                            else        //密码验证错误
                            {
                                txDataDelayTimeCnt = 0;
                                txDataRepeatCnt = 0;

                                if (MessageBox.Show("密码错误！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    InputPasswordForm dlg = new InputPasswordForm();
                                    if (dlg.ShowDialog() == DialogResult.OK)
                                    {
                                        dlg.Dispose();
                                        cmdBlock = 0x01;
                                        cmdPage = 0x01;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        dlg.Dispose();

                                        programFlag = false;
                                        listByte.Clear();
                                        SerialPortCloseHandle();

                                        Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();

                                    Close();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Any other page of block 0x01 leads to block 0x82 in read mode.
                            cmdBlock = 0x82;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                    }
                    break;
                // Write sequence. Each case checks the counter of the reply just handled and
                // either steps within the block or moves to the next block with page and part back
                // at 0. Block 0x02 has pages 0 and 1.
                case 0x02:
                    if (cmdPage >= 1)   //基础配置
                    {
                        cmdBlock = 0x03;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;
                // Zones are pages 0 to ZONE_SIZE - 1, each sent as parts 0 to 3 of up to four
                // channels, so a zone holds at most 16 channels. For example, (3,2,1) becomes
                // (3,2,2) and (3,2,3) becomes (3,3,0).
                case 0x03:
                    if (cmdPart >= 3)  //区域内容
                    {
                        if (cmdPage >= (MainForm.ZONE_SIZE - 1))  //联系人  
                        {
                            cmdBlock = 0x04;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                        else
                        {
                            cmdPage++;
                            cmdPart = 0x00;
                        }
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;
                // 16 parts of 8 contacts each, up to 128 entries.
                case 0x04:
                    if (cmdPart >= 15)  //接收组列表 
                    {
                        cmdBlock = 0x05;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;
                // 32 pages, one group list each.
                case 0x05:
                    if (cmdPage >= 31)  //收发短信
                    {
                        cmdBlock = 0x06;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;
                // 5 parts of 4 messages each, up to 20 messages.
                case 0x06:
                    if (cmdPart >= 4)  //扫描列表
                    {
                        cmdBlock = 0x07;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;
                // 8 pages, one scan list each; block 0x20 then finishes the write.
                case 0x07:
                    if (cmdPage >= 7)  //读写确认 
                    {
                        cmdBlock = 0x20;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage ++;
                    }
                    break;
                //Read
                case 0x82:               
                    // The read sequence has the same page and part counts as the write one, using
                    // blocks 0x82 to 0x87 and ending at 0xA0. Replies are only stored here and
                    // decoded later by updateDataInit.
                    if (cmdPage >= 1)   //基础配置
                    {
                        cmdBlock = 0x83;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;
                case 0x83:
                    if (cmdPart >= 3)  //区域内容
                    {
                        if (cmdPage >= (MainForm.ZONE_SIZE - 1))  //联系人  
                        {
                            cmdBlock = 0x84;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                        else
                        {
                            cmdPage++;
                            cmdPart = 0x00;
                        }
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;
                case 0x84:
                    if (cmdPart >= 15)  //接收组列表 
                    {
                        cmdBlock = 0x85;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;
                case 0x85:
                    if (cmdPage >= 31)  //收发短信
                    {
                        cmdBlock = 0x86;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;
                case 0x86:
                    if (cmdPart >= 4)  //扫描列表
                    {
                        cmdBlock = 0x87;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;
                case 0x87:
                    if (cmdPage >= 7)  //读写确认 
                    {
                        cmdBlock = 0xA0;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;
                // Reply to the finishing write command: the session is over, so state is cleared
                // and the port closed before the message.
                case 0x20:
                    programFlag = false;
                    listByte.Clear();
                    SerialPortCloseHandle();
                    Thread.Sleep(500);
                    MessageBox.Show("写频成功!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                    return;
                // Reply to the end-of-read command. programFlag is cleared before decoding so the
                // form can close whatever updateDataInit returns. listByte is cleared only
                // afterwards because updateDataInit reads it.
                case 0xA0:
                    programFlag = false;
                    SerialPortCloseHandle();

                    if (updateDataInit())
                    {
                        listByte.Clear();
                        MessageBox.Show("读频成功!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // OK tells the caller that the tables now hold the radio's data.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        listByte.Clear();
                        // The counts were rejected, so the read is reported as failed and the
                        // caller does not refresh its pages.
                        MessageBox.Show("读频失败!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                    }
                    return;
            }

            // Each handled reply that reaches this point rearms a full retry budget for the next
            // command.
            txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
            txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
            sendDataHandle(cmdBlock, cmdPage, cmdPart);
            // The bar is reset when the command to send is still the handshake block.
            if(cmdBlock == 0x00)
                progressBar1.Value = 0;
            if (progressBar1.Value < progressBar1.Maximum)
            {
                // The bar moves one step for each reply that advanced the cursor; a repeated
                // command such as a password retry from (1,1,0) to (1,1,0) adds nothing.
                if(buf[2] != cmdBlock || buf[3] != cmdPage || buf[4] != cmdPart)
                    progressBar1.Value += 1;
            }
        }

        /// <summary>
        /// Builds and writes one frame for (block, page, part). Payload bytes start at offset 6,
        /// and indexCnt tracks the next free byte. The length and CRC are filled in at the end from
        /// indexCnt, so each case only appends. Read blocks, page 0 of block 0x01 and 0xA0 carry no
        /// payload.
        /// </summary>
        private void sendDataHandle(byte block, byte page, byte part)
        {
            byte[] txDataBuff = new byte[TX_DATA_BUFF_SIZE];
            int indexCnt = 6;
            txDataBuff[0] = 0x9F;
            txDataBuff[1] = 0xA8;
            txDataBuff[2] = block;
            txDataBuff[3] = page;
            txDataBuff[4] = part;

            switch (block)
            {
                // Handshake payload: 0x01 announces a write session, 0x00 a read session.
                case 0x00:
                    if (programState)
                        txDataBuff[indexCnt++] = 0x01;
                    else
                        txDataBuff[indexCnt++] = 0x00;
                    break;
                case 0x01:
                    if (page == 0x00)
                    {
                        txDataBuff[5] = 0x00;
                    }
                    else if (page == 0x01)
                    {
                        // Password fields are six bytes of GBK text, zero-filled.
                        stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"]), txDataBuff, indexCnt, 6);
                        indexCnt += 6;
                    }
                    else if (page == 0x02)
                    {
                        stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ChangePassword"]), txDataBuff, indexCnt, 6);
                        indexCnt += 6;
                    }
                    break;
                // Counts page: the zone count, one channel count per zone slot (0 beyond zoneNum),
                // then the counts of contacts, group lists, messages and scan lists, and two zero
                // bytes. updateDataInit range-checks these counts on the read side.
                case 0x02:
                    if (page == 0x00)
                    {
                        txDataBuff[indexCnt++] = (byte)(MainForm.zoneNum);
                        for (int i = 0; i < MainForm.ZONE_SIZE; i++)
                        {
                            if (i < MainForm.zoneNum)
                            {
                                txDataBuff[indexCnt++] = (byte)(MainForm.channelNum[i]);
                            }
                            else
                                txDataBuff[indexCnt++] = 0x00;
                        }
                        txDataBuff[indexCnt++] = (byte)(MainForm.dtLinkman.Rows.Count);
                        txDataBuff[indexCnt++] = (byte)(MainForm.listRxGroupListName.Count);
                        txDataBuff[indexCnt++] = (byte)(MainForm.dt_SMS.Rows.Count);
                        txDataBuff[indexCnt++] = (byte)(MainForm.listScanListName.Count);
                        txDataBuff[indexCnt++] = 0x00;
                        txDataBuff[indexCnt++] = 0x00;
                    }
                    else if (page == 0x01)
                    {
                        // Base settings page: one byte per setting in a fixed order, starting at
                        // offset 6, which updateDataInit decodes at the same offsets.
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["SavePowerMode"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TOT"]);
                        // LocalID is sent as three bytes, low byte first; for example, 0x012345
                        // becomes 45 23 01, and any higher bits are dropped.
                        int LocalID = Convert.ToInt32(MainForm.dtBaseConfigInfo.Rows[0]["LocalID"]);
                        txDataBuff[indexCnt++] = (byte)LocalID;
                        txDataBuff[indexCnt++] = (byte)(LocalID >> 8);
                        txDataBuff[indexCnt++] = (byte)(LocalID >> 16);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["VoxLevel"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["VoxDelayTime"]);
                        // Six alert switches are packed into one byte, from OpenAlertTone in bit 0
                        // to Voicebroadcast in bit 5; with only the key and SMS tones on, the byte
                        // is 0x14.
                        int AlertTone = Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["OpenAlertTone"]);
                        AlertTone |= Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]) << 1;
                        AlertTone |= Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["KeyAlertTone"]) << 2;
                        AlertTone |= Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"]) << 3;
                        AlertTone |= Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["SMS_AlertTone"]) << 4;
                        AlertTone |= Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["Voicebroadcast"]) << 5;
                        txDataBuff[indexCnt++] = (byte)AlertTone;
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LongPressTime"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF1_ShortPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF1_LongPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF2_ShortPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF2_LongPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P1_ShortPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P1_LongPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P2_ShortPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P2_LongPress"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LanguageDisplay"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["BacklightLevel"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["BacklightTime"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LockKeyTime"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["RemoteMoniTime"]);
                        txDataBuff[indexCnt++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["ScanListSelect"]);
                        if (Convert.ToBoolean(MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"]))
                        {
                            txDataBuff[indexCnt++] = 1;
                        }
                        else
                            txDataBuff[indexCnt++] = 0;
                        txDataBuff[indexCnt++] = 0x00;
                    }
                    break;
                // Zone pages at or beyond zoneNum are sent with an empty payload. Part 0 starts
                // with the 10-byte zone name. Each part then holds whichever of channels part*4 to
                // part*4+3 exist, 32 bytes each (a 10-byte name plus 22 data bytes). For example,
                // a zone with 6 channels sends only channels 4 and 5 in part 1.
                case 0x03:
                    if (page < MainForm.zoneNum)
                    {
                        if (part == 0)
                        {
                            stringToByteArray( MainForm.listZoneName[page], txDataBuff, indexCnt, 10);
                            indexCnt += 10;
                        }

                        // The loop starts at part*4 and the check stops it after four channels, so
                        // a part past the zone's channel count sends no channels.
                        for (int i = part * 4; i < MainForm.channelNum[page]; i++)
                        {
                            if (i - part * 4 >= 4)
                            {
                                break;
                            }

                            stringToByteArray(MainForm.listChannelName[page][i], txDataBuff, indexCnt, 10);
                            indexCnt += 10;

                            double rxFreq = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["RxFreq"]);
                            // Frequencies in MHz are scaled to Hz and sent as 32-bit little-endian
                            // values; for example, 438.5 becomes 438500000, sent as A0 FA 22 1A.
                            int frequency = (int)(rxFreq*1000000);         
                            txDataBuff[indexCnt++] = (byte)frequency;
                            txDataBuff[indexCnt++] = (byte)(frequency >> 8);
                            txDataBuff[indexCnt++] = (byte)(frequency >> 16);
                            txDataBuff[indexCnt++] = (byte)(frequency >> 24);

                            double txFreq = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["TxFreq"]);
                            frequency = (int)(txFreq*1000000);
                            txDataBuff[indexCnt++] = (byte)frequency;
                            txDataBuff[indexCnt++] = (byte)(frequency >> 8);
                            txDataBuff[indexCnt++] = (byte)(frequency >> 16);
                            txDataBuff[indexCnt++] = (byte)(frequency >> 24);

                            // Mode byte: WorkMode in bits 0-1, PowerLevel in bit 2, TxLimit in
                            // bits 3-4 and OnlyRx in bit 5; the read side masks 0x03, 0x04, 0x18
                            // and 0x20.
                            int config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["WorkMode"]);
                            config |= Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["PowerLevel"]) << 2;
                            config |= Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["TxLimit"]) << 3;
                            if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["OnlyRx"]))
                            {
                                config |= 0x01 << 5;
                            }
                            txDataBuff[indexCnt++] = (byte)config;
                            
                            // Rx_CC goes in the low nibble and Tx_CC in the high nibble.
                            config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Rx_CC"]);
                            config |= Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Tx_CC"]) << 4;
                            txDataBuff[indexCnt++] = (byte)config;

                            txDataBuff[indexCnt++] = Convert.ToByte(MainForm.listChannelInfo[page].Rows[i]["TxLinkman"]);
                            txDataBuff[indexCnt++] = Convert.ToByte(MainForm.listChannelInfo[page].Rows[i]["RxGroupList"]);
                            // VoiceEncrypt is sent as two bytes, low byte first.
                            config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["VoiceEncrypt"]);
                            txDataBuff[indexCnt++] = (byte)config;
                            txDataBuff[indexCnt++] = (byte)(config >> 8);

                            config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["RxSubType"]);
                            // Sub-tone word, two bytes low first. Type 0 sends 0xFFFF. Type 1
                            // sends the Rx_CTCSS value times ten, so 88.5 gives 885, sent as 75
                            // 03. Types 2 and 3 send the Rx_DCS number ORed with 0x2000 or 0xA000.
                            // The read side tells the types apart by the top nibble.
                            switch (config)
                            {
                                case 0:
                                    txDataBuff[indexCnt++] = 0xFF;
                                    txDataBuff[indexCnt++] = 0xFF;
                                    break;
                                case 1:
                                    double rxCTCSS = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["Rx_CTCSS"]);
                                    
                                    config = (int)(rxCTCSS*10);
                                    txDataBuff[indexCnt++] = (byte)config;
                                    txDataBuff[indexCnt++] = (byte)(config >> 8);
                                    break;
                                case 2:
                                    // For example, an Rx_DCS of 23 gives 0x2017, sent as 17 20;
                                    // updateDataInit masks it with 0x7FF and shows "023".
                                    config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Rx_DCS"]);
                                    config |= 0x20 << 8;
                                    txDataBuff[indexCnt++] = (byte)config;
                                    txDataBuff[indexCnt++] = (byte)(config >> 8);
                                    break;
                                case 3:
                                   config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Rx_DCS"]);
                                    config |= 0xA0 << 8;
                                    txDataBuff[indexCnt++] = (byte)config;
                                    txDataBuff[indexCnt++] = (byte)(config >> 8);
                                    break;
                            }

                            // The Tx sub-tone word uses the same encoding as the Rx one.
                            config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["TxSubType"]);
                            switch (config)
                            {
                                case 0:
                                    txDataBuff[indexCnt++] = 0xFF;
                                    txDataBuff[indexCnt++] = 0xFF;
                                    break;
                                case 1:
                                    double txCTCSS = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["Tx_CTCSS"]);
                                    
                                    config = (int)(txCTCSS*10);
                                    txDataBuff[indexCnt++] = (byte)config;
                                    txDataBuff[indexCnt++] = (byte)(config >> 8);
                                    break;
                                case 2:
                                    config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Tx_DCS"]);
                                    config |= 0x20 << 8;
                                    txDataBuff[indexCnt++] = (byte)config;
                                    txDataBuff[indexCnt++] = (byte)(config >> 8);
                                    break;
                                case 3:
                                    config = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Tx_DCS"]);
                                    config |= 0xA0 << 8;
                                    txDataBuff[indexCnt++] = (byte)config;
                                    txDataBuff[indexCnt++] = (byte)(config >> 8);
                                    break;
                            }
                            // Flags byte: VoiceEncryptEnable in bit 0, SlotSelect from bit 1, TDMA
                            // in bit 3, BandWidth above 0 in bit 4, Compand in bit 5 and Emphasize
                            // in bit 6. Three zero bytes then pad the channel record to 22 data
                            // bytes.
                            config = 0;
                            if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["VoiceEncryptEnable"]))
                            {
                                config = 1;
                            }
                            config |= Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["SlotSelect"]) << 1;
                            
                            if(Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["TDMA"]))
                            {
                                config |= 1<<3;
                            }

                            if (Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["BandWidth"]) > 0)
                            {
                                config |= 1<<4;
                            }

                            if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["Compand"]))
                            {
                                config |= 1 << 5;
                            }

                            if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["Emphasize"]))
                            {
                                config |= 1<<6;
                            }
                            txDataBuff[indexCnt++] = (byte)config;
                            txDataBuff[indexCnt++] = 0x00;
                            txDataBuff[indexCnt++] = 0x00;
                            txDataBuff[indexCnt++] = 0x00;
                        }
                    }
                    break;
                // Contacts go 8 per part, 15 bytes each: a 1-based number, a type byte (0x06 or
                // 0x05 for the two named types in column 1, 0x04 otherwise), a 10-byte name from
                // column 0 and a 3-byte ID from column 2, low byte first. For example, part 2
                // covers rows 16 to 23.
                case 0x04:
                    for (int i = part * 8; i < MainForm.dtLinkman.Rows.Count; i++)
                    {
                        if ((i - part*8) >= 8)
                        {
                            break;
                        }
                        txDataBuff[indexCnt++] = (byte)(i+1);
                        if (MainForm.dtLinkman.Rows[i][1].ToString() == "全呼")
                        {
                            txDataBuff[indexCnt++] = 0x06;
                        }
                        else if (MainForm.dtLinkman.Rows[i][1].ToString() == "个呼")
                        {
                            txDataBuff[indexCnt++] = 0x05;
                        }
                        else
                        {
                            txDataBuff[indexCnt++] = 0x04;
                        }

                        stringToByteArray(MainForm.dtLinkman.Rows[i][0].ToString(), txDataBuff, indexCnt, 10);
                        indexCnt += 10;
                        
                        int ID = Convert.ToInt32(MainForm.dtLinkman.Rows[i][2]);
                        txDataBuff[indexCnt++] = (byte)ID;
                        txDataBuff[indexCnt++] = (byte)(ID >> 8);
                        txDataBuff[indexCnt++] = (byte)(ID >> 16);
                    }
                    break;
                // Group lists go one per page: a 14-byte name, the member count, then for each
                // member its index and a 3-byte ID. Pages beyond the list count are sent empty.
                case 0x05:
                    if (page < MainForm.listRxGroupListName.Count)
                    {
                        stringToByteArray(MainForm.listRxGroupListName[page], txDataBuff, indexCnt, 14);
                        indexCnt += 14;
                        txDataBuff[indexCnt++] = (byte)MainForm.listRxGroupListMember[page].Count;
                        for (int i = 0; i < MainForm.listRxGroupListMember[page].Count; i++)
                        {
                            txDataBuff[indexCnt++] = (byte)i;
                            int ID = MainForm.listRxGroupListMember[page][i];

                            txDataBuff[indexCnt++] = (byte)ID;
                            txDataBuff[indexCnt++] = (byte)(ID >> 8);
                            txDataBuff[indexCnt++] = (byte)(ID >> 16);
                        }
                    }
                    break;
                // Messages go 4 per part, each a 40-byte zero-filled text field.
                case 0x06:
                    for (int i = part * 4; i < MainForm.dt_SMS.Rows.Count; i++)
                    {
                        if ((i - part * 4) >= 4)
                        {
                            break;
                        }
                        stringToByteArray(MainForm.dt_SMS.Rows[i][0].ToString(), txDataBuff, indexCnt,40);
                        indexCnt += 40;
                    }
                    break;
                // Scan lists go one per page: a 12-byte name, the member count, then zone and
                // channel numbers as byte pairs.
                case 0x07:
                    if (page < MainForm.listScanListName.Count)
                    {
                        stringToByteArray(MainForm.listScanListName[page], txDataBuff, indexCnt, 12);
                        indexCnt += 12;
                        txDataBuff[indexCnt++] = (byte)MainForm.listScanListMember[page].Rows.Count;
                        for (int i = 0; i < MainForm.listScanListMember[page].Rows.Count; i++)
                        {
                            txDataBuff[indexCnt++] = Convert.ToByte(MainForm.listScanListMember[page].Rows[i][0]);     //先存Zone编号
                            txDataBuff[indexCnt++] = Convert.ToByte(MainForm.listScanListMember[page].Rows[i][1]);     //再存Channel编号
                        }
                    }
                    break;
                // Read requests carry no payload; the length byte is rewritten from indexCnt below
                // as 0.
                case 0x82:
                    txDataBuff[5] = 0x00;
                    break;
                case 0x83:
                    txDataBuff[5] = 0x00;
                    break;
                case 0x84:
                    txDataBuff[5] = 0x00;
                    break;
                case 0x85:
                    txDataBuff[5] = 0x00;
                    break;
                case 0x86:
                    txDataBuff[5] = 0x00;
                    break;
                case 0x87:
                    txDataBuff[5] = 0x00;
                    break;
                // The finishing write carries LastProgramDate as 10 bytes of text.
                case 0x20:
                    stringToByteArray(MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"].ToString(), txDataBuff, indexCnt, 10);
                    indexCnt += 10;
                    break;
                case 0xA0:
                    txDataBuff[5] = 0x00;
                    break;
                default:
                    break;
            }

            // The length comes from how far the case wrote. For example, the handshake leaves
            // indexCnt at 7, so the length is 1 and the frame is 9 bytes: 6 header bytes, 1
            // payload byte and 2 CRC bytes.
            txDataBuff[5] = (byte)(indexCnt - 6);

            // The CRC covers bytes 0 to length+5 and is stored low byte then high byte, matching
            // the check in recieveDataHandle.
            ushort crc = crc16(txDataBuff, txDataBuff[5] + 6);
            txDataBuff[txDataBuff[5] + 6] = (byte)crc;
            txDataBuff[txDataBuff[5] + 7] = (byte)(crc >> 8);

            // Only length + 8 bytes of the 400-byte buffer are written.
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(txDataBuff, 0, txDataBuff[5] + 8);
            }
            else
            {
                MessageBox.Show("串口未打开!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Decodes the frames collected in a read session into MainForm's tables, returning false
        /// if the counts page is out of range. Device information is stored first, and the counts
        /// are checked before any list is cleared. So on false, the device fields are already
        /// replaced while zones, contacts and the other lists keep their old contents. Each later
        /// section uses the counts stored here to know how many frames and entries to read.
        /// </summary>
        private bool updateDataInit()
        {
            int index = findUpdateData(0x01, 0x00, 0x00);
            // Device page layout: type text at offset 7 (16 bytes), range index at 23, software
            // version at 24 (8 bytes) and date at 32 (10 bytes).
            MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = byteArrayToString(listByte[index], 7, 16);
            // Range indexes above 3 are stored as 3.
            if (listByte[index][23] <= 3)
            {
                MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = listByte[index][23];
            }
            else
                MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 3;
            MainForm.dtDeviceInfo.Rows[0]["SoftwareVersion"] = byteArrayToString(listByte[index], 24, 8);

            // Normalises the date in place before storing it: positions 4 and 7 become '-' and
            // other non-digits become '0', so a field of 0xFF bytes reads "0000-00-00".
            for (int i = 0; i < 10; i++)
            {
                if (i == 4 || i == 7)   //如果本身是 '-' 则不处理 &同时处理读不出来的情况
                {
                    if (listByte[index][32 + i] != 0x2D)
                    {
                        listByte[index][32 + i] = 0x2D;
                    }
                }
                else
                {
                    if (listByte[index][32 + i] < '0' || listByte[index][32 + i] > '9')
                    {
                        listByte[index][32 + i] = 0x30;
                    }
                }
            }
            MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"] = byteArrayToString(listByte[index], 32, 10);

            // Counts page checks: zones 1..ZONE_SIZE, each used zone 1..16 channels (the most that
            // four parts of four hold), contacts 1..LINKMAN_SIZE, group lists 1..32, messages
            // 1..SMS_SIZE and scan lists 1..8. A zero count of any kind fails the read.
            index = findUpdateData(0x82, 0x00, 0x00);
            if (listByte[index][6] < 1 || listByte[index][6] > MainForm.ZONE_SIZE)
                return false;
            for (int i = 0; i < MainForm.ZONE_SIZE; i++)
            {
                if (i < listByte[index][6])
                {
                    if (listByte[index][7 + i] < 1 || listByte[index][7 + i] > 16)
                        return false;
                }
            }
            if (listByte[index][15] < 1 || listByte[index][15] > MainForm.LINKMAN_SIZE)
                return false;
            if (listByte[index][16] < 1 || listByte[index][16] > 32)
                return false;
            if (listByte[index][17] < 1 || listByte[index][17] > MainForm.SMS_SIZE)
                return false;
            if (listByte[index][18] < 1 || listByte[index][18] > 8)
                return false;


            // The counts are copied only after all checks pass; unused zone slots get 0 channels.
            MainForm.zoneNum = listByte[index][6];
            for (int i = 0; i < MainForm.ZONE_SIZE; i++)
            {
                if (i < MainForm.zoneNum)
                {
                    MainForm.channelNum[i] = listByte[index][7 + i];
                }
                else
                {
                    MainForm.channelNum[i] = 0;
                }
            }

            MainForm.linkmanNum = listByte[index][15];
            MainForm.rxGroupListNum = listByte[index][16];
            MainForm.SMS_Num = listByte[index][17];
            MainForm.scanListNum = listByte[index][18];

            // Base settings are read at the offsets sendDataHandle writes them, starting at offset
            // 6.
            index = findUpdateData(0x82, 0x01, 0x00);
            MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"] = listByte[index][6];
            MainForm.dtBaseConfigInfo.Rows[0]["SavePowerMode"] = listByte[index][7];
            MainForm.dtBaseConfigInfo.Rows[0]["TOT"] = listByte[index][8];
            // Three-byte LocalID, low byte first, stored as text.
            int localID = listByte[index][9];
            localID |= listByte[index][10] << 8;
            localID |= listByte[index][11] << 16;
            MainForm.dtBaseConfigInfo.Rows[0]["LocalID"] = localID.ToString();
            MainForm.dtBaseConfigInfo.Rows[0]["VoxLevel"] = listByte[index][12];
            MainForm.dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = listByte[index][13];
            //ToneAlert
            MainForm.dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = listByte[index][14] & (1 << 0);
            // Each alert switch is taken from its own bit of byte 14 and shifted down to 0 or 1.
            MainForm.dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = (listByte[index][14] & (1 << 1)) >> 1;
            MainForm.dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = (listByte[index][14] & (1 << 2)) >> 2;
            MainForm.dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = (listByte[index][14] & (1 << 3)) >> 3;
            MainForm.dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = (listByte[index][14] & (1 << 4)) >> 4;
            MainForm.dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = (listByte[index][14] & (1 << 5)) >> 5;
            MainForm.dtBaseConfigInfo.Rows[0]["LongPressTime"] = listByte[index][15];
            MainForm.dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = listByte[index][16];
            MainForm.dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = listByte[index][17];
            MainForm.dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = listByte[index][18];
            MainForm.dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = listByte[index][19];
            MainForm.dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = listByte[index][20];
            MainForm.dtBaseConfigInfo.Rows[0]["P1_LongPress"] = listByte[index][21];
            MainForm.dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = listByte[index][22];
            MainForm.dtBaseConfigInfo.Rows[0]["P2_LongPress"] = listByte[index][23];
            MainForm.dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = listByte[index][24];
            MainForm.dtBaseConfigInfo.Rows[0]["BacklightLevel"] = listByte[index][25];
            MainForm.dtBaseConfigInfo.Rows[0]["BacklightTime"] = listByte[index][26];
            MainForm.dtBaseConfigInfo.Rows[0]["LockKeyTime"] = listByte[index][27];
            MainForm.dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = listByte[index][28];
            MainForm.dtBaseConfigInfo.Rows[0]["ScanListSelect"] = listByte[index][29];
            // Any nonzero byte counts as true.
            if (listByte[index][30] > 0)
            {
                MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"] = true;
            }
            else
                MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"] = false;


            // Zone names are the first 10 payload bytes of part 0 of each zone page.
            MainForm.listZoneName.Clear();
            for (int i = 0; i < MainForm.zoneNum; i++)
            {
                index = findUpdateData(0x83, (byte)(i), 0x00);
                MainForm.listZoneName.Add(byteArrayToString(listByte[index], 6, 10));
            }

            // Both lists are rebuilt in step, one entry per zone; listChannelInfoDataTableAdd is
            // called once per zone so that listChannelInfo[i] exists before its rows are added.
            MainForm.listChannelName.Clear();
            MainForm.listChannelInfo.Clear();
            for (int i = 0; i < MainForm.zoneNum; i++)
            {
                List<string> channelNameSingleZone = new List<string>();
                MainForm.listChannelName.Add(channelNameSingleZone);
                MainForm.listChannelInfoDataTableAdd();

                // Parts per zone are channelNum / 4 rounded up; for example, 10 channels give
                // parts 0 and 1 with 4 channels each and part 2 with the remaining 2.
                int addCnt = (MainForm.channelNum[i]) / 4;
                int mod = MainForm.channelNum[i] % 4;
                if (mod > 0)
                {
                    addCnt += 1;
                }             
                for (int j = 0; j < addCnt; j++)
                {
                    index = findUpdateData(0x83, (byte)(i), (byte)(j));

                    int indexCnt;
                    int readCnt;
                    if ((j == addCnt - 1) && (mod > 0))
                    {
                        readCnt = mod;
                    }
                    else
                        readCnt = 4;

                    // Part 0 has the 10-byte zone name before its channels, so channels start at
                    // offset 16 there and at offset 6 in other parts.
                    if (j == 0)
                    {
                        indexCnt = 16;
                    }
                    else
                        indexCnt = 6;

                    for (int k = 0; k < readCnt; k++)
                    {
                        channelNameSingleZone.Add(byteArrayToString(listByte[index], indexCnt, 10));              
                        indexCnt += 10;  //索引增加到文件名末尾

                        // Rows are added in order, so the new row sits at j * 4 + k.
                        DataRow dr = MainForm.listChannelInfo[i].NewRow();
                        MainForm.listChannelInfo[i].Rows.Add(dr);
                        // Four little-endian bytes give Hz, shown as MHz with five decimals; for
                        // example, 438500000 becomes "438.50000".
                        int RXFREQ = listByte[index][indexCnt + 3] << 24 | listByte[index][indexCnt + 2] << 16 | listByte[index][indexCnt + 1] << 8 | listByte[index][indexCnt];
                        double rxFreq = RXFREQ / 1000000.0;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxFreq"] = string.Format("{0:F5}", (rxFreq)); 
                        int TXFREQ = listByte[index][indexCnt + 7] << 24 | listByte[index][indexCnt + 6] << 16 | listByte[index][indexCnt + 5] << 8 | listByte[index][indexCnt + 4];
                        double txFreq = TXFREQ / 1000000.0;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxFreq"] = string.Format("{0:F5}", (txFreq));

                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["WorkMode"] = (listByte[index][indexCnt + 8] & 0x3);
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["PowerLevel"] = ((listByte[index][indexCnt + 8] & 0x4) >> 2);
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxLimit"] = ((listByte[index][indexCnt + 8] & 0x18) >> 3);
                        if ((listByte[index][indexCnt + 8] & 0x20) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["OnlyRx"] = true;
                        }
                        else
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["OnlyRx"] = false;

                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CC"] = (listByte[index][indexCnt + 9] & (0x0F));
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CC"] = ((listByte[index][indexCnt + 9] & (0xF0)) >> 4);

                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxLinkman"] = listByte[index][indexCnt + 10];
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxGroupList"] = listByte[index][indexCnt + 11];
                        int VOICEENCRYPT = listByte[index][indexCnt + 13] << 8 | listByte[index][indexCnt + 12];
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["VoiceEncrypt"] = VOICEENCRYPT;
                        // The top nibble picks the type: 0x0 is CTCSS (low 12 bits divided by 10),
                        // 0x2 and 0xA are DCS (low 11 bits as three digits), and anything else,
                        // such as 0xFFFF, means no sub-tone. Fields the type does not use get the
                        // fixed texts "63.0" and "017".
                        int RXDATA = listByte[index][indexCnt + 15] << 8 | listByte[index][indexCnt + 14];
                        switch (RXDATA & 0xF000)
                        {
                            case 0x0000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 1;
                                RXDATA = RXDATA & 0xFFF;
                                double rxCTCSS = RXDATA / 10.0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = string.Format("{0:F1}", (rxCTCSS));
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = "017";
                                break;
                            case 0x2000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 2;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = "63.0";
                                RXDATA = RXDATA & 0x7FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = string.Format("{0:D3}", RXDATA);
                                break;
                            case 0xA000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 3;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = "63.0";
                                RXDATA = RXDATA & 0x7FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = string.Format("{0:D3}", RXDATA);
                                break;
                            default:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = "63.0";
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = "017";
                                break;
                        }

                        // The Tx word is decoded the same way from bytes 16-17 of the record.
                        int TXDATA = listByte[index][indexCnt + 17] << 8 | listByte[index][indexCnt + 16];
                        switch (TXDATA & 0xF000)
                        {
                            case 0x0000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 1;
                                TXDATA = TXDATA & 0xFFF;
                                double txCTCSS = TXDATA / 10.0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = string.Format("{0:F1}", (txCTCSS));
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = "017";
                                break;
                            case 0x2000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 2;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = "63.0";
                                TXDATA = TXDATA & 0x7FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = string.Format("{0:D3}", TXDATA);
                                break;
                            case 0xA000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 3;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = "63.0";
                                TXDATA = TXDATA & 0x7FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = string.Format("{0:D3}", TXDATA);
                                break;
                            default:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = "63.0";
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = "017";
                                break;
                        }
                        if ((listByte[index][indexCnt + 18] & 0x01) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["VoiceEncryptEnable"] = true;
                        }
                        else
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["VoiceEncryptEnable"] = false;

                        // Slot bits 1-2; the value 3 is stored as 0.
                        int TdmaSlot = (listByte[index][indexCnt + 18] & 0x06) >> 1;
                        if (TdmaSlot > 2)
                        {
                            TdmaSlot = 0;
                        }
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["SlotSelect"] = TdmaSlot;

                        if ((listByte[index][indexCnt + 18] & 0x08) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["TDMA"] = true;
                        }
                        else
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["TDMA"] = false;


                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["BandWidth"] = (listByte[index][indexCnt + 18] & (1 << 4))>>4;

                        if ((listByte[index][indexCnt + 18] & 0x20) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Compand"] = true;
                        }
                        else
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Compand"] = false;

                        if ((listByte[index][indexCnt + 18] & 0x40) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Emphasize"] = true;
                        }
                        else
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Emphasize"] = false;



                        // Skip the 22 data bytes to reach the next channel's name.
                        indexCnt += 22;     //索引增加到数据末尾
                    }
                }
            }

            // Contacts are read from ceil(linkmanNum / 8) parts, the last holding the remainder.
            // In each 15-byte record the number byte is skipped, the type is at +1, the name at +2
            // and the ID at +12 to +14.
            MainForm.dtLinkman.Rows.Clear();
            int linkmanRange = MainForm.linkmanNum / 8;
            int linkmanReMod = MainForm.linkmanNum % 8;
            if (linkmanReMod > 0)
            {
                linkmanRange++;
            }
            for (int i = 0; i < linkmanRange; i++)
            {
                index = findUpdateData(0x84, 0, (byte)(i));
                int indexCnt = 6;
                int readCnt;
                if ((i == linkmanRange - 1) && (linkmanReMod > 0))
                {
                    readCnt = linkmanReMod;
                }
                else
                    readCnt = 8;

                for (int j = 0; j < readCnt; j++)
                {
                    string[] linkmanRow = new String[3];
                    // Types 0x06 and 0x05 map back to their named types; every other value,
                    // including 0x04, becomes the third type.
                    if (listByte[index][indexCnt + 1] == 0x06)
                        linkmanRow[1] = "全呼";
                    else if (listByte[index][indexCnt + 1] == 0x05)
                        linkmanRow[1] = "个呼";
                    else
                        linkmanRow[1] = "组呼";
                    linkmanRow[0] = byteArrayToString(listByte[index], indexCnt + 2, 10);
                    int iD = listByte[index][indexCnt + 12] | listByte[index][indexCnt + 13] << 8 | listByte[index][indexCnt + 14] << 16;
                    linkmanRow[2] = iD.ToString();
                    MainForm.dtLinkman.Rows.Add(linkmanRow);
                    indexCnt += 15;
                }
            }

            // Group lists are one page each: name at offset 6, count at 20, then members from 21
            // in 4-byte steps whose first byte, the member index, is skipped. A count above 10 is
            // treated as 0.
            MainForm.listRxGroupListName.Clear();
            MainForm.listRxGroupListMember.Clear();
            for (int i = 0; i < MainForm.rxGroupListNum; i++)
            {
                index = findUpdateData(0x85, (byte)(i), 0x00);
                int indexCnt = 6;
                MainForm.listRxGroupListName.Add(byteArrayToString(listByte[index], indexCnt, 14));

                List<int> listIDMember = new System.Collections.Generic.List<int>();
                MainForm.listRxGroupListMember.Add(listIDMember);
                int RangeCnt = listByte[index][indexCnt + 14];
                if (RangeCnt > 10)
                {
                    RangeCnt = 0;
                }
                indexCnt += 15;
                for (int j = 0; j < RangeCnt; j++)
                {
                    int iD = listByte[index][indexCnt + 1] | listByte[index][indexCnt + 2] << 8 | listByte[index][indexCnt + 3] << 16;
                    MainForm.listRxGroupListMember[i].Add(iD);
                    indexCnt += 4;
                }
            }

            // Messages are read from ceil(SMS_Num / 4) parts of 40-byte texts, the last part
            // holding the remainder.
            MainForm.dt_SMS.Rows.Clear();
            int SMSRange = MainForm.SMS_Num / 4;
            int SMSReMod = MainForm.SMS_Num % 4;
            if (SMSReMod > 0)
            {
                SMSRange++;
            }
            for (int i = 0; i < SMSRange; i++)
            {
                index = findUpdateData(0x86, 0, (byte)(i));
                int indexCnt = 6;
                int readCnt;
                if ((i == SMSRange - 1) && (SMSReMod > 0))
                {
                    readCnt = SMSReMod;
                }
                else
                    readCnt = 4;

                for (int j = 0; j < readCnt; j++)
                {
                    MainForm.dt_SMS.Rows.Add(byteArrayToString(listByte[index], indexCnt, 40));
                    indexCnt += 40;
                }
            }

            // Scan lists are one page each: name at offset 6, count at 18 (above 16 treated as 0),
            // then zone/channel byte pairs from 19 into a new two-column table.
            MainForm.listScanListName.Clear();
            MainForm.listScanListMember.Clear();
            for (int i = 0; i < MainForm.scanListNum; i++)
            {
                index = findUpdateData(0x87, (byte)(i), 0x00);
                int indexCnt = 6;
                MainForm.listScanListName.Add(byteArrayToString(listByte[index], indexCnt, 12));

                DataTable dt = new DataTable();
                DataColumnCollection columns = dt.Columns;
                DataColumn[] dcs = new DataColumn[2]{
                    new DataColumn("Zone",typeof(int)),
                    new DataColumn("Channel",typeof(int))
                };
                columns.AddRange(dcs);

                MainForm.listScanListMember.Add(dt);
                int RangeCnt = listByte[index][indexCnt + 12];
                if (RangeCnt > 16)
                {
                    RangeCnt = 0;
                }
                indexCnt += 13;
                for (int j = 0; j < RangeCnt; j++)
                {
                    MainForm.listScanListMember[i].Rows.Add(Convert.ToInt32(listByte[index][indexCnt]), Convert.ToInt32(listByte[index][indexCnt + 1]));
                    indexCnt += 2;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Linear search for the first stored frame whose bytes 2-4 match, so a duplicate reply is
        /// ignored. When nothing matches, the result is listByte.Count.
        /// </summary>
        private int findUpdateData(byte block, byte page, byte part)
        {
            int index;
            for (index = 0; index < listByte.Count; index++)
            {
                if (listByte[index][2] == block && listByte[index][3] == page &&
                    listByte[index][4] == part)
                {
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Bitwise CRC-16 with polynomial 0x1021 and start value 0, most significant bit first. For
        /// each bit it shifts the register left, XORs 0x1021 if the bit shifted out was set, then
        /// XORs 0x1021 again if the current data bit is set. For example, the single byte 0x01
        /// leaves the register at 0 for seven bits, and the last bit gives 0x1021.
        /// </summary>
        private ushort crc16(byte[] ptr, int len)
        {
            int index = 0;
            ushort crc = 0;
            while (len-- > 0)
            {
                int c = 0x80;
                while (Convert.ToBoolean(c))
                {
                    if (!Convert.ToBoolean((crc & 0x8000)))
                    {
                        crc = (ushort)((crc << 1));
                    }
                    else
                    {
                        crc = (ushort)((crc << 1));
                        crc = (ushort)((crc) ^ 0x1021);
                    }

                    if (Convert.ToBoolean((ptr[index] & c)))
                    {
                        crc = (ushort)((crc) ^ 0x1021);
                    }

                    c = c >> 1;
                }
                index++;
            }

            return crc;
        }

        /// <summary>
        /// Encodes src as GBK at destIndex and zero-fills up to len bytes; for example, a 3-byte
        /// encoding with len 10 writes 3 bytes and then 7 zeros. Callers advance their own index by
        /// len.
        /// </summary>
        private void stringToByteArray(string src, byte[] dest, int destIndex, int len)
        {
            byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(src);
            Array.Copy(bytes, 0, dest, destIndex, bytes.Length);
            // No padding when the encoding already fills len bytes or more.
            if (len - bytes.Length <= 0)
            {
                return; 
            }

            for (int i = 0; i < (len - bytes.Length); i++)
            {
                dest[i + destIndex + bytes.Length] = 0;
            }
        }

        /// <summary>
        /// Decodes GBK text from a fixed-width field, stopping at the first zero byte or after len
        /// bytes; for example, 41 42 00 gives "AB", and a field with no zero gives all len bytes.
        /// </summary>
        private string byteArrayToString(byte[] src, int srcIndex, int len)
        {
            int index;
            for (index = 0; index < len; index++)
            {
                if (src[index + srcIndex] == 0)
                {
                    break;
                }
            }
            
            return Encoding.GetEncoding("GBK").GetString(src.Skip(srcIndex).Take(index).ToArray());
        }

        //关闭串口
        private void SerialPortCloseHandle()
        {
            // An IOException on close is shown rather than thrown, so ending paths still go on to
            // their message and Close.
            try
            {
                serialPort1.Close();
            }
            catch (System.IO.IOException exception)
            {
                MessageBox.Show(exception.ToString(), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disposing the designer container also disposes serialPort1 and timer1, which were
        /// created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: serialPort1 at 115200 baud with 3000 ms read and write timeouts, plus
        /// the event wiring for the buttons, port, timer, Load and FormClosing. The progress
        /// maximum set here is replaced in ProgramForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramForm));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button_Program = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(25, 23);
            this.progressBar1.Maximum = 88;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(326, 19);
            this.progressBar1.TabIndex = 0;
            // 
            // button_Program
            // 
            this.button_Program.Location = new System.Drawing.Point(69, 64);
            this.button_Program.Name = "button_Program";
            this.button_Program.Size = new System.Drawing.Size(75, 23);
            this.button_Program.TabIndex = 1;
            this.button_Program.UseVisualStyleBackColor = true;
            this.button_Program.Click += new System.EventHandler(this.button_Program_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(219, 64);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.ReadTimeout = 3000;
            this.serialPort1.WriteTimeout = 3000;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ProgramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 102);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Program);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgramForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgramForm_FormClosing);
            this.Load += new System.EventHandler(this.ProgramForm_Load);
            this.ResumeLayout(false);
        }
    }
}
