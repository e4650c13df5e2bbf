/*
 * Lays out the plant tab. A button bound to "SchedulingProcess.plant", which the transaction
 * answers with a plant search, sits above a grid bound to "plantList". The grid shows Company,
 * Plant, Name, SysRowID and RowMod in a single band, sorted by clicking one header. Its designer
 * data source is a local PlantListDataSet, while its EpiBinding names the transaction's plant
 * view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.Searches;

using Erp.Adapters;
using Erp.BO;
using Ice;
using Ice.UI;
using Ice.Lib.Exceptions;
using Infragistics.Win.UltraWinGrid;
using Ice.UI.FormFunctions;

namespace Erp.UI.Proc.SchedulingProcess
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Erp.Adapters;
    using Erp.BO;

    public class plantPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Panel Memory and Component Declaration
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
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

        #region Constructors
        public plantPanel()
        {
            InitializeComponent();
        }

        
		#endregion

 
       
      
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(plantPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand grdPlant_Layout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PlantList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPlant_Layout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPlant_Layout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPlant_Layout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPlant_Layout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPlant_Layout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdPlant = new Ice.Lib.Framework.EpiUltraGrid();
            this.plantListDataSet2 = new Erp.BO.PlantListDataSet();
            this.btnPlantList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantListDataSet2)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPlant
            // 
            this.grdPlant.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPlant.BaseCurrencyCols = new string[0];
            this.grdPlant.DataSource = this.plantListDataSet2.PlantList;
            this.grdPlant.DisabledColumns = new string[0];
            this.grdPlant.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdPlant.DisplayLayout.AddNewBox.Prompt");
            grdPlant_Layout_Band0_Column1.Header.VisiblePosition = 0;
            grdPlant_Layout_Band0_Column2.Header.VisiblePosition = 1;
            grdPlant_Layout_Band0_Column3.Header.VisiblePosition = 2;
            grdPlant_Layout_Band0_Column4.Header.VisiblePosition = 3;
            grdPlant_Layout_Band0_Column5.Header.VisiblePosition = 4;
            grdPlant_Layout_Band0.Columns.AddRange(new object[] {
            grdPlant_Layout_Band0_Column1,
            grdPlant_Layout_Band0_Column2,
            grdPlant_Layout_Band0_Column3,
            grdPlant_Layout_Band0_Column4,
            grdPlant_Layout_Band0_Column5});
            this.grdPlant.DisplayLayout.BandsSerializer.Add(grdPlant_Layout_Band0);
            this.grdPlant.DisplayLayout.MaxBandDepth = 1;
            this.grdPlant.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdPlant.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPlant.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdPlant.DocCurrencyCols = new string[0];
            this.grdPlant.EpiBinding = "plantList";
            this.grdPlant.EpiGuid = "95690a4d-34cd-4af3-a06b-f756361fd9f6";
            this.grdPlant.Location = new System.Drawing.Point(8, 32);
            this.grdPlant.Name = "grdPlant";
            this.grdPlant.PreserveColSettings = new string[0];
            this.grdPlant.Size = new System.Drawing.Size(466, 256);
            this.grdPlant.TabIndex = 81;
            resources.ApplyResources(this.grdPlant, "grdPlant");
            // 
            // plantListDataSet2
            // 
            this.plantListDataSet2.DataSetName = "PlantListDataSet";
            this.plantListDataSet2.Locale = new System.Globalization.CultureInfo("en-US");
            this.plantListDataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnPlantList
            // 
            this.btnPlantList.DBColumn = "plant";
            this.btnPlantList.EpiBinding = "SchedulingProcess.plant";
            this.btnPlantList.EpiGuid = "5c738455-f83a-46ad-918e-8144cf8d1f5c";
            this.btnPlantList.Location = new System.Drawing.Point(8, 7);
            this.btnPlantList.Name = "btnPlantList";
            this.btnPlantList.Size = new System.Drawing.Size(96, 22);
            this.btnPlantList.TabIndex = 95;
            resources.ApplyResources(this.btnPlantList, "btnPlantList");
            this.btnPlantList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // plantPanel
            // 
            this.Controls.Add(this.btnPlantList);
            this.Controls.Add(this.grdPlant);
            this.Name = "plantPanel";
            this.Size = new System.Drawing.Size(486, 296);
            this.Controls.SetChildIndex(this.grdPlant, 0);
            this.Controls.SetChildIndex(this.btnPlantList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantListDataSet2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion

        private Ice.Lib.Framework.EpiButton btnPlantList;
        /// <summary>
        /// Public so other code can reach the grid. It is anchored on all four sides, so it resizes
        /// with the panel.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid grdPlant;
        private Erp.BO.PlantListDataSet plantListDataSet2;
        private void grdPlant_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
