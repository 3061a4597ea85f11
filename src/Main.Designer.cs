namespace ProgramScheduler {
	partial class Main {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.dataGridViewTasks = new System.Windows.Forms.DataGridView();
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pass = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.systemTray = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.showSchedulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPauseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.resumeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.haltAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dockLogWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageSchedule = new System.Windows.Forms.TabPage();
			this.checkBoxApplicationTermination = new System.Windows.Forms.CheckBox();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.labelPass = new System.Windows.Forms.Label();
			this.textBoxPass = new System.Windows.Forms.TextBox();
			this.labelEndTime = new System.Windows.Forms.Label();
			this.labelEndDate = new System.Windows.Forms.Label();
			this.numericEndMinute = new System.Windows.Forms.NumericUpDown();
			this.numericEndHour = new System.Windows.Forms.NumericUpDown();
			this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
			this.labelStartTime = new System.Windows.Forms.Label();
			this.labelStartDate = new System.Windows.Forms.Label();
			this.numericStartMinute = new System.Windows.Forms.NumericUpDown();
			this.numericStartHour = new System.Windows.Forms.NumericUpDown();
			this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
			this.tabPageProcesses = new System.Windows.Forms.TabPage();
			this.dGViewProcessList = new System.Windows.Forms.DataGridView();
			this.ProcessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonClearProcess = new System.Windows.Forms.Button();
			this.checkBoxAutoRefresh = new System.Windows.Forms.CheckBox();
			this.labelRefreshTime = new System.Windows.Forms.Label();
			this.numericRefreshTime = new System.Windows.Forms.NumericUpDown();
			this.buttonRefreshNow = new System.Windows.Forms.Button();
			this.buttonKillNow = new System.Windows.Forms.Button();
			this.buttonAddProcess = new System.Windows.Forms.Button();
			this.labelEndProcessTime = new System.Windows.Forms.Label();
			this.labelEndProcessDate = new System.Windows.Forms.Label();
			this.numericEndProcessMin = new System.Windows.Forms.NumericUpDown();
			this.numericEndProcessHour = new System.Windows.Forms.NumericUpDown();
			this.dateTimePickerEndProcess = new System.Windows.Forms.DateTimePicker();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.buttonPause = new System.Windows.Forms.Button();
			this.buttonHalt = new System.Windows.Forms.Button();
			this.buttonPauseAll = new System.Windows.Forms.Button();
			this.buttonHaltAll = new System.Windows.Forms.Button();
			this.buttonPostponeAll = new System.Windows.Forms.Button();
			this.buttonPostpone = new System.Windows.Forms.Button();
			this.numericPostponeMinute = new System.Windows.Forms.NumericUpDown();
			this.numericPostponeHour = new System.Windows.Forms.NumericUpDown();
			this.timerProcessRefresh = new System.Windows.Forms.Timer(this.components);
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.buttonResumeAll = new System.Windows.Forms.Button();
			this.buttonResume = new System.Windows.Forms.Button();
			this.checkBoxPostponeStartTime = new System.Windows.Forms.CheckBox();
			this.checkBoxPostponeEndTime = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize) ( this.dataGridViewTasks )).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndMinute )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndHour )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericStartMinute )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericStartHour )).BeginInit();
			this.tabPageProcesses.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) ( this.dGViewProcessList )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericRefreshTime )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndProcessMin )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndProcessHour )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericPostponeMinute )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericPostponeHour )).BeginInit();
			((System.ComponentModel.ISupportInitialize) ( this.errorProvider )).BeginInit();
			this.SuspendLayout();
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Interval = 5000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// dataGridViewTasks
			// 
			this.dataGridViewTasks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ID,
			this.UID,
			this.StartDate,
			this.StartTime,
			this.EndDate,
			this.EndTime,
			this.Pass});
			this.dataGridViewTasks.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataGridViewTasks.Location = new System.Drawing.Point(0, 348);
			this.dataGridViewTasks.MultiSelect = false;
			this.dataGridViewTasks.Name = "dataGridViewTasks";
			this.dataGridViewTasks.ReadOnly = true;
			this.dataGridViewTasks.RowHeadersVisible = false;
			this.dataGridViewTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewTasks.Size = new System.Drawing.Size(625, 202);
			this.dataGridViewTasks.TabIndex = 4;
			// 
			// ID
			// 
			this.ID.FillWeight = 32.63945F;
			this.ID.HeaderText = "";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			// 
			// UID
			// 
			this.UID.HeaderText = "UID";
			this.UID.Name = "UID";
			this.UID.ReadOnly = true;
			this.UID.Visible = false;
			// 
			// StartDate
			// 
			dataGridViewCellStyle1.Format = "d";
			dataGridViewCellStyle1.NullValue = null;
			this.StartDate.DefaultCellStyle = dataGridViewCellStyle1;
			this.StartDate.FillWeight = 110.3807F;
			this.StartDate.HeaderText = "Start Date";
			this.StartDate.Name = "StartDate";
			this.StartDate.ReadOnly = true;
			// 
			// StartTime
			// 
			dataGridViewCellStyle2.Format = "t";
			dataGridViewCellStyle2.NullValue = null;
			this.StartTime.DefaultCellStyle = dataGridViewCellStyle2;
			this.StartTime.FillWeight = 110.3807F;
			this.StartTime.HeaderText = "Start Time";
			this.StartTime.Name = "StartTime";
			this.StartTime.ReadOnly = true;
			// 
			// EndDate
			// 
			dataGridViewCellStyle3.Format = "d";
			dataGridViewCellStyle3.NullValue = null;
			this.EndDate.DefaultCellStyle = dataGridViewCellStyle3;
			this.EndDate.FillWeight = 110.3807F;
			this.EndDate.HeaderText = "End Date";
			this.EndDate.Name = "EndDate";
			this.EndDate.ReadOnly = true;
			// 
			// EndTime
			// 
			dataGridViewCellStyle4.Format = "t";
			dataGridViewCellStyle4.NullValue = null;
			this.EndTime.DefaultCellStyle = dataGridViewCellStyle4;
			this.EndTime.FillWeight = 110.3807F;
			this.EndTime.HeaderText = "End Time";
			this.EndTime.Name = "EndTime";
			this.EndTime.ReadOnly = true;
			// 
			// Pass
			// 
			this.Pass.FillWeight = 110.3807F;
			this.Pass.HeaderText = "Pass";
			this.Pass.Name = "Pass";
			this.Pass.ReadOnly = true;
			// 
			// systemTray
			// 
			this.systemTray.ContextMenuStrip = this.contextMenuStrip;
			this.systemTray.Icon = ((System.Drawing.Icon) ( resources.GetObject("systemTray.Icon") ));
			this.systemTray.Text = "Program Scheduler";
			this.systemTray.Visible = true;
			this.systemTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.systemTray_MouseDoubleClick);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.showSchedulerToolStripMenuItem,
			this.toolStripMenuItemPauseAll,
			this.resumeAllToolStripMenuItem,
			this.haltAllToolStripMenuItem,
			this.toolStripSeparator2,
			this.optionsToolStripMenuItem,
			this.toolStripSeparator1,
			this.aboutToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(159, 170);
			// 
			// showSchedulerToolStripMenuItem
			// 
			this.showSchedulerToolStripMenuItem.Name = "showSchedulerToolStripMenuItem";
			this.showSchedulerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.showSchedulerToolStripMenuItem.Text = "Show Scheduler";
			this.showSchedulerToolStripMenuItem.Click += new System.EventHandler(this.showSchedulerToolStripMenuItem_Click);
			// 
			// toolStripMenuItemPauseAll
			// 
			this.toolStripMenuItemPauseAll.Name = "toolStripMenuItemPauseAll";
			this.toolStripMenuItemPauseAll.Size = new System.Drawing.Size(158, 22);
			this.toolStripMenuItemPauseAll.Text = "&Pause All";
			this.toolStripMenuItemPauseAll.Click += new System.EventHandler(this.buttonPauseAll_Click);
			// 
			// resumeAllToolStripMenuItem
			// 
			this.resumeAllToolStripMenuItem.Name = "resumeAllToolStripMenuItem";
			this.resumeAllToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.resumeAllToolStripMenuItem.Text = "&Resume All";
			this.resumeAllToolStripMenuItem.Click += new System.EventHandler(this.buttonResumeAll_Click);
			// 
			// haltAllToolStripMenuItem
			// 
			this.haltAllToolStripMenuItem.Name = "haltAllToolStripMenuItem";
			this.haltAllToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.haltAllToolStripMenuItem.Text = "&Delete All";
			this.haltAllToolStripMenuItem.Click += new System.EventHandler(this.buttonHaltAll_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.showLogToolStripMenuItem,
			this.dockLogWindowToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.optionsToolStripMenuItem.Text = "Options";
			// 
			// showLogToolStripMenuItem
			// 
			this.showLogToolStripMenuItem.Checked = true;
			this.showLogToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showLogToolStripMenuItem.Name = "showLogToolStripMenuItem";
			this.showLogToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.showLogToolStripMenuItem.Text = "Show Log";
			this.showLogToolStripMenuItem.Click += new System.EventHandler(this.showLogToolStripMenuItem_Click);
			// 
			// dockLogWindowToolStripMenuItem
			// 
			this.dockLogWindowToolStripMenuItem.Checked = true;
			this.dockLogWindowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.dockLogWindowToolStripMenuItem.Name = "dockLogWindowToolStripMenuItem";
			this.dockLogWindowToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.dockLogWindowToolStripMenuItem.Text = "Dock Log Window";
			this.dockLogWindowToolStripMenuItem.Click += new System.EventHandler(this.dockLogWindowToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.exitToolStripMenuItem.Text = "&Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageSchedule);
			this.tabControl.Controls.Add(this.tabPageProcesses);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(625, 284);
			this.tabControl.TabIndex = 5;
			// 
			// tabPageSchedule
			// 
			this.tabPageSchedule.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSchedule.Controls.Add(this.checkBoxApplicationTermination);
			this.tabPageSchedule.Controls.Add(this.buttonClear);
			this.tabPageSchedule.Controls.Add(this.buttonAdd);
			this.tabPageSchedule.Controls.Add(this.buttonBrowse);
			this.tabPageSchedule.Controls.Add(this.labelPass);
			this.tabPageSchedule.Controls.Add(this.textBoxPass);
			this.tabPageSchedule.Controls.Add(this.labelEndTime);
			this.tabPageSchedule.Controls.Add(this.labelEndDate);
			this.tabPageSchedule.Controls.Add(this.numericEndMinute);
			this.tabPageSchedule.Controls.Add(this.numericEndHour);
			this.tabPageSchedule.Controls.Add(this.dateTimePickerEnd);
			this.tabPageSchedule.Controls.Add(this.labelStartTime);
			this.tabPageSchedule.Controls.Add(this.labelStartDate);
			this.tabPageSchedule.Controls.Add(this.numericStartMinute);
			this.tabPageSchedule.Controls.Add(this.numericStartHour);
			this.tabPageSchedule.Controls.Add(this.dateTimePickerStart);
			this.tabPageSchedule.Location = new System.Drawing.Point(4, 22);
			this.tabPageSchedule.Name = "tabPageSchedule";
			this.tabPageSchedule.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSchedule.Size = new System.Drawing.Size(617, 258);
			this.tabPageSchedule.TabIndex = 0;
			this.tabPageSchedule.Text = "Schedule";
			// 
			// checkBoxApplicationTermination
			// 
			this.checkBoxApplicationTermination.AutoSize = true;
			this.checkBoxApplicationTermination.Checked = true;
			this.checkBoxApplicationTermination.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxApplicationTermination.Location = new System.Drawing.Point(11, 118);
			this.checkBoxApplicationTermination.Name = "checkBoxApplicationTermination";
			this.checkBoxApplicationTermination.Size = new System.Drawing.Size(128, 17);
			this.checkBoxApplicationTermination.TabIndex = 19;
			this.checkBoxApplicationTermination.Text = "Terminate Application";
			this.checkBoxApplicationTermination.UseVisualStyleBackColor = true;
			this.checkBoxApplicationTermination.CheckedChanged += new System.EventHandler(this.checkBoxApplicationTermination_CheckedChanged);
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(474, 73);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 23);
			this.buttonClear.TabIndex = 18;
			this.buttonClear.Text = "Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(474, 47);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 17;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(474, 12);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
			this.buttonBrowse.TabIndex = 16;
			this.buttonBrowse.Text = "Browse";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// labelPass
			// 
			this.labelPass.AutoSize = true;
			this.labelPass.Location = new System.Drawing.Point(8, 17);
			this.labelPass.Name = "labelPass";
			this.labelPass.Size = new System.Drawing.Size(30, 13);
			this.labelPass.TabIndex = 15;
			this.labelPass.Text = "Pass";
			// 
			// textBoxPass
			// 
			this.textBoxPass.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxPass.Location = new System.Drawing.Point(69, 14);
			this.textBoxPass.Name = "textBoxPass";
			this.textBoxPass.ReadOnly = true;
			this.textBoxPass.Size = new System.Drawing.Size(399, 20);
			this.textBoxPass.TabIndex = 14;
			// 
			// labelEndTime
			// 
			this.labelEndTime.AutoSize = true;
			this.labelEndTime.Location = new System.Drawing.Point(8, 169);
			this.labelEndTime.Name = "labelEndTime";
			this.labelEndTime.Size = new System.Drawing.Size(52, 13);
			this.labelEndTime.TabIndex = 13;
			this.labelEndTime.Text = "End Time";
			// 
			// labelEndDate
			// 
			this.labelEndDate.AutoSize = true;
			this.labelEndDate.Location = new System.Drawing.Point(8, 147);
			this.labelEndDate.Name = "labelEndDate";
			this.labelEndDate.Size = new System.Drawing.Size(52, 13);
			this.labelEndDate.TabIndex = 12;
			this.labelEndDate.Text = "End Date";
			// 
			// numericEndMinute
			// 
			this.numericEndMinute.Location = new System.Drawing.Point(172, 167);
			this.numericEndMinute.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.numericEndMinute.Name = "numericEndMinute";
			this.numericEndMinute.Size = new System.Drawing.Size(97, 20);
			this.numericEndMinute.TabIndex = 11;
			// 
			// numericEndHour
			// 
			this.numericEndHour.Location = new System.Drawing.Point(69, 167);
			this.numericEndHour.Maximum = new decimal(new int[] {
			23,
			0,
			0,
			0});
			this.numericEndHour.Name = "numericEndHour";
			this.numericEndHour.Size = new System.Drawing.Size(97, 20);
			this.numericEndHour.TabIndex = 10;
			// 
			// dateTimePickerEnd
			// 
			this.dateTimePickerEnd.Location = new System.Drawing.Point(69, 141);
			this.dateTimePickerEnd.Name = "dateTimePickerEnd";
			this.dateTimePickerEnd.Size = new System.Drawing.Size(200, 20);
			this.dateTimePickerEnd.TabIndex = 9;
			// 
			// labelStartTime
			// 
			this.labelStartTime.AutoSize = true;
			this.labelStartTime.Location = new System.Drawing.Point(8, 74);
			this.labelStartTime.Name = "labelStartTime";
			this.labelStartTime.Size = new System.Drawing.Size(55, 13);
			this.labelStartTime.TabIndex = 8;
			this.labelStartTime.Text = "Start Time";
			// 
			// labelStartDate
			// 
			this.labelStartDate.AutoSize = true;
			this.labelStartDate.Location = new System.Drawing.Point(8, 52);
			this.labelStartDate.Name = "labelStartDate";
			this.labelStartDate.Size = new System.Drawing.Size(55, 13);
			this.labelStartDate.TabIndex = 7;
			this.labelStartDate.Text = "Start Date";
			// 
			// numericStartMinute
			// 
			this.numericStartMinute.Location = new System.Drawing.Point(172, 72);
			this.numericStartMinute.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.numericStartMinute.Name = "numericStartMinute";
			this.numericStartMinute.Size = new System.Drawing.Size(97, 20);
			this.numericStartMinute.TabIndex = 6;
			// 
			// numericStartHour
			// 
			this.numericStartHour.Location = new System.Drawing.Point(69, 72);
			this.numericStartHour.Maximum = new decimal(new int[] {
			23,
			0,
			0,
			0});
			this.numericStartHour.Name = "numericStartHour";
			this.numericStartHour.Size = new System.Drawing.Size(97, 20);
			this.numericStartHour.TabIndex = 5;
			this.numericStartHour.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// dateTimePickerStart
			// 
			this.dateTimePickerStart.Location = new System.Drawing.Point(69, 46);
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.Size = new System.Drawing.Size(200, 20);
			this.dateTimePickerStart.TabIndex = 4;
			// 
			// tabPageProcesses
			// 
			this.tabPageProcesses.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProcesses.Controls.Add(this.dGViewProcessList);
			this.tabPageProcesses.Controls.Add(this.buttonClearProcess);
			this.tabPageProcesses.Controls.Add(this.checkBoxAutoRefresh);
			this.tabPageProcesses.Controls.Add(this.labelRefreshTime);
			this.tabPageProcesses.Controls.Add(this.numericRefreshTime);
			this.tabPageProcesses.Controls.Add(this.buttonRefreshNow);
			this.tabPageProcesses.Controls.Add(this.buttonKillNow);
			this.tabPageProcesses.Controls.Add(this.buttonAddProcess);
			this.tabPageProcesses.Controls.Add(this.labelEndProcessTime);
			this.tabPageProcesses.Controls.Add(this.labelEndProcessDate);
			this.tabPageProcesses.Controls.Add(this.numericEndProcessMin);
			this.tabPageProcesses.Controls.Add(this.numericEndProcessHour);
			this.tabPageProcesses.Controls.Add(this.dateTimePickerEndProcess);
			this.tabPageProcesses.Location = new System.Drawing.Point(4, 22);
			this.tabPageProcesses.Name = "tabPageProcesses";
			this.tabPageProcesses.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageProcesses.Size = new System.Drawing.Size(617, 258);
			this.tabPageProcesses.TabIndex = 1;
			this.tabPageProcesses.Text = "Processes";
			// 
			// dGViewProcessList
			// 
			this.dGViewProcessList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dGViewProcessList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dGViewProcessList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ProcessName,
			this.PID,
			this.Description});
			this.dGViewProcessList.Dock = System.Windows.Forms.DockStyle.Top;
			this.dGViewProcessList.Location = new System.Drawing.Point(3, 3);
			this.dGViewProcessList.Name = "dGViewProcessList";
			this.dGViewProcessList.ReadOnly = true;
			this.dGViewProcessList.RowHeadersVisible = false;
			this.dGViewProcessList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dGViewProcessList.Size = new System.Drawing.Size(611, 161);
			this.dGViewProcessList.TabIndex = 26;
			// 
			// ProcessName
			// 
			this.ProcessName.FillWeight = 85.77744F;
			this.ProcessName.HeaderText = "Name";
			this.ProcessName.Name = "ProcessName";
			this.ProcessName.ReadOnly = true;
			// 
			// PID
			// 
			this.PID.FillWeight = 42.6396F;
			this.PID.HeaderText = "PID";
			this.PID.Name = "PID";
			this.PID.ReadOnly = true;
			// 
			// Description
			// 
			this.Description.FillWeight = 171.583F;
			this.Description.HeaderText = "Description";
			this.Description.Name = "Description";
			this.Description.ReadOnly = true;
			// 
			// buttonClearProcess
			// 
			this.buttonClearProcess.Location = new System.Drawing.Point(515, 200);
			this.buttonClearProcess.Name = "buttonClearProcess";
			this.buttonClearProcess.Size = new System.Drawing.Size(99, 23);
			this.buttonClearProcess.TabIndex = 25;
			this.buttonClearProcess.Text = "Clear";
			this.buttonClearProcess.UseVisualStyleBackColor = true;
			this.buttonClearProcess.Click += new System.EventHandler(this.buttonClearProcess_Click);
			// 
			// checkBoxAutoRefresh
			// 
			this.checkBoxAutoRefresh.AutoSize = true;
			this.checkBoxAutoRefresh.Location = new System.Drawing.Point(316, 174);
			this.checkBoxAutoRefresh.Name = "checkBoxAutoRefresh";
			this.checkBoxAutoRefresh.Size = new System.Drawing.Size(88, 17);
			this.checkBoxAutoRefresh.TabIndex = 24;
			this.checkBoxAutoRefresh.Text = "Auto Refresh";
			this.checkBoxAutoRefresh.UseVisualStyleBackColor = true;
			this.checkBoxAutoRefresh.CheckedChanged += new System.EventHandler(this.checkBoxAutoRefresh_CheckedChanged);
			// 
			// labelRefreshTime
			// 
			this.labelRefreshTime.AutoSize = true;
			this.labelRefreshTime.Location = new System.Drawing.Point(398, 231);
			this.labelRefreshTime.Name = "labelRefreshTime";
			this.labelRefreshTime.Size = new System.Drawing.Size(111, 13);
			this.labelRefreshTime.TabIndex = 23;
			this.labelRefreshTime.Text = "Process Refresh Time";
			// 
			// numericRefreshTime
			// 
			this.numericRefreshTime.Location = new System.Drawing.Point(515, 229);
			this.numericRefreshTime.Maximum = new decimal(new int[] {
			50000,
			0,
			0,
			0});
			this.numericRefreshTime.Minimum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numericRefreshTime.Name = "numericRefreshTime";
			this.numericRefreshTime.Size = new System.Drawing.Size(99, 20);
			this.numericRefreshTime.TabIndex = 22;
			this.numericRefreshTime.Value = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numericRefreshTime.ValueChanged += new System.EventHandler(this.numericRefreshTime_ValueChanged);
			// 
			// buttonRefreshNow
			// 
			this.buttonRefreshNow.Location = new System.Drawing.Point(410, 170);
			this.buttonRefreshNow.Name = "buttonRefreshNow";
			this.buttonRefreshNow.Size = new System.Drawing.Size(99, 23);
			this.buttonRefreshNow.TabIndex = 21;
			this.buttonRefreshNow.Text = "Refresh Now";
			this.buttonRefreshNow.UseVisualStyleBackColor = true;
			this.buttonRefreshNow.Click += new System.EventHandler(this.buttonRefreshNow_Click);
			// 
			// buttonKillNow
			// 
			this.buttonKillNow.Location = new System.Drawing.Point(515, 170);
			this.buttonKillNow.Name = "buttonKillNow";
			this.buttonKillNow.Size = new System.Drawing.Size(99, 23);
			this.buttonKillNow.TabIndex = 20;
			this.buttonKillNow.Text = "Kill Now";
			this.buttonKillNow.UseVisualStyleBackColor = true;
			this.buttonKillNow.Click += new System.EventHandler(this.buttonKillNow_Click);
			// 
			// buttonAddProcess
			// 
			this.buttonAddProcess.Location = new System.Drawing.Point(410, 200);
			this.buttonAddProcess.Name = "buttonAddProcess";
			this.buttonAddProcess.Size = new System.Drawing.Size(99, 23);
			this.buttonAddProcess.TabIndex = 19;
			this.buttonAddProcess.Text = "Add";
			this.buttonAddProcess.UseVisualStyleBackColor = true;
			this.buttonAddProcess.Click += new System.EventHandler(this.buttonAddProcess_Click);
			// 
			// labelEndProcessTime
			// 
			this.labelEndProcessTime.AutoSize = true;
			this.labelEndProcessTime.Location = new System.Drawing.Point(9, 205);
			this.labelEndProcessTime.Name = "labelEndProcessTime";
			this.labelEndProcessTime.Size = new System.Drawing.Size(52, 13);
			this.labelEndProcessTime.TabIndex = 18;
			this.labelEndProcessTime.Text = "End Time";
			// 
			// labelEndProcessDate
			// 
			this.labelEndProcessDate.AutoSize = true;
			this.labelEndProcessDate.Location = new System.Drawing.Point(9, 179);
			this.labelEndProcessDate.Name = "labelEndProcessDate";
			this.labelEndProcessDate.Size = new System.Drawing.Size(52, 13);
			this.labelEndProcessDate.TabIndex = 17;
			this.labelEndProcessDate.Text = "End Date";
			// 
			// numericEndProcessMin
			// 
			this.numericEndProcessMin.Location = new System.Drawing.Point(173, 203);
			this.numericEndProcessMin.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.numericEndProcessMin.Name = "numericEndProcessMin";
			this.numericEndProcessMin.Size = new System.Drawing.Size(97, 20);
			this.numericEndProcessMin.TabIndex = 16;
			// 
			// numericEndProcessHour
			// 
			this.numericEndProcessHour.Location = new System.Drawing.Point(70, 203);
			this.numericEndProcessHour.Maximum = new decimal(new int[] {
			23,
			0,
			0,
			0});
			this.numericEndProcessHour.Name = "numericEndProcessHour";
			this.numericEndProcessHour.Size = new System.Drawing.Size(97, 20);
			this.numericEndProcessHour.TabIndex = 15;
			this.numericEndProcessHour.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// dateTimePickerEndProcess
			// 
			this.dateTimePickerEndProcess.Location = new System.Drawing.Point(70, 173);
			this.dateTimePickerEndProcess.Name = "dateTimePickerEndProcess";
			this.dateTimePickerEndProcess.Size = new System.Drawing.Size(200, 20);
			this.dateTimePickerEndProcess.TabIndex = 14;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "Open";
			// 
			// buttonPause
			// 
			this.buttonPause.Location = new System.Drawing.Point(12, 290);
			this.buttonPause.Name = "buttonPause";
			this.buttonPause.Size = new System.Drawing.Size(102, 23);
			this.buttonPause.TabIndex = 6;
			this.buttonPause.Text = "Pause";
			this.buttonPause.UseVisualStyleBackColor = true;
			this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
			// 
			// buttonHalt
			// 
			this.buttonHalt.Location = new System.Drawing.Point(228, 290);
			this.buttonHalt.Name = "buttonHalt";
			this.buttonHalt.Size = new System.Drawing.Size(102, 23);
			this.buttonHalt.TabIndex = 7;
			this.buttonHalt.Text = "Delete";
			this.buttonHalt.UseVisualStyleBackColor = true;
			this.buttonHalt.Click += new System.EventHandler(this.buttonHalt_Click);
			// 
			// buttonPauseAll
			// 
			this.buttonPauseAll.Location = new System.Drawing.Point(12, 316);
			this.buttonPauseAll.Name = "buttonPauseAll";
			this.buttonPauseAll.Size = new System.Drawing.Size(102, 23);
			this.buttonPauseAll.TabIndex = 8;
			this.buttonPauseAll.Text = "Pause All";
			this.buttonPauseAll.UseVisualStyleBackColor = true;
			this.buttonPauseAll.Click += new System.EventHandler(this.buttonPauseAll_Click);
			// 
			// buttonHaltAll
			// 
			this.buttonHaltAll.Location = new System.Drawing.Point(228, 316);
			this.buttonHaltAll.Name = "buttonHaltAll";
			this.buttonHaltAll.Size = new System.Drawing.Size(102, 23);
			this.buttonHaltAll.TabIndex = 9;
			this.buttonHaltAll.Text = "Delete All";
			this.buttonHaltAll.UseVisualStyleBackColor = true;
			this.buttonHaltAll.Click += new System.EventHandler(this.buttonHaltAll_Click);
			// 
			// buttonPostponeAll
			// 
			this.buttonPostponeAll.Location = new System.Drawing.Point(336, 316);
			this.buttonPostponeAll.Name = "buttonPostponeAll";
			this.buttonPostponeAll.Size = new System.Drawing.Size(102, 23);
			this.buttonPostponeAll.TabIndex = 10;
			this.buttonPostponeAll.Text = "Postpone All";
			this.buttonPostponeAll.UseVisualStyleBackColor = true;
			this.buttonPostponeAll.Click += new System.EventHandler(this.buttonPostponeAll_Click);
			// 
			// buttonPostpone
			// 
			this.buttonPostpone.Location = new System.Drawing.Point(336, 290);
			this.buttonPostpone.Name = "buttonPostpone";
			this.buttonPostpone.Size = new System.Drawing.Size(102, 23);
			this.buttonPostpone.TabIndex = 11;
			this.buttonPostpone.Text = "Postpone";
			this.buttonPostpone.UseVisualStyleBackColor = true;
			this.buttonPostpone.Click += new System.EventHandler(this.buttonPostpone_Click);
			// 
			// numericPostponeMinute
			// 
			this.numericPostponeMinute.Location = new System.Drawing.Point(521, 293);
			this.numericPostponeMinute.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.numericPostponeMinute.Name = "numericPostponeMinute";
			this.numericPostponeMinute.Size = new System.Drawing.Size(71, 20);
			this.numericPostponeMinute.TabIndex = 13;
			// 
			// numericPostponeHour
			// 
			this.numericPostponeHour.Location = new System.Drawing.Point(444, 293);
			this.numericPostponeHour.Maximum = new decimal(new int[] {
			48,
			0,
			0,
			0});
			this.numericPostponeHour.Name = "numericPostponeHour";
			this.numericPostponeHour.Size = new System.Drawing.Size(71, 20);
			this.numericPostponeHour.TabIndex = 12;
			// 
			// timerProcessRefresh
			// 
			this.timerProcessRefresh.Interval = 10000;
			this.timerProcessRefresh.Tick += new System.EventHandler(this.timerProcessRefresh_Tick);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// buttonResumeAll
			// 
			this.buttonResumeAll.Location = new System.Drawing.Point(120, 316);
			this.buttonResumeAll.Name = "buttonResumeAll";
			this.buttonResumeAll.Size = new System.Drawing.Size(102, 23);
			this.buttonResumeAll.TabIndex = 15;
			this.buttonResumeAll.Text = "Resume All";
			this.buttonResumeAll.UseVisualStyleBackColor = true;
			this.buttonResumeAll.Click += new System.EventHandler(this.buttonResumeAll_Click);
			// 
			// buttonResume
			// 
			this.buttonResume.Location = new System.Drawing.Point(120, 290);
			this.buttonResume.Name = "buttonResume";
			this.buttonResume.Size = new System.Drawing.Size(102, 23);
			this.buttonResume.TabIndex = 14;
			this.buttonResume.Text = "Resume";
			this.buttonResume.UseVisualStyleBackColor = true;
			this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
			// 
			// checkBoxPostponeStartTime
			// 
			this.checkBoxPostponeStartTime.AutoSize = true;
			this.checkBoxPostponeStartTime.Location = new System.Drawing.Point(444, 320);
			this.checkBoxPostponeStartTime.Name = "checkBoxPostponeStartTime";
			this.checkBoxPostponeStartTime.Size = new System.Drawing.Size(74, 17);
			this.checkBoxPostponeStartTime.TabIndex = 16;
			this.checkBoxPostponeStartTime.Text = "Start Time";
			this.checkBoxPostponeStartTime.UseVisualStyleBackColor = true;
			// 
			// checkBoxPostponeEndTime
			// 
			this.checkBoxPostponeEndTime.AutoSize = true;
			this.checkBoxPostponeEndTime.Location = new System.Drawing.Point(521, 320);
			this.checkBoxPostponeEndTime.Name = "checkBoxPostponeEndTime";
			this.checkBoxPostponeEndTime.Size = new System.Drawing.Size(71, 17);
			this.checkBoxPostponeEndTime.TabIndex = 17;
			this.checkBoxPostponeEndTime.Text = "End Time";
			this.checkBoxPostponeEndTime.UseVisualStyleBackColor = true;
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(625, 550);
			this.Controls.Add(this.buttonResumeAll);
			this.Controls.Add(this.buttonResume);
			this.Controls.Add(this.checkBoxPostponeStartTime);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.checkBoxPostponeEndTime);
			this.Controls.Add(this.buttonPauseAll);
			this.Controls.Add(this.buttonPostpone);
			this.Controls.Add(this.numericPostponeMinute);
			this.Controls.Add(this.buttonPostponeAll);
			this.Controls.Add(this.dataGridViewTasks);
			this.Controls.Add(this.buttonHaltAll);
			this.Controls.Add(this.numericPostponeHour);
			this.Controls.Add(this.buttonPause);
			this.Controls.Add(this.buttonHalt);
			this.Icon = ((System.Drawing.Icon) ( resources.GetObject("$this.Icon") ));
			this.MaximumSize = new System.Drawing.Size(641, 588);
			this.MinimumSize = new System.Drawing.Size(641, 588);
			this.Name = "Main";
			this.Text = "Program Scheduler";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.Resize += new System.EventHandler(this.Main_Resize);
			((System.ComponentModel.ISupportInitialize) ( this.dataGridViewTasks )).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPageSchedule.ResumeLayout(false);
			this.tabPageSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndMinute )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndHour )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericStartMinute )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericStartHour )).EndInit();
			this.tabPageProcesses.ResumeLayout(false);
			this.tabPageProcesses.PerformLayout();
			((System.ComponentModel.ISupportInitialize) ( this.dGViewProcessList )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericRefreshTime )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndProcessMin )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericEndProcessHour )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericPostponeMinute )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.numericPostponeHour )).EndInit();
			((System.ComponentModel.ISupportInitialize) ( this.errorProvider )).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.NotifyIcon systemTray;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageSchedule;
		private System.Windows.Forms.NumericUpDown numericStartMinute;
		private System.Windows.Forms.NumericUpDown numericStartHour;
		private System.Windows.Forms.DateTimePicker dateTimePickerStart;
		private System.Windows.Forms.TabPage tabPageProcesses;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Label labelPass;
		private System.Windows.Forms.TextBox textBoxPass;
		private System.Windows.Forms.Label labelEndTime;
		private System.Windows.Forms.Label labelEndDate;
		private System.Windows.Forms.NumericUpDown numericEndMinute;
		private System.Windows.Forms.NumericUpDown numericEndHour;
		private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
		private System.Windows.Forms.Label labelStartTime;
		private System.Windows.Forms.Label labelStartDate;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonPause;
		private System.Windows.Forms.Button buttonHalt;
		private System.Windows.Forms.Button buttonPauseAll;
		private System.Windows.Forms.Button buttonHaltAll;
		private System.Windows.Forms.Button buttonPostponeAll;
		private System.Windows.Forms.Button buttonPostpone;
		private System.Windows.Forms.NumericUpDown numericPostponeMinute;
		private System.Windows.Forms.NumericUpDown numericPostponeHour;
		private System.Windows.Forms.Button buttonKillNow;
		private System.Windows.Forms.Button buttonAddProcess;
		private System.Windows.Forms.Label labelEndProcessTime;
		private System.Windows.Forms.Label labelEndProcessDate;
		private System.Windows.Forms.NumericUpDown numericEndProcessMin;
		private System.Windows.Forms.NumericUpDown numericEndProcessHour;
		private System.Windows.Forms.DateTimePicker dateTimePickerEndProcess;
		private System.Windows.Forms.CheckBox checkBoxAutoRefresh;
		private System.Windows.Forms.Label labelRefreshTime;
		private System.Windows.Forms.NumericUpDown numericRefreshTime;
		private System.Windows.Forms.Button buttonRefreshNow;
		private System.Windows.Forms.Timer timerProcessRefresh;
		private System.Windows.Forms.ToolStripMenuItem showSchedulerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPauseAll;
		private System.Windows.Forms.ToolStripMenuItem haltAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.Button buttonClearProcess;
		private System.Windows.Forms.CheckBox checkBoxApplicationTermination;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.DataGridView dataGridViewTasks;
		private System.Windows.Forms.DataGridView dGViewProcessList;
		private System.Windows.Forms.DataGridViewTextBoxColumn ProcessName;
		private System.Windows.Forms.DataGridViewTextBoxColumn PID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Description;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn UID;
		private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pass;
		private System.Windows.Forms.Button buttonResumeAll;
		private System.Windows.Forms.Button buttonResume;
		private System.Windows.Forms.ToolStripMenuItem resumeAllToolStripMenuItem;
		private System.Windows.Forms.CheckBox checkBoxPostponeStartTime;
		private System.Windows.Forms.CheckBox checkBoxPostponeEndTime;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showLogToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dockLogWindowToolStripMenuItem;
	}
}
