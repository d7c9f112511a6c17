/*
 * A dialog edits a caller's DataDTMF record in place. The constructor keeps a reference to that
 * object, sets the captions by language and copies each property into a NumericUpDown or TextBox.
 * btn_OK_Click copies every control value back onto the same object and then sets DialogResult to
 * OK. The constructor only reads the record, so the caller sees no change until the OK handler has
 * run.
 */
using System;
using System.Windows.Forms;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    //DTMF信息: OK stores every field into the DataDTMF, Cancel leaves it as it was
    public partial class FormDTMFInfo : Form
    {
        /// <summary>
        /// Holds the caller's object itself, not a copy, so the OK handler writes straight into the
        /// record the caller passed in.
        /// </summary>
        private DataDTMF dataDtmf = null;

        public FormDTMFInfo(DataDTMF data)
        {
            InitializeComponent();
            dataDtmf = data;
            // Any language string other than exactly "Chinese" takes the English branch, which
            // overwrites the title, label and button captions.
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = "DTMF信息";
            }
            else
            {
                this.Text = "DTMF";
                // labels and texts are paired by index, so both arrays must keep the same order.
                // The loop runs to labels.Length, so a label added without a matching text would
                // throw IndexOutOfRangeException.
                Label[] labels = { label_SpeedSendDtmf, label_DtmfPreloadTime, label_FirstWordTime, label_FirstWordDelayTime,
                    label_SideTone, label_RemoteKillType, label_AutoResponse, label_CallGroupWord, label_AutoResetTime,
                    label_IDWord, label_OnLineWord, label_OffLineWord, label_RemoteKillWord };
                string[] texts = { "DTMF Speed", "Preload Time", "First Digit Time", "First Digit Delay", "Side Tone",
                    "Remote Kill", "Auto Response", "Call Group Code", "Auto Reset Time", "ID Code", "Online ID",
                    "Offline ID", "Remote Kill ID" };
                for (int i = 0; i < labels.Length; i++)
                {
                    labels[i].Text = texts[i];
                }
                Label[] storages = { label_Storage1, label_Storage2, label_Storage3, label_Storage4,
                    label_Storage5, label_Storage6, label_Storage7, label_Storage8 };
                for (int i = 0; i < storages.Length; i++)
                {
                    // i starts at zero, so the eight captions read Group Call 1 through Group Call
                    // 8.
                    storages[i].Text = "Group Call " + (i + 1);
                }
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
            // Setting a NumericUpDown Value outside its Minimum to Maximum range throws
            // ArgumentOutOfRangeException. A stored value out of a control's range therefore makes
            // this constructor throw.
            nUD_SpeedSendDtmf.Value = data.SpeedSendDtmf;
            nUD_DtmfPreloadTime.Value = data.DtmfPreloadTime;
            nUD_FirstWordTime.Value = data.FirstWordTime;
            nUD_FirstWordDelayTime.Value = data.FirstWordDelayTime;
            nUD_SideTone.Value = data.SideTone;
            nUD_RemoteKillType.Value = data.RemoteKillType;
            nUD_AutoResponse.Value = data.AutoResponse;
            nUD_CallGroupWord.Value = data.CallGroupWord;
            nUD_AutoResetTime.Value = data.AutoResetTime;
            tB_IDWord.Text = data.IDWord;
            tB_OnLineWord.Text = data.OnLineWord;
            tB_OffLineWord.Text = data.OffLineWord;
            tB_RemoteKillWord.Text = data.RemoteKillWord;
            tB_Storage1.Text = data.Storage1;
            tB_Storage2.Text = data.Storage2;
            tB_Storage3.Text = data.Storage3;
            tB_Storage4.Text = data.Storage4;
            tB_Storage5.Text = data.Storage5;
            tB_Storage6.Text = data.Storage6;
            tB_Storage7.Text = data.Storage7;
            tB_Storage8.Text = data.Storage8;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The explicit decimal-to-int cast drops any fractional part, so a Value of 12.7 would
            // be stored as 12.
            dataDtmf.SpeedSendDtmf = (int)nUD_SpeedSendDtmf.Value;
            dataDtmf.DtmfPreloadTime = (int)nUD_DtmfPreloadTime.Value;
            dataDtmf.FirstWordTime = (int)nUD_FirstWordTime.Value;
            dataDtmf.FirstWordDelayTime = (int)nUD_FirstWordDelayTime.Value;
            dataDtmf.SideTone = (int)nUD_SideTone.Value;
            dataDtmf.RemoteKillType = (int)nUD_RemoteKillType.Value;
            dataDtmf.AutoResponse = (int)nUD_AutoResponse.Value;
            dataDtmf.CallGroupWord = (int)nUD_CallGroupWord.Value;
            dataDtmf.AutoResetTime = (int)nUD_AutoResetTime.Value;
            // Text fields are stored exactly as typed, with no length or character check in this
            // handler.
            dataDtmf.IDWord = tB_IDWord.Text;
            dataDtmf.OnLineWord = tB_OnLineWord.Text;
            dataDtmf.OffLineWord = tB_OffLineWord.Text;
            dataDtmf.RemoteKillWord = tB_RemoteKillWord.Text;
            dataDtmf.Storage1 = tB_Storage1.Text;
            dataDtmf.Storage2 = tB_Storage2.Text;
            dataDtmf.Storage3 = tB_Storage3.Text;
            dataDtmf.Storage4 = tB_Storage4.Text;
            dataDtmf.Storage5 = tB_Storage5.Text;
            dataDtmf.Storage6 = tB_Storage6.Text;
            dataDtmf.Storage7 = tB_Storage7.Text;
            dataDtmf.Storage8 = tB_Storage8.Text;
            // On a form shown with ShowDialog, this assignment closes the dialog and returns OK to
            // the caller, after every field has been written.
            this.DialogResult = DialogResult.OK;
        }
    }
}
