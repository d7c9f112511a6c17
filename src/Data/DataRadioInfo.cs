/*
 * Holds one radio's identity values: model index, serial number, software version, band, embedded
 * information and hop mode. Each is a private field behind a get/set property.
 */
namespace CPS_NoneDisplay.Data
{
    //对讲机信息
    public class DataRadioInfo
    {
        /// <summary>
        /// A new instance starts with zeros and empty strings. The setters store any value
        /// unchecked, so null strings and out-of-range numbers pass straight through.
        /// </summary>
        private int model = 0;
        private string serialNumber = "";
        private string softwareVersion = "";
        private int frequencyBand = 0;
        private string embeddedinformation = "";
        private int jmpFreq = 0;

        //型号(FormMain.g_sRadioNamech / g_sRadioNameen 的序号)
        public int Model
        {
            get { return model; }
            set { model = value; }
        }

        //序列号
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        //版本号
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        //频率范围(Common.FqRange)
        public int FrequencyBand
        {
            get { return frequencyBand; }
            set { frequencyBand = value; }
        }

        //嵌入信息
        public string Embeddedinformation
        {
            get { return embeddedinformation; }
            set { embeddedinformation = value; }
        }

        //跳频模式
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
    }
}
