// Stand-in for the client framework's form (Ice.Lib.Framework): what the host does when it opens a
// screen. At load the transaction loads, the controls are bound to its views, then SetDisplay and
// OnFormLoaded run. Tool clicks and tool shortcuts reach the OnClick... hooks by the tool's key.
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>The host's arguments for a screen opened on the web client; none are used here.</summary>
    public class Win2WebArgs
    {
    }

    /// <summary>Opens a screen with the parameters of a system agent's task.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    /// <summary>Opens a screen with the parameters of a process set's task.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(IEpiTransaction trans)
        {
            this.trans = (EpiTransaction)trans;
            this.trans.EpiBaseForm = this;
        }

        public string EpiGuid { get; set; }

        /// <summary>What the host opened the screen with: a ReportArgs, a ProcessArgs or nothing.</summary>
        public object LaunchFormOpts { get; set; }

        internal UltraToolbarsManager Toolbars
        {
            set
            {
                toolbars = value;
                toolbars.ToolClick += OnToolClick;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                trans.TransactionLoad();
                trans.BindControls(this);
            }
            base.OnLoad(e);
            if (trans != null)
            {
                SetDisplay();
                OnFormLoaded();
            }
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
        }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            // The host's image library is not here; the tools show their captions.
        }

        private void OnToolClick(string key)
        {
            // Ends the data entry in the focused control, so its value reaches the row first.
            Control focused = this;
            while (focused.DataBindings.Count == 0 && focused is ContainerControl container && container.ActiveControl != null)
            {
                focused = container.ActiveControl;
            }
            foreach (Binding binding in focused.DataBindings)
            {
                binding.WriteValue();
            }
            switch (key)
            {
                case "NewTool":
                    OnClickNew();
                    break;
                case "SaveTool":
                    OnClickSave();
                    break;
                case "DeleteTool":
                    OnClickDelete();
                    break;
                case "UndoTool":
                    OnClickUndo();
                    break;
                case "ClearTool":
                    OnClickClear();
                    break;
                case "ExitTool":
                    Close();
                    break;
                case "CutTool":
                    (focused as TextBoxBase)?.Cut();
                    break;
                case "CopyTool":
                    (focused as TextBoxBase)?.Copy();
                    break;
                case "PasteTool":
                    (focused as TextBoxBase)?.Paste();
                    break;
                default:
                    OnClickMiscTool(key);
                    break;
            }
        }

        // A text box keeps its own editing keys; elsewhere a tool's shortcut clicks the tool.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (toolbars != null && !(FromHandle(msg.HWnd) is TextBoxBase) && toolbars.ProcessShortcut(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && trans != null)
            {
                trans.Dispose(true);
            }
            base.Dispose(disposing);
        }
    }

    public static class FormFunctions
    {
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            return panel.EpiSelectedSheet;
        }

        /// <summary>Lists the '~' separated codes in the combo, each described by its translation.</summary>
        public static void ComboFillDescrp(string codeList, DataTable table, EpiUltraCombo combo, bool blankFirst)
        {
            table.Clear();
            if (table.Columns.Count == 0)
            {
                table.Columns.Add("Code");
                table.Columns.Add("Descrp");
            }
            if (blankFirst)
            {
                table.Rows.Add("", "");
            }
            foreach (string code in codeList.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                table.Rows.Add(code, EpiString.GetString(code));
            }
            combo.ValueMember = "Code";
            combo.DisplayMember = "Descrp";
            combo.DataSource = table;
        }
    }

    /// <summary>The host's translation table is not here: a string's key is its text.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}
