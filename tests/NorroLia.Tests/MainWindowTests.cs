/*
 * xUnit tests of the Programmer main window: how the grid loads from the settings file, the
 * message for a malformed file, the View menu, Exit, Set XML Path and the Port Settings dialog.
 * Each test builds a Workspace before the window, so the window reads that workspace's settings
 * file. The `using` blocks dispose in reverse order, so the window goes before the Workspace.
 * Ui.Get reaches private members by name. Ui.Modal drives code that opens a dialog, and its
 * handlers act on that dialog. OtherFile and ChooseFile are internal because SerialPortTests uses
 * them too.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroLia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartLoadsTheParameterNamesNumberedFromNineAndListsThePorts()
        {
            using (new Workspace())
            using (var programmer = new Programmer())
            {
                var grid = Ui.Get<DataGridView>(programmer, "dgvDisplay");
                // Row i carries number i + 9: row 0 is 9 and row 11 is 20, twelve rows in all.
                Assert.Equal(12, grid.Rows.Count);
                Assert.Equal(9, grid.Rows[0].Cells["SlNo"].Value);
                Assert.Equal("UplinkInterval", grid.Rows[0].Cells["Parameter"].Value);
                Assert.Equal(20, grid.Rows[11].Cells["SlNo"].Value);
                Assert.Equal("Channel", grid.Rows[11].Cells["Parameter"].Value);

                var ports = Ui.Get<ComboBox>(programmer, "cmbComPorts");
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                // The first port is selected when any exist, and the index is -1 for an empty
                // list.
                Assert.Equal(ports.Items.Count > 0 ? 0 : -1, ports.SelectedIndex);
                // The expected port is the selected one, or /dev/ttyUSB0 when nothing is selected.
                Assert.Equal(ports.SelectedItem ?? "/dev/ttyUSB0", Ui.Get<string>(programmer, "strComPort"));
            }
        }

        [Fact]
        public void StartWithAMalformedFileShowsTheFormatMessage()
        {
            // The file is overwritten before the window exists, so the constructor reads the
            // malformed version.
            using (var workspace = new Workspace())
            {
                // Each Command needs at least four children; this one has no Limits.
                File.WriteAllText(workspace.SettingsFile,
                    "<Programmer_Settings><Command><Parameter>A</Parameter><Value>1</Value><Unit>s</Unit></Command></Programmer_Settings>");
                var messages = new List<string>();
                Programmer programmer = null;
                // The constructor runs inside Ui.Modal because it raises a message box, and
                // exactly one message is expected.
                Ui.Modal(() => programmer = new Programmer(), Ui.Answer(messages));
                // The window was assigned inside the lambda rather than in a `using`, so it is
                // disposed here by hand.
                programmer.Dispose();
                Assert.Equal(new[] { "Incorrect Format for the selected xml file" }, messages);
            }
        }

        [Fact]
        public void ViewMenuShowsAndHidesTheErrorListAndTheOutputWithTheGridMakingRoom()
        {
            using (new Workspace())
            using (var programmer = new Programmer())
            {
                // Show is needed because Visible reports false for any control whose form is not
                // shown.
                programmer.Show();
                var errorList = Ui.Get<ToolStripMenuItem>(programmer, "errorListToolStripMenuItem");
                var errors = Ui.Get<TextBox>(programmer, "txtErrors");
                errorList.PerformClick();
                Assert.True(errors.Visible && errorList.Checked);
                errorList.PerformClick();
                Assert.False(errors.Visible || errorList.Checked);

                var output = Ui.Get<ToolStripMenuItem>(programmer, "outputToolStripMenuItem");
                var outputText = Ui.Get<TextBox>(programmer, "txtCOMOutput");
                var grid = Ui.Get<DataGridView>(programmer, "dgvDisplay");
                int height = grid.Height;
                output.PerformClick();
                Assert.True(outputText.Visible && output.Checked);
                // Showing the output shrinks the grid by the output's height plus 20. For example,
                // a 300-pixel grid with a 100-pixel output becomes 180 pixels.
                Assert.Equal(height - outputText.Height - 20, grid.Height);
                output.PerformClick();
                Assert.False(outputText.Visible || output.Checked);
                Assert.Equal(height, grid.Height);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndThePort()
        {
            // The Modem must be running before OpenPort picks its port. Reverse disposal closes
            // the window, and with it the port, before the Modem stops.
            using (new Workspace())
            using (new Modem("9=1"))
            using (var programmer = SerialPortTests.OpenPort())
            {
                var port = Ui.Get<SerialPort>(programmer, "COMPort");
                Assert.True(port.IsOpen);

                // Exit disposes the window itself, and the later Dispose from `using` on an
                // already disposed form does no harm.
                Ui.Get<ToolStripMenuItem>(programmer, "exitToolStripMenuItem").PerformClick();
                Assert.True(programmer.IsDisposed);
                Assert.False(port.IsOpen);
            }
        }

        /// <summary>
        /// A second settings file with two parameters, Alpha and Beta.
        /// </summary>
        internal static string OtherFile(Workspace workspace)
        {
            // Every Command has all four children, Parameter, Value, Unit and Limits, unlike the
            // malformed file above.
            string other = Path.Combine(workspace.Dir, "Other.xml");
            File.WriteAllText(other, "<Programmer_Settings>"
                + "<Command><Parameter>Alpha</Parameter><Value>1</Value><Unit>s</Unit><Limits>0-9</Limits></Command>"
                + "<Command><Parameter>Beta</Parameter><Value>2</Value><Unit>s</Unit><Limits>0-9</Limits></Command>"
                + "</Programmer_Settings>");
            return other;
        }

        /// <summary>
        /// Types the file's folder, then its path, into an open-file dialog, as the folder it
        /// opens in, the last one used, may be gone.
        /// </summary>
        internal static void ChooseFile(Form dialog, string file)
        {
            var fileDialog = Ui.Get<OpenFileDialog>(dialog, "owner");
            foreach (string path in new[] { Path.GetDirectoryName(file), file })
            {
                Ui.Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
                Ui.Get<Button>(fileDialog, "openSaveButton").PerformClick();
            }
        }

        [Fact]
        public void SetXmlPathReloadsTheGridFromTheChosenFile()
        {
            using (var workspace = new Workspace())
            using (var programmer = new Programmer())
            {
                string other = OtherFile(workspace);
                // The private click handler is invoked directly, and the handler passed to
                // Ui.Modal picks Other.xml in the dialog it opens.
                Ui.Modal(() => Ui.Invoke(programmer, "setXMLPathToolStripMenuItem_Click"), dialog => ChooseFile(dialog, other));

                // The choice is stored in Properties.Settings, the same FileName that WizardForm1
                // reads for its file.
                Assert.Equal(other, Properties.Settings.Default["FileName"]);
                var grid = Ui.Get<DataGridView>(programmer, "dgvDisplay");
                // Both entries appear, Alpha first, so the grid starts from the chosen file's
                // first entry.
                Assert.Equal(new object[] { "Alpha", "Beta" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Parameter"].Value));
            }
        }

        [Fact]
        public void PortSettingsShowsTheConfiguredSettings()
        {
            using (new Workspace())
            using (var programmer = new Programmer())
            {
                string shown = null;
                // The Close button's DialogResult of OK is what ends this modal dialog.
                Ui.Modal(() => Ui.Get<ToolStripMenuItem>(programmer, "portSettingsToolStripMenuItem").PerformClick(), dialog =>
                {
                    Assert.IsType<PortSettings>(dialog);
                    shown = Ui.Get<TextBox>(dialog, "txtSettings").Text;
                    Ui.Get<Button>(dialog, "btnClose").PerformClick();
                });

                // The dialog shows the appSettings text "One" for stop bits, whereas the main
                // window's panel in SerialPortTests shows "1".
                Assert.Equal("COM Port : /dev/ttyUSB0\r\nBaud Rate : 57600\r\nData Bits : 8\r\nParity : None\r\n"
                    + "Stop Bits : One\r\nFlow Control : None\r\n", shown);
            }
        }
    }
}
