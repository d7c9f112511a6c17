/*
 * Builds the grid's choices for the chosen language, shows the zone whose index dataSysInfor
 * holds, and mirrors each edit straight into that zone's channel objects. A combo cell shows the
 * item at the channel's stored integer, and an edit stores back the item's position. The stored
 * numbers are therefore the same whichever language is shown. The loading flag keeps the grid's
 * own filling from being written back as an edit.
 */
using System;
using System.Windows.Forms;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    /// <summary>
    /// The Zone tab and Edit > Channel Info: a chooser for the 16 zones and a grid of the chosen
    /// zone's 16 channels, a column for each channel attribute FileTools saves. Choosing a zone
    /// sets dataSysInfor.ZoneIdx; an edited cell goes into its DataChannelInfo at once.
    /// </summary>
    public partial class FormChannelInfo : Form
    {
        private DataApplication dataApplication = null;
        private bool loading = false;

        public FormChannelInfo(DataApplication data)
        {
            InitializeComponent();
            bool ch = FormMain.GetLang() == "Chinese";
            string[] onOff = ch ? new string[] { "关", "开" } : new string[] { "Off", "On" };
            for (int i = 1; i <= 16; i++)
            {
                cbB_Zone.Items.Add((ch ? "区域" : "Zone ") + i);
            }
            col_PowerMode.Items.AddRange(ch ? new string[] { "低", "高" } : new string[] { "Low", "High" });
            col_BandWide.Items.AddRange(ch ? new string[] { "窄带", "宽带" } : new string[] { "Narrow", "Wide" });
            col_ScanAdd.Items.AddRange(onOff);
            col_BusyLock.Items.AddRange(onOff);
            col_JmpFreq.Items.AddRange(onOff);
            col_Detected_Code.Items.AddRange(onOff);
            // Item order fixes the stored numbers: Detected_Code_Type 0 is DCS/Hex, 1 is Hex and 2
            // is Tone.
            col_Detected_Code_Type.Items.AddRange(ch ? new string[] { "DCS码/十六进制", "十六进制", "频率" } : new string[] { "DCS/Hex", "Hex", "Tone" });
            if (ch)
            {
                this.Text = "信道信息";
            }
            else
            {
                this.Text = "Channel Info";
                label_Zone.Text = "Zone";
                string[] headers = { "CH", "Rx Freq", "Tx Freq", "Rx Tone", "Tx Tone", "Power", "Bandwidth", "Scan Add",
                    "Busy Lock", "Hop", "Detect Code", "Code", "Code Type" };
                for (int i = 0; i < headers.Length; i++)
                {
                    dGV_Channel.Columns[i].HeaderText = headers[i];
                }
            }
            LoadData(data);
        }

        public void LoadData(DataApplication data)
        {
            dataApplication = data;
            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes, so showZone is called here as well. When the index does change, the grid is
            // simply filled twice.
            refreshZoneIdx();
            showZone();
        }

        //显示当前区域
        public void refreshZoneIdx()
        {
            // ZoneIdx must lie in 0-15, the range of the sixteen zone items; any other value
            // throws.
            cbB_Zone.SelectedIndex = dataApplication.dataSysInfor.ZoneIdx;
        }

        private void cbB_Zone_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataApplication.dataSysInfor.ZoneIdx = cbB_Zone.SelectedIndex;
            showZone();
        }

        private DataZoneInfo currentZone()
        {
            return dataApplication.dataZone.ListZone[dataApplication.dataSysInfor.ZoneIdx];
        }

        private void showZone()
        {
            // While loading is true the change handler returns at once, so filling the grid writes
            // nothing back.
            loading = true;
            dGV_Channel.Rows.Clear();
            foreach (DataChannelInfo chInfo in currentZone().DataChannelList)
            {
                // Values must follow the designer's column order. Each integer attribute picks its
                // combo item by index, e.g. PowerMode 1 shows High or 高, and a value outside the
                // item list throws.
                dGV_Channel.Rows.Add(chInfo.ChannelID, chInfo.RxFreq, chInfo.TxFreq, chInfo.RxCtsDcs, chInfo.TxCtsDcs,
                    col_PowerMode.Items[chInfo.PowerMode], col_BandWide.Items[chInfo.BandWide],
                    col_ScanAdd.Items[chInfo.ScanAdd], col_BusyLock.Items[chInfo.BusyLock], col_JmpFreq.Items[chInfo.JmpFreq],
                    col_Detected_Code.Items[chInfo.Detected_Code], chInfo.Frequency_Measuring_Code,
                    col_Detected_Code_Type.Items[chInfo.Detected_Code_Type]);
            }
            loading = false;
        }

        private void dGV_Channel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Rows with a negative index are skipped. Every other row maps straight to a
            // DataChannelList position, because rows are added in list order and users cannot add
            // or delete them.
            if (loading || e.RowIndex < 0)
            {
                return;
            }
            DataChannelInfo chInfo = currentZone().DataChannelList[e.RowIndex];
            DataGridViewColumn column = dGV_Channel.Columns[e.ColumnIndex];
            object value = dGV_Channel.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string text = (value == null) ? "" : value.ToString();
            // IndexOf turns the shown text back into its number, e.g. Wide or 宽带 gives 1, and a
            // value not in the list gives -1. Text columns get 0 here but never use it.
            int index = (column is DataGridViewComboBoxColumn) ? ((DataGridViewComboBoxColumn)column).Items.IndexOf(value) : 0;
            // The read-only col_ChannelID has no case, so nothing here writes the channel number.
            switch (column.Name)
            {
                case "col_RxFreq":
                    // Frequencies and tones are stored exactly as typed, with no check of format
                    // or range; an emptied cell stores an empty string.
                    chInfo.RxFreq = text;
                    break;
                case "col_TxFreq":
                    chInfo.TxFreq = text;
                    break;
                case "col_RxCtsDcs":
                    chInfo.RxCtsDcs = text;
                    break;
                case "col_TxCtsDcs":
                    chInfo.TxCtsDcs = text;
                    break;
                case "col_PowerMode":
                    chInfo.PowerMode = index;
                    break;
                case "col_BandWide":
                    chInfo.BandWide = index;
                    break;
                case "col_ScanAdd":
                    chInfo.ScanAdd = index;
                    break;
                case "col_BusyLock":
                    chInfo.BusyLock = index;
                    break;
                case "col_JmpFreq":
                    chInfo.JmpFreq = index;
                    break;
                case "col_Detected_Code":
                    chInfo.Detected_Code = index;
                    break;
                case "col_Frequency_Measuring_Code":
                    chInfo.Frequency_Measuring_Code = text;
                    break;
                case "col_Detected_Code_Type":
                    chInfo.Detected_Code_Type = index;
                    break;
            }
        }

        //a choice in a combo cell is stored at once, not when the cell is left
        private void dGV_Channel_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Only combo cells commit early. Text cells still reach CellValueChanged only when
            // editing ends, so a half-typed frequency is never stored.
            if (dGV_Channel.IsCurrentCellDirty && dGV_Channel.CurrentCell is DataGridViewComboBoxCell)
            {
                dGV_Channel.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
