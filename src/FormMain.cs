/*
 * Loads the saved language and port from Setting.ini, embeds three sub-forms as tab pages, and
 * routes menu and toolbar commands to dialogs, files and the radio link. All of these share one
 * DataApplication instance. New, Open and Read refill that instance or replace it, and each then
 * reloads the three embedded forms so they show the current data. A language change retranslates
 * the menus and toolbar, then disposes and rebuilds the embedded forms around the current data.
 * Setting.ini is read once at first load and again on New, and is written whenever the port or
 * language changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CPS_NoneDisplay;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormMain : Form
    {
        private MySerialPort sP;
        #region 定义版本信息
        /// <summary>
        /// The window title is g_sFormtexten when the language is English and g_sFormtextch
        /// otherwise.
        /// </summary>
        public const string g_sFormtextch = "EVROVEL-926" ;
        public const string g_sFormtexten = "EVROVEL-926" ;
        public static string[] g_sRadioNamech = new String[] {"EVROVEL-926"} ; 
        public static string[] g_sRadioNameen = new String[] {"EVROVEL-926"} ; 
        public static string g_sVersion = "R1.01.12";



        /// <summary>
        /// The tab page fonts are built from this face and size, and only when the language is
        /// English.
        /// </summary>
        public string user_def_font = "Arial";
        public float user_def_font_size = 9;

        #endregion
        /************************************/

        private bool RadioMain = false;
        /// <summary>
        /// This is static so that other forms can read and set it through GetLang and SetLang. It
        /// holds "Chinese" or "English" once getSettingFile has run, and most localized text checks
        /// only for "Chinese".
        /// </summary>
        static private string language = null;

        #region 定义通信字段  串口名称、通信协议、存储数据
        /// <summary>
        /// This stays null until getSettingFile runs. It can be "" when the ini key exists but is
        /// empty, and FormMain_Load then replaces "" with the first port it finds.
        /// </summary>
        private string portName = null;
        /***************************************/
        private DataApplication dataApplication = new DataApplication();
        /***************************************/
        private bool initformflag = true;
        #endregion

        #region 创建对讲机参数界面
        /// <summary>
        /// These embedded sub-forms are replaced by new instances on every changeFormLanguage call,
        /// so references to them must not be cached elsewhere.
        /// </summary>
        public FormSystemInfo frmSysInfo = null;
        public FormChannelInfo frmZone = null;
        public FormRadioInformation frmRadioInfo = null;
        #endregion

        public int lange = 0;

        /// <summary>
        /// A null value means no file is associated with the data yet, and Save then falls through
        /// to Save As.
        /// </summary>
        private string filePath = null;

        public FormMain()
        {
            //判断系统版本是否为 Vista、win7，若是则更改设置。
            PlatformID id = Environment.OSVersion.Platform;
            // Together with the minor check, this matches only versions 5.1 and 6.1 on an NT
            // platform.
            int major = Environment.OSVersion.Version.Major;
            int minor = Environment.OSVersion.Version.Minor;
            // The key name is built from the current working directory, not the startup path, so
            // it matches the executable only when the program is started from its own folder.
            string filepath = System.Environment.CurrentDirectory + "\\EVROVEL-926.exe";
            if (id == PlatformID.Win32NT && minor == 1 && (major == 5 || major == 6))
            {
                //Vista
                Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SoftWare\\Microsoft\\Windows NT\\CurrentVersion\\AppCompatFlags\\Layers", true);
                // If the user key cannot be opened, it is created in the user hive, which needs no
                // administrator rights.
                if (regkey == null)
                    regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SoftWare\\Microsoft\\Windows NT\\CurrentVersion\\AppCompatFlags\\Layers");
                // The block runs only when no value exists yet. After the restart it finds the
                // value, so the constructor goes on normally instead of restarting again.
                if (regkey.GetValue(filepath) == null)
                {
                    // This value names a compatibility layer for the executable path under
                    // AppCompatFlags\Layers. The process then restarts so that the new process is
                    // launched with the layer recorded.
                    regkey.SetValue(filepath, "WIN2000");
                    Application.ExitThread();
                    Application.Exit();
                    Application.Restart();
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            // The designer controls must exist before Init_TabControl, which clears the tab pages
            // and adds to them.
            InitializeComponent();

            CommonFuncticon.InitCodes();
            // All three sub-forms receive the same dataApplication instance that this form edits.
            frmSysInfo = new FormSystemInfo(dataApplication);
            frmRadioInfo = new FormRadioInformation(dataApplication);
            frmZone = new FormChannelInfo(dataApplication);
            Init_TabControl();

            // This overrides the 20x20 size set by the designer, so toolbar images are scaled to
            // 32x32.
            toolStrip.ImageScalingSize = new Size(32,32);
        }
        #region 窗口加载

        /// <summary>
        /// This runs at startup and again from mS_Setting_LanguageSelect_Click with null EventArgs,
        /// so it must not depend on its arguments.
        /// </summary>
        public void FormMain_Load(object sender, EventArgs e)
        {
            this.Height = 650;
            this.Width = 1200;

            // The flag limits reading the ini file to the first load. On a language change, Load
            // runs before the new language is written to the ini, so a second read would restore
            // the old language.
            if (initformflag)
            {
                this.getSettingFile();  //获取设定文件值，port和language
                initformflag = false;
            }

            // On the first call this also rebuilds the sub-forms that were created in the
            // constructor.
            changeFormLanguage(language);

            string[] COMportlist = System.IO.Ports.SerialPort.GetPortNames();
            // With no serial ports, both portName and the label keep their previous values.
            if (COMportlist.Length != 0)
            {
                // A saved port that is still present is kept. Otherwise the first listed port is
                // used: with a saved COM3 and ports {COM1, COM4}, portName becomes COM1. A null
                // portName also takes the not-found path.
                if (portName != "")
                {
                    bool bFind = false;
                    for (int i = 0; i < COMportlist.Length; i++)
                    {
                        if (portName == COMportlist[i])
                        {
                            bFind = true;
                            break;
                        }
                    }
                    if (!bFind)
                    {
                        this.portName = COMportlist[0];
                    }
                }
                else
                {
                    this.portName = COMportlist[0];
                }
                label_Port.Text = portName;
            }

            // The zone index is refreshed before LoadData, in the same order used after New, Open
            // and Read.
            frmZone.refreshZoneIdx();
            frmZone.LoadData(dataApplication);
            frmSysInfo.LoadData(dataApplication);
            frmRadioInfo.loadData(dataApplication);

            // Any language other than "English" gets the Chinese tab texts and title.
            if (language == "English")
            {
                this.tabPage_ZoneInfo1.Text = "Zone";
                this.tabPage_ZoneInfo1.Font = new System.Drawing.Font(user_def_font, user_def_font_size);
                this.tabPage_SysInfo.Text = "General Setting";
                this.tabPage_SysInfo.Font = new System.Drawing.Font(user_def_font, user_def_font_size);
                this.tabPage_RadioInfo.Text = "Radio Information";
                this.tabPage_RadioInfo.Font = new System.Drawing.Font(user_def_font, user_def_font_size);
                this.Text = g_sFormtexten;
            }
            else
            {
                this.tabPage_ZoneInfo1.Text = "区域";

                this.tabPage_SysInfo.Text = "基本信息";

                this.tabPage_RadioInfo.Text = "对讲机信息";

                this.Text = g_sFormtextch;
            }

            loadFreaRange();
        }
        /// <summary>
        /// This maps the stored band number to the status text. A band value not among the four
        /// cases leaves the label showing its previous text.
        /// </summary>
        public void loadFreaRange()
        {
            if (dataApplication.dataRadioInfo.FrequencyBand == (int)Common.FqRange.UHF)
            {
                label_FreqRange.Text = "UHF:400-520MHz";
            }
            else if (dataApplication.dataRadioInfo.FrequencyBand == (int)Common.FqRange.VHF)
            {
                label_FreqRange.Text = "VHF:136-174MHz";
            }
            else if (dataApplication.dataRadioInfo.FrequencyBand == (int)Common.FqRange.MiddleBand_A)
            {
                label_FreqRange.Text = "UHF:200-260MHz";
            }
            else if (dataApplication.dataRadioInfo.FrequencyBand == (int)Common.FqRange.MiddleBand_B)
            {
                label_FreqRange.Text = "UHF:400-470MHz";
            }
        }

        #endregion
        #region 初始化Tabcontrol
        /// <summary>
        /// Each sub-form is made borderless and non-top-level so it can be added as a child control
        /// and filled into its tab page, since WinForms does not accept a top-level form as a
        /// child. Clearing first removes any earlier instance left by a previous call.
        /// </summary>
        private void Init_TabControl()
        {

            this.tabPage_SysInfo.Controls.Clear();
            frmSysInfo.FormBorderStyle = FormBorderStyle.None;
            frmSysInfo.TopLevel = false;
            frmSysInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_SysInfo.Controls.Add(frmSysInfo);
            frmSysInfo.Show();


            this.tabPage_RadioInfo.Controls.Clear();

            frmRadioInfo.FormBorderStyle = FormBorderStyle.None;
            frmRadioInfo.TopLevel = false;
            frmRadioInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_RadioInfo.Controls.Add(frmRadioInfo);
            // The port is copied when the form is embedded and again when Ctrl+E unlocks it, so
            // the radio information is written to the port in use at that moment.
            frmRadioInfo.portName = portName;
            frmRadioInfo.Show();


            this.tabPage_ZoneInfo1.Controls.Clear();
            frmZone.FormBorderStyle = FormBorderStyle.None;
            frmZone.TopLevel = false;
            frmZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_ZoneInfo1.Controls.Add(frmZone);
            frmZone.Show();
            
        }

        #endregion

        #region 程序菜单响应函数

        #region 文件菜单

        /// <summary>
        /// This reads the Config section of Setting.ini in the startup folder, using "Error" as the
        /// default to detect a missing key. Missing or unknown values are replaced by defaults that
        /// are written back. It returns false only if an exception is thrown, and callers ignore
        /// the result.
        /// </summary>
        private bool getSettingFile()  //获取端口和语言
        {
            StringBuilder temp = new StringBuilder(255);
            try
            {
                string filename = System.Windows.Forms.Application.StartupPath + "\\Setting.ini";
                // The same 255-character buffer is reused for both keys, and each call overwrites
                // its contents.
                GetPrivateProfileString("Config", "lang", "Error", temp, 255, filename);
                string strsettingNow = temp.ToString();
                if (strsettingNow == "Chinese")
                {
                    language = strsettingNow;
                }
                else if (strsettingNow == "English")
                {
                    language = strsettingNow;
                }
                else
                {
                    // Any value other than the two known ones, including the missing-key default,
                    // resets the language to Chinese and saves that.
                    language = "Chinese";
                    WritePrivateProfileString("Config", "lang", "Chinese", filename);
                }
                GetPrivateProfileString("Config", "com", "Error", temp, 255, filename);
                strsettingNow = temp.ToString();
                // Only a missing key triggers the COM1 default. A present but empty key leaves
                // portName as "".
                if (strsettingNow == "Error")
                {
                    this.portName = "COM1";
                    WritePrivateProfileString("Config", "com", "COM1", filename);
                }
                else
                {
                    this.portName = strsettingNow;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /********************************************/
        //新建文件 清空数据
        private void mS_File_New_Click(object sender, EventArgs e)
        {
            // The first New, made while the tab control is hidden, only creates fresh data and
            // shows the tabs. The later branch asks for confirmation and then reloads every
            // embedded form from the new data.
            if (!this.tabControl1.Visible)
            {
                // The File menu is disabled while the data is being replaced and enabled again at
                // the end of each branch.
                this.mS_File.Enabled = false;
                dataApplication = new DataApplication();
                // Re-reading the settings file resets language and portName to their saved values,
                // dropping any unsaved port chosen during Write or Read.
                getSettingFile();  //获取设定文件值，port和language

                this.filePath = null;
                this.tabControl1.Visible = true;
                this.mS_File.Enabled = true;
            }
            else
            {
                DialogResult result = suggestionForClearData();
                if (result == DialogResult.Yes)
                {
                    this.mS_File.Enabled = false;
                    dataApplication = new DataApplication();
                    frmZone.refreshZoneIdx();
                    frmZone.LoadData(dataApplication);
                    frmSysInfo.LoadData(dataApplication);
                    frmRadioInfo.loadData(dataApplication);
                    loadFreaRange();


                    getSettingFile();  //获取设定文件值，port和language

                    this.filePath = null;
                    this.mS_File.Enabled = true;

                }
            }
        }
        //打开文件
        private void mS_File_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Xml文件(*.xml)|*.xml";
            dialog.ValidateNames = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // filePath is assigned before reading, so it names the chosen file even when the
                // read fails, and a later Save writes there.
                filePath = dialog.FileName;

                FileTools fileOpen = new FileTools();
                // The current dataApplication instance is passed to the reader. The embedded forms
                // are reloaded only on success.
                if (fileOpen.read(filePath, dataApplication))
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("读取文件成功");
                    }
                    else
                    {
                        MessageBox.Show("Success!");
                    }
                    frmZone.refreshZoneIdx();
                    frmZone.LoadData(dataApplication);
                    frmSysInfo.LoadData(dataApplication);
                    frmRadioInfo.loadData(dataApplication);
                    loadFreaRange();


                }
                else
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("读取文件失败！");
                    }
                    else
                    {
                        MessageBox.Show("Failed!");
                    }
                }
            }
        }
        //文本保存
        private void mS_File_Save_Click(object sender, EventArgs e)
        {
            if (filePath != null)
            {
                // OpenOrCreate followed by SetLength(0) truncates an existing file, so a shorter
                // output leaves no bytes from the old content.
                Stream myStream = new FileStream(filePath, FileMode.OpenOrCreate);
                myStream.Seek(0, SeekOrigin.Begin);
                myStream.SetLength(0);
                FileTools fileSave = new FileTools();
                if (!fileSave.save(myStream, dataApplication))
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("保存失败!", "提示");
                    }
                    else
                    {
                        MessageBox.Show("Failure!", "Tips");
                    }

                }
                else
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("保存成功!", "提示");
                    }
                    else
                    {
                        MessageBox.Show("Success!", "Tips");
                    }

                }
                // The stream is closed on both the success and failure paths, after the message
                // box has been dismissed.
                myStream.Close();
            }
            else
            {
                mS_File_SaveAs.PerformClick();
            }

        }
        //保存文件
        private void mS_File_SaveAs_Click(object sender, EventArgs e)
        {
          
            Stream myStream = null;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Xml文件(*.xml)|*.xml";

            saveFileDialog.ValidateNames = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CheckPathExists = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // OpenFile opens or creates the chosen file. filePath is then remembered, so a
                // later Save writes to it without a dialog.
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {

                    filePath = saveFileDialog.FileName;

                    FileTools fileSave = new FileTools();
                    if (!fileSave.save(myStream, dataApplication))
                    {
                        if (language == "Chinese")
                        {
                            MessageBox.Show("保存失败!", "提示");
                        }
                        else
                        {
                            MessageBox.Show("Failure!", "Tips");
                        }

                    }
                    else
                    {
                        if (language == "Chinese")
                        {
                            MessageBox.Show("保存成功!", "提示");
                        }
                        else
                        {
                            MessageBox.Show("Success!", "Tips");
                        }

                    }
                    myStream.Close();
                }
            }

        }
        //退出
        private void mS_File_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        //信道信息
        private void mS_Edit_ChannelInfo_Click(object sender, EventArgs e)
        {
            // The dialog edits the shared dataApplication. The embedded zone form is reloaded
            // afterwards so the tab shows those edits.
            FormChannelInfo frmChannelInfo = new FormChannelInfo(dataApplication);
            frmChannelInfo.ShowDialog();
            frmZone.LoadData(dataApplication);
        }
        //系统信息
        private void mS_Edit_SystemInfo_Click(object sender, EventArgs e)
        {
            // This local variable hides the field, so the next line uses this. to reload the
            // embedded form rather than the dialog.
            FormSystemInfo frmSysInfo = new FormSystemInfo(dataApplication);
            frmSysInfo.ShowDialog();
            this.frmSysInfo.LoadData(dataApplication);
        }
        //DTMF信息
        private void mS_Edit_DTMF_Click(object sender, EventArgs e)
        {
            // Only the DTMF part of the data is passed, so this dialog can change nothing else.
            FormDTMFInfo frmDTMFInfo = new FormDTMFInfo(dataApplication.dataDtmf);
            frmDTMFInfo.ShowDialog();
        }
        //对讲机信息
        private void mS_Edit_RadioInfo_Click(object sender, EventArgs e)
        {
            // The dialog gets the current port, which is the same hand-off Ctrl+E makes for the
            // embedded form.
            FormRadioInformation frmRadioInfo = new FormRadioInformation(dataApplication);
            frmRadioInfo.portName = portName;
            frmRadioInfo.ShowDialog();
        }
        #region 写频

        int w = 1;
        /// <summary>
        /// Each get returns the current value and then increments it: reads give 1, then 2, then 3,
        /// until the setter resets the count.
        /// </summary>
        int W
        {
            get
            {
                return w++;
            }
            set
            {
                w = value;
            }
        }
        private void mS_Program_Write_Click(object sender, EventArgs e)
        {
          

            string[] COMportlist = System.IO.Ports.SerialPort.GetPortNames();
            // A null portName or an empty port list ends at the invalid-port message without
            // opening the progress form.
            if (portName != null && COMportlist.Length != 0)
            {

                // A port that is no longer present is replaced by the first listed port before the
                // transfer.
                if (Array.IndexOf(COMportlist, portName) == -1)
                {
                    portName = COMportlist[0];
                }
                FormProgressBar progress = new FormProgressBar(dataApplication);
                if (language == "Chinese")
                {
                    progress.Text = "写频";
                }
                else
                {
                    progress.Text = "Write";
                }
                progress.portName = portName;

                progress.ShowDialog();

                // The port is read back after the dialog closes, since the progress form may have
                // changed it. The dialog result is not checked on this path.
                portName = progress.portName;
            }
            else
            {
                if (language == "Chinese")
                {
                    MessageBox.Show("端口不存在!");
                }
                else
                {
                    MessageBox.Show("The Port is invalid!");
                }
            }
        }
        #endregion
        #region 读频

        int r = 1;
        /// <summary>
        /// This has the same post-increment getter as W, with its own counter.
        /// </summary>
        int R
        {
            get
            {
                return r++;
            }
            set
            {
                r = value;
            }
        }

        

        private void mS_Program_Read_Click(object sender, EventArgs e)
        {


            string[] COMportlist = System.IO.Ports.SerialPort.GetPortNames();
            if (portName != null && COMportlist.Length != 0)
            {

                if (Array.IndexOf(COMportlist, portName) == -1)
                {
                    portName = COMportlist[0];
                }
                FormProgressBar progress = new FormProgressBar(dataApplication);
                if (language == "Chinese")
                {
                    progress.Text = "读频";
                }
                else
                {
                    progress.Text = "Read";
                }
                progress.portName = portName;
                // Data is taken over only when the dialog returns OK, so a cancelled or failed
                // read leaves the current data and port in place.
                if (progress.ShowDialog() == DialogResult.OK)
                {
                    // The whole instance is replaced. The embedded forms, which were built with
                    // the previous instance, get the new one through LoadData, and a later
                    // changeFormLanguage builds them around it.
                    this.dataApplication = progress.appData;
                    this.portName = progress.portName;
                    frmZone.refreshZoneIdx();
                    frmZone.LoadData(dataApplication);
                    frmSysInfo.LoadData(dataApplication);
                    frmRadioInfo.loadData(dataApplication);
                    loadFreaRange();
                }

            }
            else
            {
                if (language == "Chinese")
                {
                    MessageBox.Show("端口不存在!");
                }
                else
                {
                    MessageBox.Show("The Port is invalid!");
                }
            }}
        #endregion
        //通讯端口
        private void mS_Setting_CommunicationPort_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current port. On OK the choice is shown and saved to the
            // ini at once, so it survives a restart.
            FormCom frmCom = new FormCom(portName);
            if (frmCom.ShowDialog() == DialogResult.OK)
            {
                this.portName = frmCom.portName;

                label_Port.Text = portName;
                string filename = System.Windows.Forms.Application.StartupPath + "\\Setting.ini";
                WritePrivateProfileString("Config", "com", portName, filename);

            }
        }
        //语言选择
        private void mS_Setting_LanguageSelect_Click(object sender, EventArgs e)
        {
            // The static language is read again after the dialog closes, so any change must reach
            // that field while the dialog is open. SetLang is the public setter for it.
            String backup_lang = language;

            FormLanguage frm_Lang = new FormLanguage();
            if (frm_Lang.ShowDialog() == DialogResult.OK)
            {
                if (backup_lang != language)
                {
                   // Load is called first so that the form is retranslated with the new language.
                   // The ini is written afterwards, which is why Load must not re-read the ini on
                   // this call.
                   FormMain_Load(this, null);                 
                   string filename = System.Windows.Forms.Application.StartupPath + "\\Setting.ini";
                   WritePrivateProfileString("Config", "lang", language, filename);
                }
            }
        }
        //关于
        private void mS_Help_About_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout();
            frmAbout.ShowDialog();
        }
        #endregion

        #region 菜单栏中文Click
        private void menuStrip_Click(object sender, EventArgs e)
        {
            // Both the menu strip and the toolbar route clicks here, and this moves focus to
            // label1, away from whichever control in the tab pages had it.
            ActiveControl = label1;
        }
        #endregion

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #region 清空suggest
        /// <summary>
        /// This returns Yes or No from a localized question. Only Yes lets New clear the data.
        /// </summary>
        private DialogResult suggestionForClearData()
        {
            DialogResult result;
            if (language == "Chinese")
            {
                result = MessageBox.Show("将清空所有数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show("All Data will Clear?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return result;
        }


        #endregion
        #region 定义语言
        public void changeFormLanguage(string lang)
        {
            // This is stored before anything else, so GetLang already reports the new language
            // while the sub-forms are being rebuilt.
            language = lang;

            try
            {
                if (lang == "Chinese")
                {
                    // Each key function text is found by index in the other language's array and
                    // replaced by the entry at the same index. For example, a value equal to
                    // KeyFunctionEn[3] becomes KeyFunctionCh[3].
                    dataApplication.dataSysInfor.PF1Short = DataApplication.KeyFunctionCh[Array.IndexOf(DataApplication.KeyFunctionEn, dataApplication.dataSysInfor.PF1Short)];
                    dataApplication.dataSysInfor.PF1Long = DataApplication.KeyFunctionCh[Array.IndexOf(DataApplication.KeyFunctionEn, dataApplication.dataSysInfor.PF1Long)];
                    dataApplication.dataSysInfor.PF2Short = DataApplication.KeyFunctionCh[Array.IndexOf(DataApplication.KeyFunctionEn, dataApplication.dataSysInfor.PF2Short)];
                    dataApplication.dataSysInfor.PF2Long = DataApplication.KeyFunctionCh[Array.IndexOf(DataApplication.KeyFunctionEn, dataApplication.dataSysInfor.PF2Long)];
                    dataApplication.dataSysInfor.PF3Short = DataApplication.KeyFunctionCh[Array.IndexOf(DataApplication.KeyFunctionEn, dataApplication.dataSysInfor.PF3Short)];
                    dataApplication.dataSysInfor.PF3Long = DataApplication.KeyFunctionCh[Array.IndexOf(DataApplication.KeyFunctionEn, dataApplication.dataSysInfor.PF3Long)];
                }
                else
                {
                    // A value missing from the source array gives index -1, which throws. The
                    // catch then skips all remaining assignments, so the keys after the failing
                    // one keep their old text.
                    dataApplication.dataSysInfor.PF1Short = DataApplication.KeyFunctionEn[Array.IndexOf(DataApplication.KeyFunctionCh, dataApplication.dataSysInfor.PF1Short)];
                    dataApplication.dataSysInfor.PF1Long = DataApplication.KeyFunctionEn[Array.IndexOf(DataApplication.KeyFunctionCh, dataApplication.dataSysInfor.PF1Long)];
                    dataApplication.dataSysInfor.PF2Short = DataApplication.KeyFunctionEn[Array.IndexOf(DataApplication.KeyFunctionCh, dataApplication.dataSysInfor.PF2Short)];
                    dataApplication.dataSysInfor.PF2Long = DataApplication.KeyFunctionEn[Array.IndexOf(DataApplication.KeyFunctionCh, dataApplication.dataSysInfor.PF2Long)];
                    dataApplication.dataSysInfor.PF3Short = DataApplication.KeyFunctionEn[Array.IndexOf(DataApplication.KeyFunctionCh, dataApplication.dataSysInfor.PF3Short)];
                    dataApplication.dataSysInfor.PF3Long = DataApplication.KeyFunctionEn[Array.IndexOf(DataApplication.KeyFunctionCh, dataApplication.dataSysInfor.PF3Long)];
                }
            }
            catch (Exception)
            {


            }


                       

            if (lang == "Chinese")
            {
                // The UI culture set here decides which localized resources the
                // ComponentResourceManager below applies.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

            if (lang == "Chinese")
            {
                label_model.Text = "机型: " + dataApplication.model;
            }
            else
            {
                label_model.Text = "Model: " + dataApplication.model;
            }

            // The model text is overwritten with an empty string, so the label shows nothing after
            // this method.
            label_model.Text = "";

            // Each menu item gets the localized resources stored under its own Name. The casts
            // assume every item in these collections is a ToolStripMenuItem.
            foreach (ToolStripMenuItem t in menuStrip.Items)
            {
                resources.ApplyResources(t, t.Name);
            }
            foreach (ToolStripMenuItem t in mS_File.DropDownItems)
            {
                resources.ApplyResources(t, t.Name);
            }
            foreach (ToolStripMenuItem t in mS_Edit.DropDownItems)
            {
                resources.ApplyResources(t, t.Name);
            }
            foreach (ToolStripMenuItem t in mS_Program.DropDownItems)
            {
                resources.ApplyResources(t, t.Name);
            }
            foreach (ToolStripMenuItem t in mS_Setting.DropDownItems)
            {
                resources.ApplyResources(t, t.Name);
            }
            foreach (ToolStripMenuItem t in mS_Help.DropDownItems)
            {
                resources.ApplyResources(t, t.Name);
            }
            foreach (ToolStripItem t in toolStrip.Items)
            {
                // Matching on the exact type name skips the two separators, which have no
                // localized text to apply.
                if (t.GetType().ToString() == "System.Windows.Forms.ToolStripButton")
                {
                    resources.ApplyResources(t, t.Name);
                }
            }

            if (lang == "Chinese")
            {
                // The button images depend on the language and are set after the resources so they
                // replace any image those resources applied.
                this.tsBtn_New.Image = CPS_NoneDisplay.Properties.Resources.New;
                this.tsBtn_Open.Image = CPS_NoneDisplay.Properties.Resources.Open;
                this.tsBtn_Save.Image = CPS_NoneDisplay.Properties.Resources.Save;
                this.tsBtn_SysInfo.Image = CPS_NoneDisplay.Properties.Resources.SystemInfo;
                this.tsBtn_Read.Image = CPS_NoneDisplay.Properties.Resources.Read;
                this.tsBtn_Write.Image = CPS_NoneDisplay.Properties.Resources.Write;
            }
            else
            {
                this.tsBtn_New.Image = CPS_NoneDisplay.Properties.Resources.New_Eng;
                this.tsBtn_Open.Image = CPS_NoneDisplay.Properties.Resources.Open_Eng;
                this.tsBtn_Save.Image = CPS_NoneDisplay.Properties.Resources.Save_Eng;
                this.tsBtn_SysInfo.Image = CPS_NoneDisplay.Properties.Resources.SystemInfo_Eng;
                this.tsBtn_Read.Image = CPS_NoneDisplay.Properties.Resources.Read_Eng;
                this.tsBtn_Write.Image = CPS_NoneDisplay.Properties.Resources.Write_Eng;

            }
            // New sub-form instances replace the old ones, which are disposed. Init_TabControl
            // clears each tab page before adding the new instance.
            frmSysInfo.Dispose();
            frmRadioInfo.Dispose();
            frmZone.Dispose();
            // The new instances are bound to whatever dataApplication is current now, including
            // one replaced by Read or New.
            frmSysInfo = new FormSystemInfo(dataApplication);
            frmRadioInfo = new FormRadioInformation(dataApplication);
            frmZone = new FormChannelInfo(dataApplication);
            Init_TabControl();

        }
        #endregion

        #region 显示时间

        /// <summary>
        /// The designer enables this timer with a 1000 ms interval, so the clock label refreshes
        /// about once a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.label_Date.Text = DateTime.Now.ToString();//文本标签  
        }
        #endregion

        /// <summary>
        /// This lets other forms follow the language held in the static field without a reference
        /// to the main form.
        /// </summary>
        public static string GetLang()
        {
            return FormMain.language;
        }

        //转跳后切换菜单栏语言
        public static void SetLang(string ln)
        {
            FormMain.language = ln;
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void FormMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        public void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Ctrl+E reaches this form even when a child control
            // has focus. It passes the current port and unlocks the protected fields and buttons
            // on the embedded radio information form.
            if (e.Control == true && e.KeyCode == Keys.E) 
            {
                frmRadioInfo.portName = portName;
                frmRadioInfo.btn_OK.Visible = true;
                frmRadioInfo.btn_Cancel.Visible = true;
                frmRadioInfo.tB_SerialNumber.Enabled = true;
                frmRadioInfo.cbB_JmpFreq.Enabled = true;
                frmRadioInfo.cbB_FrequencyBand.Enabled = true;
                frmRadioInfo.tB_Embeddedinformation.Enabled = true;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void mS_Program_Click(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void mS_Edit_DetectCodeInfo_Click(object sender, EventArgs e)
        {
            // The zone at the system's current ZoneIdx is passed. An index outside ListZone throws
            // before the dialog opens.
            FormDetectCode frmDetectCode = new FormDetectCode(dataApplication.dataZone.ListZone[dataApplication.dataSysInfor.ZoneIdx]);
            frmDetectCode.ShowDialog();
        }
        #region dllimport

        /// <summary>
        /// These are the Windows profile functions used for Setting.ini. Reads go through a fixed
        /// 255-character buffer, so longer values are cut to fit.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,string key,string val,string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size,string filePath);
        #endregion
    }
}
