/*
 * Serial-port tests of the main window. They run against the ModemStub that Modem starts on
 * /dev/ttyUSB0, seeded with Constants for constants 9 to 20. Those constants line up with the
 * grid's twelve rows, so grid row r holds constant r + 9. OpenPort, CurrentValues and TypeValue
 * drive the window the way a user would. Most tests build the Workspace, then the Modem, then the
 * window, so the stub's port is already listed when the window fills its port list. Each value the
 * window reads keeps the reply's trailing CR LF.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorroLia.Tests
{
    /// <summary>
    /// The main window's serial-port work against the modem stand-in. A read reply is "OK: " and the
    /// value and CR LF, and the program shows what follows the first four characters.
    /// </summary>
    public class SerialPortTests
    {
        /// <summary>
        /// These are the n=v arguments Modem hands to ModemStub, which seeds its dictionary from
        /// them. The first, "9=300", belongs to grid row 0.
        /// </summary>
        static readonly string[] Constants = { "9=300", "10=3600", "11=14", "12=3", "13=2000", "14=60",
            "15=3300", "16=120", "17=86400", "18=1", "19=5", "20=0" };

        /// <summary>
        /// The caller owns the returned window and must dispose it. A Workspace and a running Modem
        /// are expected to exist already.
        /// </summary>
        internal static Programmer OpenPort()
        {
            var programmer = new Programmer();
            programmer.Show();
            // Callers start the Modem first, so this port is already in the list filled at
            // startup.
            Ui.Get<ComboBox>(programmer, "cmbComPorts").SelectedItem = Modem.Port;
            Ui.Get<Button>(programmer, "btnOpenCOMPort").PerformClick();
            return programmer;
        }

        static string[] CurrentValues(Programmer programmer)
        {
            // Values come back in row order as text, for example "300\r\n" for row 0 on a fresh
            // stub.
            return Ui.Get<DataGridView>(programmer, "dgvDisplay").Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.Cells["CurrentValue"].Value).ToArray();
        }

        static void TypeValue(Programmer programmer, int row, string value)
        {
            var grid = Ui.Get<DataGridView>(programmer, "dgvDisplay");
            // BeginEdit, a text change on the editing control and EndEdit together commit the cell
            // the way a user's edit does. The tests below show that this commit is what sends the
            // write.
            grid.CurrentCell = grid.Rows[row].Cells["ValueToSet"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
        }

        [Fact]
        public void RefreshListsTheModemPortAndTheChosenPortIsTheOneOpened()
        {
            // The window is built before the Modem here, so the port only shows up after Refresh.
            using (new Workspace())
            using (var programmer = new Programmer())
            using (new Modem(Constants))
            {
                programmer.Show();
                var ports = Ui.Get<ComboBox>(programmer, "cmbComPorts");
                Ui.Get<Button>(programmer, "btnRefreshComPorts").PerformClick();
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                Assert.Contains(Modem.Port, ports.Items.Cast<string>());

                ports.SelectedItem = Modem.Port;
                Ui.Get<Button>(programmer, "btnOpenCOMPort").PerformClick();
                Assert.Equal(Modem.Port, Ui.Get<SerialPort>(programmer, "COMPort").PortName);
                Assert.True(Ui.Get<SerialPort>(programmer, "COMPort").IsOpen);
                // The port is closed explicitly because the Modem, created last, is disposed
                // before the window.
                Ui.Get<Button>(programmer, "btnCloseCOMPort").PerformClick();
            }
        }

        [Fact]
        public void OpenPortShowsTheSettingsAndReadsEveryConstant()
        {
            using (new Workspace())
            using (new Modem(Constants))
            using (var programmer = OpenPort())
            {
                Assert.Equal(Modem.Port + " : Port Open", Ui.Get<TextBox>(programmer, "txtPortStatus").Text);
                // The stop-bit count shows as 1 here, not as the "One" that the Port Settings
                // dialog shows.
                Assert.Equal("COM Port : /dev/ttyUSB0\r\nBaud Rate : 57600\r\nData Bits : 8\r\nParity : None\r\n"
                    + "Stop Bits : 1\r\nFlow Control : None\r\n", Ui.Get<TextBox>(programmer, "txtPortSettings").Text);
                // Every constant is read on open. For example, "9=300" gives "300\r\n" in row 0.
                Assert.Equal(Constants.Select(c => c.Split('=')[1] + "\r\n"), CurrentValues(programmer));
                Assert.False(Ui.Get<Button>(programmer, "btnOpenCOMPort").Enabled);
                Assert.True(Ui.Get<Button>(programmer, "btnCloseCOMPort").Enabled);

                Ui.Get<Button>(programmer, "btnCloseCOMPort").PerformClick();
                Assert.False(Ui.Get<SerialPort>(programmer, "COMPort").IsOpen);
                Assert.Equal(Modem.Port + " : Port Closed", Ui.Get<TextBox>(programmer, "txtPortStatus").Text);
                Assert.True(Ui.Get<Button>(programmer, "btnOpenCOMPort").Enabled);
                Assert.False(Ui.Get<Button>(programmer, "btnCloseCOMPort").Enabled);

                // Closing switches the wizard off, and opening again switches it back on.
                var wizard = Ui.Get<ToolStripMenuItem>(programmer, "wizardToolStripMenuItem");
                // Wizard is the menu item that a close disables, checked here right after closing.
                Assert.False(wizard.Enabled);
                Ui.Get<Button>(programmer, "btnOpenCOMPort").PerformClick();
                Assert.True(wizard.Enabled);
            }
        }

        [Fact]
        public void OpenPortWhereNothingAnswersShowsTheErrorAndLeavesTheButtons()
        {
            // No Modem runs, and the added /dev/ttyUSB9 does not exist, so opening it fails.
            using (new Workspace())
            using (var programmer = new Programmer())
            {
                programmer.Show();
                var ports = Ui.Get<ComboBox>(programmer, "cmbComPorts");
                ports.Items.Add("/dev/ttyUSB9");
                ports.SelectedItem = "/dev/ttyUSB9";
                var messages = new List<string>();
                Ui.Modal(() => Ui.Get<Button>(programmer, "btnOpenCOMPort").PerformClick(), Ui.Answer(messages));

                // The box shows the exception's message for the missing device.
                Assert.Equal(new[] { "No such file or directory" }, messages);
                // After a failed open the status lacks the port name, and both buttons stay
                // enabled, unlike after a normal close.
                Assert.Equal("Port Closed", Ui.Get<TextBox>(programmer, "txtPortStatus").Text);
                Assert.True(Ui.Get<Button>(programmer, "btnOpenCOMPort").Enabled);
                Assert.True(Ui.Get<Button>(programmer, "btnCloseCOMPort").Enabled);
            }
        }

        [Fact]
        public void ValueToSetWritesTheConstantReadsItBackAndLogsTheResult()
        {
            // Constant 20, the last row's, is unknown to the stand-in, which refuses it.
            using (new Workspace())
            using (new Modem(Constants.Take(11).ToArray()))
            using (var programmer = OpenPort())
            {
                var output = Ui.Get<TextBox>(programmer, "txtCOMOutput");
                // Row 0 is constant 9, so typing 42 writes constant 9 and reads "42\r\n" back. It
                // also logs one line, which begins with CR LF.
                TypeValue(programmer, 0, "42");
                Assert.Equal("42\r\n", CurrentValues(programmer)[0]);
                Assert.Equal("\r\nConfiguring Parameter 9: OK", output.Text);

                TypeValue(programmer, 11, "7");
                // ModemStub answers ERROR for constant 20, so the cell shows "failed" with no CR
                // LF.
                Assert.Equal("failed", CurrentValues(programmer)[11]);
                Assert.EndsWith("\r\nConfiguring Parameter 20: failed", output.Text);

                string log = output.Text;
                // An empty value sends nothing: the log and the current value stay as they were.
                TypeValue(programmer, 1, "");
                Assert.Equal(log, output.Text);
                Assert.Equal("3600\r\n", CurrentValues(programmer)[1]);

                // The stand-in holds the new value.
                Ui.Get<Button>(programmer, "btnRefreshParams").PerformClick();
                // Refresh reads the constants again, so the 42 must come from the stub and not
                // from the grid.
                Assert.Equal("42\r\n", CurrentValues(programmer)[0]);
            }
        }

        [Fact]
        public void RefreshParameterListShowsAConstantChangedBehindTheProgramsBack()
        {
            using (new Workspace())
            using (new Modem(Constants))
            using (var programmer = OpenPort())
            {
                var port = Ui.Get<SerialPort>(programmer, "COMPort");
                // The write goes out through the window's own port, so the grid knows nothing of
                // the change.
                port.Write("AT-WCONST 10,55\r\n");
                Thread.Sleep(200);
                // The pause lets ModemStub answer OK, and discarding that reply keeps it out of
                // the window's next read.
                port.DiscardInBuffer();
                // The grid is still stale until the refresh below.
                Assert.Equal("3600\r\n", CurrentValues(programmer)[1]);

                Ui.Get<Button>(programmer, "btnRefreshParams").PerformClick();
                Assert.Equal("55\r\n", CurrentValues(programmer)[1]);
            }
        }

        [Fact]
        public void WizardStoresThePagesValuesAndWritesTheFileEntriesFromNineUpToTheModem()
        {
            using (var workspace = new Workspace())
            using (new Modem(Constants))
            using (var programmer = OpenPort())
            {
                string[] pages = null;
                Ui.Modal(() => Ui.Invoke(programmer, "wizardToolStripMenuItem_Click"), wizard =>
                {
                    Assert.IsType<WizardForm1>(wizard);
                    var tabs = Ui.Get<TabControl>(wizard, "tcWizard");
                    pages = tabs.TabPages.Cast<TabPage>().Select(p => p.Text + "=" + p.Controls["cmbValue"].Text).ToArray();
                    // Next moves to page 1, DataRate, where 2 is typed. Next and then Back return
                    // to that page, which shows that the typed text is kept.
                    Ui.Get<Button>(wizard, "btnNext").PerformClick();
                    tabs.SelectedTab.Controls["cmbValue"].Text = "2";
                    Ui.Get<Button>(wizard, "btnNext").PerformClick();
                    Ui.Get<Button>(wizard, "btnBack").PerformClick();
                    Assert.Equal(1, tabs.SelectedIndex);
                    Ui.Get<Button>(wizard, "btnFinish").PerformClick();
                });

                // Each page shows the first value in its entry's '#' list.
                Assert.Equal(new[] { "LedEnable=1", "DataRate=5", "Channel=0" }, pages);
                // File entry 10, page 1's, now lists 2 first, so a later wizard would preselect
                // it.
                Assert.Equal("2#0#3#", new XmlIO(workspace.SettingsFile).ReadXml().Rows[10][1]);
                // Entries 9 to 11 are the constants of rows 9 to 11, 18 to 20; only 19 changed.
                Ui.Get<Button>(programmer, "btnRefreshParams").PerformClick();
                // LedEnable and Channel keep 1 and 0, which are already the values of constants 18
                // and 20.
                Assert.Equal(Constants.Select(c => (c == "19=5" ? "2" : c.Split('=')[1]) + "\r\n"), CurrentValues(programmer));
            }
        }

        [Fact]
        public void WizardAfterSetXmlPathOffersAndWritesTheChosenFilesValues()
        {
            using (var workspace = new Workspace())
            using (new Modem(Constants))
            using (var programmer = OpenPort())
            {
                string other = System.IO.Path.Combine(workspace.Dir, "Other.xml");
                var table = new XmlIO(workspace.SettingsFile).ReadXml();
                // Entry 9 offers 0 first, where the default file's first page showed 1.
                table.Rows[9][1] = "0#1#";
                new XmlIO(other).WriteXml(table);
                // The wizard opened after this reads its file from the stored FileName.
                Ui.Modal(() => Ui.Invoke(programmer, "setXMLPathToolStripMenuItem_Click"), dialog => MainWindowTests.ChooseFile(dialog, other));

                string first = null;
                Ui.Modal(() => Ui.Invoke(programmer, "wizardToolStripMenuItem_Click"), wizard =>
                {
                    first = Ui.Get<TabControl>(wizard, "tcWizard").TabPages[0].Controls["cmbValue"].Text;
                    Ui.Get<Button>(wizard, "btnFinish").PerformClick();
                });

                Assert.Equal("0", first);
                Ui.Get<Button>(programmer, "btnRefreshParams").PerformClick();
                // Grid row 9 is constant 18, which goes from 1 to 0.
                Assert.Equal("0\r\n", CurrentValues(programmer)[9]);
            }
        }

        [Fact]
        public void WizardWithoutASettingsFileShowsTheErrorInsteadOfFailing()
        {
            using (var workspace = new Workspace())
            using (new Modem(Constants))
            {
                // The file is deleted before the window is built, so startup already reports a
                // problem.
                System.IO.File.Delete(workspace.SettingsFile);
                var messages = new List<string>();
                Programmer programmer = null;
                // OpenPort runs inside Ui.Modal to answer the startup message.
                Ui.Modal(() => programmer = OpenPort(), Ui.Answer(messages));
                using (programmer)
                    Ui.Modal(() => Ui.Invoke(programmer, "wizardToolStripMenuItem_Click"), Ui.Answer(messages),
                        wizard => Ui.Get<Button>(wizard, "btnFinish").PerformClick());

                // The first message comes from the main window at startup. The second comes from
                // WizardForm1's constructor, which catches the failed read and shows its message.
                Assert.Equal("Incorrect Format for the selected xml file", messages[0]);
                Assert.StartsWith("Could not find file", messages[1]);
            }
        }
    }
}
