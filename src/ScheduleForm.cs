/*
 * Runs a scheduling process screen by wrapping a Transaction (trans) and passing toolbar, grid and
 * closing events to it. The EpiTransaction constructor builds the layout, keeps the transaction
 * and hooks the plant grid and parameter-view events, which Dispose later unhooks. When the form
 * loads, OnFormLoaded checks access. It then replaces the default parameters with agent or
 * task-definition keys if Main put them in LaunchFormOpts. SetDisplay fills the schedule and
 * date-token combos and notifies the parameter view, which makes
 * ReportParmsView_EpiViewNotification update the plant-filter text.
 */
using Ice.UI.FormFunctions;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;


namespace Erp.UI.Proc.SchedulingProcess
{
	public class ScheduleForm:Ice.Lib.Framework.EpiBaseForm
	{
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        /// <summary>
        /// Set only by the EpiTransaction constructor, and every toolbar, grid and closing handler
        /// goes through it.
        /// </summary>
        private Erp.UI.Proc.SchedulingProcess.Transaction trans;
        private DataTable dtSortBy;
        private UltraToolbarsDockArea _ScheduleForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ScheduleForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ScheduleForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ScheduleForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ScheduleFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ScheduleFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ScheduleFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ScheduleFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ScheduleFormAutoHideControl;
		private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// Filled by SetupCombos with the "date" token list and used by the start-date token combo.
        /// </summary>
        private DataTable dtTokenDate;

		/// <summary>
		/// This path builds only the designer layout; it sets up no transaction, handlers or
		/// tables.
		/// </summary>
		public ScheduleForm(Ice.Lib.Framework.Win2WebArgs args)
		{
			InitializeComponent();
		}

		
		public ScheduleForm(Ice.Lib.Framework.EpiTransaction iTrans):base(iTrans)
		{
			// Must run first, because the status bar panel and the mainPanel1 grid referenced
			// below are created here.
			InitializeComponent();

			trans = (Erp.UI.Proc.SchedulingProcess.Transaction)iTrans;
			// The key "sbpStatus" must match the spring-sized panel that InitializeComponent adds.
			trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

			SetupToolbarImages( baseToolbarsManager);

			// Each of these three handlers must be removed in Dispose using the same method.
			mainPanel1.plantPanel1.grdPlant.KeyDown += new KeyEventHandler(grid_KeyDown);
			mainPanel1.plantPanel1.grdPlant.AfterRowsDeleted += new System.EventHandler(grid_AfterRowsDeleted);
			mainPanel1.plantPanel1.grdPlant.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);

			retrieverSet = new EpiRetrievalSequencer(trans);
			dtSortBy = new DataTable();
			dtTokenDate = new DataTable();

			// The filter text starts as all selected, and the view notification handler may change
			// it later.
			mainPanel1.detailPanel1.txtPlantfilter.Text = EpiString.GetString("AllSelected");
			trans.ReportParmsView.EpiViewNotification += new EpiViewNotification(ReportParmsView_EpiViewNotification);
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					// A newly built delegate still unhooks the handler, because delegate equality
					// compares the target and the method. If any removal throws, the catch shows
					// the message with the form name, and disposal continues.
					this.Load -= new System.EventHandler(this.ReportForm_Load);
					trans.ReportParmsView.EpiViewNotification -= new EpiViewNotification(ReportParmsView_EpiViewNotification);
					mainPanel1.plantPanel1.grdPlant.KeyDown -= new KeyEventHandler(grid_KeyDown);
					mainPanel1.plantPanel1.grdPlant.AfterRowsDeleted -= new System.EventHandler(grid_AfterRowsDeleted);
					mainPanel1.plantPanel1.grdPlant.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
				}
				catch
				{
					Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}

				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("945c8600-7014-45ba-b044-09f87162d981"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a874039c-ae50-46d1-9b8e-a710427ba818"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("945c8600-7014-45ba-b044-09f87162d981"), -1);
            this.mainPanel1 = new Erp.UI.Proc.SchedulingProcess.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ScheduleForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ScheduleForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ScheduleForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ScheduleForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ScheduleFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ScheduleFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ScheduleFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ScheduleFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ScheduleFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "dfc94580-53fd-4d90-82dd-61b331d517f6";
            this.mainPanel1.EpiSelectedSheet = "detailPanel1";
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(549, 475);
            this.mainPanel1.TabIndex = 41;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(10000, 10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(287, 24);
            this.navControl.TabIndex = 36;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 549);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(549, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            ViewMenu,
            FavoritesMenu,
            ToolsMenu,
            ActionsMenu,
            HelpMenu});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            CutTool.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            CopyTool,
            PasteTool});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            FileMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(FileMenu1.SharedPropsInternal, "popupMenuTool7.SharedPropsInternal");
            FileMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrintTool1,
            PrintPreviewTool1,
            GenerateTool1,
            ExitTool});
            FileMenu1.ForceApplyResources = "SharedPropsInternal";
            EditMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(EditMenu1.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            CutTool1.InstanceProps.IsFirstInGroup = true;
            EditMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CutTool1,
            CopyTool1,
            PasteTool1});
            EditMenu1.ForceApplyResources = "SharedPropsInternal";
            HelpMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(HelpMenu1.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            HelpMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool});
            HelpMenu1.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 0;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 0;
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool15.SharedPropsInternal, "buttonTool15.SharedPropsInternal");
            buttonTool15.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 2;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 2;
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool16.SharedPropsInternal, "buttonTool16.SharedPropsInternal");
            buttonTool16.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 3;
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 3;
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool17.SharedPropsInternal, "buttonTool17.SharedPropsInternal");
            buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool17.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool18.SharedPropsInternal, "buttonTool18.SharedPropsInternal");
            buttonTool18.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = 4;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = 4;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance19.Image = 5;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = 5;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            appearance21.Image = 6;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = 6;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance23.Image = 8;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            appearance24.Image = 8;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance25.Image = 7;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = 7;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            ToolsMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ToolsMenu1.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ToolsMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
            ToolsMenu1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool1.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            SaveCustomTool1.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(CustomizeTool1.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            logoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool1.SharedPropsInternal, "buttonTool32.SharedPropsInternal");
            TransUIUtilTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool1.SharedPropsInternal, "buttonTool33.SharedPropsInternal");
            RefreshTranslationTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool1.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            OptionsTool1.ForceApplyResources = "SharedPropsInternal";
            appearance27.Image = resources.GetObject("appearance17.Image");
            PrimarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            PrimarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            resources.ApplyResources(ResetLayoutsTool1.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            ResetLayoutsTool1.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            NavigationTool.ControlName = "navControl";
            resources.ApplyResources(NavigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            NavigationTool.ForceApplyResources = "SharedPropsInternal";
            ViewMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ViewMenu1.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            ViewMenu1.SharedPropsInternal.Visible = false;
            ViewMenu1.ForceApplyResources = "SharedPropsInternal";
            FavoritesMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(FavoritesMenu1.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            FavoritesMenu1.SharedPropsInternal.Visible = false;
            FavoritesMenu1.ForceApplyResources = "SharedPropsInternal";
            ActionsMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(ActionsMenu1.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            ActionsMenu1.ForceApplyResources = "SharedPropsInternal";
            SaveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            SaveMenuTool.SharedPropsInternal.Visible = false;
            resources.ApplyResources(UndoTool.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            UndoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            UndoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(GenerateTool2.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            GenerateTool2.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu1,
            EditMenu1,
            HelpMenu1,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            ToolsMenu1,
            SaveCustomTool1,
            CustomizeTool1,
            logoTool,
            TransUIUtilTool1,
            RefreshTranslationTool1,
            OptionsTool1,
            PrimarySearchTool,
            ResetLayoutsTool1,
            NewMenuTool,
            NavigationTool,
            ViewMenu1,
            FavoritesMenu1,
            ActionsMenu1,
            SaveMenuTool,
            UndoTool,
            GenerateTool2});
            // 
            // _ScheduleForm_Toolbars_Dock_Area_Left
            // 
            this._ScheduleForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ScheduleForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ScheduleForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ScheduleForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ScheduleForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._ScheduleForm_Toolbars_Dock_Area_Left.Name = "_ScheduleForm_Toolbars_Dock_Area_Left";
            this._ScheduleForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 501);
            this._ScheduleForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ScheduleForm_Toolbars_Dock_Area_Right
            // 
            this._ScheduleForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ScheduleForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ScheduleForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ScheduleForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ScheduleForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(549, 48);
            this._ScheduleForm_Toolbars_Dock_Area_Right.Name = "_ScheduleForm_Toolbars_Dock_Area_Right";
            this._ScheduleForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 501);
            this._ScheduleForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ScheduleForm_Toolbars_Dock_Area_Top
            // 
            this._ScheduleForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ScheduleForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ScheduleForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ScheduleForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ScheduleForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ScheduleForm_Toolbars_Dock_Area_Top.Name = "_ScheduleForm_Toolbars_Dock_Area_Top";
            this._ScheduleForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(549, 48);
            this._ScheduleForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ScheduleForm_Toolbars_Dock_Area_Bottom
            // 
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 549);
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.Name = "_ScheduleForm_Toolbars_Dock_Area_Bottom";
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(549, 0);
            this._ScheduleForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(64, 88, 144, 112);
            dockableControlPane1.Size = new System.Drawing.Size(520, 419);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(549, 493);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _ScheduleFormUnpinnedTabAreaLeft
            // 
            this._ScheduleFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ScheduleFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ScheduleFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._ScheduleFormUnpinnedTabAreaLeft.Name = "_ScheduleFormUnpinnedTabAreaLeft";
            this._ScheduleFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._ScheduleFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 501);
            this._ScheduleFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _ScheduleFormUnpinnedTabAreaRight
            // 
            this._ScheduleFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ScheduleFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ScheduleFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(549, 48);
            this._ScheduleFormUnpinnedTabAreaRight.Name = "_ScheduleFormUnpinnedTabAreaRight";
            this._ScheduleFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._ScheduleFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 501);
            this._ScheduleFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _ScheduleFormUnpinnedTabAreaTop
            // 
            this._ScheduleFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ScheduleFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ScheduleFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._ScheduleFormUnpinnedTabAreaTop.Name = "_ScheduleFormUnpinnedTabAreaTop";
            this._ScheduleFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._ScheduleFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(549, 0);
            this._ScheduleFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _ScheduleFormUnpinnedTabAreaBottom
            // 
            this._ScheduleFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ScheduleFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ScheduleFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 549);
            this._ScheduleFormUnpinnedTabAreaBottom.Name = "_ScheduleFormUnpinnedTabAreaBottom";
            this._ScheduleFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._ScheduleFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(549, 0);
            this._ScheduleFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _ScheduleFormAutoHideControl
            // 
            this._ScheduleFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ScheduleFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ScheduleFormAutoHideControl.Name = "_ScheduleFormAutoHideControl";
            this._ScheduleFormAutoHideControl.Owner = this.baseDockManager;
            this._ScheduleFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(549, 498);
            this.windowDockingArea1.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(549, 493);
            this.dockableWindow1.TabIndex = 47;
            // 
            // ScheduleForm
            // 
            this.ClientSize = new System.Drawing.Size(549, 569);
            this.Controls.Add(this._ScheduleFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._ScheduleFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ScheduleFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ScheduleFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ScheduleFormUnpinnedTabAreaRight);
            this.Controls.Add(this._ScheduleForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ScheduleForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ScheduleForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._ScheduleForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "ScheduleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// WinForms needs a single-threaded apartment for its UI thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// What the host does to open this screen. Arguments give the keys of the task that the
			// screen opens with: agentID schedNum taskNum, or company systemCode processID taskNum.
			string[] args = Environment.GetCommandLineArgs();
			Transaction trans = new Transaction(null);
			ScheduleForm form = new ScheduleForm(trans);
			// args[0] is the program path, so 4 elements means three keys. For example "app A1 12
			// 3" gives agentID "A1", schedule 12 and task 3. Any other count leaves LaunchFormOpts
			// null, and default parameters are used.
			if (args.Length == 4)
			{
				// long.Parse and int.Parse throw on text that is not a number, before the form is
				// shown.
				form.LaunchFormOpts = new ReportArgs { agentID = args[1], angetSchedNum = long.Parse(args[2]), agentTaskNum = int.Parse(args[3]) };
			}
			else if (args.Length == 5)
			{
				form.LaunchFormOpts = new ProcessArgs { processCompany = args[1], processSystemCode = args[2], processID = args[3], taskNum = int.Parse(args[4]) };
			}
			Application.Run(form);
		}

        protected override void OnFormLoaded()
        {
            // Access is checked before any parameters are loaded.
            trans.ValidateAccess();

            if (LaunchFormOpts != null && LaunchFormOpts is ReportArgs)//execute from UI Agent
            {
                // overwrite default params with agent params
                ReportArgs reportArgs = (ReportArgs)LaunchFormOpts;
                trans.GetParamsFromAgent(reportArgs.agentID, reportArgs.angetSchedNum, reportArgs.agentTaskNum);
            }

            if (LaunchFormOpts != null && LaunchFormOpts is ProcessArgs)// Insert into Task table
            {
                // overwrite default params with Task Definition Spec params
                ProcessArgs processArgs = (ProcessArgs)LaunchFormOpts;
                trans.GetParamTaskDef(processArgs.processCompany, processArgs.processSystemCode, processArgs.processID, processArgs.taskNum);
            }

            // The base call comes last, so it sees the parameters that were overwritten above.
            base.OnFormLoaded();
        }

        void GetNew()
        {
        }

        protected override void OnClickNew(string newButtonText)
        {
        }

        protected override void OnClickNew()
        {
            try
            {
                // Only the "customer" and "part" sheets create a record. Other sheets do nothing,
                // and any exception is ignored.
                switch (Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(mainPanel1))
                {
                    case "customer":
                        trans.GetNewRecord("customerList");
                        break;
                    case "part":
                        trans.GetNewRecord("partList");
                        break;
                }
            }
            catch{}
        }

        void UpdateData()
        {
        }

        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // Cancels the grid's own insert so that the new row comes from trans.GetNewRecord for
            // the grid's EpiBinding. An empty binding adds nothing.
            e.Cancel = true;

            trans.SetCurrentEvent(TransactionEvent.GetNewRecord);//Setting current event to GetNewRecord

            string epiBinding = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;

            if (epiBinding.Length > 0)
            {
                trans.GetNewRecord(epiBinding);
            }
        }

		private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Cancels the grid's own removal and passes deletion to trans.Delete instead.
			e.Cancel = true;

			trans.Delete();
		}

		private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
		{			
			// Re-notifies the view with its current row and column so the plant-filter text is
			// recomputed.
			trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}


		private void grid_KeyDown(object Sender,KeyEventArgs e)
		{
			// Escape goes to the same Undo that the toolbar uses.
			if(e.KeyCode == Keys.Escape)
			{
				Undo();
			}
		}
		void Undo()
		{

		}
		
		protected override void OnClickUndo()
		{
			Undo();
		}

		protected override void OnClickSave()
		{
            try
            {
                UpdateData();
            }
            catch{}
		}

        protected override void OnClickDelete()
        {
            try
            {
                // Unlike save, errors here are shown to the user in an ExceptionBox.
                trans.Delete();
            }
            catch (Exception ex)
            {
                Ice.Lib.Exceptions.ExceptionBox.Show(ex);
            }
        }

        protected override void OnClickClear()
        {
            try
            {
                // reset the parameters, including the filters
                trans.GetNewParameters();

                // loadParms runs only when the reset parameter view has at least one row.
                if (trans.ReportParmsView.dataView.Count > 0)
                {
                    trans.loadParms();
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.Exceptions.ExceptionBox.Show(ex);
            }
        }


        void SetupCombos()
		{
            // Add values to schedule combo
            mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;
            // These member names must match columns in trans.Schedules. The column filter shows
            // only SchedDesc.
            mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new String[] { "SchedDesc" });

			// fill the Date Token Combo
            string dateTokens = trans.GetTokenList("date");
            FormFunctions.ComboFillDescrp(dateTokens, dtTokenDate, mainPanel1.detailPanel1.dteStartDate.CboTokenDate, true);

            // adjust the display to the current parameters
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}


        /// <summary>
        /// Base display setup runs before the combos are bound.
        /// </summary>
        protected override void SetDisplay()
		{
			base.SetDisplay();

			SetupCombos();		 
		}

        void ReportParmsView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, EpiNotifyArgs args)
        {
            // The order matters. Any plantList row sets "SomeSelected", and then
            // allRecordsSelected can override it with "AllSelected". With no rows and not all
            // selected, the text stays as it was.
            if (((EpiDataView)trans.EpiDataViews["plantList"]).dataView.Count > 0)
            {
                mainPanel1.detailPanel1.txtPlantfilter.Text = EpiString.GetString("SomeSelected");
            }

            if (trans.allRecordsSelected())
            {
                mainPanel1.detailPanel1.txtPlantfilter.Text = EpiString.GetString("AllSelected");
            }
        }

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The event is marked as Form before base closing ends data entry.
			trans.SetCurrentEvent(TransactionEvent.Form);
			// Only BusinessObjectException keeps the form open. Other exceptions pass through to
			// the caller.
			try
			{
				// This will transfer focus and end data entry
				base.OnClosing(e);
			}
				//capture any errors encountered on closing
			catch (Ice.Common.BusinessObjectException)
			{
				//cancel closing the form
				e.Cancel = true;
			}

		}

        void ReportForm_Load(object sender, System.EventArgs e)
        {
            EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager);
 
            // Remove the Print tool from the standard Tools menu since it dup'd to the FileMenu
            baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            // These keys must match tool keys added in InitializeComponent, or the indexer lookup
            // fails.
            baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
            // Each known key calls one transaction action, and unknown keys do nothing here.
            switch (ToolKey)
            {
                case "GenerateTool":
                    trans.RunDirect("Generate");
                    break;
                case "ProcessTool":
                    trans.SaveProcessTask();
                    break;
                case "DefSaveTool":
                    trans.SaveDefaults();
                    break;
                case "DefGetTool":
                    trans.GetDefaults();
                    break;
                case "DefRemoveTool":
                    trans.RemoveDefaults("");
                    break;
                default:
                    break;
            }
            // The base handler runs for every key, including the ones handled above.
            base.OnClickMiscTool(ToolKey);
        }

	}
}
