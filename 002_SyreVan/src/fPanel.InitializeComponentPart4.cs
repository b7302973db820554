/*
 * Sets up the form's status-bar indicators, contact links and note pane with its date picker,
 * wires their event handlers, then ends initialization and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using SyreVan.Properties;
using DevExpress.XtraGrid.Views.Grid;
using NSCommon;
using DevExpress.XtraReports.UI;
using CyneVex;

namespace SyreVan
{
    public partial class fPanel : clFormBase
    {
        /// <summary>
        /// Ends by calling EndInit and ResumeLayout, so it belongs at the close of form setup.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPanel));
            this.btnClearTel.UseVisualStyleBackColor = true;
            // 
            // btnClearTel
            // 
            this.btnClearTel.Visible = false;
            this.btnClearTel.Click += new System.EventHandler(this.btnClearTel_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Image = global::SyreVan.Img16.sales_report_icon16;
            this.btnCopy.Location = new System.Drawing.Point(541, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(28, 33);
            this.btnCopy.TabIndex = 253;
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip.SetToolTip(this.btnCopy, "کپی کردن شماره");
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);

            // 
            // btnCopySerial
            // 
            this.btnCopySerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopySerial.AutoSize = true;
            this.btnCopySerial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopySerial.FlatAppearance.BorderSize = 0;
            this.btnCopySerial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopySerial.Image = global::SyreVan.Img16.sales_report_icon16;
            this.btnCopySerial.Location = new System.Drawing.Point(67, 519);
            this.btnCopySerial.Name = "btnCopySerial";
            this.btnCopySerial.Size = new System.Drawing.Size(28, 33);
            this.btnCopySerial.TabIndex = 255;
            this.btnCopySerial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip.SetToolTip(this.btnCopySerial, "کپی کردن شماره سریال");
            this.btnCopySerial.UseVisualStyleBackColor = true;
            this.btnCopySerial.Visible = false;
            this.btnCopySerial.Click += new System.EventHandler(this.BtnCopySerial_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = Settings.Default.AccFont;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.cWaiting, this.cDownloading, this.cHighImportance, this.cWarnings, this.cMessages, this.cInventoryWarnings, this.cBalanceWarning, this.cTodaysChecks, this.cTrial, this.cUser });
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 556);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(1165, 34);
            this.statusStrip.TabIndex = 16;
            this.statusStrip.Text = "statusStrip1";
            // 
            // cWaiting
            // 
            this.cWaiting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cWaiting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cWaiting.Image = global::SyreVan.Img24.ajax_loader;
            this.cWaiting.Name = "cWaiting";
            this.cWaiting.ShowDropDownArrow = false;
            this.cWaiting.Size = new System.Drawing.Size(28, 32);
            this.cWaiting.ToolTipText = "در حال انتظار";
            this.cWaiting.Visible = false;
            // 
            // cDownloading
            // 
            this.cDownloading.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cDownloading.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cDownloading.Image = global::SyreVan.Img24.Downloading;
            this.cDownloading.Name = "cDownloading";
            this.cDownloading.ShowDropDownArrow = false;
            this.cDownloading.Size = new System.Drawing.Size(28, 32);
            this.cDownloading.ToolTipText = "در حال داونلود اطلاعات";
            this.cDownloading.Visible = false;
            // 
            // cHighImportance
            // 
            this.cHighImportance.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cHighImportance.BackColor = System.Drawing.Color.LightCoral;
            this.cHighImportance.Font = Settings.Default.AccFont;
            this.cHighImportance.ForeColor = System.Drawing.Color.DarkRed;
            this.cHighImportance.Image = global::SyreVan.Img24.delete2;
            this.cHighImportance.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cHighImportance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cHighImportance.Name = "cHighImportance";
            this.cHighImportance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cHighImportance.Size = new System.Drawing.Size(64, 32);
            this.cHighImportance.Text = "10";
            this.cHighImportance.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cHighImportance.ToolTipText = "هشدارهای مهم";
            this.cHighImportance.Visible = false;
            // 
            // cWarnings
            // 
            this.cWarnings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cWarnings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(242)))), ((int)(((byte)(210)))));
            this.cWarnings.Font = Settings.Default.AccFont;
            this.cWarnings.ForeColor = System.Drawing.Color.SandyBrown;
            this.cWarnings.Image = global::SyreVan.Img24.warning;
            this.cWarnings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cWarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cWarnings.Name = "cWarnings";
            this.cWarnings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cWarnings.Size = new System.Drawing.Size(64, 32);
            this.cWarnings.Text = "10";
            this.cWarnings.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cWarnings.ToolTipText = "هشدارها";
            this.cWarnings.Visible = false;
            // 
            // cMessages
            // 
            this.cMessages.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cMessages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.cMessages.Font = Settings.Default.AccFont;
            this.cMessages.ForeColor = System.Drawing.Color.SteelBlue;
            this.cMessages.Image = global::SyreVan.Img24.comment1;
            this.cMessages.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cMessages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cMessages.Name = "cMessages";
            this.cMessages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMessages.Size = new System.Drawing.Size(64, 32);
            this.cMessages.Text = "10";
            this.cMessages.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cMessages.ToolTipText = "پیغامها";
            this.cMessages.Visible = false;
            // 
            // cInventoryWarnings
            // 
            this.cInventoryWarnings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cInventoryWarnings.BackColor = System.Drawing.Color.Wheat;
            this.cInventoryWarnings.Font = Settings.Default.AccFont;
            this.cInventoryWarnings.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.cInventoryWarnings.Image = global::SyreVan.Img24.Package_Warning;
            this.cInventoryWarnings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cInventoryWarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cInventoryWarnings.Name = "cInventoryWarnings";
            this.cInventoryWarnings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cInventoryWarnings.Size = new System.Drawing.Size(64, 32);
            this.cInventoryWarnings.Text = "10";
            this.cInventoryWarnings.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cInventoryWarnings.ToolTipText = "کسری موجودی کالاها";
            this.cInventoryWarnings.Visible = false;
            // 
            // cBalanceWarning
            // 
            this.cBalanceWarning.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cBalanceWarning.BackColor = System.Drawing.Color.Moccasin;
            this.cBalanceWarning.Font = Settings.Default.AccFont;
            this.cBalanceWarning.ForeColor = System.Drawing.Color.Goldenrod;
            this.cBalanceWarning.Image = global::SyreVan.Img24.MoneyLow;
            this.cBalanceWarning.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cBalanceWarning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cBalanceWarning.Name = "cBalanceWarning";
            this.cBalanceWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cBalanceWarning.Size = new System.Drawing.Size(64, 32);
            this.cBalanceWarning.Text = "10";
            this.cBalanceWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cBalanceWarning.ToolTipText = "موجودی منفی حسابها";
            this.cBalanceWarning.Visible = false;
            // 
            // cTodaysChecks
            // 
            this.cTodaysChecks.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cTodaysChecks.BackColor = System.Drawing.Color.LightGreen;
            this.cTodaysChecks.Font = Settings.Default.AccFont;
            this.cTodaysChecks.ForeColor = System.Drawing.Color.ForestGreen;
            this.cTodaysChecks.Image = global::SyreVan.Img24.check_icon32;
            this.cTodaysChecks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cTodaysChecks.Name = "cTodaysChecks";
            this.cTodaysChecks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cTodaysChecks.Size = new System.Drawing.Size(64, 32);
            this.cTodaysChecks.Text = "10";
            this.cTodaysChecks.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cTodaysChecks.ToolTipText = "چکهای امروز";
            this.cTodaysChecks.Visible = false;
            // 
            // cTrial
            // 
            this.cTrial.BackColor = System.Drawing.Color.MistyRose;
            this.cTrial.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.cTrial.Font = Settings.Default.AccFont;
            this.cTrial.ForeColor = System.Drawing.Color.DarkRed;
            this.cTrial.Image = global::SyreVan.Img24.unlock;
            this.cTrial.Name = "cTrial";
            this.cTrial.Size = new System.Drawing.Size(136, 28);
            this.cTrial.Text = "نسخه آزمایشی";
            this.cTrial.Click += new System.EventHandler(this.cTrial_Click);
            // 
            // cUser
            // 
            this.cUser.ForeColor = System.Drawing.Color.SteelBlue;
            this.cUser.Image = global::SyreVan.Img24.user2;
            this.cUser.Name = "cUser";
            this.cUser.RightToLeftAutoMirrorImage = true;
            this.cUser.Size = new System.Drawing.Size(80, 28);
            this.cUser.Text = "نام کاربر";
            this.cUser.ToolTipText = "خوش آمدید";
            this.cUser.Click += new System.EventHandler(this.cUser_Click);
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem50.Text = "toolStripMenuItem50";
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox2.Text = "عغقرغفق غف";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.expNote, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 83);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1165, 349);
            this.tableLayoutPanel1.TabIndex = 18;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblClub);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblTelegram);
            this.panel1.Controls.Add(this.lblSite);
            this.panel1.Controls.Add(this.lblCompanyName);
            this.panel1.Controls.Add(this.pbxNews);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 337);
            this.panel1.TabIndex = 4;
            // 
            // lblClub
            // 
            this.lblClub.AutoSize = true;
            this.lblClub.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblClub.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblClub.Location = new System.Drawing.Point(78, 194);
            this.lblClub.Name = "lblClub";
            this.lblClub.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblClub.Size = new System.Drawing.Size(206, 24);
            this.lblClub.TabIndex = 33;
            this.lblClub.TabStop = true;
            this.lblClub.Text = "ورود به باشگاه مشتریان";
            this.lblClub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClub.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblClub_LinkClicked);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new System.Drawing.Point(6, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 47);
            this.label1.TabIndex = 35;
            this.label1.Text = "جهت خرید امکانات جدید و استفاده از خدمات پشتیبانی و ارسال تیکت وارد باشگاه مشتریان شوید";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::SyreVan.Properties.Resources.CustomerClub;
            this.pictureBox5.Location = new System.Drawing.Point(356, 157);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(60, 60);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 34;
            this.pictureBox5.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.linkLabel2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.linkLabel2.Location = new System.Drawing.Point(56, 65);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.linkLabel2.Size = new System.Drawing.Size(120, 23);
            this.linkLabel2.TabIndex = 31;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "02100000000";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::SyreVan.Properties.Resources.Website;
            this.pictureBox4.Location = new System.Drawing.Point(12, 100);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 30;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::SyreVan.Properties.Resources.Phone;
            this.pictureBox3.Location = new System.Drawing.Point(12, 55);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 29;
            this.pictureBox3.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.linkLabel1.Location = new System.Drawing.Point(286, 107);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.linkLabel1.Size = new System.Drawing.Size(116, 23);
            this.linkLabel1.TabIndex = 28;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "@Obvimex";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SyreVan.Properties.Resources.Instagram;
            this.pictureBox2.Location = new System.Drawing.Point(242, 100);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyreVan.Properties.Resources.Telegram;
            this.pictureBox1.Location = new System.Drawing.Point(242, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // lblTelegram
            // 
            this.lblTelegram.AutoSize = true;
            this.lblTelegram.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTelegram.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblTelegram.Location = new System.Drawing.Point(286, 65);
            this.lblTelegram.Name = "lblTelegram";
            this.lblTelegram.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTelegram.Size = new System.Drawing.Size(116, 23);
            this.lblTelegram.TabIndex = 26;
            this.lblTelegram.TabStop = true;
            this.lblTelegram.Text = "@Obvimex";
            this.lblTelegram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTelegram.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTelegram_LinkClicked);
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblSite.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblSite.Location = new System.Drawing.Point(56, 107);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(164, 23);
            this.lblSite.TabIndex = 23;
            this.lblSite.TabStop = true;
            this.lblSite.Text = "www.Obvimex.example";
            this.lblSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSite_LinkClicked);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = Color.FromArgb(255, 255, 128);
            this.lblCompanyName.Location = new System.Drawing.Point(0, 0);
            this.lblCompanyName.Margin = new System.Windows.Forms.Padding(3);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new System.Windows.Forms.Padding(3);
            this.lblCompanyName.Size = new System.Drawing.Size(423, 50);
            this.lblCompanyName.TabIndex = 21;
            this.lblCompanyName.Text = "نمونه افزار";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxNews
            // 
            this.pbxNews.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxNews.ErrorImage = global::SyreVan.Properties.Resources.News;
            this.pbxNews.Image = global::SyreVan.Properties.Resources.News;
            this.pbxNews.Location = new System.Drawing.Point(0, 226);
            this.pbxNews.Name = "pbxNews";
            this.pbxNews.Size = new System.Drawing.Size(423, 100);
            this.pbxNews.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxNews.TabIndex = 32;
            this.pbxNews.TabStop = false;
            this.pbxNews.Click += new System.EventHandler(this.pbxNews_Click);
            this.pbxNews.MouseLeave += new System.EventHandler(this.pbxNews_MouseLeave);
            this.pbxNews.MouseHover += new System.EventHandler(this.pbxNews_MouseHover);
            // 
            // expNote
            // 
            this.expNote.Animate = true;
            this.expNote.CanCollapse = false;
            this.expNote.CustomHeaderSettings.GradientOffset = 0.4F;
            this.expNote.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expNote.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.expNote.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expNote.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expNote.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expNote.CustomHeaderSettings.TitleGradient = true;
            this.expNote.CustomHeaderSettings.TitleRadius = 5;
            this.expNote.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expNote.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expNote.ExpandedHeight = 317;
            this.expNote.Font = Settings.Default.AccFont;
            this.expNote.Items.AddRange(new Control[] { this.cSaveNote, this.cClear, this.cDate, this.txtNote });
            this.expNote.Location = new System.Drawing.Point(718, 6);
            this.expNote.Name = "expNote";
            this.expNote.Size = new System.Drawing.Size(441, 337);
            this.expNote.TabIndex = 19;
            this.expNote.Text = "یادداشت";
            this.expNote.StateChanged += new XPExplorerBar.ExpandoEventHandler(this.expNote_StateChanged);
            // 
            // cSaveNote
            // 
            this.cSaveNote.Image = global::SyreVan.Img16.save1;
            this.cSaveNote.Location = new System.Drawing.Point(233, 287);
            this.cSaveNote.Name = "cSaveNote";
            this.cSaveNote.Size = new System.Drawing.Size(187, 30);
            this.cSaveNote.TabIndex = 2;
            this.cSaveNote.Text = "ذخیره (ctrl+S)";
            this.cSaveNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cSaveNote.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cSaveNote.UseVisualStyleBackColor = true;
            this.cSaveNote.Click += new System.EventHandler(this.cSaveNote_Click);
            // 
            // cClear
            // 
            this.cClear.Image = global::SyreVan.Img16.delete2;
            this.cClear.Location = new System.Drawing.Point(20, 287);
            this.cClear.Name = "cClear";
            this.cClear.Size = new System.Drawing.Size(187, 30);
            this.cClear.TabIndex = 3;
            this.cClear.Text = "پاک کردن (ctrl+del)";
            this.cClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cClear.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClear.UseVisualStyleBackColor = true;
            this.cClear.Click += new System.EventHandler(this.cClear_Click);
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";

            NSDate noteDate = new NSDate();

            this.cDate.Date = noteDate;

            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.PersianLongDate;
            this.cDate.Location = new System.Drawing.Point(20, 34);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(400, 24);
            this.cDate.TabIndex = 0;
            this.cDate.UseGlobalSettings = true;
            // 
            // txtNote
            // 
            this.txtNote.AcceptsReturn = true;
            this.txtNote.Location = new System.Drawing.Point(20, 64);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(400, 217);
            this.txtNote.TabIndex = 1;
            this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyDown);
            this.txtNote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyUp);
            // 
            // lblLockOwner
            // 
            this.lblLockOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLockOwner.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblLockOwner.ForeColor = Color.FromArgb(255, 255, 128);
            this.lblLockOwner.Location = new System.Drawing.Point(12, 472);
            this.lblLockOwner.Margin = new System.Windows.Forms.Padding(3);
            this.lblLockOwner.Name = "lblLockOwner";
            this.lblLockOwner.Padding = new System.Windows.Forms.Padding(3);
            this.lblLockOwner.Size = new System.Drawing.Size(343, 41);
            this.lblLockOwner.TabIndex = 258;
            this.lblLockOwner.Text = "مالک نرم افزار:";
            this.lblLockOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCLock
            // 
            this.LblCLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblCLock.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LblCLock.ForeColor = Color.FromArgb(255, 255, 128);
            this.LblCLock.Location = new System.Drawing.Point(4, 526);
            this.LblCLock.Margin = new System.Windows.Forms.Padding(3);
            this.LblCLock.Name = "LblCLock";
            this.LblCLock.Padding = new System.Windows.Forms.Padding(3);
            this.LblCLock.Size = new System.Drawing.Size(74, 31);
            this.LblCLock.TabIndex = 33;
            this.LblCLock.Text = "17:28";
            this.LblCLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIncomeTel
            // 
            this.lblIncomeTel.AutoSize = true;
            this.lblIncomeTel.ForeColor = System.Drawing.Color.White;
            this.lblIncomeTel.Location = new System.Drawing.Point(575, 3);
            this.lblIncomeTel.Margin = new System.Windows.Forms.Padding(3);
            this.lblIncomeTel.Name = "lblIncomeTel";
            this.lblIncomeTel.Size = new System.Drawing.Size(0, 18);
            this.lblIncomeTel.TabIndex = 19;
            this.lblIncomeTel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIncomeTel.DoubleClick += new System.EventHandler(this.lblIncomeTel_DoubleClick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1165, 432);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(0, 124);
            this.tableLayoutPanel2.TabIndex = 254;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblIncomeTel);
            this.flowLayoutPanel1.Controls.Add(this.btnCopy);
            this.flowLayoutPanel1.Controls.Add(this.btnClearTel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(587, 517);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(578, 40);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblSerial
            // 
            this.lblSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSerial.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblSerial.ForeColor = Color.FromArgb(255, 255, 128);
            this.lblSerial.Location = new System.Drawing.Point(101, 518);
            this.lblSerial.Margin = new System.Windows.Forms.Padding(3);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Padding = new System.Windows.Forms.Padding(3);
            this.lblSerial.Size = new System.Drawing.Size(249, 31);
            this.lblSerial.TabIndex = 255;
            this.lblSerial.Text = "نسخه دمو";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TooltipLabel
            // 
            this.TooltipLabel.AutoSize = true;
            this.TooltipLabel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TooltipLabel.Location = new System.Drawing.Point(1064, 464);
            this.TooltipLabel.Name = "TooltipLabel";
            this.TooltipLabel.Size = new System.Drawing.Size(44, 18);
            this.TooltipLabel.TabIndex = 256;
            this.TooltipLabel.Text = "label2";
            this.TooltipLabel.Visible = false;
            // 
            // fPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(20, 20, 20);
            ClientSize = new System.Drawing.Size(1165, 590);
            Controls.Add(this.lblLockOwner);
            Controls.Add(this.TooltipLabel);
            Controls.Add(this.flowLayoutPanel1);
            Controls.Add(this.btnCopySerial);
            Controls.Add(this.tableLayoutPanel2);
            Controls.Add(this.tableLayoutPanel1);
            Controls.Add(this.toolStrip1);
            Controls.Add(this.menuStrip1);
            Controls.Add(this.statusStrip);
            Controls.Add(this.LblCLock);
            Controls.Add(this.lblSerial);
            Font = Settings.Default.AccFont;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = this.menuStrip1;
            MinimumSize = new Size(950, 530);
            Name = "fPanel";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "حسابداری نمونه";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPanel_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fPanel_FormClosed);
            Load += new System.EventHandler(this.fPanel_Load);
            VisibleChanged += new System.EventHandler(this.fPanel_VisibleChanged);
            Click += new System.EventHandler(this.fPanel_Click);
            KeyDown += new KeyEventHandler(this.fPanel_KeyDown);
            Controls.SetChildIndex(this.lblSerial, 0);
            Controls.SetChildIndex(this.LblCLock, 0);
            Controls.SetChildIndex(this.statusStrip, 0);
            Controls.SetChildIndex(this.menuStrip1, 0);
            Controls.SetChildIndex(this.toolStrip1, 0);
            Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            Controls.SetChildIndex(this.btnCopySerial, 0);
            Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            Controls.SetChildIndex(this.TooltipLabel, 0);
            Controls.SetChildIndex(this.lblLockOwner, 0);
            Controls.SetChildIndex(translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expNote)).EndInit();
            this.expNote.ResumeLayout(false);
            this.expNote.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
