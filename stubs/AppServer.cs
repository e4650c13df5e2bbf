// Stand-in for the application server. Its data is one XML file, read and written whole with
// DataSet.ReadXml/WriteXml: the environment variable ERP_SERVER_DATA names it, else ServerData.xml
// beside the program. It keeps the records of runs, agent tasks, process tasks and users' defaults,
// each with every parameter; it computes no schedule. The user is the OS login name.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;
using Ice.Common;

namespace Erp.Adapters
{
    internal static class AppServer
    {
        internal const string DataFileVariable = "ERP_SERVER_DATA";
        private const string SystemCode = "Erp";

        private static string DataFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable(DataFileVariable);
                return string.IsNullOrEmpty(file) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml") : file;
            }
        }

        private static string User
        {
            get { return Environment.UserName; }
        }

        internal static bool Connect()
        {
            Load();
            return true;
        }

        internal static DataTable GetPlants()
        {
            return Load().Tables["Plant"];
        }

        internal static DataTable GetSchedules()
        {
            return Load().Tables["AgentSched"];
        }

        internal static string GetTokenList(string tokenDataType)
        {
            return string.Join("~", Load().Tables["Token"].Rows.Cast<DataRow>().Where(row => Equals(row["DataType"], tokenDataType)).Select(row => row["Token"]));
        }

        internal static DataTable GetCodeList(string tableName, string fieldName)
        {
            DataTable codes = Load().Tables["CodeDesc"];
            DataTable list = new DataTable("CodeList");
            list.Columns.Add("CodeID");
            list.Columns.Add("CodeDesc");
            foreach (DataRow code in codes.Rows.Cast<DataRow>().Where(row => Equals(row["TableName"], tableName) && Equals(row["FieldName"], fieldName)))
            {
                list.Rows.Add(code["CodeID"], code["CodeDesc"]);
            }
            return list;
        }

        internal static bool ValidateAccess()
        {
            return Find(Load().Tables["RefusedUser"], row => Equals(row["UserID"], User)) == null;
        }

        /// <summary>Adds a row of the server's new parameters, with the last run's date, time and user.</summary>
        internal static void NewParameters(DataTable parameters)
        {
            DataSet data = Load();
            DataRow row = parameters.NewRow();
            foreach (DataRow seed in data.Tables["NewParameters"].Rows)
            {
                CopyParameters(seed, row);
            }
            if (row["GSStartDate"] == DBNull.Value)
            {
                row["GSStartDate"] = DateTime.Today;
            }
            DataRow lastRun = data.Tables["Run"].Rows.Cast<DataRow>().OrderBy(run => (int)run["RunNum"]).LastOrDefault();
            if (lastRun != null)
            {
                row["LastRunDate"] = lastRun["RunDate"];
                row["LastRunTime"] = lastRun["RunTime"];
                row["LastRunUserID"] = lastRun["RunUserID"];
            }
            parameters.Rows.Add(row);
            parameters.AcceptChanges();
        }

        /// <summary>Records a run of the parameters by the user, now; returns its number.</summary>
        internal static int RecordRun(DataRow parameters)
        {
            DataSet data = Load();
            DataTable runs = data.Tables["Run"];
            DataRow run = runs.NewRow();
            CopyParameters(parameters, run);
            int runNum = NextNumber(runs.Rows.Cast<DataRow>(), "RunNum");
            DateTime now = DateTime.Now;
            run["RunNum"] = runNum;
            run["RunUserID"] = User;
            run["RunDate"] = now.Date;
            run["RunTime"] = (int)now.TimeOfDay.TotalSeconds;
            runs.Rows.Add(run);
            Save(data);
            return runNum;
        }

        /// <summary>Stores the agent's task of the parameters, numbered anew when taskNum is 0; returns its number.</summary>
        internal static int SubmitToAgent(DataRow parameters, string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataSet data = Load();
            DataTable tasks = data.Tables["AgentTask"];
            if (agentTaskNum == 0)
            {
                agentTaskNum = NextNumber(tasks.Rows.Cast<DataRow>().Where(row => Equals(row["AgentID"], agentID)), "AgentTaskNum");
            }
            DataRow task = FindAgentTask(tasks, agentID, agentSchedNum, agentTaskNum);
            if (task == null)
            {
                task = tasks.NewRow();
                tasks.Rows.Add(task);
            }
            CopyParameters(parameters, task);
            task["AgentID"] = agentID;
            task["AgentSchedNum"] = agentSchedNum;
            task["AgentTaskNum"] = agentTaskNum;
            Save(data);
            return agentTaskNum;
        }

        internal static DataRow GetAgentTask(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = FindAgentTask(Load().Tables["AgentTask"], agentID, agentSchedNum, agentTaskNum);
            if (task == null)
            {
                throw new BusinessObjectException("Task " + agentTaskNum + " of schedule " + agentSchedNum + " of agent " + agentID + " not found.");
            }
            return task;
        }

        /// <summary>Stores the parameters as a new task of the company's process; returns the task.</summary>
        internal static DataRow SaveProcessTask(DataRow parameters, string processID)
        {
            DataSet data = Load();
            DataTable tasks = data.Tables["ProcessTask"];
            object company = data.Tables["Company"].Rows[0]["Company"];
            DataRow task = tasks.NewRow();
            CopyParameters(parameters, task);
            task["ProcessCompany"] = company;
            task["ProcessSystemCode"] = SystemCode;
            task["ProcessID"] = processID;
            task["TaskNum"] = NextNumber(tasks.Rows.Cast<DataRow>().Where(row => Equals(row["ProcessCompany"], company) && Equals(row["ProcessID"], processID)), "TaskNum");
            tasks.Rows.Add(task);
            Save(data);
            return task;
        }

        internal static DataRow GetProcessTask(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            DataRow task = Find(Load().Tables["ProcessTask"], row => Equals(row["ProcessCompany"], processCompany) && Equals(row["ProcessSystemCode"], processSystemCode)
                && Equals(row["ProcessID"], processID) && Equals(row["TaskNum"], taskNum));
            if (task == null)
            {
                throw new BusinessObjectException("Task " + taskNum + " of process " + processID + " not found.");
            }
            return task;
        }

        internal static void SaveDefaults(DataRow parameters)
        {
            DataSet data = Load();
            DataTable defaults = data.Tables["UserDefaults"];
            DataRow row = Find(defaults, r => Equals(r["UserID"], User));
            if (row == null)
            {
                row = defaults.NewRow();
                row["UserID"] = User;
                defaults.Rows.Add(row);
            }
            CopyParameters(parameters, row);
            Save(data);
        }

        /// <summary>The user's defaults, or null when there are none.</summary>
        internal static DataRow GetDefaults()
        {
            return Find(Load().Tables["UserDefaults"], row => Equals(row["UserID"], User));
        }

        internal static bool RemoveDefaults()
        {
            DataSet data = Load();
            DataRow row = Find(data.Tables["UserDefaults"], r => Equals(r["UserID"], User));
            if (row == null)
            {
                return false;
            }
            row.Delete();
            Save(data);
            return true;
        }

        /// <summary>Copies the parameter columns that both rows have.</summary>
        internal static void CopyParameters(DataRow from, DataRow to)
        {
            foreach (DataColumn column in to.Table.Columns)
            {
                if (from.Table.Columns.Contains(column.ColumnName) && !Equals(to[column], from[column.ColumnName]))
                {
                    to[column] = from[column.ColumnName];
                }
            }
        }

        private static DataRow FindAgentTask(DataTable tasks, string agentID, long agentSchedNum, int agentTaskNum)
        {
            return Find(tasks, row => Equals(row["AgentID"], agentID) && Equals(row["AgentSchedNum"], agentSchedNum) && Equals(row["AgentTaskNum"], agentTaskNum));
        }

        private static DataRow Find(DataTable table, Func<DataRow, bool> match)
        {
            return table.Rows.Cast<DataRow>().FirstOrDefault(match);
        }

        private static int NextNumber(IEnumerable<DataRow> rows, string column)
        {
            return rows.Select(row => Convert.ToInt32(row[column])).DefaultIfEmpty(0).Max() + 1;
        }

        private static DataSet Load()
        {
            DataSet data = new DataSet("ServerData");
            data.Tables.Add("Company").Columns.Add("Company");
            DataTable plants = data.Tables.Add("Plant");
            plants.Columns.Add("Company");
            plants.Columns.Add("Plant");
            plants.Columns.Add("Name");
            DataTable schedules = data.Tables.Add("AgentSched");
            schedules.Columns.Add("AgentSchedNum", typeof(long));
            schedules.Columns.Add("SchedDesc");
            DataTable tokens = data.Tables.Add("Token");
            tokens.Columns.Add("DataType");
            tokens.Columns.Add("Token");
            DataTable codes = data.Tables.Add("CodeDesc");
            codes.Columns.Add("TableName");
            codes.Columns.Add("FieldName");
            codes.Columns.Add("CodeID");
            codes.Columns.Add("CodeDesc");
            data.Tables.Add("RefusedUser").Columns.Add("UserID");
            AddParameterTable(data, "NewParameters");
            DataTable runs = AddParameterTable(data, "Run");
            runs.Columns.Add("RunNum", typeof(int));
            runs.Columns.Add("RunUserID");
            runs.Columns.Add("RunDate", typeof(DateTime));
            runs.Columns.Add("RunTime", typeof(int));
            AddParameterTable(data, "AgentTask");
            DataTable processTasks = AddParameterTable(data, "ProcessTask");
            processTasks.Columns.Add("ProcessCompany");
            processTasks.Columns.Add("ProcessSystemCode");
            processTasks.Columns.Add("ProcessID");
            processTasks.Columns.Add("TaskNum", typeof(int));
            AddParameterTable(data, "UserDefaults").Columns.Add("UserID");
            data.ReadXml(DataFile, XmlReadMode.IgnoreSchema);
            return data;
        }

        private static DataTable AddParameterTable(DataSet data, string tableName)
        {
            DataTable table = new SchedulingProcessDataSet().SchedulingProcess.Clone();
            table.TableName = tableName;
            // Last Run is the server's record of the latest run, not a parameter: it is neither stored nor copied back.
            table.Columns.Remove("LastRunDate");
            table.Columns.Remove("LastRunTime");
            table.Columns.Remove("LastRunUserID");
            data.Tables.Add(table);
            return table;
        }

        private static void Save(DataSet data)
        {
            data.AcceptChanges();
            data.WriteXml(DataFile);
        }
    }
}
