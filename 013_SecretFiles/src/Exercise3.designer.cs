namespace Exercise3 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Exercise3")]
	public partial class Exercise3DataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public Exercise3DataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Exercise3ConnectionString"].ConnectionString, mappingSource) {
			OnCreated();
		}
		
		public Exercise3DataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public Exercise3DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public Exercise3DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public Exercise3DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public System.Data.Linq.Table<SecretFile> SecretFiles {
			get {
				return this.GetTable<SecretFile>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SecretFile")]
	public partial class SecretFile : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SecretFileID;
		
		private string _SecretFileName;
		
		private System.Data.Linq.Binary _SecretFileBinary;
		
		private bool _SecretFileEncrypted;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSecretFileIDChanging(int value);
    partial void OnSecretFileIDChanged();
    partial void OnSecretFileNameChanging(string value);
    partial void OnSecretFileNameChanged();
    partial void OnSecretFileBinaryChanging(System.Data.Linq.Binary value);
    partial void OnSecretFileBinaryChanged();
    partial void OnSecretFileEncryptedChanging(bool value);
    partial void OnSecretFileEncryptedChanged();
    #endregion

		public SecretFile()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecretFileID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SecretFileID {
			get {
				return this._SecretFileID;
			}
			set {
				if ((this._SecretFileID != value)) {
					this.OnSecretFileIDChanging(value);
					this.SendPropertyChanging();
					this._SecretFileID = value;
					this.SendPropertyChanged("SecretFileID");
					this.OnSecretFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecretFileName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SecretFileName {
			get {
				return this._SecretFileName;
			}
			set {
				if ((this._SecretFileName != value)) {
					this.OnSecretFileNameChanging(value);
					this.SendPropertyChanging();
					this._SecretFileName = value;
					this.SendPropertyChanged("SecretFileName");
					this.OnSecretFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecretFileBinary", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SecretFileBinary {
			get {
				return this._SecretFileBinary;
			}
			set {
				if ((this._SecretFileBinary != value)) {
					this.OnSecretFileBinaryChanging(value);
					this.SendPropertyChanging();
					this._SecretFileBinary = value;
					this.SendPropertyChanged("SecretFileBinary");
					this.OnSecretFileBinaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecretFileEncrypted", DbType="Bit NOT NULL")]
		public bool SecretFileEncrypted {
			get {
				return this._SecretFileEncrypted;
			}
			set {
				if ((this._SecretFileEncrypted != value)) {
					this.OnSecretFileEncryptedChanging(value);
					this.SendPropertyChanging();
					this._SecretFileEncrypted = value;
					this.SendPropertyChanged("SecretFileEncrypted");
					this.OnSecretFileEncryptedChanged();
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;


        public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
