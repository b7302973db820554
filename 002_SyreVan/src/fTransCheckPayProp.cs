/*
 * Edits one check-payment item of a transaction in a dialog. A new item is added to the given
 * transaction at once; an existing item has its state saved first so that it can be rolled back.
 * FillForm loads the item into the controls. On OK, the control validators and then the item's own
 * IsValid must pass, after SaveObject has written the controls back and called PayCheck. Closing
 * without OK removes the added item or restores the saved state. The print button runs the same
 * save, then fills a report template with the check fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyreVan.Model;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using CyneVex;
using NSCommon;
using Stimulsoft.Report;

namespace SyreVan
{
    public class fTransCheckPayProp : clFormBase
    {
        private Button cClose;
        private Button cOK;
        private TextBox cNotes;
        private Label label1;
        private Label label4;
        private ccNumber cAmount;
        private Label label5;
        private TextBox cOrderOf;
        private Label label2;
        private ccACCSelect cCheckPayable;
        private NSDatePicker cDate;
        private Label label3;
        private Label label6;
        private XPExplorerBar.TaskPane systemTaskPane;
        private ccACCSelect cAccount;
        private PictureBox pictureBox1;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private Button btnPrint;

        /// <summary>
        /// Stays null until cOK_Click succeeds, because that is the only place in this form that
        /// assigns result.
        /// </summary>
        public clTransCheckPay Result { get { return result as clTransCheckPay; } }
        private clTransCheckPay Item = null;
        /// <summary>
        /// True only when this form created the item. FormClosing uses it to choose between
        /// removing the item and restoring its saved state on cancel.
        /// </summary>
        private bool itemAdded = false;
        private System.ComponentModel.IContainer components = null;

        public fTransCheckPayProp(clTransaction transaction)
        {
            // The item is already in the transaction's Items while the dialog is open, so a cancel
            // has to take it out again.
            Item = (clTransCheckPay)transaction.AddItem(TransactionItemTypes.CheckPay);
            
            itemAdded = true;
            fTransCheckPayPropConst();

        }

        public fTransCheckPayProp(clTransCheckPay item)
        {
            Item = item;
            itemAdded = false;
            // The saved state is taken before any edits, so RestorePrevState on cancel also undoes
            // what SaveObject wrote during a failed OK.
            item.SaveCurrentState();
            fTransCheckPayPropConst();
        }

        /// <summary>
        /// Must run after Item is set, because it reads Item.ReadOnly and the CanChange flags.
        /// </summary>
        private void fTransCheckPayPropConst()
        {
            bool readOnly = Item.ReadOnly;

            //در اینجا از پیش فرض ویژوال استودیو ناچاریم که این فرم را ایجاد کنیم برای اینکه همه را در سازنده خود داشته باشد
            //InitializeComponent پشت کدها چون نمی شود به پارامترها دسترسی داشت از این روش استفاده شده است
            //در واقع برای وراثت این کار را کرده است
            //در ادامه نیز نشان داده شده است چون کارهای انجام شده به پارامتر نیاز دارد باید بعد از سازنده باشد
            InitializeComponent();

            nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نمی تواند صفر باشد!");
            nsErrorProvider.AddNotEmptyValidator(cAccount, "حساب را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cCheckPayable, "چک را انتخاب کنید.");
            //این کنترل ها هیچوقت به هر دلیلی نباید فعال شوند این فعال کردن تنها در زمان مشاهده است
            kz = Item.id;
            cDate.Enabled = !readOnly;
            // CanChangeAmount locks the amount and the account together, and CanChangeCheck locks
            // the check picker. ReadOnly overrides both and disables OK, which also disables
            // Ctrl+Enter in KeyDown.
            cAmount.ReadOnly = readOnly || !Item.CanChangeAmount;
            cAccount.Enabled = !readOnly && Item.CanChangeAmount;
            cCheckPayable.Enabled = !readOnly && Item.CanChangeCheck;
            cNotes.ReadOnly = readOnly;
            cOrderOf.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;

            cAccount.Select();
        }

        //پر کردن فرم با اطلاعات آیتم
        protected override void FillForm()
        {
            clTransCheckPay item = Item;
          
            // The item holds the payment as a negative sum and the control shows it positive,
            // since it allows no negatives. For example, Money -500000 shows 500000, and
            // SaveObject negates it back.
            cAmount.Money = -item.Money;
            if (item.CheckId > 0 && !string.IsNullOrEmpty(item.CheckPay.CheckNo))
            {
                // The picker lists only available checks, so the item's current check is inserted
                // by hand to let SetValue below select it.
                cCheckPayable.InsertItem(item.InitTrans.CheckPay.id, item.InitTrans.CheckPay.CheckNo);
            
            }
            //در غیر اینصورت لیست خالی خواهد بود
            cAccount.SetValue(item.AccId);
            cCheckPayable.SetValue(item.CheckId);
            //توجه به این نکته که آیا تابع ایتم جدید است یا ویرایش

            if ((item.CheckPay != null) && (item.CheckPay.id > 0))
            {
                cNotes.Text = item.CheckPay.Notes;
                cOrderOf.Text = item.CheckPay.OrderOf;
                cDate.Date = new NSDate(item.CheckPay.DueDate);
            }
            else
            {
                cOrderOf.Text = item.ParentTransaction.Person == null ? "" : item.ParentTransaction.Person.CompanyOrName;
                cNotes.Text = "";
                cDate.Date = new NSDate(DateTime.Now);
            }
        }

        /// <summary>
        /// Reading this property writes the controls into Item and calls PayCheck, so each read
        /// repeats that work. With no check selected it returns Item unchanged.
        /// </summary>
        private clTransCheckPay SaveObject
        {
            get
            {

                clTransCheckPay item = Item;
                if (cCheckPayable.SelectedValue > 0)
                {
                    //چک
                    item.CheckId = cCheckPayable.SelectedValue;

                    //چک اطلاعاتش
                    item.CheckPay.Notes = cNotes.Text;
                    item.CheckPay.OrderOf = cOrderOf.Text;
                    item.Money = -cAmount.Money;
                    item.AccId = cAccount.SelectedValue;
                    item.CheckPay.DueDate = cDate.Date.date;
                    item.PayCheck();
                    //بدیهی است که حالت آن افزودن است
                    //انجام می شود addtaction و در مکان خودش paytransaction سپس item درست شد و همه کارها برای چک زده می شوند
                }
                return item;

            }

        }

        //فرم مشاهده و ویرایش
        private void cOK_Click(object sender, EventArgs e)
        {
            string errorMessage;
            // Control validators run first: a non-zero amount, an account and a check must all be
            // set.
            if (!nsErrorProvider.IsValid(out errorMessage))
            {
                NSMessageBox.Show(errorMessage, "خطا");
                return;
            }

            clTransCheckPay tmpIt = SaveObject;

            //بررسی صحت آیتم
            if (!tmpIt.IsValid(true))
            {
                // Focus moves to the check picker and the dialog stays open. The item already
                // holds the edited values; cancel undoes them.
                cCheckPayable.Select();
                return;
            }
            result = tmpIt;

            // Printing happens after result is set and before closing. KeyDown passes a null
            // sender, so Ctrl+Enter never prints.
            if (sender == btnPrint)
                this.Print();

            //بستن فرم
            DialogResult = DialogResult.OK;
            // DialogResult is set before Close so that FormClosing keeps the item.
            Close();

        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fTransCheckPayProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            //در صورت عدم تایید آیتم حذف خواهد شد
            if (DialogResult != DialogResult.OK)
            {
                // Reached by the cancel button, whose DialogResult is Cancel, and by any other
                // close without OK.
                if (itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    Item.RestorePrevState();
            }
        }

        private void fTransCheckPayProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter submits unless focus is in a multiline text box such as the notes.
            if ((e.KeyData == (Keys.Control | Keys.Enter)) && !((ActiveControl is TextBox) && ((TextBox)ActiveControl).Multiline))
            {
                e.Handled = true;
                if (cOK.Enabled)
                    cOK_Click(null, null);
            }
        }

        private void Print()
        {
            // Returns silently when the print feature is off.
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.PrintCheck))
                return;

            if (cCheckPayable.SelectedValue > 0)
            {
                dbCheckPay objCheck = Repositories.Repository.SelectByPK<dbCheckPay>(cCheckPayable.SelectedValue.ToString());
                int? TempId = objCheck?.dbCheckBook?.idTemplate;
                // The template id comes from the selected check's checkbook. A null at any step,
                // or an id of zero, means no template.
                if (TempId == 0 || TempId == null)
                {
                    NSMessageBox.Show("شما الگویی را وارد نکرده اید");
                    return;
                }
                string TempPath = Repositories.Repository.SelectByPK<DBCheckBookTemplate>(TempId.ToString())?.FilePath;
                // FilePath is appended to CheckTemplates with no separator added, so the stored
                // path must fit that prefix.
                if ((!string.IsNullOrEmpty(TempPath)) && File.Exists(GlobalProperties.CheckTemplates + TempPath))
                {
                    // One row is registered as "CheckInfo" below. Its column names must match the
                    // fields the template uses.
                    System.Data.DataTable dtbl = new System.Data.DataTable();
                    dtbl.Rows.Clear();

                    dtbl.Columns.Add(new System.Data.DataColumn("سررسید"));
                    dtbl.Columns.Add(new System.Data.DataColumn("سررسیدحروف"));
                    dtbl.Columns.Add(new System.Data.DataColumn("مبلغ"));
                    dtbl.Columns.Add(new System.Data.DataColumn("حروف"));
                    dtbl.Columns.Add(new System.Data.DataColumn("دروجه"));
                    dtbl.Columns.Add(new System.Data.DataColumn("توضیحات"));

                    System.Data.DataRow dr = dtbl.NewRow();
                    dr["سررسید"] = MyConverter.JulianDateToPersian(cDate.Date.date);
                    dr["سررسیدحروف"] = MyConverter.DateToString(cDate.Date.date);
                    // N0 adds group separators and the asterisks pad the figure. For example,
                    // 1500000 becomes "1,500,000***", with the separator set by the current
                    // culture.
                    dr["مبلغ"] = cAmount.Value.ToString("N0") + "***";
                    dr["حروف"] = "***" + NSNumbers.NumberToFarsiStr(cAmount.Value);
                    dr["دروجه"] = cOrderOf.Text.Trim();
                    dr["توضیحات"] = cNotes.Text.Trim();
                    dtbl.Rows.Add(dr);

                    StiReport _st = new StiReport();

                    // Load, RegData, Render and Show must run in this order, because the data has
                    // to be registered before rendering.
                    _st.Load(GlobalProperties.CheckTemplates + TempPath);
                    _st.RegData("CheckInfo", dtbl);
                    _st.Render();
                    _st.Show();
                }
                else
                {
                    NSMessageBox.Show("الگویی یافت نشد");
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed, and only when called from Dispose rather than
			// a finalizer.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransCheckPayProp));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cNotes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cOrderOf = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cCheckPayable = new SyreVan.ccACCSelect();
            this.cDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cAccount = new SyreVan.ccACCSelect();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(499, 266);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(129, 32);
            this.cClose.TabIndex = 13;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(202, 266);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(129, 32);
            this.cOK.TabIndex = 12;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cNotes
            // 
            this.cNotes.Location = new System.Drawing.Point(292, 201);
            this.cNotes.MaxLength = 255;
            this.cNotes.Multiline = true;
            this.cNotes.Name = "cNotes";
            this.cNotes.Size = new System.Drawing.Size(320, 36);
            this.cNotes.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(233, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "توضیحات:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(241, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "حساب:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(292, 166);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = true;
            this.cAmount.Size = new System.Drawing.Size(320, 22);
            this.cAmount.TabIndex = 9;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "مبلغ:";
            // 
            // cOrderOf
            // 
            this.cOrderOf.Location = new System.Drawing.Point(292, 130);
            this.cOrderOf.MaxLength = 3000;
            this.cOrderOf.Name = "cOrderOf";
            this.cOrderOf.Size = new System.Drawing.Size(320, 22);
            this.cOrderOf.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(242, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "در وجه:";
            // 
            // cCheckPayable
            // 
            this.cCheckPayable.AllowCreate = false;
            this.cCheckPayable.AllowMisc = false;
            this.cCheckPayable.Location = new System.Drawing.Point(292, 55);
            this.cCheckPayable.MultiSelect = false;
            this.cCheckPayable.Name = "cCheckPayable";
            this.cCheckPayable.ParentAccount = 0;
            this.cCheckPayable.SelectDataType = SyreVan.ccAccSelectTypes.ChecksPayable_Available;
            this.cCheckPayable.Size = new System.Drawing.Size(225, 22);
            this.cCheckPayable.TabIndex = 3;
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.Enabled = false;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = ((CyneVex.CyneVexFormat)((CyneVex.CyneVexFormat.ShowToday | (CyneVex.CyneVexFormat.MiladiDate | CyneVex.CyneVexFormat.ShortFormat))));
            this.cDate.Location = new System.Drawing.Point(292, 91);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(225, 24);
            this.cDate.TabIndex = 5;
            this.cDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "\u008Dچک:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(231, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "سررسید:";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(161, 310);
            this.systemTaskPane.TabIndex = 232;
            // 
            // cAccount
            // 
            this.cAccount.AllowCreate = false;
            this.cAccount.AllowMisc = false;
            this.cAccount.Location = new System.Drawing.Point(291, 19);
            this.cAccount.MultiSelect = false;
            this.cAccount.Name = "cAccount";
            this.cAccount.ParentAccount = 0;
            this.cAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccNotesPay;
            this.cAccount.Size = new System.Drawing.Size(225, 22);
            this.cAccount.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.check_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 73);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 233;
            this.pictureBox1.TabStop = false;
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cAccount;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.BalanceValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceLabel1.Location = new System.Drawing.Point(522, 19);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(115, 21);
            this.balanceLabel1.TabIndex = 14;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrint.Image = global::SyreVan.Img24.accept;
            this.btnPrint.Location = new System.Drawing.Point(347, 266);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(136, 32);
            this.btnPrint.TabIndex = 234;
            this.btnPrint.Text = "ثبت و چاپ";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fTransCheckPayProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(649, 310);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cAccount);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOrderOf);
            this.Controls.Add(this.cDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cNotes);
            this.Controls.Add(this.cCheckPayable);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransCheckPayProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پرداخت چک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransCheckPayProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransCheckPayProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cCheckPayable, 0);
            this.Controls.SetChildIndex(this.cNotes, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cDate, 0);
            this.Controls.SetChildIndex(this.cOrderOf, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.cAccount, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
