using System;
using System.Data;
using System.Windows.Forms;

namespace NorroLia
{
    public partial class WizardForm1 : Form
    {
        XmlIO xmlio;
        /// <summary>
        /// The file chosen by Set XML Path, which the main window writes to the modem after the
        /// wizard; else the working directory's, like SettingManager's.
        /// </summary>
        private string sFileName = Properties.Settings.Default.FileName != "" ? Properties.Settings.Default.FileName
            : Environment.CurrentDirectory + @"\ProgrammerSettings.xml";
        private const int firstindex = 9;   //Settings file entries are offered from this index upward

        public WizardForm1()
        {
            xmlio = new XmlIO(sFileName);
            InitializeComponent();
            try
            {
                AddPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds one page for each parameter from index 9 upward, with its name, its values in a
        /// ComboBox (the first selected, typing allowed) and its unit.
        /// </summary>
        private void AddPages()
        {
            DataTable dtSettings = xmlio.ReadXml();
            for (int i = firstindex; i < dtSettings.Rows.Count; i++)
            {
                DataRow dr = dtSettings.Rows[i];
                TabPage tbpParam = new TabPage((string)dr.ItemArray[0]);

                Label lblParam = new Label();
                lblParam.Location = new System.Drawing.Point(19, 28);
                lblParam.AutoSize = true;
                lblParam.Text = (string)dr.ItemArray[0] + " :";

                ComboBox cmbValue = new ComboBox();
                cmbValue.Name = "cmbValue";
                cmbValue.Location = new System.Drawing.Point(130, 25);
                cmbValue.Size = new System.Drawing.Size(120, 21);
                // Every value is followed by '#', so the last part of the split is empty.
                string[] arrSplit = ((string)dr.ItemArray[1]).Split('#');
                for (int j = 0; j < arrSplit.Length - 1; j++)
                {
                    cmbValue.Items.Add(arrSplit[j]);
                }
                if (cmbValue.Items.Count > 0)
                    cmbValue.SelectedIndex = 0;

                Label lblUnit = new Label();
                lblUnit.Location = new System.Drawing.Point(256, 28);
                lblUnit.AutoSize = true;
                lblUnit.Text = (string)dr.ItemArray[2];

                tbpParam.Controls.Add(lblParam);
                tbpParam.Controls.Add(cmbValue);
                tbpParam.Controls.Add(lblUnit);
                tcWizard.TabPages.Add(tbpParam);
            }
            dtSettings.Dispose();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (tcWizard.SelectedIndex > 0)
                tcWizard.SelectedIndex--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (tcWizard.SelectedIndex < tcWizard.TabCount - 1)
                tcWizard.SelectedIndex++;
        }

        //Store each page's value in the settings file and close
        private void btnFinish_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tcWizard.TabCount; i++)
            {
                xmlio.UpdateXmlValue(i + firstindex, tcWizard.TabPages[i].Controls["cmbValue"].Text);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
