/*
 * Lets the user pick a language from a fixed list that starts on the current one, and on OK passes
 * its internal name on.
 */
using System;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    //语言选择: OK hands the choice to FormMain.SetLang
    public partial class FormLanguage : Form
    {
        /// <summary>
        /// Indices match the combo items: 中文 at 0 is "Chinese", and English at 1 is "English".
        /// </summary>
        private string[] languages = { "Chinese", "English" };

        public FormLanguage()
        {
            InitializeComponent();
            cbB_Language.Items.AddRange(new string[] { "中文", "English" });
            // Any language other than "English" preselects index 0.
            cbB_Language.SelectedIndex = FormMain.GetLang() == "English" ? 1 : 0;
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = "语言";
            }
            else
            {
                this.Text = "Language";
                label_Language.Text = "Language";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            FormMain.SetLang(languages[cbB_Language.SelectedIndex]);
            this.DialogResult = DialogResult.OK;
        }
    }
}
