using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.SchedulingProcess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The screen opened as Main opens it (a Transaction, a ScheduleForm on it, shown), on its own
    /// copy of the server's seed data.
    /// </summary>
    public sealed class Screen : IDisposable
    {
        public readonly string DataFile;
        public readonly Transaction Trans;
        public readonly ScheduleForm Form;

        /// <summary>Opens the screen on a new copy of the seed, or on the data file given.</summary>
        public Screen(object launchFormOpts = null, string refusedUser = null, string dataFile = null)
        {
            DataFile = dataFile ?? Path.GetTempFileName();
            if (dataFile == null)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"), DataFile, true);
            }
            if (refusedUser != null)
            {
                File.WriteAllText(DataFile, File.ReadAllText(DataFile).Replace("<UserID>guest</UserID>", "<UserID>" + refusedUser + "</UserID>"));
            }
            Environment.SetEnvironmentVariable("ERP_SERVER_DATA", DataFile);
            Trans = new Transaction(null);
            Form = new ScheduleForm(Trans);
            Form.LaunchFormOpts = launchFormOpts;
            Form.Show();
            Application.DoEvents();
        }

        public DataRow Parameters
        {
            get { return Trans.ReportParmsView.dataView[0].Row; }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single(control => control is T);
        }

        public DataTable Plants
        {
            get { return ((DataView)Get<DataGridView>("grdPlant").DataSource).Table; }
        }

        /// <summary>Enters the text in the control and leaves it for the next.</summary>
        public void Type(Control control, string text)
        {
            control.Focus();
            control.Text = text;
            Form.SelectNextControl(control, true, true, true, true);
        }

        public void ShowTab(string text)
        {
            TabControl tabs = (TabControl)Get<UserControl>("detailPanel1").Parent.Parent;
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(page => page.Text == text);
            Application.DoEvents();
        }

        /// <summary>Clicks the menu item or toolbar button of the tool.</summary>
        public void Click(string toolKey)
        {
            Form.Controls.Find("_ScheduleForm_Toolbars_Dock_Area_Top", true)[0].Controls.OfType<ToolStrip>()
                .SelectMany(strip => Items(strip.Items)).First(item => item.Name == toolKey).PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripMenuItem menu ? Items(menu.DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>Runs act on the next modal window that opens over the screen (a dialog or message box).</summary>
        public static void OnDialog(Action<Form> act)
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (dialog != null)
                {
                    Application.Idle -= idle;
                    act(dialog);
                }
            };
            Application.Idle += idle;
        }

        /// <summary>The table of the server's data file.</summary>
        public DataTable Server(string table)
        {
            DataSet data = new DataSet();
            data.ReadXml(DataFile);
            return data.Tables.Contains(table) ? data.Tables[table] : new DataTable(table);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Application.DoEvents();
            File.Delete(DataFile);
        }
    }
}
