/*
 * Loads a DataApplication's radio information into the controls, with model names and captions in
 * the current language. OK copies the editable controls into dataRadioInfo and writes it to the
 * radio with WriFreq.DoIt1 on the UI thread, then shows FormProgressBar.ResultText. Cancel reloads
 * the controls from the same data. portName has to be set before OK, and WriFreq's events update
 * it.
 */
using System;
using System.Windows.Forms;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    /// <summary>
    /// The radio's information. The factory fields stay locked until FormMain's Ctrl+E enables
    /// them and shows OK and Cancel; OK writes serial number and embedded information to the
    /// radio on portName.
    /// </summary>
    public partial class FormRadioInformation : Form
    {
        public string portName = null;
        private DataApplication dataApplication = null;

        public FormRadioInformation(DataApplication data)
        {
            InitializeComponent();
            // The position in this list is the value kept in info.FrequencyBand, both when loading
            // and when saving.
            cbB_FrequencyBand.Items.AddRange(new string[] { "UHF:400-520MHz", "VHF:136-174MHz", "200-260MHz", "400-470MHz" });
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = "对讲机信息";
                // Off sits at index 0 and On at index 1, matching info.JmpFreq.
                cbB_JmpFreq.Items.AddRange(new string[] { "关", "开" });
            }
            else
            {
                this.Text = "Radio Information";
                label_Model.Text = "Model";
                label_SerialNumber.Text = "Serial Number";
                label_SoftwareVersion.Text = "Software Version";
                label_FrequencyBand.Text = "Frequency Band";
                label_Embeddedinformation.Text = "Embedded Info";
                label_JmpFreq.Text = "Hop Mode";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
                cbB_JmpFreq.Items.AddRange(new string[] { "Off", "On" });
            }
            // Runs after both combo lists are filled, since setting SelectedIndex on an empty
            // combo throws.
            loadData(data);
        }

        public void loadData(DataApplication data)
        {
            dataApplication = data;
            DataRadioInfo info = data.dataRadioInfo;
            string[] names = (FormMain.GetLang() == "Chinese") ? FormMain.g_sRadioNamech : FormMain.g_sRadioNameen;
            // A Model outside the name table, such as -1, shows an empty model instead of
            // throwing.
            tB_Model.Text = (info.Model >= 0 && info.Model < names.Length) ? names[info.Model] : "";
            // Trailing NULs are stripped, so only the text shows in the box.
            tB_SerialNumber.Text = info.SerialNumber.TrimEnd('\0');
            tB_SoftwareVersion.Text = info.SoftwareVersion;
            // FrequencyBand must be -1 to 3, or setting the index throws.
            cbB_FrequencyBand.SelectedIndex = info.FrequencyBand;
            tB_Embeddedinformation.Text = info.Embeddedinformation.TrimEnd('\0');
            cbB_JmpFreq.SelectedIndex = info.JmpFreq;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // info is changed before the port check, so a failed port keeps these edits in
            // dataApplication.
            DataRadioInfo info = dataApplication.dataRadioInfo;
            info.SerialNumber = tB_SerialNumber.Text;
            info.FrequencyBand = cbB_FrequencyBand.SelectedIndex;
            info.Embeddedinformation = tB_Embeddedinformation.Text;
            info.JmpFreq = cbB_JmpFreq.SelectedIndex;

            MySerialPort sP = new MySerialPort();
            WriFreq wriFreq = new WriFreq(sP, dataApplication, WRIFREQ_DIR.DIR_WRITE);
            // DoIt1 runs on this thread; the handlers only note the port, so the timer thread
            // never waits on the UI.
            wriFreq.comstate += new comState(delegate(string port) { portName = port; });
            wriFreq.rwstate += new RWState(delegate(STATE state, string port) { portName = port; });
            // A null or unusable port shows a message and leaves the form open without writing.
            if (portName == null || !wriFreq.ConfigComPort(portName))
            {
                MessageBox.Show(FormMain.GetLang() == "Chinese" ? "端口不存在!" : "The Port is invalid!");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Blocks the UI thread until the write ends; the wait cursor shows this.
            RESULT_STATE result = wriFreq.DoIt1();
            sP.Close();
            Cursor = Cursors.Default;
            MessageBox.Show(FormProgressBar.ResultText(result));
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Refills every control from dataRadioInfo, dropping edits that OK has not stored.
            loadData(dataApplication);
        }
    }
}
