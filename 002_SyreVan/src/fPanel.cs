/*
 * Sets text, sizes, submenus and click handlers for the form's menus, toolbar buttons and tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SyreVan
{
	public partial class fPanel:clFormBase {
	/// <summary>
	/// The resource manager supplies only the backup button's image.
	/// </summary>
	private void InitializeComponentPart3() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPanel));
        this.toolStripMenuItem42.Size = new System.Drawing.Size(267, 6);
        // 
        // خریدوفروشهاToolStripMenuItem
        // 
        this.خریدوفروشهاToolStripMenuItem.Name = "خریدوفروشهاToolStripMenuItem";
        this.خریدوفروشهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.خریدوفروشهاToolStripMenuItem.Text = "خریده ها و فروخته ها";
        this.خریدوفروشهاToolStripMenuItem.Click += new System.EventHandler(this.خریدوفروشهاToolStripMenuItem_Click);
        // 
        // فاکتورهایخریدوToolStripMenuItem
        // 
        this.فاکتورهایخریدوToolStripMenuItem.Name = "فاکتورهایخریدوToolStripMenuItem";
        this.فاکتورهایخریدوToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.فاکتورهایخریدوToolStripMenuItem.Text = "فاکتورهای خرید و فروش";
        this.فاکتورهایخریدوToolStripMenuItem.Click += new System.EventHandler(this.فاکتورهایخریدوToolStripMenuItem_Click);
        // 
        // تفصیلیسودبخشهاToolStripMenuItem
        // 
        this.تفصیلیسودبخشهاToolStripMenuItem.Name = "تفصیلیسودبخشهاToolStripMenuItem";
        this.تفصیلیسودبخشهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.تفصیلیسودبخشهاToolStripMenuItem.Text = "تفضیلی سود بخشها";
        this.تفصیلیسودبخشهاToolStripMenuItem.Click += new System.EventHandler(this.تفصیلیسودبخشهاToolStripMenuItem_Click);
        // 
        // فاکتورهایرسمیtoolStripMenuItem
        // 
        this.فاکتورهایرسمیtoolStripMenuItem.Name = "فاکتورهایرسمیtoolStripMenuItem";
        this.فاکتورهایرسمیtoolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.فاکتورهایرسمیtoolStripMenuItem.Text = "فاکتورهای رسمی";
        this.فاکتورهایرسمیtoolStripMenuItem.Click += new System.EventHandler(this.فاکتورهایرسمیtoolStripMenuItem_Click);
        // 
        // مجموعخریدوفروشهاToolStripMenuItem
        // 
        this.مجموعخریدوفروشهاToolStripMenuItem.Name = "مجموعخریدوفروشهاToolStripMenuItem";
        this.مجموعخریدوفروشهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.مجموعخریدوفروشهاToolStripMenuItem.Text = "مجموع خرید و فروشها";
        this.مجموعخریدوفروشهاToolStripMenuItem.Click += new System.EventHandler(this.مجموعخریدوفروشهاToolStripMenuItem_Click);
        //
        // toolStripMenuItem43
        // 
        this.toolStripMenuItem43.Name = "toolStripMenuItem43";
        this.toolStripMenuItem43.Size = new System.Drawing.Size(267, 6);
        //
        // چکهایپرداختیToolStripMenuItem1
        // 
        this.چکهایپرداختیToolStripMenuItem1.Name = "چکهایپرداختیToolStripMenuItem1";
        this.چکهایپرداختیToolStripMenuItem1.Size = new System.Drawing.Size(270, 26);
        this.چکهایپرداختیToolStripMenuItem1.Text = "چکهای پرداختی";
        this.چکهایپرداختیToolStripMenuItem1.Click += new System.EventHandler(this.چکهایپرداختیToolStripMenuItem1_Click);
        // 
        // چکهایدریافتیToolStripMenuItem2
        // 
        this.چکهایدریافتیToolStripMenuItem2.Name = "چکهایدریافتیToolStripMenuItem2";
        this.چکهایدریافتیToolStripMenuItem2.Size = new System.Drawing.Size(270, 26);
        this.چکهایدریافتیToolStripMenuItem2.Text = "چکهای دریافتی";
        this.چکهایدریافتیToolStripMenuItem2.Click += new System.EventHandler(this.چکهایدریافتیToolStripMenuItem2_Click);
        //
        // toolStripMenuItem55
        // 
        this.toolStripMenuItem55.Name = "toolStripMenuItem55";
        this.toolStripMenuItem55.Size = new System.Drawing.Size(267, 6);
        //
        // سودبخشهاToolStripMenuItem
        // 
        this.سودبخشهاToolStripMenuItem.Name = "سودبخشهاToolStripMenuItem";
        this.سودبخشهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.سودبخشهاToolStripMenuItem.Text = "سود بخشها";
        this.سودبخشهاToolStripMenuItem.Click += new System.EventHandler(this.سودبخشهاToolStripMenuItem_Click);
        //
        // toolStripMenuItem66
        // 
        this.toolStripMenuItem66.Name = "toolStripMenuItem66";
        this.toolStripMenuItem66.Size = new System.Drawing.Size(267, 6);
        // 
        // محاسبهمجددسودهاToolStripMenuItem
        // 
        this.محاسبهمجددسودهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.فایفوToolStripMenuItem, this.میانگینtoolStripMenuItem72, this.میانگینتاریخtoolStripMenuItem72, this.آخرینخریدtoolStripMenuItem72});
        this.محاسبهمجددسودهاToolStripMenuItem.Name = "محاسبهمجددسودهاToolStripMenuItem";
        this.محاسبهمجددسودهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.محاسبهمجددسودهاToolStripMenuItem.Text = "محاسبه مجدد سود ها";
        this.محاسبهمجددسودهاToolStripMenuItem.Click += new System.EventHandler(this.محاسبهمجددسودهاToolStripMenuItem_Click);
        // 
        // فایفوToolStripMenuItem
        //
        this.فایفوToolStripMenuItem.Name = "فایفوToolStripMenuItem";
        this.فایفوToolStripMenuItem.Size = new System.Drawing.Size(197, 26);
        this.فایفوToolStripMenuItem.Text = "فایفو";
        this.فایفوToolStripMenuItem.Click += new System.EventHandler(this.فایفوToolStripMenuItem_Click);
        // 
        // میانگینtoolStripMenuItem72
        // 
        this.میانگینtoolStripMenuItem72.Name = "میانگینtoolStripMenuItem72";
        this.میانگینtoolStripMenuItem72.Size = new System.Drawing.Size(197, 26);
        this.میانگینtoolStripMenuItem72.Text = "میانگین";
        this.میانگینtoolStripMenuItem72.Click += new System.EventHandler(this.میانگینtoolStripMenuItem72_Click);
        // 
        // میانگینتاریخtoolStripMenuItem72
        // 
        this.میانگینتاریخtoolStripMenuItem72.Name = "میانگینتاریخtoolStripMenuItem72";
        this.میانگینتاریخtoolStripMenuItem72.Size = new System.Drawing.Size(197, 26);
        this.میانگینتاریخtoolStripMenuItem72.Text = "میانگین تا تاریخ";
        this.میانگینتاریخtoolStripMenuItem72.Click += new System.EventHandler(this.میانگینتاریخtoolStripMenuItem72_Click);
        // 
        // آخرینخریدtoolStripMenuItem72
        // 
        this.آخرینخریدtoolStripMenuItem72.Name = "آخرینخریدtoolStripMenuItem72";
        this.آخرینخریدtoolStripMenuItem72.Size = new System.Drawing.Size(197, 26);
        this.آخرینخریدtoolStripMenuItem72.Text = "آخرین قیمت خرید";
        this.آخرینخریدtoolStripMenuItem72.Click += new System.EventHandler(this.آخرینخریدtoolStripMenuItem72_Click);
        // 
        // toolStripSeparator12
        // 
        this.toolStripSeparator12.Name = "toolStripSeparator12";
        this.toolStripSeparator12.Size = new System.Drawing.Size(267, 6);
        // 
        // اسنادضمانتیtoolStripMenuItem67
        // 
        this.اسنادضمانتیtoolStripMenuItem67.Name = "اسنادضمانتیtoolStripMenuItem67";
        this.اسنادضمانتیtoolStripMenuItem67.Size = new System.Drawing.Size(270, 26);
        this.اسنادضمانتیtoolStripMenuItem67.Text = "اسناد ضمانتی";
        this.اسنادضمانتیtoolStripMenuItem67.Click += new System.EventHandler(this.اسنادضمانتیtoolStripMenuItem67_Click);
        // 
        // toolStripMenuItem74
        // 
        this.toolStripMenuItem74.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.گزارشات_مدیریتیToolStripMenuItem, this.toolStripMenuItem75, this.toolStripMenuItem76, this.toolStripMenuItem77, this.toolStripMenuItem78, this.toolStripMenuItem79, this.toolStripMenuItem80, this.toolStripMenuItem81, this.toolStripSeparator17, this.toolStripMenuItem82, this.toolStripMenuItem83, this.toolStripMenuItem84, this.toolStripMenuItem85, this.toolStripSeparator19, this.toolStripMenuItem86, this.toolStripMenuItem87, this.toolStripSeparator20, this.toolStripMenuItem88, this.toolStripMenuItem89, this.toolStripMenuItem90, this.toolStripMenuItem91, this.toolStripSeparator21, this.toolStripMenuItem92, this.toolStripMenuItem93, this.toolStripMenuItem94, this.toolStripMenuItem95, this.toolStripMenuItem96, this.تخمینسفارشToolStripMenuItem, this.toolStripSeparator22, this.چکهایپرداختیToolStripMenuItem2, this.چکهایدریافتیToolStripMenuItem3, this.toolStripSeparator18, this.toolStripMenuItem97, this.toolStripSeparator23, this.toolStripMenuItem98, this.toolStripSeparator24, this.toolStripMenuItem101});
        this.toolStripMenuItem74.Name = "toolStripMenuItem74";
        this.toolStripMenuItem74.Size = new System.Drawing.Size(133, 24);
        this.toolStripMenuItem74.Text = "گزارشات حرفه ای";
        // 
        // گزارشات_مدیریتیToolStripMenuItem
        // 
        this.گزارشات_مدیریتیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.گزارشتجمیعیToolStripMenuItem, this.ایجادفایلمالیاتToolStripMenuItem, this.کالاهایبدوناستفادهTTMSToolStripMenuItem, this.تاریخچهفعالیتکاربرانToolStripMenuItem1});
        this.گزارشات_مدیریتیToolStripMenuItem.Name = "گزارشات_مدیریتیToolStripMenuItem";
        this.گزارشات_مدیریتیToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.گزارشات_مدیریتیToolStripMenuItem.Text = "گزارشات مدیریتی";
        // 
        // گزارشتجمیعیToolStripMenuItem
        // 
        this.گزارشتجمیعیToolStripMenuItem.Name = "گزارشتجمیعیToolStripMenuItem";
        this.گزارشتجمیعیToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
        this.گزارشتجمیعیToolStripMenuItem.Text = "گزارش تجمیعی حسابها";
        this.گزارشتجمیعیToolStripMenuItem.Click += new System.EventHandler(this.گزارشتجمیعیToolStripMenuItem_Click);
        // 
        // ایجادفایلمالیاتToolStripMenuItem
        // 
        this.ایجادفایلمالیاتToolStripMenuItem.Name = "ایجادفایلمالیاتToolStripMenuItem";
        this.ایجادفایلمالیاتToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
        this.ایجادفایلمالیاتToolStripMenuItem.Text = "ایجاد فایل مالیات (TTMS)";
        this.ایجادفایلمالیاتToolStripMenuItem.Click += new System.EventHandler(this.ایجادفایلمالیاتToolStripMenuItem_Click);
        // 
        // کالاهایبدوناستفادهTTMSToolStripMenuItem
        // 
        this.کالاهایبدوناستفادهTTMSToolStripMenuItem.Name = "کالاهایبدوناستفادهTTMSToolStripMenuItem";
        this.کالاهایبدوناستفادهTTMSToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
        this.کالاهایبدوناستفادهTTMSToolStripMenuItem.Text = "کالاهای بدون استفاده";
        this.کالاهایبدوناستفادهTTMSToolStripMenuItem.Click += new System.EventHandler(this.کالاهایبدوناستفادهTTMSToolStripMenuItem_Click);
        // 
        // تاریخچهفعالیتکاربرانToolStripMenuItem1
        // 
        this.تاریخچهفعالیتکاربرانToolStripMenuItem1.Name = "تاریخچهفعالیتکاربرانToolStripMenuItem1";
        this.تاریخچهفعالیتکاربرانToolStripMenuItem1.Size = new System.Drawing.Size(248, 26);
        this.تاریخچهفعالیتکاربرانToolStripMenuItem1.Text = "تاریخچه فعالیت کاربران";
        this.تاریخچهفعالیتکاربرانToolStripMenuItem1.Click += new System.EventHandler(this.تاریخچهفعالیتکاربرانToolStripMenuItem1_Click);
        //
        // toolStripMenuItem75
        // 
        this.toolStripMenuItem75.Name = "toolStripMenuItem75";
        this.toolStripMenuItem75.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem75.Text = "دفتر روزنامه";
        this.toolStripMenuItem75.Click += new System.EventHandler(this.toolStripMenuItem75_Click);
        // 
        // toolStripMenuItem76
        // 
        this.toolStripMenuItem76.Name = "toolStripMenuItem76";
        this.toolStripMenuItem76.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem76.Text = "دفتر کل";
        this.toolStripMenuItem76.Click += new System.EventHandler(this.toolStripMenuItem76_Click);
        // 
        // toolStripMenuItem77
        // 
        this.toolStripMenuItem77.Name = "toolStripMenuItem77";
        this.toolStripMenuItem77.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem77.Text = "گزارش حسابها";
        this.toolStripMenuItem77.Click += new System.EventHandler(this.toolStripMenuItem77_Click);
        // 
        // toolStripMenuItem78
        // 
        this.toolStripMenuItem78.Name = "toolStripMenuItem78";
        this.toolStripMenuItem78.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem78.Text = "عملیاتها";
        this.toolStripMenuItem78.Click += new System.EventHandler(this.toolStripMenuItem78_Click);
        // 
        // toolStripMenuItem79
        // 
        this.toolStripMenuItem79.Name = "toolStripMenuItem79";
        this.toolStripMenuItem79.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem79.Text = "ریز عملیاتها";
        this.toolStripMenuItem79.Click += new System.EventHandler(this.toolStripMenuItem79_Click);
        // 
        // toolStripMenuItem80
        // 
        this.toolStripMenuItem80.Name = "toolStripMenuItem80";
        this.toolStripMenuItem80.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem80.Text = "صورت سود و زیان";
        this.toolStripMenuItem80.Click += new System.EventHandler(this.toolStripMenuItem80_Click);
        // 
        // toolStripMenuItem81
        // 
        this.toolStripMenuItem81.Name = "toolStripMenuItem81";
        this.toolStripMenuItem81.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem81.Text = "ترازنامه";
        this.toolStripMenuItem81.Click += new System.EventHandler(this.toolStripMenuItem81_Click);
        // 
        // toolStripSeparator17
        // 
        this.toolStripSeparator17.Name = "toolStripSeparator17";
        this.toolStripSeparator17.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem82
        // 
        this.toolStripMenuItem82.Name = "toolStripMenuItem82";
        this.toolStripMenuItem82.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem82.Text = "حساب اشخاص";
        this.toolStripMenuItem82.Click += new System.EventHandler(this.toolStripMenuItem82_Click);
        // 
        // toolStripMenuItem83
        // 
        this.toolStripMenuItem83.Name = "toolStripMenuItem83";
        this.toolStripMenuItem83.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem83.Text = "صورتحساب تفصیلی اشخاص";
        this.toolStripMenuItem83.Click += new System.EventHandler(this.toolStripMenuItem83_Click);
        // 
        // toolStripMenuItem84
        // 
        this.toolStripMenuItem84.Name = "toolStripMenuItem84";
        this.toolStripMenuItem84.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem84.Text = "حساب سررسیدار شخص";
        this.toolStripMenuItem84.Click += new System.EventHandler(this.toolStripMenuItem84_Click);
        // 
        // toolStripMenuItem85
        // 
        this.toolStripMenuItem85.Name = "toolStripMenuItem85";
        this.toolStripMenuItem85.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem85.Text = "گزارش کار بازاریاب";
        this.toolStripMenuItem85.Click += new System.EventHandler(this.toolStripMenuItem85_Click);
        // 
        // toolStripSeparator19
        // 
        this.toolStripSeparator19.Name = "toolStripSeparator19";
        this.toolStripSeparator19.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem86
        // 
        this.toolStripMenuItem86.Name = "toolStripMenuItem86";
        this.toolStripMenuItem86.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem86.Text = "صورتحساب بانک";
        this.toolStripMenuItem86.Click += new System.EventHandler(this.toolStripMenuItem86_Click);
        // 
        // toolStripMenuItem87
        // 
        this.toolStripMenuItem87.Name = "toolStripMenuItem87";
        this.toolStripMenuItem87.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem87.Text = "ریزتراکنش ها";
        this.toolStripMenuItem87.Click += new System.EventHandler(this.toolStripMenuItem87_Click);
        //
        // toolStripSeparator20
        // 
        this.toolStripSeparator20.Name = "toolStripSeparator20";
        this.toolStripSeparator20.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem88
        // 
        this.toolStripMenuItem88.Name = "toolStripMenuItem88";
        this.toolStripMenuItem88.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem88.Text = "موجودی کالاها";
        this.toolStripMenuItem88.Click += new System.EventHandler(this.toolStripMenuItem88_Click);
        // 
        // toolStripMenuItem89
        // 
        this.toolStripMenuItem89.Name = "toolStripMenuItem89";
        this.toolStripMenuItem89.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem89.Text = "تفکیکی موجودی کالا";
        this.toolStripMenuItem89.Click += new System.EventHandler(this.toolStripMenuItem89_Click);
        // 
        // toolStripMenuItem90
        // 
        this.toolStripMenuItem90.Name = "toolStripMenuItem90";
        this.toolStripMenuItem90.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem90.Text = "کاردکس کالا";
        this.toolStripMenuItem90.Click += new System.EventHandler(this.toolStripMenuItem90_Click);
        // 
        // toolStripMenuItem91
        // 
        this.toolStripMenuItem91.Name = "toolStripMenuItem91";
        this.toolStripMenuItem91.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem91.Text = "سریال کالاها";
        this.toolStripMenuItem91.Click += new System.EventHandler(this.toolStripMenuItem91_Click);
        // 
        // toolStripSeparator21
        // 
        this.toolStripSeparator21.Name = "toolStripSeparator21";
        this.toolStripSeparator21.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem92
        // 
        this.toolStripMenuItem92.Name = "toolStripMenuItem92";
        this.toolStripMenuItem92.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem92.Text = "خریده ها و فروخته ها";
        this.toolStripMenuItem92.Click += new System.EventHandler(this.toolStripMenuItem92_Click);
        // 
        // toolStripMenuItem93
        // 
        this.toolStripMenuItem93.Name = "toolStripMenuItem93";
        this.toolStripMenuItem93.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem93.Text = "فاکتورهای خرید و فروش";
        this.toolStripMenuItem93.Click += new System.EventHandler(this.toolStripMenuItem93_Click);
        // 
        // toolStripMenuItem94
        // 
        this.toolStripMenuItem94.Name = "toolStripMenuItem94";
        this.toolStripMenuItem94.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem94.Text = "تفضیلی سود بخشها";
        this.toolStripMenuItem94.Click += new System.EventHandler(this.toolStripMenuItem94_Click);
        // 
        // toolStripMenuItem95
        // 
        this.toolStripMenuItem95.Name = "toolStripMenuItem95";
        this.toolStripMenuItem95.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem95.Text = "فاکتورهای رسمی";
        this.toolStripMenuItem95.Click += new System.EventHandler(this.toolStripMenuItem95_Click);
        // 
        // toolStripMenuItem96
        // 
        this.toolStripMenuItem96.Name = "toolStripMenuItem96";
        this.toolStripMenuItem96.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem96.Text = "مجموع خرید و فروش";
        this.toolStripMenuItem96.Click += new System.EventHandler(this.toolStripMenuItem96_Click);
        // 
        // تخمینسفارشToolStripMenuItem
        // 
        this.تخمینسفارشToolStripMenuItem.Name = "تخمینسفارشToolStripMenuItem";
        this.تخمینسفارشToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
        this.تخمینسفارشToolStripMenuItem.Text = "تخمین سفارش";
        this.تخمینسفارشToolStripMenuItem.Click += new System.EventHandler(this.تخمینسفارشToolStripMenuItem_Click);
        //
        // toolStripSeparator22
        // 
        this.toolStripSeparator22.Name = "toolStripSeparator22";
        this.toolStripSeparator22.Size = new System.Drawing.Size(267, 6);
        // 
        // چکهایپرداختیToolStripMenuItem2
        // 
        this.چکهایپرداختیToolStripMenuItem2.Name = "چکهایپرداختیToolStripMenuItem2";
        this.چکهایپرداختیToolStripMenuItem2.Size = new System.Drawing.Size(270, 26);
        this.چکهایپرداختیToolStripMenuItem2.Text = "چک های پرداختی";
        this.چکهایپرداختیToolStripMenuItem2.Click += new System.EventHandler(this.چکهایپرداختیToolStripMenuItem2_Click);
        // 
        // چکهایدریافتیToolStripMenuItem3
        // 
        this.چکهایدریافتیToolStripMenuItem3.Name = "چکهایدریافتیToolStripMenuItem3";
        this.چکهایدریافتیToolStripMenuItem3.Size = new System.Drawing.Size(270, 26);
        this.چکهایدریافتیToolStripMenuItem3.Text = "چک های دریافتی";
        this.چکهایدریافتیToolStripMenuItem3.Click += new System.EventHandler(this.چکهایدریافتیToolStripMenuItem3_Click);
        // 
        // toolStripSeparator18
        // 
        this.toolStripSeparator18.Name = "toolStripSeparator18";
        this.toolStripSeparator18.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem97
        // 
        this.toolStripMenuItem97.Name = "toolStripMenuItem97";
        this.toolStripMenuItem97.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem97.Text = "سود بخشها";
        this.toolStripMenuItem97.Click += new System.EventHandler(this.toolStripMenuItem97_Click);
        // 
        // toolStripSeparator23
        // 
        this.toolStripSeparator23.Name = "toolStripSeparator23";
        this.toolStripSeparator23.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem98
        // 
        this.toolStripMenuItem98.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.فایفوtoolStripMenuItem102, this.میانگینtoolStripMenuItem103, this.میانگینتاتاریخtoolStripMenuItem104, this.آخرینقیمتخریدtoolStripMenuItem105});
        this.toolStripMenuItem98.Name = "toolStripMenuItem98";
        this.toolStripMenuItem98.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem98.Text = "محاسبه مجدد سودها";
        // 
        // فایفوtoolStripMenuItem102
        // 
        this.فایفوtoolStripMenuItem102.Name = "فایفوtoolStripMenuItem102";
        this.فایفوtoolStripMenuItem102.Size = new System.Drawing.Size(197, 26);
        this.فایفوtoolStripMenuItem102.Text = "فایفو";
        this.فایفوtoolStripMenuItem102.Click += new System.EventHandler(this.فایفوtoolStripMenuItem102_Click);
        // 
        // میانگینtoolStripMenuItem103
        // 
        this.میانگینtoolStripMenuItem103.Name = "میانگینtoolStripMenuItem103";
        this.میانگینtoolStripMenuItem103.Size = new System.Drawing.Size(197, 26);
        this.میانگینtoolStripMenuItem103.Text = "میانگین";
        this.میانگینtoolStripMenuItem103.Click += new System.EventHandler(this.میانگینtoolStripMenuItem103_Click);
        // 
        // میانگینتاتاریخtoolStripMenuItem104
        // 
        this.میانگینتاتاریخtoolStripMenuItem104.Name = "میانگینتاتاریخtoolStripMenuItem104";
        this.میانگینتاتاریخtoolStripMenuItem104.Size = new System.Drawing.Size(197, 26);
        this.میانگینتاتاریخtoolStripMenuItem104.Text = "میانگین تا تاریخ";
        this.میانگینتاتاریخtoolStripMenuItem104.Click += new System.EventHandler(this.میانگینتاتاریخtoolStripMenuItem104_Click);
        // 
        // آخرینقیمتخریدtoolStripMenuItem105
        // 
        this.آخرینقیمتخریدtoolStripMenuItem105.Name = "آخرینقیمتخریدtoolStripMenuItem105";
        this.آخرینقیمتخریدtoolStripMenuItem105.Size = new System.Drawing.Size(197, 26);
        this.آخرینقیمتخریدtoolStripMenuItem105.Text = "آخرین قیمت خرید";
        this.آخرینقیمتخریدtoolStripMenuItem105.Click += new System.EventHandler(this.آخرینقیمتخریدtoolStripMenuItem105_Click);
        // 
        // toolStripSeparator24
        // 
        this.toolStripSeparator24.Name = "toolStripSeparator24";
        this.toolStripSeparator24.Size = new System.Drawing.Size(267, 6);
        // 
        // toolStripMenuItem101
        // 
        this.toolStripMenuItem101.Name = "toolStripMenuItem101";
        this.toolStripMenuItem101.Size = new System.Drawing.Size(270, 26);
        this.toolStripMenuItem101.Text = "اسناد ضمانتی";
        this.toolStripMenuItem101.Click += new System.EventHandler(this.toolStripMenuItem101_Click);
        // 
        // تنظیماتاولیهToolStripMenuItem
        // 
        this.تنظیماتاولیهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.معرفیموسسهToolStripMenuItem, this.طراحیToolStripMenuItem, this.اشخاصToolStripMenuItem,
            this.کالاهاToolStripMenuItem, this.حسابهاToolStripMenuItem, this.کاربرانToolStripMenuItem,
            this.معرفیانبارهاToolStripMenuItem, this.بخشهاToolStripMenuItem, this.سندافتتاحیهToolStripMenuItem,
            this.موسساتToolStripMenuItem, this.toolStripMenuItem65, this.ترمیماطلاعاتToolStripMenuItem,
            this.toolStripMenuItem28, this.بستنسالمالیToolStripMenuItem,
            this.toolStripMenuItem64, this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem,
            this.حذفکلاطلاعاتToolStripMenuItem, this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem,
            this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem, this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem,
            this.toolStripSeparator27, this.مودیانToolStripMenuItem, this.واحدهایمودیانToolStripMenuItem});
        this.تنظیماتاولیهToolStripMenuItem.Name = "تنظیماتاولیهToolStripMenuItem";
        this.تنظیماتاولیهToolStripMenuItem.Size = new System.Drawing.Size(72, 24);
        this.تنظیماتاولیهToolStripMenuItem.Text = "تنظیمات";
        //
        // معرفیموسسهToolStripMenuItem
        // 
        this.معرفیموسسهToolStripMenuItem.Name = "معرفیموسسهToolStripMenuItem";
        this.معرفیموسسهToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.معرفیموسسهToolStripMenuItem.Text = "تنظیمات";
        this.معرفیموسسهToolStripMenuItem.Click += new System.EventHandler(this.معرفیموسسهToolStripMenuItem_Click);
        // 
        // طراحیToolStripMenuItem
        // 
        this.طراحیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فاکتورToolStripMenuItem, this.فاکتورخریدToolStripMenuItem, this.پیشفاکتورفروشToolStripMenuItem1, this.پیشفاکتورخریدToolStripMenuItem1,
            this.فاکتورمرجوعیفروشToolStripMenuItem, this.فاکتورمرجوعیخریدToolStripMenuItem, this.فاکتوررسمیToolStripMenuItem, this.صورتحساباشخاصToolStripMenuItem});
        this.طراحیToolStripMenuItem.Name = "طراحیToolStripMenuItem";
        this.طراحیToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.طراحیToolStripMenuItem.Text = "طراحی";
        // 
        // فاکتورToolStripMenuItem
        // 
        this.فاکتورToolStripMenuItem.Name = "فاکتورToolStripMenuItem";
        this.فاکتورToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
        this.فاکتورToolStripMenuItem.Text = "فاکتور فروش";
        this.فاکتورToolStripMenuItem.Click += new System.EventHandler(this.فاکتورToolStripMenuItem_Click);
        // 
        // فاکتورخریدToolStripMenuItem
        // 
        this.فاکتورخریدToolStripMenuItem.Name = "فاکتورخریدToolStripMenuItem";
        this.فاکتورخریدToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
        this.فاکتورخریدToolStripMenuItem.Text = "فاکتور خرید";
        this.فاکتورخریدToolStripMenuItem.Click += new System.EventHandler(this.فاکتورخریدToolStripMenuItem_Click);
        // 
        // پیشفاکتورفروشToolStripMenuItem1
        // 
        this.پیشفاکتورفروشToolStripMenuItem1.Name = "پیشفاکتورفروشToolStripMenuItem1";
        this.پیشفاکتورفروشToolStripMenuItem1.Size = new System.Drawing.Size(228, 26);
        this.پیشفاکتورفروشToolStripMenuItem1.Text = "پیش فاکتور فروش";
        this.پیشفاکتورفروشToolStripMenuItem1.Click += new System.EventHandler(this.پیشفاکتورفروشToolStripMenuItem1_Click);
        // 
        // پیشفاکتورخریدToolStripMenuItem1
        // 
        this.پیشفاکتورخریدToolStripMenuItem1.Name = "پیشفاکتورخریدToolStripMenuItem1";
        this.پیشفاکتورخریدToolStripMenuItem1.Size = new System.Drawing.Size(228, 26);
        this.پیشفاکتورخریدToolStripMenuItem1.Text = "پیش فاکتور خرید";
        this.پیشفاکتورخریدToolStripMenuItem1.Click += new System.EventHandler(this.پیشفاکتورخریدToolStripMenuItem1_Click);
        // 
        // فاکتورمرجوعیفروشToolStripMenuItem
        // 
        this.فاکتورمرجوعیفروشToolStripMenuItem.Name = "فاکتورمرجوعیفروشToolStripMenuItem";
        this.فاکتورمرجوعیفروشToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
        this.فاکتورمرجوعیفروشToolStripMenuItem.Text = "فاکتور مرجوعی فروش";
        this.فاکتورمرجوعیفروشToolStripMenuItem.Click += new System.EventHandler(this.فاکتورمرجوعیفروشToolStripMenuItem_Click);
        // 
        // فاکتورمرجوعیخریدToolStripMenuItem
        // 
        this.فاکتورمرجوعیخریدToolStripMenuItem.Name = "فاکتورمرجوعیخریدToolStripMenuItem";
        this.فاکتورمرجوعیخریدToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
        this.فاکتورمرجوعیخریدToolStripMenuItem.Text = "فاکتور مرجوعی خرید";
        this.فاکتورمرجوعیخریدToolStripMenuItem.Click += new System.EventHandler(this.فاکتورمرجوعیخریدToolStripMenuItem_Click);
        // 
        // فاکتوررسمیToolStripMenuItem
        // 
        this.فاکتوررسمیToolStripMenuItem.Name = "فاکتوررسمیToolStripMenuItem";
        this.فاکتوررسمیToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
        this.فاکتوررسمیToolStripMenuItem.Text = "فاکتور رسمی";
        this.فاکتوررسمیToolStripMenuItem.Click += new System.EventHandler(this.فاکتوررسمیToolStripMenuItem_Click);
        // 
        // صورتحساباشخاصToolStripMenuItem
        // 
        this.صورتحساباشخاصToolStripMenuItem.Name = "صورتحساباشخاصToolStripMenuItem";
        this.صورتحساباشخاصToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
        this.صورتحساباشخاصToolStripMenuItem.Text = "صورت حساب اشخاص";
        this.صورتحساباشخاصToolStripMenuItem.Click += new System.EventHandler(this.صورتحساباشخاصToolStripMenuItem_Click);
        // 
        // اشخاصToolStripMenuItem
        // 
        this.اشخاصToolStripMenuItem.Name = "اشخاصToolStripMenuItem";
        this.اشخاصToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + Alt + ا";
        this.اشخاصToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.اشخاصToolStripMenuItem.Text = "معرفی اشخاص";
        this.اشخاصToolStripMenuItem.Click += new System.EventHandler(this.personToolStripMenuItem_Click);
        // 
        // کالاهاToolStripMenuItem
        // 
        this.کالاهاToolStripMenuItem.Name = "کالاهاToolStripMenuItem";
        this.کالاهاToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + Alt + ک";
        this.کالاهاToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.کالاهاToolStripMenuItem.Text = "کالاها";
        this.کالاهاToolStripMenuItem.Click += new System.EventHandler(this.کالاهاToolStripMenuItem_Click);
        // 
        // حسابهاToolStripMenuItem
        // 
        this.حسابهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CashRegisterToolStripMenuItem, this.bankToolStripMenuItem, this.earnedFeeToolStripMenuItem,
            this.انبارهاToolStripMenuItem, this.fixedAssetToolStripMenuItem,
            this.notesPayToolStripMenuItem, this.notesRecToolStripMenuItem, this.supplyToolStripMenuItem,
            this.تخفیفهاToolStripMenuItem, this.سایرحسابهاToolStripMenuItem, this.toolStripMenuItem5, this.دفترکلToolStripMenuItem1});
        this.حسابهاToolStripMenuItem.Name = "حسابهاToolStripMenuItem";
        this.حسابهاToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.حسابهاToolStripMenuItem.Text = "معرفی حسابها";
        // 
        // CashRegisterToolStripMenuItem
        // 
        this.CashRegisterToolStripMenuItem.Name = "CashRegisterToolStripMenuItem";
        this.CashRegisterToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.CashRegisterToolStripMenuItem.Text = "صندوقها";
        this.CashRegisterToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
        // 
        // bankToolStripMenuItem
        // 
        this.bankToolStripMenuItem.Name = "bankToolStripMenuItem";
        this.bankToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.bankToolStripMenuItem.Text = "بانکها";
        this.bankToolStripMenuItem.Click += new System.EventHandler(this.bankToolStripMenuItem_Click);
        // 
        // earnedFeeToolStripMenuItem
        // 
        this.earnedFeeToolStripMenuItem.Name = "earnedFeeToolStripMenuItem";
        this.earnedFeeToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.earnedFeeToolStripMenuItem.Text = "درآمدها / هزینه ها";
        this.earnedFeeToolStripMenuItem.Click += new System.EventHandler(this.earnedFeeToolStripMenuItem_Click);
        // 
        // انبارهاToolStripMenuItem
        // 
        this.انبارهاToolStripMenuItem.Name = "انبارهاToolStripMenuItem";
        this.انبارهاToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.انبارهاToolStripMenuItem.Text = "انبارها";
        this.انبارهاToolStripMenuItem.Click += new System.EventHandler(this.انبارهاToolStripMenuItem_Click_1);
        // 
        // fixedAssetToolStripMenuItem
        // 
        this.fixedAssetToolStripMenuItem.Name = "fixedAssetToolStripMenuItem";
        this.fixedAssetToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.fixedAssetToolStripMenuItem.Text = "داراییهای ثابت";
        this.fixedAssetToolStripMenuItem.Click += new System.EventHandler(this.fixedAssetToolStripMenuItem_Click);
        // 
        // notesPayToolStripMenuItem
        // 
        this.notesPayToolStripMenuItem.Name = "notesPayToolStripMenuItem";
        this.notesPayToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.notesPayToolStripMenuItem.Text = "اسناد پرداختی";
        this.notesPayToolStripMenuItem.Click += new System.EventHandler(this.notesPayToolStripMenuItem_Click);
        // 
        // notesRecToolStripMenuItem
        // 
        this.notesRecToolStripMenuItem.Name = "notesRecToolStripMenuItem";
        this.notesRecToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.notesRecToolStripMenuItem.Text = "اسناد دریافتی";
        this.notesRecToolStripMenuItem.Click += new System.EventHandler(this.notesRecToolStripMenuItem_Click);
        // 
        // supplyToolStripMenuItem
        // 
        this.supplyToolStripMenuItem.Name = "supplyToolStripMenuItem";
        this.supplyToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.supplyToolStripMenuItem.Text = "مواد مصرفی";
        this.supplyToolStripMenuItem.Click += new System.EventHandler(this.supplyToolStripMenuItem_Click);
        // 
        // تخفیفهاToolStripMenuItem
        // 
        this.تخفیفهاToolStripMenuItem.Name = "تخفیفهاToolStripMenuItem";
        this.تخفیفهاToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.تخفیفهاToolStripMenuItem.Text = "تخفیفها";
        this.تخفیفهاToolStripMenuItem.Click += new System.EventHandler(this.تخفیفهاToolStripMenuItem_Click);
        // 
        // سایرحسابهاToolStripMenuItem
        // 
        this.سایرحسابهاToolStripMenuItem.Name = "سایرحسابهاToolStripMenuItem";
        this.سایرحسابهاToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
        this.سایرحسابهاToolStripMenuItem.Text = "سایر حسابها";
        this.سایرحسابهاToolStripMenuItem.Click += new System.EventHandler(this.سایرحسابهاToolStripMenuItem_Click);
        // 
        // toolStripMenuItem5
        // 
        this.toolStripMenuItem5.Name = "toolStripMenuItem5";
        this.toolStripMenuItem5.Size = new System.Drawing.Size(202, 6);
        // 
        // دفترکلToolStripMenuItem1
        // 
        this.دفترکلToolStripMenuItem1.Name = "دفترکلToolStripMenuItem1";
        this.دفترکلToolStripMenuItem1.Size = new System.Drawing.Size(205, 26);
        this.دفترکلToolStripMenuItem1.Text = "دفتر کل";
        this.دفترکلToolStripMenuItem1.Click += new System.EventHandler(this.دفترکلToolStripMenuItem1_Click);
        // 
        // کاربرانToolStripMenuItem
        // 
        this.کاربرانToolStripMenuItem.Name = "کاربرانToolStripMenuItem";
        this.کاربرانToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.کاربرانToolStripMenuItem.Text = "کاربران";
        this.کاربرانToolStripMenuItem.Click += new System.EventHandler(this.usersToolStripMenuItem_Click);
        // 
        // معرفیانبارهاToolStripMenuItem
        // 
        this.معرفیانبارهاToolStripMenuItem.Name = "معرفیانبارهاToolStripMenuItem";
        this.معرفیانبارهاToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.معرفیانبارهاToolStripMenuItem.Text = "معرفی انبارها";
        this.معرفیانبارهاToolStripMenuItem.Click += new System.EventHandler(this.انبارهاToolStripMenuItem_Click_1);
        // 
        // بخشهاToolStripMenuItem
        // 
        this.بخشهاToolStripMenuItem.Name = "بخشهاToolStripMenuItem";
        this.بخشهاToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.بخشهاToolStripMenuItem.Text = "بخشها";
        this.بخشهاToolStripMenuItem.Click += new System.EventHandler(this.departmentToolStripMenuItem_Click);
        // 
        // سندافتتاحیهToolStripMenuItem
        // 
        this.سندافتتاحیهToolStripMenuItem.Name = "سندافتتاحیهToolStripMenuItem";
        this.سندافتتاحیهToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.سندافتتاحیهToolStripMenuItem.Text = "سند افتتاحیه";
        this.سندافتتاحیهToolStripMenuItem.Click += new System.EventHandler(this.سندافتتاحیهToolStripMenuItem_Click);
        // 
        // موسساتToolStripMenuItem
        // 
        this.موسساتToolStripMenuItem.Name = "موسساتToolStripMenuItem";
        this.موسساتToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.موسساتToolStripMenuItem.Text = "موسسات";
        this.موسساتToolStripMenuItem.Click += new System.EventHandler(this.موسساتToolStripMenuItem_Click);
        // 
        // toolStripMenuItem65
        // 
        this.toolStripMenuItem65.Name = "toolStripMenuItem65";
        this.toolStripMenuItem65.Size = new System.Drawing.Size(443, 6);
        // 
        // ترمیماطلاعاتToolStripMenuItem
        // 
        this.ترمیماطلاعاتToolStripMenuItem.Name = "ترمیماطلاعاتToolStripMenuItem";
        this.ترمیماطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.ترمیماطلاعاتToolStripMenuItem.Text = "ترمیم اطلاعات";
        this.ترمیماطلاعاتToolStripMenuItem.Click += new System.EventHandler(this.ترمیماطلاعاتToolStripMenuItem_Click);
        // 
        // toolStripMenuItem28
        // 
        this.toolStripMenuItem28.Name = "toolStripMenuItem28";
        this.toolStripMenuItem28.Size = new System.Drawing.Size(443, 6);
        // 
        // بستنسالمالیToolStripMenuItem
        // 
        this.بستنسالمالیToolStripMenuItem.Name = "بستنسالمالیToolStripMenuItem";
        this.بستنسالمالیToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.بستنسالمالیToolStripMenuItem.Text = "بستن سال مالی";
        this.بستنسالمالیToolStripMenuItem.Click += new System.EventHandler(this.بستنسالمالیToolStripMenuItem_Click);
        // 
        // toolStripMenuItem64
        // 
        this.toolStripMenuItem64.Name = "toolStripMenuItem64";
        this.toolStripMenuItem64.Size = new System.Drawing.Size(443, 6);
        // 
        // انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem
        // 
        this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem.Name = "انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem";
        this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem.Text = "انتقال اطلاعات از حسابداری پژواک قدیمی";
        this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem.Click += new System.EventHandler(this.انتقالاطلاعاتازحسابداریپژواکقToolStripMenuItem_Click_1);
        // 
        // حذفکلاطلاعاتToolStripMenuItem
        // 
        this.حذفکلاطلاعاتToolStripMenuItem.Name = "حذفکلاطلاعاتToolStripMenuItem";
        this.حذفکلاطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.حذفکلاطلاعاتToolStripMenuItem.Text = "حذف کل اطلاعات";
        this.حذفکلاطلاعاتToolStripMenuItem.Visible = false;
        this.حذفکلاطلاعاتToolStripMenuItem.Click += new System.EventHandler(this.حذفکلاطلاعاتToolStripMenuItem_Click);
        // 
        // انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem
        // 
        this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem.Name = "انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem";
        this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem.Text = "انتقال اطلاعات خرید و فروش از حسابداری قدیمی (تست)";
        this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem.Visible = false;
        this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem.Click += new System.EventHandler(this.انتقالاطلاعاتخریدوفروشازحسابداریقدیمیتستToolStripMenuItem_Click);
        // 
        // اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem
        // 
        this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem.Name = "اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem";
        this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem.Text = "اعمال مجدد آخرین تغییرات در بانکهای اطلاعاتی";
        this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem.Click += new System.EventHandler(this.اعمالمجددآخرینتغییراتدربانکهایاطلاعاتیToolStripMenuItem_Click);
        // 
        // کمکردنحجمبانکاطلاعاتیToolStripMenuItem
        // 
        this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem.Name = "کمکردنحجمبانکاطلاعاتیToolStripMenuItem";
        this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem.Text = "کم کردن حجم بانک اطلاعاتی";
        this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem.Click += new System.EventHandler(this.کمکردنحجمبانکاطلاعاتیToolStripMenuItem_Click);
        // 
        // toolStripSeparator27
        // 
        this.toolStripSeparator27.Name = "toolStripSeparator27";
        this.toolStripSeparator27.Size = new System.Drawing.Size(443, 6);
        // 
        // مودیانToolStripMenuItem
        // 
        this.مودیانToolStripMenuItem.Name = "مودیانToolStripMenuItem";
        this.مودیانToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.مودیانToolStripMenuItem.Text = "مودیان";
        this.مودیانToolStripMenuItem.Click += new System.EventHandler(this.مودیانToolStripMenuItem_Click);
        // 
        // واحدهایمودیانToolStripMenuItem
        // 
        this.واحدهایمودیانToolStripMenuItem.Name = "واحدهایمودیانToolStripMenuItem";
        this.واحدهایمودیانToolStripMenuItem.Size = new System.Drawing.Size(446, 26);
        this.واحدهایمودیانToolStripMenuItem.Text = "واحد های مودیان";
        this.واحدهایمودیانToolStripMenuItem.Click += new System.EventHandler(this.واحدهایمودیانToolStripMenuItem_Click);
        // 
        // راهنماToolStripMenuItem67
        // 
        this.راهنماToolStripMenuItem67.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فایلToolStripMenuItem, this.فیلمToolStripMenuItem, this.فایلکمکیToolStripMenuItem, this.سوالجوابtoolStripMenuItem,
            this.خدماتپشتیبانیToolStripMenuItem, this.تماسباماToolStripMenuItem,
            this.انتقاداتوپیشنهاداتToolStripMenuItem, this.فروشگاهجوانToolStripMenuItem});
        this.راهنماToolStripMenuItem67.Name = "راهنماToolStripMenuItem67";
        this.راهنماToolStripMenuItem67.Size = new System.Drawing.Size(59, 24);
        this.راهنماToolStripMenuItem67.Text = "راهنما";
        // 
        // فایلToolStripMenuItem
        // 
        this.فایلToolStripMenuItem.Name = "فایلToolStripMenuItem";
        this.فایلToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.فایلToolStripMenuItem.Text = "دریافت فایل راهنما";
        this.فایلToolStripMenuItem.Click += new System.EventHandler(this.فایلToolStripMenuItem_Click);
        // 
        // فیلمToolStripMenuItem
        // 
        this.فیلمToolStripMenuItem.Name = "فیلمToolStripMenuItem";
        this.فیلمToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.فیلمToolStripMenuItem.Text = "دریافت فیلم های آموزشی";
        this.فیلمToolStripMenuItem.Click += new System.EventHandler(this.فیلمToolStripMenuItem_Click);
        // 
        // فایلکمکیToolStripMenuItem
        // 
        this.فایلکمکیToolStripMenuItem.Name = "فایلکمکیToolStripMenuItem";
        this.فایلکمکیToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.فایلکمکیToolStripMenuItem.Text = " فایل های نرم افزارهای کمکی";
        this.فایلکمکیToolStripMenuItem.Click += new System.EventHandler(this.فایلکمکیToolStripMenuItem_Click);
        // 
        // سوالجوابtoolStripMenuItem
        // 
        this.سوالجوابtoolStripMenuItem.Name = "سوالجوابtoolStripMenuItem";
        this.سوالجوابtoolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.سوالجوابtoolStripMenuItem.Text = "سامانه پیامک جوان";
        this.سوالجوابtoolStripMenuItem.Click += new System.EventHandler(this.سوالجوابtoolStripMenuItem_Click);
        // 
        // خدماتپشتیبانیToolStripMenuItem
        // 
        this.خدماتپشتیبانیToolStripMenuItem.Name = "خدماتپشتیبانیToolStripMenuItem";
        this.خدماتپشتیبانیToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.خدماتپشتیبانیToolStripMenuItem.Text = "خدمات و پشتیبانی";
        this.خدماتپشتیبانیToolStripMenuItem.Click += new System.EventHandler(this.خدماتپشتیبانیToolStripMenuItem_Click);
        // 
        // تماسباماToolStripMenuItem
        // 
        this.تماسباماToolStripMenuItem.Name = "تماسباماToolStripMenuItem";
        this.تماسباماToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.تماسباماToolStripMenuItem.Text = "تماس با ما";
        this.تماسباماToolStripMenuItem.Click += new System.EventHandler(this.تماسباماToolStripMenuItem_Click);
        // 
        // انتقاداتوپیشنهاداتToolStripMenuItem
        // 
        this.انتقاداتوپیشنهاداتToolStripMenuItem.Name = "انتقاداتوپیشنهاداتToolStripMenuItem";
        this.انتقاداتوپیشنهاداتToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.انتقاداتوپیشنهاداتToolStripMenuItem.Text = "انتقادات و پیشنهادات";
        this.انتقاداتوپیشنهاداتToolStripMenuItem.Click += new System.EventHandler(this.انتقاداتوپیشنهاداتToolStripMenuItem_Click);
        // 
        // فروشگاهجوانToolStripMenuItem
        // 
        this.فروشگاهجوانToolStripMenuItem.Name = "فروشگاهجوانToolStripMenuItem";
        this.فروشگاهجوانToolStripMenuItem.Size = new System.Drawing.Size(277, 26);
        this.فروشگاهجوانToolStripMenuItem.Text = "فروشگاه جوان";
        this.فروشگاهجوانToolStripMenuItem.Click += new System.EventHandler(this.فروشگاهجوانToolStripMenuItem_Click);
        // 
        // toolStrip1
        // 
        this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(160)))));
        this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton6, this.toolStripDropDownButton1, this.toolStripSeparator6, this.toolStripSplitButton2,
            this.toolStripSplitButton1, this.toolStripSplitButton3, this.toolStripSplitButton7, this.toolStripSeparator8, this.toolStripSplitButton4,
            this.toolStripSplitButton5, this.toolStripSeparator9, this.toolStripSplitButton8, this.toolStripButton1, this.toolStripButton2});
        this.toolStrip1.Location = new System.Drawing.Point(0, 28);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(1165, 55);
        this.toolStrip1.TabIndex = 15;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // toolStripSplitButton6
        // 
        this.toolStripSplitButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحخریدToolStripMenuItem1, this.toolStripMenuItem51, this.بازگشتازخریدToolStripMenuItem1, this.اصلاحبازگشتازخریدToolStripMenuItem1});
        this.toolStripSplitButton6.Image = ((System.Drawing.Image)(SyreVan.Img48.Buy));
        this.toolStripSplitButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton6.Name = "toolStripSplitButton6";
        this.toolStripSplitButton6.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton6.ToolTipText = "خرید";
        this.toolStripSplitButton6.ButtonClick += new System.EventHandler(this.خریدToolStripMenuItem_Click);
        // 
        // اصلاحخریدToolStripMenuItem1
        // 
        this.اصلاحخریدToolStripMenuItem1.Name = "اصلاحخریدToolStripMenuItem1";
        this.اصلاحخریدToolStripMenuItem1.Size = new System.Drawing.Size(229, 26);
        this.اصلاحخریدToolStripMenuItem1.Text = "اصلاح خرید";
        this.اصلاحخریدToolStripMenuItem1.Click += new System.EventHandler(this.اصلاحخریدToolStripMenuItem_Click);
        // 
        // toolStripMenuItem51
        // 
        this.toolStripMenuItem51.Name = "toolStripMenuItem51";
        this.toolStripMenuItem51.Size = new System.Drawing.Size(226, 6);
        // 
        // بازگشتازخریدToolStripMenuItem1
        // 
        this.بازگشتازخریدToolStripMenuItem1.Name = "بازگشتازخریدToolStripMenuItem1";
        this.بازگشتازخریدToolStripMenuItem1.Size = new System.Drawing.Size(229, 26);
        this.بازگشتازخریدToolStripMenuItem1.Text = "بازگشت از خرید";
        this.بازگشتازخریدToolStripMenuItem1.Click += new System.EventHandler(this.بازگشتازخریدToolStripMenuItem_Click);
        // 
        // اصلاحبازگشتازخریدToolStripMenuItem1
        // 
        this.اصلاحبازگشتازخریدToolStripMenuItem1.Name = "اصلاحبازگشتازخریدToolStripMenuItem1";
        this.اصلاحبازگشتازخریدToolStripMenuItem1.Size = new System.Drawing.Size(229, 26);
        this.اصلاحبازگشتازخریدToolStripMenuItem1.Text = "اصلاح بازگشت از خرید";
        this.اصلاحبازگشتازخریدToolStripMenuItem1.Click += new System.EventHandler(this.اصلاحبازگشتازخریدToolStripMenuItem_Click);
        // 
        // toolStripDropDownButton1
        // 
        this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحفروشToolStripMenuItem1, this.toolStripMenuItem52, this.برگشتازفروشToolStripMenuItem, this.اصلاحبرگشتازفروشToolStripMenuItem});
        this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(SyreVan.Img48.Sale));
        this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
        this.toolStripDropDownButton1.Size = new System.Drawing.Size(67, 52);
        this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
        this.toolStripDropDownButton1.ToolTipText = "فروش";
        this.toolStripDropDownButton1.ButtonClick += new System.EventHandler(this.فروشToolStripMenuItem_Click);
        // 
        // اصلاحفروشToolStripMenuItem1
        // 
        this.اصلاحفروشToolStripMenuItem1.Name = "اصلاحفروشToolStripMenuItem1";
        this.اصلاحفروشToolStripMenuItem1.Size = new System.Drawing.Size(235, 26);
        this.اصلاحفروشToolStripMenuItem1.Text = "اصلاح فروش";
        this.اصلاحفروشToolStripMenuItem1.Click += new System.EventHandler(this.اصلاحفروشToolStripMenuItem_Click);
        // 
        // toolStripMenuItem52
        // 
        this.toolStripMenuItem52.Name = "toolStripMenuItem52";
        this.toolStripMenuItem52.Size = new System.Drawing.Size(232, 6);
        // 
        // برگشتازفروشToolStripMenuItem
        // 
        this.برگشتازفروشToolStripMenuItem.Name = "برگشتازفروشToolStripMenuItem";
        this.برگشتازفروشToolStripMenuItem.Size = new System.Drawing.Size(235, 26);
        this.برگشتازفروشToolStripMenuItem.Text = "برگشت از فروش";
        this.برگشتازفروشToolStripMenuItem.Click += new System.EventHandler(this.بازگشتازفروشToolStripMenuItem_Click);
        // 
        // اصلاحبرگشتازفروشToolStripMenuItem
        // 
        this.اصلاحبرگشتازفروشToolStripMenuItem.Name = "اصلاحبرگشتازفروشToolStripMenuItem";
        this.اصلاحبرگشتازفروشToolStripMenuItem.Size = new System.Drawing.Size(235, 26);
        this.اصلاحبرگشتازفروشToolStripMenuItem.Text = "اصلاح برگشت از فروش";
        this.اصلاحبرگشتازفروشToolStripMenuItem.Click += new System.EventHandler(this.اصلاحبازگشتازفروشToolStripMenuItem_Click);
        // 
        // toolStripSeparator6
        // 
        this.toolStripSeparator6.Name = "toolStripSeparator6";
        this.toolStripSeparator6.Size = new System.Drawing.Size(6, 55);
        // 
        // toolStripSplitButton2
        // 
        this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحپرداختدریافتToolStripMenuItem});
        this.toolStripSplitButton2.Image = global::SyreVan.Properties.Resources.PayRec;
        this.toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton2.Name = "toolStripSplitButton2";
        this.toolStripSplitButton2.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton2.Text = " پرداخت /دریافت";
        this.toolStripSplitButton2.ToolTipText = "پرداخت /دریافت";
        this.toolStripSplitButton2.ButtonClick += new System.EventHandler(this.تسویهحسابجدیدToolStripMenuItem_Click);
        // 
        // اصلاحپرداختدریافتToolStripMenuItem
        // 
        this.اصلاحپرداختدریافتToolStripMenuItem.Name = "اصلاحپرداختدریافتToolStripMenuItem";
        this.اصلاحپرداختدریافتToolStripMenuItem.Size = new System.Drawing.Size(234, 26);
        this.اصلاحپرداختدریافتToolStripMenuItem.Text = "اصلاح پرداخت /دریافت";
        this.اصلاحپرداختدریافتToolStripMenuItem.Click += new System.EventHandler(this.اصلاحتسویهحسابToolStripMenuItem_Click);
        // 
        // toolStripSplitButton1
        // 
        this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.لبیبلیToolStripMenuItem});
        this.toolStripSplitButton1.Image = ((System.Drawing.Image)(SyreVan.Img48.IncomeCost));
        this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton1.Name = "toolStripSplitButton1";
        this.toolStripSplitButton1.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton1.Text = "toolStripSplitButton1";
        this.toolStripSplitButton1.ToolTipText = "هزینه و درآمد";
        this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.هزينهدرآمدToolStripMenuItem_Click);
        // 
        // لبیبلیToolStripMenuItem
        // 
        this.لبیبلیToolStripMenuItem.Name = "لبیبلیToolStripMenuItem";
        this.لبیبلیToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
        this.لبیبلیToolStripMenuItem.Text = "اصلاح هزینه و درآمد";
        this.لبیبلیToolStripMenuItem.Click += new System.EventHandler(this.اصلاحدرآمدهزینهToolStripMenuItem_Click);
        // 
        // toolStripSplitButton3
        // 
        this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحواریزبهحسابToolStripMenuItem1, this.toolStripMenuItem48, this.حوالهواریزبهحسابدیگرانToolStripMenuItem1, this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1});
        this.toolStripSplitButton3.Image = ((System.Drawing.Image)(SyreVan.Img48.Deposit));
        this.toolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton3.Name = "toolStripSplitButton3";
        this.toolStripSplitButton3.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton3.Text = "toolStripSplitButton3";
        this.toolStripSplitButton3.ToolTipText = "واریز به حساب";
        this.toolStripSplitButton3.ButtonClick += new System.EventHandler(this.واریزبهحسابToolStripMenuItem_Click);
        // 
        // اصلاحواریزبهحسابToolStripMenuItem1
        // 
        this.اصلاحواریزبهحسابToolStripMenuItem1.Name = "اصلاحواریزبهحسابToolStripMenuItem1";
        this.اصلاحواریزبهحسابToolStripMenuItem1.Size = new System.Drawing.Size(316, 26);
        this.اصلاحواریزبهحسابToolStripMenuItem1.Text = "اصلاح واریز به حساب";
        this.اصلاحواریزبهحسابToolStripMenuItem1.Click += new System.EventHandler(this.اصلاحواریزبهحسابToolStripMenuItem_Click);
        // 
        // toolStripMenuItem48
        // 
        this.toolStripMenuItem48.Name = "toolStripMenuItem48";
        this.toolStripMenuItem48.Size = new System.Drawing.Size(313, 6);
        // 
        // حوالهواریزبهحسابدیگرانToolStripMenuItem1
        // 
        this.حوالهواریزبهحسابدیگرانToolStripMenuItem1.Name = "حوالهواریزبهحسابدیگرانToolStripMenuItem1";
        this.حوالهواریزبهحسابدیگرانToolStripMenuItem1.Size = new System.Drawing.Size(316, 26);
        this.حوالهواریزبهحسابدیگرانToolStripMenuItem1.Text = "حواله / واریز به حساب دیگران";
        this.حوالهواریزبهحسابدیگرانToolStripMenuItem1.Click += new System.EventHandler(this.حوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
        // 
        // اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1
        // 
        this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1.Name = "اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1";
        this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1.Size = new System.Drawing.Size(316, 26);
        this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1.Text = "اصلاح حواله / واریز به حساب دیگران";
        this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem1.Click += new System.EventHandler(this.اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
        // 
        // toolStripSplitButton7
        // 
        this.toolStripSplitButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چکهایدریافتیToolStripMenuItem1});
        this.toolStripSplitButton7.Image = ((System.Drawing.Image)(SyreVan.Img48.RecCheck));
        this.toolStripSplitButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton7.Name = "toolStripSplitButton7";
        this.toolStripSplitButton7.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton7.Text = "toolStripSplitButton7";
        this.toolStripSplitButton7.ToolTipText = "چکهای پرداختی";
        this.toolStripSplitButton7.ButtonClick += new System.EventHandler(this.چکهایپرداختیToolStripMenuItem_Click);
        // 
        // چکهایدریافتیToolStripMenuItem1
        // 
        this.چکهایدریافتیToolStripMenuItem1.Name = "چکهایدریافتیToolStripMenuItem1";
        this.چکهایدریافتیToolStripMenuItem1.Size = new System.Drawing.Size(186, 26);
        this.چکهایدریافتیToolStripMenuItem1.Text = "چکهای دریافتی";
        this.چکهایدریافتیToolStripMenuItem1.Click += new System.EventHandler(this.چکهایدریافتیToolStripMenuItem_Click);
        // 
        // toolStripSeparator8
        // 
        this.toolStripSeparator8.Name = "toolStripSeparator8";
        this.toolStripSeparator8.Size = new System.Drawing.Size(6, 55);
        // 
        // toolStripSplitButton4
        // 
        this.toolStripSplitButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحشخصToolStripMenuItem, this.toolStripMenuItem44, this.صورتحسابشخصToolStripMenuItem, this.گزارشحساباشخاصToolStripMenuItem,
            this.گزارشحسابسررسیددارToolStripMenuItem});
        this.toolStripSplitButton4.Image = global::SyreVan.Properties.Resources.PersonAccount;
        this.toolStripSplitButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton4.Name = "toolStripSplitButton4";
        this.toolStripSplitButton4.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton4.Text = "toolStripSplitButton4";
        this.toolStripSplitButton4.ToolTipText = "شخص جدید";
        this.toolStripSplitButton4.ButtonClick += new System.EventHandler(this.جدیدToolStripMenuItem_Click);
        // 
        // اصلاحشخصToolStripMenuItem
        // 
        this.اصلاحشخصToolStripMenuItem.Name = "اصلاحشخصToolStripMenuItem";
        this.اصلاحشخصToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
        this.اصلاحشخصToolStripMenuItem.Text = "اصلاح شخص";
        this.اصلاحشخصToolStripMenuItem.Click += new System.EventHandler(this.personToolStripMenuItem_Click);
        // 
        // toolStripMenuItem44
        // 
        this.toolStripMenuItem44.Name = "toolStripMenuItem44";
        this.toolStripMenuItem44.Size = new System.Drawing.Size(246, 6);
        // 
        // صورتحسابشخصToolStripMenuItem
        // 
        this.صورتحسابشخصToolStripMenuItem.Name = "صورتحسابشخصToolStripMenuItem";
        this.صورتحسابشخصToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
        this.صورتحسابشخصToolStripMenuItem.Text = "صورتحساب شخص";
        this.صورتحسابشخصToolStripMenuItem.Click += new System.EventHandler(this.صورتحسابشخصToolStripMenuItem_Click);
        // 
        // گزارشحساباشخاصToolStripMenuItem
        // 
        this.گزارشحساباشخاصToolStripMenuItem.Name = "گزارشحساباشخاصToolStripMenuItem";
        this.گزارشحساباشخاصToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
        this.گزارشحساباشخاصToolStripMenuItem.Text = "گزارش حساب اشخاص";
        this.گزارشحساباشخاصToolStripMenuItem.Click += new System.EventHandler(this.گزارشToolStripMenuItem_Click);
        // 
        // گزارشحسابسررسیددارToolStripMenuItem
        // 
        this.گزارشحسابسررسیددارToolStripMenuItem.Name = "گزارشحسابسررسیددارToolStripMenuItem";
        this.گزارشحسابسررسیددارToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
        this.گزارشحسابسررسیددارToolStripMenuItem.Text = "گزارش حساب سررسید دار";
        this.گزارشحسابسررسیددارToolStripMenuItem.Click += new System.EventHandler(this.دفترتفصیلیاشخاصToolStripMenuItem_Click);
        // 
        // toolStripSplitButton5
        // 
        this.toolStripSplitButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحکالاToolStripMenuItem1, this.toolStripMenuItem49, this.موجودیکالاToolStripMenuItem, this.موجودیکالاToolStripMenuItem1});
        this.toolStripSplitButton5.Image = ((System.Drawing.Image)(SyreVan.Img48.Product));
        this.toolStripSplitButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton5.Name = "toolStripSplitButton5";
        this.toolStripSplitButton5.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton5.Text = "toolStripSplitButton5";
        this.toolStripSplitButton5.ToolTipText = "کالای جدید";
        this.toolStripSplitButton5.ButtonClick += new System.EventHandler(this.کالایجدیدToolStripMenuItem_Click);
        // 
        // اصلاحکالاToolStripMenuItem1
        // 
        this.اصلاحکالاToolStripMenuItem1.Name = "اصلاحکالاToolStripMenuItem1";
        this.اصلاحکالاToolStripMenuItem1.Size = new System.Drawing.Size(170, 26);
        this.اصلاحکالاToolStripMenuItem1.Text = "اصلاح کالا";
        this.اصلاحکالاToolStripMenuItem1.Click += new System.EventHandler(this.کالاهاToolStripMenuItem_Click);
        // 
        // toolStripMenuItem49
        // 
        this.toolStripMenuItem49.Name = "toolStripMenuItem49";
        this.toolStripMenuItem49.Size = new System.Drawing.Size(167, 6);
        // 
        // موجودیکالاToolStripMenuItem
        // 
        this.موجودیکالاToolStripMenuItem.Name = "موجودیکالاToolStripMenuItem";
        this.موجودیکالاToolStripMenuItem.Size = new System.Drawing.Size(170, 26);
        this.موجودیکالاToolStripMenuItem.Text = "کاردکس کالا";
        this.موجودیکالاToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem90_Click);
        // 
        // موجودیکالاToolStripMenuItem1
        // 
        this.موجودیکالاToolStripMenuItem1.Name = "موجودیکالاToolStripMenuItem1";
        this.موجودیکالاToolStripMenuItem1.Size = new System.Drawing.Size(170, 26);
        this.موجودیکالاToolStripMenuItem1.Text = "موجودی کالا";
        this.موجودیکالاToolStripMenuItem1.Click += new System.EventHandler(this.موجودیکالاهاToolStripMenuItem_Click);
        // 
        // toolStripSeparator9
        // 
        this.toolStripSeparator9.Name = "toolStripSeparator9";
        this.toolStripSeparator9.Size = new System.Drawing.Size(6, 55);
        // 
        // toolStripSplitButton8
        // 
        this.toolStripSplitButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripSplitButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem});
        this.toolStripSplitButton8.Image = ((System.Drawing.Image)(SyreVan.Img48.ContactBook));
        this.toolStripSplitButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripSplitButton8.Name = "toolStripSplitButton8";
        this.toolStripSplitButton8.Size = new System.Drawing.Size(67, 52);
        this.toolStripSplitButton8.Text = "toolStripSplitButton8";
        this.toolStripSplitButton8.ToolTipText = "دفترچه تلفن";
        this.toolStripSplitButton8.ButtonClick += new System.EventHandler(this.phoneBookToolStripMenuItem_Click);
        // 
        // ماشینحسابToolStripMenuItem
        // 
        this.ماشینحسابToolStripMenuItem.Image = ((System.Drawing.Image)(SyreVan.Img48.Calculator));
        this.ماشینحسابToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
        this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
        this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
        this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
        // 
        // toolStripButton1
        // 
        this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripButton1.Image = global::SyreVan.Properties.Resources.Upgrade;
        this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton1.Name = "toolStripButton1";
        this.toolStripButton1.Size = new System.Drawing.Size(52, 52);
        this.toolStripButton1.Text = "toolStripButton1";
        this.toolStripButton1.ToolTipText = "ارتقا به آخرین ورژن";
        this.toolStripButton1.Click += new System.EventHandler(this.ارتقابهآخرینورژنToolStripMenuItem_Click);
        // 
        // toolStripButton2
        // 
        this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
        this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton2.Name = "toolStripButton2";
        this.toolStripButton2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
        this.toolStripButton2.Size = new System.Drawing.Size(58, 52);
        this.toolStripButton2.Text = "toolStripButton2";
        this.toolStripButton2.ToolTipText = "پشتیبان گیری";
        this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
        //
        // toolTip
        // 
        this.toolTip.BackColor = System.Drawing.SystemColors.HotTrack;
        this.toolTip.OwnerDraw = true;
        this.toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip_Draw);
        // 
        // btnClearTel
        // 
        this.btnClearTel.AutoSize = true;
        this.btnClearTel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnClearTel.FlatAppearance.BorderSize = 0;
        this.btnClearTel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClearTel.ForeColor = System.Drawing.Color.Moccasin;
        this.btnClearTel.Location = new System.Drawing.Point(508, 3);
        this.btnClearTel.Name = "btnClearTel";
        this.btnClearTel.Size = new System.Drawing.Size(27, 33);
        this.btnClearTel.TabIndex = 254;
        this.btnClearTel.Text = "X";
        this.btnClearTel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.toolTip.SetToolTip(this.btnClearTel, "پاک کردن شماره");
    }
	}
}
