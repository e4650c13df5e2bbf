/*
 * Drives the schedule screen end to end through the Screen helper: it picks plants, fills the
 * Detail tab, clicks Generate, then reads the server's data file back to check what was stored.
 * Leaving the schedule alone writes a Run row, while choosing a named schedule writes an AgentTask
 * row instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class RunTests
    {
        [Fact]
        public void SubmitWithScheduleNowRecordsTheRunWithItsPlants()
        {
            using (Screen screen = new Screen())
            {
                PlantTests.Pick(screen, 0, 2);
                screen.ShowTab("Detail");
                TextBox logFile = screen.Get<TextBox>("txtLogFile");
                // Unlike Screen.Type, the text is set while the box keeps focus, so Generate is
                // clicked with focus still in the log file box.
                logFile.Focus();
                logFile.Text = "now.log";
                screen.Click("GenerateTool");

                // Single fails unless exactly one Run row was written; Server rereads the file on
                // each call, so it sees what Generate stored.
                DataRow run = screen.Server("Run").Rows.Cast<DataRow>().Single();
                Assert.Equal("P1~P3", run["Plant"]);
                Assert.Equal("now.log", run["LogFile"]);
                Assert.Equal("0", run["AgentSchedNum"]);
                Assert.Equal(Environment.UserName, run["RunUserID"]);
                Assert.Equal(0, screen.Server("AgentTask").Rows.Count);
                Assert.Contains("1", screen.Form.Controls.Find("baseStatusBar", true).OfType<StatusStrip>().Single().Items[0].Text);

                screen.Click("ClearTool");
                Assert.Equal(Environment.UserName, screen.Get<TextBox>("txtUserID").Text);
                Assert.Equal(DateTime.Today.ToString("d"), screen.Get<EpiDateTimeEditor>("dteLastRunDate").Text);
                Assert.NotEqual("", screen.Get<EpiTimeEditor>("dteRunTime").Text);

                // After Clear emptied the plant list, a second Generate adds a second Run row
                // whose Plant is empty.
                screen.Click("GenerateTool");
                Assert.Equal("", screen.Server("Run").Rows[1]["Plant"]);
            }
        }

        [Fact]
        public void SubmitWithAScheduleStoresAnAgentTaskAndNoRun()
        {
            using (Screen screen = new Screen())
            {
                PlantTests.Pick(screen, 1);
                screen.ShowTab("Detail");
                screen.Get<ComboBox>("cboSchedule").Text = "Nightly";
                screen.Type(screen.Get<TextBox>("txtUserDesc"), "nightly");
                screen.Click("GenerateTool");

                DataRow task = screen.Server("AgentTask").Rows.Cast<DataRow>().Single();
                // Columns read back from the data file hold text, hence the string "1" for both
                // numbers.
                Assert.Equal(new object[] { "SystemTaskAgent", "1", "1", "P2", "nightly" },
                    new[] { "AgentID", "AgentSchedNum", "AgentTaskNum", "Plant", "TaskNote" }.Select(column => task[column]));
                Assert.Equal(0, screen.Server("Run").Rows.Count);
            }
        }
    }
}
