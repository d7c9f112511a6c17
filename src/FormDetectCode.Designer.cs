namespace CPS_NoneDisplay
{
    partial class FormDetectCode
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
            this.dGV_DetectCode = new System.Windows.Forms.DataGridView();
            this.col_CutOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Start = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_DetectCode)).BeginInit();
            this.SuspendLayout();
            // 
            // dGV_DetectCode
            // 
            this.dGV_DetectCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_CutOff,
            this.col_Start});
            this.dGV_DetectCode.AllowUserToAddRows = false;
            this.dGV_DetectCode.AllowUserToDeleteRows = false;
            this.dGV_DetectCode.Location = new System.Drawing.Point(12, 12);
            this.dGV_DetectCode.RowHeadersWidth = 80;
            this.dGV_DetectCode.Size = new System.Drawing.Size(340, 420);
            this.dGV_DetectCode.Name = "dGV_DetectCode";
            // 
            // col_CutOff
            // 
            this.col_CutOff.HeaderText = "截止";
            this.col_CutOff.Width = 120;
            this.col_CutOff.Name = "col_CutOff";
            this.col_CutOff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_Start
            // 
            this.col_Start.HeaderText = "起始";
            this.col_Start.Width = 120;
            this.col_Start.Name = "col_Start";
            this.col_Start.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(70, 445);
            this.btn_OK.Size = new System.Drawing.Size(90, 28);
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(200, 445);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            // 
            // FormDetectCode
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 485);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.dGV_DetectCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormDetectCode";
            ((System.ComponentModel.ISupportInitialize)(this.dGV_DetectCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dGV_DetectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CutOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Start;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
