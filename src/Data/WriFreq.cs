using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// One instance serves one transfer in one direction. The direction and data object given to
    /// the constructor decide which object the decoders fill and which object the encoders read
    /// from.
    /// </summary>
    class WriFreq
    {
        private MySerialPort sP;
        private bool flag;
        /// <summary>
        /// These are static, so the two halves of the last-write time are shared by all instances.
        /// A read block starting with 0xFF keeps whatever value is already here, and writeInfo
        /// sends the halves last stored here.
        /// </summary>
        private static byte[] lastsettime1 = new byte[8];
        private static byte[] lastsettime2 = new byte[8];
        /// <summary>
        /// Static index into SerialPort.GetPortNames() used by Timer_Elapsed while scanning ports.
        /// handShake resets it to 0, and because it is incremented before use, the first failed
        /// port moves the scan to index 1.
        /// </summary>
        private static int pIdx = 0;

        #region//交互定时器
        /// <summary>
        /// Creates the 600 ms auto-repeating timeout timer and starts it at once. STATE_HANDSHAKE1
        /// stops and restarts it, so timeouts are counted from the handshake send. With no
        /// SynchronizingObject, Elapsed runs on a thread-pool thread, so the flags it shares with
        /// the transfer loops are declared volatile.
        /// </summary>
        private void TimerInit()
        {
            timer = new System.Timers.Timer();
            timer.Interval = 600;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            timer.AutoReset = true;
            timer.Enabled = true;
        }
        #endregion

        #region//内部全局变量

        DataApplication dataApplication = new DataApplication();

        private Byte counts = 0x00;//写频进度条增长计次

        public bool model_pd = true;//自动判断机型开关 true:自动判断 flase：手动判断

        /// <summary>
        /// True when the handshake reply arrived behind an echo of the command, false when only the
        /// reply arrived. The echo offsets below follow the same choice.
        /// </summary>
        private bool single_comport = true;//判串口是否是单线或单复线

        /// <summary>
        /// writeInfo raises this from 96 in steps of 2: to 98 before sending the finish command,
        /// and to 100 before waiting for its acknowledgement.
        /// </summary>
        public int progressV = 96;//进度条追加值
        private System.Timers.Timer timer;//交互定时器
        /// <summary>
        /// Echo lengths that skip the copy of the sent command at the front of bufForReceiveData.
        /// STATE_HANDSHAKE2 sets them to the command lengths (12, 7, 10, 7, 15, 10, 7) when the
        /// port echoes, and to 0 when it does not; every reply offset in the transfer loops is
        /// computed from them.
        /// </summary>
        private int handshake_cmd_len = 0;
        private int handshakeQ75_cmd_len = 0;
        private int read_cmd_total_len = 0;
        private int read_checkkey_cmd_len = 0;
        private int read_finish_cmd_len = 0;
        private int read_ok_len = 0;
        private int readQ75_cmd_total_len = 0;
        private int write_cmd_total_len = 0;
        private int write_checkkey_cmd_len = 0;
        private int write_finish_cmd_len = 0;
        private int writeQ75_radio_len = 0;
        private int writeQ75_cmd_total_len = 0;
        private int writeQ75_next_len = 0;
        /// <summary>
        /// Shared output buffer filled by Composition_Package. A command occupies data.Length + 1
        /// bytes, so commands of up to 99 bytes fit. Each package must be written to the port
        /// before the next one is composed, since all commands reuse this array.
        /// </summary>
        private byte[] send_data_package = new byte[100];
        /// <summary>
        /// Read request template. Bytes 4 and 5 hold the big-endian block address, starting at
        /// 0x0200 like eepAddr, and readInfo rewrites them each step. Byte 1 and the trailing
        /// checksum are set by Composition_Package.
        /// </summary>
        private Byte[] read_cmd = new Byte[7]{ 0x24,0x06,0x81,0x52,0x02,0x00,0x08};
        /// <summary>
        /// Read request used by readInfo1. Its address bytes start at 0x03E0, matching eepAddr1,
        /// and are advanced the same way.
        /// </summary>
        private Byte[] read_cmd2 = new Byte[7]{0x24,0x06,0x81,0x52,0x03,0xe0,0x08};
        private Byte[] buf1 = new Byte[8];
        /// <summary>
        /// Handshake command. On an echoing port, bytes 4-10 of this array are what
        /// STATE_HANDSHAKE2 expects to find at bufForReceiveData[3..9], because the leading 0x24 of
        /// the echo is consumed separately.
        /// </summary>
        private Byte[] handshake = new byte[12] { 0x24, 0x0B, 0x81, 0x02, 0x43, 0x4F, 0x4E, 0x4E, 0x45, 0x43, 0x54, 0x02 };
        /// <summary>
        /// Key commands sent in STATE_HANDSHAKE4. In DoIt, bytes 4-9 are overwritten with the
        /// zero-padded password before sending. In DoIt1, the stored bytes go out unchanged.
        /// </summary>
        public Byte[] checkkey_read = new Byte[10] { 0x24, 0x09, 0x81, 0x52, 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };
        private Byte[] checkkey_write = new Byte[10] { 0x24, 0x09, 0x81, 0x57, 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };
        /// <summary>
        /// Finish commands. The radio's acceptance is a 0x06 at bufForReceiveData[3 + echo length],
        /// e.g. index 10 with a 7-byte echo.
        /// </summary>
        private Byte[] read_finish_cmd = new Byte[7] { 0x24, 0x06, 0x81, 0x52, 0x45, 0x4E, 0x44 };
        private Byte[] write_finish_cmd = new Byte[7] { 0x24, 0x06, 0x81, 0x57, 0x45, 0x4E, 0x44 };

        //Q75
        private Byte[] readQ75_cmd = new Byte[4] { 0x52, 0x00, 0x00, 0x10 };
        private Byte[] readQ75_cmd2 = new Byte[4] { 0x52, 0x02, 0xF0, 0x10 };
        private Byte[] bufQ1 = new Byte[16];
        private Byte[] handshakeQ75 = new byte[7] { 0x50, 0x52, 0x58, 0x55, 0x52, 0x41, 0x4D };
        public Byte[] checkkey_readQ75 = new Byte[4] { 0x52, 0x02, 0xF0, 0x10 };
        private Byte[] writeQ75_radio = new byte[1] { 0x02 };
        private Byte[] writeQ75_next = new byte[1] { 0x06 };
        private Byte[] readQ75_ok = new byte[1] { 0x06 };
        private Byte[] readQ75_finish_cmd = new byte[1] { 0x45 };
        private Byte[] datQ1 = new byte[20] {0x57,0x00,0x00,0x10,
                                             0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                             0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF}; //写Q75的第一个数据
        private Byte[] datQ2 = new byte[20] {0x57,0x00,0x00,0x10,
                                             0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                             0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF}; //写Q75的第二个数据
        //M4A
        private Byte[] blankWriteFrame = new byte[15] {0x24,0x0D,0x01,0x57,0x00,0x00,0x08,
                                             0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF}; //写M4A的第一个数据
        /// <summary>
        /// Working write frame. Bytes 4-5 get the block address and bytes 7-14 the eight data
        /// bytes; byte 2 is replaced by 0x81 in Composition_Package. After each acknowledged block
        /// it is refilled from blankWriteFrame, so any data byte an encoder does not set goes out
        /// as 0xFF.
        /// </summary>
        private Byte[] writeFrame = new byte[15] {0x24,0x0D,0x01,0x57,0x00,0x00,0x08,
                                             0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF}; //写M4A的第二个数据

        private Byte[] TabelEndCommucation = new Byte[4] { 0x45, 0x4E, 0x44, 0x23 };

        /// <summary>
        /// comstate reports each port newly opened by Timer_Elapsed, and rwstate reports each
        /// handshake check with the port name. Both are invoked without a null check, so a
        /// subscriber must be attached; otherwise the exception ends DoIt with ILLEGAL_DATA.
        /// </summary>
        public event comState comstate;
        public event RWState rwstate;

        /// <summary>
        /// Every reply read takes all waiting bytes into this array, so no more than 206 bytes may
        /// be pending at a read.
        /// </summary>
        private Byte[] bufForReceiveData = new Byte[206];//接收区
        /// <summary>
        /// Target of every explain* and getX decoder. In read mode it is a fresh object holding the
        /// result; in write mode it is the caller's data.
        /// </summary>
        public DataApplication bufForData = null;//没有数据时使用
        /// <summary>
        /// The caller's data in both modes. Encoders read the values to send from it, and
        /// checkFreqBand reads the expected band from it.
        /// </summary>
        private DataApplication appData = null;
        private DataApplication dataApp = new DataApplication();
        /// <summary>
        /// Block cursor for readInfo and writeInfo, advanced by 8 per acknowledged block, with
        /// jumps over address ranges not handled. The same field serves as the address written into
        /// the request or frame.
        /// </summary>
        public ushort eepAddr = 0x0200;  // 0x0200
        /// <summary>
        /// Block cursor for readInfo1 and writeInfo1, covering 0x03E0, 0x03E8, 0x03F0 and 0x03F8.
        /// </summary>
        public ushort eepAddr1 = 0x03E0;//0x03E0
        /// <summary>
        /// Channel and zone indexes derived from the address walk: every 16 channels move on to the
        /// next zone. numOfDetectCode does the same for the code area starting at 0x1400.
        /// </summary>
        private int numOfChannel = 0; //用于读写区域及通道参数使用
        private int numOfZone = 0;    //用于读写区域及通道参数使用
        private int numOfDetectCode = 0;    //用于读写区域及通道参数使用
        /// <summary>
        /// 1 for DoIt1 and 2 for DoIt. STATE_HANDSHAKE4 uses it to choose between the plain key
        /// command and the password and frequency-band path.
        /// </summary>
        private int radioinfo1 = 0;   //用于区分是否M4A-10WPlus读内嵌信息M4A-10WPlus
        #endregion

        #region//外部全局变量
        public MySerialPort sp = null;
        public WRIFREQ_DIR opDir = WRIFREQ_DIR.DIR_READ;
        /// <summary>
        /// Current step of whichever loop is running. It is written both by the loops and by
        /// Timer_Elapsed on the timer thread.
        /// </summary>
        public volatile STATE state = STATE.STATE_HANDSHAKE1;
        /// <summary>
        /// Loop guard for handShake and all four transfer loops. Timer_Elapsed clearing it is how a
        /// stalled transfer ends with a failure result.
        /// </summary>
        public volatile bool flagTransmitting = false;
        /// <summary>
        /// Set by each timer tick. The transfer loops skip one pass and clear it. handShake never
        /// clears it; Timer_Elapsed clears it itself unless the count has run out.
        /// </summary>
        private volatile bool flagRetry = false;
        private bool flagReadProtocol = false;
        /// <summary>
        /// Ticks left before Timer_Elapsed gives up. States reset it to 3 after progress, so the
        /// third tick after a reset ends the run, 1.2 to 1.8 s later. A write acknowledgement
        /// resets it to 2 instead, giving 0.6 to 1.2 s.
        /// </summary>
        private volatile int timesForRetry = 3;
        /// <summary>
        /// Set to 1 by checkFreqBand on a band mismatch; nothing in this class sets it back to 0.
        /// </summary>
        private int freqBandMismatch = 0;
        private int jmp = 0;//用于控制通道起始序号
        public int totel1 = 0x1C00;
        public int totel2 = 0x1C00;
        /// <summary>
        /// Public count incremented once per block advanced by readInfo and writeInfo.
        /// </summary>
        public int totel = 0;
        /// <summary>
        /// The "en" culture makes double.Parse accept a dot as the decimal point whatever the
        /// system culture is.
        /// </summary>
        private IFormatProvider Provider = System.Globalization.CultureInfo.CreateSpecificCulture("en");
        private WriFreq1 wF1 = null;
        /// <summary>
        /// Maps stored level to shown level and back: 0 stays 0, and 1..9 map to 9..1. The table is
        /// its own inverse (sq_lv[sq_lv[x]] == x), so encoder and decoder share it; an index above
        /// 9 throws.
        /// </summary>
        private byte[] sq_lv = new byte[10] { 0, 9, 8, 7, 6, 5, 4, 3, 2, 1 };
        #endregion

        #region//构造函数和析够函数

        /// <summary>
        /// In read mode, decoded values go to a fresh bufForData while appData keeps the caller's
        /// object. In write mode, both refer to the caller's data. The timer is started here,
        /// before any transfer begins.
        /// </summary>
        public WriFreq(MySerialPort sP, DataApplication data, WRIFREQ_DIR dir)
        {

            sp = sP;
            if (dir == WRIFREQ_DIR.DIR_READ)
            {
                appData = data;
                bufForData = new DataApplication();
                opDir = WRIFREQ_DIR.DIR_READ;
            }
            else
            {
                bufForData = data;
                appData = data;
                opDir = WRIFREQ_DIR.DIR_WRITE;
            }

            TimerInit();
        }
        #endregion

        #region [工具函数库]


        /// <summary>
        /// XORs buf[offset] through buf[len] inclusive, so len is the last index rather than a
        /// count. For example, offset 3 and len 6 combine buf[3], buf[4], buf[5] and buf[6].
        /// </summary>
        private byte xorChecksum(byte[] buf, int offset, int len)
        {
            byte sum = buf[offset];
            for (int i = offset + 1; i < len + 1; i++)
            {
                sum ^= buf[i];
            }
            return sum;
        }

        #endregion

        #region [接口库]

        //连接对讲机
        public RESULT_STATE DoIt1()
        {
            // radioinfo1 = 1 selects the short mode. STATE_HANDSHAKE4 sends the key command
            // without a password, and only the 0x03E0-0x03F8 blocks are read or written.
            radioinfo1 = 1;
            flagTransmitting = true;
            // Any exception in the handshake or transfer returns ILLEGAL_DATA, e.g. a reply index
            // out of range or an event with no subscriber. The finally clause stops the timer on
            // every outcome.
            try
            {
                RESULT_STATE res = handShake();
                if (res == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        // readInfo1 starts from this state with eepAddr1 and read_cmd2 at their
                        // current addresses.
                        state = STATE.STATE_READ1;
                        if (readInfo1())
                            return RESULT_STATE.SUCCESS;
                        else
                            return RESULT_STATE.FAIL;
                    }
                    else//写对讲机
                    {
                        // writeInfo1 starts by filling the block at eepAddr1.
                        state = STATE.STATE_WRITE1;
                        if (writeInfo1())
                            return RESULT_STATE.SUCCESS;
                        else
                            return RESULT_STATE.FAIL;
                    }
                }
                else
                    return res;
            }
            catch
            {
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                timer.Stop();
            }
        }

        public RESULT_STATE DoIt()
        {
            // radioinfo1 = 2 selects the full transfer. The password comes from
            // FormProgressBar.OptPwd, and the frequency band is read or checked during the
            // handshake.
            radioinfo1 = 2;
            flagTransmitting = true;
            try
            {
                RESULT_STATE res = handShake();
                if (res == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        // readInfo sets STATE_READ1 itself on entry, so this value is replaced.
                        state = STATE.STATE_READR1;
                        if (readInfo())
                            return RESULT_STATE.SUCCESS;
                        else
                            return RESULT_STATE.FAIL;
                    }
                    else//写对讲机
                    {
                        state = STATE.STATE_WRITE1;
                        if (writeInfo())
                            return RESULT_STATE.SUCCESS;
                        else
                            return RESULT_STATE.FAIL;
                    }
                }
                else
                    return res;
            }
            catch
            {
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                timer.Stop();
            }
        }

        #region//握手协议交互
        /// <summary>
        /// Runs the connect sequence as a polled state machine: send the handshake, wait for a
        /// reply, check the model, send the key command, wait for its acknowledgement. SUCCESS,
        /// ILLEAGE_MODEL, ILLEAGE_FREDBAND and ILLEAGE_PWD are returned from inside the loop.
        /// ILLEAGE_HANDSHAKE is returned once Timer_Elapsed clears flagTransmitting. The timer is
        /// what resends the handshake after a silent tick.
        /// </summary>
        private RESULT_STATE handShake()
        {
            // 0 until the leading 0x24 of a reply has been taken from the port. STATE_HANDSHAKE1
            // resets it for each resend, so every attempt looks for a fresh start byte.
            int cmd2state = 0;//pd2模式判断
            timesForRetry = 3;
            pIdx = 0;
            flagReadProtocol = false;
            state = STATE.STATE_HANDSHAKE1;

            // While waiting, the loop polls BytesToRead without pausing.
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_HANDSHAKE1:
                            cmd2state = 0;
                            timer.Stop();
                            // Composition_Package builds 13 bytes (12 plus the checksum), and all
                            // 13 are written.
                            Composition_Package(handshake);
                            sp.Write(send_data_package, 0, handshake.Length + 1);
                            state = STATE.STATE_HANDSHAKE2;
                            flagRetry = false;
                            // The timer is restarted after each send, so the wait for the reply is
                            // counted from here.
                            timer.Start();
                            break;
                        case STATE.STATE_HANDSHAKE2://接收验证handshake
                            // Bytes before the first 0x24 are consumed one at a time and dropped.
                            // The 0x24 itself is not kept in bufForReceiveData, so later offsets
                            // start one byte after it.
                            if (cmd2state == 0 && sp.BytesToRead > 0)//判断pd模式
                            {
                                sp.Read(bufForReceiveData, 0, 1);
                                if (bufForReceiveData[0] == 0x24)
                                    cmd2state = 1;
                                else
                                    break;
                            }
                            else if (cmd2state == 0)//no first byte yet; BytesToRead is not sampled twice
                            {
                                break;
                            }
                            // 28 or more bytes (12 + 16) means an echoed command plus the reply.
                            // The echo must match at indexes 3..9, and the reply must start at
                            // index 12 with 0x24 followed by 0x0F. The echo offsets then become
                            // the command lengths.
                            if (sp.BytesToRead >= (handshake.Length + 16))//M4A/M4AB握手信息 PD-M4A1
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3] == 0x43 && bufForReceiveData[4] == 0x4F && bufForReceiveData[5] == 0x4E && bufForReceiveData[6] == 0x4E &&
                                    bufForReceiveData[7] == 0x45 && bufForReceiveData[8] == 0x43 && bufForReceiveData[9] == 0x54 &&
                                    bufForReceiveData[handshake.Length] == 0x24 && bufForReceiveData[1 + handshake.Length] == 0x0F)
                                {
                                    // These lengths are used as offsets in every later state:
                                    // readInfo, for example, waits for 15 + 7 bytes and takes data
                                    // from index 14.
                                    handshake_cmd_len = handshake.Length;
                                    read_cmd_total_len = read_cmd.Length;
                                    read_checkkey_cmd_len = checkkey_read.Length;
                                    read_finish_cmd_len = read_finish_cmd.Length;
                                    write_cmd_total_len = writeFrame.Length;
                                    write_checkkey_cmd_len = checkkey_write.Length;
                                    write_finish_cmd_len = write_finish_cmd.Length;
                                    single_comport = true;
                                    state = STATE.STATE_HANDSHAKE3;
                                    rwstate.Invoke(state, sp.PortName);
                                }
                                else
                                {
                                    // A mismatch is still reported, with the state left at
                                    // STATE_HANDSHAKE2 and cmd2state at 1. Later bytes are then
                                    // judged without searching for a new 0x24.
                                    rwstate.Invoke(state, sp.PortName);
                                }
                            }
                            else if (sp.BytesToRead >= 16)//PRO握手信息 PD-M4A2  
                            {
                                System.Threading.Thread.Sleep(40);//an echoed (one-wire) reply still coming in reaches handshake.Length + 16 bytes meanwhile
                                // If the count has grown to 28, the reply was an echoed one. This
                                // pass ends, and the next pass takes the 28-byte branch.
                                if (sp.BytesToRead >= (handshake.Length + 16))
                                    break;
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                // Without an echo, the byte after the consumed 0x24 is the reply's
                                // 0x0F. All echo offsets become 0, so replies are read from the
                                // start of the buffer.
                                if (bufForReceiveData[0] == 0x0F)
                                {
                                    handshake_cmd_len = 0;
                                    read_cmd_total_len = 0;
                                    read_checkkey_cmd_len = 0;
                                    read_finish_cmd_len = 0;
                                    write_cmd_total_len = 0;
                                    write_checkkey_cmd_len = 0;
                                    write_finish_cmd_len = 0;
                                    single_comport = false;
                                    state = STATE.STATE_HANDSHAKE3;
                                    rwstate.Invoke(state, sp.PortName);
                                }
                                else
                                {
                                    rwstate.Invoke(state, sp.PortName);
                                }
                            }
                            break;

                        case STATE.STATE_HANDSHAKE3:
                            wF1 = new WriFreq1(sP, dataApp.dataRadioInfo, WRIFREQ_DIR.DIR_READ);
                            int Cmodel = 0;
                            // Both model strings are the 7-byte text "M4A-10W", so the second
                            // comparison repeats the first.
                            string codeData = "M4A-10W";
                            string codeData2 = "M4A-10W";
                            int model = bufForData.dataRadioInfo.Model;
                            byte[] byteModel = System.Text.Encoding.ASCII.GetBytes(codeData);
                            byte[] byteModel2 = System.Text.Encoding.ASCII.GetBytes(codeData2);
                            int modelLength = byteModel.Length;
                            int modelLength2 = byteModel2.Length;
                            if (opDir == WRIFREQ_DIR.DIR_READ)//读对讲机 
                            {
                                if (Cmodel == 0)
                                {
                                    // Compares the 7 model bytes with bufForReceiveData[L+2 ..
                                    // L+8], where L is handshake_cmd_len: indexes 14..20 after an
                                    // echo, 2..8 without one. A full match leaves model at 0.
                                    for (int i = handshake_cmd_len + 3; i < handshake_cmd_len + 3 + modelLength; i++)
                                    {
                                        if (byteModel[i - (handshake_cmd_len + 3)] == bufForReceiveData[i - 1])
                                        {
                                            model = 0;
                                            continue;
                                        }
                                        else
                                        {
                                            Cmodel = 1;
                                            break;
                                        }
                                    }
                                }
                                // Because codeData2 equals codeData, reaching this pass means the
                                // same bytes fail again, and the handshake returns ILLEAGE_MODEL.
                                if (Cmodel == 1)
                                {
                                    for (int i = handshake_cmd_len + 3; i < handshake_cmd_len + 3 + modelLength2; i++)
                                    {
                                        if (byteModel2[i - (handshake_cmd_len + 3)] == bufForReceiveData[i - 1])
                                        {
                                            model = 0;
                                            continue;
                                        }
                                        else
                                        {
                                            return RESULT_STATE.ILLEAGE_MODEL;
                                        }
                                    }
                                }
                                // In read mode this stores the detected model in the fresh result
                                // object.
                                bufForData.dataRadioInfo.Model = model;
                                state = STATE.STATE_HANDSHAKE4;
                            }
                            else if (opDir == WRIFREQ_DIR.DIR_WRITE)//写对讲机
                            {
                                // In write mode the model comes from the caller's data. 0 runs the
                                // first comparison; 1 goes straight to the second; any other value
                                // skips both and proceeds to the key step. A failed second
                                // comparison also clears flagTransmitting before returning.
                                if (model == 0)
                                {
                                    for (int i = handshake_cmd_len + 3; i < handshake_cmd_len + 3 + modelLength; i++)
                                    {
                                        if (byteModel[i - (handshake_cmd_len + 3)] == bufForReceiveData[i - 1])
                                        {
                                            model = 0;
                                            continue;
                                        }
                                        else
                                        {
                                            model = 1;
                                            break;//判读取机型2
                                        }
                                    }
                                }
                                if (model == 1)
                                {
                                    for (int i = handshake_cmd_len + 3; i < handshake_cmd_len + 3 + modelLength2; i++)
                                    {
                                        if (byteModel2[i - (handshake_cmd_len + 3)] == bufForReceiveData[i - 1])
                                        {
                                            model = 0;
                                            continue;
                                        }
                                        else
                                        {
                                            flagTransmitting = false;
                                            return RESULT_STATE.ILLEAGE_MODEL;
                                        }
                                    }
                                }
                                state = STATE.STATE_HANDSHAKE4;
                            }
                            else
                                break;
                            break;

                        case STATE.STATE_HANDSHAKE4:
                            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                            byte[] version = new byte[6];
                            // Copies five bytes, bufForReceiveData[L+10 .. L+14] (22..26 after an
                            // echo, 10..14 without), into the six-byte version array. Its last
                            // byte stays 0, so explainRadioVersion stops after at most five
                            // characters.
                            for (int i = handshake_cmd_len + 3; i < handshake_cmd_len + 8; i++)
                            {
                                version[i - (handshake_cmd_len + 3)] = bufForReceiveData[i + 8 - 1];
                            }
                            explainRadioVersion(version);
                            if (radioinfo1 == 1)
                            {
                                if (opDir == WRIFREQ_DIR.DIR_READ)//读对讲机 
                                {
                                    // Short mode sends the key command with its stored bytes.
                                    Composition_Package(checkkey_read);
                                    sp.Write(send_data_package, 0, checkkey_read.Length + 1);
                                }
                                else
                                {
                                    checkFreqBand(bufForReceiveData, appData.dataRadioInfo);

                                    Composition_Package(checkkey_write);
                                    sp.Write(send_data_package, 0, checkkey_write.Length + 1);

                                }
                            }
                            else
                            {
                                //密码
                                byte[] btPWD = asciiEncoding.GetBytes(FormProgressBar.OptPwd);//密码
                                if (opDir == WRIFREQ_DIR.DIR_READ)//读对讲机 
                                {
                                    // The frequency band is taken from reply buffer byte 9 before
                                    // the key command overwrites the buffer.
                                    explainFreqBand(bufForReceiveData);      //频段数据
                                    // Writes the password into key bytes 4..9 and zero-fills the
                                    // rest; "1234", for example, fills bytes 4-7 from the text and
                                    // sets bytes 8-9 to 0. More than six characters would index
                                    // past the 10-byte array, which DoIt reports as ILLEGAL_DATA.
                                    for (int i = 0; i < btPWD.Length; i++)
                                    {
                                        checkkey_read[i + 4] = btPWD[i];
                                    }
                                    for (int i = 0; i < (6 - btPWD.Length); i++)
                                    {
                                        checkkey_read[btPWD.Length + i + 4] = 0x00;
                                    }
                                    Composition_Package(checkkey_read);
                                    sp.Write(send_data_package, 0, checkkey_read.Length + 1);
                                }
                                else
                                {
                                    // Compares reply byte 9 with the band in the caller's data. A
                                    // mismatch returns before the key command is sent.
                                    checkFreqBand(bufForReceiveData, appData.dataRadioInfo);
                                    if (freqBandMismatch == 1)
                                    {
                                        return RESULT_STATE.ILLEAGE_FREDBAND;
                                    }
                                    for (int i = 0; i < btPWD.Length; i++)
                                    {
                                        checkkey_write[i + 4] = btPWD[i];
                                    }
                                    for (int i = 0; i < (6 - btPWD.Length); i++)
                                    {
                                        checkkey_write[btPWD.Length + i + 4] = 0x00;
                                    }
                                    Composition_Package(checkkey_write);
                                    sp.Write(send_data_package, 0, checkkey_write.Length + 1);
                                }
                            }
                            // Both key paths continue to wait for the acknowledgement with a fresh
                            // retry count and a restarted timer.
                            state = STATE.STATE_HANDSHAKE5;
                            timesForRetry = 3;
                            flagRetry = false;
                            timer.Start();
                            break;
                        case STATE.STATE_HANDSHAKE5:
                            // The echo length of the key command: 10 after an echo, 0 without. At
                            // least 5 + that many bytes must be waiting, and byte [3 + length]
                            // (index 13 or 3) must be 0x06.
                            int checklength = 0;
                            if (opDir == WRIFREQ_DIR.DIR_READ)//读对讲机 
                                checklength = read_checkkey_cmd_len;
                            else//写对讲机
                                checklength = write_checkkey_cmd_len;
                            if (sp.BytesToRead >= (5 + checklength))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + checklength] == 0x06)
                                {
                                    timesForRetry = 3;
                                    flagRetry = false;

                                    return RESULT_STATE.SUCCESS;
                                }
                                else
                                {
                                    // Any other byte there is taken as a rejected password and
                                    // ends the transfer.
                                    flagTransmitting = false;
                                    return RESULT_STATE.ILLEAGE_PWD;
                                }
                            }
                            break;
                    }
                }
            }
            // Reached only after Timer_Elapsed clears flagTransmitting, because retries or serial
            // ports ran out.
            return RESULT_STATE.ILLEAGE_HANDSHAKE;
        }
        #endregion

        /// <summary>
        /// Reads the four blocks 0x03E0, 0x03E8, 0x03F0 and 0x03F8 with read_cmd2 and decodes them
        /// in pairs: the first two into the serial number, the last two into the embedded text. It
        /// then sends the finish command and returns true only on its 0x06 acknowledgement. A
        /// timeout returns false.
        /// </summary>
        private bool readInfo1()
        {
            // Hold the first and second half of a pair across loop passes, since each block
            // arrives in a separate reply.
            Byte[] dat1 = new byte[8];
            Byte[] dat2 = new byte[8];
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ1:      //读命令状态
                            Composition_Package(read_cmd2);
                            sp.Write(send_data_package, 0, read_cmd2.Length + 1);
                            state = STATE.STATE_READ2;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ2:
                            // A reply is complete once 15 + L bytes are waiting (22 with a 7-byte
                            // echo, 15 without). The eight data bytes are bufForReceiveData[L+7 ..
                            // L+14].
                            if (sp.BytesToRead >= (15 + read_cmd_total_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (eepAddr1 < 0x400)
                                {
                                    if (eepAddr1 == 0x03E0)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                    }
                                    if (eepAddr1 == 0x03E8)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat2[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                        explainRadioInfo(dat1, dat2);
                                    }
                                    if (eepAddr1 == 0x03F0)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                    }
                                    else if (eepAddr1 == 0x03F8)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat2[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                        explainInsertData(dat1, dat2);
                                    }
                               }
                                // Advances by 8 and rewrites read_cmd2's address bytes big-endian;
                                // 0x03E8, for example, becomes 0x03, 0xE8. After 0x03F8 the finish
                                // command follows.
                                if (eepAddr1 < 0x03F8)
                                {
                                    eepAddr1 = (ushort)(eepAddr1 + 8);
                                    read_cmd2[4] = (byte)(eepAddr1 >> 8);
                                    read_cmd2[5] = (byte)(eepAddr1);
                                    state = STATE.STATE_READ1;
                                }
                                else
                                    state = STATE.STATE_READR3;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_READR3:
                            Composition_Package(read_finish_cmd);
                            sp.Write(send_data_package, 0, read_finish_cmd.Length + 1);
                            state = STATE.STATE_READR4;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READR4:
                            // With L = 7, at least 11 bytes must be waiting and byte 10 must be
                            // 0x06.
                            if (sp.BytesToRead >= (4 + read_finish_cmd_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead); 
                                if (bufForReceiveData[3 + read_finish_cmd_len] == 0x06)
                                    return true;
                                else
                                {
                                    // A wrong byte leaves the state at STATE_READR4, so the loop
                                    // keeps waiting until the timer clears flagTransmitting and
                                    // false is returned.
                                    MessageBox.Show("发送结束读频指令失败");
                                }
                                    
                            }
                            break;
                    }   //switch (state)
                }
                else
                    flagRetry = false;
            }   //while (flagTransmitting)
            // Every exit through the timer ends here as a failure.
            return false;
        }

        /// <summary>
        /// Walks the radio memory in 8-byte blocks from 0x0200 to 0x1C00 and decodes each into
        /// bufForData. The ranges are: 0x0200-0x0230 system settings and last write time,
        /// 0x03E0-0x03F8 serial number and embedded text, 0x0400-0x13F8 channels, and 0x1400-0x1BF8
        /// frequency measuring codes. Each block is one request and one reply. When the cursor
        /// reaches 0x1C00, the finish command is sent, and its acknowledgement returns true.
        /// </summary>
        private bool readInfo()
        {
            Byte[] dat1 = new byte[8];
            Byte[] dat2 = new byte[8];
            state = STATE.STATE_READ1;
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ1:      //读命令状态
                            Composition_Package(read_cmd);
                            sp.Write(send_data_package, 0, read_cmd.Length + 1);
                            state = STATE.STATE_READ2;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ2:
                            // The 40 ms pause lets more of the reply arrive before the byte count
                            // is checked.
                            System.Threading.Thread.Sleep(40);
                            if (sp.BytesToRead >= (15 + read_cmd_total_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                // Only 0x0200-0x0230 reach this branch, because the cursor jumps
                                // from 0x0238 to 0x03E0.
                                if (eepAddr <= 0x2B0)
                                {
                                    for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                    {
                                        dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                    }
                                    #region [rx data]
                                    if (eepAddr == 0x0200)
                                    {
                                        explainProgramPwd(dat1);
                                    }
                                    else if (eepAddr == 0x0208)
                                    {
                                        // A block whose first byte is 0xFF is taken as
                                        // unprogrammed and leaves the defaults in bufForData.
                                        if (dat1[0] != 0xFF)
                                            explainSystemData1(dat1);//系统数据1
                                    }
                                    else if (eepAddr == 0x0210)
                                    {
                                        if (dat1[0] != 0xFF)
                                            explainSystemData2(dat1);//系统数据2
                                    }
                                    else if (eepAddr == 0x0218)
                                    {
                                        if (dat1[0] != 0xFF)
                                        explainSystemData3(dat1);//系统数据3
                                    }
                                    else if (eepAddr == 0x0220)
                                    {
                                        if (dat1[0] != 0xFF)
                                            explainSystemData4(dat1);    //系统数据4
                                    }
                                    else if (eepAddr == 0x0228)
                                    {
                                        // The write time is split over two blocks. The second
                                        // block's text is appended to the first here, giving the
                                        // full 16-character string.
                                        if (dat1[0] != 0xFF)
                                            lastsettime1 = dat1;
                                        bufForData.dataSysInfor.Last_set_time = explainLastSetTime(lastsettime1); ;//上次写频时间
                                    }
                                    else if (eepAddr == 0x0230)
                                    {
                                        if (dat1[0] != 0xFF)
                                            lastsettime2 = dat1;
                                        bufForData.dataSysInfor.Last_set_time = bufForData.dataSysInfor.Last_set_time + explainLastSetTime(lastsettime2);
                                    }
                                    #endregion [rx data]
                                }
                                else if (eepAddr < 0x400)
                                {
                                    if (eepAddr == 0x03E0)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                    }
                                    if (eepAddr == 0x03E8)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat2[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                        explainRadioInfo(dat1, dat2);
                                    }
                                    if (eepAddr == 0x03F0)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                    }  
                                    else if (eepAddr == 0x03F8)
                                    {
                                        for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                        {
                                            dat2[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                        }
                                        explainInsertData(dat1, dat2);
                                    }                               
                                }
                                else if (eepAddr < 0x1400)//读取区域名称标题
                                {
                                    // Channel area: each channel uses two blocks, frequencies at
                                    // addresses with bit 3 clear and settings at addresses with
                                    // bit 3 set. 16 channels fill 0x100 bytes, so 0x0400-0x13F8
                                    // covers 16 zones. At 0x0500, for example, 16 settings blocks
                                    // have been counted, so the counter resets and zone 1 begins.
                                    if (eepAddr == 0x0400)
                                    {
                                        numOfChannel = 0x00;
                                        numOfZone = 0x00;
                                    }

                                    if (numOfChannel >= 16)
                                    {
                                        numOfChannel = 0x00;
                                        numOfZone += 1;
                                    }
                                    for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                    {
                                        dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                    }
                                    // Only the settings block advances numOfChannel, so it shares
                                    // one index with the frequency block just before it.
                                    if ((eepAddr & 0x0008) == 0x0008)//读信道的CDCSS，CTCSS类型等参数
                                    {
                                        getChannelCFG_HexToStr(numOfChannel++, numOfZone, dat1);
                                    }
                                    else
                                    {
                                        // 0xFF in the first byte marks an empty channel, whose
                                        // frequencies are left as they were.
                                        if (dat1[0] != 0xFF)
                                            getFreqImf_HexToStr(numOfChannel, numOfZone, dat1);
                                    }
                                }
                                else if (eepAddr < 0x1C00)//读取頻率測量代码
                                {
                                    // Code area: one 8-byte block per channel, 16 per zone, so
                                    // 0x1400-0x1BF8 also covers 16 zones. The counter advances
                                    // even for 0xFF blocks, which keeps rows aligned with
                                    // channels.
                                    if (eepAddr == 0x1400)
                                    {
                                        numOfZone = 0x00;
                                        numOfDetectCode = 0x00;
                                    }
                                    if (numOfDetectCode >= 16)
                                    {
                                        numOfDetectCode = 0x00;
                                        numOfZone += 1;
                                    }
                                    for (int i = read_cmd_total_len; i < 8 + read_cmd_total_len; i++)
                                    {
                                        dat1[i - read_cmd_total_len] = bufForReceiveData[i + 7];
                                    }
                                    if ((dat1[0] != 0xFF))
                                    {
                                        // Only the first four bytes are decoded. explainCHFMCode
                                        // also sets the channel's Detected_Code_Type.
                                        bufForData.dataZone.ListZone[numOfZone].DataChannelList[numOfDetectCode].Frequency_Measuring_Code = explainCHFMCode(dat1, numOfDetectCode, numOfZone);
                                    }
                                    numOfDetectCode++;
                                }
                                // After 0x1BF8 the cursor becomes 0x1C00 and one more request is
                                // sent. Its reply matches no range and is discarded, and then the
                                // finish state follows.
                                if (eepAddr < 0x1C00)
                                {
                                    eepAddr = (ushort)(eepAddr + 8);
                                    // Addresses 0x0238-0x03D8 are skipped when reading.
                                    if (eepAddr == 0x0238)
                                    {
                                        eepAddr = 0x03E0;
                                    }
                                    read_cmd[4] = (byte)(eepAddr >> 8);
                                    read_cmd[5] = (byte)(eepAddr);
                                    totel++;
                                    state = STATE.STATE_READ1;
                                }
                                else
                                    state = STATE.STATE_READ3;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;
                        case STATE.STATE_READ3:
                            System.Threading.Thread.Sleep(10);
                            Composition_Package(read_finish_cmd);
                            sp.Write(send_data_package, 0, read_finish_cmd.Length + 1);
                            state = STATE.STATE_READ4;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ4:
                            System.Threading.Thread.Sleep(10);
                            // The finish acknowledgement uses the same offsets as in readInfo1: 4
                            // + L bytes waiting and 0x06 at [3 + L].
                            if (sp.BytesToRead >= (4 + read_finish_cmd_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + read_finish_cmd_len] == 0x06)
                                {
                                    flagTransmitting = false;
                                    return true;
                                }

                            }
                            break;

                    }   //switch (state)
                }
                else
                    flagRetry = false;
            }   //while (flagTransmitting)
            return false;
        }

        /// <summary>
        /// Writes the serial number and embedded text to 0x03E0-0x03F8. Each block is filled,
        /// addressed and sent, and the next starts only after the radio answers 0x06. After 0x03F8
        /// the finish command is sent. The result is true on its acknowledgement, and false on any
        /// other reply or a timeout.
        /// </summary>
        private bool writeInfo1()
        {
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            #region [TX data]
                            if (eepAddr1 >= 0x03E0 && eepAddr1 < 0x0400)
                            {
                                // Both encoders run for every block and return zero-padded arrays
                                // of 12 and 16 bytes. Text longer than that throws, which DoIt1
                                // reports as ILLEGAL_DATA.
                                Byte[] Insertdat = setInsertData(appData.dataRadioInfo);
                                Byte[] Radiodat = setRadioInfo(appData.dataRadioInfo);
                                switch (eepAddr1)
                                {
                                    case 0x03E0:
                                        for (int i = 0; i < 8; i++)
                                        {
                                            writeFrame[i + 4 + 3] = Radiodat[i];
                                        }
                                        break;
                                    // Only serial bytes 8-11 belong to this block, so frame bytes
                                    // 11-14 keep the template's 0xFF.
                                    case 0x03E8:
                                        for (int i = 0; i < 4; i++)
                                        {
                                            writeFrame[i + 4 + 3] = Radiodat[i + 8];
                                        }
                                        break;
                                    case 0x03F0:
                                        for (int i = 0; i < 8; i++)
                                        {
                                            writeFrame[i + 4 + 3] = Insertdat[i];
                                        }
                                        break;
                                    case 0x03F8:
                                        for (int i = 8; i < 16; i++)
                                        {
                                            writeFrame[i - 8 + 4 + 3] = Insertdat[i];
                                        }
                                        break;
                                }
                            }
                            #endregion [TX data]
                            // The address is written after the data, so it applies whichever
                            // branch filled the frame.
                            writeFrame[4] = (byte)(eepAddr1 >> 8);  //addrMsb
                            writeFrame[5] = (byte)(eepAddr1);       //addrLsb
                            
                            Composition_Package(writeFrame);
                            sp.Write(send_data_package, 0, writeFrame.Length + 1);
                            state = STATE.STATE_WRITE2;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE2:
                            // Needs 4 + 15 = 19 bytes with an echo, and byte 18 must be 0x06.
                            // Without that, the state stays here until the timer ends the run.
                            if (sp.BytesToRead >= (4 + write_cmd_total_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_cmd_total_len] == 0x06)
                                {
                                    // 0x03E0-0x03F0 advance by 8. The acknowledgement of 0x03F8
                                    // moves on to the finish command.
                                    if (eepAddr1 <= 0x03F0)
                                    {
                                        // Restores the template so the next block starts with 0xFF
                                        // data and the original header bytes.
                                        for (int i = 0; i < blankWriteFrame.Length; i++)
                                        {
                                            writeFrame[i] = blankWriteFrame[i];
                                        }
                                        eepAddr1 = (ushort)(eepAddr1 + 8);
                                        state = STATE.STATE_WRITE1;
                                    }
                                    else
                                        state = STATE.STATE_WRITE3;
                                    timesForRetry = 3;
                                    flagRetry = false;
                                }
                            }
                            break;
                        case STATE.STATE_WRITE3:
                            Composition_Package(write_finish_cmd);
                            sp.Write(send_data_package, 0, write_finish_cmd.Length + 1);
                            state = STATE.STATE_WRITE4;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE4:
                            if (sp.BytesToRead >= (4 + write_finish_cmd_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_finish_cmd_len] == 0x06)
                                {
                                    flagTransmitting = false;
                                    return true;
                                }
                                else
                                {
                                    flagTransmitting = false;
                                    return false;
                                }
                            }
                            break;
                    }   //switch (state)
                }
                else
                    flagRetry = false;

            }   //while (flagTransmitting)
            return false;
        }

        /// <summary>
        /// Mirrors readInfo in the write direction. It sends system settings and last write time at
        /// 0x0200-0x0230, 0xFF-filled blocks at 0x0238-0x02B0, DataApplication.data03c0 at
        /// 0x03C0-0x03D8, then channels and codes up to 0x1BF8. 0x03E0-0x03F8 are handled by
        /// writeInfo1. Each block waits for 0x06 before the cursor moves. After the last block,
        /// progressV is stepped up and the finish command must be acknowledged.
        /// </summary>
        private bool writeInfo()
        {
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            // The 40 ms pause comes before each block is built and sent.
                            System.Threading.Thread.Sleep(40);
                            #region [TX data]
                            // Addresses 0x0238-0x02B0 match no case, so their frames go out with
                            // the template's 0xFF data.
                            if (eepAddr < 0x300)
                            {
                                switch (eepAddr)
                                {
                                    case 0x0200:
                                        loadProgramPwd(writeFrame, appData.dataSysInfor);
                                        break;
                                    case 0x0208:
                                        loadSystemData1(writeFrame, appData.dataSysInfor);
                                        break;
                                    case 0x0210:
                                        loadSystemData2(writeFrame, appData.dataSysInfor);
                                        break;
                                    case 0x0218:
                                        loadSystemData3(writeFrame, appData.dataSysInfor);
                                        break;
                                    case 0x0220:
                                        loadSystemData4(writeFrame, appData.dataSysInfor);
                                        break;
                                    // 0x0228 stamps the current time into both static halves and
                                    // sends the first half. 0x0230 then sends the second half
                                    // stamped one block earlier.
                                    case 0x0228: loadLastSetTime(); for (int j = 0; j < 8; j++) writeFrame[7 + j] = lastsettime1[j]; break;
                                    case 0x0230: for (int j = 0; j < 8; j++) writeFrame[7 + j] = lastsettime2[j]; break;
                                }

                            }
                            else if (eepAddr <= 0x03D8)
                            {
                                switch (eepAddr)
                                {
                                    // The 32 bytes of data03c0 go out as four blocks, taking
                                    // offsets 0, 8, 16 and 24.
                                    case 0x03C0:
                                        for (int t = 7; t < writeFrame.Length; t++)
                                        {
                                            writeFrame[t] = DataApplication.data03c0[t - 7];   // DTMF语音数据
                                        }
                                        break;
                                    case 0x03C8:
                                        for (int t = 7; t < writeFrame.Length; t++)
                                        {
                                            writeFrame[t] = DataApplication.data03c0[8 + t - 7];// DTMF语音数据
                                        }
                                        break;
                                    case 0x03D0:
                                        for (int t = 7; t < writeFrame.Length; t++)
                                        {
                                            writeFrame[t] = DataApplication.data03c0[16 + t - 7];// DTMF语音数据
                                        }
                                        break;
                                    case 0x03D8:
                                        for (int t = 7; t < writeFrame.Length; t++)
                                        {
                                            writeFrame[t] = DataApplication.data03c0[24 + t - 7];// DTMF语音数据
                                        }
                                        break;
                                }//switch (eepAddr)
                            }//else if (eepAddr <= 0x03D8)
                            else if (eepAddr < 0x1400)
                            {
                                if (eepAddr == 0x0400)
                                {
                                    numOfChannel = 0x00;
                                    numOfZone = 0x00;
                                }

                                if (numOfChannel >= 16)
                                {
                                    numOfChannel = 0x00;
                                    numOfZone += 1;
                                }

                                // Settings block layout: frame bytes 7-8 hold the receive tone,
                                // 9-10 the transmit tone, and 11-13 the flag bits read back by
                                // getChannelCFG_HexToStr; byte 14 stays 0xFF. Values are shifted
                                // without masking, so each must fit its field (one bit, or four
                                // for SqueryMode and AutoCall) or it sets neighbouring bits.
                                if ((eepAddr & 0x0008) == 0x0008)//写信道的CDCSS，CTCSS类型等参数
                                {
                                    Byte[] k = caculateSubAudio(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].RxCtsDcs);
                                    writeFrame[7] = k[0];
                                    writeFrame[8] = k[1];
                                    k = caculateSubAudio(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].TxCtsDcs);
                                    writeFrame[9] = k[0];
                                    writeFrame[10] = k[1];

                                    // The three flag bytes are cleared before OR-ing, because the
                                    // template holds 0xFF there.
                                    writeFrame[11] = writeFrame[12] = writeFrame[13] = 0x00;
                                    writeFrame[11] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].PowerMode << 7);
                                    writeFrame[11] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].BandWide << 6);
                                    writeFrame[11] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].ScanAdd << 5);
                                    writeFrame[11] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].Detected_Code << 1);
                                    writeFrame[11] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].JmpFreq);
                                    writeFrame[12] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].Cepstrum << 7);
                                    writeFrame[12] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].EscapeNet << 6);
                                    writeFrame[12] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].BusyLock << 4);
                                    writeFrame[12] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].SqueryMode);
                                    writeFrame[13] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].Compand << 7);
                                    writeFrame[13] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].Scram << 6);
                                    writeFrame[13] |= (byte)(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].AutoCall);
                                    // The settings block ends the channel, so the index advances
                                    // here and the next frequency block belongs to the next
                                    // channel.
                                    numOfChannel++;
                                }
                                else//写信道的频率
                                {
                                    // An empty receive frequency leaves both frequencies at 0xFF,
                                    // which readInfo treats as an empty channel.
                                    if (appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].RxFreq != "")
                                    {
                                        // "438.5" becomes 438500000, stored as 0x1A 0x22 0xFA 0xA0
                                        // in frame bytes 7-10.
                                        Byte[] k = caculateFreqForTx(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].RxFreq);
                                        writeFrame[7] = k[0];
                                        writeFrame[8] = k[1];
                                        writeFrame[9] = k[2];
                                        writeFrame[10] = k[3];
                                        k = caculateFreqForTx(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfChannel].TxFreq);
                                        writeFrame[11] = k[0];
                                        writeFrame[12] = k[1];
                                        writeFrame[13] = k[2];
                                        writeFrame[14] = k[3];
                                    }
                                }
                            }
                            else if (eepAddr < 0x1C00)
                            {
                                if (eepAddr == 0x1400)
                                {
                                    numOfDetectCode = 0x00;
                                    numOfZone = 0x00;
                                }

                                if (numOfDetectCode >= 16)
                                {
                                    numOfDetectCode = 0x00;
                                    numOfZone += 1;
                                }
                                //写CH频率测量代码
                                byte[] measureCode = loadFreqMeasureCode(appData.dataZone.ListZone[numOfZone].DataChannelList[numOfDetectCode].Frequency_Measuring_Code, appData.dataZone.ListZone[numOfZone].DataChannelList[numOfDetectCode].Detected_Code_Type);
                                // The 4-byte code is written into both halves of the block.
                                // readInfo decodes only the first half.
                                for (int i = 0; i < 4; i++)
                                {
                                    writeFrame[7 + i] = measureCode[i];
                                    writeFrame[11 + i] = measureCode[i];
                                }
                                numOfDetectCode++;
                            }
                            #endregion [TX data]
                            // As in writeInfo1, the address goes in last, after whichever branch
                            // filled the data bytes.
                            writeFrame[4] = (byte)(eepAddr >> 8);  //addrMsb
                            writeFrame[5] = (byte)(eepAddr);       //addrLsb
                            Composition_Package(writeFrame);
                            sp.Write(send_data_package, 0, writeFrame.Length + 1);
                            state = STATE.STATE_WRITE2;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE2:
                            // Needs 5 + 15 = 20 bytes with an echo, one more than writeInfo1 waits
                            // for. Byte 18 must be 0x06.
                            if (sp.BytesToRead >= (5 + write_cmd_total_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_cmd_total_len] == 0x06)
                                {
                                    // The acknowledgement of 0x1BF8 ends the data phase. The jumps
                                    // from 0x02B8 to 0x03C0 and from 0x03E0 to 0x0400 step over
                                    // ranges this loop does not send.
                                    if (eepAddr < 0x1BF8)
                                    {
                                        eepAddr = (ushort)(eepAddr + 8);
                                        totel++; 
                                        if (eepAddr == 0x02B8)
                                        {
                                            eepAddr = 0x03C0;
                                        }
                                        else if (eepAddr == 0x03E0)
                                        {
                                            eepAddr = 0x0400;
                                        }
                                        for (int i = 0; i < blankWriteFrame.Length; i++)
                                        {
                                            writeFrame[i] = blankWriteFrame[i];
                                        }
                                        state = STATE.STATE_WRITE1;
                                    }
                                    else
                                        state = STATE.STATE_WRITE3;
                                    timesForRetry = 2;
                                    flagRetry = false;                                    
                                }
                            }
                            
                            break;
                        case STATE.STATE_WRITE3:
                            System.Threading.Thread.Sleep(10);
                            // Each pass waits 10 ms and raises progressV by 2. Starting from 96,
                            // one pass reaches 98, and only then is the finish command sent.
                            if (progressV < 98)
                            {
                                progressV = progressV + 2;
                                state = STATE.STATE_WRITE3;
                            }
                            else
                            {
                                Composition_Package(write_finish_cmd);
                                sp.Write(send_data_package, 0, write_finish_cmd.Length + 1);
                                state = STATE.STATE_WRITE4;
                            }
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE4:
                            // The first pass raises progressV from 98 to 100. Later passes wait
                            // for 4 + 7 = 11 bytes and accept 0x06 at byte 10; any other byte
                            // keeps waiting until the timer ends the run.
                            if (progressV < 100)
                            {
                                progressV = progressV + 2;
                                state = STATE.STATE_WRITE4;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(10);
                                if (sp.BytesToRead >= (4 + write_finish_cmd_len))
                                {
                                    sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                    if (bufForReceiveData[3 + write_finish_cmd_len] == 0x06)
                                    {
                                        state = STATE.STATE_HANDSHAKE1;
                                        return true;
                                    }
                                    else
                                    {
                                        state = STATE.STATE_WRITE4;
                                    }
                                }
                                break;
                            }
                            // This check runs only on the pass that lifts progressV to 100. If the
                            // first waiting byte is 0x41, the transfer also counts as finished.
                            if (sp.BytesToRead >= 1)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[0] == 0x41)
                                {
                                    flagTransmitting = false;
                                    return true;
                                }
                            }
                            break;

                    }   //switch (state)
                }
                else
                    flagRetry = false;

            }   //while (flagTransmitting)
            return false;
        }
        #endregion

        #region[解数据方法]

        /// <summary>
        /// Joins four bytes big-endian and puts the decimal point after the third digit: 0x1A 0x22
        /// 0xFA 0xA0 = 438500000 gives "438.500000". A first byte of 0xFF gives "". A value under
        /// 100 also gives "", because Insert then throws.
        /// </summary>
        private string caculateFreq(byte[] dat)
        {
            if (dat[0] != 0xff)
            {
                uint num = dat[0];
                num = (num << 8) | dat[1];
                num = (num << 8) | dat[2];
                num = (num << 8) | dat[3];
                string strNum;
                try
                {
                    strNum = num.ToString().Insert(3, ".");
                }
                catch
                {
                    strNum = "";
                }
                return strNum;
            }
            else
                return "";
        }

        private void getFreqImf_HexToStr(int no_ch, int no_zone, byte[] dat)
        {
            // Bytes 0-3 hold the receive frequency and bytes 4-7 the transmit frequency, both in
            // caculateFreq's format.
            byte[] freqRx = { dat[0], dat[1], dat[2], dat[3] };
            byte[] freqTx = { dat[4], dat[5], dat[6], dat[7] };

            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].RxFreq = caculateFreq(freqRx);
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].TxFreq = caculateFreq(freqTx);
        }

        /// <summary>
        /// Bit 7 of the stored first tone byte selects the digital code type; clear means a CTCSS
        /// tone.
        /// </summary>
        private SUBAUDIO_TYPE getTypeOfSubaudio(byte dat)
        {
            if ((dat & 0x80) == 0x80)
                return SUBAUDIO_TYPE.CDCSS;
            else
                return SUBAUDIO_TYPE.CTCSS;
        }

        /// <summary>
        /// Reads four BCD digits, from the high nibble of dat[1] (thousands) to the low nibble of
        /// dat[0] (units), and puts a point before the last digit. Digits 0885 give 885 and "88.5";
        /// digits 1235 give "123.5". A 0xFF in either byte gives "Off".
        /// </summary>
        private string caculateCTCSS(byte[] dat)
        {
            if ((dat[0] != 0xFF) && (dat[1] != 0xFF))
            {
                uint num = (uint)(((dat[1]>>4) & 0x0F) * 1000);
                num += (uint)((dat[1] & 0x0F) * 100);
                num += (uint)(((dat[0]>>4) & 0x0F) * 10);
                num += (uint)(dat[0] & 0x0F);
                string strNum;
                if (num >= 1000)
                {
                    strNum = num.ToString().Insert(3, ".");
                }
                else
                    strNum = num.ToString().Insert(2, ".");
                return strNum;
            }
            else
                return "Off";
        }

        /// <summary>
        /// The hundreds digit is the low nibble of dat[1], and the tens and units are dat[0]. Both
        /// top bits of dat[1] set mark the "I" form. dat = {0x23, 0x80} gives 23, then "D023", and
        /// top bits 10 give "N": "D023N". {0x23, 0xC0} gives "D023I".
        /// </summary>
        private string caculateCDCSS(byte[] dat)
        {
            Boolean bX = false;
            if ((dat[1] != 0xFF) && (dat[0] != 0xFF))
            {

                if ((dat[1] & 0xC0) == 0xC0)
                {
                    bX = true;
                }
                ushort i = (ushort)((dat[1] & 0x0F) * 100);
                i += (ushort)(((dat[0]>>4) & 0x0F) * 10);
                i += (ushort)(dat[0] & 0x0F);
                string cdcss = i.ToString();
                if (cdcss.Length == 2)
                    cdcss = "D0" + cdcss;
                else if (cdcss.Length == 1)
                    cdcss = "D00" + cdcss;
                else
                    cdcss = "D" + cdcss;
                if (bX)
                    cdcss += "I";
                else
                    cdcss += "N";
                return cdcss;
            }
            else
                return "Off";
        }

        private void getChannelCFG_HexToStr(int no_ch, int no_zone, byte[] dat)
        {
            // Swaps each tone's two stored bytes, so the helper's dat[1] is the stored first byte,
            // which carries the type flag and the high digits. Stored 0x08 0x85 becomes {0x85,
            // 0x08} and decodes as CTCSS "88.5".
            byte[] csDecHi = { dat[1], dat[0] };
            byte[] csEncHi = { dat[3], dat[2] };
            byte csbyte1 = dat[4];
            byte csbyte2 = dat[5];
            byte csbyte3 = dat[6];

            //RX

            if (getTypeOfSubaudio(csDecHi[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].RxCtsDcs = caculateCTCSS(csDecHi);
            }
            else
            {
                bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].RxCtsDcs = caculateCDCSS(csDecHi);
            }

            //TX
            if (getTypeOfSubaudio(csEncHi[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].TxCtsDcs = caculateCTCSS(csEncHi);
            }
            else
            {
                bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].TxCtsDcs = caculateCDCSS(csEncHi);
            }

            // Stored byte 4: bit 7 power, bit 6 bandwidth, bit 5 scan, bit 1 detected code, bit 0
            // hop. Byte 5: bit 7 cepstrum, bit 6 escape, bit 4 busy lock, low nibble squelch mode.
            // Byte 6: bit 7 compand, bit 6 scramble, low nibble auto call. writeInfo packs the
            // same bits.
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].PowerMode = (csbyte1 & 0x80)>>7;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].BandWide = (csbyte1 & 0x40)>>6;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].ScanAdd = (csbyte1 & 0x20)>>5;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].Detected_Code = (csbyte1 & 0x02)>>1;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].JmpFreq = (csbyte1 & 0x01);
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].Cepstrum = (csbyte2 & 0x80)>>7;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].EscapeNet = (csbyte2 & 0x40)>>6;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].BusyLock = (csbyte2 & 0x10)>>4;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].SqueryMode = (csbyte2 & 0x0F);
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].Compand = (csbyte3 & 0x80)>>7;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].Scram = (csbyte3 & 0x40)>>6;
            bufForData.dataZone.ListZone[no_zone].DataChannelList[no_ch].AutoCall = (csbyte3 & 0x0F);

        }

        /// <summary>
        /// Byte layout: 0 timeout; 1 stored as TsT/100 - 1 (4 gives 500); 4 and 5 levels through
        /// sq_lv; 6 stored as VoxDelay + 1; 7 Save. Bytes 2-3 are not read. loadSystemData1 writes
        /// the inverse at frame offset 7.
        /// </summary>
        private void explainSystemData1(byte[] data)
        {
            bufForData.dataSysInfor.ToT = data[0x00];
            bufForData.dataSysInfor.TsT = (data[0x01] + 1) * 100;           
            bufForData.dataSysInfor.Sql = sq_lv[data[0x04]];
            bufForData.dataSysInfor.VoxLv = sq_lv[data[0x05]];
            bufForData.dataSysInfor.VoxDelay = data[0x06] - 1;
            bufForData.dataSysInfor.Save = data[0x07];
        }

        /// <summary>
        /// Tail is 1 only when the low three bits equal 4. RadioFrequency is bytes 3-4 big-endian
        /// divided by 100: 0x27 0x10 = 10000 gives 100.00.
        /// </summary>
        private void explainSystemData2(byte[] data)
        {
            bufForData.dataSysInfor.Beep = (data[0x00]&0x80)>>7;
            bufForData.dataSysInfor.Voice = (data[0x00] & 0x60)>>5;
            if ((data[0x00] & 0x07) != 0 && (data[0x00] & 0x07) == 0x04)
            {
                bufForData.dataSysInfor.Tail = 1;
            }
            else
            {
                bufForData.dataSysInfor.Tail = 0;
            }
            bufForData.dataSysInfor.Jmp = data[0x01] & 0x03;
            bufForData.dataSysInfor.Testjump = (data[0x01] & 0x04)>>2;
            bufForData.dataSysInfor.Testmode = (data[0x01] & 0x18) >> 3;
            bufForData.dataSysInfor.Noise_Cancellation = (data[0x01] & 0x40) >> 6;
            bufForData.dataSysInfor.ZoneIdx  = data[0x02];
            bufForData.dataSysInfor.RadioFrequency = (decimal)((data[0x03] << 8) | data[0x04]) / 100;
            bufForData.dataSysInfor.SingleTone = data[0x07] & 0x07;
        }

        private void explainSystemData3(byte[] data)
        {
            bufForData.dataSysInfor.Scanmode = data[0];
            bufForData.dataSysInfor.PriorCh = data[1];
        }

        /// <summary>
        /// Each of bytes 0-4 indexes the key-function name table for the current UI language.
        /// Stored values must therefore be valid indexes into KeyFunctionCh or KeyFunctionEn, or
        /// the lookup throws.
        /// </summary>
        private void explainSystemData4(byte[] data)
        {
            if (FormMain.GetLang() == "Chinese")
            {
                bufForData.dataSysInfor.PF1Short = DataApplication.KeyFunctionCh[data[0x00]];
                bufForData.dataSysInfor.PF1Long = DataApplication.KeyFunctionCh[data[0x01]];
                bufForData.dataSysInfor.PF2Short = DataApplication.KeyFunctionCh[data[0x02]];
                bufForData.dataSysInfor.PF2Long = DataApplication.KeyFunctionCh[data[0x03]];
                bufForData.dataSysInfor.PF3Short = DataApplication.KeyFunctionCh[data[0x04]];
                bufForData.dataSysInfor.PF3Long = DataApplication.KeyFunctionCh[0x05];
            }
            else
            {
                bufForData.dataSysInfor.PF1Short = DataApplication.KeyFunctionEn[data[0x00]];
                bufForData.dataSysInfor.PF1Long = DataApplication.KeyFunctionEn[data[0x01]];
                bufForData.dataSysInfor.PF2Short = DataApplication.KeyFunctionEn[data[0x02]];
                bufForData.dataSysInfor.PF2Long = DataApplication.KeyFunctionEn[data[0x03]];
                bufForData.dataSysInfor.PF3Short = DataApplication.KeyFunctionEn[data[0x04]];
                bufForData.dataSysInfor.PF3Long = DataApplication.KeyFunctionEn[0x05];
            }
        }

        /// <summary>
        /// Takes printable ASCII bytes (32-126) from the start of the block and stops at the first
        /// other byte, giving at most six characters. A leading 0x00 or 0xFF gives an empty
        /// password.
        /// </summary>
        private void explainProgramPwd(byte[] data)
        {
            int ii;
            string tpwd = "";
            byte[] readOpPwd = new byte[6];
            //read from DSP
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            for (ii = 0; ii < 6; ii++)
            {
                if ((data[ii] < 32) || (data[ii] > 126))
                {
                    break;
                }
                else
                {
                    readOpPwd[ii] = data[ii];
                }
            }
            if (ii > 0)
            {
                tpwd = asciiEncoding.GetString(readOpPwd, 0, ii);
            }
            else
            {
                tpwd = "";
            }
            bufForData.dataSysInfor.ProgramPwd = tpwd;
        }

        /// <summary>
        /// Stored values are offset from the model: speed, first-word time and delay by 1, preload
        /// time by 5. Byte 4 carries the side-tone, remote-kill and two-bit auto-response fields.
        /// loadDTMFData1 adds the same offsets back.
        /// </summary>
        private void explainDTMFData1(byte[] data)
        {
            bufForData.dataDtmf.SpeedSendDtmf = (data[0] - 1);
            bufForData.dataDtmf.DtmfPreloadTime = (data[1] - 5);
            bufForData.dataDtmf.FirstWordTime = (data[2] - 1);
            bufForData.dataDtmf.FirstWordDelayTime = (data[3] - 1);
            bufForData.dataDtmf.SideTone = (data[4] & 0x80) >> 7;
            bufForData.dataDtmf.RemoteKillType = (data[4] & 0x40)>>6;
            bufForData.dataDtmf.AutoResponse = (data[4] & 0x30)>>4;
            bufForData.dataDtmf.CallGroupWord = (data[5]);
            bufForData.dataDtmf.AutoResetTime = data[6];
        }
        /// <summary>
        /// Code to key character: 0-9 are digits, 10-13 are 'A'-'D', 14 is '*' and 15 is '#'.
        /// setDTMFWord2Hex applies the same mapping in reverse.
        /// </summary>
        private char[] TABLE_DTMF_WORD = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', '*', '#' };
        /// <summary>
        /// data1[0] is the digit count. Up to 7 digits come from data1[1..7], and any more from
        /// data2, so a count of 10 gives 7 + 3. A code above 15 throws inside the try, and the
        /// digits decoded up to that point are returned.
        /// </summary>
        private string explainDTMFWordData(byte[] data1, byte[] data2)
        {
            int i = data1[0];
            string destDtmf = "";
            try
            {
                if (i > 7)
                {
                    for (int t = 1; t < 8; t++)
                    {
                        destDtmf = destDtmf + TABLE_DTMF_WORD[data1[t]];
                    }
                    for (int t = 0; t < (i + 1 - 8); t++)
                    {
                        destDtmf = destDtmf + TABLE_DTMF_WORD[data2[t]];
                    }
                }
                else if (i > 0)
                {
                    for (int t = 1; t < (i + 1); t++)
                    {
                        destDtmf = destDtmf + TABLE_DTMF_WORD[data1[t]];
                    }
                }
                else
                {
                    destDtmf = "";
                }
            }
            catch
            {
            }
            return destDtmf;
        }

        /// <summary>
        /// Collects up to 16 codes from the two blocks, stopping at the first 0xFF. A code above 15
        /// also stops the collection, leaving the digits gathered before it.
        /// </summary>
        private string explainStorageData(byte[] data1, byte[] data2)
        {
            string destDtmf = "";
            try
            {
                for (int t = 0; t < 8; t++)
                {
                    if (data1[t] != 0xff)
                        destDtmf = destDtmf + TABLE_DTMF_WORD[data1[t]];
                    else
                        return destDtmf;
                }
                for (int t = 0; t < 8; t++)
                {
                    if (data2[t] != 0xff)
                        destDtmf = destDtmf + TABLE_DTMF_WORD[data2[t]];
                    else
                        return destDtmf;
                }
            }
            catch
            {
            }
            return destDtmf;
        }
        private char[] number_Table = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' }; 

        /// <summary>
        /// Builds up to 16 printable characters, 8 from each block. The second loop restarts at
        /// index 8 whatever the first loop did, so the result length is 8 plus the printable run at
        /// the start of data2.
        /// </summary>
        private void explainInsertData(byte[] data1, byte[] data2)
        {
            int i;
            string text = "";
            byte[] bytes = new byte[16];
            //read from DSP
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            for (i = 0; i < 8; i++)
            {
                if ((data1[i] < 32) || (data1[i] > 126))
                {
                    bytes[i] = 0;
                    break;
                }
                else
                {
                    bytes[i] = data1[i];
                }
            }
            for (i = 8; i < 16; i++)
            {
                if ((data2[i - 8] < 32) || (data2[i - 8] > 126))
                    break;
                else
                {
                    bytes[i] = data2[i - 8];
                }
            }
            if (i > 0)
            {
                text = asciiEncoding.GetString(bytes, 0, i);
            }
            else
            {
                text = "";
            }
            bufForData.dataRadioInfo.Embeddedinformation = text;
        }

        /// <summary>
        /// Takes up to six printable characters and stops at the first other byte. The handshake
        /// passes five reply bytes and a trailing 0.
        /// </summary>
        private void explainRadioVersion(byte[] data)
        {
            int i;
            string text = "";
            byte[] bytes = new byte[16];
            //read from DSP
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            for (i = 0; i < 6; i++)
            {
                if ((data[i] < 32) || (data[i] > 126))
                {
                    bytes[i] = 0;
                    break;
                }
                else
                {
                    bytes[i] = data[i];
                }
            }
            if (i > 0)
            {
                text = asciiEncoding.GetString(bytes, 0, i);
            }
            else
            {
                text = "";
            }
            bufForData.dataRadioInfo.SoftwareVersion = text;

        }

        /// <summary>
        /// Only values 0-3 are accepted; a byte is never negative, so only the upper bound matters.
        /// Other values leave the band unchanged.
        /// </summary>
        private void explainFreqBand(byte[] data)
        {
            if ((data[9] >= 0) && (data[9] < 4))
            {
                bufForData.dataRadioInfo.FrequencyBand = data[9];
            }
        }

        /// <summary>
        /// Up to 8 characters come from data1 and up to 4 from data2. As in explainInsertData, the
        /// length is 8 plus the printable run of data2.
        /// </summary>
        private void explainRadioInfo(byte[] data1, byte[] data2)
        {
            int i;
            string text = "";
            byte[] bytes = new byte[16];
            //read from DSP
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            for (i = 0; i < 8; i++)
            {
                if ((data1[i] < 32) || (data1[i] > 126))
                {
                    break;
                }
                else
                {
                    bytes[i] = data1[i];
                }
            }
            for (i = 8; i < 12; i++)
            {
                if ((data2[i - 8] < 32) || (data2[i - 8] > 126))
                    break;
                else
                {
                    bytes[i] = data2[i - 8];
                }
            }
            if (i > 0)
            {
                text = asciiEncoding.GetString(bytes, 0, i);
            }
            else
            {
                text = "";
            }
            bufForData.dataRadioInfo.SerialNumber = text;
        }

        /// <summary>
        /// Always decodes all 8 bytes. After the first non-printable byte the rest stay zero, so
        /// the string may end in NUL characters. readInfo joins the two halves into the
        /// 16-character time.
        /// </summary>
        private String explainLastSetTime(byte[] data1)
        {
            int i;
            byte[] bytes = new byte[8];
            //read from DSP
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            for (i = 0; i < 8; i++)
            {
                if ((data1[i] < 32) || (data1[i] > 126))
                {
                    bytes[i] = 0;
                    break;
                }
                else
                {
                    bytes[i] = data1[i];
                }
            }

            return asciiEncoding.GetString(bytes, 0, 8);
        }

      /// <summary>
      /// Turns four bytes into eight lowercase hex digits, high nibble first: {0x18, 0x12, 0x34,
      /// 0x56} gives "18123456".
      /// </summary>
      private String explainFreqMeasureCode(byte[] data1)
        {
            string hex = "";
            byte[] nibbles = new byte[8];
            nibbles[0] = (byte)((data1[0] & 0xf0) >> 4);
            nibbles[1] = (byte)((data1[0]) & 0x0f);
            nibbles[2] = (byte)((data1[1] & 0xf0) >> 4);
            nibbles[3] = (byte)((data1[1]) & 0x0f);
            nibbles[4] = (byte)((data1[2] & 0xf0) >> 4);
            nibbles[5] = (byte)((data1[2]) & 0x0f);
            nibbles[6] = (byte)((data1[3] & 0xf0) >> 4);
            nibbles[7] = (byte)((data1[3]) & 0x0f);
            for (int i = 0; i < 8; i++)
            {
                hex += number_Table[nibbles[i]];
            }
            return hex;
        }

        /// <summary>
        /// The first byte selects the type. 0x17 gives type 0, decoded from bytes 1-3 by the octal
        /// helper. 0x18 gives type 1, the last six hex digits ("123456" in the example above). 0x01
        /// gives type 2, a tone. Any other value gives type 0 and an empty code.
        /// </summary>
        private String explainCHFMCode(byte[] dat1, int row, int zoneIdx)
        {
            string code = "";
            string hex = explainFreqMeasureCode(dat1);
            if ((dat1[0]) == 0x17)
            {
                bufForData.dataZone.ListZone[zoneIdx].DataChannelList[row].Detected_Code_Type = 0;
                byte[] buffer = new byte[3];
                Array.Copy(dat1, 1, buffer, 0, 3);
                code = CommonFuncticon.octal_code_process(buffer);
            }
            else if ((dat1[0]) == 0x18)
            {
                bufForData.dataZone.ListZone[zoneIdx].DataChannelList[row].Detected_Code_Type = 1;
                code = hex.Substring(2, 6);
            }

            else if ((dat1[0]) == 0x01)
            {
                bufForData.dataZone.ListZone[zoneIdx].DataChannelList[row].Detected_Code_Type = 2;
                byte[] buffer = new byte[3];
                Array.Copy(dat1, 1, buffer, 0, 3);
                code = explainFM01code(buffer);
            }
            else
            {
                bufForData.dataZone.ListZone[zoneIdx].DataChannelList[row].Detected_Code_Type = 0;
                code = "";
            }

           
                return code;
        }
 
      /// <summary>
      /// Reads 24 bits big-endian in tenths: 0x00 0x03 0x75 = 885 gives "88.5". 0x00 0xFF 0xFF =
      /// 65535 gives 6553.5, which is above 260, so the result is "None" or "无" by language.
      /// </summary>
      private String explainFM01code(byte[] dat)
        {
            int num = dat[0];
            num = (num << 8) | dat[1];
            num = (num << 8) | dat[2];
            double tone = num / 10.0;
            if (tone > 260)
            {
                if (FormMain.GetLang() == "English")
                {
                    return "None";
                }
                else
                {
                    return "无";
                }
            }
            else return tone.ToString("F1");
        }

        //低位換到高位
        private uint LSB_To_MSB( uint dcs_code)
        {
            // Reverses the low 23 bits, so bit 0 becomes bit 22; 1 becomes 0x400000. Input bits
            // above bit 22 are dropped.
            uint dcs_code_tmp = dcs_code;
            uint dcs_code_rev = 0;
            byte i;
            for (i=0; i<23;i++)
            {
                dcs_code_rev <<= 1;
                dcs_code_rev |= (dcs_code_tmp & 1);
                dcs_code_tmp >>= 1;
            }
            return dcs_code_rev;
        }
        #endregion

        #region[打包方法]

        /// <summary>
        /// Parses with the "en" provider, scales the MHz text to an integer, and stores it
        /// big-endian: "438.5" gives 438500000, stored as 0x1A 0x22 0xFA 0xA0. Unparsable text
        /// gives four 0xFF bytes, which caculateFreq reads back as "".
        /// </summary>
        private Byte[] caculateFreqForTx(string freq)
        {
            Byte[] data = new byte[4];
            try
            {
                double j = double.Parse(freq, Provider);
                uint i = (uint)Math.Round(j * 1000000);
                data[0] = (byte)(i >> 24);
                data[1] = (byte)(i >> 16);
                data[2] = (byte)(i >> 8);
                data[3] = (byte)(i);
            }
            catch
            {
                data[0] = 0xff;
                data[1] = 0xff;
                data[2] = 0xff;
                data[3] = 0xff;
            }
            return data;
        }

        /// <summary>
        /// A five-character "Dxyz" code packs its three digits as nibbles under a flag in byte 0:
        /// 0x80 for N, 0xC0 otherwise. "D023N" gives 0x80, 0x23. "Off", "OFF" and "关" give 0xFF
        /// 0xFF. Anything else is read as a tone.
        /// </summary>
        private Byte[] caculateSubAudio(string strDat)
        {
            Byte[] c = new byte[2];
            if (('D' == strDat[0]) && strDat.Length == 5)
            {
                Int32 a = Int32.Parse(strDat[1] + "");
                Int32 b = Int32.Parse(strDat[2] + "");
                Int32 t = Int32.Parse(strDat[3] + "");
                Int32 i = ((a << 8) | (b << 4) | t);
                if ('N' == strDat[4])
                {
                    c[0] = (byte)(((i >> 8) & 0x0F) | 0x80);
                    c[1] = (byte)(i & 0xFF);
                }
                else
                {
                    c[0] = (byte)(((i >> 8) & 0x0F) | 0xC0);
                    c[1] = (byte)(i & 0xFF);
                }
            }
            else if (("OFF" != strDat) && ("Off" != strDat) &&("关" !=strDat))
            {
                // Removes the character before the last one, expected to be the point of a
                // one-decimal tone. "88.5" becomes "885", stored as BCD 0x08, 0x85; "123.5" gives
                // 0x12, 0x35.
                int p = strDat.Length - 2;
                strDat = strDat.Remove(p, 1);
                ushort i = ushort.Parse(strDat);
                byte b1 = (byte)(i % 10);
                byte b2 = (byte)((i % 100) / 10);
                byte b0 = (byte)((i % 1000) / 100);
                byte b3 = (byte)(i / 1000);
                c[1] = (byte)((b2 << 4) | b1);
                c[0] = (byte)((b3 << 4) | b0);
            }
            else
            {
                c[1] = 0xFF;
                c[0] = 0xFF;
            }
            return c;
        }

        /// <summary>
        /// Inverse of explainSystemData1 at frame offset 7. Frame bytes 9-10 keep the template's
        /// 0xFF. Sql and VoxLv must be 0-9 for the sq_lv lookup.
        /// </summary>
        private void loadSystemData1(byte[] buffer, DataSystemInfo data)
        {
            buffer[7] = (byte)(data.ToT);
            buffer[8] = (byte)((data.TsT / 100) - 1);
            buffer[11] = sq_lv[data.Sql];
            buffer[12] = sq_lv[data.VoxLv];
            buffer[13] = (byte)(data.VoxDelay + 1);
            buffer[14] = (byte)(data.Save);
        }

        /// <summary>
        /// Inverse of explainSystemData2. RadioFrequency 100.00 becomes 10000, stored as 0x27 0x10.
        /// Frame bytes 12-13 keep the template's 0xFF.
        /// </summary>
        private void loadSystemData2(byte[] buffer, DataSystemInfo data)
        {
            buffer[7] = 0x00;
            buffer[7] |= (byte)(data.Beep << 7);
            buffer[7] |= (byte)(data.Voice << 5);
            if (data.Tail == 1)
            {
                buffer[7] |= 0x04;
            }
            else
            {
                buffer[7] |= 0x00;
            }
            buffer[8] = 0x00;
            buffer[8] |= (byte)(data.Jmp);
            buffer[8] |= (byte)(data.Testjump << 2);
            buffer[8] |= (byte)(data.Testmode << 3);
            buffer[8] |= (byte)(data.Noise_Cancellation << 6);
            buffer[9] = (byte)(data.ZoneIdx);
            buffer[10] = (byte)(((int)(data.RadioFrequency * 100)) >> 8);
            buffer[11] = (byte)((int)(data.RadioFrequency * 100));
            buffer[14] = 0x00;
            buffer[14] |= (byte)(data.SingleTone);
        }

        /// <summary>
        /// Clears the six bytes after the two settings, so this block never sends 0xFF padding.
        /// </summary>
        private void loadSystemData3(byte[] buffer, DataSystemInfo data)
        {
            buffer[7] = (byte)(data.Scanmode);
            buffer[8] = (byte)(data.PriorCh);
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x00;
            buffer[13] = 0x00;
            buffer[14] = 0x00;
        }

        /// <summary>
        /// A name missing from the table gives IndexOf -1, which is written as 0xFF. The PF3
        /// long-press byte is always written as 5, and frame bytes 13-14 as 0xFF.
        /// </summary>
        private void loadSystemData4(byte[] buffer, DataSystemInfo data)
        {

            if (FormMain.GetLang() == "Chinese")
            {
                buffer[7] = (byte)(Array.IndexOf(DataApplication.KeyFunctionCh, data.PF1Short));
                buffer[8] = (byte)(Array.IndexOf(DataApplication.KeyFunctionCh, data.PF1Long));
                buffer[9] = (byte)(Array.IndexOf(DataApplication.KeyFunctionCh, data.PF2Short));
                buffer[10] = (byte)(Array.IndexOf(DataApplication.KeyFunctionCh, data.PF2Long));
                buffer[11] = (byte)(Array.IndexOf(DataApplication.KeyFunctionCh, data.PF3Short));
                buffer[12] = 5;
            }
            else
            {
                buffer[7] = (byte)(Array.IndexOf(DataApplication.KeyFunctionEn, data.PF1Short));
                buffer[8] = (byte)(Array.IndexOf(DataApplication.KeyFunctionEn, data.PF1Long));
                buffer[9] = (byte)(Array.IndexOf(DataApplication.KeyFunctionEn, data.PF2Short));
                buffer[10] = (byte)(Array.IndexOf(DataApplication.KeyFunctionEn, data.PF2Long));
                buffer[11] = (byte)(Array.IndexOf(DataApplication.KeyFunctionEn, data.PF3Short));
                buffer[12] = 5;
            }

            buffer[13] = 0xff;
            buffer[14] = 0xff;
        }

        /// <summary>
        /// Clears frame bytes 7-12 and copies the password from byte 7. Up to six characters stay
        /// in the cleared area; seven or eight spill into bytes 13-14; more throws.
        /// </summary>
        private void loadProgramPwd(byte[] buffer, DataSystemInfo data)
        {
            //write to DSP
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] readOpPwd = asciiEncoding.GetBytes(data.ProgramPwd);
            buffer[7] = 0x00;
            buffer[8] = 0x00;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x00;
            for (int i = 0; i < readOpPwd.Length; i++)
            {
                buffer[i + 4 + 3] = readOpPwd[i];
            }
        }

        /// <summary>
        /// The "yyyy-MM-dd HH:mm" text is exactly 16 ASCII bytes. The first half gets year, dash,
        /// month and dash; the second half gets day, space, hour, colon and minute.
        /// </summary>
        private void loadLastSetTime()//附加上次写频时间
        {
            ASCIIEncoding code = new ASCIIEncoding();
            //将日期时间转换为指定格式的字符串
            byte[] timebuf1 = new byte[8];
            byte[] timebuf2 = new byte[8];
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            byte[] timebuf = code.GetBytes(time);
            for (int i = 0; i < 8; i++)
            {
                timebuf1[i] = timebuf[i];
                timebuf2[i] = timebuf[i + 8];
            }
            lastsettime1 = timebuf1;
            lastsettime2 = timebuf2;
        }

        /// <summary>
        /// Builds a 4-byte code whose first byte gives the type: 0x17 for type 0, 0x18 for type 1,
        /// 0x01 for type 2. Type 1 "123456" gives {0x18, 0x12, 0x34, 0x56}. Type 2 "88.5" gives
        /// {0x01, 0x00, 0x03, 0x75}. An empty string gives four zero bytes.
        /// </summary>
        private Byte[] loadFreqMeasureCode(string data, int type)
        {
            byte[] destBuf = new byte[4];
            if (data != "")
            {
                if (type == 0)
                {
                    destBuf = new byte[4] { 0x17, 0x00, 0x00, 0x00 };
                    if ((data.Length == 5) && (('D' == data[0]) || ('d' == data[0])))
                    {

                        if (('N' == data[4]) || ('n' == data[4]) || ('n' == data[4]))
                        {
                            Array.Copy(CommonFuncticon.caculateFMnormalcode(data, 0), 0, destBuf, 1, 3);
                        }
                        else if (('I' == data[4]) || ('i' == data[4]))
                        {
                            Array.Copy(CommonFuncticon.caculateFMnormalcode(data, 1), 0, destBuf, 1, 3);
                        }

                        else
                        {
                            string strbuf = data.PadLeft(6, '0');
                            for (int i = 0; i < (strbuf.Length / 2); i++)
                            {
                                destBuf[i + 1] = Convert.ToByte(strbuf.Substring(i * 2, 2), 16);
                            }
                        }
                    }
                    else
                    {
                        // Other text is read as up to six hex digits, left-padded with '0': "1234"
                        // becomes "001234", giving 0x00, 0x12, 0x34. Longer text writes past index
                        // 3 and throws.
                        string strbuf = data.PadLeft(6, '0');
                        for (int i = 0; i < (strbuf.Length / 2); i++)
                        {
                            destBuf[i + 1] = Convert.ToByte(strbuf.Substring(i * 2, 2), 16);
                        }
                    }
                }
                else if (type == 1)
                {
                    destBuf = new byte[4] { 0x18, 0x00, 0x00, 0x00 };
                    string strbuf = data.PadLeft(6, '0');
                    for (int i = 0; i < (strbuf.Length / 2); i++)
                    {
                        destBuf[i + 1] = Convert.ToByte(strbuf.Substring(i * 2, 2), 16);
                    }
                }
                else if (type == 2)
                {
                    destBuf = new byte[4] { 0x01, 0x00, 0x00, 0x00 };
                    Array.Copy(caculateFM01code(data), 0, destBuf, 2, 2);
                }
            }
            else
            {
                // With empty text the padding gives "000000", so all four bytes are zero and
                // explainCHFMCode reads the block back as an empty type-0 code.
                destBuf = new byte[4] { 0x00, 0x00, 0x00, 0x00 };
                string strbuf = data.PadLeft(6, '0');
                for (int i = 0; i < (strbuf.Length / 2); i++)
                {
                    destBuf[i + 1] = Convert.ToByte(strbuf.Substring(i * 2, 2), 16);
                }
            }
            return destBuf;
        }

        /// <summary>
        /// Removes the point of a one-decimal tone and stores it big-endian: "88.5" becomes 885,
        /// giving 0x03, 0x75. "OFF", "Off", "关", "无", "None" and "" give 0xFF 0xFF, which
        /// explainFM01code reads back as none.
        /// </summary>
        private Byte[] caculateFM01code(string strDat)
        {
            Byte[] c = new byte[2];
            if ((strDat != "OFF") && (strDat != "Off") && (strDat != "关") && (strDat != "无") && (strDat != "None") && (strDat!=""))
            {
                int p = strDat.Length - 2;
                strDat = strDat.Remove(p, 1);
                ushort i = ushort.Parse(strDat);
                c[1] = (byte)i;
                c[0] = (byte)(i >> 8);
            }
            else
            {
                c[1] = 0xFF;
                c[0] = 0xFF;
            }
            return c;
        }

        /// <summary>
        /// Inverse of explainDTMFData1. Byte 14 is always 0xFF.
        /// </summary>
        private void loadDTMFData1(byte[] buffer, DataDTMF data)
        {
            buffer[7] = (byte)(data.SpeedSendDtmf + 1);
            buffer[8] = (byte)(data.DtmfPreloadTime + 5);
            buffer[9] = (byte)(data.FirstWordTime + 1);
            buffer[10] = (byte)(data.FirstWordDelayTime + 1);
            buffer[11] = 0x00;
            buffer[11] |= (byte)(data.SideTone << 7);
            buffer[11] |= (byte)(data.RemoteKillType << 6);
            buffer[11] |= (byte)(data.AutoResponse << 4);
            buffer[12] = (byte)(data.CallGroupWord);
            buffer[13] = (byte)(data.AutoResetTime);
            buffer[14] = 0xff;
        }

        /// <summary>
        /// Byte 0 holds the length and bytes 1-10 the codes; unused bytes stay 0xFF, so at most 10
        /// characters fit. A character outside 0-9, A-D, '*' and '#' leaves its byte at 0xFF.
        /// </summary>
        private Byte[] setDTMFWord2Hex(string str)
        {
            Byte[] tmp = new byte[11] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            tmp[0] = (byte)str.Length;
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] strBuffer = asciiEncoding.GetBytes(str);
            for (int i = 0; i < str.Length; i++)
            {
                if ((strBuffer[i] >= '0') && (strBuffer[i] <= '9'))
                {
                    tmp[i + 1] = (byte)(strBuffer[i] - 48);
                }
                else if ((strBuffer[i] >= 'A') && (strBuffer[i] <= 'D'))
                {
                    tmp[i + 1] = (byte)(strBuffer[i] - 55);
                }
                else if (strBuffer[i] == '*')
                {
                    tmp[i + 1] = 0x0E;
                }
                else if (strBuffer[i] == '#')
                {
                    tmp[i + 1] = 0x0F;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Digits become 0-9, and any other character becomes its code minus 55, so 'A'-'F' give
        /// 10-15. At most 16 characters fit in the 0xFF-filled result.
        /// </summary>
        private Byte[] setAutoDialStorage(string str)
        {
            byte[] tmp = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] strBuffer = asciiEncoding.GetBytes(str);
            for (int i = 0; i < str.Length; i++)
            {
                if ((strBuffer[i] >= '0') && (strBuffer[i] <= '9'))
                {
                    tmp[i] = (byte)(strBuffer[i] - 48);
                }
                else
                {
                    tmp[i] = (byte)(strBuffer[i] - 55);
                }
            }
            return tmp;
        }

        /// <summary>
        /// Copies the ASCII text into a zero-padded 16-byte array. Longer text throws.
        /// </summary>
        private Byte[] setInsertData(DataRadioInfo data)
        {
            Byte[] tmp = new byte[16];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] strBuffer = asciiEncoding.GetBytes(data.Embeddedinformation);
            for (int i = 0; i < strBuffer.Length; i++)
            {
                tmp[i] = strBuffer[i];
            }
            return tmp;
        }

        /// <summary>
        /// Copies the ASCII serial number into a zero-padded 12-byte array. Longer text throws.
        /// </summary>
        private Byte[] setRadioInfo(DataRadioInfo data)
        {
            Byte[] tmp = new byte[12];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] strBuffer = asciiEncoding.GetBytes(data.SerialNumber);
            for (int i = 0; i < strBuffer.Length; i++)
            {
                tmp[i] = strBuffer[i];
            }
            return tmp;
        }

        /// <summary>
        /// Byte 9 of the handshake reply buffer is compared with the band the caller's data
        /// expects.
        /// </summary>
        private void checkFreqBand(byte[] buffer, DataRadioInfo data)
        {
            if (buffer[9] != (byte)(data.FrequencyBand))
            {
                freqBandMismatch = 1;
            }
        }   
        #endregion

        #region//打包方法
        /// <summary>
        /// Copies the command, sets byte 1 to data.Length - 1 and byte 2 to 0x81, then XORs bytes 3
        /// through data.Length - 1 into a checksum at index data.Length. For the 7-byte read_cmd:
        /// byte 1 becomes 6, the checksum of bytes 3-6 goes to index 7, and 8 bytes are sent.
        /// </summary>
        private void Composition_Package(Byte[] data)
        {
            int num = data.Length + 1;
            byte sum=0x00;
            for (int j = 0; j < data.Length; j++)
            {
                send_data_package[j] = data[j];
            }
            send_data_package[1] = (byte)(num - 2);
            send_data_package[2] = 0x81;
            for (int i = 0; i < (num - 4); i++)
            {
                sum ^= send_data_package[3 + i];
            }
            send_data_package[num - 1] = sum;
        }
        #endregion

        #region [串口的开关]
        private void CloseComPort()
        {
            if (sp.IsOpen)
                sp.Close();
        }

        /// <summary>
        /// Uses 9600 baud, 8 data bits, no parity, one stop bit, 1024-byte buffers, and DTR and RTS
        /// raised. Returns false if Open throws.
        /// </summary>
        public bool ConfigComPort(String pName)
        {
            //设置串口属性并打开串口
            sp.PortName = pName;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;
            sp.WriteBufferSize = 1024;
            sp.ReadBufferSize = 1024;
            sp.DtrEnable = true;
            sp.RtsEnable = true;

            try
            {
                sp.Open();
                return true;
            }
            catch
            {
                return false;
            }
        } 
        #endregion

        #region//超时检测
        /// <summary>
        /// Each tick counts one timeout while flagRetry is clear. When the count reaches 0 in
        /// STATE_HANDSHAKE2, the port is closed and the next name from GetPortNames is opened and
        /// reported through comstate, with a fresh count and a resend. Past the last name, on an
        /// open failure, or in any other state, flagTransmitting is cleared and the running loop
        /// returns a failure.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Port names are fetched on every tick, so the scan follows the ports present at that
            // moment.
            string[] portV = SerialPort.GetPortNames();
            if (!flagRetry)
            {
                flagRetry = true;
                if ((--timesForRetry) == 0)
                {
                    if (state == STATE.STATE_HANDSHAKE2)
                    {
                        CloseComPort();
                        pIdx += 1;
                        if (pIdx < portV.Length)
                        {
                            if (ConfigComPort(portV[pIdx]))
                            {
                                comstate.Invoke(portV[pIdx]);
                                timesForRetry = 3;
                                flagRetry = false;
                                state = STATE.STATE_HANDSHAKE1;
                            }
                            else
                            {
                                flagTransmitting = false;
                            }
                        }
                        else
                        {
                            flagTransmitting = false;
                        }
                    }
                    else
                    {
                        flagTransmitting = false;
                    }
                }
                else
                {
                    // Before the count runs out, a silent handshake is resent by returning to
                    // STATE_HANDSHAKE1. Other states just keep waiting for their reply.
                    if (state == STATE.STATE_HANDSHAKE2)
                    {
                        state = STATE.STATE_HANDSHAKE1;
                    }
                    flagRetry = false;
                }
            }
        } 
        #endregion
    }
}
