/*
 * Saves a radio's configuration as an XML document, loads it back, and adds a one-byte write to
 * the serial port. save writes the root element named by theNameOfCompany, then the radio info,
 * then each zone with its channels and code table, then the system settings. It takes element and
 * attribute names from the FileTools arrays. read walks a file node by node into a fresh
 * DataApplication and copies the result into the caller's object only after the whole file has
 * parsed. Both directions depend on attribute order: read takes attributes by position, so the
 * order each save method writes them in is the file format.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;

namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// Holds the XML tag names and the save and read logic. The tag arrays are shared by every save
    /// method; read matches element names with its own string literals, so a renamed entry here
    /// must also be renamed in read's switch.
    /// </summary>
    class FileTools
    {
        /// <summary>
        /// Index 0 is the element name and indexes 1 to 6 are attribute names, written in this
        /// order by saveRadioInfo.
        /// </summary>
        private string[] nodeRadioInfo = { "对讲机信息", "型号", "序列号", "版本号", "频率范围", "嵌入信息", "跳频模式" };
        /// <summary>
        /// Index 0 wraps all zones, and index 1 is the empty marker element written before each
        /// zone's channels.
        /// </summary>
        private string[] nodeOfZone = { "区域信息", "区域数据" };
        /// <summary>
        /// Index 0 is the per-channel element name and indexes 1 to 13 are its attributes; read
        /// expects them at positions 0 to 12 in this same order.
        /// </summary>
        private string[] nodeOfChannel = { "信道数据", "信道号", "接收频率", "发射频率", "亚音解码", "亚音编码", "发射功率", "宽窄带", "扫描添加", "繁忙锁定", "跳频", "测码", "码字", "测码类型" };
        /// <summary>
        /// Three groups, each with its element name at index 0: the system settings (20
        /// attributes), the programmable keys (6 attributes), and the code table names used per
        /// zone (32 attributes, enough for a table of 16 rows by 2 columns).
        /// </summary>
        private string[][] nodeOfSystemInfo = {
            new string[] {"系统参数", "静噪等级", "语音播报", "发射超时", "省电功能", "扫描模式", "新编程密码", "编程密码", "声控等级", "声控延时", "尾音消除", "提示音", "跳频", "判断", "测频跳频", "测频模式", "降噪", "收音机频率", "发射单音时长", "单音频率", "当前工作区域"},
            new string[] {"可编程按键","可编程按键1_短按","可编程按键1_长按","可编程按键2_短按","可编程按键2_长按","可编程按键3_短按","可编程按键3_长按"},
            new string[] { "测频码数据",
                "信道1_测频码1", "信道1_测频码2", "信道2_测频码1", "信道2_测频码2", "信道3_测频码1", "信道3_测频码2", "信道4_测频码1", "信道4_测频码2", "信道5_测频码1", "信道5_测频码2", "信道6_测频码1", "信道6_测频码2",
                "信道7_测频码1","信道7_测频码2","信道8_测频码1","信道8_测频码2","信道9_测频码1","信道9_测频码2","信道10_测频码1","信道10_测频码2","信道11_测频码1","信道11_测频码2","信道12_测频码1","信道12_测频码2",
                "信道13_测频码1","信道13_测频码2","信道14_测频码1","信道14_测频码2","信道15_测频码1","信道15_测频码2","信道16_测频码1","信道16_测频码2"
            }
        };
        /// <summary>
        /// Name of the document's root element; read reports success only if an element with this
        /// name was seen.
        /// </summary>
        private const string theNameOfCompany = "AT";
        /// <summary>
        /// Fixed culture used to format and parse RadioFrequency, so the decimal separator does not
        /// follow the user's regional settings.
        /// </summary>
        private IFormatProvider Provider = System.Globalization.CultureInfo.CreateSpecificCulture("en");

        /// <summary>
        /// Writes dat to the stream and returns true if every section was written without an
        /// exception. XmlWriter.Create sits outside the try, so an exception there reaches the
        /// caller instead of returning false.
        /// </summary>
        public bool save(Stream path, DataApplication dat)
        {
            bool isSuccess = false;
            XmlWriterSettings tSettings = new XmlWriterSettings();
            tSettings.Indent = true;
            // Together with Indent, this puts each attribute on its own line, which keeps the long
            // channel and settings elements readable in a text editor.
            tSettings.NewLineOnAttributes = true;
            XmlWriter mXWri = XmlWriter.Create(path, tSettings);

            try
            {
                mXWri.WriteStartDocument();
                // Every section below is nested inside this root element; Close ends any elements
                // still open.
                mXWri.WriteStartElement(theNameOfCompany);

                // The three sections are written in a fixed order; read only needs each zone's
                // marker to come before that zone's channels and code table, and saveZoneInfo
                // keeps that order.
                saveRadioInfo(mXWri, dat.dataRadioInfo);

                saveZoneInfo(mXWri, dat.dataZone);

                saveSystemInfo(mXWri, dat.dataSysInfor); 

                isSuccess = true;
            }
            catch
            {
                // Any exception from the section writers, such as an index past the end of a name
                // array, ends here and is reported as false.
                isSuccess = false;
            }
            // Runs after both success and failure, so the writer is closed and its buffered output
            // flushed to the stream either way.
            mXWri.Close();

            return isSuccess;
        }

        /// <summary>
        /// Writes one empty element whose six attributes are read back by position 0 to 5 in read.
        /// </summary>
        private void saveRadioInfo(XmlWriter xWri, DataRadioInfo dat)
        {
            xWri.WriteStartElement(nodeRadioInfo[0]);

            xWri.WriteAttributeString(nodeRadioInfo[1], dat.Model.ToString());
            // Trailing NUL characters are removed here and in the other trimmed fields, so any
            // padding in these strings never reaches the file and read gets them back without it.
            xWri.WriteAttributeString(nodeRadioInfo[2], dat.SerialNumber.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeRadioInfo[3], dat.SoftwareVersion);
            xWri.WriteAttributeString(nodeRadioInfo[4], dat.FrequencyBand.ToString());
            xWri.WriteAttributeString(nodeRadioInfo[5], dat.Embeddedinformation.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeRadioInfo[6], dat.JmpFreq.ToString());
            xWri.WriteEndElement();
        }

        /// <summary>
        /// For each zone j, writes an empty marker element carrying j, then the zone's channel
        /// list, then its code table. The marker comes first because read takes the zone number
        /// from it and uses it for the elements that follow.
        /// </summary>
        private void saveZoneInfo(XmlWriter xWri, DataZone dat)
        {
            int k = 0;
            xWri.WriteStartElement(nodeOfZone[0]);
            for (int j = 0; j < dat.ListZone.Count; j++)
            {
                // Resets the name index for each zone; the code table names start at 1 because
                // index 0 of that group is the element name.
                k = 1;
                xWri.WriteStartElement(nodeOfZone[1]);
                // read takes this value as the zone index, so it must match the zone's position in
                // ListZone.
                xWri.WriteAttributeString("区域号", j.ToString());
                xWri.WriteEndElement();
                // Passes an array built from the zone's channel list, in list order; read restores
                // channels in the order they appear.
                saveChannelInfo(xWri, dat.ListZone[j].DataChannelList.ToArray());
                
                xWri.WriteStartElement(nodeOfSystemInfo[2][0]);     //测频码数据
                // Length of a two-dimensional array counts all of its cells, so a table of 16 rows
                // by 2 columns gives 32 attributes, one for each name in the group.
                for (int index = 0; index < dat.ListZone[j].Frequency_measuring_code_table.Length; index++)
                {
                    // Flattens the table row by row: index 5 gives row 2, column 1, written under
                    // the name at k = 6. A table with more than 32 cells runs k past the name
                    // array and throws, so save returns false.
                    xWri.WriteAttributeString(nodeOfSystemInfo[2][k++], dat.ListZone[j].Frequency_measuring_code_table[index / 2, index % 2]);
                }
                xWri.WriteEndElement();
            }
            xWri.WriteEndElement();
        }

        /// <summary>
        /// Writes a wrapper element holding one empty element per channel, each with 13 attributes
        /// in the order read expects.
        /// </summary>
        private void saveChannelInfo(XmlWriter xWri, DataChannelInfo[] dat)
        {
            xWri.WriteStartElement("信道参数列表");
            for (int i = 0; i < dat.Length; i++)
            {
                // read stores this element's values at the next channel slot of the current zone,
                // so element order here is slot order there.
                xWri.WriteStartElement(nodeOfChannel[0]);
                xWri.WriteAttributeString(nodeOfChannel[1], dat[i].ChannelID);
                xWri.WriteAttributeString(nodeOfChannel[2], dat[i].RxFreq);
                xWri.WriteAttributeString(nodeOfChannel[3], dat[i].TxFreq);
                xWri.WriteAttributeString(nodeOfChannel[4], dat[i].RxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[5], dat[i].TxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[6], dat[i].PowerMode.ToString());
                xWri.WriteAttributeString(nodeOfChannel[7], dat[i].BandWide.ToString());
                xWri.WriteAttributeString(nodeOfChannel[8], dat[i].ScanAdd.ToString());
                xWri.WriteAttributeString(nodeOfChannel[9], dat[i].BusyLock.ToString());
                
                xWri.WriteAttributeString(nodeOfChannel[10], dat[i].JmpFreq.ToString());
                xWri.WriteAttributeString(nodeOfChannel[11], dat[i].Detected_Code.ToString());
                xWri.WriteAttributeString(nodeOfChannel[12], dat[i].Frequency_Measuring_Code);
                xWri.WriteAttributeString(nodeOfChannel[13], dat[i].Detected_Code_Type.ToString());
                xWri.WriteEndElement();
            }
            xWri.WriteEndElement();
        }

        /// <summary>
        /// Writes a wrapper holding two empty elements, the settings and the programmable keys.
        /// read matches only the inner elements, not the wrapper.
        /// </summary>
        private void saveSystemInfo(XmlWriter xWri, DataSystemInfo dat)
        {
            xWri.WriteStartElement("系统参数配置信息");

            xWri.WriteStartElement(nodeOfSystemInfo[0][0]);
            xWri.WriteAttributeString(nodeOfSystemInfo[0][1], dat.Sql.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][2], dat.Voice.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][3], dat.ToT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][4], dat.Save.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][5], dat.Scanmode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][6], dat.ProgramPwd.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeOfSystemInfo[0][7], dat.OptPwd.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeOfSystemInfo[0][8], dat.VoxLv.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][9], dat.VoxDelay.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][10], dat.Tail.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][11], dat.Beep.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][12], dat.Jmp.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][13], dat.Pd.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][14], dat.Testjump.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][15], dat.Testmode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][16], dat.Noise_Cancellation.ToString());
            // Formatted with Provider to match the parse in read.
            xWri.WriteAttributeString(nodeOfSystemInfo[0][17], dat.RadioFrequency.ToString(Provider));
            xWri.WriteAttributeString(nodeOfSystemInfo[0][18], dat.TsT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][19], dat.SingleTone.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][20], dat.ZoneIdx.ToString());
            xWri.WriteEndElement();

            // The six key attributes are written as short and long pairs for keys 1 to 3, and read
            // takes them by position in that order.
            xWri.WriteStartElement(nodeOfSystemInfo[1][0]);
            xWri.WriteAttributeString(nodeOfSystemInfo[1][1], dat.PF1Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][2], dat.PF1Long.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][3], dat.PF2Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][4], dat.PF2Long.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][5], dat.PF3Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][6], dat.PF3Long.ToString());
            xWri.WriteEndElement();

            xWri.WriteEndElement();
        }

        /// <summary>
        /// Returns true if the whole file was read without an exception and its root element was
        /// seen, and false otherwise.
        /// </summary>
        public bool read(string path, DataApplication dat)
        {
            // The file is parsed into this separate object, so a file that throws partway leaves
            // dat unchanged.
            DataApplication tApp = new DataApplication();
            XmlReader rXR = null;
            try
            {
                // r is the current zone taken from the last zone marker, and index is the next
                // channel slot within that zone; both carry over from one node to the next.
                int index = 0, r = 0;
                bool isThis = false;
                rXR = XmlReader.Create(path);
                while (rXR.Read())
                {
                    // Reader nodes without a matching name, including the wrapper elements and
                    // non-element nodes, fall through to default.
                    switch (rXR.Name)
                    {
                        // Any element with this name sets the flag, wherever it appears.
                        case theNameOfCompany:
                            isThis = true;
                            break;

                        // Attributes are taken by position, not by name, so a file whose
                        // attributes are reordered fills the wrong fields or throws on
                        // Int32.Parse.
                        case "对讲机信息":
                            tApp.dataRadioInfo.Model = Int32.Parse(rXR.GetAttribute(0));
                            tApp.dataRadioInfo.SerialNumber = rXR.GetAttribute(1);
                            tApp.dataRadioInfo.SoftwareVersion = rXR.GetAttribute(2);
                            tApp.dataRadioInfo.FrequencyBand = Int32.Parse(rXR.GetAttribute(3));
                            tApp.dataRadioInfo.Embeddedinformation = rXR.GetAttribute(4);
                            tApp.dataRadioInfo.JmpFreq = Int32.Parse(rXR.GetAttribute(5));
                            break;

                        // Starts a new zone: later channel and code table elements go into zone r,
                        // and channel numbering restarts at 0.
                        case "区域数据":
                            r = Int32.Parse(rXR.GetAttribute(0));
                            index = 0;
                            break;

                        // Relies on a new DataApplication already holding list entries for zone r
                        // and slot index. A zone number or channel count beyond them throws, and
                        // read returns false.
                        case "信道数据":
                            tApp.dataZone.ListZone[r].DataChannelList[index].ChannelID = rXR.GetAttribute(0);
                            tApp.dataZone.ListZone[r].DataChannelList[index].RxFreq = rXR.GetAttribute(1);
                            tApp.dataZone.ListZone[r].DataChannelList[index].TxFreq = rXR.GetAttribute(2);
                            tApp.dataZone.ListZone[r].DataChannelList[index].RxCtsDcs = rXR.GetAttribute(3);
                            tApp.dataZone.ListZone[r].DataChannelList[index].TxCtsDcs = rXR.GetAttribute(4);
                            tApp.dataZone.ListZone[r].DataChannelList[index].PowerMode = Int32.Parse(rXR.GetAttribute(5));
                            tApp.dataZone.ListZone[r].DataChannelList[index].BandWide = Int32.Parse(rXR.GetAttribute(6));
                            tApp.dataZone.ListZone[r].DataChannelList[index].ScanAdd = Int32.Parse(rXR.GetAttribute(7));
                            tApp.dataZone.ListZone[r].DataChannelList[index].BusyLock = Int32.Parse(rXR.GetAttribute(8));
                            tApp.dataZone.ListZone[r].DataChannelList[index].JmpFreq = Int32.Parse(rXR.GetAttribute(9));
                            tApp.dataZone.ListZone[r].DataChannelList[index].Detected_Code = Int32.Parse(rXR.GetAttribute(10));
                            tApp.dataZone.ListZone[r].DataChannelList[index].Frequency_Measuring_Code = rXR.GetAttribute(11);
                            tApp.dataZone.ListZone[r].DataChannelList[index].Detected_Code_Type = Int32.Parse(rXR.GetAttribute(12));
                            // Moves to the next slot, so the third channel element after a zone
                            // marker lands in slot 2.
                            index++;
                            break;

                        case "系统参数":
                            tApp.dataSysInfor.Sql = Int32.Parse(rXR.GetAttribute(0));
                            tApp.dataSysInfor.Voice = Int32.Parse(rXR.GetAttribute(1));
                            tApp.dataSysInfor.ToT = Int32.Parse(rXR.GetAttribute(2));
                            tApp.dataSysInfor.Save = Int32.Parse(rXR.GetAttribute(3));
                            tApp.dataSysInfor.Scanmode = Int32.Parse(rXR.GetAttribute(4));
                            tApp.dataSysInfor.ProgramPwd = rXR.GetAttribute(5);
                            tApp.dataSysInfor.OptPwd = rXR.GetAttribute(6);
                            tApp.dataSysInfor.VoxLv = Int32.Parse(rXR.GetAttribute(7));
                            tApp.dataSysInfor.VoxDelay = Int32.Parse(rXR.GetAttribute(8));
                            tApp.dataSysInfor.Tail = Int32.Parse(rXR.GetAttribute(9));
                            tApp.dataSysInfor.Beep = Int32.Parse(rXR.GetAttribute(10));
                            tApp.dataSysInfor.Jmp = Int32.Parse(rXR.GetAttribute(11));
                            tApp.dataSysInfor.Pd = Int32.Parse(rXR.GetAttribute(12));
                            tApp.dataSysInfor.Testjump = Int32.Parse(rXR.GetAttribute(13));
                            tApp.dataSysInfor.Testmode = Int32.Parse(rXR.GetAttribute(14));
                            tApp.dataSysInfor.Noise_Cancellation = Int32.Parse(rXR.GetAttribute(15));
                            // Written and read with Provider, so the file is the same in every culture.
                            tApp.dataSysInfor.RadioFrequency = Decimal.Parse(rXR.GetAttribute(16), Provider);
                            tApp.dataSysInfor.TsT = Int32.Parse(rXR.GetAttribute(17));
                            tApp.dataSysInfor.SingleTone = Int32.Parse(rXR.GetAttribute(18));
                            tApp.dataSysInfor.ZoneIdx = Int32.Parse(rXR.GetAttribute(19));
                            break;

                        // These six strings are stored as read, without parsing.
                        case "可编程按键":
                            tApp.dataSysInfor.PF1Short = rXR.GetAttribute(0);
                            tApp.dataSysInfor.PF1Long = rXR.GetAttribute(1);
                            tApp.dataSysInfor.PF2Short = rXR.GetAttribute(2);
                            tApp.dataSysInfor.PF2Long = rXR.GetAttribute(3);
                            tApp.dataSysInfor.PF3Short = rXR.GetAttribute(4);
                            tApp.dataSysInfor.PF3Long = rXR.GetAttribute(5);
                            break;

                        // Reverses the flattening in saveZoneInfo: attribute 5 goes to row 2,
                        // column 1 of zone r's table.
                        case "测频码数据":
                            for (int j = 0; j < tApp.dataZone.ListZone[r].Frequency_measuring_code_table.Length; j++)
                            {
                                tApp.dataZone.ListZone[r].Frequency_measuring_code_table[j / 2, j % 2] = rXR.GetAttribute(j);
                            }
                            break;

                        default:
                            break;
                    }
                }
                rXR.Close();
                // The copy into dat happens only after the whole file has been read without an
                // exception.
                if (isThis)
                {
                    dat.dataRadioInfo.Model = tApp.dataRadioInfo.Model;
                    dat.dataRadioInfo.SerialNumber = tApp.dataRadioInfo.SerialNumber;
                    dat.dataRadioInfo.SoftwareVersion = tApp.dataRadioInfo.SoftwareVersion;
                    dat.dataRadioInfo.FrequencyBand = tApp.dataRadioInfo.FrequencyBand;
                    dat.dataRadioInfo.JmpFreq = tApp.dataRadioInfo.JmpFreq;
                    dat.dataRadioInfo.Embeddedinformation = tApp.dataRadioInfo.Embeddedinformation;

                    // Fields are copied one by one rather than replacing dat's objects, so other
                    // code holding references to dat's zones and channels sees the new values.
                    dat.dataSysInfor.ZoneIdx= tApp.dataSysInfor.ZoneIdx;

                    // Loop bounds come from dat's lists, so every zone and channel dat holds is
                    // overwritten, including slots the file never filled, which take tApp's values
                    // for them.
                    for (int zone_i = 0; zone_i < dat.dataZone.ListZone.Count; zone_i++)
                    {
                        for (int ch_i = 0; ch_i < dat.dataZone.ListZone[zone_i].DataChannelList.Count; ch_i++)
                        {
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].ChannelID = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].ChannelID;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].TxFreq = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].TxFreq;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].RxFreq = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].RxFreq;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].TxCtsDcs = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].TxCtsDcs;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].RxCtsDcs = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].RxCtsDcs;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].PowerMode = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].PowerMode;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].BandWide = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].BandWide;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].ScanAdd = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].ScanAdd;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].BusyLock = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].BusyLock;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].JmpFreq = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].JmpFreq;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].Detected_Code = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].Detected_Code;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].Frequency_Measuring_Code = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].Frequency_Measuring_Code;
                            dat.dataZone.ListZone[zone_i].DataChannelList[ch_i].Detected_Code_Type = tApp.dataZone.ListZone[zone_i].DataChannelList[ch_i].Detected_Code_Type;
                        }
                        // Array.Copy treats both two-dimensional tables as single sequences in row
                        // order, so with equal shapes this copies every cell at its own row and
                        // column.
                        Array.Copy(tApp.dataZone.ListZone[zone_i].Frequency_measuring_code_table, dat.dataZone.ListZone[zone_i].Frequency_measuring_code_table, dat.dataZone.ListZone[zone_i].Frequency_measuring_code_table.Length);
                    }
                    dat.dataSysInfor.Sql = tApp.dataSysInfor.Sql;
                    dat.dataSysInfor.Jmp = tApp.dataSysInfor.Jmp;
                    dat.dataSysInfor.Pd = tApp.dataSysInfor.Pd;
                    dat.dataSysInfor.Voice = tApp.dataSysInfor.Voice;
                    dat.dataSysInfor.ToT = tApp.dataSysInfor.ToT;
                    dat.dataSysInfor.Save = tApp.dataSysInfor.Save;
                    dat.dataSysInfor.Scanmode = tApp.dataSysInfor.Scanmode;
                    dat.dataSysInfor.ProgramPwd = tApp.dataSysInfor.ProgramPwd;
                    dat.dataSysInfor.OptPwd = tApp.dataSysInfor.OptPwd;
                    dat.dataSysInfor.Tail = tApp.dataSysInfor.Tail;
                    dat.dataSysInfor.SingleTone = tApp.dataSysInfor.SingleTone;
                    dat.dataSysInfor.Beep = tApp.dataSysInfor.Beep;
                    dat.dataSysInfor.RadioFrequency = tApp.dataSysInfor.RadioFrequency;
                    dat.dataSysInfor.VoxLv = tApp.dataSysInfor.VoxLv;
                    dat.dataSysInfor.VoxDelay = tApp.dataSysInfor.VoxDelay;
                    dat.dataSysInfor.Noise_Cancellation = tApp.dataSysInfor.Noise_Cancellation;
                    dat.dataSysInfor.Testjump = tApp.dataSysInfor.Testjump;
                    dat.dataSysInfor.Testmode = tApp.dataSysInfor.Testmode;
                    dat.dataSysInfor.TsT = tApp.dataSysInfor.TsT;
                    dat.dataSysInfor.SingleTone = tApp.dataSysInfor.SingleTone;
                    dat.dataSysInfor.PF1Short = tApp.dataSysInfor.PF1Short;
                    dat.dataSysInfor.PF1Long = tApp.dataSysInfor.PF1Long;
                    dat.dataSysInfor.PF2Short = tApp.dataSysInfor.PF2Short;
                    dat.dataSysInfor.PF2Long = tApp.dataSysInfor.PF2Long;
                    dat.dataSysInfor.PF3Short = tApp.dataSysInfor.PF3Short;
                    dat.dataSysInfor.PF3Long = tApp.dataSysInfor.PF3Long;
                }
                // A file that parsed but never named the root element returns false and leaves dat
                // unchanged.
                return isThis;
            }
            catch
            {
                // The reader may still be null if XmlReader.Create itself threw.
                if (rXR != null)
                    rXR.Close();
                return false;
            }
        }
    }

    /// <summary>
    /// Serial port that adds a single-byte write.
    /// </summary>
    class MySerialPort : SerialPort
    {
        public void WriteByte(byte dat)
        {
            // Wraps the byte in a one-element array and writes it with the inherited buffer,
            // offset and count overload.
            this.Write(new byte[] { dat }, 0, 1);
        }
    }
}
