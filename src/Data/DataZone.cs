/*
 * Holds sixteen zones, each built eagerly with its own sixteen channels, so one DataZone creates
 * 256 channel objects and advances DataChannelInfo.counts by 256. WorkZone is stored without the
 * bound that DataSystemInfo.ZoneIdx applies.
 */
using System.Collections.Generic;

namespace CPS_NoneDisplay.Data
{
    public class DataZone
    {
        public static int zoneTotal = 0; //区域数量
        public static int channelCount = 0;//信道数量

        private int workZone = 0;//当前区域(0-15)
        List<DataZoneInfo> listZone = new List<DataZoneInfo>(16);//16个区域

        public DataZone()
        {
            for (int i = 0; i < 16; i++)
            {
                listZone.Add(new DataZoneInfo());
            }

        }

        public List<DataZoneInfo> ListZone
        {
            get { return listZone; }
            set { listZone = value; }
        }

        public int WorkZone
        {
            get { return workZone; }
            set { workZone = value; }
        }

    }
}
