/*
 * Edits one cash-to-cash transfer in a Windows Forms dialog. The constructor loads a
 * clTransactionCashCash by ID and sets the read-only state. FillForm, an override of the base
 * form, copies the transaction into the controls. The OK handler validates the input, writes the
 * control values back through SaveObject, saves the transfer, logs it and closes the dialog. Every
 * close, whether saved or cancelled, ends the transaction through CloseTransaction in the
 * FormClosing handler.
 */
using System;
using System.Windows.Forms;
using SyreVan.Model;
using System.Data.Linq;
using CyneVex;
using NSCommon;
using SyreVan.PublicFunctions;

namespace SyreVan
{
	public class fTransactionCashCashProp : clFormBase
    {
		private bool isReadOnly;
		

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private CyneVex.NSDatePicker cDate;
        private System.Windows.Forms.Label label2;
        private ccNumber cNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox cTransaction;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label cToFrom;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private ccACCSelect cFromCash;
        private System.Windows.Forms.Label label6;
        private ccACCSelect cToCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SyreVan.Controls.BalanceLabel balanceLabel2;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private System.Windows.Forms.Button cPersonInfo;

		/// <summary>
		/// Holds the saved transaction's id, set in cOK_Click after a successful save.
		/// </summary>
		public int Result
		{
			get
			{
				return (int)result;
			}
		}

		protected clTransactionCashCash Transaction = null;
		private System.ComponentModel.IContainer components = null;


		public fTransactionCashCashProp(int ID, bool readOnly)
		{ fTransactionPayRecPropConst(ID, readOnly); }

		private void fTransactionPayRecPropConst(int ID, bool readOnly)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

            // Entry is forced read-only when the TransactionEntry feature is missing, even if the
            // caller asked for an editable form.
            readOnly = readOnly || !clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true);

            // These validators run first in cOK_Click, before the amount and transaction checks.
            this.nsErrorProvider.AddNotEmptyValidator(this.cFromCash, "صندوق مبدا را انتخاب کنید.");
            this.nsErrorProvider.AddNotEmptyValidator(this.cToCash, "صندوق مقصد را انتخاب کنید.");
            this.nsErrorProvider.AddNotEmptyValidator(this.cAmount, "مبلغ را مشخص کنید.");

			kz = ID;
			// readOnly is passed by ref, so the transaction constructor can change it. The control
			// states below must be set after this call so they use the final value.
			Transaction = new clTransactionCashCash(kz, ref readOnly, false);
			
			isReadOnly = readOnly;
			cDate.Enabled = !readOnly;
			cNumber.ReadOnly = readOnly;
			cComment.ReadOnly = readOnly;
			cOK.Enabled = !readOnly;
			cPerson.Enabled = !readOnly;
			cFromCash.Enabled = !readOnly;
			cToCash.Enabled = !readOnly;
		}

		protected override void FillForm()
		{
			cDate.Date = new NSDate(Transaction.Date);
			cComment.Text = Transaction.Comment;
            // The second argument is true only for a new transaction, where kz is zero or less.
            cPerson.SetValue(Transaction.secPersonId, kz <= 0);
			if (Transaction.Items.Count > 0)
			{
                // Index 0 is read as the source cash and index 1 as the destination, so a
                // transaction with any items must have at least two.
                cFromCash.SetValue(Transaction.Items[0].AccId, kz <= 0);
                cToCash.SetValue(Transaction.Items[1].AccId, kz <= 0);
			}
			cNumber.Value = Transaction.Number;
			cAmount.Value = Transaction.Amount;
		}

		private clTransaction SaveObject
		{
			// Reading this property has side effects: every read copies the current control values
			// into Transaction before returning it.
			get
			{
				Transaction.Date = cDate.Date.date;
				Transaction.Comment = cComment.Text;
				Transaction.Number = (int)cNumber.Value;
				Transaction.MakeValid(cAmount.Money, cFromCash.SelectedValue, cToCash.SelectedValue);
				Transaction.secPersonId = cPerson.SelectedValue;

                return Transaction;
			}
		}

		private void cOK_Click(object sender, EventArgs e)
		{
            string errMsg;
            if (!this.nsErrorProvider.IsValid(out errMsg))
            {
                NSMessageBox.Show(errMsg, "خطا");
                return;
            }

			// The amount control disallows negatives, so this mainly rejects an amount of zero.
			if (cAmount.Value <= 0)
			{
				NSMessageBox.Show("مبلع باید بیشتر از صفر باشد.!");
				cAmount.Select();
				return;
			}

            clTransaction trans = this.SaveObject;
            if (!trans.IsValid(true))
            {
                cNumber.Select();
                return;
            }

            if (trans.Save())
			{
				// For example, kz 0 means a new entry and logs Add, while kz 15 logs Edit.
				ActionType = kz > 0 ? PublicFunctions.MyEnum.ActionType.Edit : PublicFunctions.MyEnum.ActionType.Add;
				result = trans.id;

				DBLog log = new DBLog();
				log.ActionTypeId = (byte)ActionType;
				log.Comment =  ActionType.ToString() + " انتقال از صندوق " + cFromCash.Text + " به صندوق " + cToCash.Text + " به شماره " + trans.Number;
				log.RecordId = trans.id;
                log.TableId = (byte)PublicFunctions.MyEnum.TableId.Transaction;
				SaveLog(log);
				DialogResult = DialogResult.OK;
			}
			else
			{
				// If the save fails, the dialog stays open for correction unless the transaction
				// was rolled back, in which case it closes.
				if (trans.IsRolledBack)
					Close();
				return;
			}

			Close();
			// Only after adding a new entry (kz 0) does it offer a fresh empty dialog, owned by
			// the main form.
			if(kz == 0 && NSMessageBox.Show("آیا مایل به وارد کردن انتقال دیگری هستید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
				(new fTransactionCashCashProp(0, false)).Show(GlobalVars.MainForm);
		}
		
		private void cClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void fTransCashCashProp_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close path, including cancel and the close after a save.
			Transaction.CloseTransaction();
		}

		private void cDate_Load(object sender, EventArgs e)
		{
			
		}

		private void cPersonInfo_Click(object sender, EventArgs e)
		{
			// With no person selected, a value of zero or less, the button does nothing.
			if (cPerson.SelectedValue <= 0)
				return;
			fPersonQInfo.Instance.ShowFor(cPerson.SelectedValue, true, new System.Drawing.Point(this.Width - this.cPersonInfo.Right + this.Left - 10, cPersonInfo.Top + this.Top));
		}

		private void fTransactionCashCashProp_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Enter submits the form unless focus is in a multiline TextBox such as cComment.
			if (e.KeyData == (Keys.Control | Keys.Enter) && (! (ActiveControl is TextBox) || ! (ActiveControl as TextBox).Multiline))
			{
				e.Handled = true;
				// Checking cOK.Enabled keeps the shortcut from saving a read-only form.
				if (cOK.Enabled) cOK_Click(null, null);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactionCashCashProp));
            CyneVex.NSDate noproperty = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cDate = new CyneVex.NSDatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cNumber = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cPersonInfo = new System.Windows.Forms.Button();
            this.balanceLabel2 = new SyreVan.Controls.BalanceLabel();
            this.cToCash = new SyreVan.ccACCSelect();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cFromCash = new SyreVan.ccACCSelect();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.cPerson = new SyreVan.ccACCSelect();
            this.cToFrom = new System.Windows.Forms.Label();
            this.cTransaction = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.cTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.cClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(502, 300);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(136, 32);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(324, 300);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(136, 32);
            this.cOK.TabIndex = 3;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(16, 14);
            this.cComment.MaxLength = 2000;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(244, 121);
            this.cComment.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(266, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "توضیحات:";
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 344);
            this.systemTaskPane.TabIndex = 211;
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = noproperty;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = ((CyneVex.WeekDay)(0));
            this.cDate.Format = CyneVex.CyneVexFormat.yMd;
            this.cDate.Location = new System.Drawing.Point(153, 20);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = ((CyneVex.NSDateType)(0));
            this.cDate.SecondaryDateType = ((CyneVex.NSDateType)(2));
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(244, 24);
            this.cDate.TabIndex = 3;
            this.cDate.UseGlobalSettings = true;
            this.cDate.Load += new System.EventHandler(this.cDate_Load);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ:";
            // 
            // cNumber
            // 
            this.cNumber.AllowDecimal = false;
            this.cNumber.AllowNegative = false;
            this.cNumber.Currency = "ریال";
            this.cNumber.Location = new System.Drawing.Point(470, 24);
            this.cNumber.MaxLength = 32767;
            this.cNumber.Mode = SyreVan.ccNumberMode.Number;
            this.cNumber.Name = "cNumber";
            this.cNumber.PasswordChar = '\0';
            this.cNumber.ReadOnly = false;
            this.cNumber.ShowCurrency = false;
            this.cNumber.ShowCurrencySelector = false;
            this.cNumber.Size = new System.Drawing.Size(82, 22);
            this.cNumber.TabIndex = 1;
            this.cNumber.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cNumber.Value = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(558, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره سند:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cPersonInfo);
            this.groupBox1.Controls.Add(this.balanceLabel2);
            this.groupBox1.Controls.Add(this.balanceLabel1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.cToCash);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cFromCash);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cAmount);
            this.groupBox1.Controls.Add(this.cPerson);
            this.groupBox1.Controls.Add(this.cToFrom);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cComment);
            this.groupBox1.Location = new System.Drawing.Point(167, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(633, 208);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = global::SyreVan.Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(332, 172);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 249;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // balanceLabel2
            // 
            this.balanceLabel2.AccountSelectControl = this.cToCash;
            this.balanceLabel2.AutoSize = true;
            this.balanceLabel2.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel2.Location = new System.Drawing.Point(272, 139);
            this.balanceLabel2.Name = "balanceLabel2";
            this.balanceLabel2.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel2.TabIndex = 10;
            this.balanceLabel2.TabStop = true;
            this.balanceLabel2.Text = "balanceLabel2";
            // 
            // cToCash
            // 
            this.cToCash.AllowCreate = false;
            this.cToCash.AllowMisc = false;
            this.cToCash.Location = new System.Drawing.Point(356, 137);
            this.cToCash.MultiSelect = false;
            this.cToCash.Name = "cToCash";
            this.cToCash.ParentAccount = 0;
            this.cToCash.SelectDataType = SyreVan.ccAccSelectTypes.AccCash;
            this.cToCash.Size = new System.Drawing.Size(198, 22);
            this.cToCash.TabIndex = 5;
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cFromCash;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(272, 52);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 9;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cFromCash
            // 
            this.cFromCash.AllowCreate = false;
            this.cFromCash.AllowMisc = false;
            this.cFromCash.Location = new System.Drawing.Point(356, 50);
            this.cFromCash.MultiSelect = false;
            this.cFromCash.Name = "cFromCash";
            this.cFromCash.ParentAccount = 0;
            this.cFromCash.SelectDataType = SyreVan.ccAccSelectTypes.AccCash;
            this.cFromCash.Size = new System.Drawing.Size(198, 22);
            this.cFromCash.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyreVan.Img.down;
            this.pictureBox1.Location = new System.Drawing.Point(448, 81);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 241;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(563, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "به صندوق:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(563, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "از صندوق:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(563, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "مبلغ:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = true;
            this.cAmount.AllowNegative = false;
            this.cAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(356, 16);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.Padding = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(198, 22);
            this.cAmount.TabIndex = 1;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = 0;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(356, 172);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(198, 22);
            this.cPerson.TabIndex = 7;
            // 
            // cToFrom
            // 
            this.cToFrom.AutoSize = true;
            this.cToFrom.Location = new System.Drawing.Point(563, 174);
            this.cToFrom.Name = "cToFrom";
            this.cToFrom.Size = new System.Drawing.Size(39, 14);
            this.cToFrom.TabIndex = 6;
            this.cToFrom.Text = "توسط:";
            // 
            // cTransaction
            // 
            this.cTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTransaction.Controls.Add(this.cDate);
            this.cTransaction.Controls.Add(this.cNumber);
            this.cTransaction.Controls.Add(this.label5);
            this.cTransaction.Controls.Add(this.label2);
            this.cTransaction.Location = new System.Drawing.Point(168, 12);
            this.cTransaction.Name = "cTransaction";
            this.cTransaction.Size = new System.Drawing.Size(632, 56);
            this.cTransaction.TabIndex = 0;
            this.cTransaction.TabStop = false;
            this.cTransaction.Text = "سند";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = global::SyreVan.Img128.cash_register_icon128;
            this.pictureBox2.Location = new System.Drawing.Point(12, 117);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(135, 142);
            this.pictureBox2.TabIndex = 212;
            this.pictureBox2.TabStop = false;
            // 
            // fTransactionCashCashProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(812, 344);
            this.Controls.Add(this.cTransaction);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(822, 200);
            this.Name = "fTransactionCashCashProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتقال بین صندوقها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransCashCashProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransactionCashCashProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cTransaction, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.cTransaction.ResumeLayout(false);
            this.cTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
