/*
 * Fills the combo boxes with language-dependent items, copies the DataApplication's system info
 * into the controls, and writes a control's value back into that same DataSystemInfo object when
 * control_Changed runs. A loading flag stops LoadData's own control updates from being written
 * back. control_Changed reads dataApplication, so LoadData must have run first.
 */
using System;
using System.Windows.Forms;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    /// <summary>
    /// The General Setting tab and Edit > System Info: the system parameters and programmable
    /// keys that FileTools saves, in the ranges WriFreq packs them into. A control stores its own
    /// field into the DataSystemInfo as soon as it changes.
    /// </summary>
    public partial class FormSystemInfo : Form
    {
        /// <summary>
        /// Assigned by LoadData; control_Changed writes into its dataSysInfor.
        /// </summary>
        private DataApplication dataApplication = null;
        /// <summary>
        /// True only while LoadData sets the controls, so the change handler ignores those updates
        /// instead of storing them back.
        /// </summary>
        private bool loading = false;

        public FormSystemInfo(DataApplication data)
        {
            InitializeComponent();
            // The language is checked once here and decides both the item texts and the labels.
            bool ch = FormMain.GetLang() == "Chinese";
            // Index 0 is Off and 1 is On, so a stored 0/1 field maps directly to SelectedIndex.
            string[] onOff = ch ? new string[] { "关", "开" } : new string[] { "Off", "On" };
            foreach (ComboBox cbB in new ComboBox[] { cbB_Tail, cbB_Beep, cbB_Pd, cbB_Testjump, cbB_Noise_Cancellation })
            {
                cbB.Items.AddRange(onOff);
            }
            // Index 0 reuses the Off text and indices 1 to 3 are the timed choices, so a stored
            // Save of 2 selects "15S".
            cbB_Save.Items.AddRange(new string[] { onOff[0], "10S", "15S", "20S" });
            // Sixteen items, indices 0 to 15, so a stored ZoneIdx of 0 shows as Zone 1.
            for (int i = 1; i <= 16; i++)
            {
                cbB_ZoneIdx.Items.Add((ch ? "区域" : "Zone ") + i);
            }
            foreach (ComboBox cbB in new ComboBox[] { cbB_PF1Short, cbB_PF1Long, cbB_PF2Short, cbB_PF2Long, cbB_PF3Short, cbB_PF3Long })
            {
                // These keys are stored as item text, not index, so the chosen language decides
                // which texts can be matched later.
                cbB.Items.AddRange(ch ? DataApplication.KeyFunctionCh : DataApplication.KeyFunctionEn);
            }
            if (ch)
            {
                this.Text = "系统信息";
            }
            else
            {
                this.Text = "System Info";
                // Labels and texts are paired by position and both hold 26 entries; a new label
                // needs its text at the same position.
                Label[] labels = { label_Sql, label_Voice, label_ToT, label_Save, label_Scanmode, label_ProgramPwd, label_OptPwd,
                    label_VoxLv, label_VoxDelay, label_Tail, label_Beep, label_Jmp, label_Pd, label_Testjump, label_Testmode,
                    label_Noise_Cancellation, label_RadioFrequency, label_TsT, label_SingleTone, label_ZoneIdx,
                    label_PF1Short, label_PF1Long, label_PF2Short, label_PF2Long, label_PF3Short, label_PF3Long };
                string[] texts = { "Squelch Level", "Voice Prompt", "TOT", "Battery Save", "Scan Mode", "New Password", "Password",
                    "VOX Level", "VOX Delay", "Tail Elimination", "Beep", "Hop", "Judge", "Test Hop", "Test Mode",
                    "Noise Cancellation", "FM Radio Freq", "Tone Duration", "Single Tone", "Work Zone",
                    "PF1 Short", "PF1 Long", "PF2 Short", "PF2 Long", "PF3 Short", "PF3 Long" };
                for (int i = 0; i < labels.Length; i++)
                {
                    labels[i].Text = texts[i];
                }
            }
            // Runs last, because LoadData selects by index and needs the item lists filled.
            LoadData(data);
        }

        public void LoadData(DataApplication data)
        {
            dataApplication = data;
            DataSystemInfo sys = data.dataSysInfor;
            // Setting Value or SelectedIndex can raise change events; this flag makes
            // control_Changed skip them.
            loading = true;
            // A NumericUpDown throws ArgumentOutOfRangeException if Value is outside Minimum to
            // Maximum, and a ComboBox throws if SelectedIndex is past its items, so stored values
            // must lie within the control ranges.
            nUD_Sql.Value = sys.Sql;
            nUD_Voice.Value = sys.Voice;
            nUD_ToT.Value = sys.ToT;
            cbB_Save.SelectedIndex = sys.Save;
            nUD_Scanmode.Value = sys.Scanmode;
            tB_ProgramPwd.Text = sys.ProgramPwd;
            tB_OptPwd.Text = sys.OptPwd;
            nUD_VoxLv.Value = sys.VoxLv;
            nUD_VoxDelay.Value = sys.VoxDelay;
            cbB_Tail.SelectedIndex = sys.Tail;
            cbB_Beep.SelectedIndex = sys.Beep;
            nUD_Jmp.Value = sys.Jmp;
            cbB_Pd.SelectedIndex = sys.Pd;
            cbB_Testjump.SelectedIndex = sys.Testjump;
            nUD_Testmode.Value = sys.Testmode;
            cbB_Noise_Cancellation.SelectedIndex = sys.Noise_Cancellation;
            nUD_RadioFrequency.Value = sys.RadioFrequency;
            nUD_TsT.Value = sys.TsT;
            nUD_SingleTone.Value = sys.SingleTone;
            cbB_ZoneIdx.SelectedIndex = sys.ZoneIdx;
            // IndexOf gives -1 when the stored text is not among the items, for example text from
            // the other language list, which clears the selection instead of throwing.
            cbB_PF1Short.SelectedIndex = cbB_PF1Short.Items.IndexOf(sys.PF1Short);
            cbB_PF1Long.SelectedIndex = cbB_PF1Long.Items.IndexOf(sys.PF1Long);
            cbB_PF2Short.SelectedIndex = cbB_PF2Short.Items.IndexOf(sys.PF2Short);
            cbB_PF2Long.SelectedIndex = cbB_PF2Long.Items.IndexOf(sys.PF2Long);
            cbB_PF3Short.SelectedIndex = cbB_PF3Short.Items.IndexOf(sys.PF3Short);
            cbB_PF3Long.SelectedIndex = cbB_PF3Long.Items.IndexOf(sys.PF3Long);
            loading = false;
        }

        private void control_Changed(object sender, EventArgs e)
        {
            // Skips writes while LoadData is filling the controls.
            if (loading)
            {
                return;
            }
            DataSystemInfo sys = dataApplication.dataSysInfor;
            // Each branch matches sender by reference and stores only that control's field.
            // RadioFrequency and TsT take the decimal Value uncast, so fractions are kept, while
            // the other numeric fields are truncated to int. A key box with no selection stores
            // null, because SelectedItem is then null.
            if (sender == nUD_Sql)
                sys.Sql = (int)nUD_Sql.Value;
            else if (sender == nUD_Voice)
                sys.Voice = (int)nUD_Voice.Value;
            else if (sender == nUD_ToT)
                sys.ToT = (int)nUD_ToT.Value;
            else if (sender == cbB_Save)
                sys.Save = cbB_Save.SelectedIndex;
            else if (sender == nUD_Scanmode)
                sys.Scanmode = (int)nUD_Scanmode.Value;
            else if (sender == tB_ProgramPwd)
                sys.ProgramPwd = tB_ProgramPwd.Text;
            else if (sender == tB_OptPwd)
                sys.OptPwd = tB_OptPwd.Text;
            else if (sender == nUD_VoxLv)
                sys.VoxLv = (int)nUD_VoxLv.Value;
            else if (sender == nUD_VoxDelay)
                sys.VoxDelay = (int)nUD_VoxDelay.Value;
            else if (sender == cbB_Tail)
                sys.Tail = cbB_Tail.SelectedIndex;
            else if (sender == cbB_Beep)
                sys.Beep = cbB_Beep.SelectedIndex;
            else if (sender == nUD_Jmp)
                sys.Jmp = (int)nUD_Jmp.Value;
            else if (sender == cbB_Pd)
                sys.Pd = cbB_Pd.SelectedIndex;
            else if (sender == cbB_Testjump)
                sys.Testjump = cbB_Testjump.SelectedIndex;
            else if (sender == nUD_Testmode)
                sys.Testmode = (int)nUD_Testmode.Value;
            else if (sender == cbB_Noise_Cancellation)
                sys.Noise_Cancellation = cbB_Noise_Cancellation.SelectedIndex;
            else if (sender == nUD_RadioFrequency)
                sys.RadioFrequency = nUD_RadioFrequency.Value;
            else if (sender == nUD_TsT)
                sys.TsT = nUD_TsT.Value;
            else if (sender == nUD_SingleTone)
                sys.SingleTone = (int)nUD_SingleTone.Value;
            else if (sender == cbB_ZoneIdx)
                sys.ZoneIdx = cbB_ZoneIdx.SelectedIndex;
            else if (sender == cbB_PF1Short)
                sys.PF1Short = (string)cbB_PF1Short.SelectedItem;
            else if (sender == cbB_PF1Long)
                sys.PF1Long = (string)cbB_PF1Long.SelectedItem;
            else if (sender == cbB_PF2Short)
                sys.PF2Short = (string)cbB_PF2Short.SelectedItem;
            else if (sender == cbB_PF2Long)
                sys.PF2Long = (string)cbB_PF2Long.SelectedItem;
            else if (sender == cbB_PF3Short)
                sys.PF3Short = (string)cbB_PF3Short.SelectedItem;
            else if (sender == cbB_PF3Long)
                sys.PF3Long = (string)cbB_PF3Long.SelectedItem;
        }
    }
}
