/*
 * Defines a LINQ to SQL data context for the MathLand database and two entity classes mapped to
 * the dbo.ErrorLog and dbo.PrimesLog tables through mapping attributes. The context exposes each
 * table as a Table<T> that callers query, or add rows to with InsertOnSubmit and then write with
 * SubmitChanges, as Global's Application_Error does for ErrorLog. Each entity setter raises
 * PropertyChanging before and PropertyChanged after a real change of value, which lets the context
 * track which rows need updating.
 */
using System;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace MathLand
{
    [DatabaseAttribute(Name="MathLand")]
    public class MathLandDataContext : DataContext
    {
        /// <summary>
        /// A single static AttributeMappingSource is shared by every context, so the
        /// attribute-based mapping model is built once rather than for each new context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "MathLandConnectionString" entry from configuration; if it is absent, the
        /// indexer returns null and reading .ConnectionString throws a NullReferenceException.
        /// </summary>
        public MathLandDataContext() :
            base(ConfigurationManager.ConnectionStrings["MathLandConnectionString"].ConnectionString, mappingSource)
        {
        }
        
        public MathLandDataContext(string connection) :
            base(connection, mappingSource)
        {
        }
        
        public MathLandDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// The mappingSource parameter hides the static field, so this overload and the next one
        /// use the caller's mapping instead of the shared one.
        /// </summary>
        public MathLandDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }
        
        public MathLandDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// GetTable returns this context's table, so rows queued through it are written only when
        /// SubmitChanges is called on the same context.
        /// </summary>
        public Table<ErrorLog> ErrorLogs
        {
            get
            {
                return this.GetTable<ErrorLog>();
            }
        }
        
        public Table<PrimesLog> PrimesLogs
        {
            get
            {
                return this.GetTable<PrimesLog>();
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ErrorLog")]
    public class ErrorLog : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args object with an empty property name is reused for every PropertyChanging
        /// raise, so no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ErrorLogID;

        private string _ErrorLogAppName;

        private System.DateTime _ErrorLogDate;

        private string _ErrorLogMessage;

    public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        public ErrorLog()
        {
        }

        /// <summary>
        /// The database generates this IDENTITY key, and AutoSync.OnInsert copies the new value
        /// back into _ErrorLogID after an insert, so new rows leave it at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorLogID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ErrorLogID
        {
            get
            {
                return this._ErrorLogID;
            }
            set
            {
                // Skipping equal values means assigning the current value raises no events and
                // does not mark the entity as modified.
                if ((this._ErrorLogID != value))
                {
                    // Changing is raised before the field is written so that a listener can still
                    // see the original value.
                    this.SendPropertyChanging();
                    this._ErrorLogID = value;
                    this.SendPropertyChanged("ErrorLogID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorLogAppName", DbType="NVarChar(MAX)")]
        public string ErrorLogAppName
        {
            get
            {
                return this._ErrorLogAppName;
            }
            set
            {
                if ((this._ErrorLogAppName != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorLogAppName = value;
                    this.SendPropertyChanged("ErrorLogAppName");
                }
            }
        }

        /// <summary>
        /// Maps to a NOT NULL SQL datetime, so an unset DateTime (year 1, below that type's 1753
        /// minimum) cannot be stored and SubmitChanges fails.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorLogDate", DbType="DateTime NOT NULL")]
        public System.DateTime ErrorLogDate
        {
            get
            {
                return this._ErrorLogDate;
            }
            set
            {
                if ((this._ErrorLogDate != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorLogDate = value;
                    this.SendPropertyChanged("ErrorLogDate");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, so a message must be assigned before the
        /// row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorLogMessage", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string ErrorLogMessage
        {
            get
            {
                return this._ErrorLogMessage;
            }
            set
            {
                if ((this._ErrorLogMessage != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorLogMessage = value;
                    this.SendPropertyChanged("ErrorLogMessage");
                }
            }
        }

        /// <summary>
        /// When there are no subscribers, both raise helpers do nothing.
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
    /// Uses the same pattern as ErrorLog: a database-generated identity key plus one required
    /// integer column, with the same change notifications.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PrimesLog")]
    public class PrimesLog : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PrimesLogID;

        private int _PrimesLogTotalTests;

    public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        public PrimesLog()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimesLogID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PrimesLogID
        {
            get
            {
                return this._PrimesLogID;
            }
            set
            {
                if ((this._PrimesLogID != value))
                {
                    this.SendPropertyChanging();
                    this._PrimesLogID = value;
                    this.SendPropertyChanged("PrimesLogID");
                }
            }
        }

        /// <summary>
        /// An int column is never null, so a row whose count was never assigned is stored with 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimesLogTotalTests", DbType="Int NOT NULL")]
        public int PrimesLogTotalTests
        {
            get
            {
                return this._PrimesLogTotalTests;
            }
            set
            {
                if ((this._PrimesLogTotalTests != value))
                {
                    this.SendPropertyChanging();
                    this._PrimesLogTotalTests = value;
                    this.SendPropertyChanged("PrimesLogTotalTests");
                }
            }
        }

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
}
