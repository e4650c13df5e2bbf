// Stand-in for the client framework's transaction (Ice.Lib.Framework): the named data views of a
// screen, their row rules, the binding of the screen's controls to them, and the public steps of a
// process screen, each of which calls the screen's protected adapter override.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Exceptions;

namespace Ice.Lib.Framework
{
    public interface IEpiTransaction
    {
    }

    public enum TransactionEvent { GetNewRecord, Form }

    public abstract class EpiTransaction : IEpiTransaction
    {
        public enum NotifyType { Initialize }

        private readonly Dictionary<string, List<Control>> boundControls = new Dictionary<string, List<Control>>();
        private TransactionEvent currentEvent;
        private EpiDataView lastGridView;

        /// <summary>The sender is the host's launcher; nothing here needs it.</summary>
        protected EpiTransaction(object sender)
        {
        }

        public Hashtable EpiDataViews { get; } = new Hashtable();
        public EpiBaseForm EpiBaseForm { get; internal set; }
        public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }

        public string Name
        {
            get { return GetType().FullName; }
        }

        /// <summary>True between TranBeginEdit and TranEndEdit; row rules wait for the end.</summary>
        internal bool Editing { get; private set; }

        public abstract void TransactionLoad();

        protected abstract void OnButtonClick(string EpiBinding);

        /// <summary>Readies the transaction for a load: the views of an earlier load are forgotten.</summary>
        protected void PreTransactionLoad(EpiTransaction trans)
        {
            trans.EpiDataViews.Clear();
            trans.boundControls.Clear();
        }

        protected void setTableKey(DataTable table, string keyColumns)
        {
            List<DataColumn> key = new List<DataColumn>();
            foreach (string column in keyColumns.Split(','))
            {
                key.Add(table.Columns[column.Trim()]);
            }
            table.PrimaryKey = key.ToArray();
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChildView)
        {
            view.dataView = new DataView(table);
            view.Transaction = this;
            EpiDataViews[viewName] = view;
        }

        protected void TranBeginEdit()
        {
            Editing = true;
        }

        protected void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            Editing = false;
            foreach (EpiDataView view in EpiDataViews.Values)
            {
                view.ApplyRules();
            }
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            currentEvent = transactionEvent;
        }

        public void GetNewRecord(string viewName)
        {
            DataTable table = ((EpiDataView)EpiDataViews[viewName]).dataView.Table;
            table.Rows.Add(table.NewRow());
        }

        /// <summary>Deletes the current row of the view of the grid last used.</summary>
        public void Delete()
        {
            if (lastGridView == null || !lastGridView.HasRow)
            {
                return;
            }
            DataRow row = lastGridView.dataView[lastGridView.Row].Row;
            row.Delete();
            if (row.RowState == DataRowState.Deleted)
            {
                row.AcceptChanges();
            }
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                EpiDataViews.Clear();
                boundControls.Clear();
            }
        }

        internal void ShowStatus(string text)
        {
            if (StatusPanel != null)
            {
                StatusPanel.Text = text;
            }
        }

        /// <summary>Runs a step; an error is shown, not thrown.</summary>
        internal bool Try(Action step)
        {
            try
            {
                step();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        internal List<Control> ControlsBoundTo(string binding)
        {
            List<Control> controls;
            return boundControls.TryGetValue(binding, out controls) ? controls : new List<Control>();
        }

        /// <summary>
        /// Binds every control under root whose EpiBinding names a view: a grid shows the view's rows,
        /// a button's click reaches OnButtonClick, a combo naming a table and field lists that
        /// field's codes, and any other control shows and edits the column.
        /// </summary>
        internal void BindControls(Control root)
        {
            foreach (Control control in root.Controls)
            {
                IEpiBound bound = control as IEpiBound;
                if (bound != null && !string.IsNullOrEmpty(bound.EpiBinding))
                {
                    Bind(control, bound.EpiBinding);
                }
                BindControls(control);
            }
        }

        private void Bind(Control control, string binding)
        {
            if (control is EpiButton)
            {
                control.Click += (sender, e) => OnButtonClick(binding);
                return;
            }
            string[] parts = binding.Split('.');
            EpiDataView view = EpiDataViews[parts[0]] as EpiDataView;
            if (view == null)
            {
                return;
            }
            view.CurrencyManager = (CurrencyManager)control.BindingContext[view.dataView];
            if (control is EpiUltraGrid grid)
            {
                grid.DataSource = view.dataView;
                grid.Enter += (sender, e) => lastGridView = view;
                grid.SelectionChanged += (sender, e) => lastGridView = view;
                return;
            }
            string column = parts[1];
            EpiUltraCombo combo = control as EpiUltraCombo;
            if (combo != null && !string.IsNullOrEmpty(combo.EpiTableName) && !string.IsNullOrEmpty(combo.EpiFieldName))
            {
                combo.ValueMember = "CodeID";
                combo.DisplayMember = "CodeDesc";
                combo.DataSource = Erp.Adapters.AppServer.GetCodeList(combo.EpiTableName, combo.EpiFieldName);
            }
            string property = control is CheckBox ? "Checked" : control is EpiTextBox ? "Text" : "Value";
            // Typed text reaches the row when the user leaves the box; a pick or a tick at once.
            DataSourceUpdateMode mode = control is TextBoxBase ? DataSourceUpdateMode.OnValidation : DataSourceUpdateMode.OnPropertyChanged;
            control.DataBindings.Add(property, view.dataView, column, true, mode);
            control.Enter += (sender, e) => view.Column = column;
            if (!boundControls.ContainsKey(binding))
            {
                boundControls[binding] = new List<Control>();
            }
            boundControls[binding].Add(control);
        }
    }

    /// <summary>
    /// A process screen's transaction: the parameter row's view and the steps that run, submit,
    /// store and read back the parameters.
    /// </summary>
    public abstract class EpiProcessTrans : EpiTransaction
    {
        protected EpiProcessTrans(object sender) : base(sender)
        {
        }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        /// <summary>The system agent's schedules: AgentSchedNum and SchedDesc.</summary>
        public DataView Schedules
        {
            get { return new DataView(Erp.Adapters.AppServer.GetSchedules()); }
        }

        // The keys of the process task asked for by GetParamTaskDef.
        internal string ProcessCompany { get; private set; }
        internal string ProcessSystemCode { get; private set; }
        internal string ProcessID { get; private set; }
        internal int ProcessTaskNum { get; private set; }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        public bool GetNewParameters()
        {
            bool found = false;
            Try(() =>
            {
                adapterClearDataSets();
                found = adapterGetNewParameters();
            });
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
            return found;
        }

        /// <summary>Runs now when the row's AgentSchedNum is 0, else submits to the agent.</summary>
        public void RunDirect(string processName)
        {
            DataRowView row = ReportParmsView.dataView[ReportParmsView.Row];
            long agentSchedNum = Convert.ToInt64(row["AgentSchedNum"]);
            if (agentSchedNum == 0)
            {
                Try(adapterRunDirect);
            }
            else
            {
                Try(() => adapterSubmitToAgent(row["AgentID"].ToString(), agentSchedNum, Convert.ToInt32(row["AgentTaskNum"])));
            }
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Try(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            ProcessCompany = processCompany;
            ProcessSystemCode = processSystemCode;
            ProcessID = processID;
            ProcessTaskNum = taskNum;
            Try(adapterGetParamTaskDef);
        }

        public void SaveProcessTask()
        {
            Try(adapterSaveProcessTask);
        }

        public bool SaveDefaults()
        {
            bool saved = false;
            Try(() => saved = adapterSaveDefaults());
            return saved;
        }

        public bool GetDefaults()
        {
            bool found = false;
            Try(() => found = adapterGetDefaults());
            return found;
        }

        public bool RemoveDefaults(string paramSetID)
        {
            bool removed = false;
            Try(() => removed = adapterRemoveDefaults(paramSetID));
            return removed;
        }
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    /// <summary>The arguments of a view's notification: the row, and the column or kind.</summary>
    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, string column)
        {
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
        }
    }

    /// <summary>
    /// A named view of a table. Its current row is the bound controls' position; its row rules are
    /// applied when a watched column changes, when the rows change and on Notify.
    /// </summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();

        public DataView dataView;

        internal EpiTransaction Transaction { get; set; }
        internal CurrencyManager CurrencyManager { get; set; }

        /// <summary>The column of the control last entered.</summary>
        public string Column { get; internal set; } = "";

        public int Row
        {
            get { return CurrencyManager != null ? CurrencyManager.Position : dataView.Count > 0 ? 0 : -1; }
        }

        public bool HasRow
        {
            get { return Row >= 0 && Row < dataView.Count; }
        }

        public event EpiViewNotification EpiViewNotification;

        public void Notify(EpiNotifyArgs args)
        {
            ApplyRules();
            EpiViewNotification?.Invoke(this, args);
        }

        public void AddRowRule(RowRule rule)
        {
            if (rules.Count == 0)
            {
                dataView.Table.ColumnChanged += Table_ColumnChanged;
                dataView.ListChanged += DataView_ListChanged;
            }
            rules.Add(rule);
        }

        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (rules.Exists(rule => rule.Column == e.Column.ColumnName))
            {
                ApplyRules();
            }
        }

        private void DataView_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset || e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                ApplyRules();
            }
        }

        internal void ApplyRules()
        {
            if (rules.Count == 0 || Transaction == null || Transaction.Editing || !HasRow)
            {
                return;
            }
            DataRowView row = dataView[Row];
            foreach (RowRule rule in rules)
            {
                rule.Apply(row);
            }
        }
    }

    public enum RuleCondition { Equal, Greater }

    public enum SettingStyle { RequireDisabled }

    /// <summary>A condition on one column of the current row, and what follows while it holds.</summary>
    public class RowRule
    {
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            Column = column;
            this.condition = condition;
            this.value = value;
        }

        internal string Column { get; }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(DataRowView row)
        {
            object current = row[Column];
            bool holds = false;
            if (current != DBNull.Value)
            {
                int compared = Comparer.Default.Compare(current, Convert.ChangeType(value, current.GetType()));
                holds = condition == RuleCondition.Equal ? compared == 0 : compared > 0;
            }
            foreach (RuleAction action in actions)
            {
                action.Apply(holds, row.Row);
            }
        }
    }

    /// <summary>
    /// What a rule does: RequireDisabled disables the controls bound to the column while the rule
    /// holds and enables them when it stops; SetColumnValue sets the column while it holds.
    /// </summary>
    public class RuleAction
    {
        private readonly EpiTransaction trans;
        private readonly string binding;
        private readonly bool setsValue;
        private readonly object value;

        private RuleAction(EpiTransaction trans, string binding, bool setsValue, object value)
        {
            this.trans = trans;
            this.binding = binding;
            this.setsValue = setsValue;
            this.value = value;
        }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(trans, binding, false, null);
        }

        public static RuleAction SetColumnValue(EpiTransaction trans, string binding, object value)
        {
            return new RuleAction(trans, binding, true, value);
        }

        internal void Apply(bool holds, DataRow row)
        {
            if (setsValue)
            {
                string column = binding.Substring(binding.IndexOf('.') + 1);
                if (holds && !row[column].Equals(value))
                {
                    row[column] = value;
                }
                return;
            }
            foreach (Control control in trans.ControlsBoundTo(binding))
            {
                control.Enabled = !holds;
            }
        }
    }

    /// <summary>The host's sequencer of record retrievals; this screen retrieves none.</summary>
    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
        }
    }
}
