#pragma warning disable 1591

namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Accountant5789")]
	public class DataModelDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    public DataModelDataContext() : 
				base(AccountantSettings.ConnectionString, mappingSource)
		{
		}
		
		public DataModelDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataModelDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataModelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DataModelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<dbAccount> dbAccounts
		{
			get
			{
				return this.GetTable<dbAccount>();
			}
		}
		
		public System.Data.Linq.Table<NSSystem> NSSystems
		{
			get
			{
				return this.GetTable<NSSystem>();
			}
		}
		
		public System.Data.Linq.Table<dbAppSetting> dbAppSettings
		{
			get
			{
				return this.GetTable<dbAppSetting>();
			}
		}
		
		public System.Data.Linq.Table<DbBankTransaction> DbBankTransactions
		{
			get
			{
				return this.GetTable<DbBankTransaction>();
			}
		}
		
		public System.Data.Linq.Table<dbCheckBook> dbCheckBooks
		{
			get
			{
				return this.GetTable<dbCheckBook>();
			}
		}
		
		public System.Data.Linq.Table<DBCheckBookTemplate> DBCheckBookTemplates
		{
			get
			{
				return this.GetTable<DBCheckBookTemplate>();
			}
		}
		
		public System.Data.Linq.Table<dbCheckPay> dbCheckPays
		{
			get
			{
				return this.GetTable<dbCheckPay>();
			}
		}
		
		public System.Data.Linq.Table<dbCheckRec> dbCheckRecs
		{
			get
			{
				return this.GetTable<dbCheckRec>();
			}
		}
		
		public System.Data.Linq.Table<dbCompany> dbCompanies
		{
			get
			{
				return this.GetTable<dbCompany>();
			}
		}
		
		public System.Data.Linq.Table<dbContact> dbContacts
		{
			get
			{
				return this.GetTable<dbContact>();
			}
		}
		
		public System.Data.Linq.Table<dbCurrency> dbCurrencies
		{
			get
			{
				return this.GetTable<dbCurrency>();
			}
		}
		
		public System.Data.Linq.Table<dbDebitCardDetail> dbDebitCardDetails
		{
			get
			{
				return this.GetTable<dbDebitCardDetail>();
			}
		}
		
		public System.Data.Linq.Table<dbDepartment> dbDepartments
		{
			get
			{
				return this.GetTable<dbDepartment>();
			}
		}
		
		public System.Data.Linq.Table<DbDriver> DbDrivers
		{
			get
			{
				return this.GetTable<DbDriver>();
			}
		}
		
		public System.Data.Linq.Table<DBFormulaItem> DBFormulaItems
		{
			get
			{
				return this.GetTable<DBFormulaItem>();
			}
		}
		
		public System.Data.Linq.Table<DBGridSetting> DBGridSettings
		{
			get
			{
				return this.GetTable<DBGridSetting>();
			}
		}
		
		public System.Data.Linq.Table<DBGroup> DBGroups
		{
			get
			{
				return this.GetTable<DBGroup>();
			}
		}
		
		public System.Data.Linq.Table<DBLog> DBLogs
		{
			get
			{
				return this.GetTable<DBLog>();
			}
		}
		
		public System.Data.Linq.Table<dbMessage> dbMessages
		{
			get
			{
				return this.GetTable<dbMessage>();
			}
		}
		
		public System.Data.Linq.Table<dbMessageUser> dbMessageUsers
		{
			get
			{
				return this.GetTable<dbMessageUser>();
			}
		}
		
		public System.Data.Linq.Table<dbNote> dbNotes
		{
			get
			{
				return this.GetTable<dbNote>();
			}
		}
		
		public System.Data.Linq.Table<DBOffice> DBOffices
		{
			get
			{
				return this.GetTable<DBOffice>();
			}
		}
		
		public System.Data.Linq.Table<DBOfficialTransaction> DBOfficialTransactions
		{
			get
			{
				return this.GetTable<DBOfficialTransaction>();
			}
		}
		
		public System.Data.Linq.Table<dbOnAccountDetail> dbOnAccountDetails
		{
			get
			{
				return this.GetTable<dbOnAccountDetail>();
			}
		}
		
		public System.Data.Linq.Table<dbPayDepositDetail> dbPayDepositDetails
		{
			get
			{
				return this.GetTable<dbPayDepositDetail>();
			}
		}
		
		public System.Data.Linq.Table<DBPerson> DBPersons
		{
			get
			{
				return this.GetTable<DBPerson>();
			}
		}
		
		public System.Data.Linq.Table<DBPersonGroup> DBPersonGroups
		{
			get
			{
				return this.GetTable<DBPersonGroup>();
			}
		}
		
		public System.Data.Linq.Table<DBPrdGroup> DBPrdGroups
		{
			get
			{
				return this.GetTable<DBPrdGroup>();
			}
		}
		
		public System.Data.Linq.Table<dbPreSaleProp> dbPreSaleProps
		{
			get
			{
				return this.GetTable<dbPreSaleProp>();
			}
		}
		
		public System.Data.Linq.Table<dbPreTransactionItem> dbPreTransactionItems
		{
			get
			{
				return this.GetTable<dbPreTransactionItem>();
			}
		}
		
		public System.Data.Linq.Table<dbPreTransaction> dbPreTransactions
		{
			get
			{
				return this.GetTable<dbPreTransaction>();
			}
		}
		
		public System.Data.Linq.Table<dbProdProperty> dbProdProperties
		{
			get
			{
				return this.GetTable<dbProdProperty>();
			}
		}
		
		public System.Data.Linq.Table<dbProdPropertyTemplate> dbProdPropertyTemplates
		{
			get
			{
				return this.GetTable<dbProdPropertyTemplate>();
			}
		}
		
		public System.Data.Linq.Table<DBProduct> DBProducts
		{
			get
			{
				return this.GetTable<DBProduct>();
			}
		}
		
		public System.Data.Linq.Table<DBProductBarcode> DBProductBarcodes
		{
			get
			{
				return this.GetTable<DBProductBarcode>();
			}
		}
		
		public System.Data.Linq.Table<DBProductGroup> DBProductGroups
		{
			get
			{
				return this.GetTable<DBProductGroup>();
			}
		}
		
		public System.Data.Linq.Table<dbSaleProp> dbSaleProps
		{
			get
			{
				return this.GetTable<dbSaleProp>();
			}
		}
		
		public System.Data.Linq.Table<DBSerial> DBSerials
		{
			get
			{
				return this.GetTable<DBSerial>();
			}
		}
		
		public System.Data.Linq.Table<DBSmsLog> DBSmsLogs
		{
			get
			{
				return this.GetTable<DBSmsLog>();
			}
		}
		
		public System.Data.Linq.Table<DBSmsTemplate> DBSmsTemplates
		{
			get
			{
				return this.GetTable<DBSmsTemplate>();
			}
		}
		
		public System.Data.Linq.Table<DBState> DBStates
		{
			get
			{
				return this.GetTable<DBState>();
			}
		}
		
		public System.Data.Linq.Table<DBTemplateFormula> DBTemplateFormulas
		{
			get
			{
				return this.GetTable<DBTemplateFormula>();
			}
		}
		
		public System.Data.Linq.Table<DBTerminal> DBTerminals
		{
			get
			{
				return this.GetTable<DBTerminal>();
			}
		}
		
		public System.Data.Linq.Table<DBTransactionFile> DBTransactionFiles
		{
			get
			{
				return this.GetTable<DBTransactionFile>();
			}
		}
		
		public System.Data.Linq.Table<dbTransactionItem> dbTransactionItems
		{
			get
			{
				return this.GetTable<dbTransactionItem>();
			}
		}
		
		public System.Data.Linq.Table<dbTransaction> dbTransactions
		{
			get
			{
				return this.GetTable<dbTransaction>();
			}
		}
		
		public System.Data.Linq.Table<DBUserNote> DBUserNotes
		{
			get
			{
				return this.GetTable<DBUserNote>();
			}
		}
		
		public System.Data.Linq.Table<DBUser> DBUsers
		{
			get
			{
				return this.GetTable<DBUser>();
			}
		}
		
		public System.Data.Linq.Table<DBWarranty> DBWarranties
		{
			get
			{
				return this.GetTable<DBWarranty>();
			}
		}
		
		public System.Data.Linq.Table<DBZone> DBZones
		{
			get
			{
				return this.GetTable<DBZone>();
			}
		}
		
		public System.Data.Linq.Table<mydebug> mydebugs
		{
			get
			{
				return this.GetTable<mydebug>();
			}
		}
		
		public System.Data.Linq.Table<dbCustomerRole> dbCustomerRoles
		{
			get
			{
				return this.GetTable<dbCustomerRole>();
			}
		}
		
		public System.Data.Linq.Table<dbCustomerInRole> dbCustomerInRoles
		{
			get
			{
				return this.GetTable<dbCustomerInRole>();
			}
		}
		
		public System.Data.Linq.Table<dbTierPrice> dbTierPrices
		{
			get
			{
				return this.GetTable<dbTierPrice>();
			}
		}
		
		public System.Data.Linq.Table<ReportLayout> ReportLayouts
		{
			get
			{
				return this.GetTable<ReportLayout>();
			}
		}
		
		public System.Data.Linq.Table<Serials> Serials
		{
			get
			{
				return this.GetTable<Serials>();
			}
		}
		
		public System.Data.Linq.Table<NeedsMarketers> NeedsMarketers
		{
			get
			{
				return this.GetTable<NeedsMarketers>();
			}
		}
		
		public System.Data.Linq.Table<Documents> Documents
		{
			get
			{
				return this.GetTable<Documents>();
			}
		}
		
		public System.Data.Linq.Table<SmsPatterns> SmsPatterns
		{
			get
			{
				return this.GetTable<SmsPatterns>();
			}
		}
		
		public System.Data.Linq.Table<SmsPatternVariables> SmsPatternVariables
		{
			get
			{
				return this.GetTable<SmsPatternVariables>();
			}
		}
		
		public System.Data.Linq.Table<MovadianUnit> MovadianUnits
		{
			get
			{
				return this.GetTable<MovadianUnit>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CalculateAvailableFrom")]
		public int CalculateAvailableFrom([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), toDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CalculateRelatedProfit")]
		public int CalculateRelatedProfit()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CalculateBoughtPrice")]
		public int CalculateBoughtPrice()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CalculateBoughtPriceAvg")]
		public int CalculateBoughtPriceAvg()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CalculateBoughtPriceAvgByDate")]
		public int CalculateBoughtPriceAvgByDate()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CalculateBoughtPriceLastBuy")]
		public int CalculateBoughtPriceLastBuy()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AvailableFrom", IsComposable=true)]
		public System.Nullable<decimal> AvailableFrom([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> transactionItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> storeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> avail)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), transactionItemId, storeId, prodId, date, avail).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProdAvailableInStore", IsComposable=true)]
		public System.Nullable<decimal> ProdAvailableInStore([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> storeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, storeId, toDate).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AverageBuyPrice", IsComposable=true)]
		public System.Nullable<decimal> AverageBuyPrice([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, since, until, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AveragePrice", IsComposable=true)]
		public System.Nullable<decimal> AveragePrice([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> type, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, since, until, type, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AverageSalePrice", IsComposable=true)]
		public System.Nullable<decimal> AverageSalePrice([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, since, until, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BeforeCountSum", IsComposable=true)]
		public System.Nullable<decimal> BeforeCountSum([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> transactionItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> storeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> avail)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), transactionItemId, storeId, prodId, date, avail).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FaxNos", IsComposable=true)]
		public string FaxNos([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FirstAddress", IsComposable=true)]
		public string FirstAddress([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetGeneral", IsComposable=true)]
		public System.Nullable<int> GetGeneral([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetLastPrice", IsComposable=true)]
		public System.Nullable<decimal> GetLastPrice([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> type)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, date, type).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPersonInGroups", IsComposable=true)]
		public string GetPersonInGroups([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> personId)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), personId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPersonName", IsComposable=true)]
		public string GetPersonName([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProductCount", IsComposable=true)]
		public string GetProductCount([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProductInGroups", IsComposable=true)]
		public string GetProductInGroups([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProductPrice", IsComposable=true)]
		public IQueryable<GetProductPriceResult> GetProductPrice()
		{
			return this.CreateMethodCallQuery<GetProductPriceResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProductsProfit", IsComposable=true)]
		public IQueryable<GetProductsProfitResult> GetProductsProfit([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> until)
		{
			return this.CreateMethodCallQuery<GetProductsProfitResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, since, until);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalePropCount", IsComposable=true)]
		public System.Nullable<decimal> GetSalePropCount([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> salePropId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salePropId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSumProfit", IsComposable=true)]
		public System.Nullable<decimal> GetSumProfit([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, since, until, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTotalQtyBuy", IsComposable=true)]
		public System.Nullable<decimal> GetTotalQtyBuy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, since, until, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTotalQtySale", IsComposable=true)]
		public System.Nullable<decimal> GetTotalQtySale([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, since, until, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTotalSalePrice", IsComposable=true)]
		public System.Nullable<decimal> GetTotalSalePrice([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prodId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> since, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> until, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> departmentId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prodId, since, until, departmentId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MaxDecimal", IsComposable=true)]
		public System.Nullable<decimal> MaxDecimal([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> p1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> p2)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p1, p2).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MinDecimal", IsComposable=true)]
		public System.Nullable<decimal> MinDecimal([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> p1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> p2)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p1, p2).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileNos", IsComposable=true)]
		public string MobileNos([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PhoneNos", IsComposable=true)]
		public string PhoneNos([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
		}
	}
}
#pragma warning restore 1591
