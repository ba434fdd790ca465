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
            this.mnuWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDayStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.dgvCalendar = new System.Windows.Forms.DataGridView();
            this.colWeek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTemplate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnHolidays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabWeek = new System.Windows.Forms.TabPage();
            this.svWeek = new GarvoZo.SheetView();
            this.svWeekColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svWeekColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlWeekInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblWeek = new System.Windows.Forms.Label();
            this.lblTotalHours = new System.Windows.Forms.Label();
            this.lblContractHours = new System.Windows.Forms.Label();
            this.lblCellStatus = new System.Windows.Forms.Label();
            this.tabTemplates = new System.Windows.Forms.TabPage();
            this.pnlTemplateTools = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cbxTemplates = new System.Windows.Forms.ComboBox();
            this.btnNewTemplate = new System.Windows.Forms.Button();
            this.btnDeleteTemplate = new System.Windows.Forms.Button();
            this.btnImportTemplates = new System.Windows.Forms.Button();
            this.lblTemplateHours = new System.Windows.Forms.Label();
            this.dgvOpeningHrs = new GarvoZo.DataGridViewOpeningHrs();
            this.svTemplate = new GarvoZo.SheetView();
            this.svTemplateColumn0 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.svTemplateColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svTemplateColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svTemplateColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svTemplateColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svTemplateColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svTemplateColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svTemplateColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabStaff = new System.Windows.Forms.TabPage();
            this.tabHolidays = new System.Windows.Forms.TabPage();
            this.pnlHolidayTools = new System.Windows.Forms.FlowLayoutPanel();
            this.lblGroupBy = new System.Windows.Forms.Label();
            this.cbxGroupBy = new System.Windows.Forms.ComboBox();
            this.btnNewHoliday = new System.Windows.Forms.Button();
            this.btnAllHolidays = new System.Windows.Forms.Button();
            this.dgvHolidayEmployees = new System.Windows.Forms.DataGridView();
            this.tabHolidayLists = new System.Windows.Forms.TabControl();
            this.tabApprovedHolidays = new System.Windows.Forms.TabPage();
            this.lvwHolidays = new System.Windows.Forms.ListView();
            this.tabPendingHolidays = new System.Windows.Forms.TabPage();
            this.lvwPendingHolidays = new System.Windows.Forms.ListView();
            this.tabRequests = new System.Windows.Forms.TabPage();
            this.pnlRequestTools = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNewRequest = new System.Windows.Forms.Button();
            this.tabRequestLists = new System.Windows.Forms.TabControl();
            this.tabAppliedRequests = new System.Windows.Forms.TabPage();
            this.dgvRequests = new System.Windows.Forms.DataGridView();
            this.tabPendingRequests = new System.Windows.Forms.TabPage();
            this.dgvPendingRequests = new System.Windows.Forms.DataGridView();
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
            this.tabTemplates.SuspendLayout();
            this.pnlTemplateTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svTemplate)).BeginInit();
            this.tabStaff.SuspendLayout();
            this.tabHolidays.SuspendLayout();
            this.pnlHolidayTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayEmployees)).BeginInit();
            this.tabHolidayLists.SuspendLayout();
            this.tabApprovedHolidays.SuspendLayout();
            this.tabPendingHolidays.SuspendLayout();
            this.tabRequests.SuspendLayout();
            this.pnlRequestTools.SuspendLayout();
            this.tabRequestLists.SuspendLayout();
            this.tabAppliedRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequests)).BeginInit();
            this.tabPendingRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingRequests)).BeginInit();
            this.tabCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).BeginInit();
            this.tabWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svWeek)).BeginInit();
            this.pnlWeekInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).BeginInit();
            this.pnlStaffTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuWeek,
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
            this.tabMain.Controls.Add(this.tabCalendar);
            this.tabMain.Controls.Add(this.tabWeek);
            this.tabMain.Controls.Add(this.tabTemplates);
            this.tabMain.Controls.Add(this.tabStaff);
            this.tabMain.Controls.Add(this.tabHolidays);
            this.tabMain.Controls.Add(this.tabRequests);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.TabIndex = 2;
            this.tabMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMain_Selecting);
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // mnuWeek
            // 
            this.mnuWeek.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDayStatus,
            this.mnuGenerate});
            this.mnuWeek.Name = "mnuWeek";
            this.mnuWeek.Text = "&Week";
            // 
            // mnuDayStatus
            // 
            this.mnuDayStatus.Enabled = false;
            this.mnuDayStatus.Name = "mnuDayStatus";
            this.mnuDayStatus.Text = "&Day status...";
            this.mnuDayStatus.Click += new System.EventHandler(this.mnuDayStatus_Click);
            // 
            // mnuGenerate
            // 
            this.mnuGenerate.Enabled = false;
            this.mnuGenerate.Name = "mnuGenerate";
            this.mnuGenerate.Text = "&Generate...";
            this.mnuGenerate.Click += new System.EventHandler(this.mnuGenerate_Click);
            // 
            // tabCalendar
            // 
            this.tabCalendar.Controls.Add(this.dgvCalendar);
            this.tabCalendar.Name = "tabCalendar";
            this.tabCalendar.Text = "Weeks";
            this.tabCalendar.UseVisualStyleBackColor = true;
            // 
            // dgvCalendar
            // 
            this.dgvCalendar.AllowUserToAddRows = false;
            this.dgvCalendar.AllowUserToDeleteRows = false;
            this.dgvCalendar.AutoGenerateColumns = false;
            this.dgvCalendar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWeek,
            this.colDays,
            this.colTemplate,
            this.colHours,
            this.colOnHolidays,
            this.colAction});
            this.dgvCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCalendar.MultiSelect = false;
            this.dgvCalendar.Name = "dgvCalendar";
            this.dgvCalendar.ReadOnly = true;
            this.dgvCalendar.RowHeadersVisible = false;
            this.dgvCalendar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCalendar.TabIndex = 0;
            this.dgvCalendar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCalendar_CellContentClick);
            this.dgvCalendar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCalendar_CellFormatting);
            // 
            // colWeek
            // 
            this.colWeek.DataPropertyName = "bndWhichWeek";
            this.colWeek.Name = "colWeek";
            this.colWeek.Width = 50;
            // 
            // colDays
            // 
            this.colDays.DataPropertyName = "bndDays";
            this.colDays.Name = "colDays";
            this.colDays.Width = 150;
            // 
            // colTemplate
            // 
            this.colTemplate.DataPropertyName = "bndTemplateName";
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.Width = 120;
            // 
            // colHours
            // 
            this.colHours.DataPropertyName = "TotalHoursString";
            this.colHours.Name = "colHours";
            this.colHours.Width = 100;
            // 
            // colOnHolidays
            // 
            this.colOnHolidays.DataPropertyName = "WhoOnHolidays";
            this.colOnHolidays.Name = "colOnHolidays";
            this.colOnHolidays.Width = 400;
            // 
            // colAction
            // 
            this.colAction.DataPropertyName = "bndAction";
            this.colAction.Name = "colAction";
            this.colAction.Width = 80;
            // 
            // tabWeek
            // 
            this.tabWeek.Controls.Add(this.svWeek);
            this.tabWeek.Controls.Add(this.lblCellStatus);
            this.tabWeek.Controls.Add(this.pnlWeekInfo);
            this.tabWeek.Name = "tabWeek";
            this.tabWeek.Text = "Week";
            this.tabWeek.UseVisualStyleBackColor = true;
            // 
            // svWeek
            // 
            this.svWeek.AllowDrop = true;
            this.svWeek.AllowUserToAddRows = false;
            this.svWeek.AllowUserToDeleteRows = false;
            this.svWeek.AllowUserToResizeRows = false;
            this.svWeek.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.svWeek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.svWeek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.svWeekColumn0,
            this.svWeekColumn1,
            this.svWeekColumn2,
            this.svWeekColumn3,
            this.svWeekColumn4,
            this.svWeekColumn5,
            this.svWeekColumn6,
            this.svWeekColumn7});
            this.svWeek.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.svWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.svWeek.MultiSelect = false;
            this.svWeek.Name = "svWeek";
            this.svWeek.RowHeadersVisible = false;
            this.svWeek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.svWeek.TabIndex = 1;
            // 
            // svWeekColumn0
            // 
            this.svWeekColumn0.Name = "svWeekColumn0";
            this.svWeekColumn0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn0.Width = 160;
            // 
            // svWeekColumn1
            // 
            this.svWeekColumn1.Name = "svWeekColumn1";
            this.svWeekColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn1.Width = 120;
            // 
            // svWeekColumn2
            // 
            this.svWeekColumn2.Name = "svWeekColumn2";
            this.svWeekColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn2.Width = 120;
            // 
            // svWeekColumn3
            // 
            this.svWeekColumn3.Name = "svWeekColumn3";
            this.svWeekColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn3.Width = 120;
            // 
            // svWeekColumn4
            // 
            this.svWeekColumn4.Name = "svWeekColumn4";
            this.svWeekColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn4.Width = 120;
            // 
            // svWeekColumn5
            // 
            this.svWeekColumn5.Name = "svWeekColumn5";
            this.svWeekColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn5.Width = 120;
            // 
            // svWeekColumn6
            // 
            this.svWeekColumn6.Name = "svWeekColumn6";
            this.svWeekColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn6.Width = 120;
            // 
            // svWeekColumn7
            // 
            this.svWeekColumn7.Name = "svWeekColumn7";
            this.svWeekColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svWeekColumn7.Width = 120;
            // 
            // pnlWeekInfo
            // 
            this.pnlWeekInfo.AutoSize = true;
            this.pnlWeekInfo.Controls.Add(this.lblWeek);
            this.pnlWeekInfo.Controls.Add(this.lblTotalHours);
            this.pnlWeekInfo.Controls.Add(this.lblContractHours);
            this.pnlWeekInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeekInfo.Name = "pnlWeekInfo";
            this.pnlWeekInfo.TabIndex = 0;
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.Margin = new System.Windows.Forms.Padding(3, 6, 24, 6);
            this.lblWeek.Name = "lblWeek";
            // 
            // lblTotalHours
            // 
            this.lblTotalHours.AutoSize = true;
            this.lblTotalHours.Margin = new System.Windows.Forms.Padding(3, 6, 24, 6);
            this.lblTotalHours.Name = "lblTotalHours";
            // 
            // lblContractHours
            // 
            this.lblContractHours.AutoSize = true;
            this.lblContractHours.Margin = new System.Windows.Forms.Padding(3, 6, 24, 6);
            this.lblContractHours.Name = "lblContractHours";
            // 
            // lblCellStatus
            // 
            this.lblCellStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCellStatus.Name = "lblCellStatus";
            this.lblCellStatus.Size = new System.Drawing.Size(1000, 20);
            // 
            // tabTemplates
            // 
            this.tabTemplates.Controls.Add(this.svTemplate);
            this.tabTemplates.Controls.Add(this.dgvOpeningHrs);
            this.tabTemplates.Controls.Add(this.pnlTemplateTools);
            this.tabTemplates.Name = "tabTemplates";
            this.tabTemplates.Text = "Templates";
            this.tabTemplates.UseVisualStyleBackColor = true;
            // 
            // pnlTemplateTools
            // 
            this.pnlTemplateTools.AutoSize = true;
            this.pnlTemplateTools.Controls.Add(this.lblTemplate);
            this.pnlTemplateTools.Controls.Add(this.cbxTemplates);
            this.pnlTemplateTools.Controls.Add(this.btnNewTemplate);
            this.pnlTemplateTools.Controls.Add(this.btnDeleteTemplate);
            this.pnlTemplateTools.Controls.Add(this.btnImportTemplates);
            this.pnlTemplateTools.Controls.Add(this.lblTemplateHours);
            this.pnlTemplateTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemplateTools.Name = "pnlTemplateTools";
            this.pnlTemplateTools.TabIndex = 0;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Text = "Template:";
            // 
            // cbxTemplates
            // 
            this.cbxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTemplates.Margin = new System.Windows.Forms.Padding(3, 4, 12, 3);
            this.cbxTemplates.Name = "cbxTemplates";
            this.cbxTemplates.Size = new System.Drawing.Size(180, 21);
            this.cbxTemplates.SelectedIndexChanged += new System.EventHandler(this.cbxTemplates_SelectedIndexChanged);
            // 
            // btnNewTemplate
            // 
            this.btnNewTemplate.AutoSize = true;
            this.btnNewTemplate.Name = "btnNewTemplate";
            this.btnNewTemplate.Text = "New...";
            this.btnNewTemplate.Click += new System.EventHandler(this.btnNewTemplate_Click);
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.AutoSize = true;
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.Text = "Delete";
            this.btnDeleteTemplate.Click += new System.EventHandler(this.btnDeleteTemplate_Click);
            // 
            // btnImportTemplates
            // 
            this.btnImportTemplates.AutoSize = true;
            this.btnImportTemplates.Name = "btnImportTemplates";
            this.btnImportTemplates.Text = "Import...";
            this.btnImportTemplates.Click += new System.EventHandler(this.btnImportTemplates_Click);
            // 
            // lblTemplateHours
            // 
            this.lblTemplateHours.AutoSize = true;
            this.lblTemplateHours.Margin = new System.Windows.Forms.Padding(24, 8, 3, 0);
            this.lblTemplateHours.Name = "lblTemplateHours";
            // 
            // dgvOpeningHrs
            // 
            this.dgvOpeningHrs.AllowUserToAddRows = false;
            this.dgvOpeningHrs.AllowUserToDeleteRows = false;
            this.dgvOpeningHrs.AllowUserToResizeRows = false;
            this.dgvOpeningHrs.AutoGenerateColumns = false;
            this.dgvOpeningHrs.ColumnHeadersVisible = false;
            this.dgvOpeningHrs.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvOpeningHrs.Name = "dgvOpeningHrs";
            this.dgvOpeningHrs.ReadOnly = true;
            this.dgvOpeningHrs.RowHeadersVisible = false;
            this.dgvOpeningHrs.Size = new System.Drawing.Size(1000, 26);
            this.dgvOpeningHrs.TabIndex = 1;
            this.dgvOpeningHrs.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOpeningHrs_DataBindingComplete);
            // 
            // svTemplate
            // 
            this.svTemplate.AllowDrop = true;
            this.svTemplate.AllowUserToAddRows = false;
            this.svTemplate.AllowUserToDeleteRows = false;
            this.svTemplate.AllowUserToResizeRows = false;
            this.svTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.svTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.svTemplateColumn0,
            this.svTemplateColumn1,
            this.svTemplateColumn2,
            this.svTemplateColumn3,
            this.svTemplateColumn4,
            this.svTemplateColumn5,
            this.svTemplateColumn6,
            this.svTemplateColumn7});
            this.svTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.svTemplate.MultiSelect = false;
            this.svTemplate.Name = "svTemplate";
            this.svTemplate.RowHeadersVisible = false;
            this.svTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.svTemplate.TabIndex = 2;
            // 
            // svTemplateColumn0
            // 
            this.svTemplateColumn0.Name = "svTemplateColumn0";
            this.svTemplateColumn0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn0.Width = 160;
            // 
            // svTemplateColumn1
            // 
            this.svTemplateColumn1.Name = "svTemplateColumn1";
            this.svTemplateColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn1.Width = 120;
            // 
            // svTemplateColumn2
            // 
            this.svTemplateColumn2.Name = "svTemplateColumn2";
            this.svTemplateColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn2.Width = 120;
            // 
            // svTemplateColumn3
            // 
            this.svTemplateColumn3.Name = "svTemplateColumn3";
            this.svTemplateColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn3.Width = 120;
            // 
            // svTemplateColumn4
            // 
            this.svTemplateColumn4.Name = "svTemplateColumn4";
            this.svTemplateColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn4.Width = 120;
            // 
            // svTemplateColumn5
            // 
            this.svTemplateColumn5.Name = "svTemplateColumn5";
            this.svTemplateColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn5.Width = 120;
            // 
            // svTemplateColumn6
            // 
            this.svTemplateColumn6.Name = "svTemplateColumn6";
            this.svTemplateColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn6.Width = 120;
            // 
            // svTemplateColumn7
            // 
            this.svTemplateColumn7.Name = "svTemplateColumn7";
            this.svTemplateColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.svTemplateColumn7.Width = 120;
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
            // tabHolidays
            // 
            this.tabHolidays.Controls.Add(this.tabHolidayLists);
            this.tabHolidays.Controls.Add(this.dgvHolidayEmployees);
            this.tabHolidays.Controls.Add(this.pnlHolidayTools);
            this.tabHolidays.Name = "tabHolidays";
            this.tabHolidays.Text = "Holidays";
            this.tabHolidays.UseVisualStyleBackColor = true;
            // 
            // pnlHolidayTools
            // 
            this.pnlHolidayTools.AutoSize = true;
            this.pnlHolidayTools.Controls.Add(this.lblGroupBy);
            this.pnlHolidayTools.Controls.Add(this.cbxGroupBy);
            this.pnlHolidayTools.Controls.Add(this.btnNewHoliday);
            this.pnlHolidayTools.Controls.Add(this.btnAllHolidays);
            this.pnlHolidayTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHolidayTools.Name = "pnlHolidayTools";
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.AutoSize = true;
            this.lblGroupBy.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Text = "Group by:";
            // 
            // cbxGroupBy
            // 
            this.cbxGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGroupBy.Margin = new System.Windows.Forms.Padding(3, 4, 12, 3);
            this.cbxGroupBy.Name = "cbxGroupBy";
            this.cbxGroupBy.Size = new System.Drawing.Size(130, 21);
            this.cbxGroupBy.SelectedIndexChanged += new System.EventHandler(this.cbxGroupBy_SelectedIndexChanged);
            // 
            // btnNewHoliday
            // 
            this.btnNewHoliday.AutoSize = true;
            this.btnNewHoliday.Name = "btnNewHoliday";
            this.btnNewHoliday.Text = "New holiday...";
            this.btnNewHoliday.Click += new System.EventHandler(this.btnNewHoliday_Click);
            // 
            // btnAllHolidays
            // 
            this.btnAllHolidays.AutoSize = true;
            this.btnAllHolidays.Name = "btnAllHolidays";
            this.btnAllHolidays.Text = "All employees";
            this.btnAllHolidays.Click += new System.EventHandler(this.btnAllHolidays_Click);
            // 
            // dgvHolidayEmployees
            // 
            this.dgvHolidayEmployees.AllowUserToAddRows = false;
            this.dgvHolidayEmployees.AllowUserToDeleteRows = false;
            this.dgvHolidayEmployees.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHolidayEmployees.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvHolidayEmployees.MultiSelect = false;
            this.dgvHolidayEmployees.Name = "dgvHolidayEmployees";
            this.dgvHolidayEmployees.ReadOnly = true;
            this.dgvHolidayEmployees.RowHeadersVisible = false;
            this.dgvHolidayEmployees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayEmployees.Size = new System.Drawing.Size(320, 500);
            this.dgvHolidayEmployees.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHolidayEmployees_CellClick);
            this.dgvHolidayEmployees.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvHolidayEmployees_DataBindingComplete);
            // 
            // tabHolidayLists
            // 
            this.tabHolidayLists.Controls.Add(this.tabApprovedHolidays);
            this.tabHolidayLists.Controls.Add(this.tabPendingHolidays);
            this.tabHolidayLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHolidayLists.Name = "tabHolidayLists";
            // 
            // tabApprovedHolidays
            // 
            this.tabApprovedHolidays.Controls.Add(this.lvwHolidays);
            this.tabApprovedHolidays.Name = "tabApprovedHolidays";
            this.tabApprovedHolidays.UseVisualStyleBackColor = true;
            // 
            // lvwHolidays
            // 
            this.lvwHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwHolidays.FullRowSelect = true;
            this.lvwHolidays.MultiSelect = false;
            this.lvwHolidays.Name = "lvwHolidays";
            this.lvwHolidays.UseCompatibleStateImageBehavior = false;
            this.lvwHolidays.View = System.Windows.Forms.View.Details;
            this.lvwHolidays.DoubleClick += new System.EventHandler(this.lvwHolidays_DoubleClick);
            // 
            // tabPendingHolidays
            // 
            this.tabPendingHolidays.Controls.Add(this.lvwPendingHolidays);
            this.tabPendingHolidays.Name = "tabPendingHolidays";
            this.tabPendingHolidays.UseVisualStyleBackColor = true;
            // 
            // lvwPendingHolidays
            // 
            this.lvwPendingHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPendingHolidays.FullRowSelect = true;
            this.lvwPendingHolidays.MultiSelect = false;
            this.lvwPendingHolidays.Name = "lvwPendingHolidays";
            this.lvwPendingHolidays.UseCompatibleStateImageBehavior = false;
            this.lvwPendingHolidays.View = System.Windows.Forms.View.Details;
            this.lvwPendingHolidays.DoubleClick += new System.EventHandler(this.lvwHolidays_DoubleClick);
            // 
            // tabRequests
            // 
            this.tabRequests.Controls.Add(this.tabRequestLists);
            this.tabRequests.Controls.Add(this.pnlRequestTools);
            this.tabRequests.Name = "tabRequests";
            this.tabRequests.Text = "Requests";
            this.tabRequests.UseVisualStyleBackColor = true;
            // 
            // pnlRequestTools
            // 
            this.pnlRequestTools.AutoSize = true;
            this.pnlRequestTools.Controls.Add(this.btnNewRequest);
            this.pnlRequestTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRequestTools.Name = "pnlRequestTools";
            // 
            // btnNewRequest
            // 
            this.btnNewRequest.AutoSize = true;
            this.btnNewRequest.Name = "btnNewRequest";
            this.btnNewRequest.Text = "New request...";
            this.btnNewRequest.Click += new System.EventHandler(this.btnNewRequest_Click);
            // 
            // tabRequestLists
            // 
            this.tabRequestLists.Controls.Add(this.tabAppliedRequests);
            this.tabRequestLists.Controls.Add(this.tabPendingRequests);
            this.tabRequestLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRequestLists.Name = "tabRequestLists";
            // 
            // tabAppliedRequests
            // 
            this.tabAppliedRequests.Controls.Add(this.dgvRequests);
            this.tabAppliedRequests.Name = "tabAppliedRequests";
            this.tabAppliedRequests.UseVisualStyleBackColor = true;
            // 
            // dgvRequests
            // 
            this.dgvRequests.AllowUserToAddRows = false;
            this.dgvRequests.AllowUserToDeleteRows = false;
            this.dgvRequests.AutoGenerateColumns = false;
            this.dgvRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRequests.MultiSelect = false;
            this.dgvRequests.Name = "dgvRequests";
            this.dgvRequests.ReadOnly = true;
            this.dgvRequests.RowHeadersVisible = false;
            this.dgvRequests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequests.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequests_CellDoubleClick);
            // 
            // tabPendingRequests
            // 
            this.tabPendingRequests.Controls.Add(this.dgvPendingRequests);
            this.tabPendingRequests.Name = "tabPendingRequests";
            this.tabPendingRequests.UseVisualStyleBackColor = true;
            // 
            // dgvPendingRequests
            // 
            this.dgvPendingRequests.AllowUserToAddRows = false;
            this.dgvPendingRequests.AllowUserToDeleteRows = false;
            this.dgvPendingRequests.AutoGenerateColumns = false;
            this.dgvPendingRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPendingRequests.MultiSelect = false;
            this.dgvPendingRequests.Name = "dgvPendingRequests";
            this.dgvPendingRequests.ReadOnly = true;
            this.dgvPendingRequests.RowHeadersVisible = false;
            this.dgvPendingRequests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPendingRequests.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequests_CellDoubleClick);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).EndInit();
            this.tabCalendar.ResumeLayout(false);
            this.pnlWeekInfo.ResumeLayout(false);
            this.pnlWeekInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svWeek)).EndInit();
            this.tabWeek.ResumeLayout(false);
            this.tabWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningHrs)).EndInit();
            this.pnlTemplateTools.ResumeLayout(false);
            this.pnlTemplateTools.PerformLayout();
            this.tabTemplates.ResumeLayout(false);
            this.tabTemplates.PerformLayout();
            this.tabStaff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingRequests)).EndInit();
            this.tabPendingRequests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequests)).EndInit();
            this.tabAppliedRequests.ResumeLayout(false);
            this.tabRequestLists.ResumeLayout(false);
            this.pnlRequestTools.ResumeLayout(false);
            this.pnlRequestTools.PerformLayout();
            this.tabRequests.ResumeLayout(false);
            this.tabRequests.PerformLayout();
            this.tabPendingHolidays.ResumeLayout(false);
            this.tabApprovedHolidays.ResumeLayout(false);
            this.tabHolidayLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayEmployees)).EndInit();
            this.pnlHolidayTools.ResumeLayout(false);
            this.pnlHolidayTools.PerformLayout();
            this.tabHolidays.ResumeLayout(false);
            this.tabHolidays.PerformLayout();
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
        internal System.Windows.Forms.ToolStripStatusLabel lblFiles;
        internal System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.ToolStripMenuItem mnuWeek;
        internal System.Windows.Forms.ToolStripMenuItem mnuDayStatus;
        internal System.Windows.Forms.ToolStripMenuItem mnuGenerate;
        internal System.Windows.Forms.TabPage tabCalendar;
        internal System.Windows.Forms.DataGridView dgvCalendar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeek;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTemplate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnHolidays;
        private System.Windows.Forms.DataGridViewButtonColumn colAction;
        internal System.Windows.Forms.TabPage tabWeek;
        internal GarvoZo.SheetView svWeek;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn0;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn svWeekColumn7;
        private System.Windows.Forms.FlowLayoutPanel pnlWeekInfo;
        private System.Windows.Forms.Label lblWeek;
        internal System.Windows.Forms.Label lblTotalHours;
        internal System.Windows.Forms.Label lblContractHours;
        internal System.Windows.Forms.Label lblCellStatus;
        internal System.Windows.Forms.TabPage tabTemplates;
        private System.Windows.Forms.FlowLayoutPanel pnlTemplateTools;
        private System.Windows.Forms.Label lblTemplate;
        internal System.Windows.Forms.ComboBox cbxTemplates;
        internal System.Windows.Forms.Button btnNewTemplate;
        internal System.Windows.Forms.Button btnDeleteTemplate;
        internal System.Windows.Forms.Button btnImportTemplates;
        private System.Windows.Forms.Label lblTemplateHours;
        internal GarvoZo.DataGridViewOpeningHrs dgvOpeningHrs;
        internal GarvoZo.SheetView svTemplate;
        private System.Windows.Forms.DataGridViewComboBoxColumn svTemplateColumn0;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn svTemplateColumn7;
        internal System.Windows.Forms.TabPage tabStaff;
        internal System.Windows.Forms.TabPage tabHolidays;
        private System.Windows.Forms.FlowLayoutPanel pnlHolidayTools;
        private System.Windows.Forms.Label lblGroupBy;
        internal System.Windows.Forms.ComboBox cbxGroupBy;
        internal System.Windows.Forms.Button btnNewHoliday;
        private System.Windows.Forms.Button btnAllHolidays;
        internal System.Windows.Forms.DataGridView dgvHolidayEmployees;
        private System.Windows.Forms.TabControl tabHolidayLists;
        private System.Windows.Forms.TabPage tabApprovedHolidays;
        internal System.Windows.Forms.ListView lvwHolidays;
        private System.Windows.Forms.TabPage tabPendingHolidays;
        internal System.Windows.Forms.ListView lvwPendingHolidays;
        internal System.Windows.Forms.TabPage tabRequests;
        private System.Windows.Forms.FlowLayoutPanel pnlRequestTools;
        internal System.Windows.Forms.Button btnNewRequest;
        private System.Windows.Forms.TabControl tabRequestLists;
        private System.Windows.Forms.TabPage tabAppliedRequests;
        internal System.Windows.Forms.DataGridView dgvRequests;
        private System.Windows.Forms.TabPage tabPendingRequests;
        internal System.Windows.Forms.DataGridView dgvPendingRequests;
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
