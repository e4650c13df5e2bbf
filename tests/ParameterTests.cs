/*
 * Checks that the parameter controls and the columns of the screen's parameter row update each
 * other, and the rules that enable or disable controls: the multi-job options follow their check
 * box, Recurring follows the schedule, and the schedule locks once a task number is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class ParameterTests
    {
        [Fact]
        public void FieldsEditTheirColumnsAndShowTheRow()
        {
            using (Screen screen = new Screen())
            {
                screen.Type(screen.Get<TextBox>("txtUserDesc"), "night run");
                screen.Get<ComboBox>("cboSchedule").Text = "Nightly";
                screen.Get<CheckBox>("chkRecurring").Checked = true;
                EpiTokenDate startDate = screen.Get<EpiTokenDate>("dteStartDate");
                startDate.CboTokenDate.Text = "Tomorrow";
                // The date goes into the editor inside the token-date control and is formatted
                // with the current culture, so the typed text parses the same way wherever the
                // tests run.
                screen.Type(startDate.Controls.OfType<EpiDateTimeEditor>().Single(), new DateTime(2027, 1, 15).ToString("d"));
                screen.Type(screen.Get<EpiTimeEditor>("dteStartTime"), new DateTime(2027, 1, 1, 8, 30, 0).ToString("t"));
                screen.Type(screen.Get<EpiNumericEditor>("numNumberOfSchedulers"), "3");
                screen.Get<CheckBox>("chkFiniteLoad").Checked = false;
                screen.Get<CheckBox>("chkIgnoreMaterials").Checked = true;
                screen.Get<CheckBox>("chkWhatIfScheduleOnly").Checked = true;
                screen.Type(screen.Get<TextBox>("txtLogFile"), "run.log");
                screen.Get<ComboBox>("cboLogLevel").Text = "Verbose";
                screen.Get<CheckBox>("chkUseScheduleMultiJob").Checked = true;
                screen.Get<CheckBox>("chkSchedulingMultiJobIgnoreLocks").Checked = true;
                screen.Get<CheckBox>("chkSchedulingMultiJobMinimizeWip").Checked = true;

                // Traced values: Nightly is stored as schedule number 1L, the 8:30 start time as
                // 30600 seconds (8 × 3600 + 30 × 60), the Verbose log level as VERB, and
                // chkIgnoreMaterials writes IgnoreConst.
                Assert.Equal(new object[] { "night run", 1L, true, "Tomorrow", new DateTime(2027, 1, 15), 30600, 3, false, true, true, "run.log", "VERB", true, true, true },
                    new[] { "TaskNote", "AgentSchedNum", "RecurringTask", "GSStartDateToken", "GSStartDate", "GSStartTime", "NumSchedulers", "FiniteLoad", "IgnoreConst",
                        "WhatIfScheduleOnly", "LogFile", "LogLevel", "UseSchedulingMultiJob", "SchedulingMultiJobIgnoreLocks", "SchedulingMultiJobMinimizeWIP" }
                        .Select(column => screen.Parameters[column]));

                screen.Parameters["LastRunDate"] = new DateTime(2026, 3, 4);
                screen.Parameters["LastRunTime"] = 3600;
                screen.Parameters["LastRunUserID"] = "ann";
                screen.Parameters["LogFile"] = "other.log";
                // DoEvents lets any posted updates run before the controls are read; a LastRunTime
                // of 3600 seconds must show as 1:00, and the date part of the expected value only
                // carries that time for formatting.
                Application.DoEvents();
                Assert.Equal(new DateTime(2026, 3, 4).ToString("d"), screen.Get<EpiDateTimeEditor>("dteLastRunDate").Text);
                Assert.Equal(new DateTime(2026, 1, 1, 1, 0, 0).ToString("t"), screen.Get<EpiTimeEditor>("dteRunTime").Text);
                Assert.Equal("ann", screen.Get<TextBox>("txtUserID").Text);
                Assert.Equal("other.log", screen.Get<TextBox>("txtLogFile").Text);
            }
        }

        [Fact]
        public void MultiJobOffDisablesAndClearsItsOptions()
        {
            using (Screen screen = new Screen())
            {
                CheckBox multiJob = screen.Get<CheckBox>("chkUseScheduleMultiJob");
                CheckBox ignoreLocks = screen.Get<CheckBox>("chkSchedulingMultiJobIgnoreLocks");
                CheckBox minimizeWip = screen.Get<CheckBox>("chkSchedulingMultiJobMinimizeWip");
                // Both options start disabled before multi-job is turned on.
                Assert.False(ignoreLocks.Enabled || minimizeWip.Enabled);

                multiJob.Checked = true;
                Assert.True(ignoreLocks.Enabled && minimizeWip.Enabled);
                ignoreLocks.Checked = true;
                minimizeWip.Checked = true;

                // Turning multi-job off must not only disable the two options but also uncheck
                // them and write false back to their columns, which DoEvents lets settle before
                // the checks.
                multiJob.Checked = false;
                Application.DoEvents();
                Assert.False(ignoreLocks.Enabled || minimizeWip.Enabled);
                Assert.False(ignoreLocks.Checked || minimizeWip.Checked);
                Assert.Equal(false, screen.Parameters["SchedulingMultiJobIgnoreLocks"]);
                Assert.Equal(false, screen.Parameters["SchedulingMultiJobMinimizeWIP"]);
            }
        }

        [Fact]
        public void ScheduleNowDisablesRecurringAndATaskNumberDisablesTheSchedule()
        {
            using (Screen screen = new Screen())
            {
                ComboBox schedule = screen.Get<ComboBox>("cboSchedule");
                CheckBox recurring = screen.Get<CheckBox>("chkRecurring");
                // Recurring starts disabled and is enabled only for a schedule other than Now, as
                // the switch to Weekly and back shows.
                Assert.False(recurring.Enabled);
                schedule.Text = "Weekly";
                Assert.True(recurring.Enabled);
                schedule.Text = "Now";
                Assert.False(recurring.Enabled);

                Assert.True(schedule.Enabled);
                // Any nonzero AgentTaskNum locks the schedule and zero unlocks it, with no
                // DoEvents needed in between.
                screen.Parameters["AgentTaskNum"] = 4;
                Assert.False(schedule.Enabled);
                screen.Parameters["AgentTaskNum"] = 0;
                Assert.True(schedule.Enabled);
            }
        }
    }
}
