using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Simple_EMR
{
    /// <summary>
    /// The clinic database's typed DataSet, holding the encounters' table F.
    /// </summary>
    public class clinic_dbDataSet : DataSet
    {
        private FDataTable tableF = new FDataTable();

        public clinic_dbDataSet()
        {
            Tables.Add(tableF);
        }

        public FDataTable F
        {
            get { return tableF; }
        }

        public class FDataTable : DataTable
        {
            public FDataTable() : base("F")
            {
                Columns.Add("Encounter_ID", typeof(int));
                Columns.Add("Complaint_ID", typeof(int));
                Columns.Add("Patient_ID", typeof(int));
            }
        }
    }
}

namespace Simple_EMR.clinic_dbDataSetTableAdapters
{
    /// <summary>
    /// The queries on F. The provider is the one App.config names, so the same code runs on the
    /// Access file through OLE DB or on SQLite, and a provider's own exceptions reach the caller.
    /// </summary>
    public class FTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }

        private DbProviderFactory factory;

        private DbCommand command(string sql, int id)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["clinic_dbConnectionString"];
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            DbCommand cmd = factory.CreateCommand();
            cmd.Connection = factory.CreateConnection();
            cmd.Connection.ConnectionString = settings.ConnectionString;
            cmd.CommandText = sql;
            DbParameter p = cmd.CreateParameter();
            p.Value = id;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public int? GetLastEncIDForPatient(int patient_ID)
        {
            using (DbCommand cmd = command("SELECT MAX(Encounter_ID) FROM F WHERE Patient_ID = ?", patient_ID))
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                // SQLite gives integers as Int64, so the value is converted, not unboxed.
                object id = cmd.ExecuteScalar();
                return id == DBNull.Value ? (int?)null : Convert.ToInt32(id);
            }
        }

        /// <summary>
        /// Fills dataTable with F's rows for the encounter and returns their count.
        /// </summary>
        public int GetCompIDByEncID(clinic_dbDataSet.FDataTable dataTable, int encounter_ID)
        {
            DbCommand cmd = command("SELECT * FROM F WHERE Encounter_ID = ?", encounter_ID);
            using (cmd.Connection)
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = cmd;
                if (ClearBeforeFill)
                    dataTable.Clear();
                // The typed columns convert SQLite's Int64 values to int.
                return adapter.Fill(dataTable);
            }
        }
    }
}
