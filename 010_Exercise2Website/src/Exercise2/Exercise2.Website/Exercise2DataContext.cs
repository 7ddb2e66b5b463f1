/*
 * Maps the Exercise2 database for LINQ to SQL: the context exposes the dbo.UploadedFile table, and
 * each UploadedFile holds one row's ID, name and bytes. All constructors pass one static attribute
 * mapping source and then call OnCreated. On a real change, each setter runs its Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and runs its Changed hook.
 */
namespace Exercise2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Exercise2")]
	public partial class Exercise2DataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One mapping source, read from the attributes on these classes, is shared by every
		/// context instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Another partial part may implement this; if none does, the calls below do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
	
		/// <summary>
		/// If the Exercise2ConnectionString entry is missing from configuration, the indexer yields
		/// null and this constructor throws NullReferenceException.
		/// </summary>
		public Exercise2DataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Exercise2ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public Exercise2DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Exercise2DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The parameter hides the static field, so this constructor uses the caller's mapping
		/// source instead of the shared one.
		/// </summary>
		public Exercise2DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Exercise2DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Queries and InsertOnSubmit calls on this table are tracked by this context and written
		/// to the database on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<UploadedFile> UploadedFiles
		{
			get
			{
				return this.GetTable<UploadedFile>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UploadedFile")]
	public partial class UploadedFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so listeners learn that the entity is
		/// about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UploadedFileID;
		
		private string _UploadedFileName;
		
		private System.Data.Linq.Binary _UploadedFileBinary;
		
    #region Extensibility Method Definitions
    partial void OnUploadedFileIDChanging(int value);
    partial void OnUploadedFileIDChanged();
    partial void OnUploadedFileNameChanging(string value);
    partial void OnUploadedFileNameChanged();
    partial void OnUploadedFileBinaryChanging(System.Data.Linq.Binary value);
    partial void OnUploadedFileBinaryChanged();
    #endregion

		/// <summary>
		/// The database generates this key; AutoSync.OnInsert copies the new identity back after an
		/// insert, replacing a new entity's 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedFileID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UploadedFileID
		{
			get
			{
				return this._UploadedFileID;
			}
			set
			{
				// Assigning the current value raises no events and runs no hooks.
				if ((this._UploadedFileID != value))
				{
					this.OnUploadedFileIDChanging(value);
					// This is raised before the store, so a listener can still read the old value.
					this.SendPropertyChanging();
					this._UploadedFileID = value;
					this.SendPropertyChanged("UploadedFileID");
					this.OnUploadedFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedFileName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string UploadedFileName
		{
			get
			{
				return this._UploadedFileName;
			}
			set
			{
				if ((this._UploadedFileName != value))
				{
					this.OnUploadedFileNameChanging(value);
					this.SendPropertyChanging();
					this._UploadedFileName = value;
					this.SendPropertyChanged("UploadedFileName");
					this.OnUploadedFileNameChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves the file bytes out of the optimistic-concurrency comparison
		/// when the row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedFileBinary", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary UploadedFileBinary
		{
			get
			{
				return this._UploadedFileBinary;
			}
			set
			{
				if ((this._UploadedFileBinary != value))
				{
					this.OnUploadedFileBinaryChanging(value);
					this.SendPropertyChanging();
					this._UploadedFileBinary = value;
					this.SendPropertyChanged("UploadedFileBinary");
					this.OnUploadedFileBinaryChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
