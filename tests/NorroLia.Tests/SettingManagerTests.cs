/*
 * Tests drive the Parameter Table dialog by clicking the main window's menu item inside Ui.Modal.
 * The dialog and each message box it raises go, in order, to the next handler, and each handler
 * closes its form. Handlers run in the dialog's own message loop, so they copy tree clones or
 * names into locals and close the dialog; the asserts run after Modal returns. Each Workspace
 * holds a fresh copy of the settings file, so the file, the dialog's tree and the main grid can be
 * checked against each other.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroLia.Tests
{
    /// <summary>
    /// The Parameter Table dialog, opened from the main window's Settings menu.
    /// </summary>
    public class SettingManagerTests
    {
        /// <summary>
        /// The first handler gets the dialog itself, and the rest answer, in order, the message
        /// boxes it shows while open. An extra or missing box fails the test.
        /// </summary>
        static void OpenParameterTable(Programmer programmer, params System.Action<Form>[] handlers)
        {
            Ui.Modal(() => Ui.Get<ToolStripMenuItem>(programmer, "parameterTableToolStripMenuItem").PerformClick(), handlers);
        }

        /// <summary>
        /// Reads the main window's Parameter column in row order, so a test can compare it with the
        /// file's rows after a save or delete.
        /// </summary>
        static string[] GridNames(Programmer programmer)
        {
            return Ui.Get<DataGridView>(programmer, "dgvDisplay").Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.Cells["Parameter"].Value).ToArray();
        }

        /// <summary>
        /// With no values given, only the tab and the name are set, so the value list keeps
        /// whatever it already held.
        /// </summary>
        static void FillAddTab(Form manager, string name, params string[] values)
        {
            Ui.Get<TabControl>(manager, "tcSettings").SelectedTab = Ui.Get<TabPage>(manager, "tbpAdd");
            Ui.Get<TextBox>(manager, "txtParam").Text = name;
            var txtValues = Ui.Get<TextBox>(manager, "txtValues");
            foreach (string value in values)
            {
                // Each value replaces the box's text before Enter, so only that one value is added
                // per keypress.
                txtValues.Text = value;
                // Enter in the value box adds the value, as the + button does.
                Ui.Call(manager, "txtValues_KeyPress", txtValues, new KeyPressEventArgs('\r'));
            }
        }

        [Fact]
        public void SaveAddsTheParameterToTheFileTheTreeAndTheGrid()
        {
            using (var workspace = new Workspace())
            using (var programmer = new Programmer())
            {
                // The grid height is taken before the dialog opens so it can be compared after the
                // save.
                int gridHeight = Ui.Get<DataGridView>(programmer, "dgvDisplay").Height;
                var messages = new List<string>();
                TreeNode first = null, added = null;
                OpenParameterTable(programmer, manager =>
                {
                    var tree = Ui.Get<TreeView>(manager, "tvCommands");
                    // Clone keeps the node and its children readable after the dialog closes,
                    // whatever the save then does to the live tree.
                    first = (TreeNode)tree.Nodes[0].Nodes[0].Clone();
                    FillAddTab(manager, "Gain", "5");
                    // The second value goes in through the + button rather than Enter, so both
                    // paths add to the same list.
                    Ui.Get<TextBox>(manager, "txtValues").Text = "7";
                    Ui.Get<Button>(manager, "btnAddValue").PerformClick();
                    Ui.Get<TextBox>(manager, "txtUnit").Text = "dB";
                    Ui.Get<TextBox>(manager, "txtLimits").Text = "0-9";
                    Ui.Get<Button>(manager, "btnSaveParam").PerformClick();
                    added = (TreeNode)tree.Nodes[0].LastNode.Clone();
                    manager.Close();
                }, Ui.Answer(messages));

                Assert.Equal(new[] { "Saved Succesfully" }, messages);
                Assert.Equal("UplinkInterval", first.Text);
                // Nodes[0] is the Values node, and its children keep the stored order: 300, 60,
                // 900.
                Assert.Equal(new[] { "300", "60", "900" }, first.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Values", "Unit : sec", "Limits : 10-86400" }, first.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Gain", added.Text);
                Assert.Equal(new[] { "5", "7" }, added.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                var rows = new XmlIO(workspace.SettingsFile).ReadXml().Rows;
                // The sample file has 12 rows, and the new parameter is appended as the 13th, at
                // index 12.
                Assert.Equal(13, rows.Count);
                // Each value is followed by '#', so 5 and 7 are stored as "5#7#".
                Assert.Equal(new object[] { "Gain", "5#7#", "dB", "0-9" }, rows[12].ItemArray);
                Assert.Equal("Gain", GridNames(programmer)[12]);
                // The reload keeps the grid clear of the hidden Output pane's room.
                Assert.Equal(gridHeight, Ui.Get<DataGridView>(programmer, "dgvDisplay").Height);
            }
        }

        [Fact]
        public void SaveWithoutANameOrAValueAsksForBothAndWritesNothing()
        {
            using (var workspace = new Workspace())
            using (var programmer = new Programmer())
            {
                // A byte snapshot shows that neither refused save touched the file.
                byte[] before = File.ReadAllBytes(workspace.SettingsFile);
                var messages = new List<string>();
                OpenParameterTable(programmer, manager =>
                {
                    // Name without a value first, then a value without a name; each gives the same
                    // prompt, hence two answers.
                    FillAddTab(manager, "Gain");
                    Ui.Get<Button>(manager, "btnSaveParam").PerformClick();
                    FillAddTab(manager, "", "5");
                    Ui.Get<Button>(manager, "btnSaveParam").PerformClick();
                    manager.Close();
                }, Ui.Answer(messages), Ui.Answer(messages));

                Assert.Equal(new[] { "Enter a paramteter name and value", "Enter a paramteter name and value" }, messages);
                Assert.Equal(before, File.ReadAllBytes(workspace.SettingsFile));

                // A row with an empty cell fails to write and leaves the file as it was.
                var table = new XmlIO(workspace.SettingsFile).ReadXml();
                // Column 2 of row 3 is set to DBNull, so WriteXml must return false and the file
                // bytes stay equal to the snapshot.
                table.Rows[3][2] = System.DBNull.Value;
                Assert.False(new XmlIO(workspace.SettingsFile).WriteXml(table));
                Assert.Equal(before, File.ReadAllBytes(workspace.SettingsFile));
            }
        }

        [Fact]
        public void InsertAboveOrBelowPutsTheParameterBesideTheClickedOneAndRefusesAnUnclickedOne()
        {
            using (var workspace = new Workspace())
            using (var programmer = new Programmer())
            {
                var messages = new List<string>();
                OpenParameterTable(programmer, manager =>
                {
                    var tree = Ui.Get<TreeView>(manager, "tvCommands");
                    // Chosen with the keyboard, a parameter has no recorded place.
                    tree.SelectedNode = tree.Nodes[0].Nodes[2];
                    // With no click recorded, this insert is refused with the root-node prompt.
                    Ui.Invoke(manager, "btnInsertAbove_Click");
                    // Clicking Nodes[2] (TransmitPower) records the place, so Gain goes above it
                    // at index 2 and TransmitPower moves to 3.
                    Ui.Call(manager, "tvCommands_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[2], MouseButtons.Left, 1, 0, 0));
                    Ui.Invoke(manager, "btnInsertAbove_Click");
                    FillAddTab(manager, "Gain", "5");
                    Ui.Get<Button>(manager, "btnSaveParam").PerformClick();
                    // After that insert, Nodes[4] is RetryCount, so inserting below puts Loss at
                    // index 5.
                    tree.SelectedNode = tree.Nodes[0].Nodes[4];
                    Ui.Call(manager, "tvCommands_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.SelectedNode, MouseButtons.Left, 1, 0, 0));
                    Ui.Invoke(manager, "btnInsertBelow_Click");
                    FillAddTab(manager, "Loss", "1");
                    Ui.Get<Button>(manager, "btnSaveParam").PerformClick();
                    manager.Close();
                }, Ui.Answer(messages), Ui.Answer(messages), Ui.Answer(messages));

                // Only the first insert is refused; the two saves each report success.
                Assert.Equal(new[] { "Please select a node other than the root node", "Saved Succesfully", "Saved Succesfully" }, messages);
                var rows = new XmlIO(workspace.SettingsFile).ReadXml().Rows;
                Assert.Equal(new object[] { "SleepInterval", "Gain", "TransmitPower", "RetryCount", "Loss" },
                    Enumerable.Range(1, 5).Select(i => rows[i][0]));
            }
        }

        [Fact]
        public void SelectFileShowsTheChosenFilesParameters()
        {
            using (var workspace = new Workspace())
            using (var programmer = new Programmer())
            {
                // The other file holds the parameters Alpha and Beta, and the second handler picks
                // it in the file dialog.
                string other = MainWindowTests.OtherFile(workspace);
                string[] names = null;
                OpenParameterTable(programmer, manager =>
                {
                    Ui.Invoke(manager, "btnSelectFile_Click");
                    names = Ui.Get<TreeView>(manager, "tvCommands").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    manager.Close();
                }, dialog => MainWindowTests.ChooseFile(dialog, other));

                Assert.Equal(new[] { "Alpha", "Beta" }, names);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedParameterAndRefusesTheRootAndItsValues()
        {
            using (var workspace = new Workspace())
            using (var programmer = new Programmer())
            {
                var messages = new List<string>();
                string[] treeNames = null;
                OpenParameterTable(programmer, manager =>
                {
                    var tree = Ui.Get<TreeView>(manager, "tvCommands");
                    var delete = Ui.Get<Button>(manager, "btnDelete");
                    // Nodes[1] is SleepInterval, and the Yes answer confirms its delete.
                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    delete.PerformClick();
                    treeNames = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    tree.SelectedNode = tree.Nodes[0];
                    delete.PerformClick();
                    // This is the "Unit : sec" child of the first parameter, and deleting it is
                    // refused like the root.
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[1];
                    delete.PerformClick();
                    manager.Close();
                }, Ui.Answer(messages, DialogResult.Yes), Ui.Answer(messages), Ui.Answer(messages));

                Assert.Equal(new[] { "Are you sure you want to delete the selected node?", "Cannot Delete Root Node",
                    "You can only delete a parameter. To delete a parameter value or unit, click the Edit Button" }, messages);
                // 12 parameters minus the deleted one leaves 11.
                Assert.Equal(11, treeNames.Length);
                Assert.DoesNotContain("SleepInterval", treeNames);
                // The file, tree and grid must list the same names in the same order.
                Assert.Equal(treeNames, new XmlIO(workspace.SettingsFile).ReadXml().Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                Assert.Equal(treeNames, GridNames(programmer));
            }
        }
    }
}
