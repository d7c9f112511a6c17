/*
 * Holds one zone: a list of sixteen channels built on construction, a 16-by-2 table of text
 * entries per channel, an alias, a channel count and an index. The constructor fills each table
 * cell with an empty string, so no cell starts as null.
 */
using System.Collections.Generic;

namespace CPS_NoneDisplay.Data
{
    public class DataZoneInfo
    {
      
        List<DataChannelInfo> dataChannelList = new List<DataChannelInfo>(16);
        string[,] frequency_measuring_code_table = new string[16, 2]; //亚音频自定义频点（通道，截止/起始）
        private string alias = "区域1";
        /// <summary>
        /// Starts at 0 even though the list already holds 16 channels, and nothing here keeps it in
        /// step with the list.
        /// </summary>
        private int chCounts = 0;
        private int zoneIndex = 0;

        public DataZoneInfo()
        {
            for (int i = 0; i < 16; i++)
            {
                dataChannelList.Add(new DataChannelInfo());
                frequency_measuring_code_table[i, 0] = "";
                frequency_measuring_code_table[i, 1] = "";
            }
        }

        public List<DataChannelInfo> DataChannelList
        {
            get { return dataChannelList; }
            set { dataChannelList = value; }
        }


        //区域别名
        public string Alias
        {
            get { return alias; }
            set { alias = value; }
        }

        //当前区域信道数量
        public int ChCounts
        {
            set { chCounts = value; }
            get { return chCounts; }
        }

        public int ZoneIndex
        {
            get { return zoneIndex; }
            set { zoneIndex = value; }
        }

        public string[,] Frequency_measuring_code_table
        {
            get { return frequency_measuring_code_table; }
            set { frequency_measuring_code_table = value; }
        }


    }
}
