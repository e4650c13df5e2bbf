// Stand-in for the application server's adapters (Erp.Adapters): each step calls the server
// stand-in (AppServer) and reports what was done in the screen's status panel.
using System;
using System.Data;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class SchedulingProcessAdapter
    {
        // The process under whose ID the server keeps this screen's process tasks.
        private const string ProcessID = "SchedulingProcess";
        private readonly EpiTransaction trans;

        public SchedulingProcessAdapter(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public SchedulingProcessDataSet ReportData { get; } = new SchedulingProcessDataSet();

        private DataRow Parameters
        {
            get { return ReportData.SchedulingProcess.Rows[0]; }
        }

        public bool BOConnect()
        {
            return AppServer.Connect();
        }

        public void clearData()
        {
            ReportData.Clear();
        }

        public string GetTokenList(string tokenDataType)
        {
            return AppServer.GetTokenList(tokenDataType);
        }

        public bool GetNewParameters()
        {
            AppServer.NewParameters(ReportData.SchedulingProcess);
            return ReportData.SchedulingProcess.Rows.Count > 0;
        }

        public void RunDirect()
        {
            int runNum = AppServer.RecordRun(Parameters);
            trans.ShowStatus("Scheduling run " + runNum + " done.");
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            int taskNum = AppServer.SubmitToAgent(Parameters, agentID, agentSchedNum, agentTaskNum);
            trans.ShowStatus("Agent task " + taskNum + " of schedule " + agentSchedNum + " submitted.");
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            AppServer.CopyParameters(AppServer.GetAgentTask(agentID, agentSchedNum, agentTaskNum), Parameters);
        }

        public void GetParamTaskDef()
        {
            EpiProcessTrans process = (EpiProcessTrans)trans;
            DataRow task = AppServer.GetProcessTask(process.ProcessCompany, process.ProcessSystemCode, process.ProcessID, process.ProcessTaskNum);
            AppServer.CopyParameters(task, Parameters);
        }

        public void SaveProcessTask()
        {
            DataRow task = AppServer.SaveProcessTask(Parameters, ProcessID);
            trans.ShowStatus("Process task " + task["ProcessCompany"] + " " + task["ProcessSystemCode"] + " " + task["ProcessID"] + " " + task["TaskNum"] + " saved.");
        }

        public bool SaveDefaults()
        {
            AppServer.SaveDefaults(Parameters);
            trans.ShowStatus("Defaults saved.");
            return true;
        }

        public bool GetDefaults()
        {
            DataRow defaults = AppServer.GetDefaults();
            if (defaults == null)
            {
                trans.ShowStatus("No defaults saved.");
                return false;
            }
            AppServer.CopyParameters(defaults, Parameters);
            trans.ShowStatus("Defaults loaded.");
            return true;
        }

        public bool RemoveDefaults(string paramSetID)
        {
            bool removed = AppServer.RemoveDefaults();
            trans.ShowStatus(removed ? "Defaults removed." : "No defaults saved.");
            return removed;
        }
    }

    public class PlantAdapter : ISearchAdapter
    {
        public PlantAdapter(EpiTransaction trans)
        {
        }

        public bool BOConnect()
        {
            return AppServer.Connect();
        }

        /// <summary>The plants of the company, the page that the options ask for.</summary>
        public DataSet GetList(SearchOptions options, out bool morePages)
        {
            PlantListDataSet list = new PlantListDataSet();
            DataTable plants = AppServer.GetPlants();
            int first = options.PageSize * options.AbsolutePage;
            int end = options.PageSize > 0 ? Math.Min(first + options.PageSize, plants.Rows.Count) : plants.Rows.Count;
            for (int i = first; i < end; i++)
            {
                DataRow plant = plants.Rows[i];
                list.PlantList.Rows.Add(plant["Company"], plant["Plant"], plant["Name"]);
            }
            list.AcceptChanges();
            morePages = end < plants.Rows.Count;
            return list;
        }
    }

    public class SchedulingBoardAdapter
    {
        public SchedulingBoardAdapter(EpiTransaction trans)
        {
        }

        public bool BOConnect()
        {
            return AppServer.Connect();
        }

        /// <summary>Whether the user may schedule.</summary>
        public bool ValidateAccess()
        {
            return AppServer.ValidateAccess();
        }
    }
}
