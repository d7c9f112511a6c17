/*
 * Checks a first start without Setting.ini, which must write lang=Chinese and com=COM1 and open in
 * Chinese with the UHF range. Also checks a start from an English Setting.ini.
 */
using System.IO;
using System.Windows.Forms;

using NUnit.Framework;

using CPS_NoneDisplay;

namespace Tests
{
    [TestFixture]
    public class StartTests
    {
        [Test]
        public void FirstStartWritesSettingsAndOpensTheWindowWithATickingClock()
        {
            // Deleting the file makes the program write its defaults.
            File.Delete(Ui.Settings);
            FormMain main = Ui.Start();
            string settings = File.ReadAllText(Ui.Settings);
            StringAssert.Contains("lang=Chinese", settings);
            StringAssert.Contains("com=COM1", settings);
            Assert.AreEqual("文件", Ui.Get<ToolStripMenuItem>(main, "mS_File").Text);
            Assert.AreEqual(new string[] { "对讲机信息", "基本信息", "区域" },
                new string[] { Ui.Get<TabPage>(main, "tabPage_RadioInfo").Text, Ui.Get<TabPage>(main, "tabPage_SysInfo").Text, Ui.Get<TabPage>(main, "tabPage_ZoneInfo1").Text });
            Assert.AreEqual("UHF:400-520MHz", Ui.Get<Label>(main, "label_FreqRange").Text);
            Label clock = Ui.Get<Label>(main, "label_Date");
            // Two samples taken 1.1 s apart must differ, so the date label is updated at least
            // that often while messages are pumped.
            Ui.Pump(1100);
            string first = clock.Text;
            Ui.Pump(1100);
            Assert.AreNotEqual("", first);
            Assert.AreNotEqual(first, clock.Text);
            main.Close();
        }

        [Test]
        public void EnglishInSettingsStartsInEnglish()
        {
            FormMain main = Ui.Start("English", "COM1");
            Assert.AreEqual("File", Ui.Get<ToolStripMenuItem>(main, "mS_File").Text);
            Assert.AreEqual("General Setting", Ui.Get<TabPage>(main, "tabPage_SysInfo").Text);
            Assert.AreEqual("Squelch Level", Ui.Get<Label>(main.frmSysInfo, "label_Sql").Text);
            // Starting must leave lang=English in the settings file.
            StringAssert.Contains("lang=English", File.ReadAllText(Ui.Settings));
            main.Close();
        }
    }
}
