/*
 * Holds one radio channel's settings as plain fields behind get/set properties, and no setter
 * checks its range. Each construction raises three static counters that all instances share. The
 * new total becomes the channel number, so numbering depends on how many channels were built
 * before in the process. The constructor also picks the "off" text for both tone fields from the
 * language that FormMain.GetLang reports.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataChannelInfo
    {

        /// <summary>
        /// Shared by all instances. Each constructor adds one before reading it, and nothing in
        /// this class lowers or resets it, so a second set of channels keeps counting from where
        /// the first stopped.
        /// </summary>
        public static int counts = 0;//信道总数
        /// <summary>
        /// Both r and w are incremented once per constructor, in step with counts, and nothing here
        /// resets them.
        /// </summary>
        public static int r = 0;
        public static int w = 0;

        private string channelID = "";//信道编号
        private string rxFreq = "";//接收频率
        private string txFreq = "";//发射频率
        /// <summary>
        /// Both start as English "Off". Field initializers run before the constructor body, which
        /// then overwrites both with the text for the current language.
        /// </summary>
        private string rxCtsDcs = "Off";
        private string txCtsDcs = "Off";
        private int powerMode = 0;
        /// <summary>
        /// Every numeric setting starts at 0 except bandwidth, which starts at 1.
        /// </summary>
        private int bandWide = 1;
        private int scanAdd = 0;
        private int autoScan = 0;
        private int optSignal = 0;
        private int pttID = 0;
        private int cepstrum = 0;
        private int escapeNet = 0;
        private int busyLock = 0;
        private int squeryMode = 0;
        private int compand = 0;
        private int scram = 0;
        private int autoCall = 0;
        private int jmpFreq = 0;
        private int detected_Code = 0;
        private int detected_Code_Type = 0;
        private string frequency_Measuring_Code = "";
        


        //信道
        public DataChannelInfo()
        {
            // The increment comes first, so the first channel built gets ID "1". DataZoneInfo
            // builds 16 channels per zone and DataZone builds 16 zones. With counts at 0
            // beforehand, zone z channel c (both counted from 0) gets 16*z+c+1: zone 1 channel 0
            // gets "17", and the last of the 256 gets "256".
            counts++;
            r++;
            w++;
            ChannelID = counts.ToString();
            // The comparison is exact and case-sensitive, so any other value, including null,
            // takes the English branch.
            if (FormMain.GetLang() == "Chinese")
            {
                rxCtsDcs = "关";
                txCtsDcs = "关";
            }
            else
            {
                rxCtsDcs = "Off";
                txCtsDcs = "Off";
            }
        }
        public int Detected_Code
        {
            get { return detected_Code; }
            set { detected_Code = value; }
        }
        /// <summary>
        /// 信道编号
        /// </summary>
        public string ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }

        /// <summary>
        /// 接收频率
        /// </summary>
        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }

        /// <summary>
        /// 发射频率
        /// </summary>
        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }

        /// <summary>
        /// 接收亚音频
        /// </summary>
        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }

        /// <summary>
        /// 发射亚音频
        /// </summary>
        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }

        /// <summary>
        /// 发射功率(0：低  1：高)
        /// </summary>
        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }

        /// <summary>
        /// 通道带宽
        /// </summary>
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }

        /// <summary>
        /// 加入\删除扫描
        /// </summary>
        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }

        /// <summary>
        /// 自动扫描
        /// </summary>
        public int AutoScan
        {
            get { return autoScan; }
            set { autoScan = value; }
        }

        /// <summary>
        /// 光亮器
        /// </summary>
        public int OptSignal
        {
            get { return optSignal; }
            set { optSignal = value; }
        }

        /// <summary>
        /// PTT_ID
        /// </summary>
        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }

        /// <summary>
        /// 开场白
        /// </summary>
        public int Cepstrum
        {
            get { return cepstrum; }
            set { cepstrum = value; }
        }

        /// <summary>
        /// 逃听降噪
        /// </summary>
        public int EscapeNet
        {
            get { return escapeNet; }
            set { escapeNet = value; }
        }

        /// <summary>
        /// 忙锁
        /// </summary>
        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }

        /// <summary>
        /// 静噪方式
        /// </summary>
        public int SqueryMode
        {
            get { return squeryMode; }
            set { squeryMode = value; }
        }

        /// <summary>
        /// 压扩
        /// </summary>
        public int Compand
        {
            get { return compand; }
            set { compand = value; }
        }

        /// <summary>
        /// 加密通道
        /// </summary>
        public int Scram
        {
            get { return scram; }
            set { scram = value; }
        }

        /// <summary>
        /// 自动匹配
        /// </summary>
        public int AutoCall
        {
            get { return autoCall; }
            set { autoCall = value; }
        }

        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
        public int Detected_Code_Type
        {
            get { return detected_Code_Type; }
            set { detected_Code_Type = value; }
        }



        public string Frequency_Measuring_Code
        {
            get { return frequency_Measuring_Code; }
            set { frequency_Measuring_Code = value; }
        }
    }
}
