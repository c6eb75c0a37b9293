using System;
namespace NorroLia
{
    partial class SettingManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose of resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.tcSettings = new System.Windows.Forms.TabControl();
            this.tbpView = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.tvCommands = new System.Windows.Forms.TreeView();
            this.tbpAdd = new System.Windows.Forms.TabPage();
            this.lblCommand = new System.Windows.Forms.Label();
            this.txtLimits = new System.Windows.Forms.TextBox();
            this.btnCancelSave = new System.Windows.Forms.Button();
            this.btnClearValue = new System.Windows.Forms.Button();
            this.btnSaveParam = new System.Windows.Forms.Button();
            this.lstValues = new System.Windows.Forms.ListBox();
            this.btnAddValue = new System.Windows.Forms.Button();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtValues = new System.Windows.Forms.TextBox();
            this.txtParam = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblValues = new System.Windows.Forms.Label();
            this.lblParam = new System.Windows.Forms.Label();
            this.tcSettings.SuspendLayout();
            this.tbpView.SuspendLayout();
            this.tbpAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSettings
            // 
            this.tcSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSettings.Controls.Add(this.tbpView);
            this.tcSettings.Controls.Add(this.tbpAdd);
            this.tcSettings.Location = new System.Drawing.Point(12, 12);
            this.tcSettings.Name = "tcSettings";
            this.tcSettings.SelectedIndex = 0;
            this.tcSettings.Size = new System.Drawing.Size(560, 388);
            this.tcSettings.TabIndex = 0;
            // 
            // tbpView
            // 
            this.tbpView.Controls.Add(this.btnDelete);
            this.tbpView.Controls.Add(this.tvCommands);
            this.tbpView.Location = new System.Drawing.Point(4, 22);
            this.tbpView.Name = "tbpView";
            this.tbpView.Padding = new System.Windows.Forms.Padding(3);
            this.tbpView.Size = new System.Drawing.Size(552, 362);
            this.tbpView.TabIndex = 0;
            this.tbpView.Text = "View";
            this.tbpView.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(461, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tvCommands
            // 
            this.tvCommands.Location = new System.Drawing.Point(6, 16);
            this.tvCommands.Name = "tvCommands";
            this.tvCommands.Size = new System.Drawing.Size(449, 300);
            this.tvCommands.TabIndex = 0;
            this.tvCommands.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCommands_BeforeCollapse);
            this.tvCommands.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCommands_BeforeExpand);
            this.tvCommands.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCommands_NodeMouseClick);
            // 
            // tbpAdd
            // 
            this.tbpAdd.Controls.Add(this.lblCommand);
            this.tbpAdd.Controls.Add(this.txtLimits);
            this.tbpAdd.Controls.Add(this.btnCancelSave);
            this.tbpAdd.Controls.Add(this.btnClearValue);
            this.tbpAdd.Controls.Add(this.btnSaveParam);
            this.tbpAdd.Controls.Add(this.lstValues);
            this.tbpAdd.Controls.Add(this.btnAddValue);
            this.tbpAdd.Controls.Add(this.txtUnit);
            this.tbpAdd.Controls.Add(this.txtValues);
            this.tbpAdd.Controls.Add(this.txtParam);
            this.tbpAdd.Controls.Add(this.lblUnit);
            this.tbpAdd.Controls.Add(this.lblValues);
            this.tbpAdd.Controls.Add(this.lblParam);
            this.tbpAdd.Location = new System.Drawing.Point(4, 22);
            this.tbpAdd.Name = "tbpAdd";
            this.tbpAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAdd.Size = new System.Drawing.Size(552, 362);
            this.tbpAdd.TabIndex = 1;
            this.tbpAdd.Text = "Add";
            this.tbpAdd.UseVisualStyleBackColor = true;
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(19, 104);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(39, 13);
            this.lblCommand.TabIndex = 12;
            this.lblCommand.Text = "Limits :";
            // 
            // txtLimits
            // 
            this.txtLimits.Location = new System.Drawing.Point(130, 101);
            this.txtLimits.Name = "txtLimits";
            this.txtLimits.Size = new System.Drawing.Size(172, 20);
            this.txtLimits.TabIndex = 6;
            // 
            // btnCancelSave
            // 
            this.btnCancelSave.Location = new System.Drawing.Point(130, 143);
            this.btnCancelSave.Name = "btnCancelSave";
            this.btnCancelSave.Size = new System.Drawing.Size(75, 23);
            this.btnCancelSave.TabIndex = 7;
            this.btnCancelSave.Text = "Cancel";
            this.btnCancelSave.UseVisualStyleBackColor = true;
            this.btnCancelSave.Click += new System.EventHandler(this.btnCancelSave_Click);
            // 
            // btnClearValue
            // 
            this.btnClearValue.Location = new System.Drawing.Point(515, 50);
            this.btnClearValue.Name = "btnClearValue";
            this.btnClearValue.Size = new System.Drawing.Size(23, 23);
            this.btnClearValue.TabIndex = 11;
            this.btnClearValue.Text = "-";
            this.btnClearValue.UseVisualStyleBackColor = true;
            this.btnClearValue.Click += new System.EventHandler(this.btnClearValue_Click);
            // 
            // btnSaveParam
            // 
            this.btnSaveParam.Location = new System.Drawing.Point(227, 143);
            this.btnSaveParam.Name = "btnSaveParam";
            this.btnSaveParam.Size = new System.Drawing.Size(75, 23);
            this.btnSaveParam.TabIndex = 8;
            this.btnSaveParam.Text = "Save";
            this.btnSaveParam.UseVisualStyleBackColor = true;
            this.btnSaveParam.Click += new System.EventHandler(this.btnSaveParam_Click);
            // 
            // lstValues
            // 
            this.lstValues.FormattingEnabled = true;
            this.lstValues.Location = new System.Drawing.Point(337, 50);
            this.lstValues.Name = "lstValues";
            this.lstValues.Size = new System.Drawing.Size(172, 17);
            this.lstValues.TabIndex = 10;
            this.lstValues.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstValues_KeyPress);
            // 
            // btnAddValue
            // 
            this.btnAddValue.Location = new System.Drawing.Point(308, 48);
            this.btnAddValue.Name = "btnAddValue";
            this.btnAddValue.Size = new System.Drawing.Size(23, 23);
            this.btnAddValue.TabIndex = 9;
            this.btnAddValue.Text = "+";
            this.btnAddValue.UseVisualStyleBackColor = true;
            this.btnAddValue.Click += new System.EventHandler(this.btnAddValue_Click);
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(130, 75);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(172, 20);
            this.txtUnit.TabIndex = 5;
            // 
            // txtValues
            // 
            this.txtValues.Location = new System.Drawing.Point(130, 50);
            this.txtValues.Name = "txtValues";
            this.txtValues.Size = new System.Drawing.Size(172, 20);
            this.txtValues.TabIndex = 4;
            this.txtValues.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValues_KeyDown);
            this.txtValues.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValues_KeyPress);
            this.txtValues.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtValues_MouseDown);
            // 
            // txtParam
            // 
            this.txtParam.Location = new System.Drawing.Point(130, 25);
            this.txtParam.Name = "txtParam";
            this.txtParam.Size = new System.Drawing.Size(172, 20);
            this.txtParam.TabIndex = 3;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(19, 78);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(32, 13);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "Unit :";
            // 
            // lblValues
            // 
            this.lblValues.AutoSize = true;
            this.lblValues.Location = new System.Drawing.Point(19, 53);
            this.lblValues.Name = "lblValues";
            this.lblValues.Size = new System.Drawing.Size(51, 13);
            this.lblValues.TabIndex = 1;
            this.lblValues.Text = "Value(s) :";
            // 
            // lblParam
            // 
            this.lblParam.AutoSize = true;
            this.lblParam.Location = new System.Drawing.Point(19, 28);
            this.lblParam.Name = "lblParam";
            this.lblParam.Size = new System.Drawing.Size(92, 13);
            this.lblParam.TabIndex = 0;
            this.lblParam.Text = "Parameter Name :";
            // 
            // SettingManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 412);
            this.Controls.Add(this.tcSettings);
            this.Name = "SettingManager";
            this.Text = "SettingManager";
            this.Load += new System.EventHandler(this.SettingManager_Load);
            this.tcSettings.ResumeLayout(false);
            this.tbpView.ResumeLayout(false);
            this.tbpAdd.ResumeLayout(false);
            this.tbpAdd.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
