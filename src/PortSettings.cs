/*
 * Fills a fixed, read-only dialog with six serial-port settings read from appSettings, one "Name :
 * value" line each ending in CR LF; a missing key leaves nothing after the colon, as a null joins
 * as empty text.
 */
using System.Configuration;
using System.Windows.Forms;

namespace NorroLia
{
    public partial class PortSettings : Form
    {
        public PortSettings()
        {
            // Must come first, since it creates txtSettings.
            InitializeComponent();

            //Show the port settings configured in appSettings
            txtSettings.Text = "COM Port : " + ConfigurationManager.AppSettings["ComPort"] + "\r\n";
            txtSettings.Text += "Baud Rate : " + ConfigurationManager.AppSettings["BaudRate"] + "\r\n";
            txtSettings.Text += "Data Bits : " + ConfigurationManager.AppSettings["DataBits"] + "\r\n";
            txtSettings.Text += "Parity : " + ConfigurationManager.AppSettings["Parity"] + "\r\n";
            txtSettings.Text += "Stop Bits : " + ConfigurationManager.AppSettings["StopBits"] + "\r\n";
            txtSettings.Text += "Flow Control : " + ConfigurationManager.AppSettings["FlowControl"] + "\r\n";
        }
    }
}
