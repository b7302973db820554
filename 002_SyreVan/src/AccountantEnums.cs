using System;

namespace SyreVan
{
    /// <summary>
    /// Kinds of account (dbAccount.AccAccountType). The numbers are stored and read by the
    /// queries (2 bank, 7 income/expense, 12 salary, 14 discount, 16 services) and each
    /// PermissionTypes.AccX is 10000 plus its kind.
    /// </summary>
    public enum AccAccountTypes
    {
        [EnumName("سایر حسابها")] Other = 0,
        [EnumName("صندوق")] Cash = 1,
        [EnumName("بانک")] Bank = 2,
        [EnumName("مواد مصرفی")] Supply = 3,
        [EnumName("داراییهای ثابت")] FixedAsset = 4,
        [EnumName("بدهکاران / بستانکاران")] PayRec = 5,
        [EnumName("درآمد / هزینه")] IncomeExpense = 7,
        [EnumName("اسناد دریافتنی")] NotesRec = 8,
        [EnumName("اسناد پرداختنی")] NotesPay = 9,
        [EnumName("سرمایه")] Capital = 10,
        [EnumName("برداشت")] Drawing = 11,
        [EnumName("حقوق")] Salary = 12,
        [EnumName("طلب غیر قابل وصول")] BadDebthReceivable = 13,
        [EnumName("تخفیف ها")] Discount = 14,
        [EnumName("انبار")] Store = 15,
        [EnumName("خدمات")] Services = 16,
        [EnumName("سود فروش کالا")] SalesRevenue = 17,
    }

    /// <summary>
    /// What a dbAccount row holds (dbAccount.DataType): 1 and 2 are cash boxes and banks
    /// (DBAccountRepository.GetCashBanks); Group marks a row that only groups others.
    /// </summary>
    public enum DataTypes
    {
        Group = 0,
        GroupType = Group,
        Cash = 1,
        Bank = 2,
        Supply = 3,
        Drawing = 11,
        Salary = 12,
        Discount = 14,
        Other = 100,
    }

    /// <summary>Side of the balance sheet an account belongs to (roots -1, -2, -3).</summary>
    public enum AccountBalanceSheetType
    {
        [EnumName("عمومی")] General = 0,
        [EnumName("دارایی")] Asset = 1,
        [EnumName("بدهی")] Liability = 2,
        [EnumName("سرمایه")] Equity = 3,
    }

    /// <summary>Which sign an account's balance may take.</summary>
    public enum BalanceTypes
    {
        Both = 0,
        PositiveOnly = 1,
        NegativeOnly = 2,
    }

    /// <summary>What happens when a balance leaves its limits.</summary>
    public enum BalanceEnforcementTypes
    {
        Ignore = 0,
        Warn = 1,
        Prevent = 2,
    }

    /// <summary>
    /// Kinds of transaction (dbTransactions.TransactionType), numbered after the first of their
    /// TransactionSubTypes; deals are 6, as TtmsGenerator.GetItems reads them.
    /// </summary>
    public enum TransactionTypes
    {
        [EnumName("سند حسابداری")] Other = 0,
        [EnumName("انتقال بین صندوقها")] CashCash = 1,
        [EnumName("پرداخت حقوق")] SimpleSalary = 2,
        [EnumName("وام / قرض")] Loan = 3,
        [EnumName("خرید و فروش")] Sale = 6,
        [EnumName("هزینه / درآمد")] IncomeExpense = 9,
        [EnumName("برداشت")] Drawing = 11,
        [EnumName("سرمایه")] Capital = 12,
        [EnumName("دریافت و پرداخت")] PayBalance = 13,
        [EnumName("پاس شدن چک پرداختی")] CashPayChecks = 15,
        [EnumName("پاس شدن چک دریافتی")] CashRecChecks = 16,
        [EnumName("پیش پرداخت / پیش دریافت")] PrePayment = 17,
        [EnumName("واریز به حساب")] Deposit = 19,
        [EnumName("حواله / واریز به حساب دیگران")] PayDeposit = 20,
        [EnumName("انتقال بین انبارها")] TransferStore = 24,
        [EnumName("انتقال بین بانکها")] BankBank = 26,
        [EnumName("واریز به صندوق")] DepositToCashRegister = 27,
    }

    /// <summary>
    /// Sub-kinds of transaction (dbTransactions.TransactionSubType). The queries fix 5, 6, 7, 8
    /// and 1000; PermissionTypes.TransactionX is 20000 plus each value, and a pre-invoice adds 23.
    /// </summary>
    public enum TransactionSubTypes
    {
        [EnumName("سند حسابداری")] Other = 0,
        [EnumName("انتقال بین صندوقها")] CashCash = 1,
        [EnumName("پرداخت حقوق")] Salary = 2,
        [EnumName("پرداخت وام / قرض")] LoanPay = 3,
        [EnumName("دریافت وام / قرض")] LoanGet = 4,
        [EnumName("خرید")] Purchase = 5,
        [EnumName("فروش")] Sale = 6,
        [EnumName("بازگشت از خرید")] PurchaseReturn = 7,
        [EnumName("بازگشت از فروش")] SaleReturn = 8,
        [EnumName("هزینه")] Expence = 9,
        [EnumName("درآمد")] Income = 10,
        [EnumName("برداشت")] Drawing = 11,
        [EnumName("سرمایه")] Capital = 12,
        [EnumName("دریافت")] PayBalanceGet = 13,
        [EnumName("پرداخت")] PayBalancePay = 14,
        [EnumName("پاس شدن چک پرداختی")] CashPayChecks = 15,
        [EnumName("پاس شدن چک دریافتی")] CashRecChecks = 16,
        [EnumName("پیش پرداخت")] PrePaymentPaid = 17,
        [EnumName("پیش دریافت")] PrePaymentReceived = 18,
        [EnumName("واریز به حساب")] Deposit = 19,
        [EnumName("حواله / واریز به حساب دیگران")] PayDeposit = 20,
        [EnumName("مرجوع حقوق پرداختی")] ReturnSalary = 21,
        [EnumName("کاهش سرمایه")] DecreaseCapital = 22,
        [EnumName("مرجوع برداشت")] ReturnDrawing = 23,
        [EnumName("انتقال بین انبارها")] StoreTransfer = 24,
        [EnumName("تولید")] ProductionProduce = 25,
        [EnumName("انتقال بین بانکها")] BankBank = 26,
        [EnumName("واریز به صندوق")] DepositToCashRegister = 27,
        [EnumName("پیش فاکتور خرید")] PrePurchase = 28,
        [EnumName("پیش فاکتور فروش")] PreSale = 29,
        [EnumName("سود پرداختی")] InterestPaid = 30,
        [EnumName("سود دریافتی")] InterestReceived = 31,
        [EnumName("سند افتتاحیه")] InitTransaction = 1000,
    }

    /// <summary>
    /// Kinds of invoice; the same numbers as TransactionSubTypes (clTransactionSale.SalesType).
    /// </summary>
    public enum SalesType
    {
        [EnumName("خرید")] Buy = TransactionSubTypes.Purchase,
        [EnumName("فروش")] Sell = TransactionSubTypes.Sale,
        [EnumName("بازگشت از خرید")] ReturnBuy = TransactionSubTypes.PurchaseReturn,
        [EnumName("بازگشت از فروش")] ReturnSell = TransactionSubTypes.SaleReturn,
        [EnumName("انتقال بین انبارها")] StoreTransfer = TransactionSubTypes.StoreTransfer,
        [EnumName("تولید")] ProductionProduce = TransactionSubTypes.ProductionProduce,
        [EnumName("سند افتتاحیه")] InitialDoc = TransactionSubTypes.InitTransaction,
    }

    /// <summary>
    /// Kinds of transaction line (dbTransactionItems.Type). The queries fix 30 on account,
    /// 60 discount, 70 income/expense, 130 sale, 140 salary, 100 capital and 120 drawing; the
    /// others follow PermissionTypes.TransX (41000 plus the kind).
    /// </summary>
    public enum TransactionItemTypes
    {
        [EnumName("بانک", "دریافت از بانک", "پرداخت از بانک")] Bank = 8,
        [EnumName("مرجوع چک خرجی")] CheckRecRecBack = 11,
        [EnumName("سایر حسابها")] Other = 14,
        [EnumName("نقدی", "دریافت نقدی", "پرداخت نقدی")] Cash = 20,
        [EnumName("اعتباری", "بستانکار", "بدهکار")] OnAccount = 30,
        [EnumName("دریافت و پرداخت", "دریافت", "پرداخت")] PayBalance = 31,
        [EnumName("تفکیک حساب")] BreakOnAccount = 32,
        [EnumName("چک پرداختی")] CheckPay = 40,
        [EnumName("پاس شدن چک پرداختی")] CheckPayCash = 41,
        [EnumName("مرجوع چک پرداختی")] CheckPayReceiveBack = 43,
        [EnumName("چک دریافتی")] CheckRec = 50,
        [EnumName("پاس شدن چک دریافتی")] CheckRecCash = 51,
        [EnumName("خرج چک")] CheckRecPay = 52,
        [EnumName("تخفیف")] Discount = 60,
        [EnumName("هزینه / درآمد", "درآمد", "هزینه")] IncomeExpense = 70,
        [EnumName("پیش پرداخت / پیش دریافت", "پیش دریافت", "پیش پرداخت")] PrePayment = 80,
        [EnumName("واریز به حساب")] Deposit = 90,
        [EnumName("حواله")] PayDeposit = 91,
        [EnumName("سرمایه")] Capital = 100,
        [EnumName("کارت بانک")] DebitCard = 110,
        [EnumName("برداشت")] Drawing = 120,
        [EnumName("کالا", "خرید", "فروش")] Sale = 130,
        [EnumName("حقوق")] SimpleSalary = 140,
    }

    /// <summary>
    /// The roles a user can hold. fUserProp shows them as a tree: a role's PermAttr names its
    /// parent, which comes earlier here.
    /// </summary>
    public enum UserRoles
    {
        [EnumName("")] [PermAttr(new UserRoles[0])] none = 0,
        [EnumName("سهامدار")] [PermAttr(new UserRoles[0])] ShareHolder = 1,
        [EnumName("مدیر فروشگاه")] [PermAttr(new[] { ShareHolder })] StoreManager = 2,
        [EnumName("حسابدار")] [PermAttr(new[] { StoreManager })] Accountant = 3,
        [EnumName("صندوقدار")] [PermAttr(new[] { Accountant })] Cashier = 4,
        [EnumName("انباردار")] [PermAttr(new[] { StoreManager })] StoreKeeper = 5,
    }

    /// <summary>How many rows an account select form lets the user pick.</summary>
    public enum AccFormSelectMode
    {
        One,
        Multi,
    }

    /// <summary>Kinds of contact of a person (dbContacts.type): tens give the kind, units work or home.</summary>
    public enum ContactType
    {
        [EnumName("")] none = 0,
        [EnumName("موبایل محل کار")] CellWork = 11,
        [EnumName("موبایل منزل")] CellHome = 12,
        [EnumName("فکس محل کار")] FaxWork = 21,
        [EnumName("فکس منزل")] FaxHome = 22,
        [EnumName("تلفن محل کار")] TelWork = 31,
        [EnumName("تلفن منزل")] TelHome = 32,
        [EnumName("پیجر محل کار")] PagerWork = 41,
        [EnumName("پیجر منزل")] PagerHome = 42,
        [EnumName("ایمیل محل کار")] EMailWork = 51,
        [EnumName("ایمیل منزل")] EMailHome = 52,
        [EnumName("وب سایت محل کار")] WebWork = 61,
        [EnumName("وب سایت")] WebHome = 62,
        [EnumName("آدرس محل کار")] AddressWork = 71,
        [EnumName("آدرس منزل")] AddressHome = 72,
    }

    /// <summary>When a formula's debug output is shown.</summary>
    public enum DebugMode
    {
        None,
        DebugOnly,
    }

    /// <summary>
    /// What a permission (a PermissionTypes member) or a role (a UserRoles member) carries: the
    /// roles it belongs to, its group in the permission tree and the limits it takes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PermAttr : Attribute
    {
        public UserRoles[] Roles;
        public PermGroup Group = PermGroup.none;
        public AccAccountTypes RelatedAccountType = IntAccountTypes.none;
        public bool DepartmentRelated;
        public bool PersonRelated;
        public bool DateRelated;
        public bool AfterDateRelated;

        public PermAttr(UserRoles[] roles)
        {
            Roles = roles;
        }
    }

    /// <summary>Account kinds that are no AccAccountTypes member.</summary>
    public static class IntAccountTypes
    {
        /// <summary>A permission that is tied to no kind of account.</summary>
        public const AccAccountTypes none = (AccAccountTypes)(-1);
    }
}
