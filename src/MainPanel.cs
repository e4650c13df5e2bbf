/*
 * Shows two panels, the detail panel and the plant panel, as tabs of a single dock area docked on
 * the left, with tabs at the bottom and pane captions hidden. The constructor builds this layout
 * and then picks the detail tab as the one selected.
 */
namespace Erp.UI.Proc.SchedulingProcess
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Infragistics.Win.UltraWinDock;
   
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        #region Panel Memory and Component Declaration

        public DetailPanel detailPanel1;
        public plantPanel plantPanel1;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
                        
        #endregion

        #region Constructors
        public MainPanel()
        {
            InitializeComponent();
            // The string must match the Name given to detailPanel1 in InitializeComponent, so it
            // is set only after that call.
            base.EpiSelectedSheet = "detailPanel1";
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
      

        #region Windows Form Designer generated code
        /// <summary>
        /// Both control panes go into one dock area whose ChildPaneStyle is TabGroup, so the panels
        /// show as tabs. dockableWindow2 starts at x -10000, out of view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("a1cb05ab-a990-4e10-b835-dc071dfc9bf7"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a483d462-83b0-4130-b9f5-a9952c452b4f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("a1cb05ab-a990-4e10-b835-dc071dfc9bf7"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("999a0b64-c011-47fe-adbb-ec1d65e3be2e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("a1cb05ab-a990-4e10-b835-dc071dfc9bf7"), -1);
            this.detailPanel1 = new Erp.UI.Proc.SchedulingProcess.DetailPanel();
            this.plantPanel1 = new Erp.UI.Proc.SchedulingProcess.plantPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Wizard;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(248, 56, 64, 72);
            dockableControlPane1.Size = new System.Drawing.Size(504, 384);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.plantPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(248, 160, 72, 80);
            dockableControlPane2.Size = new System.Drawing.Size(504, 384);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(538, 477);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(538, 451);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 15;
            // 
            // plantPanel1
            // 
            this.plantPanel1.EpiGuid = "59d8732d-d1e3-4958-942b-502c8fb87d97";
            this.plantPanel1.Location = new System.Drawing.Point(0, 2);
            this.plantPanel1.Name = "plantPanel1";
            this.plantPanel1.Size = new System.Drawing.Size(504, 382);
            this.plantPanel1.TabIndex = 25;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(538, 477);
            this.windowDockingArea1.TabIndex = 26;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.detailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(538, 453);
            this.dockableWindow1.TabIndex = 27;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.plantPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(504, 384);
            this.dockableWindow2.TabIndex = 28;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(538, 477);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
