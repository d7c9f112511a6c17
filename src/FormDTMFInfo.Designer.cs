namespace CPS_NoneDisplay
{
    partial class FormDTMFInfo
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
            this.label_SpeedSendDtmf = new System.Windows.Forms.Label();
            this.nUD_SpeedSendDtmf = new System.Windows.Forms.NumericUpDown();
            this.label_DtmfPreloadTime = new System.Windows.Forms.Label();
            this.nUD_DtmfPreloadTime = new System.Windows.Forms.NumericUpDown();
            this.label_FirstWordTime = new System.Windows.Forms.Label();
            this.nUD_FirstWordTime = new System.Windows.Forms.NumericUpDown();
            this.label_FirstWordDelayTime = new System.Windows.Forms.Label();
            this.nUD_FirstWordDelayTime = new System.Windows.Forms.NumericUpDown();
            this.label_SideTone = new System.Windows.Forms.Label();
            this.nUD_SideTone = new System.Windows.Forms.NumericUpDown();
            this.label_RemoteKillType = new System.Windows.Forms.Label();
            this.nUD_RemoteKillType = new System.Windows.Forms.NumericUpDown();
            this.label_AutoResponse = new System.Windows.Forms.Label();
            this.nUD_AutoResponse = new System.Windows.Forms.NumericUpDown();
            this.label_CallGroupWord = new System.Windows.Forms.Label();
            this.nUD_CallGroupWord = new System.Windows.Forms.NumericUpDown();
            this.label_AutoResetTime = new System.Windows.Forms.Label();
            this.nUD_AutoResetTime = new System.Windows.Forms.NumericUpDown();
            this.label_IDWord = new System.Windows.Forms.Label();
            this.tB_IDWord = new System.Windows.Forms.TextBox();
            this.label_OnLineWord = new System.Windows.Forms.Label();
            this.tB_OnLineWord = new System.Windows.Forms.TextBox();
            this.label_OffLineWord = new System.Windows.Forms.Label();
            this.tB_OffLineWord = new System.Windows.Forms.TextBox();
            this.label_RemoteKillWord = new System.Windows.Forms.Label();
            this.tB_RemoteKillWord = new System.Windows.Forms.TextBox();
            this.label_Storage1 = new System.Windows.Forms.Label();
            this.tB_Storage1 = new System.Windows.Forms.TextBox();
            this.label_Storage2 = new System.Windows.Forms.Label();
            this.tB_Storage2 = new System.Windows.Forms.TextBox();
            this.label_Storage3 = new System.Windows.Forms.Label();
            this.tB_Storage3 = new System.Windows.Forms.TextBox();
            this.label_Storage4 = new System.Windows.Forms.Label();
            this.tB_Storage4 = new System.Windows.Forms.TextBox();
            this.label_Storage5 = new System.Windows.Forms.Label();
            this.tB_Storage5 = new System.Windows.Forms.TextBox();
            this.label_Storage6 = new System.Windows.Forms.Label();
            this.tB_Storage6 = new System.Windows.Forms.TextBox();
            this.label_Storage7 = new System.Windows.Forms.Label();
            this.tB_Storage7 = new System.Windows.Forms.TextBox();
            this.label_Storage8 = new System.Windows.Forms.Label();
            this.tB_Storage8 = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SpeedSendDtmf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_DtmfPreloadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FirstWordTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FirstWordDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SideTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RemoteKillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AutoResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_CallGroupWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AutoResetTime)).BeginInit();
            this.SuspendLayout();
            // 
            // label_SpeedSendDtmf
            // 
            this.label_SpeedSendDtmf.AutoSize = true;
            this.label_SpeedSendDtmf.Location = new System.Drawing.Point(20, 24);
            this.label_SpeedSendDtmf.Size = new System.Drawing.Size(130, 15);
            this.label_SpeedSendDtmf.Text = "DTMF速度";
            this.label_SpeedSendDtmf.Name = "label_SpeedSendDtmf";
            // 
            // nUD_SpeedSendDtmf
            // 
            this.nUD_SpeedSendDtmf.Location = new System.Drawing.Point(150, 20);
            this.nUD_SpeedSendDtmf.Size = new System.Drawing.Size(150, 23);
            this.nUD_SpeedSendDtmf.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nUD_SpeedSendDtmf.Name = "nUD_SpeedSendDtmf";
            // 
            // label_DtmfPreloadTime
            // 
            this.label_DtmfPreloadTime.AutoSize = true;
            this.label_DtmfPreloadTime.Location = new System.Drawing.Point(20, 54);
            this.label_DtmfPreloadTime.Size = new System.Drawing.Size(130, 15);
            this.label_DtmfPreloadTime.Text = "预置时间";
            this.label_DtmfPreloadTime.Name = "label_DtmfPreloadTime";
            // 
            // nUD_DtmfPreloadTime
            // 
            this.nUD_DtmfPreloadTime.Location = new System.Drawing.Point(150, 50);
            this.nUD_DtmfPreloadTime.Size = new System.Drawing.Size(150, 23);
            this.nUD_DtmfPreloadTime.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.nUD_DtmfPreloadTime.Name = "nUD_DtmfPreloadTime";
            // 
            // label_FirstWordTime
            // 
            this.label_FirstWordTime.AutoSize = true;
            this.label_FirstWordTime.Location = new System.Drawing.Point(20, 84);
            this.label_FirstWordTime.Size = new System.Drawing.Size(130, 15);
            this.label_FirstWordTime.Text = "首位时间";
            this.label_FirstWordTime.Name = "label_FirstWordTime";
            // 
            // nUD_FirstWordTime
            // 
            this.nUD_FirstWordTime.Location = new System.Drawing.Point(150, 80);
            this.nUD_FirstWordTime.Size = new System.Drawing.Size(150, 23);
            this.nUD_FirstWordTime.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nUD_FirstWordTime.Name = "nUD_FirstWordTime";
            // 
            // label_FirstWordDelayTime
            // 
            this.label_FirstWordDelayTime.AutoSize = true;
            this.label_FirstWordDelayTime.Location = new System.Drawing.Point(20, 114);
            this.label_FirstWordDelayTime.Size = new System.Drawing.Size(130, 15);
            this.label_FirstWordDelayTime.Text = "首位延迟时间";
            this.label_FirstWordDelayTime.Name = "label_FirstWordDelayTime";
            // 
            // nUD_FirstWordDelayTime
            // 
            this.nUD_FirstWordDelayTime.Location = new System.Drawing.Point(150, 110);
            this.nUD_FirstWordDelayTime.Size = new System.Drawing.Size(150, 23);
            this.nUD_FirstWordDelayTime.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nUD_FirstWordDelayTime.Name = "nUD_FirstWordDelayTime";
            // 
            // label_SideTone
            // 
            this.label_SideTone.AutoSize = true;
            this.label_SideTone.Location = new System.Drawing.Point(20, 144);
            this.label_SideTone.Size = new System.Drawing.Size(130, 15);
            this.label_SideTone.Text = "侧音";
            this.label_SideTone.Name = "label_SideTone";
            // 
            // nUD_SideTone
            // 
            this.nUD_SideTone.Location = new System.Drawing.Point(150, 140);
            this.nUD_SideTone.Size = new System.Drawing.Size(150, 23);
            this.nUD_SideTone.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_SideTone.Name = "nUD_SideTone";
            // 
            // label_RemoteKillType
            // 
            this.label_RemoteKillType.AutoSize = true;
            this.label_RemoteKillType.Location = new System.Drawing.Point(20, 174);
            this.label_RemoteKillType.Size = new System.Drawing.Size(130, 15);
            this.label_RemoteKillType.Text = "遥毙";
            this.label_RemoteKillType.Name = "label_RemoteKillType";
            // 
            // nUD_RemoteKillType
            // 
            this.nUD_RemoteKillType.Location = new System.Drawing.Point(150, 170);
            this.nUD_RemoteKillType.Size = new System.Drawing.Size(150, 23);
            this.nUD_RemoteKillType.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_RemoteKillType.Name = "nUD_RemoteKillType";
            // 
            // label_AutoResponse
            // 
            this.label_AutoResponse.AutoSize = true;
            this.label_AutoResponse.Location = new System.Drawing.Point(20, 204);
            this.label_AutoResponse.Size = new System.Drawing.Size(130, 15);
            this.label_AutoResponse.Text = "自动应答";
            this.label_AutoResponse.Name = "label_AutoResponse";
            // 
            // nUD_AutoResponse
            // 
            this.nUD_AutoResponse.Location = new System.Drawing.Point(150, 200);
            this.nUD_AutoResponse.Size = new System.Drawing.Size(150, 23);
            this.nUD_AutoResponse.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nUD_AutoResponse.Name = "nUD_AutoResponse";
            // 
            // label_CallGroupWord
            // 
            this.label_CallGroupWord.AutoSize = true;
            this.label_CallGroupWord.Location = new System.Drawing.Point(20, 234);
            this.label_CallGroupWord.Size = new System.Drawing.Size(130, 15);
            this.label_CallGroupWord.Text = "主叫群码";
            this.label_CallGroupWord.Name = "label_CallGroupWord";
            // 
            // nUD_CallGroupWord
            // 
            this.nUD_CallGroupWord.Location = new System.Drawing.Point(150, 230);
            this.nUD_CallGroupWord.Size = new System.Drawing.Size(150, 23);
            this.nUD_CallGroupWord.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_CallGroupWord.Name = "nUD_CallGroupWord";
            // 
            // label_AutoResetTime
            // 
            this.label_AutoResetTime.AutoSize = true;
            this.label_AutoResetTime.Location = new System.Drawing.Point(20, 264);
            this.label_AutoResetTime.Size = new System.Drawing.Size(130, 15);
            this.label_AutoResetTime.Text = "主叫延时";
            this.label_AutoResetTime.Name = "label_AutoResetTime";
            // 
            // nUD_AutoResetTime
            // 
            this.nUD_AutoResetTime.Location = new System.Drawing.Point(150, 260);
            this.nUD_AutoResetTime.Size = new System.Drawing.Size(150, 23);
            this.nUD_AutoResetTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_AutoResetTime.Name = "nUD_AutoResetTime";
            // 
            // label_IDWord
            // 
            this.label_IDWord.AutoSize = true;
            this.label_IDWord.Location = new System.Drawing.Point(320, 24);
            this.label_IDWord.Size = new System.Drawing.Size(130, 15);
            this.label_IDWord.Text = "本机ID";
            this.label_IDWord.Name = "label_IDWord";
            // 
            // tB_IDWord
            // 
            this.tB_IDWord.Location = new System.Drawing.Point(450, 20);
            this.tB_IDWord.Size = new System.Drawing.Size(150, 23);
            this.tB_IDWord.MaxLength = 10;
            this.tB_IDWord.Name = "tB_IDWord";
            // 
            // label_OnLineWord
            // 
            this.label_OnLineWord.AutoSize = true;
            this.label_OnLineWord.Location = new System.Drawing.Point(320, 54);
            this.label_OnLineWord.Size = new System.Drawing.Size(130, 15);
            this.label_OnLineWord.Text = "在线ID";
            this.label_OnLineWord.Name = "label_OnLineWord";
            // 
            // tB_OnLineWord
            // 
            this.tB_OnLineWord.Location = new System.Drawing.Point(450, 50);
            this.tB_OnLineWord.Size = new System.Drawing.Size(150, 23);
            this.tB_OnLineWord.MaxLength = 10;
            this.tB_OnLineWord.Name = "tB_OnLineWord";
            // 
            // label_OffLineWord
            // 
            this.label_OffLineWord.AutoSize = true;
            this.label_OffLineWord.Location = new System.Drawing.Point(320, 84);
            this.label_OffLineWord.Size = new System.Drawing.Size(130, 15);
            this.label_OffLineWord.Text = "离线ID";
            this.label_OffLineWord.Name = "label_OffLineWord";
            // 
            // tB_OffLineWord
            // 
            this.tB_OffLineWord.Location = new System.Drawing.Point(450, 80);
            this.tB_OffLineWord.Size = new System.Drawing.Size(150, 23);
            this.tB_OffLineWord.MaxLength = 10;
            this.tB_OffLineWord.Name = "tB_OffLineWord";
            // 
            // label_RemoteKillWord
            // 
            this.label_RemoteKillWord.AutoSize = true;
            this.label_RemoteKillWord.Location = new System.Drawing.Point(320, 114);
            this.label_RemoteKillWord.Size = new System.Drawing.Size(130, 15);
            this.label_RemoteKillWord.Text = "遥毙ID";
            this.label_RemoteKillWord.Name = "label_RemoteKillWord";
            // 
            // tB_RemoteKillWord
            // 
            this.tB_RemoteKillWord.Location = new System.Drawing.Point(450, 110);
            this.tB_RemoteKillWord.Size = new System.Drawing.Size(150, 23);
            this.tB_RemoteKillWord.MaxLength = 10;
            this.tB_RemoteKillWord.Name = "tB_RemoteKillWord";
            // 
            // label_Storage1
            // 
            this.label_Storage1.AutoSize = true;
            this.label_Storage1.Location = new System.Drawing.Point(620, 24);
            this.label_Storage1.Size = new System.Drawing.Size(130, 15);
            this.label_Storage1.Text = "群呼码1";
            this.label_Storage1.Name = "label_Storage1";
            // 
            // tB_Storage1
            // 
            this.tB_Storage1.Location = new System.Drawing.Point(750, 20);
            this.tB_Storage1.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage1.MaxLength = 16;
            this.tB_Storage1.Name = "tB_Storage1";
            // 
            // label_Storage2
            // 
            this.label_Storage2.AutoSize = true;
            this.label_Storage2.Location = new System.Drawing.Point(620, 54);
            this.label_Storage2.Size = new System.Drawing.Size(130, 15);
            this.label_Storage2.Text = "群呼码2";
            this.label_Storage2.Name = "label_Storage2";
            // 
            // tB_Storage2
            // 
            this.tB_Storage2.Location = new System.Drawing.Point(750, 50);
            this.tB_Storage2.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage2.MaxLength = 16;
            this.tB_Storage2.Name = "tB_Storage2";
            // 
            // label_Storage3
            // 
            this.label_Storage3.AutoSize = true;
            this.label_Storage3.Location = new System.Drawing.Point(620, 84);
            this.label_Storage3.Size = new System.Drawing.Size(130, 15);
            this.label_Storage3.Text = "群呼码3";
            this.label_Storage3.Name = "label_Storage3";
            // 
            // tB_Storage3
            // 
            this.tB_Storage3.Location = new System.Drawing.Point(750, 80);
            this.tB_Storage3.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage3.MaxLength = 16;
            this.tB_Storage3.Name = "tB_Storage3";
            // 
            // label_Storage4
            // 
            this.label_Storage4.AutoSize = true;
            this.label_Storage4.Location = new System.Drawing.Point(620, 114);
            this.label_Storage4.Size = new System.Drawing.Size(130, 15);
            this.label_Storage4.Text = "群呼码4";
            this.label_Storage4.Name = "label_Storage4";
            // 
            // tB_Storage4
            // 
            this.tB_Storage4.Location = new System.Drawing.Point(750, 110);
            this.tB_Storage4.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage4.MaxLength = 16;
            this.tB_Storage4.Name = "tB_Storage4";
            // 
            // label_Storage5
            // 
            this.label_Storage5.AutoSize = true;
            this.label_Storage5.Location = new System.Drawing.Point(620, 144);
            this.label_Storage5.Size = new System.Drawing.Size(130, 15);
            this.label_Storage5.Text = "群呼码5";
            this.label_Storage5.Name = "label_Storage5";
            // 
            // tB_Storage5
            // 
            this.tB_Storage5.Location = new System.Drawing.Point(750, 140);
            this.tB_Storage5.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage5.MaxLength = 16;
            this.tB_Storage5.Name = "tB_Storage5";
            // 
            // label_Storage6
            // 
            this.label_Storage6.AutoSize = true;
            this.label_Storage6.Location = new System.Drawing.Point(620, 174);
            this.label_Storage6.Size = new System.Drawing.Size(130, 15);
            this.label_Storage6.Text = "群呼码6";
            this.label_Storage6.Name = "label_Storage6";
            // 
            // tB_Storage6
            // 
            this.tB_Storage6.Location = new System.Drawing.Point(750, 170);
            this.tB_Storage6.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage6.MaxLength = 16;
            this.tB_Storage6.Name = "tB_Storage6";
            // 
            // label_Storage7
            // 
            this.label_Storage7.AutoSize = true;
            this.label_Storage7.Location = new System.Drawing.Point(620, 204);
            this.label_Storage7.Size = new System.Drawing.Size(130, 15);
            this.label_Storage7.Text = "群呼码7";
            this.label_Storage7.Name = "label_Storage7";
            // 
            // tB_Storage7
            // 
            this.tB_Storage7.Location = new System.Drawing.Point(750, 200);
            this.tB_Storage7.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage7.MaxLength = 16;
            this.tB_Storage7.Name = "tB_Storage7";
            // 
            // label_Storage8
            // 
            this.label_Storage8.AutoSize = true;
            this.label_Storage8.Location = new System.Drawing.Point(620, 234);
            this.label_Storage8.Size = new System.Drawing.Size(130, 15);
            this.label_Storage8.Text = "群呼码8";
            this.label_Storage8.Name = "label_Storage8";
            // 
            // tB_Storage8
            // 
            this.tB_Storage8.Location = new System.Drawing.Point(750, 230);
            this.tB_Storage8.Size = new System.Drawing.Size(150, 23);
            this.tB_Storage8.MaxLength = 16;
            this.tB_Storage8.Name = "tB_Storage8";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(330, 290);
            this.btn_OK.Size = new System.Drawing.Size(90, 28);
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(480, 290);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            // 
            // FormDTMFInfo
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 330);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tB_Storage8);
            this.Controls.Add(this.label_Storage8);
            this.Controls.Add(this.tB_Storage7);
            this.Controls.Add(this.label_Storage7);
            this.Controls.Add(this.tB_Storage6);
            this.Controls.Add(this.label_Storage6);
            this.Controls.Add(this.tB_Storage5);
            this.Controls.Add(this.label_Storage5);
            this.Controls.Add(this.tB_Storage4);
            this.Controls.Add(this.label_Storage4);
            this.Controls.Add(this.tB_Storage3);
            this.Controls.Add(this.label_Storage3);
            this.Controls.Add(this.tB_Storage2);
            this.Controls.Add(this.label_Storage2);
            this.Controls.Add(this.tB_Storage1);
            this.Controls.Add(this.label_Storage1);
            this.Controls.Add(this.tB_RemoteKillWord);
            this.Controls.Add(this.label_RemoteKillWord);
            this.Controls.Add(this.tB_OffLineWord);
            this.Controls.Add(this.label_OffLineWord);
            this.Controls.Add(this.tB_OnLineWord);
            this.Controls.Add(this.label_OnLineWord);
            this.Controls.Add(this.tB_IDWord);
            this.Controls.Add(this.label_IDWord);
            this.Controls.Add(this.nUD_AutoResetTime);
            this.Controls.Add(this.label_AutoResetTime);
            this.Controls.Add(this.nUD_CallGroupWord);
            this.Controls.Add(this.label_CallGroupWord);
            this.Controls.Add(this.nUD_AutoResponse);
            this.Controls.Add(this.label_AutoResponse);
            this.Controls.Add(this.nUD_RemoteKillType);
            this.Controls.Add(this.label_RemoteKillType);
            this.Controls.Add(this.nUD_SideTone);
            this.Controls.Add(this.label_SideTone);
            this.Controls.Add(this.nUD_FirstWordDelayTime);
            this.Controls.Add(this.label_FirstWordDelayTime);
            this.Controls.Add(this.nUD_FirstWordTime);
            this.Controls.Add(this.label_FirstWordTime);
            this.Controls.Add(this.nUD_DtmfPreloadTime);
            this.Controls.Add(this.label_DtmfPreloadTime);
            this.Controls.Add(this.nUD_SpeedSendDtmf);
            this.Controls.Add(this.label_SpeedSendDtmf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormDTMFInfo";
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SpeedSendDtmf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_DtmfPreloadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FirstWordTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FirstWordDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SideTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RemoteKillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AutoResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_CallGroupWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AutoResetTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_SpeedSendDtmf;
        private System.Windows.Forms.NumericUpDown nUD_SpeedSendDtmf;
        private System.Windows.Forms.Label label_DtmfPreloadTime;
        private System.Windows.Forms.NumericUpDown nUD_DtmfPreloadTime;
        private System.Windows.Forms.Label label_FirstWordTime;
        private System.Windows.Forms.NumericUpDown nUD_FirstWordTime;
        private System.Windows.Forms.Label label_FirstWordDelayTime;
        private System.Windows.Forms.NumericUpDown nUD_FirstWordDelayTime;
        private System.Windows.Forms.Label label_SideTone;
        private System.Windows.Forms.NumericUpDown nUD_SideTone;
        private System.Windows.Forms.Label label_RemoteKillType;
        private System.Windows.Forms.NumericUpDown nUD_RemoteKillType;
        private System.Windows.Forms.Label label_AutoResponse;
        private System.Windows.Forms.NumericUpDown nUD_AutoResponse;
        private System.Windows.Forms.Label label_CallGroupWord;
        private System.Windows.Forms.NumericUpDown nUD_CallGroupWord;
        private System.Windows.Forms.Label label_AutoResetTime;
        private System.Windows.Forms.NumericUpDown nUD_AutoResetTime;
        private System.Windows.Forms.Label label_IDWord;
        private System.Windows.Forms.TextBox tB_IDWord;
        private System.Windows.Forms.Label label_OnLineWord;
        private System.Windows.Forms.TextBox tB_OnLineWord;
        private System.Windows.Forms.Label label_OffLineWord;
        private System.Windows.Forms.TextBox tB_OffLineWord;
        private System.Windows.Forms.Label label_RemoteKillWord;
        private System.Windows.Forms.TextBox tB_RemoteKillWord;
        private System.Windows.Forms.Label label_Storage1;
        private System.Windows.Forms.TextBox tB_Storage1;
        private System.Windows.Forms.Label label_Storage2;
        private System.Windows.Forms.TextBox tB_Storage2;
        private System.Windows.Forms.Label label_Storage3;
        private System.Windows.Forms.TextBox tB_Storage3;
        private System.Windows.Forms.Label label_Storage4;
        private System.Windows.Forms.TextBox tB_Storage4;
        private System.Windows.Forms.Label label_Storage5;
        private System.Windows.Forms.TextBox tB_Storage5;
        private System.Windows.Forms.Label label_Storage6;
        private System.Windows.Forms.TextBox tB_Storage6;
        private System.Windows.Forms.Label label_Storage7;
        private System.Windows.Forms.TextBox tB_Storage7;
        private System.Windows.Forms.Label label_Storage8;
        private System.Windows.Forms.TextBox tB_Storage8;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
