/*
 * Opens FormMain's dialogs through their menu items and toolbar buttons and checks what each
 * leaves behind. DTMF values must be stored on OK and kept on Cancel, and a chosen serial port
 * must show in the status bar and be written to Setting.ini. A language switch must apply at once
 * and hold after a restart, and the About box must show the version.
 */
using System.IO;
using System.Windows.Forms;

using NUnit.Framework;

using CPS_NoneDisplay;
using CPS_NoneDisplay.Data;

namespace Tests
{
    [TestFixture]
    public class DialogTests
    {
        [Test]
        public void DtmfOkStoresAndCancelKeepsTheOldValues()
        {
            FormMain main = Ui.Start("English", "COM1");
            // Reads the private field by reflection; the asserts below look at this same object,
            // so the dialog's OK has to change it in place.
            DataDTMF dtmf = Ui.Get<DataApplication>(main, "dataApplication").dataDtmf;
            string shown = null;
            using (Dialogs d = new Dialogs())
            {
                // Each On replaces the handler for its form type, so it is set before the click
                // that opens that dialog; the Dialogs timer runs the handler while the modal
                // dialog is up.
                d.On<FormDTMFInfo>(f => { Ui.Get<TextBox>(f, "tB_Storage1").Text = "12345"; Ui.Get<NumericUpDown>(f, "nUD_SpeedSendDtmf").Value = 3; Ui.Get<Button>(f, "btn_OK").PerformClick(); });
                Ui.Click(main, "tsBtn_DTMFInfo");
                // Cancel after typing 999 must leave the stored 12345 untouched.
                d.On<FormDTMFInfo>(f => { Ui.Get<TextBox>(f, "tB_Storage1").Text = "999"; Ui.Get<Button>(f, "btn_Cancel").PerformClick(); });
                Ui.Click(main, "mS_Edit_DTMF");
                // The third opening only reads what the dialog shows and closes it without OK.
                d.On<FormDTMFInfo>(f => { shown = Ui.Get<TextBox>(f, "tB_Storage1").Text; f.Close(); });
                Ui.Click(main, "mS_Edit_DTMF");
            }
            Assert.AreEqual("12345", dtmf.Storage1);
            Assert.AreEqual(3, dtmf.SpeedSendDtmf);
            Assert.AreEqual("12345", shown);
            main.Close();
        }

        [Test]
        public void ChosenPortShowsInTheStatusBarAndInSettings()
        {
            // Radio makes /dev/ttyUSB9 exist, so the port combo box can list it.
            using (new Radio(0, "V1.00"))
            {
                FormMain main = Ui.Start("English", "COM1");
                using (Dialogs d = new Dialogs())
                {
                    d.On<FormCom>(f => { Ui.Get<ComboBox>(f, "cbB_Port").SelectedItem = Radio.Port; Ui.Get<Button>(f, "btn_OK").PerformClick(); });
                    Ui.Click(main, "mS_Setting_CommunicationPort");
                }
                Assert.AreEqual(Radio.Port, Ui.Get<Label>(main, "label_Port").Text);
                // The choice must also be written to Setting.ini as a com= line.
                StringAssert.Contains("com=" + Radio.Port, File.ReadAllText(Ui.Settings));
                main.Close();
            }
        }

        [Test]
        public void LanguageSwitchRelabelsAtOnceAndHoldsAfterARestart()
        {
            FormMain main = Ui.Start("Chinese", "COM1");
            using (Dialogs d = new Dialogs())
            {
                // In the Chinese start, index 1 is the entry that yields the English labels
                // asserted below.
                d.On<FormLanguage>(f => { Ui.Get<ComboBox>(f, "cbB_Language").SelectedIndex = 1; Ui.Get<Button>(f, "btn_OK").PerformClick(); });
                Ui.Click(main, "mS_Setting_LanguageSelect");
            }
            Assert.AreEqual("File", Ui.Get<ToolStripMenuItem>(main, "mS_File").Text);
            Assert.AreEqual("Write", Ui.Get<ToolStripButton>(main, "tsBtn_Write").Text);
            Assert.AreEqual("General Setting", Ui.Get<TabPage>(main, "tabPage_SysInfo").Text);
            // The tab forms are relabelled too, down to the grid's column header.
            Assert.AreEqual("Squelch Level", Ui.Get<Label>(main.frmSysInfo, "label_Sql").Text);
            Assert.AreEqual("Rx Freq", Ui.Get<DataGridView>(main.frmZone, "dGV_Channel").Columns[1].HeaderText);
            main.Close();
            // Start without arguments keeps Setting.ini as the switch left it, so English here
            // shows the choice was saved.
            FormMain again = Ui.Start();
            Assert.AreEqual("File", Ui.Get<ToolStripMenuItem>(again, "mS_File").Text);
            again.Close();
        }

        [Test]
        public void AboutShowsTheVersion()
        {
            FormMain main = Ui.Start("English", "COM1");
            string text = null;
            using (Dialogs d = new Dialogs())
            {
                d.On<FormAbout>(f => { text = Ui.Get<Label>(f, "label_Version").Text; f.Close(); });
                Ui.Click(main, "mS_Help_About");
            }
            StringAssert.Contains(FormMain.g_sVersion, text);
            main.Close();
        }
    }
}
