using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;  // Added to use appsetting
using System.Xml;

namespace NorroLia
{
    public partial class Programmer : Form
    {
        //Classes
        XmlIO xmlio;

        //Parameters

        string[] sParams = new string[0];   //holds the parameter names
        string[] sLimits;   //holds the safety limits
        int parametercount = 0; //Parameter count
        SerialPort COMPort = new SerialPort();  //Object containing Serial port

        /// <summary>
        /// The path is built from the process working directory at construction time, so the file
        /// is looked up wherever the tool was started from, not necessarily beside the executable.
        /// </summary>
        string sFileName = System.Environment.CurrentDirectory + @"\ProgrammerSettings.xml"; // File containing the parameter names

        

        // Com port settings
        string strComPort = ConfigurationManager.AppSettings["ComPort"];
        string strBaudRate = ConfigurationManager.AppSettings["BaudRate"];
        string strDataBits = ConfigurationManager.AppSettings["DataBits"];
        string strParity = ConfigurationManager.AppSettings["Parity"];
        string strStopBits = ConfigurationManager.AppSettings["StopBits"];
        string strFlowControl = ConfigurationManager.AppSettings["FlowControl"];

        /// <summary>
        /// Only WriteValue assigns this; its comment there explains the index + 3 offset.
        /// </summary>
        int requestcode = 1;    //Code for AT-RCONST

        //Constructor
        public Programmer()
        {
            InitializeComponent();
            Initialize();
        }

        //Initialization function
        private void Initialize()
        {
            //Initialize the XmlIO Object with the file containing parameters
            xmlio = new XmlIO(sFileName);

            //Get all the COM ports

            string[] ports = SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                cmbComPorts.Items.Add(port);
            }

            if (cmbComPorts.Items.Count > 0)
                cmbComPorts.SelectedIndex = 0;

            
            txtPortStatus.Text = "Port Closed"; //Setting port status

            //Initialize the DGVPRogrammer
            RefreshParamList();
            RefreshDGV();

            //Extend the Grid
            dgvDisplay.Height += txtCOMOutput.Height + 20;
            
        }

        //Function to read the parameter names from the xml file
        void RefreshParamList()
        {
            try
            {
                // The count is reset before loading so that a file which fails to load leaves it
                // at zero. The arrays keep whatever they held before the failure.
                parametercount = 0;

                //Load the file
                XmlDocument doc = new XmlDocument();
                doc.Load(sFileName);
                
                //Get all nodes from parameter tags
                XmlNodeList nodelist = doc.SelectNodes("/Programmer_Settings/Command/Parameter");
                // An empty node list gives zero-length arrays, and RefreshDGV then shows an empty
                // grid.
                parametercount = nodelist.Count;

                //Allocate memory for parameters and safety limits
                sParams = new string[parametercount];   
                sLimits = new string[parametercount];

                //Populate the string arrays
                int i = 0;
                foreach (XmlNode node in nodelist)
                {
                    sParams[i] = node.InnerText;    //parameter name
                    // The limit is taken positionally as the fourth child of the enclosing Command
                    // element. A file whose elements are in a different order or that has fewer
                    // than four children throws here and ends in the format message.
                    sLimits[i] = node.ParentNode.ChildNodes[3].InnerText;   //safety limit
                    i++;
                }
            }
            catch
            {
                //Exception will be thrown if the xml has errors, for
                //example, in the xml the <Parameter> tag is before the <Value>
                //tags.
                MessageBox.Show("Incorrect Format for the selected xml file");
            }
        }

        //Initialize the DatagridView which will display parameters and their values
        void RefreshDGV()
        {
            try
            {
                // Rows are rebuilt from scratch, so values read from the modem earlier are lost
                // until FillDGVValues runs again.
                dgvDisplay.Rows.Clear();

                // If no file has loaded yet, sParams is empty and the grid stays empty.
                for (int i = 0; i < sParams.Length; i++)
                {
                    //Add new row with parameter name and safety limit
                    dgvDisplay.Rows.Add(i+9, sParams[i], "", "", "", "", sLimits[i]);
                }

                //Make the SLNo coloumn autosize and only param names readonly
                dgvDisplay.Columns["SlNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDisplay.Columns["CurrentValue"].ReadOnly = true;
                dgvDisplay.Columns["SlNo"].ReadOnly = true;
                dgvDisplay.Columns["Parameter"].ReadOnly = true;

            }
            catch
            {
                //Occurs if no parameters were loaded
            }
        }

        //Open the serial port and enable status related buttons
        private void btnOpenCOMPort_Click(object sender, EventArgs e)
        {
            //Com port settings
            try
            {
                // Only the port name comes from configuration or the combo box. Baud rate, data
                // bits, parity, stop bits and handshake are fixed here, and RefreshSettings shows
                // the same fixed values, so the two places must be kept in step.
                COMPort.PortName = strComPort;
                COMPort.BaudRate = 57600;
                COMPort.DataBits = 8;
                COMPort.Parity = Parity.None;
                COMPort.StopBits = StopBits.One;
                COMPort.Handshake = Handshake.None;
                // Reads and writes give up after 5 s. WritePort relies on this timeout to end
                // ReadLine and returns the exception message as its result.
                COMPort.ReadTimeout = 5000;
                COMPort.WriteTimeout = 5000;
                // ReadLine in WritePort splits on this terminator.
                COMPort.NewLine = "\r\n";

            }
            catch
            {}

           // Open the port
            try
            {
                COMPort.Open();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            // If the port is open, refresh settings and change button enable status
            if (COMPort.IsOpen)
            {
                // The settings and grid refresh run only when Open succeeded. A failed open shows
                // the exception message and leaves the buttons as they were.
                RefreshSettings();
                btnOpenCOMPort.Enabled = false;
                btnCloseCOMPort.Enabled = true;
                txtPortStatus.Text = COMPort.PortName + " : Port Open";
                wizardToolStripMenuItem.Enabled = true;
                // Reads every row from the modem as soon as the port opens, which blocks the UI
                // thread for roughly 0.1 to 0.6 s per row.
                FillDGVValues();
            }
        }

        //Function to refresh the port settings
        void RefreshSettings()
        {
            // This text only reports the settings; it does not apply them to the port.
            txtPortSettings.Text = "COM Port : " + strComPort + "\r\n";
            txtPortSettings.Text += "Baud Rate : 57600\r\n";
            txtPortSettings.Text += "Data Bits : 8\r\n";
            txtPortSettings.Text += "Parity : None\r\n";
            txtPortSettings.Text += "Stop Bits : 1\r\n";
            txtPortSettings.Text += "Flow Control : None\r\n";
        }

        private void portSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PortSettings pSettings = new PortSettings();
            pSettings.ShowDialog();
        }

        //Closes the serial port and enables required buttons
        private void btnCloseCOMPort_Click(object sender, EventArgs e)
        {
            //Try to close if it is open
            try
            {
                if (COMPort.IsOpen)
                    COMPort.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            //disable the buttons
            btnOpenCOMPort.Enabled = true;
            btnCloseCOMPort.Enabled = false;
            txtPortStatus.Text = COMPort.PortName + " : Port Closed";
            // The wizard depends on an open port, so it is switched off whenever the port closes
            // and back on when it opens.
            wizardToolStripMenuItem.Enabled = false;
        }


        //Not currently in use
        private void dgvDisplay_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        //Reads or write to the serial port
        //(read and write catch different parameters hence the different functions)

        private string ReadWritePort(int index, bool write, string value, string param)
        {
            //String to hold the read in value
            string strVal = "";

            //Check for port being open
            if (COMPort.IsOpen)
            {
                //Write text
                if (write)
                {
                    //String format for the port
                    string txt = "00000000000000000000000000000000\r\nAT-WCONST " + index.ToString() + "," + value +
                                "\r\n";

                    // Each command is preceded by a line of 32 zeros and terminated with CR LF, in
                    // the same format used by every write in this class.
                    COMPort.Write(txt); //Write to the port

                    // A write is followed by a read-back of the same constant, so the grid shows
                    // the value the modem now holds rather than the one typed.
                    Thread.Sleep(100);  //Wait for response

                }


                //Read command is written
                COMPort.Write("00000000000000000000000000000000\r\nAT-RCONST " + index.ToString() + 
                            "\r\n");

                // Polling below waits up to 50 × 10 ms = 500 ms for the first byte. Once bytes
                // arrive, it drains only what is already buffered, so a reply that arrives in
                // pieces may be cut short.
                Thread.Sleep(50);   //Wait for response

                try
                {
                    //Synchronous read till the response arrives
                    bool dataArrived = false;
                    int j = 0;

                    for (j = 0; j < 50; j++)
                    {
                        if (COMPort.BytesToRead > 0)
                        {
                            dataArrived = true; 
                            // Setting j to 50 ends the loop on the next check; the flag records
                            // that data arrived.
                            j = 50;
                        }
                        else
                            Thread.Sleep(10);
                    }
                    if (dataArrived)
                        while ((COMPort.BytesToRead > 0))
                            strVal += COMPort.ReadExisting();
                }
                catch (TimeoutException e)
                {
                    // The exception message is returned in place of a reply, and it contains no
                    // "OK", so callers treat it like a failure.
                    return e.Message;
                }

                //Search for confirmation for command
                if (strVal.Contains("OK"))
                {
                    if (write)
                    {
                        txtCOMOutput.Text += "\r\nConfiguring Parameter "
                        + index + ": OK";
                    }

                    return strVal;

                }
                else
                {
                    if (write)
                    {
                        txtCOMOutput.Text += "\r\nConfiguring Parameter "
                        + index + ": failed";
                    }

                    // On failure the literal "failed" is returned, which is what ends up in the
                    // Current Value cell after an edit.
                    return "failed";
                }

            }
            else
                return "";
        }


        //Function for writing to a single parameter (e.g. if only sleeUplinkInterval is to be changed.)
        private string WritePort(string command)
        {
            string retVal = "";

            COMPort.Write("00000000000000000000000000000000\r\n" + command + "\r\n");

            Thread.Sleep(50);

            try
            {
                bool dataArrived = false;
                for (int j = 0; j < 50; j++)
                {
                    if (COMPort.BytesToRead > 0)
                    {
                        dataArrived = true;
                        j = 50;
                    }
                    else
                        Thread.Sleep(10);
                }
                if (dataArrived)
                {
                    //Read until the expected end of the response arrives
                    if (command == "AT-WSRST")
                    {
                            // After a reset, lines are read until one contains "FW". If none
                            // arrives, ReadLine times out after 5 s and the catch returns the
                            // timeout message.
                            while (!retVal.Contains("FW"))
                                retVal += COMPort.ReadLine();    
                    }

                    //Read up to five lines until the IMEI is listed
                    else if (command == "AT-WSCFGDSP")
                    {
                        int j = 0;
                        // At most five lines are read while waiting for the IMEI, so a longer
                        // listing is truncated.
                        while (!retVal.Contains("IMEI") && j < 5)
                        {
                            retVal += COMPort.ReadLine();
                            j++;
                        }
                    }

                    // Read until there is no more left for all other commands
                    else
                        while ((COMPort.BytesToRead > 0))
                            retVal += COMPort.ReadLine();
                }

                return retVal;
            }
            catch (TimeoutException e)
            {
                return e.Message;
            }
        }

        //Fill the DGV Values
        private void FillDGVValues()
        {
            int i = 0;
            // One modem query per row, in row order. A row whose reply lacks "OK" keeps its
            // previous Current Value.
            while (i < dgvDisplay.Rows.Count)
            {
                try
                {
                    string val = ReadWritePort(i + 9, false, "", "");

                    if (val.Contains("OK"))
                    {
                        // The first four characters of the reply are dropped before display. This
                        // assumes every successful read reply starts with a fixed four-character
                        // prefix.
                        val = val.Remove(0, 4);
                        dgvDisplay.Rows[i].Cells["CurrentValue"].Value = val;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
                i++;
            }
        }

        private void dgvDisplay_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            int row = e.RowIndex;

            //Execute only if the valuetoset field has some value.
            if (dgvDisplay.Rows[row].Cells["ValueToSet"].Value.ToString() != "")
            {
                //Name of the column
                string columnName = dgvDisplay.Columns[e.ColumnIndex].Name;

                //Is it the valuetoset column
                if (columnName == "ValueToSet")
                {
                    string result = ReadWritePort(row + 9, true,
                        dgvDisplay.Rows[row].Cells["ValueToSet"].Value.ToString(), "");
                    // After a write, the reply also contains the write response, so eight
                    // characters are dropped instead of four. A short reply such as "failed" is
                    // shown unchanged.
                    dgvDisplay.Rows[row].Cells["CurrentValue"].Value =
                         result.Length > 8 ? result.Remove(0, 8) : result;
                }

                // Clearing the cell after every attempt means the same value has to be typed again
                // to retry.
                dgvDisplay.Rows[e.RowIndex].Cells["ValueToSet"].Value = "";
            }
        }

        //Write function when proipmted from the wizard
        private void WriteValue(int index)
        {
            // Like dgvDisplay_CellEndEdit, the constant number is the row index plus 9.
            if (dgvDisplay.Rows[index].Cells["ValueToSet"].Value != null)
            {

                //Get the value to write
                string val = dgvDisplay.Rows[index].Cells["ValueToSet"].Value.ToString();

                if (!string.Equals(val, ""))
                {
                    try
                    {

                        COMPort.Write("00000000000000000000000000000000\r\nAT-WCONST " + (index + 9).ToString() +
                                "," + val + "\r\n");

                        Thread.Sleep(100);


                        //Read the status
                        COMPort.Write("00000000000000000000000000000000\r\nAT-RCONST " + (index + 9).ToString() +
                            "\r\n");

                        //Store the code of the port for writing into the DGV
                        requestcode = index + 3;    //Weird way but this is the 
                        // way the modem responds to AT-RCONST

                        Thread.Sleep(100);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }

                    // The read-back reply is not consumed here. The wizard discards the input
                    // buffer after all rows are written.
                    Thread.Sleep(100);
                }
            }

            dgvDisplay.Rows[index].Cells["ValueToSet"].Value = "";
        }

        //Close the port on exit
        private void Programmer_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Errors on close are ignored so that shutdown is never interrupted by a port
                // fault.
                if (COMPort.IsOpen)
                    COMPort.Close();
            }
            catch { }
        }

        //Refresh the COM ports
        private void btnRefreshComPorts_Click(object sender, EventArgs e)
        {
            // The list is refilled without choosing a new selection, so strComPort keeps the last
            // port picked.
            cmbComPorts.Items.Clear();
            string[] ports = SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                cmbComPorts.Items.Add(port);
            }
        }

        private void cmbComPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 occurs when the list is cleared. Guarding it keeps the last chosen port
            // instead of throwing on a null item.
            if (!(cmbComPorts.SelectedIndex == -1))
                strComPort = cmbComPorts.SelectedItem.ToString();
        }

        //Following three functions are for the View menu
        private void errorListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lblErrors.Visible)
            {
                lblErrors.Visible = false;
                txtErrors.Visible = false;
                errorListToolStripMenuItem.Checked = false;
            }
            else
            {
                lblErrors.Visible = true;
                txtErrors.Visible = true;
                errorListToolStripMenuItem.Checked = true;
            }
        }
        private void outputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lblOutput.Visible)
            {
                lblOutput.Visible = false;
                txtCOMOutput.Visible = false;
                outputToolStripMenuItem.Checked = false;

                // Hiding the output box gives its height plus 20 px of spacing to the grid.
                // Showing it takes the same amount back, so the two branches must stay symmetric.
                dgvDisplay.Height += txtCOMOutput.Height + 20;
            }
            else
            {
                lblOutput.Visible = true;
                txtCOMOutput.Visible = true;
                outputToolStripMenuItem.Checked = true;

                dgvDisplay.Height -= txtCOMOutput.Height + 20;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Programmer_Load(object sender, EventArgs e)
        {}

        //Called when the parameter table is opened
        private void parameterTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingManager sMgr = new SettingManager();
            sMgr.ShowDialog();

            //Re-initialize after the changes have been made
            RefreshParamList();
            // The grid is rebuilt after the dialog closes, so edits made there appear without
            // restarting.
            RefreshDGV();
        }

        //Not currently in use
        //Test functions
        private void button1_Click(object sender, EventArgs e)
        {
            string file = @"D:\Projects\Dalvovan\VS\Parser\XML Files\ProgrammerSettings1.xml";

            DataTable tab = new DataTable("xmldata");
            tab.Columns.Add("Parameter");
            tab.Columns.Add("Values");
            tab.Columns.Add("Unit");
            tab.Columns.Add("Limits");

            for (int i = 0; i < sParams.Length; i++)
            {
                DataRow row = tab.NewRow();
                row[0] = sParams[i];

                if (i > 0)
                {
                    if (dgvDisplay.Rows[i].Cells[1].Value.ToString() != null)
                    {
                        if (dgvDisplay.Rows[i].Cells[1].Value.ToString().Length > 2)
                        row[1] = dgvDisplay.Rows[i].Cells[2].Value.ToString().Substring(1,
                            dgvDisplay.Rows[i].Cells[2].Value.ToString().Length - 2) + "#";
                    }
                }
                else
                    row[1] = "0#";

                row[2] = "sec";
                row[3] = "0-100";

                tab.Rows.Add(row);
            }


            //Create the xml
            try
            {
                using (XmlWriter writer = XmlWriter.Create(file))
                {
                    writer.WriteStartDocument();

                    writer.WriteRaw("\r\n");
                    writer.WriteStartElement("Programmer_Settings");
                    writer.WriteRaw("\r\n");

                    foreach (DataRow dr in tab.Rows)
                    {
                        writer.WriteRaw("\r\n");
                        writer.WriteStartElement("Command");
                        writer.WriteRaw("\r\n");

                        writer.WriteElementString("Parameter", (string)dr.ItemArray[0]);
                        writer.WriteRaw("\r\n");

                        string[] vals = ((string)dr.ItemArray[1]).Split('#');
                        for (int i = 0; i < vals.Length - 1; i++)
                        {
                            writer.WriteElementString("Value", vals[i]);
                            writer.WriteRaw("\r\n");
                        }

                        writer.WriteElementString("Unit", (string)dr.ItemArray[2]);
                        writer.WriteRaw("\r\n");

                        writer.WriteElementString("Limits", (string)dr.ItemArray[3]);
                        writer.WriteRaw("\r\n");

                        writer.WriteEndElement();
                        writer.WriteRaw("\r\n");
                    }
                    writer.WriteEndElement();
                    writer.WriteRaw("\r\n");
                    writer.WriteEndDocument();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void setXMLPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xmlFileDialog.Filter = "xml files (*.xml)|*.xml";

            if (xmlFileDialog.ShowDialog() == DialogResult.OK)
            {
                NorroLia.Properties.Settings.Default["FileName"] = xmlFileDialog.FileName;
                sFileName = (string)NorroLia.Properties.Settings.Default["FileName"];

                // The new path replaces sFileName for later reloads and for the wizard's values.
                xmlio = new XmlIO(sFileName);
                RefreshParamList();     //Refresh the settings from the new file
                RefreshDGV();
            }
        }

        private void wizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WizardForm1 wizForm = new WizardForm1();
            wizForm.ShowDialog();

            // Rows from index 9 upward are taken from xmlio and written one by one.
            for (int i = 9; i < sParams.Length; i++)
            {
                dgvDisplay.Rows[i].Cells["ValueToSet"].Value = xmlio.GetXmlNodeValue(i);
                WriteValue(i);
            }

            // Both buffers are emptied afterwards so leftover read-back replies from WriteValue do
            // not get mixed into the next read.
            COMPort.DiscardInBuffer();
            COMPort.DiscardOutBuffer();
        }

        private void btnRefreshParams_Click(object sender, EventArgs e)
        {
            FillDGVValues();
        }

        private delegate void SetTextCallback(string text);
    }
}
