// Stand-in for the application server's data sets (Erp.BO): the plant list and the scheduling
// process's parameter row, with the columns that the screen and the server stand-in use.
using System;
using System.Data;

namespace Erp.BO
{
    public class PlantListDataSet : DataSet
    {
        public PlantListDataSet()
        {
            DataSetName = "PlantListDataSet";
            DataTable table = Tables.Add("PlantList");
            table.Columns.Add("Company");
            table.Columns.Add("Plant");
            table.Columns.Add("Name");
            table.Columns.Add("SysRowID", typeof(Guid));
            table.Columns.Add("RowMod");
        }

        public DataTable PlantList
        {
            get { return Tables["PlantList"]; }
        }
    }

    public class SchedulingProcessDataSet : DataSet
    {
        public SchedulingProcessDataSet()
        {
            DataSetName = "SchedulingProcessDataSet";
            DataTable table = Tables.Add("SchedulingProcess");
            table.Columns.Add("AgentID");
            table.Columns.Add("AgentSchedNum", typeof(long));
            table.Columns.Add("AgentTaskNum", typeof(int));
            table.Columns.Add("RecurringTask", typeof(bool));
            table.Columns.Add("TaskNote");
            table.Columns.Add("GSStartDate", typeof(DateTime));
            table.Columns.Add("GSStartDateToken");
            table.Columns.Add("GSStartTime", typeof(int));
            table.Columns.Add("NumSchedulers", typeof(int));
            table.Columns.Add("FiniteLoad", typeof(bool));
            table.Columns.Add("IgnoreConst", typeof(bool));
            table.Columns.Add("WhatIfScheduleOnly", typeof(bool));
            table.Columns.Add("LogFile");
            table.Columns.Add("LogLevel");
            // Multi-job comes before its options, so a copied row sets it before they are ruled on.
            table.Columns.Add("UseSchedulingMultiJob", typeof(bool));
            table.Columns.Add("SchedulingMultiJobIgnoreLocks", typeof(bool));
            table.Columns.Add("SchedulingMultiJobMinimizeWIP", typeof(bool));
            table.Columns.Add("Plant");
            table.Columns.Add("LastRunDate", typeof(DateTime));
            table.Columns.Add("LastRunTime", typeof(int));
            table.Columns.Add("LastRunUserID");
        }

        public DataTable SchedulingProcess
        {
            get { return Tables["SchedulingProcess"]; }
        }
    }
}
