/*
 * Maps the ReportRevision table for LINQ to SQL and wraps a data context that reads, edits and
 * saves those rows against a chosen server and database. ShipWeightService builds its context with
 * a connection string whose server and catalog are replaced by the given ones or by the
 * program-wide defaults. Callers query revisions, edit or add entities, stamp new revision rows
 * with SetProjectIDForNewRows, and then call SubmitChanges to save. RjectChanges discards pending
 * work by building a fresh context, and RunItemQuery runs SQL text on the same connection and
 * returns the first column as strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.Common;

namespace WindowsFormsApp1.ShipWeight
{
    /// <summary>
    /// One revision entry of a report definition within a project; the setters raise
    /// PropertyChanging before and PropertyChanged after a real change, so the data context can
    /// track edits.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ReportRevision")]
    public class ReportRevision : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by every changing notification, since that event here never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _ReportDefinitionID;

        private string _ProjectID;

        private string _StrRevision;

        private System.DateTime _Date;

        private string _Descripton;

        private string _MadeBy;

        private string _Controller;

        private string _Approved;

        public ReportRevision()
        {
        }

        /// <summary>
        /// Identity column filled by the database; AutoSync.OnInsert copies the generated value
        /// back into the entity after the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportDefinitionID", DbType = "Int NOT NULL")]
        public int ReportDefinitionID
        {
            get
            {
                return this._ReportDefinitionID;
            }
            set
            {
                if ((this._ReportDefinitionID != value))
                {
                    this.SendPropertyChanging();
                    this._ReportDefinitionID = value;
                    this.SendPropertyChanged("ReportDefinitionID");
                }
            }
        }

        /// <summary>
        /// NChar(50) is fixed width, so values read back are padded with trailing spaces to 50
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectID", DbType = "NChar(50) NOT NULL", CanBeNull = false)]
        public string ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                if ((this._ProjectID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectID = value;
                    this.SendPropertyChanged("ProjectID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StrRevision", DbType = "NVarChar(50)")]
        public string StrRevision
        {
            get
            {
                return this._StrRevision;
            }
            set
            {
                if ((this._StrRevision != value))
                {
                    this.SendPropertyChanging();
                    this._StrRevision = value;
                    this.SendPropertyChanged("StrRevision");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date", DbType = "Date NOT NULL")]
        public System.DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this.SendPropertyChanging();
                    this._Date = value;
                    this.SendPropertyChanged("Date");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descripton", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Descripton
        {
            get
            {
                return this._Descripton;
            }
            set
            {
                if ((this._Descripton != value))
                {
                    this.SendPropertyChanging();
                    this._Descripton = value;
                    this.SendPropertyChanged("Descripton");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MadeBy", DbType = "NVarChar(50)")]
        public string MadeBy
        {
            get
            {
                return this._MadeBy;
            }
            set
            {
                if ((this._MadeBy != value))
                {
                    this.SendPropertyChanging();
                    this._MadeBy = value;
                    this.SendPropertyChanged("MadeBy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Controller", DbType = "NVarChar(50)")]
        public string Controller
        {
            get
            {
                return this._Controller;
            }
            set
            {
                if ((this._Controller != value))
                {
                    this.SendPropertyChanging();
                    this._Controller = value;
                    this.SendPropertyChanged("Controller");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Approved", DbType = "NVarChar(50)")]
        public string Approved
        {
            get
            {
                return this._Approved;
            }
            set
            {
                if ((this._Approved != value))
                {
                    this.SendPropertyChanging();
                    this._Approved = value;
                    this.SendPropertyChanged("Approved");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is assigned, so a tracking context can record the original
        /// values first.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Owns one data context at a time; every query, pending change and raw SQL call goes through
    /// _context, which RjectChanges replaces.
    /// </summary>
    public class ShipWeightService
    {
        ShipWeightDataContext _context;
        /// <summary>
        /// Kept so that a replacement context reconnects to the same place.
        /// </summary>
        string _server, _database;

        public ShipWeightService(
            string server = null,
            string database = null)
        {
            CreateContext(server, database);
        }

        /// <summary>
        /// Null arguments fall back to Program.sServer and Program.sDbName.
        /// </summary>
        void CreateContext(string server = null, string database = null)
        {
            if (server == null)
                server = Program.sServer;
            if (database == null)
                database = Program.sDbName;
            _server = server; _database = database;

            _context = new ShipWeightDataContext();
            // Parses the designer connection string into key/value pairs. Each entry is keyed by
            // the text before its first '=', and the loop below keeps everything after that '=' as
            // the value, so values that contain '=' themselves survive. For example, 'Data
            // Source=a;Initial Catalog=b;Integrated Security=True' keeps its security setting
            // while the next two lines replace a and b.
            var dict = _context.Connection.ConnectionString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToDictionary(item => item.Split('=')[0]);
            foreach (var key in dict.Keys.ToArray())
                dict[key] = dict[key].Split(new[] { '=' }, 2)[1];
            dict["Data Source"] = server;
            dict["Initial Catalog"] = database;
            string cs = String.Join(";", dict.Select(t => t.Key + "=" + t.Value));

            // Assigned while the connection is still closed, because a connection's
            // ConnectionString can only be changed while it is closed.
            _context.Connection.ConnectionString = cs;
        }

        /// <summary>
        /// Executes caller-supplied SQL text and returns column 0 of each row as a string, with a
        /// database NULL becoming an empty string. Any error while executing or reading is
        /// swallowed, so the caller gets the rows read so far or an empty list.
        /// </summary>
        internal List<string> RunItemQuery(string sql)
        {
            List<string> ret = new List<string>();
            _context.Connection.Open();
            DbCommand command = _context.Connection.CreateCommand();
            command.CommandText = sql;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var pid = reader.GetValue(0);
                        ret.Add(pid.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            // Closed after the catch, so it is released whether or not the query failed.
            _context.Connection.Close();
            return ret;
        }

        /// <summary>
        /// Returns a deferred query: nothing runs until it is enumerated. The entities it yields
        /// are tracked by the current context, so edits to them are saved by SubmitChanges and
        /// dropped by RjectChanges.
        /// </summary>
        public IEnumerable<ReportRevision> GetReportRevisions(int reportID, string projectID)
        {
            return
                from rr in _context.ReportRevisions
                where rr.ProjectID == projectID &&
                      rr.ReportDefinitionID == reportID
                select rr;
        }

        internal void SubmitChanges()
        {
            _context.SubmitChanges();
        }

        /// <summary>
        /// Walks the entities queued for insert and stamps only the ReportRevision ones with the
        /// project and report. Call it before SubmitChanges, so that new rows carry these NOT NULL
        /// keys; edited or deleted rows are untouched.
        /// </summary>
        public void SetProjectIDForNewRows(string projectID, int reportDefinitionID)
        {
            foreach (var o in _context.GetChangeSet().Inserts)
            {
                var rev = o as ReportRevision;
                if (rev != null)
                {
                    rev.ProjectID = projectID;
                    rev.ReportDefinitionID = reportDefinitionID;
                }
            }
        }

        /// <summary>
        /// Drops all pending changes by replacing the context. The new context uses the server and
        /// database the service was made with.
        /// </summary>
        internal void RjectChanges()
        {
            // Entities loaded from the old context are no longer tracked, so callers must query
            // again to edit them through the new context.
            CreateContext(_server, _database);
        }
    }
}
