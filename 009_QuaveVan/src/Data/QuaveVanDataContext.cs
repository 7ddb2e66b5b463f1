/*
 * Maps the UploadedFile table to an entity class and supplies a LINQ to SQL context that exposes
 * it as a queryable, insertable table. Each property setter runs the same sequence only when the
 * value really changes: the partial Changing hook, a PropertyChanging event, the field write, a
 * PropertyChanged event naming the property, and then the partial Changed hook. The context relies
 * on the PropertyChanging event to know an entity is about to be modified. It also uses the column
 * attributes to build SQL, read back the generated key on insert and decide which columns take
 * part in update conflict checks.
 */
namespace QuaveVan
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UploadedFile")]
	public partial class UploadedFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so that event never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UploadedFileID;
		
		private string _UploadedFileName;
		
		private System.Data.Linq.Binary _UploadedFileBytes;
		
		private bool _UploadedFileCompressed;
		
		/// <summary>
		/// Hooks that another partial declaration of this class may implement to react before and
		/// after each column value changes.
		/// </summary>
		partial void OnUploadedFileIDChanging(int value);
		partial void OnUploadedFileIDChanged();
		partial void OnUploadedFileNameChanging(string value);
		partial void OnUploadedFileNameChanged();
		partial void OnUploadedFileBytesChanging(System.Data.Linq.Binary value);
		partial void OnUploadedFileBytesChanged();
		partial void OnUploadedFileCompressedChanging(bool value);
		partial void OnUploadedFileCompressedChanged();
		
		public UploadedFile()
		{
		}

		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert copies it back into the
		/// field after SubmitChanges inserts the row.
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
				// An equal value returns early, so no events fire and the entity is not marked as
				// changed.
				if ((this._UploadedFileID != value))
				{
					this.OnUploadedFileIDChanging(value);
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
		/// UpdateCheck.Never keeps this large binary column out of the original-value comparison
		/// that updates use to detect conflicting edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedFileBytes", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary UploadedFileBytes
		{
			get
			{
				return this._UploadedFileBytes;
			}
			set
			{
				if ((this._UploadedFileBytes != value))
				{
					this.OnUploadedFileBytesChanging(value);
					this.SendPropertyChanging();
					this._UploadedFileBytes = value;
					this.SendPropertyChanged("UploadedFileBytes");
					this.OnUploadedFileBytesChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps a non-null bit column, so a new entity defaults to false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedFileCompressed", DbType="Bit NOT NULL")]
		public bool UploadedFileCompressed
		{
			get
			{
				return this._UploadedFileCompressed;
			}
			set
			{
				if ((this._UploadedFileCompressed != value))
				{
					this.OnUploadedFileCompressedChanging(value);
					this.SendPropertyChanging();
					this._UploadedFileCompressed = value;
					this.SendPropertyChanged("UploadedFileCompressed");
					this.OnUploadedFileCompressedChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when there is a subscriber; the setters call it before the
		/// field is overwritten so listeners can still read the old value.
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
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="QuaveVan")]
	public partial class QuaveVanDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Created once and shared by every context built without an explicit mapping source, so
		/// the attribute mapping is read from the types only once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string named "QuaveVanConnectionString" from the application
		/// configuration; if that entry is absent the indexer gives null and the lookup throws.
		/// </summary>
		public QuaveVanDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["QuaveVanConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public QuaveVanDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public QuaveVanDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public QuaveVanDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public QuaveVanDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each read returns the context's table for UploadedFile, which is used both for queries
		/// and for InsertOnSubmit.
		/// </summary>
		public System.Data.Linq.Table<UploadedFile> UploadedFiles
		{
			get
			{
				return this.GetTable<UploadedFile>();
			}
		}
	}
}
