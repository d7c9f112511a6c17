/*
 * Checks the File menu. Values typed in the tabs and in dialogs must pass through Save, New and
 * Open unchanged, and New answered No must keep the data object and the File menu. Files that are
 * not radio files must fail without touching the data, and Ctrl+E must unlock the radio
 * information fields. The Dialogs helper answers the message boxes, file dialogs and edit dialogs
 * that these steps open.
 */
using System;
using System.IO;
using System.Windows.Forms;

using NUnit.Framework;

using CPS_NoneDisplay;
using CPS_NoneDisplay.Data;

namespace Tests
{
    [TestFixture]
    public class FileTests
    {
        /// <summary>
        /// Makes a unique path in the temp folder from a GUID in N form (32 hex digits). With null
        /// text no file is written, so the path serves as a save target.
        /// </summary>
        private static string tempFile(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            if (text != null)
            {
                File.WriteAllText(path, text);
            }
            return path;
        }

        [Test]
        public void ValuesTypedInTabsAndDialogsSurviveSaveNewAndOpen()
        {
            string path = tempFile(null);
            FormMain main = Ui.Start("Chinese", "COM1");
            DataGridView grid = Ui.Get<DataGridView>(main.frmZone, "dGV_Channel");
            using (Dialogs d = new Dialogs())
            {
                Ui.Get<NumericUpDown>(main.frmSysInfo, "nUD_Sql").Value = 3;
                Ui.Get<ComboBox>(main.frmSysInfo, "cbB_PF1Short").SelectedIndex = 2;
                // VoxLv set in the FormSystemInfo dialog is later read from the main tab, so both
                // show the same data.
                d.On<FormSystemInfo>(f => { Ui.Get<NumericUpDown>(f, "nUD_VoxLv").Value = 7; f.Close(); });
                Ui.Click(main, "tsBtn_SysInfo");
                // Zone index 4 is chosen first, so the grid edits and the detect code table below
                // belong to that zone.
                Ui.Get<ComboBox>(main.frmZone, "cbB_Zone").SelectedIndex = 4;
                grid.Rows[0].Cells["col_RxFreq"].Value = "145.500";
                grid.Rows[0].Cells["col_PowerMode"].Value = "高";
                // Row 1's TxCtsDcs set in the FormChannelInfo dialog must show in the main grid
                // after the reopen.
                d.On<FormChannelInfo>(f => { Ui.Get<DataGridView>(f, "dGV_Channel").Rows[1].Cells["col_TxCtsDcs"].Value = "D754I"; f.Close(); });
                Ui.Click(main, "mS_Edit_ChannelInfo");
                // Row 2, column 1 of the detect dialog lands in zone 4's table at [2, 1].
                d.On<FormDetectCode>(f => { Ui.Get<DataGridView>(f, "dGV_DetectCode").Rows[2].Cells[1].Value = "1200"; Ui.Get<Button>(f, "btn_OK").PerformClick(); });
                Ui.Click(main, "mS_Edit_DetectCodeInfo");

                // FileName answers the save dialog; Reply Yes then answers the clear-data question
                // that New asks.
                d.FileName = path;
                Ui.Click(main, "mS_File_Save");
                d.Reply = DialogResult.Yes;
                Ui.Click(main, "tsBtn_New");
                // After New the squelch is back to 5 and the zone to index 0, so the values seen
                // after Open must come from the file.
                Assert.AreEqual(5, Ui.Get<NumericUpDown>(main.frmSysInfo, "nUD_Sql").Value);
                Assert.AreEqual(0, Ui.Get<ComboBox>(main.frmZone, "cbB_Zone").SelectedIndex);
                d.Reply = DialogResult.OK;
                Ui.Click(main, "tsBtn_Open");
                // The messages come in the order save, clear question, open; the texts are Chinese
                // because the program started in Chinese.
                Assert.AreEqual(new string[] { "保存成功!", "将清空所有数据?", "读取文件成功" }, d.Messages);
            }
            Assert.AreEqual(3, Ui.Get<NumericUpDown>(main.frmSysInfo, "nUD_Sql").Value);
            Assert.AreEqual(7, Ui.Get<NumericUpDown>(main.frmSysInfo, "nUD_VoxLv").Value);
            // The combo box text is checked against the Chinese key-function list at the chosen
            // index 2.
            Assert.AreEqual(DataApplication.KeyFunctionCh[2], Ui.Get<ComboBox>(main.frmSysInfo, "cbB_PF1Short").Text);
            Assert.AreEqual(4, Ui.Get<ComboBox>(main.frmZone, "cbB_Zone").SelectedIndex);
            Assert.AreEqual("145.500", grid.Rows[0].Cells["col_RxFreq"].Value);
            Assert.AreEqual("高", grid.Rows[0].Cells["col_PowerMode"].Value);
            Assert.AreEqual("D754I", grid.Rows[1].Cells["col_TxCtsDcs"].Value);
            Assert.AreEqual("1200", Ui.Get<DataApplication>(main, "dataApplication").dataZone.ListZone[4].Frequency_measuring_code_table[2, 1]);
            main.Close();
        }

        [Test]
        public void NewAnsweredNoKeepsTheDataAndTheFileMenu()
        {
            FormMain main = Ui.Start("English", "COM1");
            DataApplication before = Ui.Get<DataApplication>(main, "dataApplication");
            Ui.Get<NumericUpDown>(main.frmSysInfo, "nUD_Sql").Value = 3;
            using (Dialogs d = new Dialogs())
            {
                d.Reply = DialogResult.No;
                Ui.Click(main, "mS_File_New");
                Assert.AreEqual(new string[] { "All Data will Clear?" }, d.Messages);
            }
            // Answering No leaves the very same DataApplication object in place, not a copy.
            Assert.AreSame(before, Ui.Get<DataApplication>(main, "dataApplication"));
            Assert.AreEqual(3, before.dataSysInfor.Sql);
            Assert.IsTrue(Ui.Get<ToolStripMenuItem>(main, "mS_File").Enabled);
            main.Close();
        }

        [Test]
        public void OpeningAFileThatIsNotOneSaysItFailedAndKeepsTheData()
        {
            FormMain main = Ui.Start("English", "COM1");
            Ui.Get<NumericUpDown>(main.frmSysInfo, "nUD_Sql").Value = 3;
            using (Dialogs d = new Dialogs())
            {
                // A plain text file and an XML file with another root element must both give
                // Failed!, and Sql stays 3.
                d.FileName = tempFile("not a radio file");
                Ui.Click(main, "mS_File_Open");
                d.FileName = tempFile("<?xml version=\"1.0\"?><other a=\"1\" />");
                Ui.Click(main, "mS_File_Open");
                Assert.AreEqual(new string[] { "Failed!", "Failed!" }, d.Messages);
            }
            Assert.AreEqual(3, Ui.Get<DataApplication>(main, "dataApplication").dataSysInfor.Sql);
            main.Close();
        }

        [Test]
        public void CtrlEUnlocksTheRadioInformationTabAndCancelShowsTheStoredValues()
        {
            FormMain main = Ui.Start("English", "COM1");
            FormRadioInformation info = main.frmRadioInfo;
            Assert.IsFalse(info.tB_SerialNumber.Enabled);
            // Calls the key handler directly with Ctrl+E, which enables the four locked fields and
            // shows OK and Cancel.
            main.FormMain_KeyDown(main, new KeyEventArgs(Keys.Control | Keys.E));
            Assert.IsTrue(info.tB_SerialNumber.Enabled && info.cbB_FrequencyBand.Enabled && info.cbB_JmpFreq.Enabled && info.tB_Embeddedinformation.Enabled);
            Assert.IsTrue(info.btn_OK.Visible && info.btn_Cancel.Visible);
            info.tB_SerialNumber.Text = "SN1";
            // Cancel restores the stored serial number, which is empty on a fresh start.
            info.btn_Cancel.PerformClick();
            Assert.AreEqual("", info.tB_SerialNumber.Text);
            main.Close();
        }
    }
}
