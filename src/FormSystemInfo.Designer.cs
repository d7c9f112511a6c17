namespace CPS_NoneDisplay
{
    partial class FormSystemInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Sql = new System.Windows.Forms.Label();
            this.nUD_Sql = new System.Windows.Forms.NumericUpDown();
            this.label_Voice = new System.Windows.Forms.Label();
            this.nUD_Voice = new System.Windows.Forms.NumericUpDown();
            this.label_ToT = new System.Windows.Forms.Label();
            this.nUD_ToT = new System.Windows.Forms.NumericUpDown();
            this.label_Save = new System.Windows.Forms.Label();
            this.cbB_Save = new System.Windows.Forms.ComboBox();
            this.label_Scanmode = new System.Windows.Forms.Label();
            this.nUD_Scanmode = new System.Windows.Forms.NumericUpDown();
            this.label_ProgramPwd = new System.Windows.Forms.Label();
            this.tB_ProgramPwd = new System.Windows.Forms.TextBox();
            this.label_OptPwd = new System.Windows.Forms.Label();
            this.tB_OptPwd = new System.Windows.Forms.TextBox();
            this.label_VoxLv = new System.Windows.Forms.Label();
            this.nUD_VoxLv = new System.Windows.Forms.NumericUpDown();
            this.label_VoxDelay = new System.Windows.Forms.Label();
            this.nUD_VoxDelay = new System.Windows.Forms.NumericUpDown();
            this.label_Tail = new System.Windows.Forms.Label();
            this.cbB_Tail = new System.Windows.Forms.ComboBox();
            this.label_Beep = new System.Windows.Forms.Label();
            this.cbB_Beep = new System.Windows.Forms.ComboBox();
            this.label_Jmp = new System.Windows.Forms.Label();
            this.nUD_Jmp = new System.Windows.Forms.NumericUpDown();
            this.label_Pd = new System.Windows.Forms.Label();
            this.cbB_Pd = new System.Windows.Forms.ComboBox();
            this.label_Testjump = new System.Windows.Forms.Label();
            this.cbB_Testjump = new System.Windows.Forms.ComboBox();
            this.label_Testmode = new System.Windows.Forms.Label();
            this.nUD_Testmode = new System.Windows.Forms.NumericUpDown();
            this.label_Noise_Cancellation = new System.Windows.Forms.Label();
            this.cbB_Noise_Cancellation = new System.Windows.Forms.ComboBox();
            this.label_RadioFrequency = new System.Windows.Forms.Label();
            this.nUD_RadioFrequency = new System.Windows.Forms.NumericUpDown();
            this.label_TsT = new System.Windows.Forms.Label();
            this.nUD_TsT = new System.Windows.Forms.NumericUpDown();
            this.label_SingleTone = new System.Windows.Forms.Label();
            this.nUD_SingleTone = new System.Windows.Forms.NumericUpDown();
            this.label_ZoneIdx = new System.Windows.Forms.Label();
            this.cbB_ZoneIdx = new System.Windows.Forms.ComboBox();
            this.label_PF1Short = new System.Windows.Forms.Label();
            this.cbB_PF1Short = new System.Windows.Forms.ComboBox();
            this.label_PF1Long = new System.Windows.Forms.Label();
            this.cbB_PF1Long = new System.Windows.Forms.ComboBox();
            this.label_PF2Short = new System.Windows.Forms.Label();
            this.cbB_PF2Short = new System.Windows.Forms.ComboBox();
            this.label_PF2Long = new System.Windows.Forms.Label();
            this.cbB_PF2Long = new System.Windows.Forms.ComboBox();
            this.label_PF3Short = new System.Windows.Forms.Label();
            this.cbB_PF3Short = new System.Windows.Forms.ComboBox();
            this.label_PF3Long = new System.Windows.Forms.Label();
            this.cbB_PF3Long = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Sql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Voice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ToT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Scanmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VoxLv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VoxDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Jmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Testmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RadioFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_TsT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SingleTone)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Sql
            // 
            this.label_Sql.AutoSize = true;
            this.label_Sql.Location = new System.Drawing.Point(20, 24);
            this.label_Sql.Size = new System.Drawing.Size(130, 15);
            this.label_Sql.Text = "静噪等级";
            this.label_Sql.Name = "label_Sql";
            // 
            // nUD_Sql
            // 
            this.nUD_Sql.Location = new System.Drawing.Point(150, 20);
            this.nUD_Sql.Size = new System.Drawing.Size(150, 23);
            this.nUD_Sql.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nUD_Sql.Name = "nUD_Sql";
            this.nUD_Sql.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Voice
            // 
            this.label_Voice.AutoSize = true;
            this.label_Voice.Location = new System.Drawing.Point(20, 54);
            this.label_Voice.Size = new System.Drawing.Size(130, 15);
            this.label_Voice.Text = "语音播报";
            this.label_Voice.Name = "label_Voice";
            // 
            // nUD_Voice
            // 
            this.nUD_Voice.Location = new System.Drawing.Point(150, 50);
            this.nUD_Voice.Size = new System.Drawing.Size(150, 23);
            this.nUD_Voice.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nUD_Voice.Name = "nUD_Voice";
            this.nUD_Voice.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_ToT
            // 
            this.label_ToT.AutoSize = true;
            this.label_ToT.Location = new System.Drawing.Point(20, 84);
            this.label_ToT.Size = new System.Drawing.Size(130, 15);
            this.label_ToT.Text = "发射超时";
            this.label_ToT.Name = "label_ToT";
            // 
            // nUD_ToT
            // 
            this.nUD_ToT.Location = new System.Drawing.Point(150, 80);
            this.nUD_ToT.Size = new System.Drawing.Size(150, 23);
            this.nUD_ToT.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nUD_ToT.Name = "nUD_ToT";
            this.nUD_ToT.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Save
            // 
            this.label_Save.AutoSize = true;
            this.label_Save.Location = new System.Drawing.Point(20, 114);
            this.label_Save.Size = new System.Drawing.Size(130, 15);
            this.label_Save.Text = "省电功能";
            this.label_Save.Name = "label_Save";
            // 
            // cbB_Save
            // 
            this.cbB_Save.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Save.FormattingEnabled = true;
            this.cbB_Save.Location = new System.Drawing.Point(150, 110);
            this.cbB_Save.Size = new System.Drawing.Size(150, 23);
            this.cbB_Save.Name = "cbB_Save";
            this.cbB_Save.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Scanmode
            // 
            this.label_Scanmode.AutoSize = true;
            this.label_Scanmode.Location = new System.Drawing.Point(20, 144);
            this.label_Scanmode.Size = new System.Drawing.Size(130, 15);
            this.label_Scanmode.Text = "扫描模式";
            this.label_Scanmode.Name = "label_Scanmode";
            // 
            // nUD_Scanmode
            // 
            this.nUD_Scanmode.Location = new System.Drawing.Point(150, 140);
            this.nUD_Scanmode.Size = new System.Drawing.Size(150, 23);
            this.nUD_Scanmode.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nUD_Scanmode.Name = "nUD_Scanmode";
            this.nUD_Scanmode.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_ProgramPwd
            // 
            this.label_ProgramPwd.AutoSize = true;
            this.label_ProgramPwd.Location = new System.Drawing.Point(20, 174);
            this.label_ProgramPwd.Size = new System.Drawing.Size(130, 15);
            this.label_ProgramPwd.Text = "新编程密码";
            this.label_ProgramPwd.Name = "label_ProgramPwd";
            // 
            // tB_ProgramPwd
            // 
            this.tB_ProgramPwd.Location = new System.Drawing.Point(150, 170);
            this.tB_ProgramPwd.Size = new System.Drawing.Size(150, 23);
            this.tB_ProgramPwd.MaxLength = 6;
            this.tB_ProgramPwd.Name = "tB_ProgramPwd";
            this.tB_ProgramPwd.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_OptPwd
            // 
            this.label_OptPwd.AutoSize = true;
            this.label_OptPwd.Location = new System.Drawing.Point(20, 204);
            this.label_OptPwd.Size = new System.Drawing.Size(130, 15);
            this.label_OptPwd.Text = "编程密码";
            this.label_OptPwd.Name = "label_OptPwd";
            // 
            // tB_OptPwd
            // 
            this.tB_OptPwd.Location = new System.Drawing.Point(150, 200);
            this.tB_OptPwd.Size = new System.Drawing.Size(150, 23);
            this.tB_OptPwd.MaxLength = 6;
            this.tB_OptPwd.Name = "tB_OptPwd";
            this.tB_OptPwd.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_VoxLv
            // 
            this.label_VoxLv.AutoSize = true;
            this.label_VoxLv.Location = new System.Drawing.Point(20, 234);
            this.label_VoxLv.Size = new System.Drawing.Size(130, 15);
            this.label_VoxLv.Text = "声控等级";
            this.label_VoxLv.Name = "label_VoxLv";
            // 
            // nUD_VoxLv
            // 
            this.nUD_VoxLv.Location = new System.Drawing.Point(150, 230);
            this.nUD_VoxLv.Size = new System.Drawing.Size(150, 23);
            this.nUD_VoxLv.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nUD_VoxLv.Name = "nUD_VoxLv";
            this.nUD_VoxLv.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_VoxDelay
            // 
            this.label_VoxDelay.AutoSize = true;
            this.label_VoxDelay.Location = new System.Drawing.Point(20, 264);
            this.label_VoxDelay.Size = new System.Drawing.Size(130, 15);
            this.label_VoxDelay.Text = "声控延时";
            this.label_VoxDelay.Name = "label_VoxDelay";
            // 
            // nUD_VoxDelay
            // 
            this.nUD_VoxDelay.Location = new System.Drawing.Point(150, 260);
            this.nUD_VoxDelay.Size = new System.Drawing.Size(150, 23);
            this.nUD_VoxDelay.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nUD_VoxDelay.Name = "nUD_VoxDelay";
            this.nUD_VoxDelay.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Tail
            // 
            this.label_Tail.AutoSize = true;
            this.label_Tail.Location = new System.Drawing.Point(20, 294);
            this.label_Tail.Size = new System.Drawing.Size(130, 15);
            this.label_Tail.Text = "尾音消除";
            this.label_Tail.Name = "label_Tail";
            // 
            // cbB_Tail
            // 
            this.cbB_Tail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Tail.FormattingEnabled = true;
            this.cbB_Tail.Location = new System.Drawing.Point(150, 290);
            this.cbB_Tail.Size = new System.Drawing.Size(150, 23);
            this.cbB_Tail.Name = "cbB_Tail";
            this.cbB_Tail.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Beep
            // 
            this.label_Beep.AutoSize = true;
            this.label_Beep.Location = new System.Drawing.Point(320, 24);
            this.label_Beep.Size = new System.Drawing.Size(130, 15);
            this.label_Beep.Text = "提示音";
            this.label_Beep.Name = "label_Beep";
            // 
            // cbB_Beep
            // 
            this.cbB_Beep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Beep.FormattingEnabled = true;
            this.cbB_Beep.Location = new System.Drawing.Point(450, 20);
            this.cbB_Beep.Size = new System.Drawing.Size(150, 23);
            this.cbB_Beep.Name = "cbB_Beep";
            this.cbB_Beep.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Jmp
            // 
            this.label_Jmp.AutoSize = true;
            this.label_Jmp.Location = new System.Drawing.Point(320, 54);
            this.label_Jmp.Size = new System.Drawing.Size(130, 15);
            this.label_Jmp.Text = "跳频";
            this.label_Jmp.Name = "label_Jmp";
            // 
            // nUD_Jmp
            // 
            this.nUD_Jmp.Location = new System.Drawing.Point(450, 50);
            this.nUD_Jmp.Size = new System.Drawing.Size(150, 23);
            this.nUD_Jmp.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nUD_Jmp.Name = "nUD_Jmp";
            this.nUD_Jmp.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Pd
            // 
            this.label_Pd.AutoSize = true;
            this.label_Pd.Location = new System.Drawing.Point(320, 84);
            this.label_Pd.Size = new System.Drawing.Size(130, 15);
            this.label_Pd.Text = "判断";
            this.label_Pd.Name = "label_Pd";
            // 
            // cbB_Pd
            // 
            this.cbB_Pd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Pd.FormattingEnabled = true;
            this.cbB_Pd.Location = new System.Drawing.Point(450, 80);
            this.cbB_Pd.Size = new System.Drawing.Size(150, 23);
            this.cbB_Pd.Name = "cbB_Pd";
            this.cbB_Pd.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Testjump
            // 
            this.label_Testjump.AutoSize = true;
            this.label_Testjump.Location = new System.Drawing.Point(320, 114);
            this.label_Testjump.Size = new System.Drawing.Size(130, 15);
            this.label_Testjump.Text = "测频跳频";
            this.label_Testjump.Name = "label_Testjump";
            // 
            // cbB_Testjump
            // 
            this.cbB_Testjump.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Testjump.FormattingEnabled = true;
            this.cbB_Testjump.Location = new System.Drawing.Point(450, 110);
            this.cbB_Testjump.Size = new System.Drawing.Size(150, 23);
            this.cbB_Testjump.Name = "cbB_Testjump";
            this.cbB_Testjump.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Testmode
            // 
            this.label_Testmode.AutoSize = true;
            this.label_Testmode.Location = new System.Drawing.Point(320, 144);
            this.label_Testmode.Size = new System.Drawing.Size(130, 15);
            this.label_Testmode.Text = "测频模式";
            this.label_Testmode.Name = "label_Testmode";
            // 
            // nUD_Testmode
            // 
            this.nUD_Testmode.Location = new System.Drawing.Point(450, 140);
            this.nUD_Testmode.Size = new System.Drawing.Size(150, 23);
            this.nUD_Testmode.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nUD_Testmode.Name = "nUD_Testmode";
            this.nUD_Testmode.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_Noise_Cancellation
            // 
            this.label_Noise_Cancellation.AutoSize = true;
            this.label_Noise_Cancellation.Location = new System.Drawing.Point(320, 174);
            this.label_Noise_Cancellation.Size = new System.Drawing.Size(130, 15);
            this.label_Noise_Cancellation.Text = "降噪";
            this.label_Noise_Cancellation.Name = "label_Noise_Cancellation";
            // 
            // cbB_Noise_Cancellation
            // 
            this.cbB_Noise_Cancellation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Noise_Cancellation.FormattingEnabled = true;
            this.cbB_Noise_Cancellation.Location = new System.Drawing.Point(450, 170);
            this.cbB_Noise_Cancellation.Size = new System.Drawing.Size(150, 23);
            this.cbB_Noise_Cancellation.Name = "cbB_Noise_Cancellation";
            this.cbB_Noise_Cancellation.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_RadioFrequency
            // 
            this.label_RadioFrequency.AutoSize = true;
            this.label_RadioFrequency.Location = new System.Drawing.Point(320, 204);
            this.label_RadioFrequency.Size = new System.Drawing.Size(130, 15);
            this.label_RadioFrequency.Text = "收音机频率";
            this.label_RadioFrequency.Name = "label_RadioFrequency";
            // 
            // nUD_RadioFrequency
            // 
            this.nUD_RadioFrequency.Location = new System.Drawing.Point(450, 200);
            this.nUD_RadioFrequency.Size = new System.Drawing.Size(150, 23);
            this.nUD_RadioFrequency.DecimalPlaces = 2;
            this.nUD_RadioFrequency.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nUD_RadioFrequency.Maximum = new decimal(new int[] { 65535, 0, 0, 131072 });
            this.nUD_RadioFrequency.Name = "nUD_RadioFrequency";
            this.nUD_RadioFrequency.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_TsT
            // 
            this.label_TsT.AutoSize = true;
            this.label_TsT.Location = new System.Drawing.Point(320, 234);
            this.label_TsT.Size = new System.Drawing.Size(130, 15);
            this.label_TsT.Text = "发射单音时长";
            this.label_TsT.Name = "label_TsT";
            // 
            // nUD_TsT
            // 
            this.nUD_TsT.Location = new System.Drawing.Point(450, 230);
            this.nUD_TsT.Size = new System.Drawing.Size(150, 23);
            this.nUD_TsT.Maximum = new decimal(new int[] { 25600, 0, 0, 0 });
            this.nUD_TsT.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nUD_TsT.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nUD_TsT.Name = "nUD_TsT";
            this.nUD_TsT.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_SingleTone
            // 
            this.label_SingleTone.AutoSize = true;
            this.label_SingleTone.Location = new System.Drawing.Point(320, 264);
            this.label_SingleTone.Size = new System.Drawing.Size(130, 15);
            this.label_SingleTone.Text = "单音频率";
            this.label_SingleTone.Name = "label_SingleTone";
            // 
            // nUD_SingleTone
            // 
            this.nUD_SingleTone.Location = new System.Drawing.Point(450, 260);
            this.nUD_SingleTone.Size = new System.Drawing.Size(150, 23);
            this.nUD_SingleTone.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nUD_SingleTone.Name = "nUD_SingleTone";
            this.nUD_SingleTone.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_ZoneIdx
            // 
            this.label_ZoneIdx.AutoSize = true;
            this.label_ZoneIdx.Location = new System.Drawing.Point(320, 294);
            this.label_ZoneIdx.Size = new System.Drawing.Size(130, 15);
            this.label_ZoneIdx.Text = "当前工作区域";
            this.label_ZoneIdx.Name = "label_ZoneIdx";
            // 
            // cbB_ZoneIdx
            // 
            this.cbB_ZoneIdx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ZoneIdx.FormattingEnabled = true;
            this.cbB_ZoneIdx.Location = new System.Drawing.Point(450, 290);
            this.cbB_ZoneIdx.Size = new System.Drawing.Size(150, 23);
            this.cbB_ZoneIdx.Name = "cbB_ZoneIdx";
            this.cbB_ZoneIdx.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_PF1Short
            // 
            this.label_PF1Short.AutoSize = true;
            this.label_PF1Short.Location = new System.Drawing.Point(620, 24);
            this.label_PF1Short.Size = new System.Drawing.Size(130, 15);
            this.label_PF1Short.Text = "可编程按键1_短按";
            this.label_PF1Short.Name = "label_PF1Short";
            // 
            // cbB_PF1Short
            // 
            this.cbB_PF1Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PF1Short.FormattingEnabled = true;
            this.cbB_PF1Short.Location = new System.Drawing.Point(750, 20);
            this.cbB_PF1Short.Size = new System.Drawing.Size(150, 23);
            this.cbB_PF1Short.Name = "cbB_PF1Short";
            this.cbB_PF1Short.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_PF1Long
            // 
            this.label_PF1Long.AutoSize = true;
            this.label_PF1Long.Location = new System.Drawing.Point(620, 54);
            this.label_PF1Long.Size = new System.Drawing.Size(130, 15);
            this.label_PF1Long.Text = "可编程按键1_长按";
            this.label_PF1Long.Name = "label_PF1Long";
            // 
            // cbB_PF1Long
            // 
            this.cbB_PF1Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PF1Long.FormattingEnabled = true;
            this.cbB_PF1Long.Location = new System.Drawing.Point(750, 50);
            this.cbB_PF1Long.Size = new System.Drawing.Size(150, 23);
            this.cbB_PF1Long.Name = "cbB_PF1Long";
            this.cbB_PF1Long.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_PF2Short
            // 
            this.label_PF2Short.AutoSize = true;
            this.label_PF2Short.Location = new System.Drawing.Point(620, 84);
            this.label_PF2Short.Size = new System.Drawing.Size(130, 15);
            this.label_PF2Short.Text = "可编程按键2_短按";
            this.label_PF2Short.Name = "label_PF2Short";
            // 
            // cbB_PF2Short
            // 
            this.cbB_PF2Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PF2Short.FormattingEnabled = true;
            this.cbB_PF2Short.Location = new System.Drawing.Point(750, 80);
            this.cbB_PF2Short.Size = new System.Drawing.Size(150, 23);
            this.cbB_PF2Short.Name = "cbB_PF2Short";
            this.cbB_PF2Short.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_PF2Long
            // 
            this.label_PF2Long.AutoSize = true;
            this.label_PF2Long.Location = new System.Drawing.Point(620, 114);
            this.label_PF2Long.Size = new System.Drawing.Size(130, 15);
            this.label_PF2Long.Text = "可编程按键2_长按";
            this.label_PF2Long.Name = "label_PF2Long";
            // 
            // cbB_PF2Long
            // 
            this.cbB_PF2Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PF2Long.FormattingEnabled = true;
            this.cbB_PF2Long.Location = new System.Drawing.Point(750, 110);
            this.cbB_PF2Long.Size = new System.Drawing.Size(150, 23);
            this.cbB_PF2Long.Name = "cbB_PF2Long";
            this.cbB_PF2Long.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_PF3Short
            // 
            this.label_PF3Short.AutoSize = true;
            this.label_PF3Short.Location = new System.Drawing.Point(620, 144);
            this.label_PF3Short.Size = new System.Drawing.Size(130, 15);
            this.label_PF3Short.Text = "可编程按键3_短按";
            this.label_PF3Short.Name = "label_PF3Short";
            // 
            // cbB_PF3Short
            // 
            this.cbB_PF3Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PF3Short.FormattingEnabled = true;
            this.cbB_PF3Short.Location = new System.Drawing.Point(750, 140);
            this.cbB_PF3Short.Size = new System.Drawing.Size(150, 23);
            this.cbB_PF3Short.Name = "cbB_PF3Short";
            this.cbB_PF3Short.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label_PF3Long
            // 
            this.label_PF3Long.AutoSize = true;
            this.label_PF3Long.Location = new System.Drawing.Point(620, 174);
            this.label_PF3Long.Size = new System.Drawing.Size(130, 15);
            this.label_PF3Long.Text = "可编程按键3_长按";
            this.label_PF3Long.Name = "label_PF3Long";
            // 
            // cbB_PF3Long
            // 
            this.cbB_PF3Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PF3Long.FormattingEnabled = true;
            this.cbB_PF3Long.Location = new System.Drawing.Point(750, 170);
            this.cbB_PF3Long.Size = new System.Drawing.Size(150, 23);
            this.cbB_PF3Long.Name = "cbB_PF3Long";
            this.cbB_PF3Long.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // FormSystemInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 330);
            this.Controls.Add(this.cbB_PF3Long);
            this.Controls.Add(this.label_PF3Long);
            this.Controls.Add(this.cbB_PF3Short);
            this.Controls.Add(this.label_PF3Short);
            this.Controls.Add(this.cbB_PF2Long);
            this.Controls.Add(this.label_PF2Long);
            this.Controls.Add(this.cbB_PF2Short);
            this.Controls.Add(this.label_PF2Short);
            this.Controls.Add(this.cbB_PF1Long);
            this.Controls.Add(this.label_PF1Long);
            this.Controls.Add(this.cbB_PF1Short);
            this.Controls.Add(this.label_PF1Short);
            this.Controls.Add(this.cbB_ZoneIdx);
            this.Controls.Add(this.label_ZoneIdx);
            this.Controls.Add(this.nUD_SingleTone);
            this.Controls.Add(this.label_SingleTone);
            this.Controls.Add(this.nUD_TsT);
            this.Controls.Add(this.label_TsT);
            this.Controls.Add(this.nUD_RadioFrequency);
            this.Controls.Add(this.label_RadioFrequency);
            this.Controls.Add(this.cbB_Noise_Cancellation);
            this.Controls.Add(this.label_Noise_Cancellation);
            this.Controls.Add(this.nUD_Testmode);
            this.Controls.Add(this.label_Testmode);
            this.Controls.Add(this.cbB_Testjump);
            this.Controls.Add(this.label_Testjump);
            this.Controls.Add(this.cbB_Pd);
            this.Controls.Add(this.label_Pd);
            this.Controls.Add(this.nUD_Jmp);
            this.Controls.Add(this.label_Jmp);
            this.Controls.Add(this.cbB_Beep);
            this.Controls.Add(this.label_Beep);
            this.Controls.Add(this.cbB_Tail);
            this.Controls.Add(this.label_Tail);
            this.Controls.Add(this.nUD_VoxDelay);
            this.Controls.Add(this.label_VoxDelay);
            this.Controls.Add(this.nUD_VoxLv);
            this.Controls.Add(this.label_VoxLv);
            this.Controls.Add(this.tB_OptPwd);
            this.Controls.Add(this.label_OptPwd);
            this.Controls.Add(this.tB_ProgramPwd);
            this.Controls.Add(this.label_ProgramPwd);
            this.Controls.Add(this.nUD_Scanmode);
            this.Controls.Add(this.label_Scanmode);
            this.Controls.Add(this.cbB_Save);
            this.Controls.Add(this.label_Save);
            this.Controls.Add(this.nUD_ToT);
            this.Controls.Add(this.label_ToT);
            this.Controls.Add(this.nUD_Voice);
            this.Controls.Add(this.label_Voice);
            this.Controls.Add(this.nUD_Sql);
            this.Controls.Add(this.label_Sql);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormSystemInfo";
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Sql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Voice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ToT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Scanmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VoxLv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VoxDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Jmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Testmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RadioFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_TsT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SingleTone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Sql;
        private System.Windows.Forms.NumericUpDown nUD_Sql;
        private System.Windows.Forms.Label label_Voice;
        private System.Windows.Forms.NumericUpDown nUD_Voice;
        private System.Windows.Forms.Label label_ToT;
        private System.Windows.Forms.NumericUpDown nUD_ToT;
        private System.Windows.Forms.Label label_Save;
        private System.Windows.Forms.ComboBox cbB_Save;
        private System.Windows.Forms.Label label_Scanmode;
        private System.Windows.Forms.NumericUpDown nUD_Scanmode;
        private System.Windows.Forms.Label label_ProgramPwd;
        private System.Windows.Forms.TextBox tB_ProgramPwd;
        private System.Windows.Forms.Label label_OptPwd;
        private System.Windows.Forms.TextBox tB_OptPwd;
        private System.Windows.Forms.Label label_VoxLv;
        private System.Windows.Forms.NumericUpDown nUD_VoxLv;
        private System.Windows.Forms.Label label_VoxDelay;
        private System.Windows.Forms.NumericUpDown nUD_VoxDelay;
        private System.Windows.Forms.Label label_Tail;
        private System.Windows.Forms.ComboBox cbB_Tail;
        private System.Windows.Forms.Label label_Beep;
        private System.Windows.Forms.ComboBox cbB_Beep;
        private System.Windows.Forms.Label label_Jmp;
        private System.Windows.Forms.NumericUpDown nUD_Jmp;
        private System.Windows.Forms.Label label_Pd;
        private System.Windows.Forms.ComboBox cbB_Pd;
        private System.Windows.Forms.Label label_Testjump;
        private System.Windows.Forms.ComboBox cbB_Testjump;
        private System.Windows.Forms.Label label_Testmode;
        private System.Windows.Forms.NumericUpDown nUD_Testmode;
        private System.Windows.Forms.Label label_Noise_Cancellation;
        private System.Windows.Forms.ComboBox cbB_Noise_Cancellation;
        private System.Windows.Forms.Label label_RadioFrequency;
        private System.Windows.Forms.NumericUpDown nUD_RadioFrequency;
        private System.Windows.Forms.Label label_TsT;
        private System.Windows.Forms.NumericUpDown nUD_TsT;
        private System.Windows.Forms.Label label_SingleTone;
        private System.Windows.Forms.NumericUpDown nUD_SingleTone;
        private System.Windows.Forms.Label label_ZoneIdx;
        private System.Windows.Forms.ComboBox cbB_ZoneIdx;
        private System.Windows.Forms.Label label_PF1Short;
        private System.Windows.Forms.ComboBox cbB_PF1Short;
        private System.Windows.Forms.Label label_PF1Long;
        private System.Windows.Forms.ComboBox cbB_PF1Long;
        private System.Windows.Forms.Label label_PF2Short;
        private System.Windows.Forms.ComboBox cbB_PF2Short;
        private System.Windows.Forms.Label label_PF2Long;
        private System.Windows.Forms.ComboBox cbB_PF2Long;
        private System.Windows.Forms.Label label_PF3Short;
        private System.Windows.Forms.ComboBox cbB_PF3Short;
        private System.Windows.Forms.Label label_PF3Long;
        private System.Windows.Forms.ComboBox cbB_PF3Long;
    }
}
