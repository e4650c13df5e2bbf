namespace Erp.UI.Proc.SchedulingProcess
{
	public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
	{
		private Ice.Lib.Framework.EpiGroupBox grpSchedule;
		private Ice.Lib.Framework.EpiCheckBox chkUseScheduleMultiJob;
		private Ice.Lib.Framework.EpiLabel lblScheduleMultiJob;
		private Ice.Lib.Framework.EpiCheckBox chkSchedulingMultiJobIgnoreLocks;
		private Ice.Lib.Framework.EpiLabel lblSchedulingMultiJobIgnoreLocks;
		private Ice.Lib.Framework.EpiCheckBox chkSchedulingMultiJobMinimizeWip;
		private Ice.Lib.Framework.EpiLabel lblSchedulingMultiJobMinimizeWip;
		private Ice.Lib.Framework.EpiLabel lblRecurring;
		private Ice.Lib.Framework.EpiLabel lblSchedule;
		public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
		private Ice.Lib.Framework.EpiCheckBox chkRecurring;
		private Ice.Lib.Framework.EpiGroupBox grpMain;
		public Ice.Lib.Framework.EpiTokenDate dteStartDate;
		private Ice.Lib.Framework.EpiLabel lblStartDate;
		private Ice.Lib.Framework.EpiLabel lblWhatIfScheduleOnly;
		private Ice.Lib.Framework.EpiLabel lblNumberOfSchedulers;
		private Ice.Lib.Framework.EpiCheckBox chkWhatIfScheduleOnly;
		private Ice.Lib.Framework.EpiGroupBox grpLastRun;
		private Ice.Lib.Framework.EpiLabel lblLastRunDate;
		private Ice.Lib.Framework.EpiLabel lblRunTime;
		private Ice.Lib.Framework.EpiLabel lblUserID;
		private Ice.Lib.Framework.EpiTextBox txtUserID;
		private Ice.Lib.Framework.EpiTimeEditor dteRunTime;
		private Ice.Lib.Framework.EpiDateTimeEditor dteLastRunDate;
		private Ice.Lib.Framework.EpiLabel lblUserDesc;
		public Ice.Lib.Framework.EpiTextBox txtUserDesc;
		private Ice.Lib.Framework.EpiGroupBox grpPlantFilter;
		private Ice.Lib.Framework.EpiBoundLabel lblPlantfilter;
		internal Ice.Lib.Framework.EpiTextBox txtPlantfilter;
		private Ice.Lib.Framework.EpiLabel lblStartTime;
		private Ice.Lib.Framework.EpiTimeEditor dteStartTime;
		private Ice.Lib.Framework.EpiNumericEditor numNumberOfSchedulers;
		private Ice.Lib.Framework.EpiCheckBox chkFiniteLoad;
		private Ice.Lib.Framework.EpiLabel lblFiniteLoad;
		private Ice.Lib.Framework.EpiLabel lblLogLevel;
		private Ice.Lib.Framework.EpiLabel lblLogFile;
		private Ice.Lib.Framework.EpiTextBox txtLogFile;
		private Ice.Lib.Framework.EpiUltraCombo cboLogLevel;
		private Ice.Lib.Framework.EpiCheckBox chkIgnoreMaterials;
		private Ice.Lib.Framework.EpiLabel lblIgnoreMaterials;
		private System.ComponentModel.IContainer components;
		
		public DetailPanel()
		{
			InitializeComponent();
			
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			this.grpSchedule = new Ice.Lib.Framework.EpiGroupBox();
			this.lblUserDesc = new Ice.Lib.Framework.EpiLabel();
			this.txtUserDesc = new Ice.Lib.Framework.EpiTextBox();
			this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
			this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
			this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
			this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
			this.grpMain = new Ice.Lib.Framework.EpiGroupBox();
			this.chkIgnoreMaterials = new Ice.Lib.Framework.EpiCheckBox();
			this.lblIgnoreMaterials = new Ice.Lib.Framework.EpiLabel();
			this.cboLogLevel = new Ice.Lib.Framework.EpiUltraCombo();
			this.txtLogFile = new Ice.Lib.Framework.EpiTextBox();
			this.lblLogLevel = new Ice.Lib.Framework.EpiLabel();
			this.lblLogFile = new Ice.Lib.Framework.EpiLabel();
			this.chkFiniteLoad = new Ice.Lib.Framework.EpiCheckBox();
			this.lblFiniteLoad = new Ice.Lib.Framework.EpiLabel();
			this.numNumberOfSchedulers = new Ice.Lib.Framework.EpiNumericEditor();
			this.dteStartTime = new Ice.Lib.Framework.EpiTimeEditor();
			this.lblStartTime = new Ice.Lib.Framework.EpiLabel();
			this.chkWhatIfScheduleOnly = new Ice.Lib.Framework.EpiCheckBox();
			this.lblNumberOfSchedulers = new Ice.Lib.Framework.EpiLabel();
			this.lblWhatIfScheduleOnly = new Ice.Lib.Framework.EpiLabel();
			this.dteStartDate = new Ice.Lib.Framework.EpiTokenDate();
			this.lblStartDate = new Ice.Lib.Framework.EpiLabel();
			this.grpLastRun = new Ice.Lib.Framework.EpiGroupBox();
			this.dteLastRunDate = new Ice.Lib.Framework.EpiDateTimeEditor();
			this.dteRunTime = new Ice.Lib.Framework.EpiTimeEditor();
			this.txtUserID = new Ice.Lib.Framework.EpiTextBox();
			this.lblUserID = new Ice.Lib.Framework.EpiLabel();
			this.lblRunTime = new Ice.Lib.Framework.EpiLabel();
			this.lblLastRunDate = new Ice.Lib.Framework.EpiLabel();
			this.grpPlantFilter = new Ice.Lib.Framework.EpiGroupBox();
			this.lblPlantfilter = new Ice.Lib.Framework.EpiBoundLabel();
			this.txtPlantfilter = new Ice.Lib.Framework.EpiTextBox();
			this.chkSchedulingMultiJobIgnoreLocks = new Ice.Lib.Framework.EpiCheckBox();
			this.lblSchedulingMultiJobIgnoreLocks = new Ice.Lib.Framework.EpiLabel();
			this.chkUseScheduleMultiJob = new Ice.Lib.Framework.EpiCheckBox();
			this.lblScheduleMultiJob = new Ice.Lib.Framework.EpiLabel();
			this.chkSchedulingMultiJobMinimizeWip = new Ice.Lib.Framework.EpiCheckBox();
			this.lblSchedulingMultiJobMinimizeWip = new Ice.Lib.Framework.EpiLabel();
			((System.ComponentModel.ISupportInitialize)(this.grpSchedule)).BeginInit();
			this.grpSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
			this.grpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIgnoreMaterials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLogLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFiniteLoad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numNumberOfSchedulers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWhatIfScheduleOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpLastRun)).BeginInit();
			this.grpLastRun.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteLastRunDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteRunTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPlantFilter)).BeginInit();
			this.grpPlantFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPlantfilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSchedulingMultiJobIgnoreLocks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseScheduleMultiJob)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSchedulingMultiJobMinimizeWip)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSchedule
			// 
			this.grpSchedule.Controls.Add(this.lblUserDesc);
			this.grpSchedule.Controls.Add(this.txtUserDesc);
			this.grpSchedule.Controls.Add(this.lblRecurring);
			this.grpSchedule.Controls.Add(this.cboSchedule);
			this.grpSchedule.Controls.Add(this.chkRecurring);
			this.grpSchedule.Controls.Add(this.lblSchedule);
			this.grpSchedule.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
			this.grpSchedule.Location = new System.Drawing.Point(10, 309);
			this.grpSchedule.Name = "grpSchedule";
			this.grpSchedule.Size = new System.Drawing.Size(522, 70);
			this.grpSchedule.TabIndex = 12;
			// 
			// lblUserDesc
			// 
			resources.ApplyResources(appearance39, "appearance39");
			this.lblUserDesc.Appearance = appearance39;
			this.lblUserDesc.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
			this.lblUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblUserDesc.Location = new System.Drawing.Point(40, 40);
			this.lblUserDesc.Name = "lblUserDesc";
			this.lblUserDesc.Size = new System.Drawing.Size(144, 20);
			this.lblUserDesc.TabIndex = 108;
			resources.ApplyResources(this.lblUserDesc, "lblUserDesc");
			// 
			// txtUserDesc
			// 
			resources.ApplyResources(appearance2, "appearance2");
			this.txtUserDesc.Appearance = appearance2;
			this.txtUserDesc.AutoSize = false;
			this.txtUserDesc.DBColumn = "TaskNote";
			this.txtUserDesc.EpiBinding = "SchedulingProcess.TaskNote";
			this.txtUserDesc.EpiGuid = "7284ebe5-7501-4006-a81a-9d7452920b2b";
			this.txtUserDesc.EpiLabel = "lblUserDesc";
			this.txtUserDesc.Location = new System.Drawing.Point(184, 40);
			this.txtUserDesc.Name = "txtUserDesc";
			this.txtUserDesc.Size = new System.Drawing.Size(300, 20);
			this.txtUserDesc.TabIndex = 2;
			// 
			// lblRecurring
			// 
			resources.ApplyResources(appearance40, "appearance40");
			this.lblRecurring.Appearance = appearance40;
			this.lblRecurring.EpiGuid = "099ce141-2b23-49ec-9b1d-35ce8f9e49cf";
			this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecurring.Location = new System.Drawing.Point(398, 12);
			this.lblRecurring.Name = "lblRecurring";
			this.lblRecurring.Size = new System.Drawing.Size(80, 20);
			this.lblRecurring.TabIndex = 1;
			resources.ApplyResources(this.lblRecurring, "lblRecurring");
			// 
			// cboSchedule
			// 
			this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboSchedule.DBColumn = "AgentSchedNum";
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cboSchedule.EpiBinding = "SchedulingProcess.AgentSchedNum";
			this.cboSchedule.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
			this.cboSchedule.EpiLabel = "lblSchedule";
			this.cboSchedule.Location = new System.Drawing.Point(184, 16);
			this.cboSchedule.Name = "cboSchedule";
			this.cboSchedule.RetrieveOnActivate = false;
			this.cboSchedule.Size = new System.Drawing.Size(184, 22);
			this.cboSchedule.TabIndex = 0;
			// 
			// chkRecurring
			// 
			this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkRecurring.DBColumn = "RecurringTask";
			this.chkRecurring.EpiBinding = "SchedulingProcess.RecurringTask";
			this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
			this.chkRecurring.EpiLabel = "lblRecurring";
			this.chkRecurring.Location = new System.Drawing.Point(376, 16);
			this.chkRecurring.Name = "chkRecurring";
			this.chkRecurring.Size = new System.Drawing.Size(16, 16);
			this.chkRecurring.TabIndex = 1;
			// 
			// lblSchedule
			// 
			resources.ApplyResources(appearance41, "appearance41");
			this.lblSchedule.Appearance = appearance41;
			this.lblSchedule.EpiGuid = "8ae323e9-7a82-44e0-96bb-88938eeabf05";
			this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblSchedule.Location = new System.Drawing.Point(96, 16);
			this.lblSchedule.Name = "lblSchedule";
			this.lblSchedule.Size = new System.Drawing.Size(88, 20);
			this.lblSchedule.TabIndex = 102;
			resources.ApplyResources(this.lblSchedule, "lblSchedule");
			// 
			// grpMain
			// 
			this.grpMain.Controls.Add(this.chkSchedulingMultiJobMinimizeWip);
			this.grpMain.Controls.Add(this.lblSchedulingMultiJobMinimizeWip);
			this.grpMain.Controls.Add(this.chkSchedulingMultiJobIgnoreLocks);
			this.grpMain.Controls.Add(this.lblSchedulingMultiJobIgnoreLocks);
			this.grpMain.Controls.Add(this.chkUseScheduleMultiJob);
			this.grpMain.Controls.Add(this.lblScheduleMultiJob);
			this.grpMain.Controls.Add(this.chkIgnoreMaterials);
			this.grpMain.Controls.Add(this.lblIgnoreMaterials);
			this.grpMain.Controls.Add(this.cboLogLevel);
			this.grpMain.Controls.Add(this.txtLogFile);
			this.grpMain.Controls.Add(this.lblLogLevel);
			this.grpMain.Controls.Add(this.lblLogFile);
			this.grpMain.Controls.Add(this.chkFiniteLoad);
			this.grpMain.Controls.Add(this.lblFiniteLoad);
			this.grpMain.Controls.Add(this.numNumberOfSchedulers);
			this.grpMain.Controls.Add(this.dteStartTime);
			this.grpMain.Controls.Add(this.lblStartTime);
			this.grpMain.Controls.Add(this.chkWhatIfScheduleOnly);
			this.grpMain.Controls.Add(this.lblNumberOfSchedulers);
			this.grpMain.Controls.Add(this.lblWhatIfScheduleOnly);
			this.grpMain.Controls.Add(this.dteStartDate);
			this.grpMain.Controls.Add(this.lblStartDate);
			this.grpMain.EpiGuid = "50313409-62e0-4cd4-8f84-097de65dd5de";
			this.grpMain.Location = new System.Drawing.Point(10, 3);
			this.grpMain.Name = "grpMain";
			this.grpMain.Size = new System.Drawing.Size(522, 201);
			this.grpMain.TabIndex = 0;
			// 
			// chkIgnoreMaterials
			// 
			this.chkIgnoreMaterials.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkIgnoreMaterials.DBColumn = "IgnoreConst";
			this.chkIgnoreMaterials.EpiBinding = "SchedulingProcess.IgnoreConst";
			this.chkIgnoreMaterials.EpiGuid = "8ed250d2-a9cf-4f96-8dd3-189f7b50b657";
			this.chkIgnoreMaterials.EpiLabel = "lblIgnoreMaterials";
			this.chkIgnoreMaterials.Location = new System.Drawing.Point(250, 129);
			this.chkIgnoreMaterials.Name = "chkIgnoreMaterials";
			this.chkIgnoreMaterials.Size = new System.Drawing.Size(24, 24);
			this.chkIgnoreMaterials.TabIndex = 5;
			// 
			// lblIgnoreMaterials
			// 
			resources.ApplyResources(appearance45, "appearance45");
			this.lblIgnoreMaterials.Appearance = appearance45;
			this.lblIgnoreMaterials.EpiGuid = "628226a3-eb27-49fd-9fdb-c6fc1b9f614c";
			this.lblIgnoreMaterials.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblIgnoreMaterials.Location = new System.Drawing.Point(5, 129);
			this.lblIgnoreMaterials.Name = "lblIgnoreMaterials";
			this.lblIgnoreMaterials.Size = new System.Drawing.Size(245, 20);
			this.lblIgnoreMaterials.TabIndex = 15;
			resources.ApplyResources(this.lblIgnoreMaterials, "lblIgnoreMaterials");
			// 
			// cboLogLevel
			// 
			this.cboLogLevel.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboLogLevel.DBColumn = "LogLevel";
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cboLogLevel.DisplayLayout.Appearance = appearance19;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboLogLevel.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cboLogLevel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cboLogLevel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.cboLogLevel.DisplayLayout.GroupByBox.Appearance = appearance12;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cboLogLevel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.cboLogLevel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance22.BackColor2 = System.Drawing.SystemColors.Control;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cboLogLevel.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
			this.cboLogLevel.DisplayLayout.MaxColScrollRegions = 1;
			this.cboLogLevel.DisplayLayout.MaxRowScrollRegions = 1;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cboLogLevel.DisplayLayout.Override.ActiveCellAppearance = appearance9;
			appearance14.BackColor = System.Drawing.SystemColors.Highlight;
			appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cboLogLevel.DisplayLayout.Override.ActiveRowAppearance = appearance14;
			this.cboLogLevel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cboLogLevel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			this.cboLogLevel.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cboLogLevel.DisplayLayout.Override.CellAppearance = appearance6;
			this.cboLogLevel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.cboLogLevel.DisplayLayout.Override.CellPadding = 0;
			appearance3.BackColor = System.Drawing.SystemColors.Control;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.cboLogLevel.DisplayLayout.Override.GroupByRowAppearance = appearance3;
			resources.ApplyResources(appearance18, "appearance18");
			this.cboLogLevel.DisplayLayout.Override.HeaderAppearance = appearance18;
			this.cboLogLevel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cboLogLevel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.BorderColor = System.Drawing.Color.Silver;
			this.cboLogLevel.DisplayLayout.Override.RowAppearance = appearance16;
			this.cboLogLevel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cboLogLevel.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
			this.cboLogLevel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cboLogLevel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cboLogLevel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cboLogLevel.EpiBinding = "SchedulingProcess.LogLevel";
			this.cboLogLevel.EpiFieldName = "LogLevel";
			this.cboLogLevel.EpiGuid = "1ea9e2e0-c9c8-4ac1-9a40-3380609f1c0b";
			this.cboLogLevel.EpiLabel = "lblLogLevel";
			this.cboLogLevel.EpiTableName = "SchedulingProcess";
			this.cboLogLevel.Location = new System.Drawing.Point(250, 86);
			this.cboLogLevel.Name = "cboLogLevel";
			this.cboLogLevel.RetrieveOnActivate = false;
			this.cboLogLevel.Size = new System.Drawing.Size(228, 22);
			this.cboLogLevel.TabIndex = 3;
			// 
			// txtLogFile
			// 
			resources.ApplyResources(appearance21, "appearance21");
			this.txtLogFile.Appearance = appearance21;
			this.txtLogFile.AutoSize = false;
			this.txtLogFile.DBColumn = "LogFile";
			this.txtLogFile.EpiBinding = "SchedulingProcess.LogFile";
			this.txtLogFile.EpiGuid = "09cf3c0f-a752-4771-9b11-0ad3e270f012";
			this.txtLogFile.EpiLabel = "lblLogFile";
			this.txtLogFile.Location = new System.Drawing.Point(250, 63);
			this.txtLogFile.Name = "txtLogFile";
			this.txtLogFile.Size = new System.Drawing.Size(228, 21);
			this.txtLogFile.TabIndex = 2;
			// 
			// lblLogLevel
			// 
			resources.ApplyResources(appearance46, "appearance46");
			this.lblLogLevel.Appearance = appearance46;
			this.lblLogLevel.EpiGuid = "97a41749-6539-4390-82e6-8bad12af1775";
			this.lblLogLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblLogLevel.Location = new System.Drawing.Point(130, 86);
			this.lblLogLevel.Name = "lblLogLevel";
			this.lblLogLevel.Size = new System.Drawing.Size(120, 20);
			this.lblLogLevel.TabIndex = 11;
			resources.ApplyResources(this.lblLogLevel, "lblLogLevel");
			// 
			// lblLogFile
			// 
			resources.ApplyResources(appearance47, "appearance47");
			this.lblLogFile.Appearance = appearance47;
			this.lblLogFile.EpiGuid = "36f408c2-6c1c-4152-92f5-bfe50bb21e54";
			this.lblLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblLogFile.Location = new System.Drawing.Point(130, 63);
			this.lblLogFile.Name = "lblLogFile";
			this.lblLogFile.Size = new System.Drawing.Size(120, 20);
			this.lblLogFile.TabIndex = 10;
			resources.ApplyResources(this.lblLogFile, "lblLogFile");
			// 
			// chkFiniteLoad
			// 
			this.chkFiniteLoad.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkFiniteLoad.Checked = true;
			this.chkFiniteLoad.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFiniteLoad.DBColumn = "FiniteLoad";
			this.chkFiniteLoad.EpiBinding = "SchedulingProcess.FiniteLoad";
			this.chkFiniteLoad.EpiGuid = "08ad804d-c868-4c57-b879-b7212059557e";
			this.chkFiniteLoad.EpiLabel = "lblFiniteLoad";
			this.chkFiniteLoad.Location = new System.Drawing.Point(250, 151);
			this.chkFiniteLoad.Name = "chkFiniteLoad";
			this.chkFiniteLoad.Size = new System.Drawing.Size(24, 24);
			this.chkFiniteLoad.TabIndex = 6;
			// 
			// lblFiniteLoad
			// 
			resources.ApplyResources(appearance48, "appearance48");
			this.lblFiniteLoad.Appearance = appearance48;
			this.lblFiniteLoad.EpiGuid = "ff98aba1-1a2f-425b-8196-77e52c98da77";
			this.lblFiniteLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblFiniteLoad.Location = new System.Drawing.Point(82, 151);
			this.lblFiniteLoad.Name = "lblFiniteLoad";
			this.lblFiniteLoad.Size = new System.Drawing.Size(168, 20);
			this.lblFiniteLoad.TabIndex = 9;
			resources.ApplyResources(this.lblFiniteLoad, "lblFiniteLoad");
			// 
			// numNumberOfSchedulers
			// 
			this.numNumberOfSchedulers.AlwaysInEditMode = true;
			appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.numNumberOfSchedulers.Appearance = appearance1;
			this.numNumberOfSchedulers.DBColumn = "NumSchedulers";
			this.numNumberOfSchedulers.EpiBinding = "SchedulingProcess.NumSchedulers";
			this.numNumberOfSchedulers.EpiGuid = "2f50a58a-eeca-4eac-b2ad-13e9f160b369";
			this.numNumberOfSchedulers.EpiLabel = "lblNumberOfSchedulers";
			this.numNumberOfSchedulers.Location = new System.Drawing.Point(250, 175);
			this.numNumberOfSchedulers.MaskInput = "-nnnnnnnnnnnnnnn";
			this.numNumberOfSchedulers.Name = "numNumberOfSchedulers";
			this.numNumberOfSchedulers.Nullable = true;
			this.numNumberOfSchedulers.PromptChar = ' ';
			this.numNumberOfSchedulers.Size = new System.Drawing.Size(24, 21);
			this.numNumberOfSchedulers.TabIndex = 10;
			// 
			// dteStartTime
			// 
			appearance28.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.dteStartTime.Appearance = appearance28;
			this.dteStartTime.DashboardCondition = Ice.Lib.Framework.DashboardCondition.Inactive;
			this.dteStartTime.DashboardHonorNull = false;
			this.dteStartTime.DashboardPrompt = false;
			this.dteStartTime.DateTime = new System.DateTime(2005, 6, 28, 0, 0, 0, 0);
			this.dteStartTime.DBColumn = "GSStartTime";
			this.dteStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.dteStartTime.EpiBinding = "SchedulingProcess.GSStartTime";
			this.dteStartTime.EpiGuid = "67d3e0ca-0cca-4469-8dbb-b43b174e6cce";
			this.dteStartTime.EpiLabel = "lblStartTime";
			this.dteStartTime.EpiRequired = true;
			this.dteStartTime.EpiRoundToMinute = true;
			this.dteStartTime.EpiTreatZeroAsNull = false;
			this.dteStartTime.FormatString = "t";
			this.dteStartTime.Location = new System.Drawing.Point(250, 40);
			this.dteStartTime.MaskInput = "h:mm tt";
			this.dteStartTime.Name = "dteStartTime";
			this.dteStartTime.Nullable = false;
			this.dteStartTime.PromptChar = ' ';
			this.dteStartTime.Size = new System.Drawing.Size(152, 21);
			this.dteStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.dteStartTime.StartupProps = null;
			this.dteStartTime.TabIndex = 1;
			this.dteStartTime.Use24HourClock = false;
			this.dteStartTime.Value = new System.DateTime(2005, 6, 28, 0, 0, 0, 0);
			// 
			// lblStartTime
			// 
			resources.ApplyResources(appearance26, "appearance26");
			this.lblStartTime.Appearance = appearance26;
			this.lblStartTime.EpiGuid = "d89fb73f-7ad0-43a7-be43-88c72d58c000";
			this.lblStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblStartTime.Location = new System.Drawing.Point(94, 40);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(156, 20);
			this.lblStartTime.TabIndex = 6;
			resources.ApplyResources(this.lblStartTime, "lblStartTime");
			// 
			// chkWhatIfScheduleOnly
			// 
			this.chkWhatIfScheduleOnly.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkWhatIfScheduleOnly.DBColumn = "WhatIfScheduleOnly";
			this.chkWhatIfScheduleOnly.EpiBinding = "SchedulingProcess.WhatIfScheduleOnly";
			this.chkWhatIfScheduleOnly.EpiGuid = "c818c204-fa13-4921-a3ae-40c19b4f6e91";
			this.chkWhatIfScheduleOnly.EpiLabel = "lblWhatIfScheduleOnly";
			this.chkWhatIfScheduleOnly.Location = new System.Drawing.Point(250, 109);
			this.chkWhatIfScheduleOnly.Name = "chkWhatIfScheduleOnly";
			this.chkWhatIfScheduleOnly.Size = new System.Drawing.Size(24, 24);
			this.chkWhatIfScheduleOnly.TabIndex = 4;
			// 
			// lblNumberOfSchedulers
			// 
			resources.ApplyResources(appearance50, "appearance50");
			this.lblNumberOfSchedulers.Appearance = appearance50;
			this.lblNumberOfSchedulers.EpiGuid = "77a8336d-e47b-48a1-a935-437374d036ad";
			this.lblNumberOfSchedulers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblNumberOfSchedulers.Location = new System.Drawing.Point(74, 173);
			this.lblNumberOfSchedulers.Name = "lblNumberOfSchedulers";
			this.lblNumberOfSchedulers.Size = new System.Drawing.Size(176, 20);
			this.lblNumberOfSchedulers.TabIndex = 4;
			resources.ApplyResources(this.lblNumberOfSchedulers, "lblNumberOfSchedulers");
			// 
			// lblWhatIfScheduleOnly
			// 
			resources.ApplyResources(appearance51, "appearance51");
			this.lblWhatIfScheduleOnly.Appearance = appearance51;
			this.lblWhatIfScheduleOnly.EpiGuid = "ab6cf98b-dbb8-41be-90ee-e370f9fafbb6";
			this.lblWhatIfScheduleOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblWhatIfScheduleOnly.Location = new System.Drawing.Point(79, 109);
			this.lblWhatIfScheduleOnly.Name = "lblWhatIfScheduleOnly";
			this.lblWhatIfScheduleOnly.Size = new System.Drawing.Size(171, 20);
			this.lblWhatIfScheduleOnly.TabIndex = 2;
			resources.ApplyResources(this.lblWhatIfScheduleOnly, "lblWhatIfScheduleOnly");
			// 
			// dteStartDate
			// 
			this.dteStartDate.BackColor = System.Drawing.Color.Transparent;
			this.dteStartDate.DBColumn = null;
			this.dteStartDate.EpiBinding = "SchedulingProcess.GSStartDate";
			this.dteStartDate.EpiBindingToken = "SchedulingProcess.GSStartDateToken";
			this.dteStartDate.EpiGuid = "1c966178-369d-4f3d-af84-bc78866a9364";
			this.dteStartDate.EpiLabel = "lblStartDate";
			this.dteStartDate.IsBackgroundTransparent = true;
			this.dteStartDate.Location = new System.Drawing.Point(250, 16);
			this.dteStartDate.Name = "dteStartDate";
			this.dteStartDate.Size = new System.Drawing.Size(256, 22);
			this.dteStartDate.TabIndex = 0;
			// 
			// lblStartDate
			// 
			resources.ApplyResources(appearance52, "appearance52");
			this.lblStartDate.Appearance = appearance52;
			this.lblStartDate.EpiGuid = "d98bd4cd-204a-45c0-9bfd-df47196aa1de";
			this.lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblStartDate.Location = new System.Drawing.Point(96, 16);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(154, 20);
			this.lblStartDate.TabIndex = 7;
			resources.ApplyResources(this.lblStartDate, "lblStartDate");
			// 
			// grpLastRun
			// 
			this.grpLastRun.Controls.Add(this.dteLastRunDate);
			this.grpLastRun.Controls.Add(this.dteRunTime);
			this.grpLastRun.Controls.Add(this.txtUserID);
			this.grpLastRun.Controls.Add(this.lblUserID);
			this.grpLastRun.Controls.Add(this.lblRunTime);
			this.grpLastRun.Controls.Add(this.lblLastRunDate);
			this.grpLastRun.EpiGuid = "69100160-5c77-487e-b9f9-3ee87fb2f194";
			this.grpLastRun.Location = new System.Drawing.Point(10, 209);
			this.grpLastRun.Name = "grpLastRun";
			this.grpLastRun.Size = new System.Drawing.Size(522, 95);
			this.grpLastRun.TabIndex = 11;
			resources.ApplyResources(this.grpLastRun, "grpLastRun");
			// 
			// dteLastRunDate
			// 
			appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.dteLastRunDate.Appearance = appearance11;
			this.dteLastRunDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
			this.dteLastRunDate.DateTime = new System.DateTime(2005, 6, 28, 0, 0, 0, 0);
			this.dteLastRunDate.DBColumn = "LastRunDate";
			this.dteLastRunDate.EpiBinding = "SchedulingProcess.LastRunDate";
			this.dteLastRunDate.EpiGuid = "cc5c6612-fd08-41d8-980e-cd752affc11b";
			this.dteLastRunDate.EpiLabel = "lblLastRunDate";
			this.dteLastRunDate.Location = new System.Drawing.Point(208, 22);
			this.dteLastRunDate.Name = "dteLastRunDate";
			this.dteLastRunDate.Size = new System.Drawing.Size(120, 21);
			this.dteLastRunDate.TabIndex = 0;
			this.dteLastRunDate.Value = new System.DateTime(2005, 6, 28, 0, 0, 0, 0);
			// 
			// dteRunTime
			// 
			appearance5.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.dteRunTime.Appearance = appearance5;
			this.dteRunTime.DashboardCondition = Ice.Lib.Framework.DashboardCondition.Inactive;
			this.dteRunTime.DashboardHonorNull = false;
			this.dteRunTime.DashboardPrompt = false;
			this.dteRunTime.DateTime = new System.DateTime(2005, 6, 28, 0, 0, 0, 0);
			this.dteRunTime.DBColumn = "LastRunTime";
			this.dteRunTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.dteRunTime.EpiBinding = "SchedulingProcess.LastRunTime";
			this.dteRunTime.EpiGuid = "d2ddd72a-6026-47b1-bcc7-8b45466bc91c";
			this.dteRunTime.EpiLabel = "lblRunTime";
			this.dteRunTime.EpiTreatZeroAsNull = true;
			this.dteRunTime.FormatString = "t";
			this.dteRunTime.Location = new System.Drawing.Point(208, 46);
			this.dteRunTime.MaskInput = "h:mm tt";
			this.dteRunTime.Name = "dteRunTime";
			this.dteRunTime.PromptChar = ' ';
			this.dteRunTime.Size = new System.Drawing.Size(120, 21);
			this.dteRunTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.dteRunTime.StartupProps = null;
			this.dteRunTime.TabIndex = 1;
			this.dteRunTime.Use24HourClock = false;
			this.dteRunTime.Value = new System.DateTime(2005, 6, 28, 0, 0, 0, 0);
			// 
			// txtUserID
			// 
			resources.ApplyResources(appearance32, "appearance32");
			this.txtUserID.Appearance = appearance32;
			this.txtUserID.AutoSize = false;
			this.txtUserID.DBColumn = "LastRunUserID";
			this.txtUserID.EpiBinding = "SchedulingProcess.LastRunUserID";
			this.txtUserID.EpiGuid = "f10037ab-f146-46b6-9fda-c68e5de7a114";
			this.txtUserID.EpiLabel = "lblUserID";
			this.txtUserID.Location = new System.Drawing.Point(208, 70);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(120, 20);
			this.txtUserID.TabIndex = 2;
			// 
			// lblUserID
			// 
			resources.ApplyResources(appearance33, "appearance33");
			this.lblUserID.Appearance = appearance33;
			this.lblUserID.EpiGuid = "12272335-51cc-46e6-ba4a-e6845dae08cf";
			this.lblUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblUserID.Location = new System.Drawing.Point(80, 70);
			this.lblUserID.Name = "lblUserID";
			this.lblUserID.Size = new System.Drawing.Size(128, 20);
			this.lblUserID.TabIndex = 14;
			resources.ApplyResources(this.lblUserID, "lblUserID");
			// 
			// lblRunTime
			// 
			resources.ApplyResources(appearance54, "appearance54");
			this.lblRunTime.Appearance = appearance54;
			this.lblRunTime.EpiGuid = "87d0f98d-33c7-4e3e-8553-a8b899435995";
			this.lblRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblRunTime.Location = new System.Drawing.Point(80, 46);
			this.lblRunTime.Name = "lblRunTime";
			this.lblRunTime.Size = new System.Drawing.Size(128, 20);
			this.lblRunTime.TabIndex = 13;
			resources.ApplyResources(this.lblRunTime, "lblRunTime");
			// 
			// lblLastRunDate
			// 
			resources.ApplyResources(appearance55, "appearance55");
			this.lblLastRunDate.Appearance = appearance55;
			this.lblLastRunDate.EpiGuid = "c32d6087-2407-465c-9efa-2f83c8e0b34e";
			this.lblLastRunDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblLastRunDate.Location = new System.Drawing.Point(80, 22);
			this.lblLastRunDate.Name = "lblLastRunDate";
			this.lblLastRunDate.Size = new System.Drawing.Size(128, 20);
			this.lblLastRunDate.TabIndex = 12;
			resources.ApplyResources(this.lblLastRunDate, "lblLastRunDate");
			// 
			// grpPlantFilter
			// 
			this.grpPlantFilter.Controls.Add(this.lblPlantfilter);
			this.grpPlantFilter.Controls.Add(this.txtPlantfilter);
			this.grpPlantFilter.EpiGuid = "5e90b07d-a5af-4771-adcd-99e3557ba9fd";
			this.grpPlantFilter.Location = new System.Drawing.Point(10, 384);
			this.grpPlantFilter.Name = "grpPlantFilter";
			this.grpPlantFilter.Size = new System.Drawing.Size(522, 62);
			this.grpPlantFilter.TabIndex = 13;
			resources.ApplyResources(this.grpPlantFilter, "grpPlantFilter");
			// 
			// lblPlantfilter
			// 
			resources.ApplyResources(appearance56, "appearance56");
			this.lblPlantfilter.Appearance = appearance56;
			this.lblPlantfilter.DBColumn = null;
			this.lblPlantfilter.EpiGuid = "42e29fc3-79f9-4351-9fdf-cc6e42272d0c";
			this.lblPlantfilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblPlantfilter.Location = new System.Drawing.Point(68, 30);
			this.lblPlantfilter.Name = "lblPlantfilter";
			this.lblPlantfilter.Size = new System.Drawing.Size(120, 20);
			this.lblPlantfilter.TabIndex = 1;
			resources.ApplyResources(this.lblPlantfilter, "lblPlantfilter");
			// 
			// txtPlantfilter
			// 
			resources.ApplyResources(appearance38, "appearance38");
			this.txtPlantfilter.Appearance = appearance38;
			this.txtPlantfilter.AutoSize = false;
			this.txtPlantfilter.EpiGuid = "1587d2b8-4161-400f-ad6f-d78d74af5a08";
			this.txtPlantfilter.EpiLabel = "lblPlantfilter";
			this.txtPlantfilter.Location = new System.Drawing.Point(194, 30);
			this.txtPlantfilter.Name = "txtPlantfilter";
			this.txtPlantfilter.ReadOnly = true;
			this.txtPlantfilter.Size = new System.Drawing.Size(228, 20);
			this.txtPlantfilter.TabIndex = 0;
			// 
			// chkSchedulingMultiJobIgnoreLocks
			// 
			this.chkSchedulingMultiJobIgnoreLocks.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkSchedulingMultiJobIgnoreLocks.DBColumn = "SchedulingMultiJobIgnoreLocks";
			this.chkSchedulingMultiJobIgnoreLocks.EpiBinding = "SchedulingProcess.SchedulingMultiJobIgnoreLocks";
			this.chkSchedulingMultiJobIgnoreLocks.EpiGuid = "8e76f7ef-b03c-4a8e-96b8-f158b6576bf0";
			this.chkSchedulingMultiJobIgnoreLocks.EpiLabel = "lblSchedulingMultiJobIgnoreLocks";
			this.chkSchedulingMultiJobIgnoreLocks.Location = new System.Drawing.Point(465, 155);
			this.chkSchedulingMultiJobIgnoreLocks.Name = "chkSchedulingMultiJobIgnoreLocks";
			this.chkSchedulingMultiJobIgnoreLocks.Size = new System.Drawing.Size(16, 16);
			this.chkSchedulingMultiJobIgnoreLocks.TabIndex = 9;
			// 
			// lblSchedulingMultiJobIgnoreLocks
			// 
			resources.ApplyResources(appearance43, "appearance43");
			this.lblSchedulingMultiJobIgnoreLocks.Appearance = appearance43;
			this.lblSchedulingMultiJobIgnoreLocks.EpiGuid = "c6abb9c4-73bc-4bec-bef6-2067f0025d62";
			this.lblSchedulingMultiJobIgnoreLocks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblSchedulingMultiJobIgnoreLocks.Location = new System.Drawing.Point(280, 151);
			this.lblSchedulingMultiJobIgnoreLocks.Name = "lblSchedulingMultiJobIgnoreLocks";
			this.lblSchedulingMultiJobIgnoreLocks.Size = new System.Drawing.Size(179, 20);
			this.lblSchedulingMultiJobIgnoreLocks.TabIndex = 120;
			resources.ApplyResources(this.lblSchedulingMultiJobIgnoreLocks, "lblSchedulingMultiJobIgnoreLocks");
			// 
			// chkUseScheduleMultiJob
			// 
			this.chkUseScheduleMultiJob.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkUseScheduleMultiJob.DBColumn = "UseSchedulingMultiJob";
			this.chkUseScheduleMultiJob.EpiBinding = "SchedulingProcess.UseSchedulingMultiJob";
			this.chkUseScheduleMultiJob.EpiGuid = "d9969976-3acb-466b-96fd-3f833c9a44f7";
			this.chkUseScheduleMultiJob.EpiLabel = "lblScheduleMultiJob";
			this.chkUseScheduleMultiJob.Location = new System.Drawing.Point(465, 112);
			this.chkUseScheduleMultiJob.Name = "chkUseScheduleMultiJob";
			this.chkUseScheduleMultiJob.Size = new System.Drawing.Size(16, 17);
			this.chkUseScheduleMultiJob.TabIndex = 7;
			// 
			// lblScheduleMultiJob
			// 
			resources.ApplyResources(appearance44, "appearance44");
			this.lblScheduleMultiJob.Appearance = appearance44;
			this.lblScheduleMultiJob.EpiGuid = "cc70f02e-e009-4e5f-8e7b-9c1d8088e0aa";
			this.lblScheduleMultiJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblScheduleMultiJob.Location = new System.Drawing.Point(280, 109);
			this.lblScheduleMultiJob.Name = "lblScheduleMultiJob";
			this.lblScheduleMultiJob.Size = new System.Drawing.Size(179, 20);
			this.lblScheduleMultiJob.TabIndex = 118;
			resources.ApplyResources(this.lblScheduleMultiJob, "lblScheduleMultiJob");
			// 
			// chkSchedulingMultiJobMinimizeWip
			// 
			this.chkSchedulingMultiJobMinimizeWip.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkSchedulingMultiJobMinimizeWip.DBColumn = "SchedulingMultiJobMinimizeWIP";
			this.chkSchedulingMultiJobMinimizeWip.EpiBinding = "SchedulingProcess.SchedulingMultiJobMinimizeWIP";
			this.chkSchedulingMultiJobMinimizeWip.EpiGuid = "44ddf587-035d-4728-9cc1-b572d29bb4fa";
			this.chkSchedulingMultiJobMinimizeWip.EpiLabel = "lblSchedulingMultiJobMinimizeWip";
			this.chkSchedulingMultiJobMinimizeWip.Location = new System.Drawing.Point(465, 133);
			this.chkSchedulingMultiJobMinimizeWip.Name = "chkSchedulingMultiJobMinimizeWip";
			this.chkSchedulingMultiJobMinimizeWip.Size = new System.Drawing.Size(16, 16);
			this.chkSchedulingMultiJobMinimizeWip.TabIndex = 8;
			// 
			// lblSchedulingMultiJobMinimizeWip
			// 
			resources.ApplyResources(appearance42, "appearance42");
			this.lblSchedulingMultiJobMinimizeWip.Appearance = appearance42;
			this.lblSchedulingMultiJobMinimizeWip.EpiGuid = "751cc7bd-ac9e-466c-a523-c7032e4b9966";
			this.lblSchedulingMultiJobMinimizeWip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblSchedulingMultiJobMinimizeWip.Location = new System.Drawing.Point(280, 129);
			this.lblSchedulingMultiJobMinimizeWip.Name = "lblSchedulingMultiJobMinimizeWip";
			this.lblSchedulingMultiJobMinimizeWip.Size = new System.Drawing.Size(179, 20);
			this.lblSchedulingMultiJobMinimizeWip.TabIndex = 122;
			resources.ApplyResources(this.lblSchedulingMultiJobMinimizeWip, "lblSchedulingMultiJobMinimizeWip");
			// 
			// DetailPanel
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.grpPlantFilter);
			this.Controls.Add(this.grpSchedule);
			this.Controls.Add(this.grpMain);
			this.Controls.Add(this.grpLastRun);
			this.Name = "DetailPanel";
			this.Size = new System.Drawing.Size(539, 449);
			this.Controls.SetChildIndex(this.grpLastRun, 0);
			this.Controls.SetChildIndex(this.grpMain, 0);
			this.Controls.SetChildIndex(this.grpSchedule, 0);
			this.Controls.SetChildIndex(this.grpPlantFilter, 0);
			((System.ComponentModel.ISupportInitialize)(this.grpSchedule)).EndInit();
			this.grpSchedule.ResumeLayout(false);
			this.grpSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
			this.grpMain.ResumeLayout(false);
			this.grpMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIgnoreMaterials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLogLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFiniteLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numNumberOfSchedulers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWhatIfScheduleOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpLastRun)).EndInit();
			this.grpLastRun.ResumeLayout(false);
			this.grpLastRun.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteLastRunDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteRunTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPlantFilter)).EndInit();
			this.grpPlantFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPlantfilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSchedulingMultiJobIgnoreLocks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseScheduleMultiJob)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSchedulingMultiJobMinimizeWip)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
