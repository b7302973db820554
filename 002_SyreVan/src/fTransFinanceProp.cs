/*
 * Splits a loan amount plus its interest into a series of instalment items added to the
 * transaction passed in, either as paid or received checks or as on-account items. The interest
 * handlers keep the interest value and grand total in step with the amount, rate and duration.
 * cCreatePayment_Click then builds one item per period, opens each one in its property form, and
 * records it in Item. It ends with an income/expense item for the interest. Item is the shared
 * record of everything this form added: a close without OK removes those items from
 * transaction.Items, while OK stamps them with the transaction's batch and, for on-account
 * instalments, prints the instalment book first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NSCommon;
using CyneVex;
using Stimulsoft.Report;
using SyreVan.PublicFunctions;
using XPExplorerBar;
using SyreVan.Controls;

namespace SyreVan
    {
    public class fTransFinanceProp : clFormBase
        {
        /// <summary>
        /// Every item this form has added to the transaction, in creation order. Later instalments
        /// copy from the last entry, a rollback removes exactly these, and Result returns this
        /// list.
        /// </summary>
        private List<clTransactionItem> Item = null;
        /// <summary>
        /// The caller's transaction, changed in place: items are added to and removed from its
        /// Items collection directly.
        /// </summary>
        private clTransaction transaction = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Label label1;
        private TaskPane systemTaskPane;
        private ccNumber cInterest;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.GroupBox cTransaction;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private GroupBox groupBox2;
        private Label label6;
        private Label label4;
        private ComboBox cPeriod;
        private ComboBox cPayBy;
        private Button cCreatePayment;
        private Label label7;
        private ComboBox cMonthYear;
        /// <summary>
        /// Read-only in the designer and always amount plus interest value; both instalment
        /// generation and the OK check compare against it.
        /// </summary>
        private ccNumber cTotal;
        private ccNumber cInterestValue;
        private ccNumber cAmount;
        /// <summary>
        /// Designer default is 1000; a value of zero turns off rounding of the per-period amount.
        /// </summary>
        private ccNumber cRoundTo;
        private ccNumber cDuration;
        private Label label8;
        private ccPayRec cItems;
        private Label label9;
        private ComboBox cPayRec;
        private Label label10;
        private ccACCSelect cInterestAccount;
        private Label label11;
        private Label label12;
        private BalanceLabel balanceLabel1;
        private BalanceLabel balanceLabel2;
        private ccACCSelect cPerson;
        private Label label14;
        private Label label13;
        private ccACCSelect cDepartment;
        private Button cPersonInfo;
        private Button btnPrintBook;
        private Label lblDelay;
        /// <summary>
        /// Copied into each on-account instalment as its DelayPercent; shown only when paying by
        /// instalment book.
        /// </summary>
        private ccNumber nudDelay;

        public List<clTransactionItem> Result
            {
            get { return Item; }
            }

        public fTransFinanceProp(clTransaction transaction)
            {
            Item = new List<clTransactionItem>();
            this.transaction = transaction;
            fTransFinancePropConst();
            }

        /// <summary>
        /// Setting the combo indexes here fires the SelectedIndexChanged handlers wired in
        /// InitializeComponent, so the pay/receive captions and the visibility of the delay and
        /// print-book controls start out matching index 0. The validators stop both OK and payment
        /// creation until duration, amount, interest account, department and person are filled.
        /// </summary>
        private void fTransFinancePropConst()
            {
            InitializeComponent();
            cPayRec.SelectedIndex = cPayBy.SelectedIndex = cPeriod.SelectedIndex = cMonthYear.SelectedIndex = 0;
            cAmount.Value = 0;
            nsErrorProvider.AddNotEmptyValidator(cDuration, "مدت را وارد کنید.");
            nsErrorProvider.AddNotEmptyValidator(cAmount, "مقدار وام را وارد کنید.");
            nsErrorProvider.AddNotEmptyValidator(cInterestAccount, "حساب بهره را وارد کنید!");
            nsErrorProvider.AddNotEmptyValidator(cDepartment, "بخش را وارد کنید!");
            nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را وارد کنید!");
            cPayRec.Select();
            }

        /// <summary>
        /// An explicit ItemsDefaultMode maps to combo index mode minus one; otherwise a negative
        /// total selects receiving (index 1) and anything else selects paying. The amount starts as
        /// the absolute total, so -500,000 gives 500,000 with receiving. OK stays off until
        /// cItems_Change sees the transaction total match cTotal.
        /// </summary>
        protected override void FillForm()
            {
            decimal tmpTotal = transaction.Total;
            if (transaction.ItemsDefaultMode != clTransaction.ItemDefaultModes.None)
                cPayRec.SelectedIndex = ((int)transaction.ItemsDefaultMode) - 1;
            else
                cPayRec.SelectedIndex = (tmpTotal < 0 ? 1 : 0); // پرداخت

            cAmount.Value = Math.Abs(tmpTotal);
            cOK.Enabled = false;
            }

        private void cOK_Click(object sender, EventArgs e)
            {
            // The flag is checked again because button2 is also wired to this handler and is never
            // disabled, so its click must not get past the OK rule.
            if (!cOK.Enabled) return;
            string err;
            if (!nsErrorProvider.IsValid(out err))
                {
                NSMessageBox.Show(err, "خطا");
                return;
                }
            // PerformClick raises Click only when the button can be selected, so the book prints
            // only while btnPrintBook is visible (paying by instalment book). The print handler
            // itself also returns early when no on-account items exist.
            btnPrintBook.PerformClick();
            result = Item;
            // Replaces the temporary batch 100 given during creation with the transaction's own
            // batch before the caller receives the items.
            Item.ForEach(I => I.batch = transaction.ItemBatch);
            DialogResult = DialogResult.OK;
            Close();
            }


        private void cClose_Click(object sender, EventArgs e)
            {
            Close();
            }

        private void cCreatePayment_Click(object sender, EventArgs e)
            {
            string err;
            if (!nsErrorProvider.IsValid(out err))
                {
                NSMessageBox.Show(err, "خطا");
                return;
                }

            clFormBase frPay = null;
            decimal amount = 0, total = 0;
            DateTime currentDate = DateTime.Now;
            // Period length in months: indexes 0 to 2 give 1, 2 and 3, and index 3 (other) falls
            // back to 1.
            int month = cPeriod.SelectedIndex + 1; // cPeriod.Text ماهانه ، 2 ماه یکبار ، 3 ماه یکبار
            if (month == 4) month = 1;
            // Duration divided by period, rounded up: 10 months paid every 3 months gives 4
            // payments.
            int payCount = (int)((cDuration.Value % month == 0) ? cDuration.Value / month : cDuration.Value / month + 1);
            // Example: a total of 1,050,000 over 12 monthly periods gives 87,500. With cRoundTo at
            // 1000 this rounds to 88,000, since decimal Math.Round takes 87.5 to the even 88. The
            // last payment then takes the remainder, 1,050,000 − 11 × 88,000 = 82,000. Amounts
            // below cRoundTo stay unrounded.
            amount = cTotal.Value * month / cDuration.Value;
            if (cRoundTo.Value > 0 && amount >= cRoundTo.Value) amount = Math.Round(amount / cRoundTo.Value) * cRoundTo.Value;
            DateTime date = DateTime.Today;
            // A one-month period first falls due a month from today, a two-month period after one
            // month and 15 days, and a three-month period after two months. currentDate is set one
            // period back because each iteration adds a period before assigning the due date.
            date = date.AddMonths((1 + month) / 2); date = date.AddDays((1 + month) % 2 * 15);
            currentDate = date.AddMonths(-month);

            // Binding the transaction lets each ReLoad below list the items as they are added.
            cItems.Transaction = transaction;

            // The loop stops on accepted totals, not on payCount. Amounts are negative when
            // paying, hence Math.Abs. With cTotal at zero no item is created.
            for (int i = 1; Math.Abs(total) < cTotal.Value; i++)
                {
                // The last planned payment takes the remainder and, when the duration is not a
                // whole number of periods, a shorter last step: 10 months paid every 3 months ends
                // with a one-month gap.
                if (i == payCount)
                    {
                    amount = cTotal.Value - Math.Abs(total);
                    month = ((int)cDuration.Value % month == 0) ? month : (int)cDuration.Value % month;
                    }
                clTransactionItem item = null;
                if (cPayBy.SelectedIndex == 0) // چک
                    {
                    if (cPayRec.SelectedIndex == 0) // پرداختی
                        {
                        clTransCheckPay SelectedItem = (clTransCheckPay)transaction.AddItem(TransactionItemTypes.CheckPay);
                        item = SelectedItem;
                        // Only the first check takes its payee from the selected person. Later
                        // ones copy the previous check, take the next available check id, and
                        // count their due date on from the previous one.
                        if (i == 1)
                            {
                            SelectedItem.CheckPay.OrderOf = ((clPerson)cPerson.SelectedObject).CompanyOrName;
                            }
                        else
                            {
                            clTransCheckPay PreviousCheckPay = Item[Item.Count - 1] as clTransCheckPay;
                            clTransactionItem.Copy(PreviousCheckPay, SelectedItem);
                            SelectedItem.detailsId = clCheckPay.NextAvailableCheckId(PreviousCheckPay.detailsId);
                            SelectedItem.CheckPay.OrderOf = PreviousCheckPay.CheckPay.OrderOf;
                            SelectedItem.CheckPay.Notes = PreviousCheckPay.CheckPay.Notes;
                            currentDate = PreviousCheckPay.CheckPay.DueDate;
                            }
                        currentDate = MyConverter.AddPersianMonth(currentDate, month);
                        item.Amount = -amount;
                        SelectedItem.CheckPay.DueDate = currentDate;
                        }
                    else // دریافتی
                        {
                        clTransCheckRec SelectedItem = (clTransCheckRec)transaction.AddItem(TransactionItemTypes.CheckRec);
                        item = SelectedItem;
                        // Later received checks copy the previous one, clear the ids to 0, and
                        // increase the check number by one, so "1005" becomes "1006".
                        if (i != 1)
                            {
                            clTransCheckRec PreviousCheckPay = Item[Item.Count - 1] as clTransCheckRec;
                            clTransactionItem.Copy(PreviousCheckPay, SelectedItem);
                            SelectedItem.detailsId = 0;
                            SelectedItem.CheckRec.Copy(PreviousCheckPay.CheckRec, SelectedItem.CheckRec);
                            SelectedItem.id = 0;
                            SelectedItem.CheckRec.id = 0;
                            SelectedItem.CheckRec.CheckNo = (MyConverter.GetDecimal(SelectedItem.CheckRec.CheckNo) + 1).ToString();
                            currentDate = SelectedItem.CheckRec.DueDate;
                            }
                        else
                            SelectedItem.CheckRec.NameOnAccount = ((clPerson)cPerson.SelectedObject).CompanyOrName;
                        currentDate = MyConverter.AddPersianMonth(currentDate, month);
                        SelectedItem.CheckRec.DueDate = currentDate;
                        item.Amount = amount;
                        }
                    }
                else if (cPayBy.SelectedIndex == 1) // قسط
                    {
                    clTransOnAccount SelectedItem = (clTransOnAccount)transaction.AddItem(TransactionItemTypes.OnAccount);

                    item = SelectedItem;
                    // BatchNo is set only on the first item, from the clock. Later items get their
                    // properties by copying the previous item's OnAccountProp, and their due dates
                    // run on from it.
                    if (i != 1)
                        {
                        clTransOnAccount PreviousOnAccount = Item[Item.Count - 1] as clTransOnAccount;
                        clTransactionItem.Copy(PreviousOnAccount, SelectedItem);
                        SelectedItem.detailsId = 0;
                        SelectedItem.OnAccountProp.Copy(PreviousOnAccount.OnAccountProp, SelectedItem.OnAccountProp);
                        SelectedItem.id = 0;
                        SelectedItem.OnAccountProp.id = 0;
                        currentDate = SelectedItem.OnAccountProp.DueDate;
                        }
                    else
                        SelectedItem.OnAccountProp.BatchNo = (int)DateTime.Now.Ticks;
                    SelectedItem.personId = cPerson.SelectedValue;
                    currentDate = MyConverter.AddPersianMonth(currentDate, month);
                    SelectedItem.OnAccountProp.DueDate = currentDate;
                    SelectedItem.OnAccountProp.PaymentNo = i;
                    SelectedItem.OnAccountProp.TheSamePerson = false;
                    SelectedItem.OnAccountProp.DelayPercent = nudDelay.Value;
                    // The sign follows the operation: paying (index 0) gives negative amounts and
                    // receiving gives positive ones.
                    item.Amount = (cPayRec.SelectedIndex == 0) ? -amount : amount;
                    }

                item.Comment = string.Format("قسط: {0}", i);

                frPay = (clFormBase)FormFactory.PropForm(item);

                // The item is recorded before its dialog opens, so a cancel removes it together
                // with the earlier items.
                Item.Add(item);

                // Cancelling any instalment dialog rolls back the whole series. Every created item
                // leaves the transaction and Item is emptied, so no interest item follows and the
                // create button stays enabled.
                if (frPay.ShowDialog() != DialogResult.OK)
                    {
                    Item.ForEach(I => transaction.Items.Remove(I));
                    Item.Clear();
                    cItems.ReLoad();
                    break;
                    }

                // Batch 100 matches the designer's cItems.Batch; cOK_Click later overwrites it.
                item.batch = 100;
                // The amount is read after the dialog, so any edits made there count toward
                // reaching cTotal.
                total += item.Amount;
                cItems.ReLoad();
                }
            if (Item.Count > 0)
                {
                // After a completed run, payment creation is blocked for the rest of the dialog.
                cCreatePayment.Enabled = false;
                //آخرین آیتم مربوط به بهره تسهیلات می شود
                if (cInterestValue.Value > 0)
                    {
                    clTransIncomeExpense item = (clTransIncomeExpense)transaction.AddItem(TransactionItemTypes.IncomeExpense);
                    item.AccId = cInterestAccount.SelectedValue;
                    item.detailsId = cDepartment.SelectedValue;
                    // The interest item's sign is the opposite of the instalments: positive when
                    // paying, negative when receiving.
                    item.Amount = (cPayRec.SelectedIndex == 0) ? cInterestValue.Value : -cInterestValue.Value;
                    item.DepartmentId = cDepartment.SelectedValue;
                    item.batch = 100;
                    item.Comment = "بهره تقسیط";
                    Item.Add(item);
                    cItems.ReLoad();
                    }
                }
            }

        /// <summary>
        /// Wired to the rate, duration and monthly/yearly selector. Monthly uses rate × amount /
        /// 100 × months; yearly uses rate / 100 × amount / 12 × months. A loan of 1,000,000 over 12
        /// months gives 240,000 at either 2% monthly or 24% yearly.
        /// </summary>
        private void cInterest_TextChanged ( object sender, EventArgs e )
            {
            // ماهانه
            if (cMonthYear.SelectedIndex == 0)
                cInterestValue.Value = cInterest.Value * cAmount.Value / 100 * cDuration.Value;
            else // سالانه
                cInterestValue.Value = cInterest.Value / 100 * cAmount.Value / 12 * cDuration.Value;
            }

        private void cInterestValue_TextChanged ( object sender, EventArgs e )
            {
            cTotal.Value = cInterestValue.Value + cAmount.Value;
            }

        /// <summary>
        /// Both steps are called directly, so the total follows a new amount without depending on
        /// cInterestValue raising its own event.
        /// </summary>
        private void cAmount_TextChanged ( object sender, EventArgs e )
            {
            cInterest_TextChanged(sender, e);
            cInterestValue_TextChanged(sender, e);
            }

        private void cItems_Change ( object sender, EventArgs e )
            {
            // Exact equality is required, and any edit through cItems re-runs this check.
            cOK.Enabled = cItems.Transaction.Total == cTotal.Value;
            }

        private void fTransFinanceProp_FormClosing ( object sender, FormClosingEventArgs e )
            {
            // Any close other than OK, whether from the close button or the window's own close,
            // removes the items this form added and leaves the transaction's item list as it was.
            if (DialogResult != DialogResult.OK)
                {
                Item.ForEach(I => transaction.Items.Remove(I));
                Item.Clear();
                }
            }
        private void cPayRec_SelectedIndexChanged ( object sender, EventArgs e )
            {
            // Index 0 uses the paying wording and any other index the receiving wording, in all
            // four captions.
            string pay = cPayRec.SelectedIndex == 0 ? "پرداخت" : "دریافت";
            label4.Text = "نحوه " + pay + "ها:";
            label6.Text = pay + " به صورت:";
            label7.Text = "گِرد کردن " + pay + "ها به:";
            cCreatePayment.Text = "ایجاد " + pay + "ها";
            }

        private void groupBox2_Enter ( object sender, EventArgs e )
            {

            }

        private void cPersonInfo_Click ( object sender, EventArgs e )
            {
            // A value of 0 or less means no person is selected, so nothing is shown.
            if (cPerson.SelectedValue <= 0) return;
            fPersonQInfo.Instance.ShowFor(cPerson.SelectedValue, true,
                new Point(Width - cPersonInfo.Right + Left - 10, cPersonInfo.Top + Top));
            }

        private void fTransFinanceProp_KeyDown ( object sender, KeyEventArgs e )
            {
            // اگر کنترل نباشه ولی یک متن باکس باشه که سنگل لاین باشه مثل این کار که نباید اعمال شود
            if (e.KeyData == (Keys.Control | Keys.Enter) &&
                (!(ActiveControl is TextBox) ||
                 !((TextBox)ActiveControl).Multiline))
                {
                e.Handled = true;
                if (cOK.Enabled) cOK_Click(null, null);
                }
            }

        private void fTransFinanceProp_Load ( object sender, EventArgs e )
            {
            // Focus starts on the loan amount field.
            ActiveControl = cAmount;
            }

        private void cPayBy_SelectedIndexChanged ( object sender, EventArgs e )
            {
            // The delay rate and print-book button appear only for index 1 (instalment book). A
            // sender that is not a ComboBox hides them.
            nudDelay.Visible = btnPrintBook.Visible = lblDelay.Visible = (sender as ComboBox)?.SelectedIndex == 1;
            }
        private void btnPrintBook_Click ( object sender, EventArgs e )
            {
            // The external number is assigned before anything else because the report shows it as
            // FactorNo. It is assigned even when there is nothing to print.
            transaction.SetExternalNumber();
            // Only on-account instalments are printed, in due-date order.
            var transItems = Item.Where(item => item.Detail is clOnAccountProp).OrderBy(item => (item.Detail as clOnAccountProp)?.DueDate);
            if (!transItems.Any())
                return;

            StiReport report = new StiReport();
            report.Load(GlobalProperties.ReportPath + @"RptLoanItem.mrt");
            // Seller data comes from the current company's person record. Customer data comes from
            // the transaction's PersonId, not from cPerson.
            clPerson cmp = clCompany.CurrentCompany.Person;
            clPerson cmp2 = new clPerson(this.transaction.PersonId);
            DataTable rowInvoice = new DataTable("FactorInfo");
            rowInvoice.Columns.Add("SellerName");
            rowInvoice.Columns.Add("SellerEconomic");
            rowInvoice.Columns.Add("SellerNationalID");
            rowInvoice.Columns.Add("SellerAddress");
            rowInvoice.Columns.Add("SellerTel");
            rowInvoice.Columns.Add("CustomerName");
            rowInvoice.Columns.Add("CustomerEconomic");
            rowInvoice.Columns.Add("CustomerNationalID");
            rowInvoice.Columns.Add("CustomerAddress");
            rowInvoice.Columns.Add("CustomerTel");
            rowInvoice.Columns.Add("FactorDate");
            rowInvoice.Columns.Add("FactorNo");
            rowInvoice.Columns.Add("DocumentNo");
            rowInvoice.Columns.Add("DocumentComment");
            DataRow row1 = rowInvoice.NewRow();
            
            // The name becomes "FullName (Company)" when both exist, otherwise whichever one is
            // present.
            var name1 = cmp.FullName?.Trim();
            if (!string.IsNullOrEmpty(cmp.Company?.Trim()))
                {
                if (!string.IsNullOrEmpty(name1))
                    name1 += " (" + cmp.Company + ")";
                else
                    name1 += cmp.Company;
                }
            var name2 = cmp2.FullName?.Trim();
            if (!string.IsNullOrEmpty(cmp2.Company?.Trim()))
                {
                if (!string.IsNullOrEmpty(name2))
                    name2 += " (" + cmp2.Company + ")";
                else
                    name2 += cmp2.Company;
                }
            // Phones are joined as "landline-cell", or just one of them when the other is blank.
            var tel1 = cmp.LandLinePhones.Trim();
            if (!string.IsNullOrEmpty(cmp.CellPhones?.Trim()))
                {
                if (!string.IsNullOrEmpty(tel1))
                    tel1 += "-" + cmp.CellPhones;
                else
                    tel1 = cmp.CellPhones;
                }
            var tel2 = cmp2.LandLinePhones.Trim();
            if (!string.IsNullOrEmpty(cmp2.CellPhones.Trim()))
                {
                if (!string.IsNullOrEmpty(tel2))
                    tel2 += "-" +cmp2.CellPhones;
                else
                    tel2 = cmp2.CellPhones;
                }
            row1["SellerName"] = name1;
            row1["SellerEconomic"] = cmp.TaxId;
            row1["SellerNationalID"] = cmp.SSN;
            row1["SellerAddress"] = cmp.Addresses;
            row1["SellerTel"] = tel1;
            row1["CustomerName"] = name2;
            row1["CustomerEconomic"] = cmp2.TaxId;
            row1["CustomerNationalID"] = cmp2.SSN;
            row1["CustomerAddress"] = cmp2.Addresses;
            row1["CustomerTel"] = tel2;
            row1["FactorDate"] = MyConverter.JulianDateToPersian(this.transaction.Date);
            // Commas are removed from the external number before printing.
            row1["FactorNo"] = this.transaction?.ExternalDocNo?.Replace(",", "");
            row1["DocumentNo"] = this.transaction.id;
            row1["DocumentComment"] = this.transaction.id;
            rowInvoice.Rows.Add(row1);

            DataTable rowItem = new DataTable("Items");
            rowItem.Columns.Add("Cash");
            rowItem.Columns.Add("DueDate");
            rowItem.Columns.Add("Comment");
            foreach (clTransactionItem item in transItems)
                {
                DataRow newRow = rowItem.NewRow();
                newRow["Cash"] = item.CashValueString;
                clOnAccountProp onAccountProp = item.Detail as clOnAccountProp;
                newRow["DueDate"] = onAccountProp == null ? null : MyConverter.JulianDateToPersian(onAccountProp.DueDate);
                newRow["Comment"] = item.Comment;
                rowItem.Rows.Add(newRow);
                }

            // Errors while registering the items table are ignored; the invoice table is still
            // registered and the report is rendered and shown.
            try
                {
                report.RegData("items", rowItem);
                }
            catch { }

            report.RegData("invoice", rowInvoice);
            report.Render(true);
            report.Show(true);
            }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransFinanceProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cInterest = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cItems = new SyreVan.ccPayRec();
            this.label = new System.Windows.Forms.Label();
            this.cTransaction = new System.Windows.Forms.GroupBox();
            this.cPersonInfo = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label13 = new System.Windows.Forms.Label();
            this.balanceLabel2 = new SyreVan.Controls.BalanceLabel();
            this.cDepartment = new SyreVan.ccACCSelect();
            this.cInterestAccount = new SyreVan.ccACCSelect();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cPayRec = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cDuration = new SyreVan.ccNumber();
            this.cTotal = new SyreVan.ccNumber();
            this.cInterestValue = new SyreVan.ccNumber();
            this.cAmount = new SyreVan.ccNumber();
            this.cMonthYear = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cRoundTo = new SyreVan.ccNumber();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cPeriod = new System.Windows.Forms.ComboBox();
            this.cPayBy = new System.Windows.Forms.ComboBox();
            this.cCreatePayment = new System.Windows.Forms.Button();
            this.btnPrintBook = new System.Windows.Forms.Button();
            this.lblDelay = new System.Windows.Forms.Label();
            this.nudDelay = new SyreVan.ccNumber();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.cTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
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
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(556, 451);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(139, 32);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(410, 451);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(80, 32);
            this.cOK.TabIndex = 60;
            this.cOK.Text = "OK";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "مدت:";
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 495);
            this.systemTaskPane.TabIndex = 211;
            // 
            // cInterest
            // 
            this.cInterest.AllowDecimal = true;
            this.cInterest.AllowNegative = false;
            this.cInterest.Currency = "ریال";
            this.cInterest.Location = new System.Drawing.Point(154, 47);
            this.cInterest.MaxLength = 32767;
            this.cInterest.Mode = SyreVan.ccNumberMode.Number;
            this.cInterest.Name = "cInterest";
            this.cInterest.PasswordChar = '\0';
            this.cInterest.ReadOnly = false;
            this.cInterest.ShowCurrency = false;
            this.cInterest.ShowCurrencySelector = false;
            this.cInterest.Size = new System.Drawing.Size(52, 22);
            this.cInterest.TabIndex = 11;
            this.cInterest.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cInterest.TextChanged += new System.EventHandler(this.cInterest_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "بهره:";
            // 
            // cItems
            // 
            this.cItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cItems.Batch = 100;
            this.cItems.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cItems.Location = new System.Drawing.Point(186, 268);
            this.cItems.Name = "cItems";
            this.cItems.ReadOnly = false;
            this.cItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cItems.ShowAddPanel = false;
            this.cItems.ShowAutoGenerated = false;
            this.cItems.ShowEditColumns = true;
            this.cItems.ShowPersonRequiredTransactionTypes = true;
            this.cItems.Size = new System.Drawing.Size(678, 177);
            this.cItems.TabIndex = 5;
            this.cItems.Change += new System.EventHandler(this.cItems_Change);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(209, 20);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(56, 14);
            this.label.TabIndex = 8;
            this.label.Text = "مقدار وام:";
            // 
            // cTransaction
            // 
            this.cTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTransaction.Controls.Add(this.cPersonInfo);
            this.cTransaction.Controls.Add(this.label14);
            this.cTransaction.Controls.Add(this.cPerson);
            this.cTransaction.Controls.Add(this.label13);
            this.cTransaction.Controls.Add(this.balanceLabel2);
            this.cTransaction.Controls.Add(this.cDepartment);
            this.cTransaction.Controls.Add(this.cInterestAccount);
            this.cTransaction.Controls.Add(this.label11);
            this.cTransaction.Controls.Add(this.label10);
            this.cTransaction.Controls.Add(this.balanceLabel1);
            this.cTransaction.Controls.Add(this.cPayRec);
            this.cTransaction.Controls.Add(this.label9);
            this.cTransaction.Controls.Add(this.label8);
            this.cTransaction.Controls.Add(this.cDuration);
            this.cTransaction.Controls.Add(this.cTotal);
            this.cTransaction.Controls.Add(this.cInterestValue);
            this.cTransaction.Controls.Add(this.cAmount);
            this.cTransaction.Controls.Add(this.cMonthYear);
            this.cTransaction.Controls.Add(this.label3);
            this.cTransaction.Controls.Add(this.label2);
            this.cTransaction.Controls.Add(this.label1);
            this.cTransaction.Controls.Add(this.label);
            this.cTransaction.Controls.Add(this.label5);
            this.cTransaction.Controls.Add(this.cInterest);
            this.cTransaction.Location = new System.Drawing.Point(186, 12);
            this.cTransaction.Name = "cTransaction";
            this.cTransaction.Size = new System.Drawing.Size(678, 162);
            this.cTransaction.TabIndex = 0;
            this.cTransaction.TabStop = false;
            this.cTransaction.Text = "تقسیط";
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = global::SyreVan.Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(366, 132);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 247;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(599, 134);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 14);
            this.label14.TabIndex = 6;
            this.label14.Text = "شخص:";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(390, 130);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(198, 22);
            this.cPerson.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(599, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 14);
            this.label13.TabIndex = 4;
            this.label13.Text = "بخش:";
            // 
            // balanceLabel2
            // 
            this.balanceLabel2.AccountSelectControl = this.cPerson;
            this.balanceLabel2.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel2.BalanceValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceLabel2.Location = new System.Drawing.Point(285, 134);
            this.balanceLabel2.Name = "balanceLabel2";
            this.balanceLabel2.Size = new System.Drawing.Size(75, 13);
            this.balanceLabel2.TabIndex = 20;
            this.balanceLabel2.TabStop = true;
            this.balanceLabel2.Text = "balanceLabel2";
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(390, 92);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(198, 22);
            this.cDepartment.TabIndex = 5;
            // 
            // cInterestAccount
            // 
            this.cInterestAccount.AllowCreate = false;
            this.cInterestAccount.AllowMisc = false;
            this.cInterestAccount.Location = new System.Drawing.Point(390, 54);
            this.cInterestAccount.MultiSelect = false;
            this.cInterestAccount.Name = "cInterestAccount";
            this.cInterestAccount.ParentAccount = 0;
            this.cInterestAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccIncomeExpense;
            this.cInterestAccount.Size = new System.Drawing.Size(198, 22);
            this.cInterestAccount.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(594, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 14);
            this.label11.TabIndex = 2;
            this.label11.Text = "حساب بهره:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(594, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "عملیات:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cInterestAccount;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.BalanceValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceLabel1.Location = new System.Drawing.Point(301, 58);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 19;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cPayRec
            // 
            this.cPayRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayRec.FormattingEnabled = true;
            this.cPayRec.Items.AddRange(new object[] {
            "پرداخت قسطی",
            "دریافت قسطی"});
            this.cPayRec.Location = new System.Drawing.Point(390, 16);
            this.cPayRec.Name = "cPayRec";
            this.cPayRec.Size = new System.Drawing.Size(198, 22);
            this.cPayRec.TabIndex = 1;
            this.cPayRec.SelectedIndexChanged += new System.EventHandler(this.cPayRec_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(132, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(128, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "ماه";
            // 
            // cDuration
            // 
            this.cDuration.AllowDecimal = false;
            this.cDuration.AllowNegative = false;
            this.cDuration.Currency = "ریال";
            this.cDuration.Location = new System.Drawing.Point(155, 76);
            this.cDuration.MaxLength = 32767;
            this.cDuration.Mode = SyreVan.ccNumberMode.Number;
            this.cDuration.Name = "cDuration";
            this.cDuration.PasswordChar = '\0';
            this.cDuration.ReadOnly = false;
            this.cDuration.ShowCurrency = false;
            this.cDuration.ShowCurrencySelector = false;
            this.cDuration.Size = new System.Drawing.Size(51, 22);
            this.cDuration.TabIndex = 14;
            this.cDuration.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cDuration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cDuration.TextChanged += new System.EventHandler(this.cInterest_TextChanged);
            // 
            // cTotal
            // 
            this.cTotal.AllowDecimal = true;
            this.cTotal.AllowNegative = false;
            this.cTotal.Currency = "ریال";
            this.cTotal.ForeColor = System.Drawing.Color.Navy;
            this.cTotal.Location = new System.Drawing.Point(110, 131);
            this.cTotal.MaxLength = 32767;
            this.cTotal.Mode = SyreVan.ccNumberMode.Currency;
            this.cTotal.Name = "cTotal";
            this.cTotal.PasswordChar = '\0';
            this.cTotal.ReadOnly = true;
            this.cTotal.ShowCurrency = false;
            this.cTotal.ShowCurrencySelector = false;
            this.cTotal.Size = new System.Drawing.Size(96, 22);
            this.cTotal.TabIndex = 18;
            this.cTotal.TabStop = false;
            this.cTotal.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cTotal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cInterestValue
            // 
            this.cInterestValue.AllowDecimal = true;
            this.cInterestValue.AllowNegative = false;
            this.cInterestValue.Currency = "ریال";
            this.cInterestValue.Location = new System.Drawing.Point(110, 103);
            this.cInterestValue.MaxLength = 32767;
            this.cInterestValue.Mode = SyreVan.ccNumberMode.Currency;
            this.cInterestValue.Name = "cInterestValue";
            this.cInterestValue.PasswordChar = '\0';
            this.cInterestValue.ReadOnly = false;
            this.cInterestValue.ShowCurrency = false;
            this.cInterestValue.ShowCurrencySelector = false;
            this.cInterestValue.Size = new System.Drawing.Size(96, 22);
            this.cInterestValue.TabIndex = 16;
            this.cInterestValue.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cInterestValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cInterestValue.TextChanged += new System.EventHandler(this.cInterestValue_TextChanged);
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = true;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(110, 18);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(96, 22);
            this.cAmount.TabIndex = 9;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cAmount.TextChanged += new System.EventHandler(this.cAmount_TextChanged);
            // 
            // cMonthYear
            // 
            this.cMonthYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cMonthYear.FormattingEnabled = true;
            this.cMonthYear.Items.AddRange(new object[] {
            "ماهانه",
            "سالانه"});
            this.cMonthYear.Location = new System.Drawing.Point(20, 51);
            this.cMonthYear.Name = "cMonthYear";
            this.cMonthYear.Size = new System.Drawing.Size(106, 22);
            this.cMonthYear.TabIndex = 12;
            this.cMonthYear.TextChanged += new System.EventHandler(this.cInterest_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "بهره:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "جمع کل:";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.button2.Image = global::SyreVan.Img24.accept;
            this.button2.Location = new System.Drawing.Point(369, 451);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(139, 32);
            this.button2.TabIndex = 6;
            this.button2.Text = "ثبت Ctrl+Enter";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.cOK_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = global::SyreVan.Img128.Calendar_icon;
            this.pictureBox2.Location = new System.Drawing.Point(9, 117);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(146, 142);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 212;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cRoundTo);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cPeriod);
            this.groupBox2.Controls.Add(this.cPayBy);
            this.groupBox2.Location = new System.Drawing.Point(186, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(678, 55);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "قسطها";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 14);
            this.label12.TabIndex = 5;
            this.label12.Text = "ریال";
            // 
            // cRoundTo
            // 
            this.cRoundTo.AllowDecimal = true;
            this.cRoundTo.AllowNegative = false;
            this.cRoundTo.Currency = "ریال";
            this.cRoundTo.ForeColor = System.Drawing.Color.Black;
            this.cRoundTo.Location = new System.Drawing.Point(48, 20);
            this.cRoundTo.MaxLength = 32767;
            this.cRoundTo.Mode = SyreVan.ccNumberMode.Number;
            this.cRoundTo.Name = "cRoundTo";
            this.cRoundTo.PasswordChar = '\0';
            this.cRoundTo.ReadOnly = false;
            this.cRoundTo.ShowCurrency = false;
            this.cRoundTo.ShowCurrencySelector = false;
            this.cRoundTo.Size = new System.Drawing.Size(63, 22);
            this.cRoundTo.TabIndex = 4;
            this.cRoundTo.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cRoundTo.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(117, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "گِرد کردن پرداختها به:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(356, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 14);
            this.label6.TabIndex = 230;
            this.label6.Text = "پرداخت به صورت:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(594, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "نحوه پرداخت ها:";
            // 
            // cPeriod
            // 
            this.cPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPeriod.FormattingEnabled = true;
            this.cPeriod.Items.AddRange(new object[] {
            "ماهانه",
            "2 ماه یکبار",
            "3 ماه یکبار",
            "سایر"});
            this.cPeriod.Location = new System.Drawing.Point(452, 20);
            this.cPeriod.Name = "cPeriod";
            this.cPeriod.Size = new System.Drawing.Size(136, 22);
            this.cPeriod.TabIndex = 1;
            // 
            // cPayBy
            // 
            this.cPayBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayBy.FormattingEnabled = true;
            this.cPayBy.Items.AddRange(new object[] {
            "چک",
            "اعتباری (دفترچه اقساط)"});
            this.cPayBy.Location = new System.Drawing.Point(238, 20);
            this.cPayBy.Name = "cPayBy";
            this.cPayBy.Size = new System.Drawing.Size(112, 22);
            this.cPayBy.TabIndex = 2;
            this.cPayBy.SelectedIndexChanged += new System.EventHandler(this.cPayBy_SelectedIndexChanged);
            // 
            // cCreatePayment
            // 
            this.cCreatePayment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cCreatePayment.Location = new System.Drawing.Point(399, 238);
            this.cCreatePayment.Name = "cCreatePayment";
            this.cCreatePayment.Size = new System.Drawing.Size(121, 24);
            this.cCreatePayment.TabIndex = 4;
            this.cCreatePayment.Text = "ایجاد پرداختها";
            this.cCreatePayment.UseVisualStyleBackColor = true;
            this.cCreatePayment.Click += new System.EventHandler(this.cCreatePayment_Click);
            // 
            // btnPrintBook
            // 
            this.btnPrintBook.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrintBook.Location = new System.Drawing.Point(526, 238);
            this.btnPrintBook.Name = "btnPrintBook";
            this.btnPrintBook.Size = new System.Drawing.Size(121, 24);
            this.btnPrintBook.TabIndex = 213;
            this.btnPrintBook.Text = "چاپ دفترچه اقساط";
            this.btnPrintBook.UseVisualStyleBackColor = true;
            this.btnPrintBook.Visible = false;
            this.btnPrintBook.Click += new System.EventHandler(this.btnPrintBook_Click);
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(657, 243);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(143, 14);
            this.lblDelay.TabIndex = 215;
            this.lblDelay.Text = "درصد سود دیرکرد ماهیانه :\r\n";
            // 
            // nudDelay
            // 
            this.nudDelay.AllowDecimal = true;
            this.nudDelay.AllowNegative = false;
            this.nudDelay.Currency = "ریال";
            this.nudDelay.Location = new System.Drawing.Point(806, 241);
            this.nudDelay.MaxLength = 32767;
            this.nudDelay.Mode = SyreVan.ccNumberMode.Number;
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.PasswordChar = '\0';
            this.nudDelay.ReadOnly = false;
            this.nudDelay.ShowCurrency = false;
            this.nudDelay.ShowCurrencySelector = false;
            this.nudDelay.Size = new System.Drawing.Size(48, 22);
            this.nudDelay.TabIndex = 216;
            this.nudDelay.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nudDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // fTransFinanceProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(876, 495);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.nudDelay);
            this.Controls.Add(this.btnPrintBook);
            this.Controls.Add(this.cItems);
            this.Controls.Add(this.cTransaction);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.cCreatePayment);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(822, 427);
            this.Name = "fTransFinanceProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تقسیط";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransFinanceProp_FormClosing);
            this.Load += new System.EventHandler(this.fTransFinanceProp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransFinanceProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.cCreatePayment, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.cTransaction, 0);
            this.Controls.SetChildIndex(this.cItems, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.btnPrintBook, 0);
            this.Controls.SetChildIndex(this.nudDelay, 0);
            this.Controls.SetChildIndex(this.lblDelay, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.cTransaction.ResumeLayout(false);
            this.cTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        #endregion
        }


    }
