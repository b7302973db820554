/*
 * Continues setting up the form's menus: captions, sizes, shortcut keys, Click handlers and
 * submenu nesting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SyreVan
{
    public partial class fPanel : clFormBase
    {
        private void InitializeComponentPart2()
        {
            پیشفاکتورخریدToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.G));
            پیشفاکتورخریدToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            پیشفاکتورخریدToolStripMenuItem.Text = "پیش فاکتور خرید";
            پیشفاکتورخریدToolStripMenuItem.Click += new System.EventHandler(پیشفاکتورخریدToolStripMenuItem_Click);
            // 
            // اصلاحپیشفاکتورخریدToolStripMenuItem
            // 
            اصلاحپیشفاکتورخریدToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            اصلاحپیشفاکتورخریدToolStripMenuItem.Name = "اصلاحپیشفاکتورخریدToolStripMenuItem";
            اصلاحپیشفاکتورخریدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+ل";
            اصلاحپیشفاکتورخریدToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.Alt | Keys.G));
            اصلاحپیشفاکتورخریدToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            اصلاحپیشفاکتورخریدToolStripMenuItem.Text = "اصلاح پیش فاکتور خرید";
            اصلاحپیشفاکتورخریدToolStripMenuItem.Click += new System.EventHandler(اصلاحپیشفاکتورخریدToolStripMenuItem_Click);
            // 
            // پیشفاکتورفروشToolStripMenuItem
            // 
            پیشفاکتورفروشToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            پیشفاکتورفروشToolStripMenuItem.Name = "پیشفاکتورفروشToolStripMenuItem";
            پیشفاکتورفروشToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+م";
            پیشفاکتورفروشToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.L));
            پیشفاکتورفروشToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            پیشفاکتورفروشToolStripMenuItem.Text = "پیش فاکتور فروش";
            پیشفاکتورفروشToolStripMenuItem.Click += new System.EventHandler(پیشفاکتورفروشToolStripMenuItem_Click);
            // 
            // اصلاحپیشفاکتورفروشToolStripMenuItem
            // 
            اصلاحپیشفاکتورفروشToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            اصلاحپیشفاکتورفروشToolStripMenuItem.Name = "اصلاحپیشفاکتورفروشToolStripMenuItem";
            اصلاحپیشفاکتورفروشToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+م";
            اصلاحپیشفاکتورفروشToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.Alt | Keys.L));
            اصلاحپیشفاکتورفروشToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            اصلاحپیشفاکتورفروشToolStripMenuItem.Text = "اصلاح پیش فاکتور فروش";
            اصلاحپیشفاکتورفروشToolStripMenuItem.Click += new System.EventHandler(اصلاحپیشفاکتورفروشToolStripMenuItem_Click);
            // 
            // toolStripMenuItem53
            // 
            toolStripMenuItem53.Name = "toolStripMenuItem53";
            toolStripMenuItem53.Size = new System.Drawing.Size(312, 6);
            // 
            // toolStripMenuItem41
            // 
            toolStripMenuItem41.Name = "toolStripMenuItem41";
            toolStripMenuItem41.Size = new System.Drawing.Size(315, 26);
            toolStripMenuItem41.Text = "گزارش خریده ها و فروخته ها";
            toolStripMenuItem41.Click += new System.EventHandler(خریدوفروشهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem40
            // 
            toolStripMenuItem40.Name = "toolStripMenuItem40";
            toolStripMenuItem40.Size = new System.Drawing.Size(315, 26);
            toolStripMenuItem40.Text = "گزارش فاکتورهای خرید و فروش";
            toolStripMenuItem40.Click += new System.EventHandler(فاکتورهایخریدوToolStripMenuItem_Click);
            // 
            // گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem
            // 
            گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem.Name = "گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem";
            گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem.Text = "گزارش سود و زیان تجمیعی کالاها";
            گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem.Click += new System.EventHandler(گزارشسودوزیانتجمیعیکالاهاToolStripMenuItem_Click);
            // 
            // هزینهدرآمدToolStripMenuItem
            // 
            هزینهدرآمدToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            toolStripMenuItem17,
            toolStripMenuItem18,
            toolStripSeparator2,
            نوعهزینهدرآمدجدیدToolStripMenuItem,
            اصلاحنوعهزینهدرآمدToolStripMenuItem,
            toolStripSeparator5,
            toolStripMenuItem27});
            هزینهدرآمدToolStripMenuItem.Name = "هزینهدرآمدToolStripMenuItem";
            هزینهدرآمدToolStripMenuItem.Size = new System.Drawing.Size(104, 24);
            هزینهدرآمدToolStripMenuItem.Text = "هزینه / درآمد";
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.ShortcutKeyDisplayString = "Ctrl+ه";
            toolStripMenuItem17.ShortcutKeys = ((Keys.Control | Keys.I));
            toolStripMenuItem17.Size = new System.Drawing.Size(287, 26);
            toolStripMenuItem17.Text = "هزینه / درآمد";
            toolStripMenuItem17.Click += new System.EventHandler(هزينهدرآمدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.ShortcutKeyDisplayString = "Ctrl+Alt+ه";
            toolStripMenuItem18.ShortcutKeys = ((Keys.Control | Keys.Alt | Keys.I));
            toolStripMenuItem18.Size = new System.Drawing.Size(287, 26);
            toolStripMenuItem18.Text = "اصلاح هزینه / درآمد";
            toolStripMenuItem18.Click += new System.EventHandler(اصلاحدرآمدهزینهToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(284, 6);
            // 
            // نوعهزینهدرآمدجدیدToolStripMenuItem
            // 
            نوعهزینهدرآمدجدیدToolStripMenuItem.Name = "نوعهزینهدرآمدجدیدToolStripMenuItem";
            نوعهزینهدرآمدجدیدToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            نوعهزینهدرآمدجدیدToolStripMenuItem.Text = "نوع هزینه / درآمد جدید";
            نوعهزینهدرآمدجدیدToolStripMenuItem.Click += new System.EventHandler(نوعهزینهدرآمدجدیدToolStripMenuItem_Click);
            // 
            // اصلاحنوعهزینهدرآمدToolStripMenuItem
            // 
            اصلاحنوعهزینهدرآمدToolStripMenuItem.Name = "اصلاحنوعهزینهدرآمدToolStripMenuItem";
            اصلاحنوعهزینهدرآمدToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            اصلاحنوعهزینهدرآمدToolStripMenuItem.Text = "اصلاح نوع هزینه / در آمد";
            اصلاحنوعهزینهدرآمدToolStripMenuItem.Click += new System.EventHandler(earnedFeeToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(284, 6);
            // 
            // toolStripMenuItem27
            // 
            toolStripMenuItem27.Name = "toolStripMenuItem27";
            toolStripMenuItem27.Size = new System.Drawing.Size(287, 26);
            toolStripMenuItem27.Text = "گزارش";
            toolStripMenuItem27.Click += new System.EventHandler(toolStripMenuItem27_Click);
            // 
            // عملياتToolStripMenuItem
            // 
            عملياتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            اصلاحToolStripMenuItem1,
            جدیدToolStripMenuItem,
            وروردلیستStripMenuItem,
            toolStripMenuItem47,
            toolStripMenuItem73,
            toolStripMenuItem72,
            toolStripSeparator16,
            کارمندانToolStripMenuItem1,
            سرمایهدارانToolStripMenuItem,
            toolStripMenuItem70,
            toolStripMenuItem12,
            تسویهحسابToolStripMenuItem,
            اصلاحتسویهحسابToolStripMenuItem1,
            وامToolStripMenuItem,
            اصلاحوامToolStripMenuItem,
            toolStripMenuItem45,
            toolStripMenuItem46,
            toolStripMenuItem24,
            گزارشToolStripMenuItem,
            صورتحسابشخصToolStripMenuItem1,
            toolStripMenuItem57,
            دفترکلشخصToolStripMenuItem,
            toolStripSeparator11,
            ضمانتجدیدtoolStripMenuItem67,
            اصلاحضمانتtoolStripMenuItem68});
            عملياتToolStripMenuItem.Name = "عملياتToolStripMenuItem";
            عملياتToolStripMenuItem.Size = new System.Drawing.Size(72, 24);
            عملياتToolStripMenuItem.Text = "اشخاص";
            // 
            // اصلاحToolStripMenuItem1
            // 
            اصلاحToolStripMenuItem1.Name = "اصلاحToolStripMenuItem1";
            اصلاحToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl+Alt+ا";
            اصلاحToolStripMenuItem1.ShortcutKeys = ((Keys.Control | Keys.Alt | Keys.H));
            اصلاحToolStripMenuItem1.Size = new System.Drawing.Size(419, 26);
            اصلاحToolStripMenuItem1.Text = "اصلاح شخص";
            اصلاحToolStripMenuItem1.Click += new System.EventHandler(personToolStripMenuItem_Click);
            // 
            // جدیدToolStripMenuItem
            // 
            جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            جدیدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+ا";
            جدیدToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.H));
            جدیدToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            جدیدToolStripMenuItem.Text = "شخص جدید";
            جدیدToolStripMenuItem.Click += new System.EventHandler(جدیدToolStripMenuItem_Click);
            // 
            // وروردلیستStripMenuItem
            // 
            وروردلیستStripMenuItem.Name = "وروردلیستStripMenuItem";
            وروردلیستStripMenuItem.Size = new System.Drawing.Size(419, 26);
            وروردلیستStripMenuItem.Text = "ورود لیست";
            وروردلیستStripMenuItem.Click += new System.EventHandler(وروردلیستStripMenuItem_Click);
            // 
            // toolStripMenuItem47
            // 
            toolStripMenuItem47.Name = "toolStripMenuItem47";
            toolStripMenuItem47.Size = new System.Drawing.Size(416, 6);
            // 
            // toolStripMenuItem73
            // 
            toolStripMenuItem73.Name = "toolStripMenuItem73";
            toolStripMenuItem73.Size = new System.Drawing.Size(419, 26);
            toolStripMenuItem73.Text = "اصلاح نقش مشتری";
            toolStripMenuItem73.Click += new System.EventHandler(toolStripMenuItem73_Click_1);
            // 
            // toolStripMenuItem72
            // 
            toolStripMenuItem72.Name = "toolStripMenuItem72";
            toolStripMenuItem72.Size = new System.Drawing.Size(419, 26);
            toolStripMenuItem72.Text = "نقش مشتری جدید";
            toolStripMenuItem72.Click += new System.EventHandler(toolStripMenuItem72_Click_1);
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(416, 6);
            // 
            // کارمندانToolStripMenuItem1
            // 
            کارمندانToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            کارمندانToolStripMenuItem,
            پرداختحقوقToolStripMenuItem,
            اصلاححقوقToolStripMenuItem,
            گزارشحقوقهاToolStripMenuItem});
            کارمندانToolStripMenuItem1.Name = "کارمندانToolStripMenuItem1";
            کارمندانToolStripMenuItem1.Size = new System.Drawing.Size(419, 26);
            کارمندانToolStripMenuItem1.Text = "کارمندان";
            // 
            // کارمندانToolStripMenuItem
            // 
            کارمندانToolStripMenuItem.Name = "کارمندانToolStripMenuItem";
            کارمندانToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            کارمندانToolStripMenuItem.Text = "اصلاح کارمند";
            کارمندانToolStripMenuItem.Click += new System.EventHandler(کارمندانToolStripMenuItem_Click);
            // 
            // پرداختحقوقToolStripMenuItem
            // 
            پرداختحقوقToolStripMenuItem.Name = "پرداختحقوقToolStripMenuItem";
            پرداختحقوقToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            پرداختحقوقToolStripMenuItem.Text = "پرداخت حقوق";
            پرداختحقوقToolStripMenuItem.Click += new System.EventHandler(پرداختحقوقToolStripMenuItem_Click);
            // 
            // اصلاححقوقToolStripMenuItem
            // 
            اصلاححقوقToolStripMenuItem.Name = "اصلاححقوقToolStripMenuItem";
            اصلاححقوقToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            اصلاححقوقToolStripMenuItem.Text = "اصلاح حقوق";
            اصلاححقوقToolStripMenuItem.Click += new System.EventHandler(اصلاححقوقToolStripMenuItem_Click);
            // 
            // گزارشحقوقهاToolStripMenuItem
            // 
            گزارشحقوقهاToolStripMenuItem.Name = "گزارشحقوقهاToolStripMenuItem";
            گزارشحقوقهاToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            گزارشحقوقهاToolStripMenuItem.Text = "گزارش حقوقها";
            گزارشحقوقهاToolStripMenuItem.Click += new System.EventHandler(گزارشحقوقهاToolStripMenuItem_Click);
            // 
            // سرمایهدارانToolStripMenuItem
            // 
            سرمایهدارانToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            اصلاحسرمایهگذارهاToolStripMenuItem,
            toolStripMenuItem62,
            سرمایهجدیدToolStripMenuItem,
            اصلاحسرمایهToolStripMenuItem,
            گزارشسرمایهگذارهاToolStripMenuItem,
            toolStripMenuItem63,
            برداشتجدیدToolStripMenuItem,
            اصلاحبرداشتToolStripMenuItem,
            گزارشبرداشتهاToolStripMenuItem});
            سرمایهدارانToolStripMenuItem.Name = "سرمایهدارانToolStripMenuItem";
            سرمایهدارانToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            سرمایهدارانToolStripMenuItem.Text = "سرمایه گذارها";
            // 
            // اصلاحسرمایهگذارهاToolStripMenuItem
            // 
            اصلاحسرمایهگذارهاToolStripMenuItem.Name = "اصلاحسرمایهگذارهاToolStripMenuItem";
            اصلاحسرمایهگذارهاToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            اصلاحسرمایهگذارهاToolStripMenuItem.Text = "اصلاح سرمایه گذارها";
            اصلاحسرمایهگذارهاToolStripMenuItem.Click += new System.EventHandler(اصلاحسرمایهگذارهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem62
            // 
            toolStripMenuItem62.Name = "toolStripMenuItem62";
            toolStripMenuItem62.Size = new System.Drawing.Size(217, 6);
            // 
            // سرمایهجدیدToolStripMenuItem
            // 
            سرمایهجدیدToolStripMenuItem.Name = "سرمایهجدیدToolStripMenuItem";
            سرمایهجدیدToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            سرمایهجدیدToolStripMenuItem.Text = "سرمایه جدید";
            سرمایهجدیدToolStripMenuItem.Click += new System.EventHandler(سرمایهجدیدToolStripMenuItem_Click);
            // 
            // اصلاحسرمایهToolStripMenuItem
            // 
            اصلاحسرمایهToolStripMenuItem.Name = "اصلاحسرمایهToolStripMenuItem";
            اصلاحسرمایهToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            اصلاحسرمایهToolStripMenuItem.Text = "اصلاح سرمایه";
            اصلاحسرمایهToolStripMenuItem.Click += new System.EventHandler(اصلاحسرمایهToolStripMenuItem_Click);
            // 
            // گزارشسرمایهگذارهاToolStripMenuItem
            // 
            گزارشسرمایهگذارهاToolStripMenuItem.Name = "گزارشسرمایهگذارهاToolStripMenuItem";
            گزارشسرمایهگذارهاToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            گزارشسرمایهگذارهاToolStripMenuItem.Text = "گزارش سرمایه ها";
            گزارشسرمایهگذارهاToolStripMenuItem.Click += new System.EventHandler(گزارشسرمایهگذارهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem63
            // 
            toolStripMenuItem63.Name = "toolStripMenuItem63";
            toolStripMenuItem63.Size = new System.Drawing.Size(217, 6);
            // 
            // برداشتجدیدToolStripMenuItem
            // 
            برداشتجدیدToolStripMenuItem.Name = "برداشتجدیدToolStripMenuItem";
            برداشتجدیدToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            برداشتجدیدToolStripMenuItem.Text = "برداشت جدید";
            برداشتجدیدToolStripMenuItem.Click += new System.EventHandler(برداشتجدیدToolStripMenuItem_Click);
            // 
            // اصلاحبرداشتToolStripMenuItem
            // 
            اصلاحبرداشتToolStripMenuItem.Name = "اصلاحبرداشتToolStripMenuItem";
            اصلاحبرداشتToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            اصلاحبرداشتToolStripMenuItem.Text = "اصلاح برداشت";
            اصلاحبرداشتToolStripMenuItem.Click += new System.EventHandler(اصلاحبرداشتToolStripMenuItem_Click);
            // 
            // گزارشبرداشتهاToolStripMenuItem
            // 
            گزارشبرداشتهاToolStripMenuItem.Name = "گزارشبرداشتهاToolStripMenuItem";
            گزارشبرداشتهاToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            گزارشبرداشتهاToolStripMenuItem.Text = "گزارش برداشتها";
            گزارشبرداشتهاToolStripMenuItem.Click += new System.EventHandler(گزارشبرداشتهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem70
            // 
            toolStripMenuItem70.DropDownItems.AddRange(new ToolStripItem[] {
            گزارشکاربازاریابToolStripMenuItem});
            toolStripMenuItem70.Name = "toolStripMenuItem70";
            toolStripMenuItem70.Size = new System.Drawing.Size(419, 26);
            toolStripMenuItem70.Text = "بازاریاب ها";
            // 
            // گزارشکاربازاریابToolStripMenuItem
            // 
            گزارشکاربازاریابToolStripMenuItem.Name = "گزارشکاربازاریابToolStripMenuItem";
            گزارشکاربازاریابToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            گزارشکاربازاریابToolStripMenuItem.Text = "گزارش کار بازاریاب";
            گزارشکاربازاریابToolStripMenuItem.Click += new System.EventHandler(گزارشکاربازاریابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(416, 6);
            // 
            // تسویهحسابToolStripMenuItem
            // 
            تسویهحسابToolStripMenuItem.Name = "تسویهحسابToolStripMenuItem";
            تسویهحسابToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+د";
            تسویهحسابToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            تسویهحسابToolStripMenuItem.Text = "دریافت / پرداخت";
            تسویهحسابToolStripMenuItem.Click += new System.EventHandler(تسویهحسابجدیدToolStripMenuItem_Click);
            // 
            // اصلاحتسویهحسابToolStripMenuItem1
            // 
            اصلاحتسویهحسابToolStripMenuItem1.Name = "اصلاحتسویهحسابToolStripMenuItem1";
            اصلاحتسویهحسابToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl+Alt + د";
            اصلاحتسویهحسابToolStripMenuItem1.Size = new System.Drawing.Size(419, 26);
            اصلاحتسویهحسابToolStripMenuItem1.Text = "اصلاح دریافت / پرداخت";
            اصلاحتسویهحسابToolStripMenuItem1.Click += new System.EventHandler(اصلاحتسویهحسابToolStripMenuItem_Click);
            // 
            // وامToolStripMenuItem
            // 
            وامToolStripMenuItem.Name = "وامToolStripMenuItem";
            وامToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            وامToolStripMenuItem.Text = "وام";
            وامToolStripMenuItem.Click += new System.EventHandler(وامقرضToolStripMenuItem_Click);
            // 
            // اصلاحوامToolStripMenuItem
            // 
            اصلاحوامToolStripMenuItem.Name = "اصلاحوامToolStripMenuItem";
            اصلاحوامToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            اصلاحوامToolStripMenuItem.Text = "اصلاح وام";
            اصلاحوامToolStripMenuItem.Click += new System.EventHandler(اصلاحوامقرضToolStripMenuItem_Click);
            // 
            // toolStripMenuItem45
            // 
            toolStripMenuItem45.Name = "toolStripMenuItem45";
            toolStripMenuItem45.ShortcutKeyDisplayString = "Ctrl + ص";
            toolStripMenuItem45.ShortcutKeys = ((Keys.Control | Keys.W));
            toolStripMenuItem45.Size = new System.Drawing.Size(419, 26);
            toolStripMenuItem45.Text = "حواله / واریز به حساب دیگران";
            toolStripMenuItem45.Click += new System.EventHandler(حوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem46
            // 
            toolStripMenuItem46.Name = "toolStripMenuItem46";
            toolStripMenuItem46.ShortcutKeyDisplayString = "Ctrl + Alt + ص";
            toolStripMenuItem46.ShortcutKeys = ((Keys.Control | Keys.Alt | Keys.W));
            toolStripMenuItem46.Size = new System.Drawing.Size(419, 26);
            toolStripMenuItem46.Text = "اصلاح حواله / واریز به حساب دیگران";
            toolStripMenuItem46.Click += new System.EventHandler(اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem24
            // 
            toolStripMenuItem24.Name = "toolStripMenuItem24";
            toolStripMenuItem24.Size = new System.Drawing.Size(416, 6);
            // 
            // گزارشToolStripMenuItem
            // 
            گزارشToolStripMenuItem.Name = "گزارشToolStripMenuItem";
            گزارشToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            گزارشToolStripMenuItem.Text = "گزارش حساب اشخاص (بدهکاران و بستانکاران)";
            گزارشToolStripMenuItem.Click += new System.EventHandler(گزارشToolStripMenuItem_Click);
            // 
            // صورتحسابشخصToolStripMenuItem1
            // 
            صورتحسابشخصToolStripMenuItem1.Name = "صورتحسابشخصToolStripMenuItem1";
            صورتحسابشخصToolStripMenuItem1.Size = new System.Drawing.Size(419, 26);
            صورتحسابشخصToolStripMenuItem1.Text = "صورتحساب شخص";
            صورتحسابشخصToolStripMenuItem1.Click += new System.EventHandler(صورتحسابشخصToolStripMenuItem_Click);
            // 
            // toolStripMenuItem57
            // 
            toolStripMenuItem57.Name = "toolStripMenuItem57";
            toolStripMenuItem57.Size = new System.Drawing.Size(419, 26);
            toolStripMenuItem57.Text = "حساب سررسیدار شخص";
            toolStripMenuItem57.Click += new System.EventHandler(دفترتفصیلیاشخاصToolStripMenuItem_Click);
            // 
            // دفترکلشخصToolStripMenuItem
            // 
            دفترکلشخصToolStripMenuItem.Name = "دفترکلشخصToolStripMenuItem";
            دفترکلشخصToolStripMenuItem.Size = new System.Drawing.Size(419, 26);
            دفترکلشخصToolStripMenuItem.Text = "دفتر کل شخص";
            دفترکلشخصToolStripMenuItem.Click += new System.EventHandler(دفترکلشخصToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(416, 6);
            // 
            // ضمانتجدیدtoolStripMenuItem67
            // 
            ضمانتجدیدtoolStripMenuItem67.Name = "ضمانتجدیدtoolStripMenuItem67";
            ضمانتجدیدtoolStripMenuItem67.Size = new System.Drawing.Size(419, 26);
            ضمانتجدیدtoolStripMenuItem67.Text = "سند ضمانتی جدید";
            ضمانتجدیدtoolStripMenuItem67.Click += new System.EventHandler(ضمانتجدیدtoolStripMenuItem67_Click);
            // 
            // اصلاحضمانتtoolStripMenuItem68
            // 
            اصلاحضمانتtoolStripMenuItem68.Name = "اصلاحضمانتtoolStripMenuItem68";
            اصلاحضمانتtoolStripMenuItem68.Size = new System.Drawing.Size(419, 26);
            اصلاحضمانتtoolStripMenuItem68.Text = "اصلاح سند ضمانتی";
            اصلاحضمانتtoolStripMenuItem68.Click += new System.EventHandler(اصلاحضمانتtoolStripMenuItem68_Click);
            // 
            // صندوقتنخواهToolStripMenuItem
            // 
            صندوقتنخواهToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            toolStripMenuItem13,
            toolStripMenuItem14,
            toolStripSeparator1,
            واریزبهصندوقToolStripMenuItem,
            اصلاحواریزبهصندوقToolStripMenuItem,
            toolStripMenuItem59,
            صندوقجدیدToolStripMenuItem,
            toolStripMenuItem15,
            toolStripMenuItem25,
            گزارشToolStripMenuItem1});
            صندوقتنخواهToolStripMenuItem.Name = "صندوقتنخواهToolStripMenuItem";
            صندوقتنخواهToolStripMenuItem.Size = new System.Drawing.Size(119, 24);
            صندوقتنخواهToolStripMenuItem.Text = "صندوق / تنخواه";
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new System.Drawing.Size(245, 26);
            toolStripMenuItem13.Text = "انتقال بین صندوقها";
            toolStripMenuItem13.Click += new System.EventHandler(انتقالبینصندوقهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(245, 26);
            toolStripMenuItem14.Text = "اصلاح انتقال بین صندوقها";
            toolStripMenuItem14.Click += new System.EventHandler(اصلاحانتقالبینصندوقهاToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // واریزبهصندوقToolStripMenuItem
            // 
            واریزبهصندوقToolStripMenuItem.Name = "واریزبهصندوقToolStripMenuItem";
            واریزبهصندوقToolStripMenuItem.Size = new System.Drawing.Size(245, 26);
            واریزبهصندوقToolStripMenuItem.Text = "واریز به صندوق";
            واریزبهصندوقToolStripMenuItem.Click += new System.EventHandler(واریزبهصندوقToolStripMenuItem_Click);
            // 
            // اصلاحواریزبهصندوقToolStripMenuItem
            // 
            اصلاحواریزبهصندوقToolStripMenuItem.Name = "اصلاحواریزبهصندوقToolStripMenuItem";
            اصلاحواریزبهصندوقToolStripMenuItem.Size = new System.Drawing.Size(245, 26);
            اصلاحواریزبهصندوقToolStripMenuItem.Text = "اصلاح واریز به صندوق";
            اصلاحواریزبهصندوقToolStripMenuItem.Click += new System.EventHandler(اصلاحواریزبهصندوقToolStripMenuItem_Click);
            // 
            // toolStripMenuItem59
            // 
            toolStripMenuItem59.Name = "toolStripMenuItem59";
            toolStripMenuItem59.Size = new System.Drawing.Size(242, 6);
            // 
            // صندوقجدیدToolStripMenuItem
            // 
            صندوقجدیدToolStripMenuItem.Name = "صندوقجدیدToolStripMenuItem";
            صندوقجدیدToolStripMenuItem.Size = new System.Drawing.Size(245, 26);
            صندوقجدیدToolStripMenuItem.Text = "صندوق جدید";
            صندوقجدیدToolStripMenuItem.Click += new System.EventHandler(صندوقجدیدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(245, 26);
            toolStripMenuItem15.Text = "اصلاح صندوق";
            toolStripMenuItem15.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem25
            // 
            toolStripMenuItem25.Name = "toolStripMenuItem25";
            toolStripMenuItem25.Size = new System.Drawing.Size(242, 6);
            // 
            // گزارشToolStripMenuItem1
            // 
            گزارشToolStripMenuItem1.Name = "گزارشToolStripMenuItem1";
            گزارشToolStripMenuItem1.Size = new System.Drawing.Size(245, 26);
            گزارشToolStripMenuItem1.Text = "گزارش";
            گزارشToolStripMenuItem1.Click += new System.EventHandler(گزارشToolStripMenuItem1_Click);
            // 
            // بانکهاToolStripMenuItem
            // 
            بانکهاToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            واریزبهحسابToolStripMenuItem,
            اصلاحواریزبهحسابToolStripMenuItem,
            toolStripMenuItem7,
            حوالهواریزبهحسابدیگرانToolStripMenuItem,
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem,
            toolStripMenuItem9,
            انتقالبینبانکهاToolStripMenuItem,
            اصلاحانتقالبینبانکهاToolStripMenuItem,
            toolStripMenuItem58,
            چکهایپرداختیToolStripMenuItem,
            پاسشدنچکToolStripMenuItem,
            برگشتخوردنToolStripMenuItem,
            toolStripMenuItem3,
            چکهایدریافتیToolStripMenuItem,
            پاسکردنچکدریافتیToolStripMenuItem,
            برگشتزدنچکدریافتیToolStripMenuItem,
            بهحسابگذاشتنچکدریافتیToolStripMenuItem,
            toolStripMenuItem4,
            دستهچکToolStripMenuItem,
            toolStripMenuItem16,
            بانکجدیدToolStripMenuItem,
            اصلاحبانکToolStripMenuItem,
            toolStripSeparator4,
            ترمینالجدیدtoolStripMenuItem67,
            تاصلاحترمینالtoolStripMenuItem68,
            toolStripSeparator10,
            toolStripMenuItem26,
            صورتحساببانکToolStripMenuItem});
            بانکهاToolStripMenuItem.Name = "بانکهاToolStripMenuItem";
            بانکهاToolStripMenuItem.Size = new System.Drawing.Size(90, 24);
            بانکهاToolStripMenuItem.Text = "بانک و چک";
            // 
            // واریزبهحسابToolStripMenuItem
            // 
            واریزبهحسابToolStripMenuItem.Name = "واریزبهحسابToolStripMenuItem";
            واریزبهحسابToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + و";
            واریزبهحسابToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            واریزبهحسابToolStripMenuItem.Text = "واریز به حساب";
            واریزبهحسابToolStripMenuItem.Click += new System.EventHandler(واریزبهحسابToolStripMenuItem_Click);
            // 
            // اصلاحواریزبهحسابToolStripMenuItem
            // 
            اصلاحواریزبهحسابToolStripMenuItem.Name = "اصلاحواریزبهحسابToolStripMenuItem";
            اصلاحواریزبهحسابToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + Alt + و";
            اصلاحواریزبهحسابToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            اصلاحواریزبهحسابToolStripMenuItem.Text = "اصلاح واریز به حساب";
            اصلاحواریزبهحسابToolStripMenuItem.Click += new System.EventHandler(اصلاحواریزبهحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(412, 6);
            // 
            // حوالهواریزبهحسابدیگرانToolStripMenuItem
            // 
            حوالهواریزبهحسابدیگرانToolStripMenuItem.Name = "حوالهواریزبهحسابدیگرانToolStripMenuItem";
            حوالهواریزبهحسابدیگرانToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + ی";
            حوالهواریزبهحسابدیگرانToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.D));
            حوالهواریزبهحسابدیگرانToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            حوالهواریزبهحسابدیگرانToolStripMenuItem.Text = "حواله / واریز به حساب دیگران";
            حوالهواریزبهحسابدیگرانToolStripMenuItem.Click += new System.EventHandler(حوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
            // 
            // اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem
            // 
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem.Name = "اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem";
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + Alt + ی";
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem.ShortcutKeys = ((Keys.Control | Keys.Alt | Keys.D));
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem.Text = "اصلاح حواله / واریز به حساب دیگران";
            اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem.Click += new System.EventHandler(اصلاححوالهواریزبهحسابدیگرانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(412, 6);
            // 
            // انتقالبینبانکهاToolStripMenuItem
            // 
            انتقالبینبانکهاToolStripMenuItem.Name = "انتقالبینبانکهاToolStripMenuItem";
            انتقالبینبانکهاToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            انتقالبینبانکهاToolStripMenuItem.Text = "انتقال بین بانکها";
            انتقالبینبانکهاToolStripMenuItem.Click += new System.EventHandler(انتقالبینبانکهاToolStripMenuItem_Click);
            // 
            // اصلاحانتقالبینبانکهاToolStripMenuItem
            // 
            اصلاحانتقالبینبانکهاToolStripMenuItem.Name = "اصلاحانتقالبینبانکهاToolStripMenuItem";
            اصلاحانتقالبینبانکهاToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            اصلاحانتقالبینبانکهاToolStripMenuItem.Text = "اصلاح انتقال بین بانکها";
            اصلاحانتقالبینبانکهاToolStripMenuItem.Click += new System.EventHandler(اصلاحانتقالبینبانکهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem58
            // 
            toolStripMenuItem58.Name = "toolStripMenuItem58";
            toolStripMenuItem58.Size = new System.Drawing.Size(412, 6);
            // 
            // چکهایپرداختیToolStripMenuItem
            // 
            چکهایپرداختیToolStripMenuItem.Name = "چکهایپرداختیToolStripMenuItem";
            چکهایپرداختیToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            چکهایپرداختیToolStripMenuItem.Text = "چکهای پرداختی";
            چکهایپرداختیToolStripMenuItem.Click += new System.EventHandler(چکهایپرداختیToolStripMenuItem_Click);
            // 
            // پاسشدنچکToolStripMenuItem
            // 
            پاسشدنچکToolStripMenuItem.Name = "پاسشدنچکToolStripMenuItem";
            پاسشدنچکToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            پاسشدنچکToolStripMenuItem.Text = "پاس شدن چک پرداختی";
            پاسشدنچکToolStripMenuItem.Click += new System.EventHandler(پاسشدنچکToolStripMenuItem_Click);
            // 
            // برگشتخوردنToolStripMenuItem
            // 
            برگشتخوردنToolStripMenuItem.Name = "برگشتخوردنToolStripMenuItem";
            برگشتخوردنToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            برگشتخوردنToolStripMenuItem.Text = "برگشت خوردن چک پرداختی";
            برگشتخوردنToolStripMenuItem.Click += new System.EventHandler(برگشتخوردنToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(412, 6);
            // 
            // چکهایدریافتیToolStripMenuItem
            // 
            چکهایدریافتیToolStripMenuItem.Name = "چکهایدریافتیToolStripMenuItem";
            چکهایدریافتیToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            چکهایدریافتیToolStripMenuItem.Text = "چکهای دریافتی";
            چکهایدریافتیToolStripMenuItem.Click += new System.EventHandler(چکهایدریافتیToolStripMenuItem_Click);
            // 
            // پاسکردنچکدریافتیToolStripMenuItem
            // 
            پاسکردنچکدریافتیToolStripMenuItem.Name = "پاسکردنچکدریافتیToolStripMenuItem";
            پاسکردنچکدریافتیToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            پاسکردنچکدریافتیToolStripMenuItem.Text = "پاس کردن چک دریافتی";
            پاسکردنچکدریافتیToolStripMenuItem.Click += new System.EventHandler(پاسکردنچکدریافتیToolStripMenuItem_Click);
            // 
            // برگشتزدنچکدریافتیToolStripMenuItem
            // 
            برگشتزدنچکدریافتیToolStripMenuItem.Name = "برگشتزدنچکدریافتیToolStripMenuItem";
            برگشتزدنچکدریافتیToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            برگشتزدنچکدریافتیToolStripMenuItem.Text = "برگشت زدن چک دریافتی";
            برگشتزدنچکدریافتیToolStripMenuItem.Click += new System.EventHandler(برگشتزدنچکدریافتیToolStripMenuItem_Click);
            // 
            // بهحسابگذاشتنچکدریافتیToolStripMenuItem
            // 
            بهحسابگذاشتنچکدریافتیToolStripMenuItem.Name = "بهحسابگذاشتنچکدریافتیToolStripMenuItem";
            بهحسابگذاشتنچکدریافتیToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            بهحسابگذاشتنچکدریافتیToolStripMenuItem.Text = "به حساب گذاشتن چک دریافتی";
            بهحسابگذاشتنچکدریافتیToolStripMenuItem.Click += new System.EventHandler(بهحسابگذاشتنچکدریافتیToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(412, 6);
            // 
            // دستهچکToolStripMenuItem
            // 
            دستهچکToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            دستهچکجدیدToolStripMenuItem,
            اصلاحToolStripMenuItem,
            نمونهچکToolStripMenuItem,
            اصلاحنمونهچکToolStripMenuItem});
            دستهچکToolStripMenuItem.Name = "دستهچکToolStripMenuItem";
            دستهچکToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            دستهچکToolStripMenuItem.Text = "دسته چک";
            // 
            // دستهچکجدیدToolStripMenuItem
            // 
            دستهچکجدیدToolStripMenuItem.Name = "دستهچکجدیدToolStripMenuItem";
            دستهچکجدیدToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            دستهچکجدیدToolStripMenuItem.Text = "جدید";
            دستهچکجدیدToolStripMenuItem.Click += new System.EventHandler(دستهچکجدیدToolStripMenuItem_Click);
            // 
            // اصلاحToolStripMenuItem
            // 
            اصلاحToolStripMenuItem.Name = "اصلاحToolStripMenuItem";
            اصلاحToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            اصلاحToolStripMenuItem.Text = "اصلاح";
            اصلاحToolStripMenuItem.Click += new System.EventHandler(اصلاحToolStripMenuItem_Click);
            // 
            // نمونهچکToolStripMenuItem
            // 
            نمونهچکToolStripMenuItem.Name = "نمونهچکToolStripMenuItem";
            نمونهچکToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            نمونهچکToolStripMenuItem.Text = "نمونه چک جدید";
            نمونهچکToolStripMenuItem.Click += new System.EventHandler(نمونهچکToolStripMenuItem_Click);
            // 
            // اصلاحنمونهچکToolStripMenuItem
            // 
            اصلاحنمونهچکToolStripMenuItem.Name = "اصلاحنمونهچکToolStripMenuItem";
            اصلاحنمونهچکToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            اصلاحنمونهچکToolStripMenuItem.Text = "اصلاح نمونه چک";
            اصلاحنمونهچکToolStripMenuItem.Click += new System.EventHandler(اصلاحنمونهچکToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Size = new System.Drawing.Size(412, 6);
            // 
            // بانکجدیدToolStripMenuItem
            // 
            بانکجدیدToolStripMenuItem.Name = "بانکجدیدToolStripMenuItem";
            بانکجدیدToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            بانکجدیدToolStripMenuItem.Text = "بانک جدید";
            بانکجدیدToolStripMenuItem.Click += new System.EventHandler(بانکجدیدToolStripMenuItem_Click);
            // 
            // اصلاحبانکToolStripMenuItem
            // 
            اصلاحبانکToolStripMenuItem.Name = "اصلاحبانکToolStripMenuItem";
            اصلاحبانکToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            اصلاحبانکToolStripMenuItem.Text = "اصلاح بانک";
            اصلاحبانکToolStripMenuItem.Click += new System.EventHandler(bankToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(412, 6);
            // 
            // ترمینالجدیدtoolStripMenuItem67
            // 
            ترمینالجدیدtoolStripMenuItem67.Name = "ترمینالجدیدtoolStripMenuItem67";
            ترمینالجدیدtoolStripMenuItem67.Size = new System.Drawing.Size(415, 26);
            ترمینالجدیدtoolStripMenuItem67.Text = "پایانه جدید";
            ترمینالجدیدtoolStripMenuItem67.Click += new System.EventHandler(ترمینالجدیدtoolStripMenuItem67_Click);
            // 
            // تاصلاحترمینالtoolStripMenuItem68
            // 
            تاصلاحترمینالtoolStripMenuItem68.Name = "تاصلاحترمینالtoolStripMenuItem68";
            تاصلاحترمینالtoolStripMenuItem68.Size = new System.Drawing.Size(415, 26);
            تاصلاحترمینالtoolStripMenuItem68.Text = "اصلاح پایانه";
            تاصلاحترمینالtoolStripMenuItem68.Click += new System.EventHandler(تاصلاحترمینالtoolStripMenuItem68_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(412, 6);
            // 
            // toolStripMenuItem26
            // 
            toolStripMenuItem26.Name = "toolStripMenuItem26";
            toolStripMenuItem26.Size = new System.Drawing.Size(415, 26);
            toolStripMenuItem26.Text = "گزارش بانکها";
            toolStripMenuItem26.Click += new System.EventHandler(toolStripMenuItem26_Click);
            // 
            // صورتحساببانکToolStripMenuItem
            // 
            صورتحساببانکToolStripMenuItem.Name = "صورتحساببانکToolStripMenuItem";
            صورتحساببانکToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            صورتحساببانکToolStripMenuItem.Text = "صورتحساب بانک";
            صورتحساببانکToolStripMenuItem.Click += new System.EventHandler(صورتحساببانکToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            toolStripMenuItem29.DropDownItems.AddRange(new ToolStripItem[] {
            کالایجدیدToolStripMenuItem,
            اصلاحکالاToolStripMenuItem,
            ورودلیستکالاStripMenuItem,
            toolStripMenuItem37,
            انبارجدیدToolStripMenuItem,
            اصلاحانبارToolStripMenuItem,
            toolStripSeparator13,
            انباربهانبارToolStripMenuItem,
            toolStripMenuItem67,
            toolStripSeparator25,
            toolStripAddingBrand,
            toolStripEditingBrand,
            toolStripMenuItem38,
            خصوصیاتکالاهاToolStripMenuItem,
            چاپبرپسبباToolStripMenuItem,
            toolStripMenuItem31,
            toolStripMenuItem32,
            toolStripMenuItem33,
            toolStripMenuItem34,
            toolStripMenuItem35,
            گزارشمجموعخریدوفروشهاToolStripMenuItem,
            toolStripMenuItem36});
            toolStripMenuItem29.Name = "toolStripMenuItem29";
            toolStripMenuItem29.Size = new System.Drawing.Size(80, 24);
            toolStripMenuItem29.Text = "کالا و انبار";
            // 
            // کالایجدیدToolStripMenuItem
            // 
            کالایجدیدToolStripMenuItem.Name = "کالایجدیدToolStripMenuItem";
            کالایجدیدToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + ک";
            کالایجدیدToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            کالایجدیدToolStripMenuItem.Text = "کالا / خدمات جدید";
            کالایجدیدToolStripMenuItem.Click += new System.EventHandler(کالایجدیدToolStripMenuItem_Click);
            // 
            // اصلاحکالاToolStripMenuItem
            // 
            اصلاحکالاToolStripMenuItem.Name = "اصلاحکالاToolStripMenuItem";
            اصلاحکالاToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + Alt + ک";
            اصلاحکالاToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            اصلاحکالاToolStripMenuItem.Text = "اصلاح کالا / خدمات";
            اصلاحکالاToolStripMenuItem.Click += new System.EventHandler(کالاهاToolStripMenuItem_Click);
            // 
            // ورودلیستکالاStripMenuItem
            // 
            ورودلیستکالاStripMenuItem.Name = "ورودلیستکالاStripMenuItem";
            ورودلیستکالاStripMenuItem.Size = new System.Drawing.Size(310, 26);
            ورودلیستکالاStripMenuItem.Text = "ورود لیست";
            ورودلیستکالاStripMenuItem.Click += new System.EventHandler(ورودلیستکالاStripMenuItem_Click);
            // 
            // toolStripMenuItem37
            // 
            toolStripMenuItem37.Name = "toolStripMenuItem37";
            toolStripMenuItem37.Size = new System.Drawing.Size(307, 6);
            // 
            // انبارجدیدToolStripMenuItem
            // 
            انبارجدیدToolStripMenuItem.Name = "انبارجدیدToolStripMenuItem";
            انبارجدیدToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            انبارجدیدToolStripMenuItem.Text = "انبار جدید";
            انبارجدیدToolStripMenuItem.Click += new System.EventHandler(انبارجدیدToolStripMenuItem_Click);
            // 
            // اصلاحانبارToolStripMenuItem
            // 
            اصلاحانبارToolStripMenuItem.Name = "اصلاحانبارToolStripMenuItem";
            اصلاحانبارToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            اصلاحانبارToolStripMenuItem.Text = "اصلاح انبار";
            اصلاحانبارToolStripMenuItem.Click += new System.EventHandler(انبارهاToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(307, 6);
            // 
            // انباربهانبارToolStripMenuItem
            // 
            انباربهانبارToolStripMenuItem.Name = "انباربهانبارToolStripMenuItem";
            انباربهانبارToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            انباربهانبارToolStripMenuItem.Text = "انبار به انبار";
            انباربهانبارToolStripMenuItem.Click += new System.EventHandler(انباربهانبارToolStripMenuItem_Click);
            // 
            // toolStripMenuItem67
            // 
            toolStripMenuItem67.Name = "toolStripMenuItem67";
            toolStripMenuItem67.Size = new System.Drawing.Size(310, 26);
            toolStripMenuItem67.Text = "حذف انبار به انبار";
            toolStripMenuItem67.Click += new System.EventHandler(toolStripMenuItem67_Click);
            // 
            // toolStripSeparator25
            // 
            toolStripSeparator25.Name = "toolStripSeparator25";
            toolStripSeparator25.Size = new System.Drawing.Size(307, 6);
            // 
            // toolStripAddingBrand
            // 
            toolStripAddingBrand.Name = "toolStripAddingBrand";
            toolStripAddingBrand.Size = new System.Drawing.Size(310, 26);
            toolStripAddingBrand.Text = "افزودن برند";
            toolStripAddingBrand.Click += new System.EventHandler(toolStripAddingBrand_Click);
            // 
            // toolStripEditingBrand
            // 
            toolStripEditingBrand.Name = "toolStripEditingBrand";
            toolStripEditingBrand.Size = new System.Drawing.Size(310, 26);
            toolStripEditingBrand.Text = "اصلاح برند";
            toolStripEditingBrand.Click += new System.EventHandler(toolStripEditingBrand_Click);
            // 
            // toolStripMenuItem38
            // 
            toolStripMenuItem38.Name = "toolStripMenuItem38";
            toolStripMenuItem38.Size = new System.Drawing.Size(307, 6);
            // 
            // خصوصیاتکالاهاToolStripMenuItem
            // 
            خصوصیاتکالاهاToolStripMenuItem.Name = "خصوصیاتکالاهاToolStripMenuItem";
            خصوصیاتکالاهاToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            خصوصیاتکالاهاToolStripMenuItem.Text = "خصوصیات کالاها";
            خصوصیاتکالاهاToolStripMenuItem.Visible = false;
            خصوصیاتکالاهاToolStripMenuItem.Click += new System.EventHandler(خصوصیاتکالاهاToolStripMenuItem_Click);
            // 
            // چاپبرپسبباToolStripMenuItem
            // 
            چاپبرپسبباToolStripMenuItem.Name = "چاپبرپسبباToolStripMenuItem";
            چاپبرپسبباToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            چاپبرپسبباToolStripMenuItem.Text = "چاپ برچسب بارکد";
            چاپبرپسبباToolStripMenuItem.Click += new System.EventHandler(چاپبرپسبباToolStripMenuItem_Click);
            // 
            // toolStripMenuItem31
            // 
            toolStripMenuItem31.Name = "toolStripMenuItem31";
            toolStripMenuItem31.Size = new System.Drawing.Size(307, 6);
            toolStripMenuItem31.Visible = false;
            // 
            // toolStripMenuItem32
            // 
            toolStripMenuItem32.Name = "toolStripMenuItem32";
            toolStripMenuItem32.Size = new System.Drawing.Size(310, 26);
            toolStripMenuItem32.Text = "گزارش موجودی کالاها";
            toolStripMenuItem32.Click += new System.EventHandler(موجودیکالاهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem33
            // 
            toolStripMenuItem33.Name = "toolStripMenuItem33";
            toolStripMenuItem33.Size = new System.Drawing.Size(310, 26);
            toolStripMenuItem33.Text = "گزارش تفکیکی موجودی کالا";
            toolStripMenuItem33.Click += new System.EventHandler(تفکیکیموجودیکالاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            toolStripMenuItem34.Name = "toolStripMenuItem34";
            toolStripMenuItem34.Size = new System.Drawing.Size(310, 26);
            toolStripMenuItem34.Text = "گزارش خریده ها و فروخته ها";
            toolStripMenuItem34.Click += new System.EventHandler(خریدوفروشهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem35
            // 
            toolStripMenuItem35.Name = "toolStripMenuItem35";
            toolStripMenuItem35.Size = new System.Drawing.Size(310, 26);
            toolStripMenuItem35.Text = "گزارش فاکتورهای خرید و فروش";
            toolStripMenuItem35.Click += new System.EventHandler(فاکتورهایخریدوToolStripMenuItem_Click);
            // 
            // گزارشمجموعخریدوفروشهاToolStripMenuItem
            // 
            گزارشمجموعخریدوفروشهاToolStripMenuItem.Name = "گزارشمجموعخریدوفروشهاToolStripMenuItem";
            گزارشمجموعخریدوفروشهاToolStripMenuItem.Size = new System.Drawing.Size(310, 26);
            گزارشمجموعخریدوفروشهاToolStripMenuItem.Text = "گزارش مجموع خرید و فروشها";
            گزارشمجموعخریدوفروشهاToolStripMenuItem.Click += new System.EventHandler(مجموعخریدوفروشهاToolStripMenuItem_Click);
            // 
            // toolStripMenuItem36
            // 
            toolStripMenuItem36.Name = "toolStripMenuItem36";
            toolStripMenuItem36.Size = new System.Drawing.Size(310, 26);
            toolStripMenuItem36.Text = "گزارش کاردکس کالا";
            toolStripMenuItem36.Click += new System.EventHandler(toolStripMenuItem90_Click);
            // 
            // تولیدtoolStripMenuItem
            // 
            تولیدtoolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            تولیدToolStripMenuItem1,
            اصلاحتولیدToolStripMenuItem,
            toolStripMenuItem54,
            فرمولتولیدجدیدToolStripMenuItem,
            اصلاحفرمولتولیدToolStripMenuItem});
            تولیدtoolStripMenuItem.Name = "تولیدtoolStripMenuItem";
            تولیدtoolStripMenuItem.Size = new System.Drawing.Size(50, 24);
            تولیدtoolStripMenuItem.Text = "تولید";
            // 
            // تولیدToolStripMenuItem1
            // 
            تولیدToolStripMenuItem1.Name = "تولیدToolStripMenuItem1";
            تولیدToolStripMenuItem1.Size = new System.Drawing.Size(201, 26);
            تولیدToolStripMenuItem1.Text = "تولید جدید";
            تولیدToolStripMenuItem1.Click += new System.EventHandler(تولیدToolStripMenuItem1_Click);
            // 
            // اصلاحتولیدToolStripMenuItem
            // 
            اصلاحتولیدToolStripMenuItem.Name = "اصلاحتولیدToolStripMenuItem";
            اصلاحتولیدToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            اصلاحتولیدToolStripMenuItem.Text = "حذف تولید";
            اصلاحتولیدToolStripMenuItem.Click += new System.EventHandler(اصلاحتولیدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem54
            // 
            toolStripMenuItem54.Name = "toolStripMenuItem54";
            toolStripMenuItem54.Size = new System.Drawing.Size(198, 6);
            // 
            // فرمولتولیدجدیدToolStripMenuItem
            // 
            فرمولتولیدجدیدToolStripMenuItem.Name = "فرمولتولیدجدیدToolStripMenuItem";
            فرمولتولیدجدیدToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            فرمولتولیدجدیدToolStripMenuItem.Text = "فرمول تولید جدید";
            فرمولتولیدجدیدToolStripMenuItem.Click += new System.EventHandler(فرمولتولیدجدیدToolStripMenuItem_Click);
            // 
            // اصلاحفرمولتولیدToolStripMenuItem
            // 
            اصلاحفرمولتولیدToolStripMenuItem.Name = "اصلاحفرمولتولیدToolStripMenuItem";
            اصلاحفرمولتولیدToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            اصلاحفرمولتولیدToolStripMenuItem.Text = "اصلاح فرمول تولید";
            اصلاحفرمولتولیدToolStripMenuItem.Click += new System.EventHandler(اصلاحفرمولتولیدToolStripMenuItem_Click);
            // 
            // پنلtoolStripMenuItem70
            // 
            پنلtoolStripMenuItem70.DropDownItems.AddRange(new ToolStripItem[] {
            ارسالپیامکتکیToolStripMenuItem,
            ارسالپیامکtoolStripMenuItem73,
            toolStripSeparator14,
            نمونهپیمکtoolStripMenuItem71,
            ویرایشنمونهپیامکtoolStripMenuItem72,
            toolStripSeparator15,
            ویرایشپترنهاToolStripMenuItem,
            toolStripSeparator26,
            درخواستشارژToolStripMenuItem,
            مشاهدهاعتبارToolStripMenuItem,
            تاریخچهپیامکهاToolStripMenuItem});
            پنلtoolStripMenuItem70.Name = "پنلtoolStripMenuItem70";
            پنلtoolStripMenuItem70.Size = new System.Drawing.Size(83, 24);
            پنلtoolStripMenuItem70.Text = "پنل پیامک";
            // 
            // ارسالپیامکتکیToolStripMenuItem
            // 
            ارسالپیامکتکیToolStripMenuItem.Name = "ارسالپیامکتکیToolStripMenuItem";
            ارسالپیامکتکیToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            ارسالپیامکتکیToolStripMenuItem.Text = "ارسال پیامک تکی";
            ارسالپیامکتکیToolStripMenuItem.Click += new System.EventHandler(ارسالپیامکتکیToolStripMenuItem_Click);
            // 
            // ارسالپیامکtoolStripMenuItem73
            // 
            ارسالپیامکtoolStripMenuItem73.Name = "ارسالپیامکtoolStripMenuItem73";
            ارسالپیامکtoolStripMenuItem73.Size = new System.Drawing.Size(218, 26);
            ارسالپیامکtoolStripMenuItem73.Text = "ارسال پیامک گروهی";
            ارسالپیامکtoolStripMenuItem73.Click += new System.EventHandler(ارسالپیامکtoolStripMenuItem73_Click);
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(215, 6);
            // 
            // نمونهپیمکtoolStripMenuItem71
            // 
            نمونهپیمکtoolStripMenuItem71.Name = "نمونهپیمکtoolStripMenuItem71";
            نمونهپیمکtoolStripMenuItem71.Size = new System.Drawing.Size(218, 26);
            نمونهپیمکtoolStripMenuItem71.Text = "نمونه پیامک جدید";
            نمونهپیمکtoolStripMenuItem71.Click += new System.EventHandler(نمونهپیمکtoolStripMenuItem71_Click);
            // 
            // ویرایشنمونهپیامکtoolStripMenuItem72
            // 
            ویرایشنمونهپیامکtoolStripMenuItem72.Name = "ویرایشنمونهپیامکtoolStripMenuItem72";
            ویرایشنمونهپیامکtoolStripMenuItem72.Size = new System.Drawing.Size(218, 26);
            ویرایشنمونهپیامکtoolStripMenuItem72.Text = "ویرایش نمونه ها";
            ویرایشنمونهپیامکtoolStripMenuItem72.Click += new System.EventHandler(ویرایشنمونهپیامکtoolStripMenuItem72_Click);
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(215, 6);
            // 
            // ویرایشپترنهاToolStripMenuItem
            // 
            ویرایشپترنهاToolStripMenuItem.Name = "ویرایشپترنهاToolStripMenuItem";
            ویرایشپترنهاToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            ویرایشپترنهاToolStripMenuItem.Text = "ویرایش پترن ها";
            ویرایشپترنهاToolStripMenuItem.Click += new System.EventHandler(ویرایشپترنهاToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            toolStripSeparator26.Name = "toolStripSeparator26";
            toolStripSeparator26.Size = new System.Drawing.Size(215, 6);
            // 
            // درخواستشارژToolStripMenuItem
            // 
            درخواستشارژToolStripMenuItem.Name = "درخواستشارژToolStripMenuItem";
            درخواستشارژToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            درخواستشارژToolStripMenuItem.Text = "درخواست شارژ";
            درخواستشارژToolStripMenuItem.Visible = false;
            درخواستشارژToolStripMenuItem.Click += new System.EventHandler(درخواستشارژToolStripMenuItem_Click);
            // 
            // مشاهدهاعتبارToolStripMenuItem
            // 
            مشاهدهاعتبارToolStripMenuItem.Name = "مشاهدهاعتبارToolStripMenuItem";
            مشاهدهاعتبارToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            مشاهدهاعتبارToolStripMenuItem.Text = "مشاهده اعتبار";
            مشاهدهاعتبارToolStripMenuItem.Click += new System.EventHandler(مشاهدهاعتبارToolStripMenuItem_Click);
            // 
            // تاریخچهپیامکهاToolStripMenuItem
            // 
            تاریخچهپیامکهاToolStripMenuItem.Name = "تاریخچهپیامکهاToolStripMenuItem";
            تاریخچهپیامکهاToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            تاریخچهپیامکهاToolStripMenuItem.Text = "تاریخچه پیامک ها";
            تاریخچهپیامکهاToolStripMenuItem.Click += new System.EventHandler(تاریخچهپیامکهاToolStripMenuItem_Click);
            // 
            // گزارشاتToolStripMenuItem
            // 
            گزارشاتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            toolStripMenuItem68,
            دفترروزنامهToolStripMenuItem,
            دفترکلToolStripMenuItem,
            گزارشحسابهاToolStripMenuItem,
            عملیاتهاToolStripMenuItem,
            ریزعملیاتهاToolStripMenuItem,
            صورتسودوزیانToolStripMenuItem,
            ترازنامهToolStripMenuItem,
            toolStripMenuItem56,
            حساباشخاصToolStripMenuItem,
            صورتحسابتفصیلیاشخاصToolStripMenuItem,
            دفترتفصیلیاشخاصToolStripMenuItem,
            toolStripMenuItem71,
            toolStripMenuItem30,
            صورتحساببانکToolStripMenuItem1,
            ریزتراکنشtoolStripMenuItem67,
            toolStripMenuItem60,
            موجودیکالاهاToolStripMenuItem,
            تفکیکیموجودیکالاToolStripMenuItem,
            کاردکسکالاToolStripMenuItem,
            سریالکالاهاtoolStripMenuItem67,
            toolStripMenuItem42,
            خریدوفروشهاToolStripMenuItem,
            فاکتورهایخریدوToolStripMenuItem,
            تفصیلیسودبخشهاToolStripMenuItem,
            فاکتورهایرسمیtoolStripMenuItem,
            مجموعخریدوفروشهاToolStripMenuItem,
            toolStripMenuItem43,
            چکهایپرداختیToolStripMenuItem1,
            چکهایدریافتیToolStripMenuItem2,
            toolStripMenuItem55,
            سودبخشهاToolStripMenuItem,
            toolStripMenuItem66,
            محاسبهمجددسودهاToolStripMenuItem,
            toolStripSeparator12,
            اسنادضمانتیtoolStripMenuItem67});
            گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(75, 24);
            گزارشاتToolStripMenuItem.Text = "گزارشات";
            // 
            // toolStripMenuItem68
            // 
            toolStripMenuItem68.DropDownItems.AddRange(new ToolStripItem[] {
            toolStripMenuItem69,
            ایجادفیلمالیاتToolStripMenuItem,
            کالاهایبدوناستفادهToolStripMenuItem1,
            تاریخچهفعالیتکاربرانToolStripMenuItem});
            toolStripMenuItem68.Name = "toolStripMenuItem68";
            toolStripMenuItem68.Size = new System.Drawing.Size(270, 26);
            toolStripMenuItem68.Text = "گزارشات مدیریتی";
            // 
            // toolStripMenuItem69
            // 
            toolStripMenuItem69.Name = "toolStripMenuItem69";
            toolStripMenuItem69.Size = new System.Drawing.Size(248, 26);
            toolStripMenuItem69.Text = "گزارش تجمیعی حسابها";
            toolStripMenuItem69.Click += new System.EventHandler(toolStripMenuItem69_Click);
            // 
            // ایجادفیلمالیاتToolStripMenuItem
            // 
            ایجادفیلمالیاتToolStripMenuItem.Name = "ایجادفیلمالیاتToolStripMenuItem";
            ایجادفیلمالیاتToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
            ایجادفیلمالیاتToolStripMenuItem.Text = "ایجاد فایل مالیات (TTMS)";
            ایجادفیلمالیاتToolStripMenuItem.Click += new System.EventHandler(ایجادفیلمالیاتToolStripMenuItem_Click);
            // 
            // کالاهایبدوناستفادهToolStripMenuItem1
            // 
            کالاهایبدوناستفادهToolStripMenuItem1.Name = "کالاهایبدوناستفادهToolStripMenuItem1";
            کالاهایبدوناستفادهToolStripMenuItem1.Size = new System.Drawing.Size(248, 26);
            کالاهایبدوناستفادهToolStripMenuItem1.Text = "کالاهای بدون استفاده";
            کالاهایبدوناستفادهToolStripMenuItem1.Click += new System.EventHandler(کالاهایبدوناستفادهToolStripMenuItem_Click);
            // 
            // تاریخچهفعالیتکاربرانToolStripMenuItem
            // 
            تاریخچهفعالیتکاربرانToolStripMenuItem.Name = "تاریخچهفعالیتکاربرانToolStripMenuItem";
            تاریخچهفعالیتکاربرانToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
            تاریخچهفعالیتکاربرانToolStripMenuItem.Text = "تاریخچه فعالیت کاربران";
            تاریخچهفعالیتکاربرانToolStripMenuItem.Click += new System.EventHandler(تاریخچهفعالیتکاربرانToolStripMenuItem_Click);
            // 
            // دفترروزنامهToolStripMenuItem
            // 
            دفترروزنامهToolStripMenuItem.Name = "دفترروزنامهToolStripMenuItem";
            دفترروزنامهToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            دفترروزنامهToolStripMenuItem.Text = "دفتر روزنامه";
            دفترروزنامهToolStripMenuItem.Click += new System.EventHandler(دفترروزنامهToolStripMenuItem_Click);
            // 
            // دفترکلToolStripMenuItem
            // 
            دفترکلToolStripMenuItem.Name = "دفترکلToolStripMenuItem";
            دفترکلToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            دفترکلToolStripMenuItem.Text = "دفتر کل";
            دفترکلToolStripMenuItem.Click += new System.EventHandler(دفترکلToolStripMenuItem_Click);
            // 
            // گزارشحسابهاToolStripMenuItem
            // 
            گزارشحسابهاToolStripMenuItem.Name = "گزارشحسابهاToolStripMenuItem";
            گزارشحسابهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            گزارشحسابهاToolStripMenuItem.Text = "گزارش حسابها";
            گزارشحسابهاToolStripMenuItem.Click += new System.EventHandler(گزارشحسابهاToolStripMenuItem_Click);
            // 
            // عملیاتهاToolStripMenuItem
            // 
            عملیاتهاToolStripMenuItem.Name = "عملیاتهاToolStripMenuItem";
            عملیاتهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            عملیاتهاToolStripMenuItem.Text = "عملیاتها";
            عملیاتهاToolStripMenuItem.Click += new System.EventHandler(عملیاتهاToolStripMenuItem_Click);
            // 
            // ریزعملیاتهاToolStripMenuItem
            // 
            ریزعملیاتهاToolStripMenuItem.Name = "ریزعملیاتهاToolStripMenuItem";
            ریزعملیاتهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            ریزعملیاتهاToolStripMenuItem.Text = "ریز عملیاتها";
            ریزعملیاتهاToolStripMenuItem.Click += new System.EventHandler(ریزعملیاتهاToolStripMenuItem_Click);
            // 
            // صورتسودوزیانToolStripMenuItem
            // 
            صورتسودوزیانToolStripMenuItem.Name = "صورتسودوزیانToolStripMenuItem";
            صورتسودوزیانToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            صورتسودوزیانToolStripMenuItem.Text = "صورت سود و زیان";
            صورتسودوزیانToolStripMenuItem.Click += new System.EventHandler(صورتسودوزیانToolStripMenuItem_Click);
            // 
            // ترازنامهToolStripMenuItem
            // 
            ترازنامهToolStripMenuItem.Name = "ترازنامهToolStripMenuItem";
            ترازنامهToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            ترازنامهToolStripMenuItem.Text = "ترازنامه";
            ترازنامهToolStripMenuItem.Click += new System.EventHandler(ترازنامهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem56
            // 
            toolStripMenuItem56.Name = "toolStripMenuItem56";
            toolStripMenuItem56.Size = new System.Drawing.Size(267, 6);
            // 
            // حساباشخاصToolStripMenuItem
            // 
            حساباشخاصToolStripMenuItem.Name = "حساباشخاصToolStripMenuItem";
            حساباشخاصToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            حساباشخاصToolStripMenuItem.Text = "حساب اشخاص";
            حساباشخاصToolStripMenuItem.Click += new System.EventHandler(گزارشToolStripMenuItem_Click);
            // 
            // صورتحسابتفصیلیاشخاصToolStripMenuItem
            // 
            صورتحسابتفصیلیاشخاصToolStripMenuItem.Name = "صورتحسابتفصیلیاشخاصToolStripMenuItem";
            صورتحسابتفصیلیاشخاصToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            صورتحسابتفصیلیاشخاصToolStripMenuItem.Text = "صورتحساب تفصیلی اشخاص";
            صورتحسابتفصیلیاشخاصToolStripMenuItem.Click += new System.EventHandler(صورتحسابتفصیلیاشخاصToolStripMenuItem_Click);
            // 
            // دفترتفصیلیاشخاصToolStripMenuItem
            // 
            دفترتفصیلیاشخاصToolStripMenuItem.Name = "دفترتفصیلیاشخاصToolStripMenuItem";
            دفترتفصیلیاشخاصToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            دفترتفصیلیاشخاصToolStripMenuItem.Text = "حساب سررسیدار شخص";
            دفترتفصیلیاشخاصToolStripMenuItem.Click += new System.EventHandler(دفترتفصیلیاشخاصToolStripMenuItem_Click);
            // 
            // toolStripMenuItem71
            // 
            toolStripMenuItem71.Name = "toolStripMenuItem71";
            toolStripMenuItem71.Size = new System.Drawing.Size(270, 26);
            toolStripMenuItem71.Text = "گزارش کار بازاریاب";
            toolStripMenuItem71.Click += new System.EventHandler(toolStripMenuItem71_Click);
            // 
            // toolStripMenuItem30
            // 
            toolStripMenuItem30.Name = "toolStripMenuItem30";
            toolStripMenuItem30.Size = new System.Drawing.Size(267, 6);
            // 
            // صورتحساببانکToolStripMenuItem1
            // 
            صورتحساببانکToolStripMenuItem1.Name = "صورتحساببانکToolStripMenuItem1";
            صورتحساببانکToolStripMenuItem1.Size = new System.Drawing.Size(270, 26);
            صورتحساببانکToolStripMenuItem1.Text = "صورتحساب بانک";
            صورتحساببانکToolStripMenuItem1.Click += new System.EventHandler(صورتحساببانکToolStripMenuItem_Click);
            // 
            // ریزتراکنشtoolStripMenuItem67
            // 
            ریزتراکنشtoolStripMenuItem67.Name = "ریزتراکنشtoolStripMenuItem67";
            ریزتراکنشtoolStripMenuItem67.Size = new System.Drawing.Size(270, 26);
            ریزتراکنشtoolStripMenuItem67.Text = "ریزتراکنش ها";
            ریزتراکنشtoolStripMenuItem67.Click += new System.EventHandler(ریزتراکنشtoolStripMenuItem67_Click);
            // 
            // toolStripMenuItem60
            // 
            toolStripMenuItem60.Name = "toolStripMenuItem60";
            toolStripMenuItem60.Size = new System.Drawing.Size(267, 6);
            // 
            // موجودیکالاهاToolStripMenuItem
            // 
            موجودیکالاهاToolStripMenuItem.Name = "موجودیکالاهاToolStripMenuItem";
            موجودیکالاهاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            موجودیکالاهاToolStripMenuItem.Text = "موجودی کالاها";
            موجودیکالاهاToolStripMenuItem.Click += new System.EventHandler(موجودیکالاهاToolStripMenuItem_Click);
            // 
            // تفکیکیموجودیکالاToolStripMenuItem
            // 
            تفکیکیموجودیکالاToolStripMenuItem.Name = "تفکیکیموجودیکالاToolStripMenuItem";
            تفکیکیموجودیکالاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            تفکیکیموجودیکالاToolStripMenuItem.Text = "تفکیکی موجودی کالا";
            تفکیکیموجودیکالاToolStripMenuItem.Click += new System.EventHandler(تفکیکیموجودیکالاToolStripMenuItem_Click);
            // 
            // کاردکسکالاToolStripMenuItem
            // 
            کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            کاردکسکالاToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            کاردکسکالاToolStripMenuItem.Text = "کاردکس کالا";
            کاردکسکالاToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem90_Click);
            // 
            // سریالکالاهاtoolStripMenuItem67
            // 
            سریالکالاهاtoolStripMenuItem67.Name = "سریالکالاهاtoolStripMenuItem67";
            سریالکالاهاtoolStripMenuItem67.Size = new System.Drawing.Size(270, 26);
            سریالکالاهاtoolStripMenuItem67.Text = "سریال کالاها";
            سریالکالاهاtoolStripMenuItem67.Click += new System.EventHandler(سریالکالاهاtoolStripMenuItem67_Click);
            // 
            // toolStripMenuItem42
            // 
            toolStripMenuItem42.Name = "toolStripMenuItem42";
        }
    }
}
