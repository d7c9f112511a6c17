namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// Everything one radio holds: its information, system settings, zones with their channels,
    /// and DTMF settings. File > New and Program > Read each start from a new instance.
    /// </summary>
    public class DataApplication
    {
        public DataRadioInfo dataRadioInfo = new DataRadioInfo();
        public DataSystemInfo dataSysInfor = new DataSystemInfo();
        public DataZone dataZone;
        public DataDTMF dataDtmf = new DataDTMF();
        public string model = "";//机型

        public DataApplication()
        {
            // Each data set numbers its channels from 1 again.
            DataChannelInfo.counts = 0;
            dataZone = new DataZone();
        }

        /// <summary>
        /// Programmable key functions, Chinese and English at the same index. The index is what
        /// WriFreq sends to the radio; entry 0 means no function.
        /// </summary>
        public static string[] KeyFunctionCh = { "无", "单频", "扫描", "代毯按键", "预设值乙", "预设值甲", "开/关机" };
        public static string[] KeyFunctionEn = { "None", "Single Frequency", "Scan", "Substitute Key", "Preset B", "Preset A", "Power On/Off" };

        /// <summary>
        /// DTMF语音数据: the 32 bytes written to 0x03C0-0x03DF.
        /// </summary>
        public static byte[] data03c0 = new byte[32];
    }
}
