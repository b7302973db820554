namespace SyreVan
{
    partial class fPanel
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPanel));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phoneBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موسساتToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ایجاداصلاحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem61 = new System.Windows.Forms.ToolStripSeparator();
            this.تنظیماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ارتقابهآخرینورژنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ارتقابهآخرینورژنبتاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچهورژنهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تسویهحسابجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحتسویهحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.هزينهدرآمدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحدرآمدهزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.پيشپرداختپيشدريافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.انتقالبینصندوقهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحانتقالبینصندوقهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.وامقرضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحوامقرضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.سندحسابداریجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.معاملهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازگشتازخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحبازگشتازخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.فروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازگشتازفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحبازگشتازفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
            this.پیشفاکتورخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحپیشفاکتورخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشفاکتورفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحپیشفاکتورفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem53 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.هزینهدرآمدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.نوعهزینهدرآمدجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحنوعهزینهدرآمدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.عملياتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.جدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وروردلیستStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem73 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem72 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.کارمندانToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.کارمندانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پرداختحقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاححقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشحقوقهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سرمایهدارانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحسرمایهگذارهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem62 = new System.Windows.Forms.ToolStripSeparator();
            this.سرمایهجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحسرمایهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشسرمایهگذارهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem63 = new System.Windows.Forms.ToolStripSeparator();
            this.برداشتجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحبرداشتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشبرداشتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem70 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشکاربازاریابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.تسویهحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحتسویهحسابToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.وامToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحوامToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.گزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحسابشخصToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem57 = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترکلشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.ضمانتجدیدtoolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحضمانتtoolStripMenuItem68 = new System.Windows.Forms.ToolStripMenuItem();
            this.صندوقتنخواهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.واریزبهصندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحواریزبهصندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem59 = new System.Windows.Forms.ToolStripSeparator();
            this.صندوقجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.گزارشToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.بانکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.واریزبهحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحواریزبهحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.حوالهواریزبهحسابدیگرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.انتقالبینبانکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحانتقالبینبانکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem58 = new System.Windows.Forms.ToolStripSeparator();
            this.چکهایپرداختیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پاسشدنچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتخوردنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.چکهایدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پاسکردنچکدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتزدنچکدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بهحسابگذاشتنچکدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.دستهچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دستهچکجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمونهچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحنمونهچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.بانکجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحبانکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ترمینالجدیدtoolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.تاصلاحترمینالtoolStripMenuItem68 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحساببانکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.کالایجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودلیستکالاStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.انبارجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.انباربهانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripAddingBrand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEditingBrand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            this.خصوصیاتکالاهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپبرپسبباToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشمجموعخریدوفروشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.تولیدtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تولیدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحتولیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripSeparator();
            this.فرمولتولیدجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحفرمولتولیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پنلtoolStripMenuItem70 = new System.Windows.Forms.ToolStripMenuItem();
            this.ارسالپیامکتکیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ارسالپیامکtoolStripMenuItem73 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.نمونهپیمکtoolStripMenuItem71 = new System.Windows.Forms.ToolStripMenuItem();
            this.ویرایشنمونهپیامکtoolStripMenuItem72 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ویرایشپترنهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.درخواستشارژToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهاعتبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچهپیامکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem68 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem69 = new System.Windows.Forms.ToolStripMenuItem();
            this.ایجادفیلمالیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کالاهایبدوناستفادهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچهفعالیتکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترروزنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترکلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشحسابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عملیاتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ریزعملیاتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتسودوزیانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ترازنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripSeparator();
            this.حساباشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحسابتفصیلیاشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترتفصیلیاشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem71 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.صورتحساببانکToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ریزتراکنشtoolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem60 = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیکالاهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تفکیکیموجودیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سریالکالاهاtoolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripSeparator();
            this.خریدوفروشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورهایخریدوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تفصیلیسودبخشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورهایرسمیtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مجموعخریدوفروشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripSeparator();
            this.چکهایپرداختیToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.چکهایدریافتیToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem55 = new System.Windows.Forms.ToolStripSeparator();
            this.سودبخشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem66 = new System.Windows.Forms.ToolStripSeparator();
            this.محاسبهمجددسودهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فایفوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.میانگینtoolStripMenuItem72 = new System.Windows.Forms.ToolStripMenuItem();
            this.میانگینتاریخtoolStripMenuItem72 = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرینخریدtoolStripMenuItem72 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.اسنادضمانتیtoolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem74 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشات_مدیریتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشتجمیعیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ایجادفایلمالیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کالاهایبدوناستفادهTTMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچهفعالیتکاربرانToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem75 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem76 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem77 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem78 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem79 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem80 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem81 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem82 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem83 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem84 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem85 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem86 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem87 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem88 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem89 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem90 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem91 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem92 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem93 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem94 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem95 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem96 = new System.Windows.Forms.ToolStripMenuItem();
            this.تخمینسفارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.چکهایپرداختیToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.چکهایدریافتیToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem97 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem98 = new System.Windows.Forms.ToolStripMenuItem();
            this.فایفوtoolStripMenuItem102 = new System.Windows.Forms.ToolStripMenuItem();
            this.میانگینtoolStripMenuItem103 = new System.Windows.Forms.ToolStripMenuItem();
            this.میانگینتاتاریخtoolStripMenuItem104 = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرینقیمتخریدtoolStripMenuItem105 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem101 = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتاولیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیموسسهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.طراحیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشفاکتورفروشToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشفاکتورخریدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورمرجوعیفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورمرجوعیخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتوررسمیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحساباشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کالاهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حسابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CashRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.earnedFeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انبارهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixedAssetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notesPayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notesRecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تخفیفهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سایرحسابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.دفترکلToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.کاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیانبارهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بخشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندافتتاحیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موسساتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripSeparator();
            this.ترمیماطلاعاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.بستنسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripSeparator();
            this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکلاطلاعاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.مودیانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.واحدهایمودیانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.راهنماToolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.فایلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فیلمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فایلکمکیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سوالجوابtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خدماتپشتیبانیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تماسباماToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتقاداتوپیشنهاداتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فروشگاهجوانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton6 = new System.Windows.Forms.ToolStripSplitButton();
            this.اصلاحخریدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem51 = new System.Windows.Forms.ToolStripSeparator();
            this.بازگشتازخریدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحبازگشتازخریدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.اصلاحفروشToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem52 = new System.Windows.Forms.ToolStripSeparator();
            this.برگشتازفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحبرگشتازفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.اصلاحپرداختدریافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.لبیبلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.اصلاحواریزبهحسابToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripSeparator();
            this.حوالهواریزبهحسابدیگرانToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton7 = new System.Windows.Forms.ToolStripSplitButton();
            this.چکهایدریافتیToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton4 = new System.Windows.Forms.ToolStripSplitButton();
            this.اصلاحشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripSeparator();
            this.صورتحسابشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشحساباشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشحسابسررسیددارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton5 = new System.Windows.Forms.ToolStripSplitButton();
            this.اصلاحکالاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موجودیکالاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton8 = new System.Windows.Forms.ToolStripSplitButton();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnClearTel = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnCopySerial = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.cWaiting = new System.Windows.Forms.ToolStripDropDownButton();
            this.cDownloading = new System.Windows.Forms.ToolStripDropDownButton();
            this.cHighImportance = new System.Windows.Forms.ToolStripDropDownButton();
            this.cWarnings = new System.Windows.Forms.ToolStripDropDownButton();
            this.cMessages = new System.Windows.Forms.ToolStripDropDownButton();
            this.cInventoryWarnings = new System.Windows.Forms.ToolStripDropDownButton();
            this.cBalanceWarning = new System.Windows.Forms.ToolStripDropDownButton();
            this.cTodaysChecks = new System.Windows.Forms.ToolStripDropDownButton();
            this.cTrial = new System.Windows.Forms.ToolStripStatusLabel();
            this.cUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblClub = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTelegram = new System.Windows.Forms.LinkLabel();
            this.lblSite = new System.Windows.Forms.LinkLabel();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.pbxNews = new System.Windows.Forms.PictureBox();
            this.expNote = new XPExplorerBar.Expando();
            this.cSaveNote = new System.Windows.Forms.Button();
            this.cClear = new System.Windows.Forms.Button();
            this.cDate = new CyneVex.NSDatePicker();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblLockOwner = new System.Windows.Forms.Label();
            this.LblCLock = new System.Windows.Forms.Label();
            this.lblIncomeTel = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblSerial = new System.Windows.Forms.Label();
            this.TooltipLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expNote)).BeginInit();
            this.expNote.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // translator
            // 
            this.translator.Location = new System.Drawing.Point(177, 554);
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.menuStrip1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.fileToolStripMenuItem,
            this.transactionToolStripMenuItem1,
            this.معاملهToolStripMenuItem,
            this.هزینهدرآمدToolStripMenuItem,
            this.عملياتToolStripMenuItem,
            this.صندوقتنخواهToolStripMenuItem,
            this.بانکهاToolStripMenuItem,
            this.toolStripMenuItem29,
            this.تولیدtoolStripMenuItem,
            this.پنلtoolStripMenuItem70,
            this.گزارشاتToolStripMenuItem,
            this.toolStripMenuItem74,
            this.تنظیماتاولیهToolStripMenuItem,
            this.راهنماToolStripMenuItem67});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1165, 28);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.phoneBookToolStripMenuItem,
            this.موسساتToolStripMenuItem1,
            this.تنظیماتToolStripMenuItem,
            this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem,
            this.ارتقابهآخرینورژنToolStripMenuItem,
            this.ارتقابهآخرینورژنبتاToolStripMenuItem,
            this.تاریخچهورژنهاToolStripMenuItem,
            this.دربارهحسابداریToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.خروجToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.fileToolStripMenuItem.Text = "پرونده";
            // 
            // phoneBookToolStripMenuItem
            // 
            this.phoneBookToolStripMenuItem.Name = "phoneBookToolStripMenuItem";
            this.phoneBookToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+ت";
            this.phoneBookToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.phoneBookToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.phoneBookToolStripMenuItem.Text = "دفترچه تلفن";
            this.phoneBookToolStripMenuItem.Click += new System.EventHandler(this.phoneBookToolStripMenuItem_Click);
            // 
            // موسساتToolStripMenuItem1
            // 
            this.موسساتToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.ایجاداصلاحToolStripMenuItem,
            this.toolStripMenuItem61});
            this.موسساتToolStripMenuItem1.Name = "موسساتToolStripMenuItem1";
            this.موسساتToolStripMenuItem1.Size = new System.Drawing.Size(311, 26);
            this.موسساتToolStripMenuItem1.Text = "موسسات";
            // 
            // ایجاداصلاحToolStripMenuItem
            // 
            this.ایجاداصلاحToolStripMenuItem.Name = "ایجاداصلاحToolStripMenuItem";
            this.ایجاداصلاحToolStripMenuItem.Size = new System.Drawing.Size(171, 26);
            this.ایجاداصلاحToolStripMenuItem.Text = "ایجاد / اصلاح";
            this.ایجاداصلاحToolStripMenuItem.Click += new System.EventHandler(this.موسساتToolStripMenuItem_Click);
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            this.toolStripMenuItem61.Size = new System.Drawing.Size(168, 6);
            // 
            // تنظیماتToolStripMenuItem
            // 
            this.تنظیماتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنظیماتToolStripMenuItem.Image")));
            this.تنظیماتToolStripMenuItem.Name = "تنظیماتToolStripMenuItem";
            this.تنظیماتToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.تنظیماتToolStripMenuItem.Text = "تنظیمات";
            this.تنظیماتToolStripMenuItem.Click += new System.EventHandler(this.معرفیموسسهToolStripMenuItem_Click);
            // 
            // فعالسازیوتکمیلاطلاعاتToolStripMenuItem
            // 
            this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem.Name = "فعالسازیوتکمیلاطلاعاتToolStripMenuItem";
            this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem.Text = "فعال سازی و به روزرسانی افزونه ها";
            this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem.Click += new System.EventHandler(this.فعالسازیوتکمیلاطلاعاتToolStripMenuItem_Click);
            // 
            // ارتقابهآخرینورژنToolStripMenuItem
            // 
            this.ارتقابهآخرینورژنToolStripMenuItem.Name = "ارتقابهآخرینورژنToolStripMenuItem";
            this.ارتقابهآخرینورژنToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.ارتقابهآخرینورژنToolStripMenuItem.Text = "ارتقا به آخرین ورژن";
            this.ارتقابهآخرینورژنToolStripMenuItem.Click += new System.EventHandler(this.ارتقابهآخرینورژنToolStripMenuItem_Click);
            // 
            // ارتقابهآخرینورژنبتاToolStripMenuItem
            // 
            this.ارتقابهآخرینورژنبتاToolStripMenuItem.Name = "ارتقابهآخرینورژنبتاToolStripMenuItem";
            this.ارتقابهآخرینورژنبتاToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.ارتقابهآخرینورژنبتاToolStripMenuItem.Text = "ارتقا به آخرین ورژن بتا";
            this.ارتقابهآخرینورژنبتاToolStripMenuItem.Click += new System.EventHandler(this.ارتقابهآخرینورژنToolStripMenuItem_Click);
            // 
            // تاریخچهورژنهاToolStripMenuItem
            // 
            this.تاریخچهورژنهاToolStripMenuItem.Name = "تاریخچهورژنهاToolStripMenuItem";
            this.تاریخچهورژنهاToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.تاریخچهورژنهاToolStripMenuItem.Text = "تاریخچه ورژنها";
            this.تاریخچهورژنهاToolStripMenuItem.Click += new System.EventHandler(this.تاریخچهورژنهاToolStripMenuItem_Click);
            // 
            // دربارهحسابداریToolStripMenuItem
            // 
            this.دربارهحسابداریToolStripMenuItem.Name = "دربارهحسابداریToolStripMenuItem";
            this.دربارهحسابداریToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.دربارهحسابداریToolStripMenuItem.Text = "درباره حسابداری";
            this.دربارهحسابداریToolStripMenuItem.Click += new System.EventHandler(this.دربارهحسابداریToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.logoutToolStripMenuItem.Text = "خروج کاربر";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(311, 26);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // transactionToolStripMenuItem1
            // 
            this.transactionToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.تسویهحسابجدیدToolStripMenuItem,
            this.اصلاحتسویهحسابToolStripMenuItem,
            this.toolStripMenuItem2,
            this.هزينهدرآمدToolStripMenuItem,
            this.اصلاحدرآمدهزینهToolStripMenuItem,
            this.toolStripMenuItem1,
            this.پيشپرداختپيشدريافتToolStripMenuItem,
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem,
            this.toolStripMenuItem6,
            this.انتقالبینصندوقهاToolStripMenuItem,
            this.اصلاحانتقالبینصندوقهاToolStripMenuItem,
            this.toolStripMenuItem8,
            this.وامقرضToolStripMenuItem,
            this.اصلاحوامقرضToolStripMenuItem,
            this.toolStripMenuItem10,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripSeparator3,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.سندحسابداریجدیدToolStripMenuItem,
            this.transactionsToolStripMenuItem2});
            this.transactionToolStripMenuItem1.Name = "transactionToolStripMenuItem1";
            this.transactionToolStripMenuItem1.Size = new System.Drawing.Size(66, 24);
            this.transactionToolStripMenuItem1.Text = "عملیات";
            // 
            // تسویهحسابجدیدToolStripMenuItem
            // 
            this.تسویهحسابجدیدToolStripMenuItem.Name = "تسویهحسابجدیدToolStripMenuItem";
            this.تسویهحسابجدیدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+د";
            this.تسویهحسابجدیدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.تسویهحسابجدیدToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.تسویهحسابجدیدToolStripMenuItem.Text = "دریافت / پرداخت جدید";
            this.تسویهحسابجدیدToolStripMenuItem.Click += new System.EventHandler(this.تسویهحسابجدیدToolStripMenuItem_Click);
            // 
            // اصلاحتسویهحسابToolStripMenuItem
            // 
            this.اصلاحتسویهحسابToolStripMenuItem.Name = "اصلاحتسویهحسابToolStripMenuItem";
            this.اصلاحتسویهحسابToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+د";
            this.اصلاحتسویهحسابToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.اصلاحتسویهحسابToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.اصلاحتسویهحسابToolStripMenuItem.Text = "اصلاح دریافت / پرداخت";
            this.اصلاحتسویهحسابToolStripMenuItem.Click += new System.EventHandler(this.اصلاحتسویهحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(394, 6);
            // 
            // هزينهدرآمدToolStripMenuItem
            // 
            this.هزينهدرآمدToolStripMenuItem.Name = "هزينهدرآمدToolStripMenuItem";
            this.هزينهدرآمدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+ه";
            this.هزينهدرآمدToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.هزينهدرآمدToolStripMenuItem.Text = "هزینه / درآمد";
            this.هزينهدرآمدToolStripMenuItem.Click += new System.EventHandler(this.هزينهدرآمدToolStripMenuItem_Click);
            // 
            // اصلاحدرآمدهزینهToolStripMenuItem
            // 
            this.اصلاحدرآمدهزینهToolStripMenuItem.Name = "اصلاحدرآمدهزینهToolStripMenuItem";
            this.اصلاحدرآمدهزینهToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt + ه";
            this.اصلاحدرآمدهزینهToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.اصلاحدرآمدهزینهToolStripMenuItem.Text = "اصلاح  هزینه/درآمد";
            this.اصلاحدرآمدهزینهToolStripMenuItem.Click += new System.EventHandler(this.اصلاحدرآمدهزینهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(394, 6);
            // 
            // پيشپرداختپيشدريافتToolStripMenuItem
            // 
            this.پيشپرداختپيشدريافتToolStripMenuItem.Name = "پيشپرداختپيشدريافتToolStripMenuItem";
            this.پيشپرداختپيشدريافتToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + پ";
            this.پيشپرداختپيشدريافتToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.پيشپرداختپيشدريافتToolStripMenuItem.Text = "پيش پرداخت / پيش دريافت";
            this.پيشپرداختپيشدريافتToolStripMenuItem.Click += new System.EventHandler(this.پيشپرداختپيشدريافتToolStripMenuItem_Click);
            // 
            // اصلاحپیشپرداختپیشدریافتToolStripMenuItem
            // 
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem.Name = "اصلاحپیشپرداختپیشدریافتToolStripMenuItem";
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + Alt + پ";
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem.Text = "اصلاح پیش پرداخت / پیش دریافت";
            this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem.Click += new System.EventHandler(this.اصلاحپیشپرداختپیشدریافتToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(394, 6);
            // 
            // انتقالبینصندوقهاToolStripMenuItem
            // 
            this.انتقالبینصندوقهاToolStripMenuItem.Name = "انتقالبینصندوقهاToolStripMenuItem";
            this.انتقالبینصندوقهاToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.انتقالبینصندوقهاToolStripMenuItem.Text = "انتقال بین صندوقها";
            this.انتقالبینصندوقهاToolStripMenuItem.Click += new System.EventHandler(this.انتقالبینصندوقهاToolStripMenuItem_Click);
            // 
            // اصلاحانتقالبینصندوقهاToolStripMenuItem
            // 
            this.اصلاحانتقالبینصندوقهاToolStripMenuItem.Name = "اصلاحانتقالبینصندوقهاToolStripMenuItem";
            this.اصلاحانتقالبینصندوقهاToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.اصلاحانتقالبینصندوقهاToolStripMenuItem.Text = "اصلاح انتقال بین صندوقها";
            this.اصلاحانتقالبینصندوقهاToolStripMenuItem.Click += new System.EventHandler(this.اصلاحانتقالبینصندوقهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(394, 6);
            // 
            // وامقرضToolStripMenuItem
            // 
            this.وامقرضToolStripMenuItem.Name = "وامقرضToolStripMenuItem";
            this.وامقرضToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.وامقرضToolStripMenuItem.Text = "وام / قرض";
            this.وامقرضToolStripMenuItem.Click += new System.EventHandler(this.وامقرضToolStripMenuItem_Click);
            // 
            // اصلاحوامقرضToolStripMenuItem
            // 
            this.اصلاحوامقرضToolStripMenuItem.Name = "اصلاحوامقرضToolStripMenuItem";
            this.اصلاحوامقرضToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.اصلاحوامقرضToolStripMenuItem.Text = "اصلاح وام / قرض";
            this.اصلاحوامقرضToolStripMenuItem.Click += new System.EventHandler(this.اصلاحوامقرضToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(394, 6);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(397, 26);
            this.toolStripMenuItem19.Text = "واریز به حساب";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.واریزبهحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(397, 26);
            this.toolStripMenuItem20.Text = "اصلاح واریز به حساب";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.اصلاحواریزبهحسابToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(394, 6);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(397, 26);
            this.toolStripMenuItem21.Text = "حواله / واریز به حساب دیگران";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.حوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(397, 26);
            this.toolStripMenuItem22.Text = "اصلاح حواله / واریز به حساب دیگران";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(394, 6);
            // 
            // سندحسابداریجدیدToolStripMenuItem
            // 
            this.سندحسابداریجدیدToolStripMenuItem.Name = "سندحسابداریجدیدToolStripMenuItem";
            this.سندحسابداریجدیدToolStripMenuItem.Size = new System.Drawing.Size(397, 26);
            this.سندحسابداریجدیدToolStripMenuItem.Text = "سند حسابداری جدید";
            this.سندحسابداریجدیدToolStripMenuItem.Click += new System.EventHandler(this.سندحسابداریجدیدToolStripMenuItem_Click);
            // 
            // transactionsToolStripMenuItem2
            // 
            this.transactionsToolStripMenuItem2.Name = "transactionsToolStripMenuItem2";
            this.transactionsToolStripMenuItem2.Size = new System.Drawing.Size(397, 26);
            this.transactionsToolStripMenuItem2.Text = "اصلاح سند حسابداری";
            this.transactionsToolStripMenuItem2.Click += new System.EventHandler(this.transactionsToolStripMenuItem2_Click);
            // 
            // معاملهToolStripMenuItem
            // 
            this.معاملهToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.معاملهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.خریدToolStripMenuItem,
            this.اصلاحخریدToolStripMenuItem,
            this.بازگشتازخریدToolStripMenuItem,
            this.اصلاحبازگشتازخریدToolStripMenuItem,
            this.toolStripMenuItem11,
            this.فروشToolStripMenuItem,
            this.اصلاحفروشToolStripMenuItem,
            this.بازگشتازفروشToolStripMenuItem,
            this.اصلاحبازگشتازفروشToolStripMenuItem,
            this.toolStripMenuItem39,
            this.پیشفاکتورخریدToolStripMenuItem,
            this.اصلاحپیشفاکتورخریدToolStripMenuItem,
            this.پیشفاکتورفروشToolStripMenuItem,
            this.اصلاحپیشفاکتورفروشToolStripMenuItem,
            this.toolStripMenuItem53,
            this.toolStripMenuItem41,
            this.toolStripMenuItem40,
            this.گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem});
            this.معاملهToolStripMenuItem.Name = "معاملهToolStripMenuItem";
            this.معاملهToolStripMenuItem.Size = new System.Drawing.Size(63, 24);
            this.معاملهToolStripMenuItem.Text = "معامله";
            this.معاملهToolStripMenuItem.Click += new System.EventHandler(this.معاملهToolStripMenuItem_Click);
            // 
            // خریدToolStripMenuItem
            // 
            this.خریدToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.خریدToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.خریدToolStripMenuItem.Name = "خریدToolStripMenuItem";
            this.خریدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+خ";
            this.خریدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.خریدToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.خریدToolStripMenuItem.Text = "خرید";
            this.خریدToolStripMenuItem.Click += new System.EventHandler(this.خریدToolStripMenuItem_Click);
            // 
            // اصلاحخریدToolStripMenuItem
            // 
            this.اصلاحخریدToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.اصلاحخریدToolStripMenuItem.Name = "اصلاحخریدToolStripMenuItem";
            this.اصلاحخریدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+خ";
            this.اصلاحخریدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.اصلاحخریدToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.اصلاحخریدToolStripMenuItem.Text = "اصلاح خرید";
            this.اصلاحخریدToolStripMenuItem.Click += new System.EventHandler(this.اصلاحخریدToolStripMenuItem_Click);
            // 
            // بازگشتازخریدToolStripMenuItem
            // 
            this.بازگشتازخریدToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.بازگشتازخریدToolStripMenuItem.Name = "بازگشتازخریدToolStripMenuItem";
            this.بازگشتازخریدToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.بازگشتازخریدToolStripMenuItem.Text = "بازگشت از خرید";
            this.بازگشتازخریدToolStripMenuItem.Click += new System.EventHandler(this.بازگشتازخریدToolStripMenuItem_Click);
            // 
            // اصلاحبازگشتازخریدToolStripMenuItem
            // 
            this.اصلاحبازگشتازخریدToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.اصلاحبازگشتازخریدToolStripMenuItem.Name = "اصلاحبازگشتازخریدToolStripMenuItem";
            this.اصلاحبازگشتازخریدToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.اصلاحبازگشتازخریدToolStripMenuItem.Text = "اصلاح بازگشت از خرید";
            this.اصلاحبازگشتازخریدToolStripMenuItem.Click += new System.EventHandler(this.اصلاحبازگشتازخریدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(312, 6);
            // 
            // فروشToolStripMenuItem
            // 
            this.فروشToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.فروشToolStripMenuItem.Name = "فروشToolStripMenuItem";
            this.فروشToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+ف";
            this.فروشToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.فروشToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.فروشToolStripMenuItem.Text = "فروش";
            this.فروشToolStripMenuItem.Click += new System.EventHandler(this.فروشToolStripMenuItem_Click);
            // 
            // اصلاحفروشToolStripMenuItem
            // 
            this.اصلاحفروشToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.اصلاحفروشToolStripMenuItem.Name = "اصلاحفروشToolStripMenuItem";
            this.اصلاحفروشToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+ف";
            this.اصلاحفروشToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.اصلاحفروشToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.اصلاحفروشToolStripMenuItem.Text = "اصلاح فروش";
            this.اصلاحفروشToolStripMenuItem.Click += new System.EventHandler(this.اصلاحفروشToolStripMenuItem_Click);
            // 
            // بازگشتازفروشToolStripMenuItem
            // 
            this.بازگشتازفروشToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.بازگشتازفروشToolStripMenuItem.Name = "بازگشتازفروشToolStripMenuItem";
            this.بازگشتازفروشToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.بازگشتازفروشToolStripMenuItem.Text = "بازگشت از فروش";
            this.بازگشتازفروشToolStripMenuItem.Click += new System.EventHandler(this.بازگشتازفروشToolStripMenuItem_Click);
            // 
            // اصلاحبازگشتازفروشToolStripMenuItem
            // 
            this.اصلاحبازگشتازفروشToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.اصلاحبازگشتازفروشToolStripMenuItem.Name = "اصلاحبازگشتازفروشToolStripMenuItem";
            this.اصلاحبازگشتازفروشToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.اصلاحبازگشتازفروشToolStripMenuItem.Text = "اصلاح بازگشت از فروش";
            this.اصلاحبازگشتازفروشToolStripMenuItem.Click += new System.EventHandler(this.اصلاحبازگشتازفروشToolStripMenuItem_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(312, 6);
            // 
            // پیشفاکتورخریدToolStripMenuItem
            // 
            this.پیشفاکتورخریدToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.پیشفاکتورخریدToolStripMenuItem.Name = "پیشفاکتورخریدToolStripMenuItem";
            this.پیشفاکتورخریدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+ل";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
