using System;
using System.Threading;
using System.Windows.Forms;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    /// <summary>
    /// Program > Read and Program > Write: runs WriFreq.DoIt on portName off the UI thread and
    /// fills the bar from its block counter. The direction is the Text FormMain sets: "读频" or
    /// "Read" reads, any other text writes. SUCCESS closes with OK (appData then holds what was
    /// read); any other result is told in the current language and closes with Cancel.
    /// </summary>
    public partial class FormProgressBar : Form
    {
        public string portName = null;
        public DataApplication appData = null;
        //编程密码: the key WriFreq sends before reading or writing
        public static string OptPwd = "";

        private MySerialPort sP = new MySerialPort();
        private WriFreq wriFreq = null;
        private bool isRead = false;

        public FormProgressBar(DataApplication data)
        {
            InitializeComponent();
            appData = data;
        }

        private void FormProgressBar_Shown(object sender, EventArgs e)
        {
            isRead = (this.Text == "读频" || this.Text == "Read");
            OptPwd = appData.dataSysInfor.OptPwd;
            label_State.Text = portName;
            wriFreq = new WriFreq(sP, appData, isRead ? WRIFREQ_DIR.DIR_READ : WRIFREQ_DIR.DIR_WRITE);
            wriFreq.comstate += new comState(wriFreq_comstate);
            wriFreq.rwstate += new RWState(wriFreq_rwstate);
            if (portName == null || !wriFreq.ConfigComPort(portName))
            {
                MessageBox.Show(FormMain.GetLang() == "Chinese" ? "端口不存在!" : "The Port is invalid!");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            Thread thread = new Thread(new ThreadStart(transfer));
            thread.IsBackground = true;
            thread.Start();
            timer1.Start();
        }

        private void transfer()
        {
            RESULT_STATE result = wriFreq.DoIt();
            this.BeginInvoke(new Action<RESULT_STATE>(finish), result);
        }

        private void finish(RESULT_STATE result)
        {
            timer1.Stop();
            if (sP.IsOpen)
            {
                sP.Close();
            }
            if (result == RESULT_STATE.SUCCESS)
            {
                if (isRead)
                {
                    appData = wriFreq.bufForData;
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(ResultText(result));
                this.DialogResult = DialogResult.Cancel;
            }
        }

        //WriFreq's timer moved to another port
        private void wriFreq_comstate(string port)
        {
            portName = port;
            this.BeginInvoke(new Action(delegate { label_State.Text = port; }));
        }

        //a handshake reply came in on port; STATE_HANDSHAKE3 means the radio answered
        private void wriFreq_rwstate(STATE state, string port)
        {
            portName = port;
            if (state == STATE.STATE_HANDSHAKE3)
            {
                string text = port + (FormMain.GetLang() == "Chinese" ? " 已连接" : " connected");
                this.BeginInvoke(new Action(delegate { label_State.Text = text; }));
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar1.Value = Math.Min(100, wriFreq.totel * 8 * 100 / wriFreq.totel1);
        }

        //读写结果的提示
        public static string ResultText(RESULT_STATE result)
        {
            bool ch = FormMain.GetLang() == "Chinese";
            switch (result)
            {
                case RESULT_STATE.SUCCESS:
                    return ch ? "成功!" : "Success!";
                case RESULT_STATE.ILLEAGE_HANDSHAKE:
                    return ch ? "对讲机无应答!" : "The radio does not answer!";
                case RESULT_STATE.ILLEAGE_MODEL:
                    return ch ? "机型不匹配!" : "The radio model does not match!";
                case RESULT_STATE.ILLEAGE_FREDBAND:
                    return ch ? "频段不匹配!" : "The frequency band does not match!";
                case RESULT_STATE.ILLEAGE_PWD:
                    return ch ? "密码错误!" : "Wrong password!";
                case RESULT_STATE.ILLEGAL_DATA:
                    return ch ? "数据错误!" : "Illegal data!";
                default:
                    return ch ? "失败!" : "Failed!";
            }
        }
    }
}
