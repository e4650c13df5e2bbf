/*
 * Runs a scheduling process form. It holds the process parameter row, a local list of chosen
 * plants and an access check, and routes the framework's submit, agent, task and defaults hooks to
 * the scheduling process adapter. TransactionLoad must run first: it creates and connects the
 * three adapters, binds the plant list and parameter views, asks for new parameters and adds row
 * rules. Before any submit or save, preSubmit writes the chosen plants into the row's Plant
 * column. Whenever a new row arrives, from new parameters, an agent, a task or defaults, loadParms
 * rebuilds the plant list from that column through LookupPlant.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.Exceptions;

using Erp.BO;
using Erp.Adapters;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace Erp.UI.Proc.SchedulingProcess
{
    public class Transaction : Ice.Lib.Framework.EpiProcessTrans
    {
        private SchedulingProcessAdapter adapter;
        private PlantAdapter plantAdapter;
        private SchedulingBoardAdapter schedBoardAdapter;
        Erp.UI.Proc.SchedulingProcess.ScheduleForm parentForm;
        private Ice.Lib.Framework.EpiDataView SchedSortView = new Ice.Lib.Framework.EpiDataView();
        /// <summary>
        /// Bound under the name "plantList", which the plant grid's EpiBinding also uses; its table
        /// is dsPlantList.PlantList.
        /// </summary>
        private Ice.Lib.Framework.EpiDataView plantListView = new Ice.Lib.Framework.EpiDataView();
        /// <summary>
        /// The chosen plants. clearFilters empties it, LookupPlant fills it and preSubmit reads it.
        /// </summary>
        private Erp.BO.PlantListDataSet dsPlantList = new Erp.BO.PlantListDataSet();

        public Transaction(object Sender)
            : base(Sender)
        {
        }

        // <summary>
        // Initialize the transaction
        // </summary>
        public override void TransactionLoad()
        {
            #region Initialize
            adapter = new SchedulingProcessAdapter(this);
            plantAdapter = new PlantAdapter(this);
            schedBoardAdapter = new SchedulingBoardAdapter(this);
            #endregion

            #region Data View Load
            base.PreTransactionLoad(this);

            //Load Plant List dataview
            base.setTableKey(dsPlantList.PlantList, "Plant");
            base.loadEpiDataView(plantListView, "plantList", dsPlantList.PlantList, false);
            #endregion
     
            // Load additional adapters & dataviews into EpiTransaction's "known data" structure
            base.loadEpiDataView(ReportParmsView, "SchedulingProcess", adapter.ReportData.SchedulingProcess, false);
            #region Connect/Initialize Adapters w/BO
            adapter.BOConnect();
            plantAdapter.BOConnect();
            schedBoardAdapter.BOConnect();
            #endregion

            #region Add Event Handler to DataTable
            // Dispose removes this handler. Hooking it a second time would run
            // ReportParms_ColumnChanged twice for each change.
            adapter.ReportData.SchedulingProcess.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
            #endregion
            base.GetNewParameters();
            // loadParms indexes the current row, so it runs only when at least one parameter row
            // exists.
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParms();

            }
            #region Setup Row Rules
            setupRowRules();
            #endregion

        }
        public ScheduleForm ParentForm
        {
            get
            {
                return parentForm;
            }
            set
            {
                parentForm = value;
            }
        }

        /// <summary>
        /// Adds four rules to the parameter view. A zero AgentSchedNum disables RecurringTask, and
        /// a positive AgentTaskNum disables AgentSchedNum. When UseSchedulingMultiJob is false,
        /// both multi-job options are disabled and forced to false, with one rule object for each
        /// dependent column.
        /// </summary>
        private void setupRowRules()
        {

            RowRule ruleAgentSchedNum = new RowRule("AgentSchedNum", RuleCondition.Equal, 0);
            ruleAgentSchedNum.AddAction(RuleAction.AddControlSettings(this, "SchedulingProcess.RecurringTask", SettingStyle.RequireDisabled));
            ReportParmsView.AddRowRule(ruleAgentSchedNum);
            RowRule ruleAgentTaskNum = new RowRule("AgentTaskNum", RuleCondition.Greater, 0);
            ruleAgentTaskNum.AddAction(RuleAction.AddControlSettings(this, "SchedulingProcess.AgentSchedNum", SettingStyle.RequireDisabled));
            ReportParmsView.AddRowRule(ruleAgentTaskNum);
            RowRule rulUseSchedulingMultiJob = new RowRule("UseSchedulingMultiJob", RuleCondition.Equal, false);
            rulUseSchedulingMultiJob.AddAction(RuleAction.AddControlSettings(this, "SchedulingProcess.SchedulingMultiJobIgnoreLocks", SettingStyle.RequireDisabled));
            // Setting the value as well as disabling it clears an option that was already checked,
            // rather than only greying it out.
            rulUseSchedulingMultiJob.AddAction(RuleAction.SetColumnValue(this, "SchedulingProcess.SchedulingMultiJobIgnoreLocks", false));
            ReportParmsView.AddRowRule(rulUseSchedulingMultiJob);
            RowRule rulUseSchedulingMultiJob2 = new RowRule("UseSchedulingMultiJob", RuleCondition.Equal, false);
            rulUseSchedulingMultiJob2.AddAction(RuleAction.AddControlSettings(this, "SchedulingProcess.SchedulingMultiJobMinimizeWIP", SettingStyle.RequireDisabled));
            rulUseSchedulingMultiJob2.AddAction(RuleAction.SetColumnValue(this, "SchedulingProcess.SchedulingMultiJobMinimizeWIP", false));
            ReportParmsView.AddRowRule(rulUseSchedulingMultiJob2);

        }

        /// <summary>
        /// "SchedulingProcess.plant" is the binding of the plant panel's button, so that button
        /// opens the plant search dialog. Any binding not listed falls through with no action.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch (EpiBinding)
            {
                case "ReportParam.Submit":
                    base.RunDirect("Submit");
                    break;
                case "SchedulingProcess.plant":
                    LookupPlant(true, "", "");
                    break;
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect()
        {
            // The plant list must go into the row before the adapter call, or the run uses an
            // outdated Plant column.
            this.preSubmit();
            adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // Same order as a direct run: the row gets the current plants before it is sent to the
            // agent.
            this.preSubmit();
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);

        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // Agent parameters replace the row, and loadParms reads that row, so the rebuild is
            // skipped when the agent returned none.
            if (this.ReportParmsView.dataView.Count > 0)
            {
                this.loadParms();
            }

        }

        protected override void adapterClearDataSets()
        {
            try
            {
                // Any error is shown in a box and not passed on to the caller.
                adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Builds one string from the Plant values of all rows in dsPlantList and writes it into
        /// the Plant column of the current parameter row, between TranBeginEdit and TranEndEdit.
        /// </summary>
        private void preSubmit()
        {
            string lListPlant = Ice.Lib.Report.EpiReportFunctions.CreateList(dsPlantList.PlantList, "Plant");
            TranBeginEdit();
            ReportParmsView.dataView[ReportParmsView.Row]["Plant"] = lListPlant;
            TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
        }

        /// <summary>
        /// Fetches the plant list through plantAdapter with page size and page 0. Returns true when
        /// that result has as many rows as the plant view's table. For example, 5 rows from the
        /// adapter against 5 chosen gives true, and 4 chosen gives false. Only the counts are
        /// compared, not the plant codes.
        /// </summary>
        public bool allRecordsSelected()
        {
            Erp.BO.PlantListDataSet table;
            bool morePages;
            bool allRecord = false;
            Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(SearchMode.Filtered);
            options.PageSize = 0;
            options.AbsolutePage = 0;
            table = (Erp.BO.PlantListDataSet)plantAdapter.GetList(options, out morePages);
            if (table.PlantList.Rows.Count == plantListView.dataView.Table.Rows.Count)
            {
                allRecord = true;
            }
            return allRecord;
        }

        /// <summary>
        /// Works in three modes. With showSearch, it runs the search with no filter. Without it, a
        /// tableID filters on one plant, and a loadString of codes joined by "~" filters on
        /// several. With neither, it returns true at once. Search and multi-code results replace
        /// the whole plant list, while a single-code result updates the current plant row.
        /// Exceptions are shown in a box, and the method returns whatever foundRecords held at that
        /// point.
        /// </summary>
        private bool LookupPlant(bool showSearch, string tableID, string loadString)
        {
            DataSet dataSet;
            bool foundRecords = false;
            bool multiLoad = false;
            string whereClause = "";
            try
            {
                // loadParms lands here when the row's Plant column is empty, which leaves the
                // plant list cleared.
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    return true;
                }
                else if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        whereClause = "Plant = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        //multiple search result load in
                        loadString = loadString.Replace("'", "''").Replace("~", "','");
                        // Quotes are doubled before "~" is swapped, so the quotes added around
                        // separators are not doubled too. For example, "A~B'C" becomes "A~B''C"
                        // and then "A','B''C", giving Plant in ('A','B''C').
                        whereClause = "Plant in ('" + loadString + "')";
                        multiLoad = true;
                    }
                }
                // With showSearch true, whereClause is still empty here, so the lookup runs with
                // no filter.
                dataSet = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "PlantAdapter", out foundRecords, showSearch, whereClause, true); //this is used instead of the AdapterSearch
                if (foundRecords)
                {
                    // Replaces the list with clear and merge, then tells the plant view to
                    // reinitialize at its last row and the parameter view to refresh.
                    if (showSearch == true || multiLoad)
                    {
                        TranBeginEdit();
                        dsPlantList.Clear();
                        dsPlantList.Merge(dataSet);
                        TranEndEdit(plantListView.dataView[plantListView.dataView.Count - 1]);
                        this.plantListView.Notify(new EpiNotifyArgs(this, plantListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                    else
                    {
                        // The single-plant path changes only an existing current row. It copies,
                        // from the first result row, only columns that PlantList also has, and
                        // skips the key column so the row keeps its plant code.
                        if (plantListView.HasRow)
                        {
                            TranBeginEdit();
                            foreach (DataColumn lDataColumn in dataSet.Tables[0].Columns)
                            {
                                if (dsPlantList.PlantList.Columns.Contains(lDataColumn.ColumnName) &&
                                  lDataColumn.ColumnName != dsPlantList.PlantList.PrimaryKey[0].ColumnName)
                                {
                                    plantListView.dataView[plantListView.Row][lDataColumn.ColumnName] = dataSet.Tables[0].Rows[0][lDataColumn.ColumnName];
                                }
                            }
                            TranEndEdit(plantListView.dataView[plantListView.Row]);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            return foundRecords;
        }

        protected override bool adapterGetNewParameters()
        {
            // Emptying the plant list first stops plants chosen for an earlier parameter row from
            // carrying over.
            clearFilters();
            return adapter.GetNewParameters();

        }

        private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            // Commits the row edit on every column change. Only an AgentSchedNum change also
            // notifies the parameter view.
            ea.Row.EndEdit();

            string pcColumn = ea.Column.ColumnName;
            switch (pcColumn)
            {
                case "AgentSchedNum":
                    Int64 agentSchedNum = Convert.ToInt64(ea.ProposedValue);
                    ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    break;

                default:
                    break;
            }
        }

        private void clearFilters()
        {
            dsPlantList.Clear();
        }

        /// <summary>
        /// Empties the plant list, then reloads it from the current row's Plant column through the
        /// multi-code path of LookupPlant. Callers first check that the parameter view has a row,
        /// since this indexes it.
        /// </summary>
        public void loadParms()
        {
            this.clearFilters();

            LookupPlant(false, "", ReportParmsView.dataView[ReportParmsView.Row]["Plant"].ToString());

        }

        /// <summary>
        /// Removes the ColumnChanged handler added in TransactionLoad. If that throws, for instance
        /// because adapter was never created, a message with this transaction's Name is shown and
        /// disposal goes on.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // deregister adapter events
                    adapter.ReportData.SchedulingProcess.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);
                }
            }
            base.Dispose(disposing);
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            // Task parameters replace the row, so the plant grid is rebuilt as for agent parameters.
            if (this.ReportParmsView.dataView.Count > 0)
            {
                this.loadParms();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            // Saving a task, like saving defaults, writes the plant list into the row first, so
            // the stored parameters include the chosen plants.
            preSubmit();

            adapter.SaveProcessTask();
        }

        protected override bool adapterGetDefaults()
        {
            // Once defaults load, the plant list is rebuilt from the row and the view is notified
            // so bound controls show the new values. The adapter's result is returned unchanged.
            bool retValue = adapter.GetDefaults();
            if (this.ReportParmsView.dataView.Count > 0)
            {
                this.loadParms();
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
            return retValue;
        }

        protected override bool adapterSaveDefaults()
        {
            preSubmit();
            return adapter.SaveDefaults();
        }

        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }
        /// <summary>
        /// Closes the whole form when the scheduling board adapter denies access. It needs
        /// TransactionLoad to have run, since that creates schedBoardAdapter.
        /// </summary>
        public void ValidateAccess()
        {
            if (!schedBoardAdapter.ValidateAccess())
            {
                EpiBaseForm.Close();
            }
        }
    }
}
