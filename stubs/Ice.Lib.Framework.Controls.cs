// Stand-in for the client framework's controls (Ice.Lib.Framework): WinForms controls that carry the
// EpiBinding ("View.Column", or a view name for a grid) by which EpiBaseForm binds them at load.
// Cosmetic properties are stored as given.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>A control that EpiBaseForm binds: EpiBinding names the view and column.</summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }
    }

    public enum DashboardCondition { Inactive }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>A panel whose sheets are the panes of its dock manager.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager();
            baseDockManager.HostControl = this;
        }

        /// <summary>The name of the control on the selected tab.</summary>
        public string EpiSelectedSheet
        {
            get { return baseDockManager.Tabs?.SelectedTab?.Name; }
            set
            {
                if (baseDockManager.Tabs != null && baseDockManager.Tabs.TabPages.ContainsKey(value))
                {
                    baseDockManager.Tabs.SelectedTab = baseDockManager.Tabs.TabPages[value];
                }
            }
        }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiBoundLabel : EpiLabel
    {
        public string DBColumn { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class EpiButton : Button, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A date typed as text; Value is the date, or DBNull when the text is empty. Text that is no
    /// date leaves Value as it was, and on leaving the box the text shows Value again.
    /// </summary>
    public class EpiDateTimeEditor : TextBox, ISupportInitialize, IEpiBound
    {
        private object typedValue = DBNull.Value;

        public Appearance Appearance { get; set; }
        /// <summary>
        /// AutoFillDate is stored and never read, so a partly typed date is not completed from the
        /// current date as in an Infragistics date editor with that setting. Only DateTime.Parse
        /// decides the value.
        /// </summary>
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
        public string DBColumn { get; set; }
        public DateTime DateTime { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public event EventHandler ValueChanged;

        public object Value
        {
            get { return typedValue; }
            set { Text = value == null || value == DBNull.Value ? "" : Format(value); }
        }

        protected virtual string Format(object value)
        {
            return Convert.ToDateTime(value).ToString("d", CultureInfo.CurrentCulture);
        }

        protected virtual object Parse(string text)
        {
            return DateTime.Parse(text, CultureInfo.CurrentCulture).Date;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            try
            {
                typedValue = Text.Trim().Length == 0 ? DBNull.Value : Parse(Text.Trim());
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                return;
            }
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnValidated(EventArgs e)
        {
            Value = typedValue;
            base.OnValidated(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A time of day typed as text; Value is the seconds since midnight.</summary>
    public class EpiTimeEditor : EpiDateTimeEditor
    {
        public DashboardCondition DashboardCondition { get; set; }
        public bool DashboardHonorNull { get; set; }
        public bool DashboardPrompt { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool EpiRequired { get; set; }
        public bool EpiRoundToMinute { get; set; }
        public bool EpiTreatZeroAsNull { get; set; }
        /// <summary>
        /// FormatString, MaskInput, Use24HourClock and EpiRoundToMinute are stored and never read,
        /// so the text is always the current culture's short time. In an Infragistics editor, by
        /// contrast, the mask and format string shape what is typed and shown.
        /// </summary>
        public string FormatString { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object StartupProps { get; set; }
        public bool Use24HourClock { get; set; }

        protected override string Format(object value)
        {
            TimeSpan time = value is DateTime ? ((DateTime)value).TimeOfDay : TimeSpan.FromSeconds(Convert.ToInt32(value));
            return DateTime.Today.Add(time).ToString("t", CultureInfo.CurrentCulture);
        }

        protected override object Parse(string text)
        {
            return (int)DateTime.Parse(text, CultureInfo.CurrentCulture).TimeOfDay.TotalSeconds;
        }
    }

    /// <summary>A whole number typed as text; Value is the number, or DBNull when the text is empty.</summary>
    public class EpiNumericEditor : EpiDateTimeEditor
    {
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// MaskInput is stored and never read, and Parse takes only whole numbers. In an
        /// Infragistics numeric editor, by contrast, the mask sets the digits and decimals allowed.
        /// </summary>
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }

        protected override string Format(object value)
        {
            return Convert.ToInt32(value).ToString(CultureInfo.CurrentCulture);
        }

        protected override object Parse(string text)
        {
            return int.Parse(text, NumberStyles.Integer, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A drop-down list; Value is the selected item's ValueMember.</summary>
    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        public EpiUltraCombo()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// This AutoCompleteMode is stored and never read, so typing does not complete items as it
        /// can in an Infragistics combo.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public string DBColumn { get; set; }
        /// <summary>
        /// This layout is never read by the combo, so settings made on it change nothing shown. In
        /// an Infragistics combo, by contrast, the layout sets the drop-down's columns and look.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public string EpiBinding { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public event EventHandler ValueChanged;

        public object Value
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }

        // A new list, or new members of it, select the bound value again without writing to it.
        public new object DataSource
        {
            get { return base.DataSource; }
            set { Relist(() => base.DataSource = value); }
        }

        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set { Relist(() => base.DisplayMember = value); }
        }

        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { Relist(() => base.ValueMember = value); }
        }

        /// <summary>Shows the first of the columns named.</summary>
        public void SetColumnFilter(string[] columns)
        {
            DisplayMember = columns[0];
        }

        private bool listing;

        private void Relist(Action change)
        {
            listing = true;
            try
            {
                change();
            }
            finally
            {
                listing = false;
            }
            foreach (Binding binding in DataBindings)
            {
                if (binding.IsBinding)
                {
                    binding.ReadValue();
                }
            }
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (!listing)
            {
                ValueChanged?.Invoke(this, e);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class EpiUltraComboPlus : ComboBox
    {
        public bool ChangesRows { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
    }

    /// <summary>A start date with its date token: the token list beside the date.</summary>
    public class EpiTokenDate : UserControl
    {
        private readonly EpiDateTimeEditor date = new EpiDateTimeEditor();

        public EpiTokenDate()
        {
            CboTokenDate = new EpiUltraCombo();
            CboTokenDate.Dock = DockStyle.Left;
            CboTokenDate.Width = 110;
            date.Dock = DockStyle.Fill;
            Controls.Add(date);
            Controls.Add(CboTokenDate);
        }

        public EpiUltraCombo CboTokenDate { get; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool IsBackgroundTransparent { get; set; }

        public string EpiBinding
        {
            get { return date.EpiBinding; }
            set { date.EpiBinding = value; }
        }

        public string EpiBindingToken
        {
            get { return CboTokenDate.EpiBinding; }
            set { CboTokenDate.EpiBinding = value; }
        }
    }

    /// <summary>
    /// A grid of the rows of its data source. The Delete key on selected rows raises
    /// BeforeRowsDeleted and, unless cancelled, deletes them; AfterRowsDeleted follows whenever rows
    /// leave the data source.
    /// </summary>
    public class EpiUltraGrid : DataGridView, IEpiBound
    {
        public EpiUltraGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        /// <summary>
        /// As in the combo, this layout is never read, so it does not set the grid's columns or
        /// look as an Infragistics grid's layout does.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public string[] DocCurrencyCols { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] PreserveColSettings { get; set; }

        public event EventHandler AfterRowsDeleted;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (base.DataSource is IBindingList old)
                {
                    old.ListChanged -= DataSource_ListChanged;
                }
                base.DataSource = value;
                if (value is IBindingList list)
                {
                    list.ListChanged += DataSource_ListChanged;
                }
            }
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Raised after the delete in progress has finished, when the rows have left the table.
            if (e.ListChangedType == ListChangedType.ItemDeleted && IsHandleCreated)
            {
                BeginInvoke((Action)(() => AfterRowsDeleted?.Invoke(this, EventArgs.Empty)));
            }
        }

        // A click gives the grid the focus, so that its keys reach it.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // No confirmation message is shown before the selected rows are deleted. An
            // Infragistics grid, by contrast, asks by default before deleting rows unless the
            // BeforeRowsDeleted handler turns the prompt off.
            if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.None && SelectedRows.Count > 0)
            {
                e.Handled = true;
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted?.Invoke(this, args);
                if (!args.Cancel)
                {
                    foreach (DataGridViewRow row in SelectedRows)
                    {
                        ((DataRowView)row.DataBoundItem).Delete();
                    }
                }
            }
            base.OnKeyDown(e);
        }
    }
}
