namespace CPS_NoneDisplay
{
    partial class FormRadioInformation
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
            this.label_Model = new System.Windows.Forms.Label();
            this.tB_Model = new System.Windows.Forms.TextBox();
            this.label_SerialNumber = new System.Windows.Forms.Label();
            this.tB_SerialNumber = new System.Windows.Forms.TextBox();
            this.label_SoftwareVersion = new System.Windows.Forms.Label();
            this.tB_SoftwareVersion = new System.Windows.Forms.TextBox();
            this.label_FrequencyBand = new System.Windows.Forms.Label();
            this.cbB_FrequencyBand = new System.Windows.Forms.ComboBox();
            this.label_Embeddedinformation = new System.Windows.Forms.Label();
            this.tB_Embeddedinformation = new System.Windows.Forms.TextBox();
            this.label_JmpFreq = new System.Windows.Forms.Label();
            this.cbB_JmpFreq = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.Location = new System.Drawing.Point(30, 29);
            this.label_Model.Size = new System.Drawing.Size(130, 15);
            this.label_Model.Text = "型号";
            this.label_Model.Name = "label_Model";
            // 
            // tB_Model
            // 
            this.tB_Model.Location = new System.Drawing.Point(160, 25);
            this.tB_Model.Size = new System.Drawing.Size(200, 23);
            this.tB_Model.ReadOnly = true;
            this.tB_Model.Name = "tB_Model";
            // 
            // label_SerialNumber
            // 
            this.label_SerialNumber.AutoSize = true;
            this.label_SerialNumber.Location = new System.Drawing.Point(30, 59);
            this.label_SerialNumber.Size = new System.Drawing.Size(130, 15);
            this.label_SerialNumber.Text = "序列号";
            this.label_SerialNumber.Name = "label_SerialNumber";
            // 
            // tB_SerialNumber
            // 
            this.tB_SerialNumber.Location = new System.Drawing.Point(160, 55);
            this.tB_SerialNumber.Size = new System.Drawing.Size(200, 23);
            this.tB_SerialNumber.Enabled = false;
            this.tB_SerialNumber.MaxLength = 12;
            this.tB_SerialNumber.Name = "tB_SerialNumber";
            // 
            // label_SoftwareVersion
            // 
            this.label_SoftwareVersion.AutoSize = true;
            this.label_SoftwareVersion.Location = new System.Drawing.Point(30, 89);
            this.label_SoftwareVersion.Size = new System.Drawing.Size(130, 15);
            this.label_SoftwareVersion.Text = "版本号";
            this.label_SoftwareVersion.Name = "label_SoftwareVersion";
            // 
            // tB_SoftwareVersion
            // 
            this.tB_SoftwareVersion.Location = new System.Drawing.Point(160, 85);
            this.tB_SoftwareVersion.Size = new System.Drawing.Size(200, 23);
            this.tB_SoftwareVersion.ReadOnly = true;
            this.tB_SoftwareVersion.Name = "tB_SoftwareVersion";
            // 
            // label_FrequencyBand
            // 
            this.label_FrequencyBand.AutoSize = true;
            this.label_FrequencyBand.Location = new System.Drawing.Point(30, 119);
            this.label_FrequencyBand.Size = new System.Drawing.Size(130, 15);
            this.label_FrequencyBand.Text = "频率范围";
            this.label_FrequencyBand.Name = "label_FrequencyBand";
            // 
            // cbB_FrequencyBand
            // 
            this.cbB_FrequencyBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FrequencyBand.FormattingEnabled = true;
            this.cbB_FrequencyBand.Location = new System.Drawing.Point(160, 115);
            this.cbB_FrequencyBand.Size = new System.Drawing.Size(200, 23);
            this.cbB_FrequencyBand.Enabled = false;
            this.cbB_FrequencyBand.Name = "cbB_FrequencyBand";
            // 
            // label_Embeddedinformation
            // 
            this.label_Embeddedinformation.AutoSize = true;
            this.label_Embeddedinformation.Location = new System.Drawing.Point(30, 149);
            this.label_Embeddedinformation.Size = new System.Drawing.Size(130, 15);
            this.label_Embeddedinformation.Text = "嵌入信息";
            this.label_Embeddedinformation.Name = "label_Embeddedinformation";
            // 
            // tB_Embeddedinformation
            // 
            this.tB_Embeddedinformation.Location = new System.Drawing.Point(160, 145);
            this.tB_Embeddedinformation.Size = new System.Drawing.Size(200, 23);
            this.tB_Embeddedinformation.Enabled = false;
            this.tB_Embeddedinformation.MaxLength = 16;
            this.tB_Embeddedinformation.Name = "tB_Embeddedinformation";
            // 
            // label_JmpFreq
            // 
            this.label_JmpFreq.AutoSize = true;
            this.label_JmpFreq.Location = new System.Drawing.Point(30, 179);
            this.label_JmpFreq.Size = new System.Drawing.Size(130, 15);
            this.label_JmpFreq.Text = "跳频模式";
            this.label_JmpFreq.Name = "label_JmpFreq";
            // 
            // cbB_JmpFreq
            // 
            this.cbB_JmpFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_JmpFreq.FormattingEnabled = true;
            this.cbB_JmpFreq.Location = new System.Drawing.Point(160, 175);
            this.cbB_JmpFreq.Size = new System.Drawing.Size(200, 23);
            this.cbB_JmpFreq.Enabled = false;
            this.cbB_JmpFreq.Name = "cbB_JmpFreq";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(60, 215);
            this.btn_OK.Size = new System.Drawing.Size(90, 28);
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Visible = false;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(200, 215);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FormRadioInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cbB_JmpFreq);
            this.Controls.Add(this.label_JmpFreq);
            this.Controls.Add(this.tB_Embeddedinformation);
            this.Controls.Add(this.label_Embeddedinformation);
            this.Controls.Add(this.cbB_FrequencyBand);
            this.Controls.Add(this.label_FrequencyBand);
            this.Controls.Add(this.tB_SoftwareVersion);
            this.Controls.Add(this.label_SoftwareVersion);
            this.Controls.Add(this.tB_SerialNumber);
            this.Controls.Add(this.label_SerialNumber);
            this.Controls.Add(this.tB_Model);
            this.Controls.Add(this.label_Model);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormRadioInformation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Model;
        private System.Windows.Forms.TextBox tB_Model;
        private System.Windows.Forms.Label label_SerialNumber;
        public System.Windows.Forms.TextBox tB_SerialNumber;
        private System.Windows.Forms.Label label_SoftwareVersion;
        private System.Windows.Forms.TextBox tB_SoftwareVersion;
        private System.Windows.Forms.Label label_FrequencyBand;
        public System.Windows.Forms.ComboBox cbB_FrequencyBand;
        private System.Windows.Forms.Label label_Embeddedinformation;
        public System.Windows.Forms.TextBox tB_Embeddedinformation;
        private System.Windows.Forms.Label label_JmpFreq;
        public System.Windows.Forms.ComboBox cbB_JmpFreq;
        public System.Windows.Forms.Button btn_OK;
        public System.Windows.Forms.Button btn_Cancel;
    }
}
