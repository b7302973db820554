/*
 * Routes every menu and tool strip click of the main panel to the window, report or action it
 * stands for. Most handlers follow one of a few patterns. A "new" item builds a fresh property
 * window owned by GlobalVars.MainForm. An edit item brings up a shared list instance through
 * FormFactory.MakeVisible. A report item hands a report form to FormFactory.MakeReportFormVisible.
 * The private helpers at the end hold the steps several handlers share: picking an account class
 * for the shared account group list, importing a CSV or text file, building an accounts report on
 * a system account, recalculating sales profit, and opening an invoice layout in the Stimulsoft
 * designer. Many report items exist twice, once per menu, with separate handlers that must be kept
 * in step by hand.
 */
using System;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using SyreVan.Enums;
using Stimulsoft.Report;
using SyreVan.Repositories;
using static SyreVan.Repositories.ReportLayoutRepository;

namespace SyreVan
{
    /// <summary>
    /// The menu and tool strip handlers of the main panel (shared/analysis/handlers.md maps them). A
    /// handler for which nothing in the program names a window or an action is left empty.
    /// </summary>
    public partial class fPanel
    {
        // tableLayoutPanel1
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        // ورود به باشگاه مشتریان
        private void LblClub_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the customer club address held in classes.Constants.BaseCrmUrl through
            // clSystemTools.OpenLink; unlike the contact labels below, the label's own text plays
            // no part in the target.
            clSystemTools.OpenLink(classes.Constants.BaseCrmUrl);
        }

        // 02100000000
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds a tel: URI straight from the label's visible text, so the number shown is the
            // number passed on; any spaces or dashes typed into the label text travel into the URI
            // unchanged.
            clSystemTools.OpenLink("tel:" + linkLabel2.Text);
        }

        // @Obvimex
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // TrimStart('@') removes every leading '@', not just one: a label reading '@name' or
            // '@@name' both yield 'name', which is then appended to the profile address. Changing
            // the label text in the designer changes the target.
            clSystemTools.OpenLink("https://instagram.com/" + linkLabel1.Text.TrimStart('@'));
        }

        // @Obvimex
        private void lblTelegram_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same handle rule as the label above: leading '@' characters are stripped and the
            // rest is appended to the Telegram address, so both labels can show one handle written
            // the same way.
            clSystemTools.OpenLink("https://t.me/" + lblTelegram.Text.TrimStart('@'));
        }

        // www.Obvimex.example
        private void lblSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label is expected to hold a bare host name because the scheme is prefixed here;
            // a label text that already started with a scheme would end up with it twice.
            clSystemTools.OpenLink("http://" + lblSite.Text);
        }

        // pbxNews
        private void pbxNews_Click(object sender, EventArgs e)
        {
        }

        // pbxNews
        private void pbxNews_MouseLeave(object sender, EventArgs e)
        {
        }

        // pbxNews
        private void pbxNews_MouseHover(object sender, EventArgs e)
        {
        }

        // menuStrip1
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        // دفترچه تلفن | toolStripSplitButton8
        private void phoneBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The phone book is a single shared instance, so every click hands that same object to
            // FormFactory.MakeVisible instead of opening another window. The menu item and
            // toolStripSplitButton8 share this handler.
            FormFactory.MakeVisible(fPhoneBook.Instance);
        }

        // ایجاد / اصلاح | موسسات
        private void موسساتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal and owned by the panel: the click handler does not return until the instances
            // window is closed. The false argument is passed as is; its meaning lies in
            // fInstances.
            new fInstances(false).ShowDialog(this);
        }

        // فعال سازی و به روزرسانی افزونه ها
        private void فعالسازیوتکمیلاطلاعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Whatever string clSystemTools.Activate returns is shown verbatim, so both the
            // success text and the failure text come from that call.
            NSMessageBox.Show(clSystemTools.Activate(), "فعال سازی");
        }

        // ارتقا به آخرین ورژن | ارتقا به آخرین ورژن بتا | toolStripButton1
        private void ارتقابهآخرینورژنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string baseUrl;
            // One handler serves the stable item, the beta item and toolStripButton1, and
            // comparing sender to the beta item is what tells them apart. Only the beta item asks
            // CheckUpgrade for a beta build; the tool strip button behaves like the stable item.
            // The returned string is shown as is.
            NSMessageBox.Show(clSystemTools.CheckUpgrade(sender == ارتقابهآخرینورژنبتاToolStripMenuItem, out baseUrl), "ارتقا");
        }

        // تاریخچه ورژنها
        private void تاریخچهورژنهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // درباره حسابداری
        private void دربارهحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Non-modal and owned by the panel rather than by GlobalVars.MainForm, unlike the
            // transaction windows below.
            new NSCommon.fDemo().Show(this);
        }

        // دریافت / پرداخت جدید | دریافت / پرداخت |  پرداخت /دریافت
        private void تسویهحسابجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each "new" transaction item builds its own property window, passing 0 and false like
            // every other Prop window here. It is shown non-modally and owned by
            // GlobalVars.MainForm, so several can be open at once. Three menu and tool strip
            // entries share this handler.
            new fTransactionPayBalanceProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح دریافت / پرداخت | اصلاح پرداخت /دریافت
        private void اصلاحتسویهحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit items do not open a single record. They bring up the shared transactions list
            // for one TransactionTypes value, and Instance is called with that value on each
            // click, so the edit handlers differ only in that argument.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.PayBalance));
        }

        // هزینه / درآمد | toolStripSplitButton1
        private void هزينهدرآمدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pairs with the income and expense edit item, which lists the records this window
            // creates under TransactionTypes.IncomeExpense.
            new fTransactionIncomeExpenseProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح  هزینه/درآمد | اصلاح هزینه / درآمد | اصلاح هزینه و درآمد
        private void اصلاحدرآمدهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three menu entries with slightly different captions share this handler.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.IncomeExpense));
        }

        // پيش پرداخت / پيش دريافت
        private void پيشپرداختپيشدريافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prepayments have their own window; the matching edit item lists
            // TransactionTypes.PrePayment.
            new fTransactionPrePaymentProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح پیش پرداخت / پیش دریافت
        private void اصلاحپیشپرداختپیشدریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.PrePayment));
        }

        // انتقال بین صندوقها
        private void انتقالبینصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cash-to-cash transfer; its edit item uses TransactionTypes.CashCash, while
            // bank-to-bank transfers have their own window and type further down.
            new fTransactionCashCashProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح انتقال بین صندوقها
        private void اصلاحانتقالبینصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.CashCash));
        }

        // وام / قرض | وام
        private void وامقرضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loan window; the edit item lists TransactionTypes.Loan and shares its handler with a
            // second caption.
            new fTransactionLoanProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح وام / قرض | اصلاح وام
        private void اصلاحوامقرضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Loan));
        }

        // واریز به حساب | toolStripSplitButton3
        private void واریزبهحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deposit window, separate from the payment-deposit window below, which has its own
            // type, PayDeposit.
            new fTransactionDepositProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح واریز به حساب
        private void اصلاحواریزبهحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Deposit));
        }

        // حواله / واریز به حساب دیگران
        private void حوالهواریزبهحسابدیگرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fTransactionPayDepositProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح حواله / واریز به حساب دیگران
        private void اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.PayDeposit));
        }

        // سند حسابداری جدید
        private void سندحسابداریجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The general accounting document window; its edit counterpart lists
            // TransactionTypes.Other.
            new fTransactionProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح سند حسابداری
        private void transactionsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Other));
        }

        // معامله
        private void معاملهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // خرید | toolStripSplitButton6
        private void خریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All four invoice kinds share fTransactionSaleProp and differ only in the SalesType
            // value, cast to int for the constructor; here it is Buy. Because of the cast,
            // reordering SalesType would change the number the window receives.
            new fTransactionSaleProp(0, false, (int)SalesType.Buy).Show(GlobalVars.MainForm);
        }

        // اصلاح خرید
        private void اصلاحخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Purchase invoices are listed under the Sale transaction type with the Purchase
            // subtype. The trailing false selects the invoice list; the pre-invoice edit items
            // pass true with the same type and subtype.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.Purchase, false));
        }

        // بازگشت از خرید
        private void بازگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ReturnBuy through the same invoice window; its edit item lists the PurchaseReturn
            // subtype.
            new fTransactionSaleProp(0, false, (int)SalesType.ReturnBuy).Show(GlobalVars.MainForm);
        }

        // اصلاح بازگشت از خرید
        private void اصلاحبازگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.PurchaseReturn, false));
        }

        // فروش | toolStripDropDownButton1
        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sell through the same invoice window; toolStripDropDownButton1 shares this handler.
            new fTransactionSaleProp(0, false, (int)SalesType.Sell).Show(GlobalVars.MainForm);
        }

        // اصلاح فروش
        private void اصلاحفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.Sale, false));
        }

        // بازگشت از فروش | برگشت از فروش
        private void بازگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ReturnSell; two captions share this handler, and the edit item lists the SaleReturn
            // subtype.
            new fTransactionSaleProp(0, false, (int)SalesType.ReturnSell).Show(GlobalVars.MainForm);
        }

        // اصلاح بازگشت از فروش | اصلاح برگشت از فروش
        private void اصلاحبازگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.SaleReturn, false));
        }

        // پیش فاکتور خرید
        private void پیشفاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pre-invoices use their own window, fTransactionPreSaleProp, but take the same
            // SalesType values as invoices.
            new fTransactionPreSaleProp(0, false, (int)SalesType.Buy).Show(GlobalVars.MainForm);
        }

        // اصلاح پیش فاکتور خرید
        private void اصلاحپیشفاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same type and subtype as the purchase invoice edit, with true as the last argument;
            // that flag alone separates the pre-invoice list from the invoice list.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.Purchase, true));
        }

        // پیش فاکتور فروش
        private void پیشفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fTransactionPreSaleProp(0, false, (int)SalesType.Sell).Show(GlobalVars.MainForm);
        }

        // اصلاح پیش فاکتور فروش
        private void اصلاحپیشفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sale pre-invoice list: the Sale subtype with the flag set to true.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.Sale, true));
        }

        // گزارش خریده ها و فروخته ها | خریده ها و فروخته ها
        private void خریدوفروشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through MakeVisible, while the invoice report below goes through
            // MakeReportFormVisible; the entry for this same form in the second reports menu does
            // the same.
            FormFactory.MakeVisible(fRepProductSalesPro.Instance);
        }

        // گزارش فاکتورهای خرید و فروش | فاکتورهای خرید و فروش
        private void فاکتورهایخریدوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A shared instance, so repeated clicks hand the same form object to
            // MakeReportFormVisible.
            FormFactory.MakeReportFormVisible(fRepSalesPro.Instance);
        }

        // گزارش سود و زیان تجمیعی کالاها
        private void گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepProductTotalSalesPro.Instance);
        }

        // نوع هزینه / درآمد جدید
        private void نوعهزینهدرآمدجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Creates an account group. typeof(clAccIncomeExpense) tells the property window which
            // account class the new group belongs to.
            new fAccountGroupProp(0, false, typeof(clAccIncomeExpense)).Show(GlobalVars.MainForm);
        }

        // اصلاح نوع هزینه / در آمد | درآمدها / هزینه ها
        private void earnedFeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the single fAccountGroup instance; ShowAccountGroup sets its account class
            // before showing it.
            ShowAccountGroup(typeof(clAccIncomeExpense));
        }

        // گزارش
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            // Accounts report rooted at the system account for IncomeExpense on the General side.
            // ShowAccountsReport resolves that parent id, so this handler only chooses the family
            // and the report id.
            ShowAccountsReport(AccAccountTypes.IncomeExpense, AccountBalanceSheetType.General, ReportType.گزارش_حسابها);
        }

        // اصلاح شخص | معرفی اشخاص
        private void personToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fPersons.Instance);
        }

        // شخص جدید | toolStripSplitButton4
        private void جدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fPersonProp(0, false).Show(GlobalVars.MainForm);
        }

        // ورود لیست
        private void وروردلیستStripMenuItem_Click(object sender, EventArgs e)
        {
            // Imports a CSV or text file into the shared person list, through the same helper the
            // product import uses.
            ImportList(fPersons.Instance);
        }

        // اصلاح نقش مشتری
        private void toolStripMenuItem73_Click_1(object sender, EventArgs e)
        {
            // The customer role list is a shared instance.
            FormFactory.MakeVisible(UI.CustomerRole.frmCustomerRole.Instance);
        }

        // نقش مشتری جدید
        private void toolStripMenuItem72_Click_1(object sender, EventArgs e)
        {
            // Adding a role opens a new modal form owned by the panel.
            new UI.CustomerRole.frmAddCustomerRole().ShowDialog(this);
        }

        // اصلاح کارمند
        private void کارمندانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Employees are the clAccSalary account group, shown in the same shared fAccountGroup
            // list as income and expense types and investors.
            ShowAccountGroup(typeof(clAccSalary));
        }

        // پرداخت حقوق
        private void پرداختحقوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Salary payments have their own window; the edit item lists
            // TransactionTypes.SimpleSalary.
            new fTransactionSimpleSalaryProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح حقوق
        private void اصلاححقوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.SimpleSalary));
        }

        // گزارش حقوقها
        private void گزارشحقوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The salary report uses the General side, like the income and expense report.
            ShowAccountsReport(AccAccountTypes.Salary, AccountBalanceSheetType.General, ReportType.گزارش_حسابها);
        }

        // اصلاح سرمایه گذارها
        private void اصلاحسرمایهگذارهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Investors are the clAccCapital account group in the shared list.
            ShowAccountGroup(typeof(clAccCapital));
        }

        // سرمایه جدید
        private void سرمایهجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fTransactionCapitalProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح سرمایه
        private void اصلاحسرمایهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Capital));
        }

        // گزارش سرمایه ها
        private void گزارشسرمایهگذارهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Capital and drawing reports are rooted on the Equity side; persons, cash boxes and
            // banks use Asset.
            ShowAccountsReport(AccAccountTypes.Capital, AccountBalanceSheetType.Equity, ReportType.گزارش_حسابها);
        }

        // برداشت جدید
        private void برداشتجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fTransactionDrawingProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح برداشت
        private void اصلاحبرداشتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Drawing));
        }

        // گزارش برداشتها
        private void گزارشبرداشتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAccountsReport(AccAccountTypes.Drawing, AccountBalanceSheetType.Equity, ReportType.گزارش_حسابها);
        }

        // گزارش کار بازاریاب
        private void گزارشکاربازاریابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same FrmRepMarketer instance is also reached from a reports menu through its own
            // handler. The second reports menu opens FrmRepMarketerPro, which is a different form.
            FormFactory.MakeVisible(UI.FrmRepMarketer.Instance);
        }

        // گزارش حساب اشخاص (بدهکاران و بستانکاران) | حساب اشخاص | گزارش حساب اشخاص
        private void گزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Persons' balances: PayRec accounts on the Asset side, with the حساب_اشخاص report id
            // instead of گزارش_حسابها. The second reports menu repeats this exact call.
            ShowAccountsReport(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset, ReportType.حساب_اشخاص);
        }

        // صورتحساب شخص
        private void صورتحسابشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same shared instance as the detailed persons statement items in both reports menus.
            FormFactory.MakeReportFormVisible(fRepPersonDetailsPro.Instance);
        }

        // حساب سررسیدار شخص | گزارش حساب سررسید دار
        private void دفترتفصیلیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The due-date account report is a shared instance, also reached from the second
            // reports menu.
            FormFactory.MakeReportFormVisible(fRepPersonDuePro.Instance);
        }

        // دفتر کل شخص
        private void دفترکلشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The general ledger items pass 0 as the first argument. This one passes the default
            // parent id for PayRec on the Asset side. The middle 0 is passed as is.
            FormFactory.MakeReportFormVisible(new fRepLedgerPro(clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset), 0, (int)ReportType.دفتر_کل));
        }

        // سند ضمانتی جدید
        private void ضمانتجدیدtoolStripMenuItem67_Click(object sender, EventArgs e)
        {
            // The warranty document opens modally with 0 as its only argument. The edit item opens
            // the warranty list, not a record.
            new UI.FrmWarrantyProp(0).ShowDialog(this);
        }

        // اصلاح سند ضمانتی
        private void اصلاحضمانتtoolStripMenuItem68_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(UI.FrmRepWarranty.Instance);
        }

        // واریز به صندوق
        private void واریزبهصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deposits into a cash box; the edit item lists
            // TransactionTypes.DepositToCashRegister.
            new fTransactionDepositToCashRegisterProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح واریز به صندوق
        private void اصلاحواریزبهصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.DepositToCashRegister));
        }

        // صندوق جدید
        private void صندوقجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fAccCashProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح صندوق | صندوقها
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Two captions share this handler for the shared cash box list.
            FormFactory.MakeVisible(fAccCash.Instance);
        }

        // گزارش
        private void گزارشToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Cash boxes report: Cash accounts on the Asset side.
            ShowAccountsReport(AccAccountTypes.Cash, AccountBalanceSheetType.Asset, ReportType.گزارش_حسابها);
        }

        // انتقال بین بانکها
        private void انتقالبینبانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bank-to-bank transfer; the edit item lists TransactionTypes.BankBank.
            new fTransactionBankBankProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح انتقال بین بانکها
        private void اصلاحانتقالبینبانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.BankBank));
        }

        // چکهای پرداختی | toolStripSplitButton7
        private void چکهایپرداختیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // toolStripSplitButton7 shares this handler. It shows the shared non-Pro payable
            // checks list, while the second reports menu builds a Pro report afresh on each click.
            FormFactory.MakeVisible(fRepChecksPay.Instance);
        }

        // پاس شدن چک پرداختی
        private void پاسشدنچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cashing a paid check and bouncing one use separate windows. Each is opened with only
            // 0 and false, not with a check chosen from a list.
            new fTransactionCashPayCheckProp(0, false).Show(GlobalVars.MainForm);
        }

        // برگشت خوردن چک پرداختی
        private void برگشتخوردنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fCheckPayReturnProp(0, false).Show(GlobalVars.MainForm);
        }

        // چکهای دریافتی
        private void چکهایدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The receivable checks list is shared; the receivable check actions below open their
            // own windows.
            FormFactory.MakeVisible(fChecksRec.Instance);
        }

        // پاس کردن چک دریافتی
        private void پاسکردنچکدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fTransactionCashRecCheckProp(0, false).Show(GlobalVars.MainForm);
        }

        // برگشت زدن چک دریافتی
        private void برگشتزدنچکدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fCheckRecReturnProp(0, false).Show(GlobalVars.MainForm);
        }

        // به حساب گذاشتن چک دریافتی
        private void بهحسابگذاشتنچکدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Depositing a received check into a bank is a third window beside cashing and
            // bouncing.
            new fCheckRecInBankProp(0, false).Show(GlobalVars.MainForm);
        }

        // جدید
        private void دستهچکجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checkbooks follow the same new-window and shared-list pairing as the other records.
            new fCheckBookProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح
        private void اصلاحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fCheckBooks.Instance);
        }

        // نمونه چک جدید
        private void نمونهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both template items open the same form class. The boolean alone separates the
            // new-template entry from the edit entry, and each click builds a fresh non-modal
            // form.
            new UI.FrmCheckTemplates(true).Show(GlobalVars.MainForm);
        }

        // اصلاح نمونه چک
        private void اصلاحنمونهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new UI.FrmCheckTemplates(false).Show(GlobalVars.MainForm);
        }

        // بانک جدید
        private void بانکجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fAccBankProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح بانک | بانکها
        private void bankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Two captions share this handler for the shared bank list.
            FormFactory.MakeVisible(fAccBank.Instance);
        }

        // پایانه جدید
        private void ترمینالجدیدtoolStripMenuItem67_Click(object sender, EventArgs e)
        {
            // Terminals pair a new FrmTerminalProp window with the shared FrmTerminal list.
            new UI.FrmTerminalProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح پایانه
        private void تاصلاحترمینالtoolStripMenuItem68_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(UI.FrmTerminal.Instance);
        }

        // گزارش بانکها
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            // Banks report: Bank accounts on the Asset side.
            ShowAccountsReport(AccAccountTypes.Bank, AccountBalanceSheetType.Asset, ReportType.گزارش_حسابها);
        }

        // صورتحساب بانک
        private void صورتحساببانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The bank statement report is built afresh with null as its first argument, where
            // ShowAccountsReport passes a resolved parent id.
            FormFactory.MakeReportFormVisible(new fRepBankDetailPro(null, (int)ReportType.صورتحساب_بانک));
        }

        // کالا / خدمات جدید | toolStripSplitButton5
        private void کالایجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // toolStripSplitButton5 shares this handler.
            new fProductProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح کالا / خدمات | کالاها | اصلاح کالا
        private void کالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three captions share this handler for the shared product list.
            FormFactory.MakeVisible(fProduct.Instance);
        }

        // ورود لیست
        private void ورودلیستکالاStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same import helper as persons, aimed at the shared product list.
            ImportList(fProduct.Instance);
        }

        // انبار جدید
        private void انبارجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new fAccStoreProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح انبار | انبارها | معرفی انبارها
        private void انبارهاToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fAccStore.Instance);
        }

        // انبار به انبار
        private void انباربهانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Store transfers have their own window, which takes no arguments.
            new UI.FrmStoreTransferProp().Show(GlobalVars.MainForm);
        }

        // حذف انبار به انبار
        private void toolStripMenuItem67_Click(object sender, EventArgs e)
        {
            // The delete entry for store transfers lists them under the Sale type with the
            // StoreTransfer subtype; they have no transaction type of their own.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.StoreTransfer, false));
        }

        // افزودن برند
        private void toolStripAddingBrand_Click(object sender, EventArgs e)
        {
            // Adding a brand is modal on the panel, while editing brands opens a non-modal form
            // owned by the main form.
            new UI.Brand.FrmAddProductBrand().ShowDialog(this);
        }

        // اصلاح برند
        private void toolStripEditingBrand_Click(object sender, EventArgs e)
        {
            new UI.Brand.FrmProductBrand(false).Show(GlobalVars.MainForm);
        }

        // خصوصیات کالاها
        private void خصوصیاتکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Product properties are edited through the job template picker, shown modally on the
            // panel.
            new fPickJobTemplates().ShowDialog(this);
        }

        // چاپ برچسب بارکد
        private void چاپبرپسبباToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ResetInstance runs first, so the label-print form is shown in its reset state rather
            // than as an earlier use left it.
            fProductsToPrint.ResetInstance();
            // If no instance exists after the reset, nothing is shown and the click has no visible
            // effect.
            if (fProductsToPrint.Instance != null)
                FormFactory.MakeVisible(fProductsToPrint.Instance);
        }

        // گزارش موجودی کالاها | موجودی کالاها | موجودی کالا
        private void موجودیکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared Pro instance; the second reports menu shows the same one.
            FormFactory.MakeReportFormVisible(fRepProductsPro.Instance);
        }

        // گزارش تفکیکی موجودی کالا | تفکیکی موجودی کالا
        private void تفکیکیموجودیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Non-Pro breakdown form through MakeVisible. The second reports menu opens
            // fRepProductPropertiesPro instead.
            FormFactory.MakeVisible(fRepProductProperties.Instance);
        }

        // گزارش مجموع خرید و فروشها | مجموع خرید و فروشها
        private void مجموعخریدوفروشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Non-Pro total sales form here; the sales report menu and the second reports menu
            // open fRepProductTotalSalesPro.
            FormFactory.MakeVisible(fRepProductTotalSales.Instance);
        }

        // تولید جدید
        private void تولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Production runs have their own window, which takes no arguments.
            new UI.FrmProductionProp().Show(GlobalVars.MainForm);
        }

        // حذف تولید
        private void اصلاحتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Productions are listed under TransactionTypes.Sale with the ProductionProduce
            // subtype and false. The formula edit item uses the same pair with true, the same
            // split used for invoices and pre-invoices.
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.ProductionProduce, false));
        }

        // فرمول تولید جدید
        private void فرمولتولیدجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Production formulas are created through their own Prop window but listed with the
            // production subtype.
            new fTransactionProdFormulaProp(0, false).Show(GlobalVars.MainForm);
        }

        // اصلاح فرمول تولید
        private void اصلاحفرمولتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.ProductionProduce, true));
        }

        // ارسال پیامک تکی
        private void ارسالپیامکتکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single and group SMS share FrmSmsSend; the boolean selects group mode, and both are
            // modal on the panel.
            new UI.Sms.FrmSmsSend(false).ShowDialog(this);
        }

        // ارسال پیامک گروهی
        private void ارسالپیامکtoolStripMenuItem73_Click(object sender, EventArgs e)
        {
            new UI.Sms.FrmSmsSend(true).ShowDialog(this);
        }

        // نمونه پیامک جدید
        private void نمونهپیمکtoolStripMenuItem71_Click(object sender, EventArgs e)
        {
            // Template creation and editing share FrmSmsTemplates, split by the boolean like the
            // check templates.
            new UI.Sms.FrmSmsTemplates(true).ShowDialog(this);
        }

        // ویرایش نمونه ها
        private void ویرایشنمونهپیامکtoolStripMenuItem72_Click(object sender, EventArgs e)
        {
            new UI.Sms.FrmSmsTemplates(false).ShowDialog(this);
        }

        // ویرایش پترن ها
        private void ویرایشپترنهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(UI.FrmSmsPattern.Instance);
        }

        // درخواست شارژ
        private void درخواستشارژToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The request is sent with the user name of GlobalVars.ActiveUser.
            string answer = clSms.RequestCredit(GlobalVars.ActiveUser.UserName);
            // A reply that starts with '-' is treated as an error code and turned into text by
            // clSms.ErrorText; any other reply is appended to the confirmation text. For example,
            // "-3" goes to ErrorText, while "1250" is shown after the confirmation.
            NSMessageBox.Show(answer.StartsWith("-") ? clSms.ErrorText(answer) : "درخواست شارژ ثبت شد: " + answer, "پیامک");
        }

        // مشاهده اعتبار
        private void مشاهدهاعتبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string answer = clSms.GetCredit();
            // Same sign rule as the credit request: a leading '-' marks an error code, and
            // anything else is shown as the credit.
            NSMessageBox.Show(answer.StartsWith("-") ? clSms.ErrorText(answer) : "اعتبار پنل پیامک: " + answer, "پیامک");
        }

        // تاریخچه پیامک ها
        private void تاریخچهپیامکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new history form owned by the main form.
            new UI.Sms.FrmSmsHistory().Show(GlobalVars.MainForm);
        }

        // گزارش تجمیعی حسابها
        private void toolStripMenuItem69_Click(object sender, EventArgs e)
        {
            // This item and the one with the same caption in the second reports menu build
            // identical forms. Each click creates a new FrmRepAllAccountPro rather than reusing
            // one.
            FormFactory.MakeReportFormVisible(new UI.FrmRepAllAccountPro((int)ReportType.گزارش_تجمیعی_حسابها));
        }

        // ایجاد فایل مالیات (TTMS)
        private void ایجادفیلمالیاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same tax-file window as the matching item in the second menu; a new instance is
            // opened per click.
            new UI.FrmTtms().Show(GlobalVars.MainForm);
        }

        // کالاهای بدون استفاده
        private void کالاهایبدوناستفادهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(new UI.FrmRepNotUsedPro((int)ReportType.کالاهای_بدون_استفاده));
        }

        // تاریخچه فعالیت کاربران
        private void تاریخچهفعالیتکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The user log report goes through MakeVisible, as does its duplicate, although it is
            // built as a new report form.
            FormFactory.MakeVisible(new UI.FrmRepUserLogPro((int)ReportType.تاریخچه_فعالیت_کاربران));
        }

        // دفتر روزنامه
        private void دفترروزنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(new fRepJournalPro((int)ReportType.دفتر_روزنامه));
        }

        // دفتر کل
        private void دفترکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The general ledger with 0 as its first argument, where the person ledger passes a
            // resolved system account id.
            FormFactory.MakeReportFormVisible(new fRepLedgerPro(0, (int)ReportType.دفتر_کل));
        }

        // گزارش حسابها
        private void گزارشحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With a null first argument the accounts report is not tied to one system account,
            // unlike the reports built by ShowAccountsReport.
            FormFactory.MakeReportFormVisible(new fRepAccountsPro(null, (int)ReportType.گزارش_حسابها));
        }

        // عملیاتها
        private void عملیاتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepTransactionsPro.Instance);
        }

        // ریز عملیاتها
        private void ریزعملیاتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepTransItemsPro.Instance);
        }

        // صورت سود و زیان
        private void صورتسودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fIncomeStatementPro.Instance);
        }

        // ترازنامه
        private void ترازنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The balance sheet goes through MakeVisible in both menus, unlike the income
            // statement.
            FormFactory.MakeVisible(fBalanceSheetPro.Instance);
        }

        // صورتحساب تفصیلی اشخاص
        private void صورتحسابتفصیلیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepPersonDetailsPro.Instance);
        }

        // گزارش کار بازاریاب
        private void toolStripMenuItem71_Click(object sender, EventArgs e)
        {
            // A duplicate of the marketer item in the persons menu, showing the same shared
            // instance.
            FormFactory.MakeVisible(UI.FrmRepMarketer.Instance);
        }

        // ریزتراکنش ها
        private void ریزتراکنشtoolStripMenuItem67_Click(object sender, EventArgs e)
        {
            // The non-Pro transaction detail form; the second reports menu opens
            // FrmRepTransactionPro instead.
            FormFactory.MakeVisible(UI.FrmRepTransaction.Instance);
        }

        // سریال کالاها
        private void سریالکالاهاtoolStripMenuItem67_Click(object sender, EventArgs e)
        {
            // The serial report here is UI.ReportsPro.FrmRepSerialPro, while the second reports
            // menu opens UI.FrmRepSerialNoPro, so the two entries reach different forms.
            FormFactory.MakeReportFormVisible(UI.ReportsPro.FrmRepSerialPro.Instance);
        }

        // تفضیلی سود بخشها
        private void تفصیلیسودبخشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepDepartmentDetailsPro.Instance);
        }

        // فاکتورهای رسمی
        private void فاکتورهایرسمیtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(UI.FrmRepOfficialFactorPro.Instance);
        }

        // چکهای پرداختی
        private void چکهایپرداختیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The non-Pro payable checks list, the same one the check menu shows; the receivable
            // entry beside it is a Pro report.
            FormFactory.MakeVisible(fRepChecksPay.Instance);
        }

        // چکهای دریافتی
        private void چکهایدریافتیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepChecksRecPro.Instance);
        }

        // سود بخشها
        private void سودبخشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepDepartmentsPro.Instance);
        }

        // محاسبه مجدد سود ها
        private void محاسبهمجددسودهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // فایفو
        private void فایفوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the four recalculation items, in both menus, calls CalculateSalesProfit with
            // one ProfitTypes value; this one passes Fifo.
            CalculateSalesProfit(ProfitTypes.Fifo);
        }

        // میانگین
        private void میانگینtoolStripMenuItem72_Click(object sender, EventArgs e)
        {
            // Average method.
            CalculateSalesProfit(ProfitTypes.Average);
        }

        // میانگین تا تاریخ
        private void میانگینتاریخtoolStripMenuItem72_Click(object sender, EventArgs e)
        {
            // AverageToDate method.
            CalculateSalesProfit(ProfitTypes.AverageToDate);
        }

        // آخرین قیمت خرید
        private void آخرینخریدtoolStripMenuItem72_Click(object sender, EventArgs e)
        {
            // LastPurchasePrice method.
            CalculateSalesProfit(ProfitTypes.LastPurchasePrice);
        }

        // اسناد ضمانتی
        private void اسنادضمانتیtoolStripMenuItem67_Click(object sender, EventArgs e)
        {
            // The warranty list through MakeVisible; the second reports menu opens
            // FrmRepWarrantyPro through MakeReportFormVisible.
            FormFactory.MakeVisible(UI.FrmRepWarranty.Instance);
        }

        // گزارش تجمیعی حسابها
        private void گزارشتجمیعیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Identical to the combined accounts item in the first reports menu; a change to one
            // must be repeated in the other.
            FormFactory.MakeReportFormVisible(new UI.FrmRepAllAccountPro((int)ReportType.گزارش_تجمیعی_حسابها));
        }

        // ایجاد فایل مالیات (TTMS)
        private void ایجادفایلمالیاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new UI.FrmTtms().Show(GlobalVars.MainForm);
        }

        // کالاهای بدون استفاده
        private void کالاهایبدوناستفادهTTMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same report id and form as the first menu's unused products item.
            FormFactory.MakeReportFormVisible(new UI.FrmRepNotUsedPro((int)ReportType.کالاهای_بدون_استفاده));
        }

        // تاریخچه فعالیت کاربران
        private void تاریخچهفعالیتکاربرانToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(new UI.FrmRepUserLogPro((int)ReportType.تاریخچه_فعالیت_کاربران));
        }

        // دفتر روزنامه
        private void toolStripMenuItem75_Click(object sender, EventArgs e)
        {
            // The second reports menu's journal entry mirrors the first menu's handler line for
            // line.
            FormFactory.MakeReportFormVisible(new fRepJournalPro((int)ReportType.دفتر_روزنامه));
        }

        // دفتر کل
        private void toolStripMenuItem76_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(new fRepLedgerPro(0, (int)ReportType.دفتر_کل));
        }

        // گزارش حسابها
        private void toolStripMenuItem77_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(new fRepAccountsPro(null, (int)ReportType.گزارش_حسابها));
        }

        // عملیاتها
        private void toolStripMenuItem78_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepTransactionsPro.Instance);
        }

        // ریز عملیاتها
        private void toolStripMenuItem79_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepTransItemsPro.Instance);
        }

        // صورت سود و زیان
        private void toolStripMenuItem80_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fIncomeStatementPro.Instance);
        }

        // ترازنامه
        private void toolStripMenuItem81_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fBalanceSheetPro.Instance);
        }

        // حساب اشخاص
        private void toolStripMenuItem82_Click(object sender, EventArgs e)
        {
            // Same call as the persons report in the persons menu.
            ShowAccountsReport(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset, ReportType.حساب_اشخاص);
        }

        // صورتحساب تفصیلی اشخاص
        private void toolStripMenuItem83_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepPersonDetailsPro.Instance);
        }

        // حساب سررسیدار شخص
        private void toolStripMenuItem84_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepPersonDuePro.Instance);
        }

        // گزارش کار بازاریاب
        private void toolStripMenuItem85_Click(object sender, EventArgs e)
        {
            // The Pro marketer report, a different form from the FrmRepMarketer opened by the
            // other two marketer items.
            FormFactory.MakeReportFormVisible(UI.FrmRepMarketerPro.Instance);
        }

        // صورتحساب بانک
        private void toolStripMenuItem86_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(new fRepBankDetailPro(null, (int)ReportType.صورتحساب_بانک));
        }

        // ریزتراکنش ها
        private void toolStripMenuItem87_Click(object sender, EventArgs e)
        {
            // The Pro transaction detail report, unlike the first menu's FrmRepTransaction.
            FormFactory.MakeReportFormVisible(UI.FrmRepTransactionPro.Instance);
        }

        // موجودی کالاها
        private void toolStripMenuItem88_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepProductsPro.Instance);
        }

        // تفکیکی موجودی کالا
        private void toolStripMenuItem89_Click(object sender, EventArgs e)
        {
            // The Pro breakdown report, unlike the first menu's fRepProductProperties.
            FormFactory.MakeReportFormVisible(fRepProductPropertiesPro.Instance);
        }

        // کاردکس کالا | گزارش کاردکس کالا
        private void toolStripMenuItem90_Click(object sender, EventArgs e)
        {
            // The kardex is a fresh fRepProductSalesPro built with null and the کاردکس_کالا id and
            // shown through MakeVisible. The purchases-and-sales item instead shows the shared
            // Instance of the same class.
            FormFactory.MakeVisible(new fRepProductSalesPro(null, (int)ReportType.کاردکس_کالا));
        }

        // سریال کالاها
        private void toolStripMenuItem91_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(UI.FrmRepSerialNoPro.Instance);
        }

        // خریده ها و فروخته ها
        private void toolStripMenuItem92_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fRepProductSalesPro.Instance);
        }

        // فاکتورهای خرید و فروش
        private void toolStripMenuItem93_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepSalesPro.Instance);
        }

        // تفضیلی سود بخشها
        private void toolStripMenuItem94_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepDepartmentDetailsPro.Instance);
        }

        // فاکتورهای رسمی
        private void toolStripMenuItem95_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(UI.FrmRepOfficialFactorPro.Instance);
        }

        // مجموع خرید و فروش
        private void toolStripMenuItem96_Click(object sender, EventArgs e)
        {
            // The second menu's total sales entry is the Pro form, while the first menu's entry is
            // the non-Pro fRepProductTotalSales.
            FormFactory.MakeReportFormVisible(fRepProductTotalSalesPro.Instance);
        }

        // تخمین سفارش
        private void تخمینسفارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepOrderEstimatePro.Instance);
        }

        // چک های پرداختی
        private void چکهایپرداختیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The payable checks Pro report is built afresh with its report id, whereas the
            // receivable one is a shared instance.
            FormFactory.MakeReportFormVisible(new fRepChecksPayPro((int)ReportType.چک_های_پرداختی));
        }

        // چک های دریافتی
        private void چکهایدریافتیToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepChecksRecPro.Instance);
        }

        // سود بخشها
        private void toolStripMenuItem97_Click(object sender, EventArgs e)
        {
            FormFactory.MakeReportFormVisible(fRepDepartmentsPro.Instance);
        }

        // فایفو
        private void فایفوtoolStripMenuItem102_Click(object sender, EventArgs e)
        {
            // The second menu's recalculation items repeat the first menu's four calls exactly.
            CalculateSalesProfit(ProfitTypes.Fifo);
        }

        // میانگین
        private void میانگینtoolStripMenuItem103_Click(object sender, EventArgs e)
        {
            CalculateSalesProfit(ProfitTypes.Average);
        }

        // میانگین تا تاریخ
        private void میانگینتاتاریخtoolStripMenuItem104_Click(object sender, EventArgs e)
        {
            CalculateSalesProfit(ProfitTypes.AverageToDate);
        }

        // آخرین قیمت خرید
        private void آخرینقیمتخریدtoolStripMenuItem105_Click(object sender, EventArgs e)
        {
            CalculateSalesProfit(ProfitTypes.LastPurchasePrice);
        }

        // اسناد ضمانتی
        private void toolStripMenuItem101_Click(object sender, EventArgs e)
        {
            // The Pro warranty report, unlike the first menu's FrmRepWarranty list.
            FormFactory.MakeReportFormVisible(UI.FrmRepWarrantyPro.Instance);
        }

        // فاکتور فروش
        private void فاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invoice layouts come from clTransSale.GetFilePath keyed by SalesType, and the
            // designer opens the file at that path.
            DesignLayout(clTransSale.GetFilePath(SalesType.Sell));
        }

        // فاکتور خرید
        private void فاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesignLayout(clTransSale.GetFilePath(SalesType.Buy));
        }

        // پیش فاکتور فروش
        private void پیشفاکتورفروشToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The extra true asks GetFilePath for the pre-invoice layout of the same sales type.
            DesignLayout(clTransSale.GetFilePath(SalesType.Sell, true));
        }

        // پیش فاکتور خرید
        private void پیشفاکتورخریدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesignLayout(clTransSale.GetFilePath(SalesType.Buy, true));
        }

        // فاکتور مرجوعی فروش
        private void فاکتورمرجوعیفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Return invoices have layouts of their own, chosen by the ReturnSell and ReturnBuy
            // values.
            DesignLayout(clTransSale.GetFilePath(SalesType.ReturnSell));
        }

        // فاکتور مرجوعی خرید
        private void فاکتورمرجوعیخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesignLayout(clTransSale.GetFilePath(SalesType.ReturnBuy));
        }

        // فاکتور رسمی
        private void فاکتوررسمیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // صورت حساب اشخاص
        private void صورتحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // داراییهای ثابت
        private void fixedAssetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fixed assets, supplies, discounts and other accounts each have a dedicated shared
            // list.
            FormFactory.MakeVisible(fAccFixedAsset.Instance);
        }

        // اسناد پرداختی
        private void notesPayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Notes payable and notes receivable go through the shared account group list with
            // their own account classes.
            ShowAccountGroup(typeof(clAccNotesPay));
        }

        // اسناد دریافتی
        private void notesRecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAccountGroup(typeof(clAccNotesRec));
        }

        // مواد مصرفی
        private void supplyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fAccSupply.Instance);
        }

        // تخفیفها
        private void تخفیفهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fAccDiscount.Instance);
        }

        // سایر حسابها
        private void سایرحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fAccOther.Instance);
        }

        // دفتر کل
        private void دفترکلToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        // کاربران
        private void usersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Users and departments are shared list instances.
            FormFactory.MakeVisible(fUsers.Instance);
        }

        // بخشها
        private void departmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFactory.MakeVisible(fDepartments.Instance);
        }

        // سند افتتاحیه
        private void سندافتتاحیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The opening document is a shared instance rather than a new property window.
            FormFactory.MakeVisible(fInitialTransaction.Instance);
        }

        // ترمیم اطلاعات
        private void ترمیماطلاعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RepairData's return value is placed before text saying that this many unbacked rows
            // were removed, so it reads as a row count; a result of 0 shows "0" followed by that
            // text.
            NSMessageBox.Show(clSystemTools.RepairData() + " سطر بی پشتوانه پاک شد.", "ترمیم اطلاعات");
        }

        // انتقال اطلاعات از حسابداری قدیمی
        private void انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        // حذف کل اطلاعات
        private void حذفکلاطلاعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Data is deleted only when the user answers Yes. The question states that users,
            // system accounts and settings are kept.
            if (NSMessageBox.Show("همه اطلاعات (جز کاربران، حسابهای سیستمی و تنظیمات) پاک شود؟", "حذف کل اطلاعات", MessageBoxButtons.YesNo) == DialogResult.Yes)
                clSystemTools.DeleteAllData();
        }

        // انتقال اطلاعات خرید و فروش از حسابداری قدیمی (تست)
        private void انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // اعمال مجدد آخرین تغییرات در بانکهای اطلاعاتی
        private void اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // مودیان
        private void مودیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both tax settings windows open modally on the panel.
            new UI.FrmMovadianSettings().ShowDialog(this);
        }

        // واحد های مودیان
        private void واحدهایمودیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new UI.FrmMovadianUnits().ShowDialog(this);
        }

        // دریافت فایل راهنما
        private void فایلToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // دریافت فیلم های آموزشی
        private void فیلمToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //  فایل های نرم افزارهای کمکی
        private void فایلکمکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // سامانه پیامک جوان
        private void سوالجوابtoolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // خدمات و پشتیبانی
        private void خدماتپشتیبانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // تماس با ما
        private void تماسباماToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // انتقادات و پیشنهادات
        private void انتقاداتوپیشنهاداتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // فروشگاه جوان
        private void فروشگاهجوانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // ماشین حساب
        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>The list of one kind of grouped accounts (fAccountGroup), for the given account class.</summary>
        private void ShowAccountGroup(Type accountType)
        {
            // This must be set before MakeVisible. The list is one shared instance, so without it
            // the list would keep whichever account class the last caller chose; opening employees
            // and then investors would still show salary accounts.
            fAccountGroup.Instance.AccountType = accountType;
            FormFactory.MakeVisible(fAccountGroup.Instance);
        }

        /// <summary>Imports a text file into the list's records (fSelectList.ImportFile).</summary>
        private void ImportList(fSelectList list)
        {
            // The using block disposes the dialog on every path, and the filter offers .csv and
            // .txt under one entry. Cancelling imports nothing and shows no message; otherwise
            // ImportFile's result is shown as the number of rows imported.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "CSV (*.csv;*.txt)|*.csv;*.txt" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    NSMessageBox.Show(list.ImportFile(dialog.FileName) + " سطر وارد شد.", "ورود لیست");
        }

        /// <summary>The accounts report on the system account of one account type (fRepAccountsPro).</summary>
        private void ShowAccountsReport(AccAccountTypes type, AccountBalanceSheetType side, ReportType report)
        {
            // The first argument is the default parent account that
            // clAccount.DefaultParentIdForAccount resolves from type and side, so callers choose
            // only the account family. The ReportType is cast to int for the constructor.
            FormFactory.MakeReportFormVisible(new fRepAccountsPro(clAccount.DefaultParentIdForAccount(type, side), (int)report));
        }

        /// <summary>Recalculates the sales' profit by the given method (the report menus' recalculation items).</summary>
        private void CalculateSalesProfit(ProfitTypes type)
        {
            // The wait cursor is set on the panel before the synchronous recalculation and
            // restored right after it, so the confirmation appears only once
            // clProduct.CalculateSalesProfit has returned.
            Cursor = Cursors.WaitCursor;
            clProduct.CalculateSalesProfit(type);
            Cursor = Cursors.Default;
            NSMessageBox.Show("سود فروشها دوباره محاسبه شد.", "محاسبه مجدد سود ها");
        }

        /// <summary>Opens an invoice layout (.mrt) in the report designer.</summary>
        private void DesignLayout(string path)
        {
            // A new StiReport is created on each call. Load must come before Design, or the
            // designer would open an empty report instead of the invoice layout.
            StiReport report = new StiReport();
            report.Load(path);
            report.Design();
        }
    }
}
