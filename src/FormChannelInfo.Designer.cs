namespace CPS_NoneDisplay
{
    partial class FormChannelInfo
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
            this.label_Zone = new System.Windows.Forms.Label();
            this.cbB_Zone = new System.Windows.Forms.ComboBox();
            this.dGV_Channel = new System.Windows.Forms.DataGridView();
            this.col_ChannelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RxCtsDcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TxCtsDcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PowerMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_BandWide = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_ScanAdd = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_BusyLock = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_JmpFreq = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_Detected_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_Frequency_Measuring_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Detected_Code_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Channel)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Zone
            // 
            this.label_Zone.AutoSize = true;
            this.label_Zone.Location = new System.Drawing.Point(12, 16);
            this.label_Zone.Size = new System.Drawing.Size(60, 15);
            this.label_Zone.Text = "区域";
            this.label_Zone.Name = "label_Zone";
            // 
            // cbB_Zone
            // 
            this.cbB_Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Zone.FormattingEnabled = true;
            this.cbB_Zone.Location = new System.Drawing.Point(72, 12);
            this.cbB_Zone.Size = new System.Drawing.Size(150, 23);
            this.cbB_Zone.Name = "cbB_Zone";
            this.cbB_Zone.SelectedIndexChanged += new System.EventHandler(this.cbB_Zone_SelectedIndexChanged);
            // 
            // dGV_Channel
            // 
            this.dGV_Channel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_ChannelID,
            this.col_RxFreq,
            this.col_TxFreq,
            this.col_RxCtsDcs,
            this.col_TxCtsDcs,
            this.col_PowerMode,
            this.col_BandWide,
            this.col_ScanAdd,
            this.col_BusyLock,
            this.col_JmpFreq,
            this.col_Detected_Code,
            this.col_Frequency_Measuring_Code,
            this.col_Detected_Code_Type});
            this.dGV_Channel.AllowUserToAddRows = false;
            this.dGV_Channel.AllowUserToDeleteRows = false;
            this.dGV_Channel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGV_Channel.Location = new System.Drawing.Point(12, 45);
            this.dGV_Channel.RowHeadersWidth = 30;
            this.dGV_Channel.Size = new System.Drawing.Size(1150, 430);
            this.dGV_Channel.Name = "dGV_Channel";
            this.dGV_Channel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Channel_CellValueChanged);
            this.dGV_Channel.CurrentCellDirtyStateChanged += new System.EventHandler(this.dGV_Channel_CurrentCellDirtyStateChanged);
            // 
            // col_ChannelID
            // 
            this.col_ChannelID.HeaderText = "信道号";
            this.col_ChannelID.Width = 60;
            this.col_ChannelID.ReadOnly = true;
            this.col_ChannelID.Name = "col_ChannelID";
            this.col_ChannelID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_RxFreq
            // 
            this.col_RxFreq.HeaderText = "接收频率";
            this.col_RxFreq.Width = 95;
            this.col_RxFreq.Name = "col_RxFreq";
            this.col_RxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_TxFreq
            // 
            this.col_TxFreq.HeaderText = "发射频率";
            this.col_TxFreq.Width = 95;
            this.col_TxFreq.Name = "col_TxFreq";
            this.col_TxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_RxCtsDcs
            // 
            this.col_RxCtsDcs.HeaderText = "亚音解码";
            this.col_RxCtsDcs.Width = 80;
            this.col_RxCtsDcs.Name = "col_RxCtsDcs";
            this.col_RxCtsDcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_TxCtsDcs
            // 
            this.col_TxCtsDcs.HeaderText = "亚音编码";
            this.col_TxCtsDcs.Width = 80;
            this.col_TxCtsDcs.Name = "col_TxCtsDcs";
            this.col_TxCtsDcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_PowerMode
            // 
            this.col_PowerMode.HeaderText = "发射功率";
            this.col_PowerMode.Width = 75;
            this.col_PowerMode.Name = "col_PowerMode";
            // 
            // col_BandWide
            // 
            this.col_BandWide.HeaderText = "宽窄带";
            this.col_BandWide.Width = 75;
            this.col_BandWide.Name = "col_BandWide";
            // 
            // col_ScanAdd
            // 
            this.col_ScanAdd.HeaderText = "扫描添加";
            this.col_ScanAdd.Width = 75;
            this.col_ScanAdd.Name = "col_ScanAdd";
            // 
            // col_BusyLock
            // 
            this.col_BusyLock.HeaderText = "繁忙锁定";
            this.col_BusyLock.Width = 75;
            this.col_BusyLock.Name = "col_BusyLock";
            // 
            // col_JmpFreq
            // 
            this.col_JmpFreq.HeaderText = "跳频";
            this.col_JmpFreq.Width = 75;
            this.col_JmpFreq.Name = "col_JmpFreq";
            // 
            // col_Detected_Code
            // 
            this.col_Detected_Code.HeaderText = "测码";
            this.col_Detected_Code.Width = 75;
            this.col_Detected_Code.Name = "col_Detected_Code";
            // 
            // col_Frequency_Measuring_Code
            // 
            this.col_Frequency_Measuring_Code.HeaderText = "码字";
            this.col_Frequency_Measuring_Code.Width = 90;
            this.col_Frequency_Measuring_Code.Name = "col_Frequency_Measuring_Code";
            this.col_Frequency_Measuring_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_Detected_Code_Type
            // 
            this.col_Detected_Code_Type.HeaderText = "测码类型";
            this.col_Detected_Code_Type.Width = 110;
            this.col_Detected_Code_Type.Name = "col_Detected_Code_Type";
            // 
            // FormChannelInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 490);
            this.Controls.Add(this.dGV_Channel);
            this.Controls.Add(this.cbB_Zone);
            this.Controls.Add(this.label_Zone);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormChannelInfo";
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Channel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Zone;
        private System.Windows.Forms.ComboBox cbB_Zone;
        private System.Windows.Forms.DataGridView dGV_Channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ChannelID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RxCtsDcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TxCtsDcs;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_PowerMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_BandWide;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_ScanAdd;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_BusyLock;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_JmpFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_Detected_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Frequency_Measuring_Code;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_Detected_Code_Type;
    }
}
