/*
 * Shows the program's name and version in the language FormMain.GetLang reports, reading both from
 * FormMain's static fields.
 */
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    //关于: the program's name and version
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = "关于";
                label_Name.Text = FormMain.g_sFormtextch;
                label_Version.Text = "版本: " + FormMain.g_sVersion;
            }
            else
            {
                this.Text = "About";
                label_Name.Text = FormMain.g_sFormtexten;
                label_Version.Text = "Version: " + FormMain.g_sVersion;
                // Only the English branch relabels the button, since the designer already gives it
                // the Chinese text.
                btn_OK.Text = "OK";
            }
        }
    }
}
