#pragma warning disable 1591

namespace SecFile {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SecFile")]
	public partial class SecFileDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public SecFileDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["SecFileConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public SecFileDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SecFileDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SecFileDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SecFileDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<SecureFile> SecureFiles
		{
			get
			{
				return this.GetTable<SecureFile>();
			}
		}

		public System.Data.Linq.Table<SecureUser> SecureUsers
		{
			get
			{
				return this.GetTable<SecureUser>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SecureFile")]
	public partial class SecureFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SecureFileID;
		
		private string _SecureFileName;
		
		private System.Data.Linq.Binary _SecureFileBinary;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSecureFileIDChanging(int value);
    partial void OnSecureFileIDChanged();
    partial void OnSecureFileNameChanging(string value);
    partial void OnSecureFileNameChanged();
    partial void OnSecureFileBinaryChanging(System.Data.Linq.Binary value);
    partial void OnSecureFileBinaryChanged();
    #endregion
		
		public SecureFile()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecureFileID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SecureFileID
		{
			get
			{
				return this._SecureFileID;
			}
			set
			{
				if ((this._SecureFileID != value))
				{
					this.OnSecureFileIDChanging(value);
					this.SendPropertyChanging();
					this._SecureFileID = value;
					this.SendPropertyChanged("SecureFileID");
					this.OnSecureFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecureFileName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SecureFileName
		{
			get
			{
				return this._SecureFileName;
			}
			set
			{
				if ((this._SecureFileName != value))
				{
					this.OnSecureFileNameChanging(value);
					this.SendPropertyChanging();
					this._SecureFileName = value;
					this.SendPropertyChanged("SecureFileName");
					this.OnSecureFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecureFileBinary", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SecureFileBinary
		{
			get
			{
				return this._SecureFileBinary;
			}
			set
			{
				if ((this._SecureFileBinary != value))
				{
					this.OnSecureFileBinaryChanging(value);
					this.SendPropertyChanging();
					this._SecureFileBinary = value;
					this.SendPropertyChanged("SecureFileBinary");
					this.OnSecureFileBinaryChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SecureUser")]
	public partial class SecureUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SecureUserID;
		
		private string _SecureUserName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSecureUserIDChanging(int value);
    partial void OnSecureUserIDChanged();
    partial void OnSecureUserNameChanging(string value);
    partial void OnSecureUserNameChanged();
    #endregion
		
		public SecureUser()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecureUserID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SecureUserID
		{
			get
			{
				return this._SecureUserID;
			}
			set
			{
				if ((this._SecureUserID != value))
				{
					this.OnSecureUserIDChanging(value);
					this.SendPropertyChanging();
					this._SecureUserID = value;
					this.SendPropertyChanged("SecureUserID");
					this.OnSecureUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecureUserName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SecureUserName
		{
			get
			{
				return this._SecureUserName;
			}
			set
			{
				if ((this._SecureUserName != value))
				{
					this.OnSecureUserNameChanging(value);
					this.SendPropertyChanging();
					this._SecureUserName = value;
					this.SendPropertyChanged("SecureUserName");
					this.OnSecureUserNameChanged();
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
#pragma warning restore 1591
