namespace GarvoZo
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMyAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.staMain = new System.Windows.Forms.StatusStrip();
            this.lblSaved = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblFiles = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabStaff = new System.Windows.Forms.TabPage();
            this.dgvStaff = new System.Windows.Forms.DataGridView();
            this.pnlStaffTools = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStatusFilter = new System.Windows.Forms.Label();
            this.cbxStatusFilter = new System.Windows.Forms.ComboBox();
            this.lblPositionFilter = new System.Windows.Forms.Label();
            this.cbxPositionFilter = new System.Windows.Forms.ComboBox();
            this.btnAddEmployee = new System.Windows.Forms.Button();
            this.btnEditEmployee = new System.Windows.Forms.Button();
            this.btnDeleteEmployee = new System.Windows.Forms.Button();
            this.btnPhoneNumbers = new System.Windows.Forms.Button();
            this.btnVisas = new System.Windows.Forms.Button();
            this.mnuMain.SuspendLayout();
            this.staMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabStaff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).BeginInit();
            this.pnlStaffTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1000, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs,
            this.mnuFileSeparator,
            this.mnuQuit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuOpen.Text = "&Open / New...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Enabled = false;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSave.Text = "&Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Enabled = false;
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Text = "Save &As...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuFileSeparator
            // 
            this.mnuFileSeparator.Name = "mnuFileSeparator";
            // 
            // mnuQuit
            // 
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.mnuQuit.Text = "&Quit";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMyAccount,
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Help";
            // 
            // mnuMyAccount
            // 
            this.mnuMyAccount.Name = "mnuMyAccount";
            this.mnuMyAccount.Text = "My &account";
            this.mnuMyAccount.Click += new System.EventHandler(this.mnuMyAccount_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Text = "A&bout";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // staMain
            // 
            this.staMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSaved,
            this.lblFiles});
            this.staMain.Location = new System.Drawing.Point(0, 628);
            this.staMain.Name = "staMain";
            this.staMain.Size = new System.Drawing.Size(1000, 22);
            this.staMain.TabIndex = 1;
            // 
            // lblSaved
            // 
            this.lblSaved.Name = "lblSaved";
            // 
            // lblFiles
            // 
            this.lblFiles.Name = "lblFiles";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabStaff);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.TabIndex = 2;
            this.tabMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMain_Selecting);
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabStaff
            // 
            this.tabStaff.Controls.Add(this.dgvStaff);
            this.tabStaff.Controls.Add(this.pnlStaffTools);
            this.tabStaff.Name = "tabStaff";
            this.tabStaff.Text = "Staff";
            this.tabStaff.UseVisualStyleBackColor = true;
            // 
            // dgvStaff
            // 
            this.dgvStaff.AllowUserToAddRows = false;
            this.dgvStaff.AllowUserToDeleteRows = false;
            this.dgvStaff.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaff.MultiSelect = false;
            this.dgvStaff.Name = "dgvStaff";
            this.dgvStaff.ReadOnly = true;
            this.dgvStaff.RowHeadersVisible = false;
            this.dgvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaff.TabIndex = 1;
            this.dgvStaff.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnEditEmployee_Click);
            this.dgvStaff.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvStaff_DataBindingComplete);
            // 
            // pnlStaffTools
            // 
            this.pnlStaffTools.AutoSize = true;
            this.pnlStaffTools.Controls.Add(this.lblStatusFilter);
            this.pnlStaffTools.Controls.Add(this.cbxStatusFilter);
            this.pnlStaffTools.Controls.Add(this.lblPositionFilter);
            this.pnlStaffTools.Controls.Add(this.cbxPositionFilter);
            this.pnlStaffTools.Controls.Add(this.btnAddEmployee);
            this.pnlStaffTools.Controls.Add(this.btnEditEmployee);
            this.pnlStaffTools.Controls.Add(this.btnDeleteEmployee);
            this.pnlStaffTools.Controls.Add(this.btnPhoneNumbers);
            this.pnlStaffTools.Controls.Add(this.btnVisas);
            this.pnlStaffTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStaffTools.Name = "pnlStaffTools";
            this.pnlStaffTools.TabIndex = 0;
            // 
            // lblStatusFilter
            // 
            this.lblStatusFilter.AutoSize = true;
            this.lblStatusFilter.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblStatusFilter.Name = "lblStatusFilter";
            this.lblStatusFilter.Text = "Contract status:";
            // 
            // cbxStatusFilter
            // 
            this.cbxStatusFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStatusFilter.Margin = new System.Windows.Forms.Padding(3, 4, 12, 3);
            this.cbxStatusFilter.Name = "cbxStatusFilter";
            this.cbxStatusFilter.Size = new System.Drawing.Size(130, 21);
            this.cbxStatusFilter.SelectedIndexChanged += new System.EventHandler(this.StaffFilter_Changed);
            // 
            // lblPositionFilter
            // 
            this.lblPositionFilter.AutoSize = true;
            this.lblPositionFilter.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblPositionFilter.Name = "lblPositionFilter";
            this.lblPositionFilter.Text = "Position:";
            // 
            // cbxPositionFilter
            // 
            this.cbxPositionFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPositionFilter.Margin = new System.Windows.Forms.Padding(3, 4, 12, 3);
            this.cbxPositionFilter.Name = "cbxPositionFilter";
            this.cbxPositionFilter.Size = new System.Drawing.Size(150, 21);
            this.cbxPositionFilter.SelectedIndexChanged += new System.EventHandler(this.StaffFilter_Changed);
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.AutoSize = true;
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.Text = "Add...";
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            // 
            // btnEditEmployee
            // 
            this.btnEditEmployee.AutoSize = true;
            this.btnEditEmployee.Name = "btnEditEmployee";
            this.btnEditEmployee.Text = "Edit...";
            this.btnEditEmployee.Click += new System.EventHandler(this.btnEditEmployee_Click);
            // 
            // btnDeleteEmployee
            // 
            this.btnDeleteEmployee.AutoSize = true;
            this.btnDeleteEmployee.Name = "btnDeleteEmployee";
            this.btnDeleteEmployee.Text = "Delete";
            this.btnDeleteEmployee.Click += new System.EventHandler(this.btnDeleteEmployee_Click);
            // 
            // btnPhoneNumbers
            // 
            this.btnPhoneNumbers.AutoSize = true;
            this.btnPhoneNumbers.Name = "btnPhoneNumbers";
            this.btnPhoneNumbers.Text = "Contact details";
            this.btnPhoneNumbers.Click += new System.EventHandler(this.btnPhoneNumbers_Click);
            // 
            // btnVisas
            // 
            this.btnVisas.AutoSize = true;
            this.btnVisas.Name = "btnVisas";
            this.btnVisas.Text = "Visas...";
            this.btnVisas.Click += new System.EventHandler(this.btnVisas_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.staMain);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.staMain.ResumeLayout(false);
            this.staMain.PerformLayout();
            this.pnlStaffTools.ResumeLayout(false);
            this.pnlStaffTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).EndInit();
            this.tabStaff.ResumeLayout(false);
            this.tabStaff.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator mnuFileSeparator;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuMyAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.StatusStrip staMain;
        private System.Windows.Forms.ToolStripStatusLabel lblSaved;
        private System.Windows.Forms.ToolStripStatusLabel lblFiles;
        internal System.Windows.Forms.TabControl tabMain;
        internal System.Windows.Forms.TabPage tabStaff;
        internal System.Windows.Forms.DataGridView dgvStaff;
        private System.Windows.Forms.FlowLayoutPanel pnlStaffTools;
        private System.Windows.Forms.Label lblStatusFilter;
        internal System.Windows.Forms.ComboBox cbxStatusFilter;
        private System.Windows.Forms.Label lblPositionFilter;
        internal System.Windows.Forms.ComboBox cbxPositionFilter;
        private System.Windows.Forms.Button btnAddEmployee;
        private System.Windows.Forms.Button btnEditEmployee;
        private System.Windows.Forms.Button btnDeleteEmployee;
        private System.Windows.Forms.Button btnPhoneNumbers;
        private System.Windows.Forms.Button btnVisas;
    }
}
