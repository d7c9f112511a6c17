/*
 * Holds the radio-wide settings as fields behind get/set properties, most with fixed startup
 * defaults. The constructor fills the six programmable-key settings with labels from
 * DataApplication's Chinese or English key-function table, chosen by FormMain.GetLang. The default
 * key text therefore follows the language in effect at construction time. Only ZoneIdx and
 * SingleTone guard their input, replacing out-of-range values with 0; every other setter stores
 * what it is given.
 */
namespace CPS_NoneDisplay.Data
{
    //系统信息
    public class DataSystemInfo
    {
        /// <summary>
        /// Several fields start non-zero, such as the timeout at 1, the squelch level at 5 and
        /// power saving at 2. A new object reports these until a caller assigns others.
        /// </summary>
        private int toT = 1;
        private int tOTAlarm = 0;
        private int toTResume = 0;
        private int tOTKeyAgain = 0;
        private int sql = 5;
        private int jmp = 0;
        private int voxLv = 0;
        private int voxDelay = 0;
        private int save = 2;
        private int beep = 1;//提示音
        private int voice = 2;
        private int lowBattAlarm = 1;
        private int emphasis = 1;
        private int tail = 1;
        private int pd = 0;
        /// <summary>
        /// Kept as decimal, like tsT. It starts at 80 and the setter adds no limits.
        /// </summary>
        private decimal radioFrequency = 80;
        private int singleTone = 3;

        /// <summary>
        /// These start empty and are filled by the constructor, so after construction they hold the
        /// chosen table labels.
        /// </summary>
        private string pF1Short = "";
        private string pF1Long = "";
        private string pF2Short = "";
        private string pF2Long = "";
        private string pF3Short = "";
        private string pF3Long = "";
        private int listForScan = 0;//优先信道列表(0: 关 1: 段1 2: 段2 3: 两段)
        private int chScanPriorType = 0;//信道扫描优先模式类型(0:定时返回C:无扫描返回D:最后呼叫首先) 
        private int priorCh = 0;//定时返回(0~15:信道1~信道6)
        private int flyBcakA = 0;//插话扫描返回时间
        private int flyBcakB = 0;//插话扫描延时
        /// <summary>
        /// Both delay settings start at 2. The setters store any int, so nothing keeps them within
        /// the listed delay choices.
        /// </summary>
        private int rxScanReginDelayTime = 2;//上电扫描优先时间
        private int txScanReginDelayTime = 2;//无扫描返回时间
        private int scanReturnType = 0;//扫描返回类型
        private int scanmode = 0; //扫描区代换模式
        private int zoneIdx = 0;
        /// <summary>
        /// The setter does not enforce this range or step, so a value such as 150 is stored
        /// unchanged.
        /// </summary>
        private decimal tsT = 100;//100-25600, step 100
        private string insertInfo = "";
        /// <summary>
        /// Both passwords start empty and are stored as given, with no length or character checks.
        /// </summary>
        private string programPwd = "";
        private string optPwd = "";
        private int testjump = 0;
        private int testmode = 2;
        private string last_set_time = "";
        private int noise_cancellation = 0;

        public DataSystemInfo()
        {
            // The match is exact, so any other language value falls through to the English table.
            if (FormMain.GetLang() == "Chinese")
            {
                // Both tables are indexed at 1 through 6, so each needs at least seven entries or
                // construction fails with an index error. No default uses index 0.
                pF1Short = DataApplication.KeyFunctionCh[6]; //短按:开/关机
                pF1Long = DataApplication.KeyFunctionCh[4];//长按:预设值乙
                pF2Short = DataApplication.KeyFunctionCh[1]; //短按:单频
                pF2Long = DataApplication.KeyFunctionCh[2];//长按:扫描
                pF3Short = DataApplication.KeyFunctionCh[3]; //短按:代毯按键
                // The six keys use six distinct indices, 1 to 6, so no two keys share a default
                // label unless the table itself repeats one.
                pF3Long = DataApplication.KeyFunctionCh[5];
            }
            else
            {
                pF1Short = DataApplication.KeyFunctionEn[6]; //短按:开/关机
                pF1Long = DataApplication.KeyFunctionEn[4];//长按:预设值乙
                pF2Short = DataApplication.KeyFunctionEn[1]; //短按:单频
                pF2Long = DataApplication.KeyFunctionEn[2];//长按:扫描
                pF3Short = DataApplication.KeyFunctionEn[3]; //短按:代毯按键
                pF3Long = DataApplication.KeyFunctionEn[5];
            }
        }
        //当前区域
        public int ZoneIdx
        {
            set
            {
                // Only the upper bound is checked: 16 or 20 becomes 0, 15 is kept, and a negative
                // value such as -1 passes through unchanged.
                if (value > 15)
                {
                    value = 0;
                }
                zoneIdx = value;
            }
            get
            {
                return zoneIdx;
            }
        }

        //预留   
        public decimal RadioFrequency
        {
            get { return radioFrequency; }
            set { radioFrequency = value; }
        }

        //降噪
        public int Noise_Cancellation
        {
            get { return noise_cancellation; }
            set { noise_cancellation = value; }
        }

        //预留
        public decimal TsT
        {
            get { return tsT; }
            set { tsT = value; }
        }

        //预留
        public int Testjump
        {
            get { return testjump; }
            set { testjump = value; }
        }

        //预留
        public int Testmode
        {
            get { return testmode; }
            set { testmode = value; }
        }

        //预留
        public string Last_set_time
        {
            // Kept as free text that starts empty. Nothing here parses or formats it as a time.
            get { return last_set_time; }
            set { last_set_time = value; }
        }

        //自检用的单音
        public int SingleTone
        {
            get { return singleTone; }
            set
            {
                // Same pattern as ZoneIdx with a bound of 5: 6 becomes 0, 5 is kept, and negatives
                // are stored as given.
                if (value > 5)
                {
                    value = 0;
                }
                singleTone = value;
            }
        }

        //发射超时定时器（秒）
        public int ToT
        {
            get { return toT; }
            set { toT = value; }
        }

        //TOT提示
        public int TOTAlarm
        {
            get { return tOTAlarm; }
            set { tOTAlarm = value; }
        }

        //TOT恢复
        public int ToTResume
        {
            get { return toTResume; }
            set { toTResume = value; }
        }

        //TOT按键再发射
        public int TOTKeyAgain
        {
            get { return tOTKeyAgain; }
            set { tOTKeyAgain = value; }
        }

        //静噪等级
        public int Sql
        {
            // Starts at 5, unlike most settings here, which start at 0 or 1. The setter does not
            // clamp it.
            get { return sql; }
            set { sql = value; }
        }

        public int Pd
        {
            get { return pd; }
            set { pd = value; }
        }

        //发射保护
        public int Jmp
        {
            get { return jmp; }
            set { jmp = value; }
        }

        //语音发射激活
        public int VoxLv
        {
            get { return voxLv; }
            set { voxLv = value; }
        }

        //语音激活延时
        public int VoxDelay
        {
            get { return voxDelay; }
            set { voxDelay = value; }
        }

        //节电（1：10S 2：15S 3：20S）
        public int Save
        {
            // Starts at 2. The setter stores any int, including values outside the choices listed
            // above.
            get { return save; }
            set { save = value; }
        }

        //提示音
        public int Beep
        {
            get { return beep; }
            set { beep = value; }
        }

        //中文播报
        public int Voice
        {
            get { return voice; }
            set { voice = value; }
        }

        //低端电压警告
        public int LowBattAlarm
        {
            get { return lowBattAlarm; }
            set { lowBattAlarm = value; }
        }

        //录音
        public int Emphasis
        {
            get { return emphasis; }
            set { emphasis = value; }
        }

        //尾音消除
        public int Tail
        {
            get { return tail; }
            set { tail = value; }
        }

        //预留
        public string PF1Short
        {
            // Holds the label text itself rather than an index, so the value read back depends on
            // which language table the constructor used.
            get { return pF1Short; }
            set { pF1Short = value; }
        }

        //预留
        public string PF1Long
        {
            get { return pF1Long; }
            set { pF1Long = value; }
        }

        //预留
        public string PF2Short
        {
            get { return pF2Short; }
            set { pF2Short = value; }
        }

        //预留
        public string PF2Long
        {
            get { return pF2Long; }
            set { pF2Long = value; }
        }

        //预留
        public string PF3Short
        {
            get { return pF3Short; }
            set { pF3Short = value; }
        }

        //预留
        public string PF3Long
        {
            get { return pF3Long; }
            set { pF3Long = value; }
        }

        //优先信道列表(0: 关 1: 段1 2: 段2 3: 两段)
        public int ListForScan
        {
            get { return listForScan; }
            set { listForScan = value; }
        }

        //信道扫描优先模式类型(0:定时返回C:无扫描返回D:最后呼叫首先)
        public int ChScanPriorType
        {
            get { return chScanPriorType; }
            set { chScanPriorType = value; }
        }

        //定时返回(0~15:信道1~信道6)
        public int PriorCh
        {
            // Starts at 0 and the setter does not bound it, so the range in the comment above is
            // not enforced here.
            get { return priorCh; }
            set { priorCh = value; }
        }

        //扫描插话A
        public int FlyBcakA
        {
            get { return flyBcakA; }
            set { flyBcakA = value; }
        }

        //扫描插话B
        public int FlyBcakB
        {
            get { return flyBcakB; }
            set { flyBcakB = value; }
        }

        //扫描恢复延时（2S， 5S， 10S， 15S， 20S， 30S）
        public int RxScanReginDelayTime
        {
            get { return rxScanReginDelayTime; }
            set { rxScanReginDelayTime = value; }
        }

        //扫描暂停延时（2S， 5S， 10S， 15S， 20S， 30S）
        public int TxScanReginDelayTime
        {
            get { return txScanReginDelayTime; }
            set { txScanReginDelayTime = value; }
        }

        //扫描返回类型
        public int ScanReturnType
        {
            get { return scanReturnType; }
            set { scanReturnType = value; }
        }

        //开机显示字符（仅在显示屏机型有效）
        public string InsertInfo
        {
            get { return insertInfo; }
            set { insertInfo = value; }
        }

        //编程密码
        public string ProgramPwd
        {
            get { return programPwd; }
            set { programPwd = value; }
        }

        //扫描区代换模式
        public int Scanmode
        {
            get { return scanmode; }
            set { scanmode = value; }
        }

        //启动密码
        public string OptPwd
        {
            get { return optPwd; }
            set { optPwd = value; }
        }

    }
}
