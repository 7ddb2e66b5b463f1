namespace MarketTrader
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="MarketTrader")]
	public partial class MarketTraderDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public MarketTraderDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["MarketTraderConnectionString"].ConnectionString, mappingSource)
		{
		}

		public System.Data.Linq.Table<Account> Accounts
		{
			get
			{
				return this.GetTable<Account>();
			}
		}

		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}

		public System.Data.Linq.Table<Market> Markets
		{
			get
			{
				return this.GetTable<Market>();
			}
		}

		public System.Data.Linq.Table<Quote> Quotes
		{
			get
			{
				return this.GetTable<Quote>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Account")]
	public partial class Account
	{
		private EntityRef<Currency> _Currency;

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccountID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int CurrencyID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2) NOT NULL")]
		public decimal AccountBalance { get; set; }

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_Account", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				this._Currency.Entity = value;
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CurrencyName { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Market")]
	public partial class Market
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MarketID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MarketName { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Quote")]
	public partial class Quote
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int QuoteID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MarketID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2) NOT NULL")]
		public decimal QuoteValue { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime QuoteDate { get; set; }
	}
}
