/*
 * Lists one zone's two-column code table in an editable grid, with the row headers and captions in
 * the current language. On OK, the cells are copied back into the array read from
 * dataZone.Frequency_measuring_code_table, and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    //测码信息: one zone's Frequency_measuring_code_table, a row per channel; OK stores it
    public partial class FormDetectCode : Form
    {
        private DataZoneInfo dataZone = null;

        public FormDetectCode(DataZoneInfo zone)
        {
            InitializeComponent();
            dataZone = zone;
            bool ch = FormMain.GetLang() == "Chinese";
            if (ch)
            {
                this.Text = "测码信息";
            }
            else
            {
                this.Text = "Detect Code Info";
                col_CutOff.HeaderText = "Cut-off";
                col_Start.HeaderText = "Start";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
            string[,] table = zone.Frequency_measuring_code_table;
            // One grid row is added per table row, from its first two columns; for example, a
            // four-row table gives headers CH1 to CH4.
            for (int i = 0; i < table.GetLength(0); i++)
            {
                int row = dGV_DetectCode.Rows.Add(table[i, 0], table[i, 1]);
                dGV_DetectCode.Rows[row].HeaderCell.Value = (ch ? "信道" : "CH") + (i + 1);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its text is included.
            dGV_DetectCode.EndEdit();
            string[,] table = dataZone.Frequency_measuring_code_table;
            // Grid row i is read back into table row i, matching the order the constructor added
            // them.
            for (int i = 0; i < table.GetLength(0); i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    object value = dGV_DetectCode.Rows[i].Cells[j].Value;
                    // A cell left empty comes back as null and is stored as "".
                    table[i, j] = (value == null) ? "" : value.ToString();
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
