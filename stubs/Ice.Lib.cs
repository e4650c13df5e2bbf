// Stand-in for the client framework's small services (Ice.Lib, Ice.Common, Ice.Lib.Exceptions,
// Ice.Lib.Searches, Ice.Lib.Report, Ice.UI.FormFunctions): message boxes, the server's error, search
// options, the report toolbar and lists, and the search of an adapter's rows.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}

namespace Ice.Common
{
    /// <summary>An error that the application server reports.</summary>
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message)
        {
        }
    }
}

namespace Ice.Lib.Exceptions
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { Filtered }

    /// <summary>Which page of a list to return; a PageSize of 0 returns every row.</summary>
    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
        }

        public int PageSize { get; set; }
        public int AbsolutePage { get; set; }
    }

    /// <summary>An adapter whose rows can be listed and searched.</summary>
    internal interface ISearchAdapter
    {
        bool BOConnect();
        DataSet GetList(SearchOptions options, out bool morePages);
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>Adds the tools of a report or process screen: Clear, the defaults and Process Set.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            ButtonTool clear = new ButtonTool("ClearTool");
            clear.SharedProps.Caption = "Clear";
            manager.Tools.Add(clear);
            manager.Toolbars.Find(toolbar => toolbar.Key == "Standard Tools").Tools.Add(new ButtonTool("ClearTool"));
            PopupMenuTool actions = (PopupMenuTool)manager.Tools["ActionsMenu"];
            string[][] actionTools =
            {
                new[] { "DefSaveTool", "Save Defaults" },
                new[] { "DefGetTool", "Get Defaults" },
                new[] { "DefRemoveTool", "Remove Defaults" },
                new[] { "ProcessTool", "Process Set" },
            };
            foreach (string[] keyAndCaption in actionTools)
            {
                ButtonTool tool = new ButtonTool(keyAndCaption[0]);
                tool.SharedProps.Caption = keyAndCaption[1];
                manager.Tools.Add(tool);
                actions.Tools.Add(new ButtonTool(keyAndCaption[0]));
            }
            manager.Refresh();
        }

        /// <summary>The values of a column of the rows, joined with '~'.</summary>
        public static string CreateList(DataTable table, string column)
        {
            StringBuilder list = new StringBuilder();
            foreach (DataRow row in table.Rows)
            {
                list.Append(list.Length > 0 ? "~" : "").Append(row[column]);
            }
            return list.ToString();
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public static class SearchFunctions
    {
        /// <summary>
        /// The rows of the named adapter's list that the user picks in a search dialog, or, without
        /// the dialog, those that the where clause selects; found tells whether any were.
        /// </summary>
        public static DataSet listLookup(EpiTransaction trans, string adapterName, out bool found, bool showSearch, string whereClause, bool multiSelect)
        {
            ISearchAdapter adapter = (ISearchAdapter)Activator.CreateInstance(typeof(Erp.Adapters.PlantAdapter).Assembly.GetType("Erp.Adapters." + adapterName), trans);
            adapter.BOConnect();
            bool morePages;
            DataSet list = adapter.GetList(new SearchOptions(SearchMode.Filtered), out morePages);
            DataTable table = list.Tables[0];
            DataSet result = new DataSet(list.DataSetName);
            result.Tables.Add(table.Clone());
            if (showSearch)
            {
                using (SearchForm form = new SearchForm(table, multiSelect))
                {
                    if (form.ShowDialog(trans.EpiBaseForm) == DialogResult.OK)
                    {
                        // In the order of the list, not of the picking.
                        foreach (ListViewItem item in form.List.Items)
                        {
                            if (item.Selected)
                            {
                                result.Tables[0].ImportRow((DataRow)item.Tag);
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (DataRow row in table.Select(whereClause))
                {
                    result.Tables[0].ImportRow(row);
                }
            }
            found = result.Tables[0].Rows.Count > 0;
            return result;
        }

        /// <summary>The search dialog: the rows in a list, OK and Cancel.</summary>
        private class SearchForm : Form
        {
            internal readonly ListView List = new ListView();

            internal SearchForm(DataTable table, bool multiSelect)
            {
                Text = "Search";
                Size = new System.Drawing.Size(420, 300);
                List.Dock = DockStyle.Fill;
                List.View = View.Details;
                List.FullRowSelect = true;
                List.HideSelection = false;
                List.MultiSelect = multiSelect;
                foreach (DataColumn column in table.Columns)
                {
                    List.Columns.Add(column.ColumnName, 120);
                }
                foreach (DataRow row in table.Rows)
                {
                    ListViewItem item = new ListViewItem(Array.ConvertAll(row.ItemArray, value => value.ToString()));
                    item.Tag = row;
                    List.Items.Add(item);
                }
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "OK" };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "Cancel" };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                Controls.Add(List);
                Controls.Add(buttons);
                AcceptButton = ok;
                CancelButton = cancel;
                StartPosition = FormStartPosition.CenterParent;
            }
        }
    }
}
