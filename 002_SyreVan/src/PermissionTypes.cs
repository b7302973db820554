namespace SyreVan
{
    /// <summary>
    /// انواع مجوزهای تعریف شده در سیستم
    /// </summary>
    public enum PermissionTypes
    {
        #region تعاریف تغییراتی که روی حساب کاربری تاثیر نمی گذارند 

        /// <summary>
        /// به روز رسانی حساب اشخاص
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant, UserRoles.StoreManager }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی اشخاص")]
        PersonModify = 1,


        /// <summary>
        /// به روز رسانی حساب بازایرابها
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی بازاریابها")]
        MarketerModify = 2,

        /// <summary>
        /// به روز رسانی حساب سهامداران
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager , UserRoles.Accountant}, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی سهامداران")]
        ShareHolderModify = 3,

        /// <summary>
        /// به روز رسانی حساب کارمندان/بیمه دار
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی کارمندان")]
        EmployeeModify = 4,

        /// <summary>
        /// معرفی بخشها
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager, UserRoles.Accountant }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی بخشها")]
        DepartmentModify = 5,

        /// <summary>
        /// معرفی کالاها
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreKeeper, UserRoles.Cashier, UserRoles.Accountant }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی کالاها")]
        ProductModify = 6,

        /// <summary>
        /// تعریف دسته چک و چک
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager, UserRoles.Accountant }, RelatedAccountType = AccAccountTypes.Bank, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("ثبت دسته چک")]
        CheckBookModify = 7,

        /// <summary>
        /// معرفی الگوی خصوصیات کالاها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی الگوی خصوصیات کالاها")]
        ProductPropTemplateModify = 8,

        /// <summary>
        /// معرفی موسسات
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager }, Group = PermGroup.ModifyNonAccounts)]
        [EnumName("معرفی موسسات")]
        CompanyModify = 9,

        /// <summary>
        /// به روز رسانی حساب کاربران
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager }, Group = PermGroup.Users)]
        [EnumName("معرفی کاربران")]
        UserModify = 101,

        /// <summary>
        /// تعیین رمز جدید کاربران
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager }, Group = PermGroup.Users)]
        [EnumName("تعیین رمز جدید کاربران")]
        UserResetPassword = 102,

        /// <summary>
        /// تغییر رمز کاربر
        /// </summary>
        [PermAttr(new[] { UserRoles.none }, Group = PermGroup.Users)]
        [EnumName("تغییر رمز")]
        UserChangePassword = 103,

        /// <summary>
        /// ورود به سیستم
        /// </summary>
        [PermAttr(new[] { UserRoles.none }, Group = PermGroup.Users)]
        [EnumName("ورود به سیستم")]
        Login = 104,

        /// <summary>
        /// ورود به سیستم با تاریخ گذشته
        /// </summary>
        [PermAttr(new[] { UserRoles.StoreManager }, Group = PermGroup.Users)]
        [EnumName("ورود به سیستم به تاریخ گذشته")]
        LoginInPastDate = 105,
        #endregion

        #region حساب های حسابداری

        /// <summary>
        /// به روز رسانی حساب سایر حسابها
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی سایر حسابها")]
        AccOther = 10000,

        /// <summary>
        /// به روز رسانی حساب صندوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی صندوقها")]
        AccCash = 10001,

        /// <summary>
        /// به روز رسانی حساب بانک
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی بانکها")]
        AccBank = 10002,

        /// <summary>
        /// به روز رسانی حساب مواد مصرفی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب مواد مصرفی")]
        AccSupply = 10003,

        /// <summary>
        /// به روز رسانی حساب داراییهای ثابت
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب داراییهای ثابت")]
        AccFixedAsset = 10004,

        /// <summary>
        /// به روز رسانی حساب بدهکاران/بستانکاران
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب بدهکاران / بستانکاران")]
        AccPayRec = 10005,

        /// <summary>
        /// به روز رسانی حساب درآمد/هزینه
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب درآمد / هزینه")]
        AccIncomeExpense = 10007,

        /// <summary>
        /// به روز رسانی حساب راسناد دریافتی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب اسناد دریافتنی")]
        AccNotesRec = 10008,

        /// <summary>
        /// به روز رسانی حساب اسناد پرداختنی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب اسناد پرداختنی")]
        AccNotesPay = 10009,

        /// <summary>
        /// به روز رسانی حساب سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب سرمایه")]
        AccCapital = 10010,

        /// <summary>
        /// به روز رسانی حساب برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب برداشت")]
        AccDrawing = 10011,

        /// <summary>
        /// به روز رسانی حساب حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب حقوق")]
        AccSalary = 10012,

        /// <summary>
        /// به روز رسانی حساب طلب غیر قابل وصول
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب طلب غیر قابل وصول")]
        AccBadDebthReceivable = 10013,

        /// <summary>
        /// به روز رسانی حساب تخفیف ها
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب تخفیف ها")]
        AccDiscount = 10014,

        /// <summary>
        /// به روز رسانی حساب موجودی کالا
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی انبار (حساب موجودی کالا)")]
        AccStore = 10015,

        /// <summary>
        /// به روز رسانی حساب خدمات
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب خدمات")]
        AccServices = 10016,

        /// <summary>
        /// به روز رسانی حساب سود فروش کالا
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant }, Group = PermGroup.ModifyAccounts)]
        [EnumName("معرفی حساب سود فروش کالا")]
        AccSalesRevenue = 10017,
        #endregion

        #region تعاریف تراکنشها

        /// <summary>
        /// سند حسابداری عمومی و سایر عملیات
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت سند حسابداری / سایر عملیات ")]
        TransactionOther = 20000,

        /// <summary>
        /// انتقال بین صندوقها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("ثبت انتقال بین صندوقها")]
        TransactionCashCash = 20001,

        /// <summary>
        /// پرداخت حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پرداخت حقوق")]
        TransactionSalary = 20002,

        /// <summary>
        /// پرداخت وام/قرض
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پرداخت وام / قرض")]
        TransactionLoanPay = 20003,

        /// <summary>
        /// دریافت وام/قرض
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت دریافت وام / قرض")]
        TransactionLoanGet = 20004,

        /// <summary>
        /// خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت خرید")]
        TransactionPurchase = 20005,

        /// <summary>
        /// فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت فروش")]
        TransactionSale = 20006,

        /// <summary>
        /// بازگشت از خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت بازگشت از خرید")]
        TransactionPurchaseReturn = 20007,

        /// <summary>
        /// بازگشت از فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت بازگشت از فروش")]
        TransactionSaleReturn = 20008,

        /// <summary>
        /// هزینه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت هزینه")]
        TransactionExpense = 20009,

        /// <summary>
        /// درامد
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت درآمد")]
        TransactionIncome = 20010,

        /// <summary>
        /// برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت برداشت")]
        TransactionDrawing = 20011,

        /// <summary>
        /// سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت سرمایه")]
        TransactionCapital = 20012,

        /// <summary>
        /// دریافت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت دریافت")]
        TransactionPayBalanceGet = 20013,

        /// <summary>
        /// پرداخت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پرداخت")]
        TransactionPayBalancePay = 20014,

        /// <summary>
        /// پاس شدن چک پرداختنی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پاس شدن چک پرداختی")]
        TransactionCashPayChecks = 20015,

        /// <summary>
        /// پاس شدن چک دریافتی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پاس شدن چک دریافتی")]
        TransactionCashRecChecks = 20016,

        /// <summary>
        /// پیش پرداخت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پیش پرداخت")]
        TransactionPrePaymentPay = 20017,

        /// <summary>
        /// پیش دریافت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پیش دریافت")]
        TransactionPrePaymentGet = 20018,

        /// <summary>
        /// واریز به حساب
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("ثبت واریز به حساب")]
        TransactionDeposit = 20019,

        /// <summary>
        /// واریز به حساب دیگران
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت حواله / واریز به حساب دیگران")]
        TransactionPayDeposit = 20020,

        /// <summary>
        /// فرم مرجوع حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت مرجوع حقوق پرداختی")]
        TransactionReturnSalary = 20021,

        /// <summary>
        /// فرم کاهش سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت کاهش سرمایه")]
        TransactionDecreaseCapital = 20022,

        /// <summary>
        /// فرم مرجوع برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت مرجوع برداشت")]
        TransactionReturnDrawing = 20023,

        /// <summary>
        /// انتقال بین بانکها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("ثبت انتقال بین بانکها")]
        TransactionBankBank = 20026,

        /// <summary>
        /// واریز به صندوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("ثبت واریز به صندوق")]
        TransactionDepositToCashRegister = 20027,

        /// <summary>
        /// پیش فاکتور خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پیش فاکتور خرید")]
        TransactionPrePurchase = 20028,

        /// <summary>
        /// پیش فاکتور فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت پیش فاکتور فروش")]
        TransactionPreSale = 20029,

        /// <summary>
        /// سند افتتاحیه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsNew)]
        [EnumName("ثبت سند افتتاحیه")]
        TransactionInitTransaction = 21000,

        #region تعاریف اصلاح تراکنشها

        /// <summary>
        /// سند حسابداری عمومی و سایر عملیات
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح سند حسابداری / سایر عملیات ")]
        TransactionEditOther = 30000,

        /// <summary>
        /// انتقال بین صندوقها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("اصلاح انتقال بین صندوقها")]
        TransactionEditCashCash = 30001,

        /// <summary>
        /// پرداخت حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پرداخت حقوق")]
        TransactionEditSalary = 30002,

        /// <summary>
        /// پرداخت وام/قرض
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پرداخت وام / قرض")]
        TransactionEditLoanPay = 30003,

        /// <summary>
        /// دریافت وام/قرض
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح دریافت وام / قرض")]
        TransactionEditLoanGet = 30004,

        /// <summary>
        /// خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح خرید")]
        TransactionEditPurchase = 30005,

        /// <summary>
        /// فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح فروش")]
        TransactionEditSale = 30006,

        /// <summary>
        /// بازگشت از خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح بازگشت از خرید")]
        TransactionEditPurchaseReturn = 30007,

        /// <summary>
        /// بازگشت از فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح بازگشت از فروش")]
        TransactionEditSaleReturn = 30008,

        /// <summary>
        /// هزینه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح هزینه")]
        TransactionEditExpense = 30009,

        /// <summary>
        /// درامد
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح درآمد")]
        TransactionEditIncome = 30010,

        /// <summary>
        /// برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح برداشت")]
        TransactionEditDrawing = 30011,

        /// <summary>
        /// سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح سرمایه")]
        TransactionEditCapital = 30012,

        /// <summary>
        /// دریافت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح دریافت")]
        TransactionEditPayBalanceGet = 30013,

        /// <summary>
        /// پرداخت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پرداخت")]
        TransactionEditPayBalancePay = 30014,

        /// <summary>
        /// پاس شدن چک پرداختنی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پاس شدن چک پرداختی")]
        TransactionEditCashPayChecks = 30015,

        /// <summary>
        /// پاس شدن چک دریافتی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پاس شدن چک دریافتی")]
        TransactionEditCashRecChecks = 30016,

        /// <summary>
        /// پیش پرداخت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پیش پرداخت")]
        TransactionEditPrePaymentPay = 30017,

        /// <summary>
        /// پیش دریافت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پیش دریافت")]
        TransactionEditPrePaymentGet = 30018,

        /// <summary>
        /// واریز به حساب
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("اصلاح واریز به حساب")]
        TransactionEditDeposit = 30019,

        /// <summary>
        /// واریز به حساب دیگران
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح حواله / واریز به حساب دیگران")]
        TransactionEditPayDeposit = 30020,

        /// <summary>
        /// فرم مرجوع حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح مرجوع حقوق پرداختی")]
        TransactionEditReturnSalary = 30021,

        /// <summary>
        /// فرم کاهش سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح کاهش سرمایه")]
        TransactionEditDecreaseCapital = 30022,

        /// <summary>
        /// فرم مرجوع برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح مرجوع برداشت")]
        TransactionEditReturnDrawing = 30023,

        /// <summary>
        /// فرم انتقال موجودی کالا از یک انبار به انباری دیگر
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح انبار به انبار")]
        TransactionEditStoreTransfer = 30024,

        /// <summary>
        /// تعریف تولید محصولات / تجمیع کالا
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح تولید")]
        TransactionEditProductionProduce = 30025,

        /// <summary>
        /// انتقال بین بانکها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("اصلاح انتقال بین بانکها")]
        TransactionEditBankBank = 30026,

        /// <summary>
        /// واریز به صندوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("اصلاح واریز به صندوق")]
        TransactionEditDepositToCashRegister = 30027,

        /// <summary>
        /// پیش فاکتور خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح  پیش فاکتور خرید")]
        TransactionEditPrePurchase = 30028,

        /// <summary>
        /// پیش فاکتور فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح پیش فاکتور فروش")]
        TransactionEditPreSale = 30029,

        /// <summary>
        /// سند افتتاحیه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, Group = PermGroup.TransactionsUpdate)]
        [EnumName("اصلاح سند افتتاحیه")]
        TransactionEditInitTransaction = 31000,



        #endregion

        #region تعاریف حذف تراکنشها

        /// <summary>
        /// سند حسابداری عمومی و سایر عملیات
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف سند حسابداری / سایر عملیات")]
        TransactionDeleteOther = 70000,

        /// <summary>
        /// انتقال بین صندوقها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("حذف انتقال بین صندوقها")]
        TransactionDeleteCashCash = 70001,

        /// <summary>
        /// پرداخت حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پرداخت حقوق")]
        TransactionDeleteSalary = 70002,

        /// <summary>
        /// پرداخت وام/قرض
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پرداخت وام / قرض")]
        TransactionDeleteLoanPay = 70003,

        /// <summary>
        /// دریافت وام/قرض
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف دریافت وام / قرض")]
        TransactionDeleteLoanGet = 70004,

        /// <summary>
        /// خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف خرید")]
        TransactionDeletePurchase = 70005,

        /// <summary>
        /// فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف فروش")]
        TransactionDeleteSale = 70006,

        /// <summary>
        /// بازگشت از خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف بازگشت از خرید")]
        TransactionDeletePurchaseReturn = 70007,

        /// <summary>
        /// بازگشت از فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف بازگشت از فروش")]
        TransactionDeleteSaleReturn = 70008,

        /// <summary>
        /// هزینه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف هزینه")]
        TransactionDeleteExpense = 70009,

        /// <summary>
        /// درامد
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف درآمد")]
        TransactionDeleteIncome = 70010,

        /// <summary>
        /// برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف برداشت")]
        TransactionDeleteDrawing = 70011,

        /// <summary>
        /// سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف سرمایه")]
        TransactionDeleteCapital = 70012,

        /// <summary>
        /// دریافت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف دریافت")]
        TransactionDeletePayBalanceGet = 70013,

        /// <summary>
        /// پرداخت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پرداخت")]
        TransactionDeletePayBalancePay = 70014,

        /// <summary>
        /// پاس شدن چک پرداختنی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پاس شدن چک پرداختی")]
        TransactionDeleteCashPayChecks = 70015,

        /// <summary>
        /// پاس شدن چک دریافتی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پاس شدن چک دریافتی")]
        TransactionDeleteCashRecChecks = 70016,

        /// <summary>
        /// پیش پرداخت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پیش پرداخت")]
        TransactionDeletePrePaymentPay = 70017,

        /// <summary>
        /// پیش دریافت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پیش دریافت")]
        TransactionDeletePrePaymentGet = 70018,

        /// <summary>
        /// واریز به حساب
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("حذف واریز به حساب")]
        TransactionDeleteDeposit = 70019,

        /// <summary>
        /// واریز به حساب دیگران
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف حواله / واریز به حساب دیگران")]
        TransactionDeletePayDeposit = 70020,

        /// <summary>
        /// فرم مرجوع حقوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف مرجوع حقوق پرداختی")]
        TransactionDeleteReturnSalary = 70021,

        /// <summary>
        /// فرم کاهش سرمایه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف کاهش سرمایه")]
        TransactionDeleteDecreaseCapital = 70022,

        /// <summary>
        /// فرم مرجوع برداشت
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف مرجوع برداشت")]
        TransactionDeleteReturnDrawing = 70023,

        /// <summary>
        /// فرم انتقال موجودی کالا از یک انبار به انباری دیگر
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف انبار به انبار")]
        TransactionDeleteStoreTransfer = 70024,

        /// <summary>
        /// تعریف تولید محصولات / تجمیع کالا
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف تولید")]
        TransactionDeleteProductionProduce = 70025,

        /// <summary>
        /// انتقال بین بانکها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("حذف انتقال بین بانکها")]
        TransactionDeleteBankBank = 70026,

        /// <summary>
        /// واریز به صندوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("حذف واریز به صندوق")]
        TransactionDeleteDepositToCashRegister = 70027,

        /// <summary>
        /// پیش فاکتور خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف  پیش فاکتور خرید")]
        TransactionDeletePrePurchase = 70028,

        /// <summary>
        /// پیش فاکتور فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف پیش فاکتور فروش")]
        TransactionDeletePreSale = 70029,

        /// <summary>
        /// سند افتتاحیه
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, DateRelated = true, Group = PermGroup.TransactionsDelete)]
        [EnumName("حذف سند افتتاحیه")]
        TransactionDeleteInitTransaction = 71000,

        #endregion
        #endregion

        #region تعاریف پرداخت و دریافت 

        /// <summary>
        /// پرداخت و دریافت نقدی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, Group = PermGroup.PayMethods, RelatedAccountType = AccAccountTypes.Cash)]
        [EnumName("پرداخت و دریافت نقدی")]
        TransCash = 41020,

        /// <summary>
        /// پرداخت و دریافت اعتباری
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, Group = PermGroup.PayMethods)]
        [EnumName("پرداخت و دریافت اعتباری")]
        TransOnAccount = 41030,

        /// <summary>
        /// پرداخت و دریافت قسطی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, Group = PermGroup.PayMethods)]
        [EnumName("پرداخت و دریافت قسطي")]
        TransFinance = 41002,

        /// <summary>
        /// انتقال از/به حساب شخص
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = false, Group = PermGroup.PayMethods)]
        [EnumName("انتقال از/به حساب شخص")]
        TransToAccount = 41003,

        /// <summary>
        /// پرداخت چک
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("پرداخت چک")]
        TransPayCheck = 41040,

        /// <summary>
        /// مرجوع چک پرداختی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("مرجوع چک پرداختی")]
        TransPayCheckRecBack = 41043,

        /// <summary>
        /// کارت بانک
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("کارت بانک")]
        TransDebitCard = 41110,

        /// <summary>
        /// دریافت فیش واریز به حساب
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("دریافت فیش واریز به حساب")]
        TransDeposit = 41090,

        /// <summary>
        /// پرداخت از حساب بانکی / اینترنتی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods, RelatedAccountType = AccAccountTypes.Bank)]
        [EnumName("پرداخت دریافت از بانک / اینترنتی")]
        TransBank = 41008,

        /// <summary>
        /// دریافت چک
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods)]
        [EnumName("دریافت چک")]
        TransRecCheck = 41050,

        /// <summary>
        /// دریافت چک جهت واریز به حساب دیگران
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods)]
        [EnumName("خرج چک")]
        TransRecCheckPay = 41052,

        /// <summary>
        /// چک مرجوعی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier }, Group = PermGroup.PayMethods)]
        [EnumName("مرجوع چک خرجی")]
        TransRecCheckRecBack = 41011,

        /// <summary>
        /// تخفیفها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.PayMethods)]
        [EnumName("ثبت تخفیفها")]
        TransDiscount = 41060,

        /// <summary>
        /// منفرقه هزینه و درآمد
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.PayMethods)]
        [EnumName("هزینه / درآمد")]
        TransIncomeExpense = 41070,

        /// <summary>
        /// پرداخت و دریافت سایر حسابها
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, Group = PermGroup.PayMethods)]
        [EnumName("سایر حسابها")]
        TransOther = 41014,

        #endregion

        #region تعاریف عملیات فروش

        /// <summary>
        /// تغییر قیمت در زمان خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("تعیین قیمت در حین خرید")]
        ActChangeBuyPrice = 42000,

        /// <summary>
        /// تخفیف قیمت در زمان خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("اعمال تخفیف بر روی سطرهای فاکتور خرید")]
        ActDiscountBuyPrice = 42001,

        /// <summary>
        /// تغییر قیمت در زمان فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("تعیین قیمت در حین فروش")]
        ActChangeSellPrice = 42002,

        /// <summary>
        /// تخفیف قیمت در زمان فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("اعمال تخفیف بر روی سطرهای فاکتور فروش")]
        ActDiscountSellPrice = 42003,

        /// <summary>
        /// تعیین فی در ردیف فاکتور خرید / برگشت از خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("تعیین فی سطرهای فاکتور خرید")]
        ActChooseBuyUnitPrice = 42004,

        /// <summary>
        /// تعیین فی در ردیف فاکتور فروش / برگشت از فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("تعیین فی سطرهای فاکتور فروش")]
        ActChooseSellUnitPrice = 42005,

        /// <summary>
        /// تخفیف در ردیف فاکتور خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("تخفیف سطرهای فاکتور خرید")]
        ActChooseBuyDiscount = 42006,

        /// <summary>
        /// تخفیف در ردیف فاکتور فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("تخفیف سطرهای فاکتور فروش")]
        ActChooseSellDiscount = 42007,

        /// <summary>
        /// انتخاب سطح قیمت در فاکتور فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.Accountant }, DepartmentRelated = true, Group = PermGroup.BuySell)]
        [EnumName("انتخاب سطح قیمت در فاکتور فروش")]
        ActChooseSellPriceLevel = 42010,

        #endregion

        #region تعاریف گزارشگیری

        /// <summary>
        /// گزارشهای مالی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.ShareHolder }, Group = PermGroup.Reports, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارشهای مالی")]
        RepFinancial = 50000,

        /// <summary>
        /// گزارشهای صندوق
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.ShareHolder }, Group = PermGroup.Reports, RelatedAccountType = AccAccountTypes.Cash, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارشهای صندوق")]
        RepCash = 50001,

        /// <summary>
        /// گزارشهای بانک
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.ShareHolder }, Group = PermGroup.Reports, RelatedAccountType = AccAccountTypes.Bank, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارشهای بانک")]
        RepBank = 50002,

        /// <summary>
        /// گزارشهای چک پرداختی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.ShareHolder }, Group = PermGroup.Reports, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارش چکهای پرداختی")]
        RepCheckPay = 50003,

        /// <summary>
        /// گزارشهای چک دریافتی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.ShareHolder }, Group = PermGroup.Reports, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارش چکهای دریافتی")]
        RepCheckRec = 50004,

        /// <summary>
        /// گزارشهای حساب اشخاص
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.ShareHolder }, Group = PermGroup.Reports, DateRelated = true, AfterDateRelated = true, PersonRelated = true)]
        [EnumName("گزارشهای حساب اشخاص")]
        RepPerson = 50005,

        /// <summary>
        /// گزارشهای سود و زیان
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.ShareHolder }, Group = PermGroup.Reports, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارشهای سود و زیان")]
        RepIncome = 50006,

        /// <summary>
        /// گزارشهای کالای موجودی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.StoreKeeper, UserRoles.ShareHolder }, Group = PermGroup.Reports, RelatedAccountType = AccAccountTypes.Store, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارشهای موجودی کالا")]
        RepStore = 50007,

        /// <summary>
        /// گزارشهای خرید و فروشها
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.Cashier, UserRoles.StoreKeeper, UserRoles.ShareHolder }, Group = PermGroup.Reports, DepartmentRelated = true, DateRelated = true, AfterDateRelated = true)]
        [EnumName("گزارش خرید و فروشها")]
        RepSales = 50008,

        /// <summary>
        /// سایر گزارشها
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.StoreKeeper, UserRoles.ShareHolder }, Group = PermGroup.Reports, DateRelated = true, AfterDateRelated = true)]
        [EnumName("سایر گزارشها")]
        RepOther = 50009,

        #endregion

        #region تعاریف رفتارهای خرید و فروش

        /// <summary>
        /// مشاهده قیمت خرید در هنگام ثبت فاکتور فروش
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.StoreKeeper }, Group = PermGroup.Reports)]
        [EnumName("مشاهده قیمت خرید در هنگام فروش")]
        SeeBuyPrice = 50100,

        /// <summary>
        /// مشاهده مانده حساب اشخاص در هنگام فروش/خرید
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.StoreKeeper }, Group = PermGroup.Reports)]
        [EnumName("مشاهده مانده حساب اشخاص")]
        SeePersonAmount = 50101,

        /// <summary>
        /// مشاهده مانده حساب بانک
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.StoreKeeper }, Group = PermGroup.Reports)]
        [EnumName("مشاهده مانده حساب بانک")]
        SeeBankAmount = 50102,

        /// <summary>
        /// مشاهده مانده حساب صندوق در هنگام دریافت و پرداخت نقدی
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.StoreKeeper }, Group = PermGroup.Reports)]
        [EnumName("مشاهده مانده حساب صندوق")]
        SeeCashAmount = 50103,

        /// <summary>
        /// مشاهده مانده حساب هزینه و درآمد در هنگام ثبت هزینه و درآمد
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.StoreKeeper }, Group = PermGroup.Reports)]
        [EnumName("مشاهده مانده حساب هزینه/درآمد")]
        SeeCostAmount = 50104,

        /// <summary>
        /// مشاهده گزارش تاریخچه فعالیت کاربران
        /// </summary>
        [PermAttr(new[] { UserRoles.Cashier, UserRoles.ShareHolder }, Group = PermGroup.Reports)]
        [EnumName(" گزارش تاریخچه فعالیت کاربران")]
        SeeUserLog = 50105,

        /// <summary>
        /// مشاهده گزارش سود تجمیعی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant, UserRoles.ShareHolder }, Group = PermGroup.Reports)]
        [EnumName("گزارش سود تجمیعی")]
        SeeTotalBenefit = 50106,
        /// <summary>
        /// بستن سال مالی
        /// </summary>
        [PermAttr(new[] { UserRoles.Accountant })]
        [EnumName("بستن سال مالی")]
        NewYear = 60000,
        #endregion
    }
}
