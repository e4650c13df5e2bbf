/*
 * Covers opening the screen for an existing task: one Screen saves parameters and plants through
 * GenerateTool or ProcessTool, then a second Screen built with agent or process task keys over the
 * same data file is checked for those values. Unknown keys must show an Error dialog yet leave a
 * usable screen with new-task values, and a refused user must not get a visible form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class LaunchTests
    {
        [Fact]
        public void OpensWithAnAgentTasksParametersAndPlants()
        {
            using (Screen submitted = new Screen())
            {
                // Picks the first and third plants, which the reopened screen must list as P1 and
                // P3.
                PlantTests.Pick(submitted, 0, 2);
                submitted.ShowTab("Detail");
                submitted.Get<ComboBox>("cboSchedule").Text = "Weekly";
                submitted.Type(submitted.Get<TextBox>("txtLogFile"), "agent.log");
                submitted.Click("GenerateTool");

                using (Screen screen = new Screen(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 2, agentTaskNum = 1 }, dataFile: submitted.DataFile))
                {
                    Assert.Equal("agent.log", screen.Get<TextBox>("txtLogFile").Text);
                    Assert.Equal("Weekly", screen.Get<ComboBox>("cboSchedule").Text);
                    // Reopening task 1 leaves the schedule locked, as ParameterTests shows a
                    // nonzero AgentTaskNum doing.
                    Assert.False(screen.Get<ComboBox>("cboSchedule").Enabled);
                    Assert.Equal(new[] { "P1", "P3" }, screen.Plants.Rows.Cast<System.Data.DataRow>().Select(row => row["Plant"]));

                    screen.Type(screen.Get<TextBox>("txtLogFile"), "changed.log");
                    screen.Click("GenerateTool");
                    // Single fails unless the stored table holds exactly one task row, so saving
                    // again must update the reopened task rather than add another.
                    Assert.Equal("changed.log", screen.Server("AgentTask").Rows.Cast<System.Data.DataRow>().Single()["LogFile"]);
                }
            }
        }

        [Fact]
        public void OpensWithAProcessTasksParametersAndPlants()
        {
            using (Screen saved = new Screen())
            {
                PlantTests.Pick(saved, 1);
                saved.ShowTab("Detail");
                saved.Type(saved.Get<TextBox>("txtLogFile"), "process.log");
                saved.Click("ProcessTool");

                using (Screen screen = new Screen(new ProcessArgs { processCompany = "MAIN", processSystemCode = "Erp", processID = "SchedulingProcess", taskNum = 1 }, dataFile: saved.DataFile))
                {
                    Assert.Equal("process.log", screen.Get<TextBox>("txtLogFile").Text);
                    Assert.Equal(new[] { "P2" }, screen.Plants.Rows.Cast<System.Data.DataRow>().Select(row => row["Plant"]));
                    Assert.Equal("SomeSelected", screen.Get<TextBox>("txtPlantfilter").Text);
                }
            }
        }

        [Fact]
        public void UnknownTaskKeysShowTheErrorAndKeepNewParameters()
        {
            string shown = null;
            // The handler is registered before the Screen is built because the title is asserted
            // right after construction; it records the title and closes the dialog so the test
            // does not block.
            Screen.OnDialog(dialog =>
            {
                shown = dialog.Text;
                dialog.Close();
            });
            using (Screen screen = new Screen(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 1, agentTaskNum = 7 }))
            {
                Assert.Equal("Error", shown);
                Assert.True(screen.Form.Visible);
                Assert.Equal("Scheduling.log", screen.Get<TextBox>("txtLogFile").Text);
            }
        }

        [Fact]
        public void ARefusedUserIsClosedAtLoad()
        {
            using (Screen screen = new Screen(refusedUser: Environment.UserName))
            {
                Assert.True(screen.Form.IsDisposed || !screen.Form.Visible);
            }
        }
    }
}
