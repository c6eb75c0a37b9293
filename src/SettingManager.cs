/*
 * Lets the user view, add, insert and delete parameter settings that XmlIO reads from and writes
 * to an XML file, shown as a tree under one root node. Each DataTable row holds a parameter name,
 * its values joined with '#', a unit and limits, and becomes one child of the root with Values,
 * Unit and Limits subnodes. Every edit rereads the whole table, changes one row, writes it back
 * and rebuilds the tree with InitializeTV, so the order of the root's children matches the row
 * order. nodeselectedindex and bInsertBtnClicked carry the chosen position from the View tab's
 * selection to the Save button on the Add tab.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace NorroLia
{
    public partial class SettingManager : Form
    {
        XmlIO xmlio;
        private TabControl tcSettings;
        private TabPage tbpView;
        private TabPage tbpAdd;
        private TreeView tvCommands;
        private Button btnAddValue;
        private TextBox txtUnit;
        private TextBox txtValues;
        private TextBox txtParam;
        private Label lblUnit;
        private Label lblValues;
        private Label lblParam;
        private ListBox lstValues;
        private Button btnSaveParam;
        private Button btnClearValue;
        private Button btnDelete;
        private Button btnCancelSave;
        private Label lblCommand;
        private TextBox txtLimits;
        /// <summary>
        /// Default settings file in the working directory; btnSelectFile_Click can replace it
        /// together with xmlio.
        /// </summary>
        private string sFileName = Environment.CurrentDirectory + @"\ProgrammerSettings.xml";
        /// <summary>
        /// Index of the last clicked parameter node under the root, used as the row position for
        /// inserts; -1 means no parameter has been clicked yet.
        /// </summary>
        private int nodeselectedindex = -1;
        /// <summary>
        /// Set by the insert buttons so Save inserts at nodeselectedindex instead of appending;
        /// cleared after a save, a cancel or a rejected insert.
        /// </summary>
        private bool bInsertBtnClicked = false;

        public SettingManager()
        {
            xmlio = new XmlIO(sFileName);
            InitializeComponent();
            // The value list starts hidden and zero pixels high; each added value grows it by 17
            // pixels and each removal shrinks it by the same step.
            lstValues.Visible = false;
            btnClearValue.Visible = false;
            lstValues.Height = 0;

        }

        private void SettingManager_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeTV();
                // Nodes[0] is the root that InitializeTV adds; any exception while reading or
                // building the tree is shown in a message box instead of ending the load.
                tvCommands.SelectedNode = tvCommands.Nodes[0];
                tvCommands.SelectedNode.Expand();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeTV()
        {
            // Clearing before adding the root lets this method be called again after every change
            // without duplicating nodes.
            tvCommands.Nodes.Clear();
            tvCommands.Nodes.Add("Programmer Settings");
            DataTable dtSettings = xmlio.ReadXml();
            int i = 0;
            foreach (DataRow dr in dtSettings.Rows)
            {
                // Column 1 holds the values joined with '#', so "5#10#" splits into "5", "10" and
                // a trailing empty string that AddNode skips.
                string[] arrSplit = ((string)dr.ItemArray[1]).Split('#');
                AddNode(i++, (string)dr.ItemArray[0], arrSplit, (string)dr.ItemArray[2], (string)dr.ItemArray[3]);

            }
            dtSettings.Dispose();
            tvCommands.Nodes[0].Expand();
        }

        private void AddNode(int slno, string param, string[] values, string unit, string limits)
        {
            TreeNode trnParam = new TreeNode(param);
            TreeNode trnValues = new TreeNode("Values");
            TreeNode trnUnit = new TreeNode("Unit : " + unit);
            TreeNode trnLimits = new TreeNode("Limits : " + limits);
            // Stops one short of the end to drop the empty element left by the trailing '#'.
            for (int i = 0; i < values.Length - 1; i++)
            {
                trnValues.Nodes.Add(values[i]);
            }
            trnParam.Nodes.Add(trnValues);
            trnParam.Nodes.Add(trnUnit);
            trnParam.Nodes.Add(trnLimits);
            // Selecting the root each time makes the new parameter a child of the root, placed
            // after those from earlier rows.
            tvCommands.SelectedNode = tvCommands.Nodes[0];
            tvCommands.SelectedNode.Nodes.Add(trnParam);
        }

        private void tvCommands_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only direct children of the root, which are the parameter nodes, update
            // nodeselectedindex; clicks on the root or on Values, Unit and Limits subnodes leave
            // it as it was.
            if (!string.Equals(e.Node.Text, "Programmer Settings"))
            {
                if (e.Node.Parent != null && string.Equals(e.Node.Parent.Text, "Programmer Settings"))
                    nodeselectedindex = e.Node.Index;
            }
        }

        private void tvCommands_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {


        }

        private void tvCommands_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {

        }

        /// <summary>
        /// Moves the typed value into the list, clears the box for the next one and shows the list
        /// with its remove button.
        /// </summary>
        private void btnAddValue_Click(object sender, EventArgs e)
        {
            lstValues.Items.Add(txtValues.Text);
            txtValues.Clear();
            lstValues.Visible = true;
            txtValues.Focus();
            btnClearValue.Visible = true;
            lstValues.Height += 17;
        }

        /// <summary>
        /// Enter and Tab in the value box both act as the + button.
        /// </summary>
        private void txtValues_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                btnAddValue.PerformClick();
            if (e.KeyChar == (char)Keys.Tab)
                btnAddValue.PerformClick();
        }

        /// <summary>
        /// Removes the selected value and hides the list and the remove button once the list is
        /// empty; the 17-pixel shrink undoes one step of btnAddValue_Click.
        /// </summary>
        private void btnClearValue_Click(object sender, EventArgs e)
        {
            if (lstValues.SelectedIndex > -1)
            {
                lstValues.Items.RemoveAt(lstValues.SelectedIndex);
                if (lstValues.Items.Count < 1)
                {
                    btnClearValue.Visible = false;
                    lstValues.Visible = false;
                }
                lstValues.Height -= 17;
            }
        }

        private void lstValues_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 46 with an item selected triggers the same removal as the - button.
            if (e.KeyChar == 46)
            {
                if (lstValues.SelectedIndex > -1)
                    btnClearValue.PerformClick();
            }
        }

        /// <summary>
        /// Moves the target one row down, so Save inserts the new row just after the selected
        /// parameter; without a valid selection the insert mode is dropped again.
        /// </summary>
        private void btnInsertBelow_Click(object sender, EventArgs e)
        {
            bInsertBtnClicked = true;
            if (nodeselectedindex < 0 || string.Equals(tvCommands.SelectedNode.Text, "Programmer Settings"))
            {
                MessageBox.Show("Please select a node other than the root node");
                bInsertBtnClicked = false;
            }
            else
            {
                nodeselectedindex++;
                tcSettings.SelectTab(tbpAdd);
            }
        }

        /// <summary>
        /// Keeps the selected parameter's index, so Save puts the new row in its place and pushes
        /// the selected one down.
        /// </summary>
        private void btnInsertAbove_Click(object sender, EventArgs e)
        {
            bInsertBtnClicked = true;
            if (nodeselectedindex < 0 || string.Equals(tvCommands.SelectedNode.Text, "Programmer Settings"))
            {
                MessageBox.Show("Please select a node other than the root node");
                bInsertBtnClicked = false;
            }
            else
            {
                tcSettings.SelectTab(tbpAdd);
            }

        }

        private void btnSaveParam_Click(object sender, EventArgs e)
        {
            DataTable dt = xmlio.ReadXml();
            // A name and at least one value are required; values are joined with '#' after each
            // one, so "5" and "10" become "5#10#", the form InitializeTV splits.
            if (!string.Equals(txtParam.Text, "") && lstValues.Items.Count != 0)
            {
                string strValues = "";
                for (int i = 0; i < lstValues.Items.Count; i++)
                {
                    strValues = strValues + lstValues.Items[i].ToString() + '#';
                }
                DataRow dr = dt.NewRow();
                dr[0] = txtParam.Text;
                dr[1] = strValues;
                dr[2] = txtUnit.Text;
                dr[3] = txtLimits.Text;
                // Outside insert mode the index becomes the row count, so the row is appended;
                // with 3 rows it lands at index 3.
                if (!bInsertBtnClicked)
                    nodeselectedindex = dt.Rows.Count;
                dt.Rows.InsertAt(dr, nodeselectedindex);
                if (xmlio.WriteXml(dt))
                    MessageBox.Show("Saved Succesfully");
                bInsertBtnClicked = false;
                tcSettings.SelectTab(tbpView);
                // The tree is rebuilt from the file whether or not WriteXml reported success.
                InitializeTV();
            }
            else
            {
                MessageBox.Show("Enter a paramteter name and value");
            }

            dt.Dispose();

        }

        /// <summary>
        /// Only direct children of the root can be deleted, and the node's Index serves as the row
        /// index, which holds because InitializeTV adds one child per row in table order.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.Equals(tvCommands.SelectedNode.Text, "Programmer Settings"))
            {
                MessageBox.Show("Cannot Delete Root Node");
            }
            else if (!string.Equals(tvCommands.SelectedNode.Parent.Text, "Programmer Settings"))
            {
                MessageBox.Show("You can only delete a parameter. To delete a parameter value or unit, click the Edit Button");
            }
            else
            {
                DialogResult Response = MessageBox.Show("Are you sure you want to delete the selected node?", "Warning", MessageBoxButtons.YesNoCancel);
                if (Response == DialogResult.Yes)
                {
                    DataTable dt = xmlio.ReadXml();
                    dt.Rows.RemoveAt(tvCommands.SelectedNode.Index);
                    xmlio.WriteXml(dt);
                    dt.Dispose();
                }
                // The tree is rebuilt after any answer, including No and Cancel.
                tvCommands.Nodes.Clear();
                InitializeTV();
            }
        }

        /// <summary>
        /// Returns to the tree without saving and drops insert mode, so the next Save appends.
        /// </summary>
        private void btnCancelSave_Click(object sender, EventArgs e)
        {
            bInsertBtnClicked = false;
            tcSettings.SelectTab(tbpView);
        }

        private void txtValues_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void txtValues_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Turns a day-of-year count into a date by adding days minus one to the first of January;
        /// day 1 gives the first of January and day 32 the first of February.
        /// </summary>
        private DateTime GetDateAndMonth(int days, int year) //Days must be 1-366
        {
            DateTime firstday = new DateTime(year, 1, 1);
            DateTime finalday = firstday.AddDays(days - 1);


            return finalday;
        }

        /// <summary>
        /// Switches to a settings file the user picks and rebuilds the tree from it; cancelling the
        /// dialog keeps the current file.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdBrowse = new OpenFileDialog();
            if (ofdBrowse.ShowDialog() == DialogResult.OK)
            {
                sFileName = ofdBrowse.FileName;
                xmlio = new XmlIO(sFileName);
                InitializeTV();
            }
        }
    }
}
