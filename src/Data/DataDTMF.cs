/*
 * Holds the DTMF signalling settings as a plain data object: numeric timings and options, the
 * identity codes, and eight group-call code slots, each behind a get/set property. There is no
 * constructor and no validation, so every value a caller assigns is kept as is.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataDTMF
    {
        /// <summary>
        /// All numeric settings start at 0 and no setter limits their range, so any int, including
        /// a negative one, is stored.
        /// </summary>
        private int speedSendDtmf = 0;
        private int dtmfPreloadTime = 0;
        private int firstWordTime = 0;
        private int firstWordDelayTime = 0;
        private int sideTone = 0;
        private int remoteKillType = 0;
        private int autoResponse = 0;
        private int callGroupWord = 0;
        private int autoResetTime = 0;
        /// <summary>
        /// This is the only field with a non-empty default. The other codes start as empty strings,
        /// not null.
        /// </summary>
        private string iDWord = "123";
        private string onLineWord = "";
        private string offLineWord="";
        private string remoteKillWord = "";
        /// <summary>
        /// The eight group-call slots are separate fields rather than an array, so code that walks
        /// them must name Storage1 through Storage8 one by one.
        /// </summary>
        private string storage1 = "";
        private string storage2 = "";
        private string storage3 = "";
        private string storage4 = "";
        private string storage5 = "";
        private string storage6 = "";
        private string storage7 = "";
        private string storage8 = "";


        //DTMF速度
        public int SpeedSendDtmf
        {
            // Like every property here, the getter returns the field and the setter overwrites it,
            // with no other effects.
            get { return speedSendDtmf; }
            set { speedSendDtmf = value; }
        }

        //预置时间
        public int DtmfPreloadTime
        {
            get { return dtmfPreloadTime; }
            set { dtmfPreloadTime = value; }
        }

        //首位时间
        public int FirstWordTime
        {
            get { return firstWordTime; }
            set { firstWordTime = value; }
        }

        //首位延迟时间
        public int FirstWordDelayTime
        {
            get { return firstWordDelayTime; }
            set { firstWordDelayTime = value; }
        }

        //侧音
        public int SideTone
        {
            get { return sideTone; }
            set { sideTone = value; }
        }

        //遥毙
        public int RemoteKillType
        {
            get { return remoteKillType; }
            set { remoteKillType = value; }
        }

        //自动应答
        public int AutoResponse
        {
            get { return autoResponse; }
            set { autoResponse = value; }
        }

        //主叫群码
        public int CallGroupWord
        {
            get { return callGroupWord; }
            set { callGroupWord = value; }
        }

        //主叫延时
        public int AutoResetTime
        {
            get { return autoResetTime; }
            set { autoResetTime = value; }
        }

        /// <summary>
        /// Returns "123" until assigned. The setter takes any string, including null or one of any
        /// length.
        /// </summary>
        public string IDWord
        {
            get { return iDWord; }
            set { iDWord = value; }
        }

        //在线ID
        public string OnLineWord
        {
            get { return onLineWord; }
            set { onLineWord = value; }
        }

        //离线ID
        public string OffLineWord
        {
            get { return offLineWord; }
            set { offLineWord = value; }
        }

        //遥毙ID
        public string RemoteKillWord
        {
            // Empty until set. Like OnLineWord and OffLineWord, it keeps whatever length and
            // characters it is given.
            get { return remoteKillWord; }
            set { remoteKillWord = value; }
        }

        //群呼码1
        public string Storage1
        {
            get { return storage1; }
            set { storage1 = value; }
        }

        //群呼码2
        public string Storage2
        {
            get { return storage2; }
            set { storage2 = value; }
        }

        //群呼码3
        public string Storage3
        {
            get { return storage3; }
            set { storage3 = value; }
        }

        //群呼码4
        public string Storage4
        {
            get { return storage4; }
            set { storage4 = value; }
        }

        //群呼码5
        public string Storage5
        {
            get { return storage5; }
            set { storage5 = value; }
        }

        //群呼码6
        public string Storage6
        {
            get { return storage6; }
            set { storage6 = value; }
        }

        //群呼码7
        public string Storage7
        {
            get { return storage7; }
            set { storage7 = value; }
        }

        //群呼码8
        public string Storage8
        {
            get { return storage8; }
            set { storage8 = value; }
        }

    }

}
