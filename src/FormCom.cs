/*
 * Offers the serial port names SerialPort.GetPortNames reports and returns the chosen one through
 * portName. portName keeps the name passed in unless OK is pressed with a port selected.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    //通讯端口: one of the serial ports present; OK sets portName
    public partial class FormCom : Form
    {
        public string portName = null;

        public FormCom(string portName)
        {
            InitializeComponent();
            this.portName = portName;
            cbB_Port.Items.AddRange(SerialPort.GetPortNames());
            // A passed name that is not among the ports, or null, leaves nothing selected.
            cbB_Port.SelectedItem = portName;
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = "通讯端口";
            }
            else
            {
                this.Text = "Communication Port";
                label_Port.Text = "Port";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no selection, OK does nothing and the dialog stays open.
            if (cbB_Port.SelectedItem != null)
            {
                portName = (string)cbB_Port.SelectedItem;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
