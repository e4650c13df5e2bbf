/*
 * Checks the screen's stored settings: defaults saved, fetched and removed through the Def tools,
 * process sets written as ProcessTask rows, and Clear giving fresh parameters. Each test opens its
 * own Screen on a new copy of the seed data, so rows one test writes are never seen by another.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class StoredParameterTests
    {
        /// <summary>
        /// Lists the Plant column of the table bound to the plant grid, in row order, so assertions
        /// compare what the grid shows.
        /// </summary>
        private static string[] GridPlants(Screen screen)
        {
            return screen.Plants.Rows.Cast<DataRow>().Select(row => row["Plant"].ToString()).ToArray();
        }

        [Fact]
        public void DefaultsAreSavedGotBackAndRemoved()
        {
            using (Screen screen = new Screen())
            {
                PlantTests.Pick(screen, 0, 1);
                screen.ShowTab("Detail");
                screen.Type(screen.Get<TextBox>("txtLogFile"), "mine.log");
                screen.Get<CheckBox>("chkWhatIfScheduleOnly").Checked = true;
                // Saving before Generate means the DefGet below checks that the saved values
                // outlast both a run and a Clear.
                screen.Click("DefSaveTool");
                screen.Click("GenerateTool");

                // Clear brings back the screen's own defaults, not the saved ones: no plants,
                // Scheduling.log and What-if unchecked.
                screen.Click("ClearTool");
                Assert.Empty(GridPlants(screen));
                Assert.Equal("Scheduling.log", screen.Get<TextBox>("txtLogFile").Text);
                Assert.False(screen.Get<CheckBox>("chkWhatIfScheduleOnly").Checked);

                screen.Click("DefGetTool");
                Assert.Equal(new[] { "P1", "P2" }, GridPlants(screen));
                Assert.Equal("mine.log", screen.Get<TextBox>("txtLogFile").Text);
                Assert.True(screen.Get<CheckBox>("chkWhatIfScheduleOnly").Checked);
                Assert.Equal(Environment.UserName, screen.Get<TextBox>("txtUserID").Text);

                // After removal DefGet has nothing to load, so the cleared values stay; Server
                // returns an empty table if UserDefaults is absent from the file, so zero rows
                // holds either way.
                screen.Click("DefRemoveTool");
                screen.Click("ClearTool");
                screen.Click("DefGetTool");
                Assert.Empty(GridPlants(screen));
                Assert.Equal("Scheduling.log", screen.Get<TextBox>("txtLogFile").Text);
                Assert.Equal(0, screen.Server("UserDefaults").Rows.Count);
            }
        }

        [Fact]
        public void ProcessSetStoresAProcessTaskWithThePlants()
        {
            using (Screen screen = new Screen())
            {
                PlantTests.Pick(screen, 1, 2);
                screen.ShowTab("Detail");
                screen.Type(screen.Get<TextBox>("txtUserDesc"), "weekly set");
                // Two clicks store two tasks, the second numbered 2, so task numbers count up for
                // each stored set.
                screen.Click("ProcessTool");
                screen.Click("ProcessTool");

                DataRow[] tasks = screen.Server("ProcessTask").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new object[] { "MAIN", "Erp", "SchedulingProcess", "1", "P2~P3", "weekly set" },
                    new[] { "ProcessCompany", "ProcessSystemCode", "ProcessID", "TaskNum", "Plant", "TaskNote" }.Select(column => tasks[0][column]));
                Assert.Equal("2", tasks[1]["TaskNum"]);
            }
        }

        [Fact]
        public void ClearGivesNewParametersAndNoPlants()
        {
            using (Screen screen = new Screen())
            {
                PlantTests.Pick(screen, 0);
                screen.ShowTab("Detail");
                screen.Get<ComboBox>("cboSchedule").Text = "Weekly";
                screen.Get<CheckBox>("chkRecurring").Checked = true;
                screen.Click("ClearTool");

                Assert.Empty(GridPlants(screen));
                Assert.Equal("Now", screen.Get<ComboBox>("cboSchedule").Text);
                Assert.Equal(false, screen.Parameters["RecurringTask"]);
                // Clear both resets RecurringTask to false and disables the check box.
                Assert.False(screen.Get<CheckBox>("chkRecurring").Enabled);
            }
        }
    }
}
