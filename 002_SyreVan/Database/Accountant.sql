-- The database of the accounting program: its tables, views, functions and procedures, and the
-- rows the program needs before first use. Plain T-SQL for SQL Server; run it in an empty
-- database (fSqlInstaller and the README's first start do so). Batches are separated by GO.

SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
GO

-- ===================================================================== people and users

CREATE TABLE [dbo].[DBState] (
	[Id] int NOT NULL,
	[StateName] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_DBState] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[DBZone] (
	[Id] int NOT NULL,
	[CityName] nvarchar(50) NOT NULL,
	[StateId] int NOT NULL,
	CONSTRAINT [PK_DBZone] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_DBZone_DBState] FOREIGN KEY ([StateId]) REFERENCES [dbo].[DBState] ([Id])
)
CREATE TABLE [dbo].[DBOffice] (
	[Id] int NOT NULL,
	[OfficeName] nvarchar(100) NOT NULL,
	[StateId] int NOT NULL,
	CONSTRAINT [PK_DBOffice] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_DBOffice_DBState] FOREIGN KEY ([StateId]) REFERENCES [dbo].[DBState] ([Id])
)
CREATE TABLE [dbo].[DBPerson] (
	[id] int IDENTITY(1,1) NOT NULL,
	[firstName] nvarchar(100) NOT NULL DEFAULT (N''),
	[lastName] nvarchar(100) NOT NULL DEFAULT (N''),
	[company] nvarchar(200) NOT NULL DEFAULT (N''),
	[nickName] nvarchar(100) NULL,
	[taxid] nvarchar(50) NULL,
	[zipcode] nvarchar(20) NULL,
	[SSN] nvarchar(20) NULL,
	[CertificateNumber] nvarchar(50) NULL,
	[Genre] int NOT NULL DEFAULT (0),
	[Credit] decimal(18,4) NOT NULL DEFAULT (0),
	[ZoneId] int NULL,
	[comment] nvarchar(500) NULL,
	[ImageLink] nvarchar(200) NULL,
	CONSTRAINT [PK_DBPerson] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBPerson_DBZone] FOREIGN KEY ([ZoneId]) REFERENCES [dbo].[DBZone] ([Id])
)
CREATE TABLE [dbo].[dbContacts] (
	[id] int IDENTITY(1,1) NOT NULL,
	[personId] int NOT NULL,
	[type] int NOT NULL,
	[contactValue] nvarchar(250) NOT NULL,
	[comment] nvarchar(250) NULL,
	CONSTRAINT [PK_dbContacts] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DBUsers] (
	[PersonId] int NOT NULL,
	[Username] nvarchar(50) NOT NULL,
	[Password] nvarchar(50) NOT NULL,
	[perm] varchar(max) NOT NULL DEFAULT (''),
	[forwardTel] nvarchar(20) NOT NULL DEFAULT (N''),
	[backupUser] int NOT NULL DEFAULT (0),
	[primaryEmail] nvarchar(100) NOT NULL DEFAULT (N''),
	[smsPhoneNo] nvarchar(20) NOT NULL DEFAULT (N''),
	[findMeNumbers] nvarchar(200) NOT NULL DEFAULT (N''),
	[VoiceName] image NOT NULL DEFAULT (0x),
	[VoiceMailMsg] image NOT NULL DEFAULT (0x),
	[Pin] nvarchar(50) NOT NULL DEFAULT (N''),
	[CurrentState] int NOT NULL DEFAULT (0),
	[CurrentInactiveStateId] int NOT NULL DEFAULT (0),
	[FirstNamePron] nvarchar(100) NOT NULL DEFAULT (N''),
	[LastNamePron] nvarchar(100) NOT NULL DEFAULT (N''),
	[NickNamePron] nvarchar(100) NOT NULL DEFAULT (N''),
	[FirstNameDigits] nvarchar(15) NOT NULL DEFAULT (N''),
	[LastNameDigits] nvarchar(15) NOT NULL DEFAULT (N''),
	[NickNameDigits] nvarchar(15) NOT NULL DEFAULT (N''),
	[Extension] nvarchar(15) NOT NULL DEFAULT (N''),
	[Ring] nvarchar(250) NOT NULL DEFAULT (N''),
	[SerializedProps] nvarchar(max) NOT NULL DEFAULT (N''),
	[Active] bit NOT NULL DEFAULT (1),
	[StoreId] int NOT NULL DEFAULT (0),
	[DepartmentId] int NOT NULL DEFAULT (0),
	[CashboxId] int NOT NULL DEFAULT (0),
	[BankId] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DBUsers] PRIMARY KEY ([PersonId]),
	CONSTRAINT [FK_DBUsers_DBPerson] FOREIGN KEY ([PersonId]) REFERENCES [dbo].[DBPerson] ([id]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[DBGroup] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ParentId] int NOT NULL DEFAULT (0),
	[name] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_DBGroup] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[DBPersonGroup] (
	[PersonID] int NOT NULL,
	[GroupID] int NOT NULL,
	CONSTRAINT [PK_DBPersonGroup] PRIMARY KEY ([PersonID], [GroupID]),
	CONSTRAINT [FK_DBPersonGroup_DBGroup] FOREIGN KEY ([GroupID]) REFERENCES [dbo].[DBGroup] ([Id]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[dbCustomerRole] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[SystemName] nvarchar(100) NULL,
	[Enabled] bit NOT NULL DEFAULT (1),
	[FreeShipping] bit NOT NULL DEFAULT (0),
	[IsSystemRole] bit NOT NULL DEFAULT (0),
	[TaxExempt] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbCustomerRole] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[dbCustomerInRole] (
	[PersonId] int NOT NULL,
	[CustomerRoleId] int NOT NULL,
	CONSTRAINT [PK_dbCustomerInRole] PRIMARY KEY ([PersonId])
)
CREATE TABLE [dbo].[NeedsMarketers] (
	[Id] int NOT NULL,
	CONSTRAINT [PK_NeedsMarketers] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[dbCompany] (
	[id] int IDENTITY(1,1) NOT NULL,
	[companyName] nvarchar(200) NOT NULL,
	[PersonId] int NOT NULL DEFAULT (0),
	[yearName] nvarchar(50) NOT NULL,
	[yearComment] nvarchar(250) NULL,
	CONSTRAINT [PK_dbCompany] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbDepartment] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[NickName] nvarchar(100) NULL,
	[Comment] nvarchar(500) NULL,
	CONSTRAINT [PK_dbDepartment] PRIMARY KEY ([id])
)
GO

-- ===================================================================== accounts

-- Ids below 100 are the system accounts of the seed rows at the end; the roots are -1, -2, -3.
CREATE TABLE [dbo].[dbAccount] (
	[id] int IDENTITY(100,1) NOT NULL,
	[name] nvarchar(100) NOT NULL,
	[NickName] nvarchar(100) NULL,
	[comment] nvarchar(500) NULL,
	[number] nvarchar(20) NOT NULL DEFAULT (N''),
	[numberpre] nvarchar(50) NOT NULL DEFAULT (N''),
	[parentid] int NOT NULL,
	[AccAccountType] int NOT NULL,
	[DataType] int NOT NULL DEFAULT (0),
	[AccBalanceSheetType] int NOT NULL DEFAULT (0),
	[isDefault] bit NOT NULL DEFAULT (0),
	[BalanceType] int NOT NULL DEFAULT (0),
	[BalanceEnforcement] int NOT NULL DEFAULT (0),
	[MinBalance] decimal(38,0) NOT NULL DEFAULT (0),
	[MinBalanceEnforcement] int NOT NULL DEFAULT (0),
	[MaxBalance] decimal(38,0) NOT NULL DEFAULT (0),
	[MaxBalanceEnforcement] int NOT NULL DEFAULT (0),
	[MembersCodeLen] int NOT NULL DEFAULT (2),
	[ImageLink] nvarchar(200) NULL,
	CONSTRAINT [PK_dbAccount] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DBTerminals] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idAccount] int NOT NULL,
	[TerminalNo] nvarchar(20) NOT NULL,
	[MerchantID] nvarchar(20) NULL,
	[IP] nvarchar(20) NULL,
	[Port] int NULL,
	[SerialPortName] nvarchar(20) NULL,
	[BaudRate] int NULL,
	[ByLan] bit NOT NULL DEFAULT (1),
	[PspType] tinyint NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DBTerminals] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBTerminals_dbAccount] FOREIGN KEY ([idAccount]) REFERENCES [dbo].[dbAccount] ([id])
)
CREATE TABLE [dbo].[DBCheckBookTemplate] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[FilePath] nvarchar(250) NOT NULL,
	CONSTRAINT [PK_DBCheckBookTemplate] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbCheckBook] (
	[id] int IDENTITY(1,1) NOT NULL,
	[BankId] int NOT NULL,
	[idTemplate] int NULL,
	[FirstNo] nvarchar(50) NULL,
	[LastNo] nvarchar(50) NULL,
	[Comment] nvarchar(250) NULL,
	CONSTRAINT [PK_dbCheckBook] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbCheckPay] (
	[id] int IDENTITY(1,1) NOT NULL,
	[CheckbookId] int NOT NULL,
	[CheckNo] nvarchar(50) NOT NULL,
	[Amount] decimal(18,4) NOT NULL,
	[DueDate] datetime NOT NULL,
	[OrderOf] nvarchar(200) NULL,
	[Notes] nvarchar(500) NULL,
	[Status] int NOT NULL DEFAULT (0),
	[Returned] bit NOT NULL DEFAULT (0),
	[toperson] int NOT NULL DEFAULT (0),
	[CashedDate] datetime NULL,
	CONSTRAINT [PK_dbCheckPay] PRIMARY KEY ([id]),
	CONSTRAINT [FK_dbCheckPay_dbCheckBook] FOREIGN KEY ([CheckbookId]) REFERENCES [dbo].[dbCheckBook] ([id])
)
CREATE TABLE [dbo].[dbCheckRec] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Amount] decimal(18,4) NOT NULL,
	[DueDate] datetime NOT NULL,
	[CheckNo] nvarchar(50) NOT NULL,
	[BankName] nvarchar(100) NULL,
	[BankBranch] nvarchar(100) NULL,
	[BranchCode] nvarchar(50) NULL,
	[nameonaccount] nvarchar(200) NULL,
	[NationalCode] nvarchar(20) NULL,
	[OrderOf] nvarchar(200) NULL,
	[Notes] nvarchar(500) NULL,
	[Status] int NOT NULL DEFAULT (0),
	[Returned] bit NOT NULL DEFAULT (0),
	[returneddate] datetime NULL,
	[InBank] bit NOT NULL DEFAULT (0),
	[InBankDate] datetime NULL,
	[BankId] int NOT NULL DEFAULT (0),
	[fromperson] int NOT NULL DEFAULT (0),
	[toperson] int NOT NULL DEFAULT (0),
	[DeliveryToPerson] bit NOT NULL DEFAULT (0),
	[OperationDate] datetime NULL,
	[RoutingNo] nvarchar(50) NULL,
	[ShabaNumber] nvarchar(50) NULL,
	CONSTRAINT [PK_dbCheckRec] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbPayDepositDetails] (
	[id] int IDENTITY(1,1) NOT NULL,
	[BankDocNo] nvarchar(50) NULL,
	[BankName] nvarchar(100) NULL,
	[BankBranch] nvarchar(100) NULL,
	[BankAccountNo] nvarchar(50) NULL,
	[NameOnAccount] nvarchar(200) NULL,
	CONSTRAINT [PK_dbPayDepositDetails] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbDebitCardDetails] (
	[id] int IDENTITY(1,1) NOT NULL,
	[CardNo] nvarchar(50) NULL,
	CONSTRAINT [PK_dbDebitCardDetails] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbNotes] (
	[id] int IDENTITY(1,1) NOT NULL,
	[SerialNo] nvarchar(50) NULL,
	CONSTRAINT [PK_dbNotes] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbOnAccountDetails] (
	[id] int IDENTITY(1,1) NOT NULL,
	[DueDate] datetime NOT NULL,
	[BatchNo] int NOT NULL DEFAULT (0),
	[PaymentNo] int NULL,
	[TheSamePerson] bit NOT NULL DEFAULT (1),
	[DelayPercent] decimal(18,4) NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbOnAccountDetails] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DbBankTransactions] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[TerminalNo] nvarchar(20) NULL,
	[ErrorCode] int NOT NULL DEFAULT (0),
	[ErrorMessage] nvarchar(500) NULL,
	[RRN] nvarchar(50) NULL,
	[Stan] nvarchar(50) NULL,
	[CardNumber] nvarchar(50) NULL,
	[PaymentDate] datetime NOT NULL,
	[PaymentAmount] decimal(18,4) NOT NULL,
	[BilNo] nvarchar(50) NULL,
	[IsSuccess] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DbBankTransactions] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[dbCurrency] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Code] nvarchar(10) NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_dbCurrency] PRIMARY KEY ([id])
)
GO
-- ===================================================================== products

CREATE TABLE [dbo].[DBProduct] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(200) NOT NULL,
	[NickName] nvarchar(200) NULL,
	[Code] nvarchar(50) NULL,
	[ProdCode] int NULL,
	[Comment] nvarchar(500) NULL,
	[unit] nvarchar(50) NULL,
	[bigunit] nvarchar(50) NULL,
	[ConvertionRatio] decimal(18,4) NOT NULL DEFAULT (1),
	[SellPrice] decimal(18,4) NOT NULL DEFAULT (0),
	[BuyPrice] decimal(18,4) NOT NULL DEFAULT (0),
	[ConsumerPrice] decimal(18,4) NOT NULL DEFAULT (0),
	[minAvail] decimal(18,4) NOT NULL DEFAULT (0),
	[maxAvail] decimal(18,4) NOT NULL DEFAULT (0),
	[IsService] bit NOT NULL DEFAULT (0),
	[hidden] bit NOT NULL DEFAULT (0),
	[Taxable] bit NOT NULL DEFAULT (0),
	[DecimalUnit] bit NOT NULL DEFAULT (0),
	[UnitWeight] decimal(18,4) NOT NULL DEFAULT (0),
	[departmentid] int NOT NULL DEFAULT (0),
	[StroeId] int NOT NULL DEFAULT (0),
	[MovadianUnitCode] nvarchar(20) NULL,
	[ImageLink] nvarchar(200) NULL,
	[BuySerialNo] bit NOT NULL DEFAULT (0),
	[BuyExpirationDate] bit NOT NULL DEFAULT (0),
	[SaleSerialNo] bit NOT NULL DEFAULT (0),
	[SaleExpirationDate] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DBProduct] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DBProductBarcode] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[Barcode] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_DBProductBarcode] PRIMARY KEY ([Id])
)
-- ParentId is read and written by raw SQL only (the LINQ mapping leaves it out), hence its default.
CREATE TABLE [dbo].[DBPrdGroup] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[name] nvarchar(50) NOT NULL,
	[Comment] nvarchar(255) NOT NULL DEFAULT (N''),
	[ParentId] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DBPrdGroup] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[DBProductGroup] (
	[id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[GroupID] int NOT NULL,
	CONSTRAINT [PK_DBProductGroup] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBProductGroup_DBPrdGroup] FOREIGN KEY ([GroupID]) REFERENCES [dbo].[DBPrdGroup] ([Id])
)
CREATE TABLE [dbo].[ProductBrands] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(200) NOT NULL,
	[Description] nvarchar(500) NULL,
	CONSTRAINT [PK_ProductBrands] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[ProductInBrands] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[BrandId] int NOT NULL,
	CONSTRAINT [PK_ProductInBrands] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[dbProdProperty] (
	[id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[PropIndex] int NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_dbProdProperty] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbProdPropertyTemplate] (
	[id] int IDENTITY(1,1) NOT NULL,
	[name] nvarchar(100) NOT NULL,
	[forJob] int NOT NULL DEFAULT (0),
	[active] bit NOT NULL DEFAULT (0),
	[Props] nvarchar(4000) NULL,
	CONSTRAINT [PK_dbProdPropertyTemplate] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbTierPrice] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[CustomerRoleId] int NOT NULL,
	[Price] decimal(18,4) NOT NULL,
	[AutoAmount] decimal(18,4) NOT NULL DEFAULT (0),
	[ChangeType] int NOT NULL DEFAULT (0),
	[IsIncreaser] bit NOT NULL DEFAULT (0),
	[RoundTo] int NOT NULL DEFAULT (0),
	[BasePrice] int NOT NULL DEFAULT (0),
	[GenerateAutomatically] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbTierPrice] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[MovadianUnit] (
	[Code] nvarchar(20) NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_MovadianUnit] PRIMARY KEY ([Code])
)
CREATE TABLE [dbo].[DBTemplateFormula] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idPerson] int NULL,
	[TemplateName] nvarchar(100) NOT NULL,
	[Comment] nvarchar(250) NULL,
	CONSTRAINT [PK_DBTemplateFormula] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBTemplateFormula_DBPerson] FOREIGN KEY ([idPerson]) REFERENCES [dbo].[DBPerson] ([id])
)
CREATE TABLE [dbo].[DBFormulaItem] (
	[id] int IDENTITY(1,1) NOT NULL,
	[TemplateId] int NOT NULL,
	[ProductId] int NOT NULL,
	[Count] decimal(18,4) NOT NULL,
	[UnitPrice] decimal(18,4) NOT NULL DEFAULT (0),
	[StoreId] int NOT NULL DEFAULT (0),
	[departmentId] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DBFormulaItem] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBFormulaItem_DBTemplateFormula] FOREIGN KEY ([TemplateId]) REFERENCES [dbo].[DBTemplateFormula] ([id]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[WebSiteProducts] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[WebSiteBarcode] nvarchar(50) NOT NULL,
	[ProductName] nvarchar(200) NULL,
	CONSTRAINT [PK_WebSiteProducts] PRIMARY KEY ([Id])
)
-- Quantities waiting to be sent to the website; the program reads and deletes the rows.
CREATE TABLE [dbo].[WebSiteQuantity] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[Quantity] decimal(18,4) NOT NULL,
	[Timestamp] rowversion NOT NULL,
	CONSTRAINT [PK_WebSiteQuantity] PRIMARY KEY ([Id])
)
GO

-- ===================================================================== transactions

CREATE TABLE [dbo].[dbTransactions] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Number] int NOT NULL DEFAULT (0),
	[Date] datetime NOT NULL,
	[TransactionType] int NOT NULL,
	[TransactionSubType] int NOT NULL DEFAULT (0),
	[PersonId] int NOT NULL DEFAULT (0),
	[personname] nvarchar(200) NULL,
	[SecPersonId] int NOT NULL DEFAULT (0),
	[SecPersonName] nvarchar(200) NULL,
	[Marketer] int NOT NULL DEFAULT (0),
	[UserId] int NOT NULL,
	[comment] nvarchar(500) NULL,
	[ExternalDocNo] nvarchar(50) NULL,
	[amount] decimal(18,4) NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbTransactions] PRIMARY KEY ([id]),
	CONSTRAINT [FK_dbTransactions_DBUsers] FOREIGN KEY ([UserId]) REFERENCES [dbo].[DBUsers] ([PersonId])
)
CREATE TABLE [dbo].[dbSaleProp] (
	[id] int IDENTITY(1,1) NOT NULL,
	[UnitPrice] decimal(18,4) NOT NULL,
	[Discount] decimal(18,4) NOT NULL DEFAULT (0),
	[Count] decimal(18,4) NOT NULL,
	[departmentId] int NOT NULL DEFAULT (0),
	[fromId] int NOT NULL DEFAULT (0),
	[Returned] bit NOT NULL DEFAULT (0),
	[canMerge] bit NOT NULL DEFAULT (0),
	[Prop1] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop2] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop3] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop4] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop5] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop6] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop7] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop8] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop9] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop10] nvarchar(4000) NOT NULL DEFAULT (N''),
	[UsedFrom] decimal(18,4) NOT NULL DEFAULT (0),
	[Remaining] AS ([Count] - [UsedFrom]),
	[UnitPriceAfterDiscount] AS (CONVERT(decimal(38,20), CASE WHEN [Count] = 0 THEN [UnitPrice] ELSE [UnitPrice] - [Discount] / ABS([Count]) END)),
	[AvailableFromManualCalc] decimal(18,4) NOT NULL DEFAULT (0),
	[Profit] decimal(18,4) NULL,
	[RemainingBought] AS ([Count] - [AvailableFromManualCalc]),
	[ShowDiscountInPercent] bit NOT NULL DEFAULT (0),
	[RemainingExcludeSalesReturns] decimal(18,4) NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbSaleProp] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbTransactionItems] (
	[id] int IDENTITY(1,1) NOT NULL,
	[transId] int NOT NULL,
	[AccId] int NOT NULL,
	[Amount] decimal(18,4) NOT NULL,
	[Comment] nvarchar(250) NOT NULL DEFAULT (N''),
	[detailsId] int NOT NULL DEFAULT (0),
	[Type] int NOT NULL DEFAULT (0),
	[PersonId] int NOT NULL DEFAULT (0),
	[DetailsType] int NOT NULL DEFAULT (0),
	[AutoGeneratedItem] bit NOT NULL DEFAULT (0),
	[externaldocNo] nvarchar(50) NOT NULL DEFAULT (N''),
	[batch] smallint NOT NULL DEFAULT (0),
	[DepartmentId] int NOT NULL DEFAULT (0),
	[tmpField] decimal(18,4) NOT NULL DEFAULT (0),
	[CurrencyAmount] decimal(18,4) NOT NULL DEFAULT (0),
	[Currency] nvarchar(10) NOT NULL DEFAULT (N''),
	CONSTRAINT [PK_dbTransactionItems] PRIMARY KEY ([id]),
	CONSTRAINT [FK_dbTransactionItems_dbTransactions] FOREIGN KEY ([transId]) REFERENCES [dbo].[dbTransactions] ([id]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[dbPreTransactions] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Number] int NOT NULL DEFAULT (0),
	[Date] datetime NOT NULL,
	[TransactionType] int NOT NULL,
	[TransactionSubType] int NOT NULL DEFAULT (0),
	[PersonId] int NOT NULL DEFAULT (0),
	[personname] nvarchar(200) NULL,
	[SecPersonId] int NOT NULL DEFAULT (0),
	[SecPersonName] nvarchar(200) NULL,
	[Marketer] int NOT NULL DEFAULT (0),
	[UserId] int NOT NULL,
	[comment] nvarchar(500) NULL,
	[ExternalDocNo] nvarchar(50) NULL,
	[amount] decimal(18,4) NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbPreTransactions] PRIMARY KEY ([id]),
	CONSTRAINT [FK_dbPreTransactions_DBUsers] FOREIGN KEY ([UserId]) REFERENCES [dbo].[DBUsers] ([PersonId])
)
CREATE TABLE [dbo].[dbPreSaleProp] (
	[id] int IDENTITY(1,1) NOT NULL,
	[UnitPrice] decimal(18,4) NOT NULL,
	[Discount] decimal(18,4) NOT NULL DEFAULT (0),
	[Count] decimal(18,4) NOT NULL,
	[departmentId] int NOT NULL DEFAULT (0),
	[fromId] int NOT NULL DEFAULT (0),
	[Returned] bit NOT NULL DEFAULT (0),
	[canMerge] bit NOT NULL DEFAULT (0),
	[Prop1] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop2] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop3] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop4] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop5] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop6] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop7] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop8] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop9] nvarchar(4000) NOT NULL DEFAULT (N''),
	[Prop10] nvarchar(4000) NOT NULL DEFAULT (N''),
	[UsedFrom] decimal(18,4) NOT NULL DEFAULT (0),
	[Remaining] AS ([Count] - [UsedFrom]),
	[UnitPriceAfterDiscount] AS (CONVERT(decimal(38,20), CASE WHEN [Count] = 0 THEN [UnitPrice] ELSE [UnitPrice] - [Discount] / ABS([Count]) END)),
	[AvailableFromManualCalc] decimal(18,4) NOT NULL DEFAULT (0),
	[Profit] decimal(18,4) NULL,
	[RemainingBought] AS ([Count] - [AvailableFromManualCalc]),
	[ShowDiscountInPercent] bit NOT NULL DEFAULT (0),
	[RemainingExcludeSalesReturns] decimal(18,4) NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbPreSaleProp] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbPreTransactionItems] (
	[id] int IDENTITY(1,1) NOT NULL,
	[transId] int NOT NULL,
	[AccId] int NOT NULL,
	[Amount] decimal(18,4) NOT NULL,
	[Comment] nvarchar(250) NOT NULL DEFAULT (N''),
	[detailsId] int NOT NULL DEFAULT (0),
	[Type] int NOT NULL DEFAULT (0),
	[PersonId] int NOT NULL DEFAULT (0),
	[DetailsType] int NOT NULL DEFAULT (0),
	[AutoGeneratedItem] bit NOT NULL DEFAULT (0),
	[externaldocNo] nvarchar(50) NOT NULL DEFAULT (N''),
	[batch] smallint NOT NULL DEFAULT (0),
	[DepartmentId] int NOT NULL DEFAULT (0),
	[tmpField] decimal(18,4) NOT NULL DEFAULT (0),
	[LastLogin] datetime NOT NULL DEFAULT (GETDATE()),
	[CurrencyAmount] decimal(18,4) NOT NULL DEFAULT (0),
	[Currency] nvarchar(10) NOT NULL DEFAULT (N''),
	CONSTRAINT [PK_dbPreTransactionItems] PRIMARY KEY ([id]),
	CONSTRAINT [FK_dbPreTransactionItems_dbPreTransactions] FOREIGN KEY ([transId]) REFERENCES [dbo].[dbPreTransactions] ([id]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[DbDriver] (
	[IdTransaction] int NOT NULL,
	[IdDriver] int NOT NULL,
	CONSTRAINT [PK_DbDriver] PRIMARY KEY ([IdTransaction]),
	CONSTRAINT [FK_DbDriver_dbTransactions] FOREIGN KEY ([IdTransaction]) REFERENCES [dbo].[dbTransactions] ([id]) ON DELETE CASCADE,
	CONSTRAINT [FK_DbDriver_DBPerson] FOREIGN KEY ([IdDriver]) REFERENCES [dbo].[DBPerson] ([id])
)
CREATE TABLE [dbo].[DBTransactionFiles] (
	[id] int IDENTITY(1,1) NOT NULL,
	[transId] int NOT NULL,
	[FileLink] nvarchar(200) NULL,
	CONSTRAINT [PK_DBTransactionFiles] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBTransactionFiles_dbTransactions] FOREIGN KEY ([transId]) REFERENCES [dbo].[dbTransactions] ([id]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[DBOfficialTransactions] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idtransaction] int NOT NULL,
	CONSTRAINT [PK_DBOfficialTransactions] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DBSerial] (
	[id] int IDENTITY(1,1) NOT NULL,
	[ProductionId] int NOT NULL,
	[StoreId] int NOT NULL,
	[SerialNo] nvarchar(50) NOT NULL,
	[BuyId] int NOT NULL,
	[SaleId] int NULL,
	[ReturnBuyId] int NULL,
	[ReturnSaleId] int NULL,
	[ExpirationDate] datetime NULL,
	CONSTRAINT [PK_DBSerial] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBSerial_dbAccount] FOREIGN KEY ([StoreId]) REFERENCES [dbo].[dbAccount] ([id]),
	CONSTRAINT [FK_DBSerial_DBProduct] FOREIGN KEY ([ProductionId]) REFERENCES [dbo].[DBProduct] ([id]),
	CONSTRAINT [FK_DBSerial_dbTransactionItems] FOREIGN KEY ([BuyId]) REFERENCES [dbo].[dbTransactionItems] ([id]) ON DELETE CASCADE,
	CONSTRAINT [FK_DBSerial_dbTransactionItems1] FOREIGN KEY ([SaleId]) REFERENCES [dbo].[dbTransactionItems] ([id]),
	CONSTRAINT [FK_DBSerial_dbTransactionItems2] FOREIGN KEY ([ReturnBuyId]) REFERENCES [dbo].[dbTransactionItems] ([id]),
	CONSTRAINT [FK_DBSerial_dbTransactionItems3] FOREIGN KEY ([ReturnSaleId]) REFERENCES [dbo].[dbTransactionItems] ([id])
)
CREATE TABLE [dbo].[Serials] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ProductId] int NOT NULL,
	[StoreId] int NOT NULL,
	[SerialNo] nvarchar(100) NOT NULL,
	[TransactionId] int NOT NULL,
	[Type] int NOT NULL,
	[EndDate] datetime NULL,
	CONSTRAINT [PK_Serials] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[DBWarranty] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idKind] int NOT NULL,
	[idPerson] int NOT NULL,
	[WarrantyDate] datetime NOT NULL,
	[IsPay] bit NOT NULL DEFAULT (0),
	[WarrantyName] nvarchar(50) NOT NULL,
	[Price] decimal(19,4) NOT NULL DEFAULT (0),
	[Comment] nvarchar(1000) NULL,
	[KindComment] nvarchar(1000) NULL,
	CONSTRAINT [PK_DBWarranty] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBWarranty_DBPerson] FOREIGN KEY ([idPerson]) REFERENCES [dbo].[DBPerson] ([id])
)
GO
-- ===================================================================== settings, logs, messages

CREATE TABLE [dbo].[Settings] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(200) NOT NULL,
	[Value] nvarchar(max) NULL,
	CONSTRAINT [PK_Settings] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[NSSystem] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[Value] nvarchar(max) NULL,
	CONSTRAINT [PK_NSSystem] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbAppSettings] (
	[id] int IDENTITY(1,1) NOT NULL,
	[userId] int NOT NULL,
	[ClockForeColor] int NOT NULL DEFAULT (1),
	[ShowSettings] bit NOT NULL DEFAULT (0),
	[ReceiptCount] int NOT NULL DEFAULT (0),
	[PrintReceipt] bit NOT NULL DEFAULT (0),
	[PrintTransaction] bit NOT NULL DEFAULT (0),
	[ShowReceiptSettings] bit NOT NULL DEFAULT (0),
	[RemindPaidChecks] int NOT NULL DEFAULT (0),
	[RemindReceivedChecks] int NOT NULL DEFAULT (0),
	[LastPackageRecommendation] datetime NOT NULL DEFAULT ('19000101'),
	[InterestRate] decimal(18,4) NOT NULL DEFAULT (0),
	[MenuBackColor] int NOT NULL DEFAULT (0),
	[ToolbarBackColor] int NOT NULL DEFAULT (0),
	[PanelBackColor] int NOT NULL DEFAULT (0),
	[MenuForeColor] int NOT NULL DEFAULT (0),
	[NotePadBackColor] int NOT NULL DEFAULT (0),
	[ClockIs24H] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbAppSettings] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DBGridSetting] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[FileName] nvarchar(200) NOT NULL,
	[FileData] varbinary(max) NULL,
	CONSTRAINT [PK_DBGridSetting] PRIMARY KEY ([ID])
)
CREATE TABLE [dbo].[ReportLayout] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ReportName] nvarchar(200) NOT NULL,
	[UserId] int NOT NULL,
	[ReportStream] varbinary(max) NULL,
	CONSTRAINT [PK_ReportLayout] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[Documents] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[FileName] nvarchar(250) NULL,
	[FileData] varbinary(max) NULL,
	CONSTRAINT [PK_Documents] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[DBLog] (
	[id] int IDENTITY(1,1) NOT NULL,
	[UserId] int NOT NULL,
	[RecordId] int NULL,
	[ActionTypeId] tinyint NULL,
	[TableId] tinyint NULL,
	[Comment] nvarchar(max) NULL,
	[ActivityDate] datetime NOT NULL DEFAULT (GETDATE()),
	[SystemName] nvarchar(100) NULL,
	CONSTRAINT [PK_DBLog] PRIMARY KEY ([id]),
	CONSTRAINT [FK_DBLog_DBUsers] FOREIGN KEY ([UserId]) REFERENCES [dbo].[DBUsers] ([PersonId])
)
CREATE TABLE [dbo].[DBUserNotes] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[UserId] int NULL,
	[NoteDate] datetime NULL,
	[Context] nvarchar(max) NULL,
	CONSTRAINT [PK_DBUserNotes] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_DBUserNotes_DBUsers] FOREIGN KEY ([UserId]) REFERENCES [dbo].[DBUsers] ([PersonId])
)
CREATE TABLE [dbo].[dbMessages] (
	[id] int IDENTITY(1,1) NOT NULL,
	[filename] nvarchar(250) NOT NULL,
	[repeatIntervalDays] int NOT NULL,
	[canDismiss] bit NOT NULL,
	[importance] int NOT NULL,
	[minVersionRequired] bigint NOT NULL,
	[title] nvarchar(450) NOT NULL,
	[typeId] int NOT NULL,
	[startDate] datetime NOT NULL,
	[endDate] datetime NOT NULL,
	[showTillDismissed] bit NOT NULL,
	[showAutomatically] bit NOT NULL,
	[detailId] bigint NOT NULL,
	[Partner] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbMessages] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[dbMessageUser] (
	[id] int IDENTITY(1,1) NOT NULL,
	[messageId] int NOT NULL,
	[userId] int NOT NULL,
	[showdate] datetime NOT NULL,
	[dismissed] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_dbMessageUser] PRIMARY KEY ([id]),
	CONSTRAINT [FK_dbMessageUser_dbMessages] FOREIGN KEY ([messageId]) REFERENCES [dbo].[dbMessages] ([id]) ON DELETE CASCADE,
	CONSTRAINT [FK_dbMessageUser_DBUsers] FOREIGN KEY ([userId]) REFERENCES [dbo].[DBUsers] ([PersonId]) ON DELETE CASCADE
)
CREATE TABLE [dbo].[DBSmsTemplate] (
	[id] int IDENTITY(1,1) NOT NULL,
	[TemplateName] nvarchar(200) NULL,
	[TemplateType] int NOT NULL DEFAULT (0),
	[Header] nvarchar(200) NULL,
	[Body] nvarchar(2000) NULL,
	[Footer] nvarchar(200) NULL,
	[CanDeleted] bit NOT NULL DEFAULT (1),
	[FullText] AS (CONVERT(nvarchar(2408), ISNULL([Header], N'') + NCHAR(13) + NCHAR(10) + ISNULL([Body], N'') + NCHAR(13) + NCHAR(10) + ISNULL([Footer], N''))),
	CONSTRAINT [PK_DBSmsTemplate] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[DBSmsLog] (
	[id] int IDENTITY(1,1) NOT NULL,
	[SendDate] datetime NOT NULL,
	[ReceiverNumber] varchar(15) NOT NULL,
	[Context] nvarchar(max) NULL,
	[IsDelivery] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DBSmsLog] PRIMARY KEY ([id])
)
CREATE TABLE [dbo].[SmsPatterns] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Name] nvarchar(200) NOT NULL,
	[Code] nvarchar(100) NULL,
	[Pattern] nvarchar(2000) NULL,
	[Description] nvarchar(500) NULL,
	[Status] nvarchar(50) NULL,
	[IsDeleted] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_SmsPatterns] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[SmsPatternVariables] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[PatternId] int NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_SmsPatternVariables] PRIMARY KEY ([Id])
)
CREATE TABLE [dbo].[mydebug] (
	[debug] nvarchar(max) NULL
)
GO
-- ===================================================================== functions
-- Conventions the functions share (read from the reports' SQL):
-- * a stock line is a dbTransactionItems row with DetailsType 6 (10: production) whose detailsId is
--   a dbSaleProp row; its PersonId holds the product id and its AccId the store;
-- * dbSaleProp.[Count] is signed: positive into the store, negative out of it;
-- * TransactionSubType 5 purchase, 6 sale, 7 purchase return, 8 sale return;
-- * a NULL (or 0) store, department or product argument means "all", a NULL date means "no limit".

CREATE FUNCTION [dbo].[MaxDecimal] (@p1 decimal(18,4), @p2 decimal(18,4))
RETURNS decimal(18,4)
AS
BEGIN
	IF @p1 IS NULL RETURN @p2
	IF @p2 IS NULL OR @p1 >= @p2 RETURN @p1
	RETURN @p2
END
GO

CREATE FUNCTION [dbo].[MinDecimal] (@p1 decimal(18,4), @p2 decimal(18,4))
RETURNS decimal(18,4)
AS
BEGIN
	IF @p1 IS NULL RETURN @p2
	IF @p2 IS NULL OR @p1 <= @p2 RETURN @p1
	RETURN @p2
END
GO

-- Stock of a product in a store (all stores for NULL or 0) up to a date.
CREATE FUNCTION [dbo].[ProdAvailableInStore] (@prodId int, @storeId int, @toDate datetime)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(s.[Count])
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType IN (6, 10) AND ti.PersonId = @prodId
		AND (ISNULL(@storeId, 0) = 0 OR ti.AccId = @storeId)
		AND (@toDate IS NULL OR t.[Date] <= @toDate)
	RETURN ISNULL(@result, 0)
END
GO

-- Stock of a product in a store from the lines before a given line (earlier date, or the same date
-- and a smaller id), plus @avail.
CREATE FUNCTION [dbo].[BeforeCountSum] (@transactionItemId int, @storeId int, @prodId int, @date datetime, @avail decimal(18,4))
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(s.[Count])
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType IN (6, 10) AND ti.PersonId = @prodId
		AND (ISNULL(@storeId, 0) = 0 OR ti.AccId = @storeId)
		AND ti.id <> @transactionItemId
		AND (t.[Date] < @date OR (t.[Date] = @date AND ti.id < @transactionItemId))
	RETURN ISNULL(@result, 0) + ISNULL(@avail, 0)
END
GO

-- How much of the quantity @avail the stock before a line can give (between 0 and @avail).
CREATE FUNCTION [dbo].[AvailableFrom] (@transactionItemId int, @storeId int, @prodId int, @date datetime, @avail decimal(18,4))
RETURNS decimal(18,4)
AS
BEGIN
	RETURN dbo.MaxDecimal(0, dbo.MinDecimal(@avail, dbo.BeforeCountSum(@transactionItemId, @storeId, @prodId, @date, 0)))
END
GO

-- Average unit price after discount of the lines of one transaction sub type.
CREATE FUNCTION [dbo].[AveragePrice] (@prodId int, @since datetime, @until datetime, @type int, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(ABS(s.[Count]) * s.UnitPrice - s.Discount) / NULLIF(SUM(ABS(s.[Count])), 0)
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND ti.PersonId = @prodId AND t.TransactionSubType = @type
		AND (@since IS NULL OR t.[Date] >= @since)
		AND (@until IS NULL OR t.[Date] <= @until)
		AND (ISNULL(@departmentId, 0) = 0 OR ti.DepartmentId = @departmentId)
	RETURN ISNULL(@result, 0)
END
GO

CREATE FUNCTION [dbo].[AverageBuyPrice] (@prodId int, @since datetime, @until datetime, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	RETURN dbo.AveragePrice(@prodId, @since, @until, 5, @departmentId)
END
GO

CREATE FUNCTION [dbo].[AverageSalePrice] (@prodId int, @since datetime, @until datetime, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	RETURN dbo.AveragePrice(@prodId, @since, @until, 6, @departmentId)
END
GO

CREATE FUNCTION [dbo].[GetTotalQtyBuy] (@prodId int, @since datetime, @until datetime, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(ABS(s.[Count]))
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND ti.PersonId = @prodId AND t.TransactionSubType = 5
		AND (@since IS NULL OR t.[Date] >= @since)
		AND (@until IS NULL OR t.[Date] <= @until)
		AND (ISNULL(@departmentId, 0) = 0 OR ti.DepartmentId = @departmentId)
	RETURN ISNULL(@result, 0)
END
GO

CREATE FUNCTION [dbo].[GetTotalQtySale] (@prodId int, @since datetime, @until datetime, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(ABS(s.[Count]))
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND ti.PersonId = @prodId AND t.TransactionSubType = 6
		AND (@since IS NULL OR t.[Date] >= @since)
		AND (@until IS NULL OR t.[Date] <= @until)
		AND (ISNULL(@departmentId, 0) = 0 OR ti.DepartmentId = @departmentId)
	RETURN ISNULL(@result, 0)
END
GO

CREATE FUNCTION [dbo].[GetTotalSalePrice] (@prodId int, @since datetime, @until datetime, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(ABS(s.[Count]) * s.UnitPrice - s.Discount)
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND ti.PersonId = @prodId AND t.TransactionSubType = 6
		AND (@since IS NULL OR t.[Date] >= @since)
		AND (@until IS NULL OR t.[Date] <= @until)
		AND (ISNULL(@departmentId, 0) = 0 OR ti.DepartmentId = @departmentId)
	RETURN ISNULL(@result, 0)
END
GO

-- Unit price after discount of the latest line of a sub type on or before a date.
CREATE FUNCTION [dbo].[GetLastPrice] (@prodId int, @date datetime, @type int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT TOP (1) @result = s.UnitPriceAfterDiscount
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND ti.PersonId = @prodId AND t.TransactionSubType = @type
		AND (@date IS NULL OR t.[Date] <= @date)
	ORDER BY t.[Date] DESC, ti.id DESC
	RETURN ISNULL(@result, 0)
END
GO

-- Last purchase price of a product, else its buy price.
CREATE FUNCTION [dbo].[FN_ItemsLastPrice] (@prodId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SET @result = NULLIF(dbo.GetLastPrice(@prodId, NULL, 5), 0)
	IF @result IS NULL
		SELECT @result = BuyPrice FROM dbo.DBProduct WHERE id = @prodId
	RETURN ISNULL(@result, 0)
END
GO

CREATE FUNCTION [dbo].[GetSalePropCount] (@salePropId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = [Count] FROM dbo.dbSaleProp WHERE id = @salePropId
	RETURN @result
END
GO

-- Profit of the sales (less sale returns) of a product (all for NULL or 0) between two days.
CREATE FUNCTION [dbo].[GetSumProfit] (@id int, @since date, @until date, @departmentId int)
RETURNS decimal(18,4)
AS
BEGIN
	DECLARE @result decimal(18,4)
	SELECT @result = SUM(s.Profit)
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND t.TransactionSubType IN (6, 8)
		AND (ISNULL(@id, 0) = 0 OR ti.PersonId = @id)
		AND (@since IS NULL OR t.[Date] >= @since)
		AND (@until IS NULL OR t.[Date] < DATEADD(day, 1, @until))
		AND (ISNULL(@departmentId, 0) = 0 OR ti.DepartmentId = @departmentId)
	RETURN ISNULL(@result, 0)
END
GO

-- The account right under a root (-1, -2, -3) that an account belongs to.
CREATE FUNCTION [dbo].[GetGeneral] (@id int)
RETURNS int
AS
BEGIN
	DECLARE @parent int, @depth int
	SET @depth = 0
	SELECT @parent = parentid FROM dbo.dbAccount WHERE id = @id
	WHILE @parent IS NOT NULL AND @parent >= 0 AND @parent <> @id AND @depth < 50
	BEGIN
		SET @id = @parent
		SET @parent = NULL
		SET @depth = @depth + 1
		SELECT @parent = parentid FROM dbo.dbAccount WHERE id = @id
	END
	RETURN @id
END
GO

CREATE FUNCTION [dbo].[GetPersonName] (@id int)
RETURNS nvarchar(400)
AS
BEGIN
	DECLARE @result nvarchar(400)
	SELECT @result = LTRIM(RTRIM(ISNULL(NULLIF(company, N'') + N' ', N'') + firstName + N' ' + lastName))
	FROM dbo.DBPerson WHERE id = @id
	RETURN @result
END
GO

CREATE FUNCTION [dbo].[GetPersonInGroups] (@personId int)
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN ISNULL(STUFF((SELECT N', ' + g.name
		FROM dbo.DBPersonGroup pg INNER JOIN dbo.DBGroup g ON g.Id = pg.GroupID
		WHERE pg.PersonID = @personId ORDER BY g.name FOR XML PATH('')), 1, 2, N''), N'')
END
GO

CREATE FUNCTION [dbo].[GetProductInGroups] (@prodId int)
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN ISNULL(STUFF((SELECT N', ' + g.name
		FROM dbo.DBProductGroup pg INNER JOIN dbo.DBPrdGroup g ON g.Id = pg.GroupID
		WHERE pg.ProductId = @prodId ORDER BY g.name FOR XML PATH('')), 1, 2, N''), N'')
END
GO

-- Stock of a product per store, as text: "store: count, ...".
CREATE FUNCTION [dbo].[GetProductCount] (@prodId int)
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN ISNULL(STUFF((SELECT N', ' + a.name + N': ' + CONVERT(nvarchar(40), SUM(s.[Count]))
		FROM dbo.dbTransactionItems ti
		INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
		INNER JOIN dbo.dbAccount a ON a.id = ti.AccId
		WHERE ti.DetailsType IN (6, 10) AND ti.PersonId = @prodId
		GROUP BY a.name HAVING SUM(s.[Count]) <> 0 ORDER BY a.name FOR XML PATH('')), 1, 2, N''), N'')
END
GO

-- Contact lists of a person (dbContacts.type: 11/12 cell, 21/22 fax, 31/32 phone, 71/72 address).
CREATE FUNCTION [dbo].[PhoneNos] (@id int)
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN ISNULL(STUFF((SELECT N' - ' + contactValue FROM dbo.dbContacts
		WHERE personId = @id AND [type] IN (31, 32) ORDER BY id FOR XML PATH('')), 1, 3, N''), N'')
END
GO

CREATE FUNCTION [dbo].[MobileNos] (@id int)
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN ISNULL(STUFF((SELECT N' - ' + contactValue FROM dbo.dbContacts
		WHERE personId = @id AND [type] IN (11, 12) ORDER BY id FOR XML PATH('')), 1, 3, N''), N'')
END
GO

CREATE FUNCTION [dbo].[FaxNos] (@id int)
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN ISNULL(STUFF((SELECT N' - ' + contactValue FROM dbo.dbContacts
		WHERE personId = @id AND [type] IN (21, 22) ORDER BY id FOR XML PATH('')), 1, 3, N''), N'')
END
GO

CREATE FUNCTION [dbo].[FirstAddress] (@id int)
RETURNS nvarchar(250)
AS
BEGIN
	DECLARE @result nvarchar(250)
	SELECT TOP (1) @result = contactValue FROM dbo.dbContacts
	WHERE personId = @id AND [type] IN (71, 72) ORDER BY id
	RETURN @result
END
GO

CREATE FUNCTION [dbo].[GetProductPrice] ()
RETURNS TABLE
AS
RETURN (
	SELECT p.id AS ProductId, p.SellPrice, dbo.FN_ItemsLastPrice(p.id) AS LastBuyPrice,
		dbo.AverageBuyPrice(p.id, NULL, NULL, NULL) AS AverageBuyPrice
	FROM dbo.DBProduct p
)
GO

-- Sales of each product (one product for @id other than NULL or 0) between two days.
CREATE FUNCTION [dbo].[GetProductsProfit] (@id int, @since date, @until date)
RETURNS TABLE
AS
RETURN (
	SELECT ti.PersonId AS ProductId, SUM(-s.[Count]) AS [Count],
		SUM(ABS(s.[Count]) * s.UnitPrice - s.Discount) AS SaleAmount, SUM(ISNULL(s.Profit, 0)) AS Profit
	FROM dbo.dbTransactionItems ti
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
	WHERE ti.DetailsType = 6 AND t.TransactionSubType = 6
		AND (ISNULL(@id, 0) = 0 OR ti.PersonId = @id)
		AND (@since IS NULL OR t.[Date] >= @since)
		AND (@until IS NULL OR t.[Date] < DATEADD(day, 1, @until))
	GROUP BY ti.PersonId
)
GO

-- ===================================================================== views

-- Stock of every product over all stores.
CREATE VIEW [dbo].[V_ItemsRemain]
AS
SELECT p.id, ISNULL(SUM(s.[Count]), 0) AS Remain
FROM dbo.DBProduct p
LEFT JOIN dbo.dbTransactionItems ti ON ti.PersonId = p.id AND ti.DetailsType IN (6, 10)
LEFT JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
GROUP BY p.id
GO

-- Average purchase price of each product (PersonId of a stock line is the product id).
CREATE VIEW [dbo].[V_ItemsAvgPrice]
AS
SELECT ti.PersonId, SUM(ABS(s.[Count]) * s.UnitPrice - s.Discount) / NULLIF(SUM(ABS(s.[Count])), 0) AS Expr1
FROM dbo.dbTransactionItems ti
INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
INNER JOIN dbo.dbSaleProp s ON s.id = ti.detailsId
WHERE ti.DetailsType = 6 AND t.TransactionSubType = 5
GROUP BY ti.PersonId
GO

-- On-account (credit) items (Type 30) with their due date ('1900-01-01' when none) and the payment
-- item that settles them (payid and paytransid 0 while unpaid): a payment item carries the same
-- details row as the on-account item.
CREATE VIEW [dbo].[dvOnAccount]
AS
SELECT ti.transId AS transid, ti.AccId AS accid, ti.PersonId AS personid, ti.Amount, ti.[Type] AS [type],
	ISNULL(p.id, 0) AS payid, ISNULL(d.DueDate, '19000101') AS duedate, ISNULL(p.transId, 0) AS paytransid
FROM dbo.dbTransactionItems ti
LEFT JOIN dbo.dbOnAccountDetails d ON d.id = ti.detailsId
LEFT JOIN dbo.dbTransactionItems p ON ti.detailsId <> 0 AND p.detailsId = ti.detailsId
	AND p.DetailsType = ti.DetailsType AND p.[Type] <> 30 AND p.id <> ti.id
WHERE ti.[Type] = 30
GO
-- ===================================================================== procedures
-- They refill dbSaleProp.Profit of the sale and sale-return lines, each with its own cost price:
-- profit = (unit price after discount - cost) * quantity sold (-[Count], so returns count negative).

CREATE PROCEDURE [dbo].[CalculateBoughtPrice]
AS
BEGIN
	SET NOCOUNT ON
	-- cost: the product's buy price
	UPDATE s SET Profit = (s.UnitPriceAfterDiscount - p.BuyPrice) * -s.[Count]
	FROM dbo.dbSaleProp s
	INNER JOIN dbo.dbTransactionItems ti ON ti.detailsId = s.id AND ti.DetailsType = 6
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	INNER JOIN dbo.DBProduct p ON p.id = ti.PersonId
	WHERE t.TransactionSubType IN (6, 8)
END
GO

CREATE PROCEDURE [dbo].[CalculateBoughtPriceAvg]
AS
BEGIN
	SET NOCOUNT ON
	-- cost: the average purchase price over the whole year
	UPDATE s SET Profit = (s.UnitPriceAfterDiscount - dbo.AverageBuyPrice(ti.PersonId, NULL, NULL, NULL)) * -s.[Count]
	FROM dbo.dbSaleProp s
	INNER JOIN dbo.dbTransactionItems ti ON ti.detailsId = s.id AND ti.DetailsType = 6
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	WHERE t.TransactionSubType IN (6, 8)
END
GO

CREATE PROCEDURE [dbo].[CalculateBoughtPriceAvgByDate]
AS
BEGIN
	SET NOCOUNT ON
	-- cost: the average purchase price up to the sale's date
	UPDATE s SET Profit = (s.UnitPriceAfterDiscount - dbo.AverageBuyPrice(ti.PersonId, NULL, t.[Date], NULL)) * -s.[Count]
	FROM dbo.dbSaleProp s
	INNER JOIN dbo.dbTransactionItems ti ON ti.detailsId = s.id AND ti.DetailsType = 6
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	WHERE t.TransactionSubType IN (6, 8)
END
GO

CREATE PROCEDURE [dbo].[CalculateBoughtPriceLastBuy]
AS
BEGIN
	SET NOCOUNT ON
	-- cost: the last purchase price before the sale's date
	UPDATE s SET Profit = (s.UnitPriceAfterDiscount - dbo.GetLastPrice(ti.PersonId, t.[Date], 5)) * -s.[Count]
	FROM dbo.dbSaleProp s
	INNER JOIN dbo.dbTransactionItems ti ON ti.detailsId = s.id AND ti.DetailsType = 6
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	WHERE t.TransactionSubType IN (6, 8)
END
GO

CREATE PROCEDURE [dbo].[CalculateRelatedProfit]
AS
BEGIN
	SET NOCOUNT ON
	-- cost: the price of the purchase line the sale was taken from (fromId), else the average
	UPDATE s SET Profit = (s.UnitPriceAfterDiscount
		- ISNULL(f.UnitPriceAfterDiscount, dbo.AverageBuyPrice(ti.PersonId, NULL, NULL, NULL))) * -s.[Count]
	FROM dbo.dbSaleProp s
	INNER JOIN dbo.dbTransactionItems ti ON ti.detailsId = s.id AND ti.DetailsType = 6
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	LEFT JOIN dbo.dbSaleProp f ON s.fromId <> 0 AND f.id = s.fromId
	WHERE t.TransactionSubType IN (6, 8)
END
GO

-- Stores in AvailableFromManualCalc how much of each outgoing stock line (up to @toDate, all for
-- NULL) the stock before it covered, and the quantity itself for incoming lines.
CREATE PROCEDURE [dbo].[CalculateAvailableFrom] @toDate datetime
AS
BEGIN
	SET NOCOUNT ON
	UPDATE s SET AvailableFromManualCalc = CASE WHEN s.[Count] < 0
		THEN dbo.AvailableFrom(ti.id, ti.AccId, ti.PersonId, t.[Date], -s.[Count]) ELSE s.[Count] END
	FROM dbo.dbSaleProp s
	INNER JOIN dbo.dbTransactionItems ti ON ti.detailsId = s.id AND ti.DetailsType IN (6, 10)
	INNER JOIN dbo.dbTransactions t ON t.id = ti.transId
	WHERE @toDate IS NULL OR t.[Date] <= @toDate
END
GO
-- ===================================================================== rows needed before first use

-- Provinces and their centres. Ids are this script's own numbering (the tax export sends ZoneId as
-- the city code: replace them with the tax system's codes where they are known).
INSERT INTO [dbo].[DBState] ([Id], [StateName]) VALUES
	(1, N'آذربایجان شرقی'), (2, N'آذربایجان غربی'), (3, N'اردبیل'), (4, N'اصفهان'), (5, N'البرز'),
	(6, N'ایلام'), (7, N'بوشهر'), (8, N'تهران'), (9, N'چهارمحال و بختیاری'), (10, N'خراسان جنوبی'),
	(11, N'خراسان رضوی'), (12, N'خراسان شمالی'), (13, N'خوزستان'), (14, N'زنجان'), (15, N'سمنان'),
	(16, N'سیستان و بلوچستان'), (17, N'فارس'), (18, N'قزوین'), (19, N'قم'), (20, N'کردستان'),
	(21, N'کرمان'), (22, N'کرمانشاه'), (23, N'کهگیلویه و بویراحمد'), (24, N'گلستان'), (25, N'گیلان'),
	(26, N'لرستان'), (27, N'مازندران'), (28, N'مرکزی'), (29, N'هرمزگان'), (30, N'همدان'), (31, N'یزد')
INSERT INTO [dbo].[DBZone] ([Id], [CityName], [StateId]) VALUES
	(101, N'تبریز', 1), (201, N'ارومیه', 2), (301, N'اردبیل', 3), (401, N'اصفهان', 4), (501, N'کرج', 5),
	(601, N'ایلام', 6), (701, N'بوشهر', 7), (801, N'تهران', 8), (901, N'شهرکرد', 9), (1001, N'بیرجند', 10),
	(1101, N'مشهد', 11), (1201, N'بجنورد', 12), (1301, N'اهواز', 13), (1401, N'زنجان', 14), (1501, N'سمنان', 15),
	(1601, N'زاهدان', 16), (1701, N'شیراز', 17), (1801, N'قزوین', 18), (1901, N'قم', 19), (2001, N'سنندج', 20),
	(2101, N'کرمان', 21), (2201, N'کرمانشاه', 22), (2301, N'یاسوج', 23), (2401, N'گرگان', 24), (2501, N'رشت', 25),
	(2601, N'خرم آباد', 26), (2701, N'ساری', 27), (2801, N'اراک', 28), (2901, N'بندرعباس', 29), (3001, N'همدان', 30),
	(3101, N'یزد', 31)
-- One tax office per province.
INSERT INTO [dbo].[DBOffice] ([Id], [OfficeName], [StateId])
SELECT [Id], N'اداره کل امور مالیاتی ' + [StateName], [Id] FROM [dbo].[DBState]

-- Units of the tax system's invoices (code, name).
INSERT INTO [dbo].[MovadianUnit] ([Code], [Name]) VALUES
	(N'1627', N'عدد'), (N'164', N'کیلوگرم'), (N'165', N'متر'), (N'1612', N'لیتر'), (N'1640', N'بسته'),
	(N'1625', N'جعبه'), (N'1656', N'دستگاه'), (N'1650', N'متر مربع'), (N'1660', N'ساعت')

INSERT INTO [dbo].[dbCurrency] ([Code], [Name]) VALUES (N'IRR', N'ریال'), (N'USD', N'دلار آمریکا'), (N'EUR', N'یورو')

-- Property templates per job (Jobs 1 to 10); fPickJobTemplates switches them on.
INSERT INTO [dbo].[dbProdPropertyTemplate] ([name], [forJob], [active]) VALUES
	(N'عمومی', 1, 0), (N'فروش و خدمات کامپیوتر', 2, 0), (N'فروش و خدمات موبایل', 3, 0), (N'کیف و کفش', 4, 0),
	(N'پوشاک', 5, 0), (N'فروش شیشه', 6, 0), (N'فروش چوب', 7, 0), (N'فروش مواد غذایی', 8, 0),
	(N'فروش دارو', 9, 0), (N'لوازم آرایشی بهداشتی', 10, 0)

-- The administrator (person 1) and the company's own person (2). A new user's first password is
-- the user name.
SET IDENTITY_INSERT [dbo].[DBPerson] ON
INSERT INTO [dbo].[DBPerson] ([id], [firstName], [lastName], [company]) VALUES
	(1, N'مدیر', N'سیستم', N''), (2, N'', N'', N'شرکت من')
SET IDENTITY_INSERT [dbo].[DBPerson] OFF
INSERT INTO [dbo].[DBUsers] ([PersonId], [Username], [Password], [perm], [Active]) VALUES (1, N'admin', N'admin', '*', 1)

INSERT INTO [dbo].[dbCompany] ([companyName], [PersonId], [yearName], [yearComment]) VALUES (N'شرکت من', 2, N'1405', N'سال مالی 1405')

INSERT INTO [dbo].[dbDepartment] ([Name], [NickName], [Comment]) VALUES (N'مرکزی', N'مرکزی', N'')

INSERT INTO [dbo].[dbCustomerRole] ([Name], [SystemName], [Enabled], [IsSystemRole]) VALUES (N'مشتری', N'Registered', 1, 1)

INSERT INTO [dbo].[Settings] ([Name], [Value]) VALUES (N'SyncWebSite_Enabled', N'false')

-- Chart of accounts. Roots: -1 assets, -2 liabilities, -3 equity (each its own parent). Below 100
-- the system accounts: per account type a group account whose id is 10 + the type (AccAccountTypes:
-- 0 other, 1 cash, 2 bank, 3 supply, 4 fixed asset, 5 pay/receive, 7 income/expense, 8 notes
-- receivable, 9 notes payable, 10 capital, 11 drawing, 12 salary, 13 bad debts, 14 discount,
-- 15 store, 16 services, 17 sales revenue), the persons' account 7 (code 0007) and the sale-profit
-- account 27. From 100 on: the default store, cash box and bank, then the user's own accounts.
-- DataType (DataTypes): 0 group, 1 cash, 2 bank, 14 discount, 100 other; AccBalanceSheetType:
-- 0 general, 1 asset, 2 liability, 3 equity.
SET IDENTITY_INSERT [dbo].[dbAccount] ON
INSERT INTO [dbo].[dbAccount] ([id], [name], [numberpre], [number], [parentid], [AccAccountType], [DataType], [AccBalanceSheetType], [isDefault]) VALUES
	(-1, N'دارایی ها', N'', N'1', -1, 0, 0, 1, 0),
	(-2, N'بدهی ها', N'', N'2', -2, 0, 0, 2, 0),
	(-3, N'سرمایه', N'', N'3', -3, 0, 0, 3, 0),
	(7, N'اشخاص', N'000', N'7', -1, 5, 100, 1, 1),
	(10, N'سایر حسابها', N'00', N'10', -1, 0, 0, 1, 0),
	(11, N'صندوق ها', N'00', N'11', -1, 1, 0, 1, 0),
	(12, N'بانک ها', N'00', N'12', -1, 2, 0, 1, 0),
	(13, N'تنخواه', N'00', N'13', -1, 3, 0, 1, 0),
	(14, N'دارایی های ثابت', N'00', N'14', -1, 4, 0, 1, 0),
	(17, N'درآمدها و هزینه ها', N'00', N'17', -3, 7, 0, 3, 0),
	(18, N'اسناد دریافتنی', N'00', N'18', -1, 8, 100, 1, 1),
	(19, N'اسناد پرداختنی', N'00', N'19', -2, 9, 100, 2, 1),
	(20, N'سرمایه', N'00', N'20', -3, 10, 0, 3, 0),
	(21, N'برداشت', N'00', N'21', -3, 11, 0, 3, 0),
	(22, N'حقوق و دستمزد', N'00', N'22', -3, 12, 0, 3, 0),
	(23, N'مطالبات مشکوک الوصول', N'00', N'23', -1, 13, 100, 1, 1),
	(24, N'تخفیفات', N'00', N'24', -3, 14, 14, 3, 1),
	(25, N'انبارها', N'00', N'25', -1, 15, 0, 1, 0),
	(26, N'خدمات', N'00', N'26', -3, 16, 100, 3, 1),
	(27, N'سود فروش', N'00', N'27', -3, 17, 100, 3, 1),
	(100, N'انبار مرکزی', N'0025', N'100', 25, 15, 0, 1, 1),
	(101, N'صندوق', N'0011', N'101', 11, 1, 1, 1, 1),
	(102, N'بانک', N'0012', N'102', 12, 2, 2, 1, 1)
SET IDENTITY_INSERT [dbo].[dbAccount] OFF
GO
