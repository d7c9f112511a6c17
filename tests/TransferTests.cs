/*
 * Runs Program Write and Read and the radio information OK through FormMain against a Radio
 * process on a socat pseudo-terminal. Checks the values that come back and the message shown for a
 * wrong password, another band, another model, silence and a bad tone. A Read of a memory image
 * shows how detect codes are placed on channels.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using NUnit.Framework;

using CPS_NoneDisplay;
using CPS_NoneDisplay.Data;

namespace Tests
{
    /// <summary>
    /// Program > Write and Read and the radio information's OK, through FormMain on the radio
    /// stand-in. A whole transfer takes about half a minute.
    /// </summary>
    [TestFixture]
    public class TransferTests
    {
        /// <summary>
        /// Arguments come in pairs: a column name without its col_ prefix, then the value for that
        /// cell.
        /// </summary>
        private static void type(DataGridView grid, int row, params string[] columnsAndValues)
        {
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                grid.Rows[row].Cells["col_" + columnsAndValues[i]].Value = columnsAndValues[i + 1];
            }
        }

        [Test]
        public void RadioInformationOkWritesTheSerialNumberThatReadBringsBack()
        {
            // Band 2 and version V2.03 are what the radio reports; both must appear in the tab
            // after Read.
            using (new Radio(2, "V2.03"))
            {
                // Passing Radio.Port as com makes the program talk to the socat port.
                FormMain main = Ui.Start("English", Radio.Port);
                FormRadioInformation info = main.frmRadioInfo;
                using (Dialogs d = new Dialogs())
                {
                    // Ctrl+E unlocks the fields; OK writes the serial number and embedded text to
                    // the radio and Read brings them back, with a single Success! across both
                    // steps.
                    main.FormMain_KeyDown(main, new KeyEventArgs(Keys.Control | Keys.E));
                    info.tB_SerialNumber.Text = "SN0042";
                    info.tB_Embeddedinformation.Text = "HELLO";
                    info.btn_OK.PerformClick();
                    Ui.Click(main, "tsBtn_Read");
                    Assert.AreEqual(new string[] { "Success!" }, d.Messages);
                }
                Assert.AreEqual("SN0042", info.tB_SerialNumber.Text);
                Assert.AreEqual("HELLO", info.tB_Embeddedinformation.Text);
                Assert.AreEqual("V2.03", Ui.Get<TextBox>(info, "tB_SoftwareVersion").Text);
                Assert.AreEqual(2, info.cbB_FrequencyBand.SelectedIndex);
                main.Close();
            }
        }

        [Test]
        public void WriteThenNewThenReadBringsEverythingBackBehindThePassword()
        {
            using (new Radio(0, "V1.00"))
            {
                FormMain main = Ui.Start("English", Radio.Port);
                FormSystemInfo sys = main.frmSysInfo;
                // Pairs of control name suffix and value for the NumericUpDown controls of the
                // system tab.
                string[] numbers = { "Sql", "3", "Voice", "1", "ToT", "30", "Scanmode", "2", "VoxLv", "4", "VoxDelay", "5",
                    "Jmp", "2", "Testmode", "1", "RadioFrequency", "96.5", "TsT", "300", "SingleTone", "4" };
                for (int i = 0; i < numbers.Length; i += 2)
                {
                    Ui.Get<NumericUpDown>(sys, "nUD_" + numbers[i]).Value = decimal.Parse(numbers[i + 1]);
                }
                // Pairs of combo box suffix and index; PF3Long is not set here, and Read gives
                // back index 5 for it.
                string[] choices = { "Save", "1", "Tail", "0", "Beep", "0", "Testjump", "1", "Noise_Cancellation", "1",
                    "PF1Short", "2", "PF1Long", "1", "PF2Short", "3", "PF2Long", "4", "PF3Short", "6" };
                for (int i = 0; i < choices.Length; i += 2)
                {
                    Ui.Get<ComboBox>(sys, "cbB_" + choices[i]).SelectedIndex = int.Parse(choices[i + 1]);
                }
                // With a program password of 1234, a later Read only succeeds once the operate
                // password matches it.
                Ui.Get<TextBox>(sys, "tB_ProgramPwd").Text = "1234";
                DataGridView grid = Ui.Get<DataGridView>(main.frmZone, "dGV_Channel");
                // Row 0 fills every column; text values such as High and Narrow come back as
                // indexes 1 and 0.
                type(grid, 0, "RxFreq", "438.500", "TxFreq", "438.500", "RxCtsDcs", "67.0", "TxCtsDcs", "D023N", "PowerMode", "High",
                    "BandWide", "Narrow", "ScanAdd", "On", "BusyLock", "On", "JmpFreq", "On", "Detected_Code", "On",
                    "Frequency_Measuring_Code", "D023N");
                // Row 1 uses a DCS name on receive and a tone on transmit; 12ab34 is no code word,
                // so it comes back as hex text.
                type(grid, 1, "RxFreq", "145.250", "TxFreq", "145.500", "RxCtsDcs", "D754I", "TxCtsDcs", "100.0",
                    "Frequency_Measuring_Code", "12ab34");
                // Hex and Tone set Detected_Code_Type to 1 and 2; rows left at the default read
                // back 0.
                type(grid, 2, "RxFreq", "436.125", "Frequency_Measuring_Code", "abcdef", "Detected_Code_Type", "Hex");
                type(grid, 3, "RxFreq", "436.000", "Frequency_Measuring_Code", "67.0", "Detected_Code_Type", "Tone");
                // Zone index 2 stays selected through Read, and its last channel, row 15, is
                // written too.
                Ui.Get<ComboBox>(main.frmZone, "cbB_Zone").SelectedIndex = 2;
                type(grid, 15, "RxFreq", "462.125", "TxFreq", "467.125");
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(main, "tsBtn_Write");
                    // Write shows no message; New's clear question is answered Yes, so Read must
                    // refill everything.
                    d.Reply = DialogResult.Yes;
                    Ui.Click(main, "tsBtn_New");
                    // The first Read fails with Wrong password! because the operate password is
                    // empty after New.
                    Ui.Click(main, "tsBtn_Read");
                    Assert.AreEqual(new string[] { "All Data will Clear?", "Wrong password!" }, d.Messages);
                    Ui.Get<TextBox>(main.frmSysInfo, "tB_OptPwd").Text = "1234";
                    Ui.Click(main, "tsBtn_Read");
                    // The second Read, with 1234 typed, adds no message.
                    Assert.AreEqual(2, d.Messages.Count);
                }
                DataApplication data = Ui.Get<DataApplication>(main, "dataApplication");
                DataSystemInfo s = data.dataSysInfor;
                // The expected values follow the order of the property list below; RadioFrequency
                // and TsT come back as decimals.
                Assert.AreEqual(new object[] { 3, 1, 30, 1, 2, "1234", 4, 5, 0, 0, 2, 1, 1, 1, 96.5m, 300m, 4, 2 },
                    new object[] { s.Sql, s.Voice, s.ToT, s.Save, s.Scanmode, s.ProgramPwd, s.VoxLv, s.VoxDelay, s.Tail, s.Beep,
                        s.Jmp, s.Testjump, s.Testmode, s.Noise_Cancellation, s.RadioFrequency, s.TsT, s.SingleTone, s.ZoneIdx });
                string[] keys = DataApplication.KeyFunctionEn;
                Assert.AreEqual(new string[] { keys[2], keys[1], keys[3], keys[4], keys[6], keys[5] },
                    new string[] { s.PF1Short, s.PF1Long, s.PF2Short, s.PF2Long, s.PF3Short, s.PF3Long });

                DataChannelInfo c0 = data.dataZone.ListZone[0].DataChannelList[0];
                // Frequencies come back with six decimals, so 438.500 reads as 438.500000.
                Assert.AreEqual(new object[] { "438.500000", "438.500000", "67.0", "D023N", 1, 0, 1, 1, 1, 1, "D023N", 0 },
                    new object[] { c0.RxFreq, c0.TxFreq, c0.RxCtsDcs, c0.TxCtsDcs, c0.PowerMode, c0.BandWide, c0.ScanAdd,
                        c0.BusyLock, c0.JmpFreq, c0.Detected_Code, c0.Frequency_Measuring_Code, c0.Detected_Code_Type });
                DataChannelInfo c1 = data.dataZone.ListZone[0].DataChannelList[1];
                Assert.AreEqual(new object[] { "145.250000", "145.500000", "D754I", "100.0", "12ab34", 0 },
                    new object[] { c1.RxFreq, c1.TxFreq, c1.RxCtsDcs, c1.TxCtsDcs, c1.Frequency_Measuring_Code, c1.Detected_Code_Type });
                DataChannelInfo c2 = data.dataZone.ListZone[0].DataChannelList[2];
                DataChannelInfo c3 = data.dataZone.ListZone[0].DataChannelList[3];
                Assert.AreEqual(new object[] { "436.125000", "abcdef", 1, "67.0", 2 },
                    new object[] { c2.RxFreq, c2.Frequency_Measuring_Code, c2.Detected_Code_Type, c3.Frequency_Measuring_Code, c3.Detected_Code_Type });
                // Channel 4 was never typed and stays empty.
                Assert.AreEqual("", data.dataZone.ListZone[0].DataChannelList[4].RxFreq);
                Assert.AreEqual(2, Ui.Get<ComboBox>(main.frmZone, "cbB_Zone").SelectedIndex);
                // The grid shows zone 2 again, with the values of its row 15 read back.
                Assert.AreEqual("462.125000", grid.Rows[15].Cells["col_RxFreq"].Value);
                Assert.AreEqual("467.125000", grid.Rows[15].Cells["col_TxFreq"].Value);
                main.Close();
            }
        }

        [Test]
        public void WriteToARadioOfAnotherBandSaysSo()
        {
            // Band 1 differs from the band the program starts with, so Write stops with the band
            // mismatch message.
            using (new Radio(1, "V1.00"))
            {
                FormMain main = Ui.Start("Chinese", Radio.Port);
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(main, "mS_Program_Write");
                    Assert.AreEqual(new string[] { "频段不匹配!" }, d.Messages);
                }
                main.Close();
            }
        }

        /// <summary>
        /// The 60 s timeout bounds the wait on a peer that never answers.
        /// </summary>
        [Test, Timeout(60000)]
        public void ReadWhereNothingAnswersSaysSo()
        {
            // Listed after the silent port, so the read moves on to it: a link left by an
            // unplugged cable, which does not open.
            const string unplugged = "/dev/ttyUSB8";
            // The link is removed before it is created so that ln does not meet an existing one,
            // and it is removed again in finally.
            File.Delete(unplugged);
            Process.Start("ln", "-s /nonexistent " + unplugged).WaitForExit();
            try
            {
                // sleep 60 as the peer keeps the port open and silent.
                using (new Radio("sleep 60"))
                {
                    FormMain main = Ui.Start("English", Radio.Port);
                    DataApplication before = Ui.Get<DataApplication>(main, "dataApplication");
                    using (Dialogs d = new Dialogs())
                    {
                        Ui.Click(main, "mS_Program_Read");
                        Assert.AreEqual(new string[] { "The radio does not answer!" }, d.Messages);
                    }
                    // The same DataApplication instance remains when nothing answers.
                    Assert.AreSame(before, Ui.Get<DataApplication>(main, "dataApplication"));
                    main.Close();
                }
            }
            finally
            {
                File.Delete(unplugged);
            }
        }

        [Test]
        public void ReadFromAOneWireRadioOfAnotherModelSaysSo()
        {
            // A one-wire cable echoes the handshake; the reply after it (0x24, 0x0F, model, band,
            // version, xor) comes in two parts, the first already more than 16 bytes with the echo.
            string peer = Path.Combine(Path.GetTempPath(), "onewire.sh");
            // The script discards the first 13 bytes sent, writes the echo and the first part of
            // the reply, waits 10 ms, writes the rest and then stays silent.
            File.WriteAllText(peer, "head -c 13 >/dev/null\n" +
                "printf '\\044\\013\\201\\002CONNECT\\002\\136\\044\\017Q75-10W'\n" +
                "sleep 0.01\nprintf '\\000V1.00\\000'\nsleep 60\n");
            using (new Radio("sh " + peer))
            {
                FormMain main = Ui.Start("English", Radio.Port);
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(main, "mS_Program_Read");
                    Assert.AreEqual(new string[] { "The radio model does not match!" }, d.Messages);
                }
                main.Close();
            }
        }

        [Test]
        public void ReadPutsEachDetectCodeOnItsOwnChannelPastErasedOnes()
        {
            // Erased memory but for the detect codes of zone 1 channel 2 and zone 2 channel 16.
            byte[] memory = new byte[0x2000];
            // 0x2000 bytes of 0xFF make the image read as erased memory.
            for (int i = 0; i < memory.Length; i++)
            {
                memory[i] = 0xFF;
            }
            // Detect codes sit at 0x1400 in 8-byte records, 16 per zone: zone 1 channel 2 is at
            // 0x1400 + 8 * 1 = 0x1408, and zone 2 channel 16 at 0x1400 + 8 * 31 = 0x14F8. The
            // three bytes after 0x18 come back as hex text.
            new byte[] { 0x18, 0xab, 0xcd, 0xef }.CopyTo(memory, 0x1400 + 8 * 1);
            new byte[] { 0x18, 0x12, 0x34, 0x56 }.CopyTo(memory, 0x1400 + 8 * (16 + 15));
            string image = Path.Combine(Path.GetTempPath(), "radio-memory.bin");
            File.WriteAllBytes(image, memory);
            // The image file is passed to Radio as the memory the peer starts with.
            using (new Radio(0, "V1.00", image))
            {
                FormMain main = Ui.Start("English", Radio.Port);
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(main, "tsBtn_Read");
                    // Reading an erased image must show no message at all.
                    Assert.AreEqual(0, d.Messages.Count);
                }
                DataZone zones = Ui.Get<DataApplication>(main, "dataApplication").dataZone;
                // The neighbouring channels stay empty, so each record lands on its own channel
                // and the erased records in between shift nothing.
                Assert.AreEqual(new string[] { "", "abcdef", "", "123456" },
                    new string[] { zones.ListZone[0].DataChannelList[0].Frequency_Measuring_Code, zones.ListZone[0].DataChannelList[1].Frequency_Measuring_Code,
                        zones.ListZone[1].DataChannelList[0].Frequency_Measuring_Code, zones.ListZone[1].DataChannelList[15].Frequency_Measuring_Code });
                main.Close();
            }
        }

        [Test]
        public void WriteOfAToneThatIsNotOneSaysTheDataIsBad()
        {
            using (new Radio(0, "V1.00"))
            {
                FormMain main = Ui.Start("English", Radio.Port);
                // 6x.0 is not a number, so Write must refuse the grid with Illegal data!
                Ui.Get<DataGridView>(main.frmZone, "dGV_Channel").Rows[0].Cells["col_RxCtsDcs"].Value = "6x.0";
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(main, "mS_Program_Write");
                    Assert.AreEqual(new string[] { "Illegal data!" }, d.Messages);
                }
                main.Close();
            }
        }
    }
}
