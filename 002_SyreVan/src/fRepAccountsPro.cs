/*
 * Shows an account-balance report in a grid. The SQL built by SelectQuery returns one row per
 * account, or one row per account and person for person-container accounts, summing transaction
 * amounts up to the chosen date. NSReportFormHelperPro loads the data and runs the form's buttons.
 * Each time the grid's data source changes, a BackgroundWorker fills the shared runningTotal array
 * and the debit and credit totals, and CallBack then shows them. The grid's display-text and
 * cell-style handlers split each signed balance into a debit or a credit column and colour the
 * running total.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using System.Linq;
using CyneVex;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.ComponentModel;

namespace SyreVan
{
    public class fRepAccountsPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cDebitTotal;
        private System.Windows.Forms.Label cCreditTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cLedger;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label1;
        private ccAccountTree cAccountTree;
        private System.Windows.Forms.Label cTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cDebitOrCredit;
        private System.Windows.Forms.Label label3;
        internal ccYearSelect cYear;
        private System.Windows.Forms.Label label4;
        private ccACCSelect cPersonGrp;
        private System.Windows.Forms.Label label7;
        internal ccACCSelect cDepartment;
        private System.Windows.Forms.Label lblSelectedSum;
        private System.Windows.Forms.Label label11;
        private XPExplorerBar.TaskItem btnSendSms;
        private System.Windows.Forms.Button btnPrint;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Report identifier handed to NSReportFormHelperPro. The constructor must set it before
        /// fRepAccountsConst runs, because that method passes it to the helper.
        /// </summary>
        public int ReportId { get; set; }
        public bool HasPermission()
        {
            // True when no account is chosen. In that case every permission check below runs, so
            // the user needs all of those permissions.
            bool accFlag = cAccountTree.SelectedValue <= 0;
            bool retVal = true;
            // The checks form a chain. Once retVal becomes false, the `retVal &&` guard skips
            // every later check. With an account chosen, only the check that matches its
            // AccAccountType runs.
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.BadDebthReceivable || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.PayRec))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson, cDate.Date.date);
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.Bank))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepBank, cDate.Date.date);
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.Cash))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCash, cDate.Date.date);
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.IncomeExpense))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cDate.Date.date);
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.NotesPay))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckPay, cDate.Date.date);
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.NotesRec))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckRec, cDate.Date.date, false);
            if (retVal && (accFlag || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.Store))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore, cDate.Date.date, false);

            // Types that already have their own permission above. Any other account type falls
            // through to the general financial-report permission.
            List<AccAccountTypes> types = new List<AccAccountTypes>() { AccAccountTypes.BadDebthReceivable, AccAccountTypes.PayRec, AccAccountTypes.Bank, AccAccountTypes.Cash, AccAccountTypes.IncomeExpense, AccAccountTypes.NotesPay, AccAccountTypes.NotesRec, AccAccountTypes.Store };
            if (retVal && (accFlag || !types.Contains(cAccountTree.SelectedAccount.AccAccountType)))
                retVal = GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepFinancial, cDate.Date.date, false);

            return retVal;
        }

        /// <summary>
        /// Built in fRepAccountsConst. It drives loading, refresh, search, close and SMS for this
        /// form.
        /// </summary>
        NSReportFormHelperPro helper = null;
        /// <summary>
        /// Worker that computes running totals off the UI thread. It is replaced whenever the
        /// previous one is still busy.
        /// </summary>
        BackgroundWorker bw = null;
        /// <summary>
        /// Cumulative balance per row position in the table's default view, written by
        /// SetRunningTotal and read by the display and style handlers. It only grows, so it can be
        /// longer than the current row count.
        /// </summary>
        decimal[] runningTotal = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only as a side effect of reading Filter.
        /// </summary>
        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Three lines, each a caption followed by its value, separated by CRLF. The captions come
        /// from label8, label9 and label6.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return label8.Text + " " + cCreditTotal.Text + "\r\n"
                    + label9.Text + " " + cDebitTotal.Text + "\r\n"
                    + label6.Text + " " + cTotal.Text;
            }
        }
        public string FooterRightSummery
        {
            get { return label5.Text + " " + cRowCount.Text; }
        }
        
        #region implementig IReportForm
        /// <summary>
        /// Column names matching the SQL aliases, paired by position with the 15 entries of
        /// FieldsHeaders. Only the person query produces "group" and "customerrole".
        /// </summary>
        public string[] Fields
        {
            get { return new string[] { "id", "row", "name", "lastname", "number", "debt", "balance", "sum" ,"comment", "nickname", "company", "personid", "lasttransactiondate", "group", "customerrole" }; }
        }
        public string[] FieldsHeaders
        {
            get { return new string[] { "شماره", "ردیف", "نام" , "نام خانوادگی", "کد حساب", "بدهکار","بستانکار","مجموع","توضیحات/آدرس","تلفن","شرکت", "کد شخص", "آخرین تراکنش", "گروه", "نقش" }; }
        }
        public int[] FieldsWidths
        {
            get { return null; }
        }
        public Type DataType
        {
            get { return typeof(clAccount); }
        }
        public string SelectQuery
        {
            get
            {
                // A null account or a non-person account uses the account-level query. Only
                // person-container accounts get one row per person.
                clAccount acc = cAccountTree.SelectedAccount;
                if (acc == null || !acc.PersonContainer)
                {
                    // Placeholders: {0} is the day after the chosen date, {1} holds extra AND
                    // filters, and {2} is an optional HAVING clause. The left joins keep accounts
                    // with no items, whose null [date] passes the where test.
                    string query = @"
                          SELECT dbAccount.id as id, 0 row , dbAccount.name as name, '' lastname, '' company,dbaccount.numberpre + ' ' + dbaccount.number number, dbaccount.parentid as parentid, dbaccount.datatype as datatype, sum(dbTransactionItems.amount) debt, sum(dbTransactionItems.amount) balance, 0.0 [sum], dbAccount.comment as comment, dbaccount.NickName as nickname, 0 personid, '' lasttransactiondate from dbAccount  WITH (NOLOCK)
                          left join dbTransactionItems WITH (NOLOCK)
                          on dbaccount.id = dbTransactionItems.accid
                          left join dbtransactions  WITH (NOLOCK)
                          on  dbTransactionItems.transid = dbtransactions.id 
                          where ([date] is null or [date]<'{0}') {1}
                          group by dbAccount.id, dbAccount.name,dbaccount.number, dbaccount.numberpre, dbaccount.parentid, dbaccount.datatype, dbAccount.comment , dbaccount.NickName
                          {2}
                          order by dbaccount.number";
                    string accFilter = "";
                    if (acc != null)
                    {
                        // An account with a blank number selects by balance-sheet type. Otherwise
                        // the filter is a prefix match on the full number: FullNo "11" matches 11,
                        // 110 and 1105. Single quotes are doubled before being placed in the
                        // literal.
                        if (acc.Number.Trim() == "")
                            accFilter = string.Format("and dbaccount.AccBalanceSheetType = {0}", (int)acc.AccBalanceSheetType);
                        else
                            accFilter = string.Format("and dbaccount.numberpre + dbaccount.number like '{0}%'", (acc.FullNo ?? "").Replace("'", "''"));
                    }
                    if (this.cDepartment.SelectedValue > 0) accFilter += " and dbTransactionItems.departmentid = " + this.cDepartment.SelectedValue.ToString();

                    // The date literal uses the chosen date plus one day with a strict `<`, so the
                    // whole chosen day is included. Combo index 0 or -1 adds no HAVING clause,
                    // index 1 keeps positive sums, and any higher index keeps negative sums.
                    return string.Format(query, DBPublicRepository.GetDateSting(cDate.Date.date.AddDays(1)), accFilter, cDebitOrCredit.SelectedIndex <= 0 ? "" : 
                        cDebitOrCredit.SelectedIndex == 1 ? " having sum(dbTransactionItems.amount) > 0 " : " having sum(dbTransactionItems.amount) < 0 ");
                }
                else
                {
                    // Groups by account and person. The number column is numberpre+number, a
                    // space, then the person id, and cLedger_Click reads the id back from it.
                    // [group] concatenates the person's group names through FOR XML PATH. {3} is
                    // an optional person-group join.
                    string query = @"
                          SELECT dbAccount.id as id, 0 row, dbperson.firstname name, dbperson.lastname as lastname, dbperson.Company as company ,dbaccount.numberpre + dbaccount.number + ' ' + convert(nvarchar, dbperson.id)  number, dbaccount.parentid as parentid, dbaccount.datatype as datatype, sum(dbTransactionItems.amount) debt, sum(dbTransactionItems.amount) balance, 0.0 [sum],isnull(dbo.FirstAddress(dbperson.id), '')  comment,isnull(dbo.MobileNos(dbperson.id), '') + ' ' + isnull(dbo.PhoneNos(dbperson.id), '')  nickname, dbo.DBPerson.id personid,'' lasttransactiondate,(SELECT(SELECT  DBGroup.name + '، '
    FROM DBPerson dbp
	left join DBPersonGroup
	on DBPersonGroup.PersonID = dbp.id
	left join DBGroup
	on DBGroup.Id = DBPersonGroup.GroupID
	where dbp.id = dbperson.id
    FOR XML PATH(''))) as [group], isnull(dbCustomerRole.[Name], '') 'customerrole' from dbAccount WITH (NOLOCK)
                          left join dbTransactionItems WITH (NOLOCK)
                          on dbaccount.id = dbTransactionItems.accid
                          left join dbtransactions  WITH (NOLOCK)
                          on  dbTransactionItems.transid = dbtransactions.id 
                          inner join dbperson  WITH (NOLOCK)
                          on dbperson.id = dbTransactionItems.personId    
                          {3}
                          left join dbCustomerInRole
                          on dbCustomerInRole.PersonId = dbperson.id
                          left join dbCustomerRole
                          on dbCustomerRole.Id = dbCustomerInRole.CustomerRoleId
                          where ([date] is null or [date]<'{0}') {1}
                          group by dbAccount.id, dbAccount.name,dbaccount.number, dbaccount.numberpre, dbaccount.parentid, dbaccount.datatype, dbperson.firstname, dbperson.lastname, dbperson.id, dbperson.Company, dbCustomerRole.[Name]
                          {2}  
                          order by dbaccount.number";
                    string accFilter = "";
                    if (acc != null)
                    {
                        if (acc.Number.Trim() == "")
                            accFilter = string.Format("and dbaccount.AccBalanceSheetType = {0}", (int)acc.AccBalanceSheetType);
                        else
                            accFilter = string.Format("and dbaccount.numberpre + dbaccount.number like '{0}%'", (acc.FullNo ?? "").Replace("'", "''"));
                    }
                    if (this.cDepartment.SelectedValue > 0) accFilter += " and dbTransactionItems.departmentid = " + this.cDepartment.SelectedValue.ToString();

                    // A chosen person group becomes an inner join, so only members of that group
                    // remain. It is placed at {3}, before the customer-role joins.
                    string personGrp = "";
                    if (this.cPersonGrp.SelectedValue > 0)
                    {
                        personGrp += " inner join dbPersonGroup pg  WITH (NOLOCK) on dbperson.id = pg.personid and pg.groupid = " + this.cPersonGrp.SelectedValue.ToString();
                    }
                    return string.Format(query, DBPublicRepository.GetDateSting(cDate.Date.date.AddDays(1)), accFilter, cDebitOrCredit.SelectedIndex <= 0 ? "" :
                        cDebitOrCredit.SelectedIndex == 1 ? " having sum(dbTransactionItems.amount) > 0 " : " having sum(dbTransactionItems.amount) < 0 ", personGrp);
                }
            }
        }
        public string Filter
        {
            get
            {
                // Rebuilds the header text from the current account, date and department, while
                // the returned filter stays empty. Any caller that needs fresh HeaderFilters must
                // read Filter first.
                this.HeaderFilters =
                    (cAccountTree.SelectedValue > 0 ? label1.Text + " " + cAccountTree.SelectedAccount.Name : "");
                this.HeaderFilters += " " + label2.Text + " " + GlobalVars.ConvertShortDateReverse(this.cDate.Date.date);
                if (this.cDepartment.SelectedValue > 0) this.HeaderFilters += " " + label7.Text + " " + this.cDepartment.SelectedText;
                return "";
              
            }
        }
        public SqlParameter[] FilterParams
        {
            get { return null; }
        }
        public NSReportFormHelperPro Helper
        {
            get { return this.helper; }
        }
        #endregion
        public fRepAccountsPro(int? accountId, int ReportId)
        {
            this.ReportId = ReportId;

            // With a given account the helper is built with isSingleton false. The tree selection
            // is applied after construction, overriding the 0 set there.
            if (accountId.HasValue)
            {
                fRepAccountsConst(false);
                this.cAccountTree.SelectedValue = accountId.Value;
            }
            else
                fRepAccountsConst(true);

            
        }

        private void fRepAccountsConst(bool isSingleton)
        {
            InitializeComponent();
            // Defaults: the first year, no account, and no department. InitializeComponent must
            // run first so these controls exist.
            this.cYear.SelectedIndex = 0;
            this.cAccountTree.SelectedValue = 0;
            cDepartment.SetValue(0);
            // The helper receives the grid, the buttons, and cLedger_Click as the row action. Its
            // refresh callback updates the title and row count.
            helper = new NSReportFormHelperPro(this, ReportId, this, this.gridControl1, null, cRefresh, cSearch, cClose, cApplyFilter, cLedger_Click, isSingleton);
            helper.OnRefresh = OnRefresh;
        }

        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal CreditSum = 0;
            decimal DebitSum = 0;

            // Runs on the worker thread with the grid's DataTable as argument. It walks the
            // DefaultView so the totals follow the view's current sort order.
            DataTable scr = (e.Argument as DataTable);
            DataView dv = (e.Argument as DataTable).DefaultView;
            int sumIndex = scr.Columns.IndexOf("sum");
            int balanceIndex = scr.Columns.IndexOf("balance");
            decimal temp = 0;
            // Example: balances 100, -40, 30 give runningTotal 100, 60, 90, a non-negative sum of
            // 130 and a negative sum of -40.
            for (int i = 0; i < dv.Count; i++)
            {
                // On cancellation it returns with no Result, so CallBack receives null and shows
                // zeros.
                if ((sender as BackgroundWorker).CancellationPending) return;
                DataRow row = (dv[i] as DataRowView).Row;
                // A DBNull balance, such as an account with no transactions, counts as 0.
                decimal balance = (row[balanceIndex] is DBNull ? 0 : (decimal)row[balanceIndex]);
                temp += balance;
                runningTotal[i] = temp;
                if (balance < 0)
                    CreditSum += balance;
                else
                    DebitSum += balance;
            }
            // The fields are filled crosswise. creditSum gets the non-negative total and debitSum
            // the negative one. CallBack shows them in cCreditTotal and cDebitTotal, which
            // FooterLeftSummery pairs with label8 and label9.
            e.Result = new RunningTotalResult() { creditSum = DebitSum, debitSum = CreditSum };
        }
      
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error or a missing result falls back to a zeroed RunningTotalResult. Result is
            // read only when Error is null.
            RunningTotalResult result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null) result = new RunningTotalResult();

            this.cCreditTotal.Text = result.creditSum.ToString(GlobalVars.MoneyFormat);
            this.cDebitTotal.Text = result.debitSum.ToString(GlobalVars.MoneyFormat);
            // The overall total is the signed sum of both parts. With the example above, 130 +
            // (-40) gives 90.
            this.cTotal.Text = (result.debitSum + result.creditSum).ToString(GlobalVars.MoneyFormat);
            // Forces a repaint so the sum column picks up the newly filled runningTotal.
            gridView1.Invalidate();
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            this.SetTitle();
            this.cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }
        private void SetTitle()
        {
            clAccount acc = cAccountTree.SelectedAccount;
            if (acc != null)
                this.Text = cYear.SelectedDisplayName + "گزارش حسابهای " + acc.Name + "(" + acc.FullNo + ")";
            else
                this.Text = cYear.SelectedDisplayName + "گزارش حسابها - همه حسابها";
        }
        protected override void FillForm()
        {
            helper.FillForm();
            this.SetTitle();
            base.FillForm();
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // A BackgroundWorker cannot be restarted while busy. The old one is asked to cancel,
            // and a fresh one is created below if it is still running.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            // The array is resized only when it is too small for the new row count. Otherwise the
            // old array is reused and overwritten.
            if (runningTotal == null || runningTotal.Length < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            // The worker gets the DataTable, while the loop below continues on the UI thread.
            bw.RunWorkerAsync(gridControl1.DataSource);



            // For every row with a person id, the last transaction date comes from
            // DBPersonRepository, one call per row, and is written into the lasttransactiondate
            // column.
            foreach (DataRow dr in (gridControl1.DataSource as DataTable).Rows)
            {
                int? personid = dr == null ? null : (int?)MyConverter._GetInt(dr["personid"]);
                if (personid.HasValue)
                {
                    DateTime? lastTransaction = DBPersonRepository.GetLastTrasnaction(personid.Value);
                    dr["lasttransactiondate"] = lastTransaction.HasValue ? GlobalVars.ConvertDateTime(lastTransaction.Value) : "";
                }
            }
        }

        private void cLedger_Click(object sender, EventArgs e)
        {
            GridView grd = (gridControl1.MainView as GridView);
            // Needs a selected row. Otherwise it shows a message and returns focus to the grid.
            if (grd.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                grd.Focus();
                return;
            }
            int accid = (int)grd.GetRowCellValue(grd.GetSelectedRows()[0], grd.Columns["id"]);
            clAccount acc = new clAccount(accid);
            fRepLedgerPro f;
            // A non-person account opens the ledger for the account alone. A person account also
            // passes the person id, read from the second space-separated part of the number
            // column, e.g. "1101 57" gives 57.
            if (!acc.PersonContainer)
                f = new fRepLedgerPro(accid, Convert.ToInt32(SyreVan.Repositories.ReportLayoutRepository.ReportType.دفتر_کل));
            else
            {
                int personid = Convert.ToInt32(grd.GetRowCellValue(grd.GetSelectedRows()[0], grd.Columns["number"]).ToString().Split(' ')[1]);
                f = new fRepLedgerPro(accid, personid, Convert.ToInt32(SyreVan.Repositories.ReportLayoutRepository.ReportType.دفتر_کل));
            }
            // The ledger inherits this form's year and department, and the selected-row total is
            // refreshed before it opens.
            f.cYear.SelectedIndex = cYear.SelectedIndex;
            f.cDepartment.SetValue(this.cDepartment.SelectedValue);
            this.TotalSelected();
            f.Show(GlobalVars.MainForm);
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Re-runs the data-source handler with null arguments, which recomputes runningTotal
            // in the view's current order.
            dataGridView1_DataSourceChanged(null, null);
        }

        private void cAccountTree_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Person-container accounts enable the group selector, show the lastname and company
            // columns, and retitle comment and nickname as address and phone. Any exception while
            // adjusting the columns is ignored.
            bool isPerson = this.cAccountTree.SelectedAccount.PersonContainer;
            this.label4.Enabled = isPerson;
            this.cPersonGrp.Enabled = isPerson;
            GridView grd = (gridControl1.MainView as GridView);
            try
            {
                grd.Columns["lastname"].Visible = isPerson;
                grd.Columns["company"].Visible = isPerson;
                if (isPerson)
                {
                    grd.Columns["comment"].Caption = "آدرس";
                    grd.Columns["nickname"].Caption = "تلفن";
                }
                else
                {
                    grd.Columns["comment"].Caption = "توضیحات";
                    grd.Columns["nickname"].Caption = "نام اختصاری";
                }
            }
            catch { }
        }
        /// <summary>
        /// The balance summed over the rows chosen in the grid, as the consolidated accounts
        /// report sums its chosen rows.
        /// </summary>
        private void TotalSelected()
        {
            GridView grd = (gridControl1.MainView as GridView);
            // Sums the raw signed balance of each selected row, not the negated display value.
            // Balances 100 and -40 give 60.
            lblSelectedSum.Text = grd.GetSelectedRows().Sum(r => MyConverter.GetDecimal(grd.GetRowCellValue(r, "balance"))).ToString(GlobalVars.MoneyFormat);
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridView grd = (helper.gridControl.MainView as GridView);
            // Only a click in the last column of the grid recomputes the selected-row total.
            if (e.ColumnIndex == grd.Columns.Count - 1)
            {
                TotalSelected();
            }
        }


        /// <summary>
        /// Sending is delegated entirely to the helper.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            helper.SendSms();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView grd = (gridControl1.MainView as GridView);
                // Skips empty grids and negative source indexes. Any exception inside is
                // swallowed, leaving the default text.
                if (grd.RowCount <= 0 || e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        // Row numbers are the 1-based source index. FilterMode DisplayText makes
                        // filtering match the computed text rather than the query's 0.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "debt":
                        {
                            // debt and balance hold the same signed sum. debt shows only positive
                            // values; for example, 250 shows 250 and -250 shows blank.
                            decimal val = (e.Value is DBNull ? 0 : (decimal)e.Value);
                            if (val > 0) e.DisplayText = val.ToString(GlobalVars.MoneyFormat); else e.DisplayText = "";
                        }
                        break;
                    case "balance":
                        {
                            decimal val = (e.Value is DBNull ? 0 : (decimal)e.Value);
                            // Negated so credits appear as positive numbers. For example, -250
                            // shows 250, and a positive balance shows blank.
                            val = -val;
                            if (val > 0) e.DisplayText = val.ToString(GlobalVars.MoneyFormat); else e.DisplayText = "";
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        }
                        break;
                    case "sum":
                        {
                            // Reads the running total at the source index, using 0 when the index
                            // is past the array.
                            decimal val = (e.ListSourceRowIndex >= runningTotal.Length ? 0 : runningTotal[e.ListSourceRowIndex]);
                            e.DisplayText = val.ToString(GlobalVars.MoneyFormat);
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        }
                }
            }
            catch { }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {

                GridView grd = (gridControl1.MainView as GridView);
                // Negative row handles are skipped, and any exception leaves the default
                // appearance.
                if (e.RowHandle < 0 || grd.RowCount <= 0) return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "debt":
                        e.Appearance.ForeColor = GlobalVars.Colors.Red;
                        break;
                    case "balance":
                        e.Appearance.ForeColor = GlobalVars.Colors.Green;
                        break;
                    case "sum":
                        {
                            // Indexed by RowHandle with the same bounds guard as the display
                            // handler. Positive values are green, negative values red, and zero
                            // blue.
                            decimal val = (e.RowHandle >= runningTotal.Length ? 0 : runningTotal[e.RowHandle]);

                            if (val > 0) e.Appearance.ForeColor = Color.Green;
                            else if (val < 0) e.Appearance.ForeColor = Color.Red;
                            else e.Appearance.ForeColor = Color.Blue;
                            break;
                        }
                }
            }
            catch { }
        }

        private void cApplyFilter_Click(object sender, EventArgs e)
        {
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the task pane, the filter controls and the grid. It wires the account tree, the
        /// ledger and SMS items, the grid's DataSourceChanged, and the view's RowCellStyle and
        /// CustomColumnDisplayText events to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyreVan.fRepAccountsPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cLedger = new XPExplorerBar.TaskItem();
            this.btnSendSms = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cAccountTree = new SyreVan.ccAccountTree();
            this.cDebitOrCredit = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cYear = new SyreVan.ccYearSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cPersonGrp = new SyreVan.ccACCSelect();
            this.cDepartment = new SyreVan.ccACCSelect();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cDebitTotal = new System.Windows.Forms.Label();
            this.cCreditTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSelectedSum = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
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
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(286, 501);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.expando10.ExpandedHeight = 149;
            this.expando10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cLedger,
            this.btnSendSms,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(245, 149);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش حسابها";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            // 
            // cLedger
            // 
            this.cLedger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cLedger.BackColor = System.Drawing.Color.Transparent;
            this.cLedger.Image = global::SyreVan.Img16.application;
            this.cLedger.Location = new System.Drawing.Point(12, 42);
            this.cLedger.Name = "cLedger";
            this.cLedger.Size = new System.Drawing.Size(219, 16);
            this.cLedger.TabIndex = 2;
            this.cLedger.Text = "دفتر کل / معین";
            this.cLedger.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cLedger.UseVisualStyleBackColor = false;
            this.cLedger.Click += new System.EventHandler(this.cLedger_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSms.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSms.Image = ((System.Drawing.Image)(resources.GetObject("btnSendSms.Image")));
            this.btnSendSms.Location = new System.Drawing.Point(12, 62);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(219, 16);
            this.btnSendSms.TabIndex = 7;
            this.btnSendSms.Text = "ارسال پیامک";
            this.btnSendSms.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSendSms.UseVisualStyleBackColor = false;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 82);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(219, 16);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // cSearch
            // 
            this.cSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cSearch.BackColor = System.Drawing.Color.Transparent;
            this.cSearch.Image = global::SyreVan.Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 102);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(219, 16);
            this.cSearch.TabIndex = 6;
            this.cSearch.Text = "جستجو (F3)";
            this.cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 122);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(219, 16);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.Animate = true;
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.ExpandedHeight = 370;
            this.expando2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cDate,
            this.label1,
            this.cAccountTree,
            this.cDebitOrCredit,
            this.label3,
            this.cYear,
            this.label4,
            this.cPersonGrp,
            this.cDepartment,
            this.label7,
            this.btnPrint});
            this.expando2.Location = new System.Drawing.Point(12, 173);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(245, 370);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(136, 325);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 41);
            this.cApplyFilter.TabIndex = 4;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            this.cApplyFilter.Click += new System.EventHandler(this.cApplyFilter_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(84, 214);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "موجودی در تاریخ:";
            // 
            // cDate
            // 
            this.cDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Monday;
            this.cDate.Format = CyneVex.CyneVexFormat.LongShamsi;
            this.cDate.Location = new System.Drawing.Point(54, 236);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(195, 24);
            this.cDate.TabIndex = 2;
            this.cDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 69;
            this.label1.Text = "حساب:";
            // 
            // cAccountTree
            // 
            this.cAccountTree.Account = SyreVan.AccAccountTypes.Other;
            this.cAccountTree.AlwaysShowTree = false;
            this.cAccountTree.BalanceSheetType = SyreVan.AccountBalanceSheetType.General;
            this.cAccountTree.Location = new System.Drawing.Point(21, 95);
            this.cAccountTree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cAccountTree.Name = "cAccountTree";
            this.cAccountTree.ReadOnly = true;
            this.cAccountTree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cAccountTree.SelectedValue = -1;
            this.cAccountTree.Size = new System.Drawing.Size(199, 22);
            this.cAccountTree.TabIndex = 1;
            this.cAccountTree.TreeMode = SyreVan.ccAccountTreeMode.ShowAllAcoounts;
            this.cAccountTree.SelectedIndexChanged += new System.EventHandler(this.cAccountTree_SelectedIndexChanged);
            // 
            // cDebitOrCredit
            // 
            this.cDebitOrCredit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cDebitOrCredit.FormattingEnabled = true;
            this.cDebitOrCredit.Items.AddRange(new object[] {
            "بدهکار و بستانکار",
            "فقط بدهکار",
            "فقط بستانکار"});
            this.cDebitOrCredit.Location = new System.Drawing.Point(35, 281);
            this.cDebitOrCredit.Name = "cDebitOrCredit";
            this.cDebitOrCredit.Size = new System.Drawing.Size(195, 22);
            this.cDebitOrCredit.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(142, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 19);
            this.label3.TabIndex = 75;
            this.label3.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(21, 40);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(178, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 14);
            this.label4.TabIndex = 76;
            this.label4.Text = "گروه:";
            // 
            // cPersonGrp
            // 
            this.cPersonGrp.AllowCreate = false;
            this.cPersonGrp.AllowMisc = false;
            this.cPersonGrp.Enabled = false;
            this.cPersonGrp.Location = new System.Drawing.Point(21, 141);
            this.cPersonGrp.MultiSelect = false;
            this.cPersonGrp.Name = "cPersonGrp";
            this.cPersonGrp.ParentAccount = 0;
            this.cPersonGrp.SelectDataType = SyreVan.ccAccSelectTypes.PersonGroup;
            this.cPersonGrp.Size = new System.Drawing.Size(199, 22);
            this.cPersonGrp.TabIndex = 77;
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(21, 187);
            this.cDepartment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(199, 22);
            this.cDepartment.TabIndex = 83;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 14);
            this.label7.TabIndex = 84;
            this.label7.Text = "بخش:";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::SyreVan.Img16.Report1;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(33, 325);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 41);
            this.btnPrint.TabIndex = 85;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.ExpandedHeight = 160;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cDebitTotal,
            this.cCreditTotal,
            this.label8,
            this.label9,
            this.cTotal,
            this.label6,
            this.lblSelectedSum,
            this.label11});
            this.expando1.Location = new System.Drawing.Point(12, 555);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(245, 160);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cRowCount.Location = new System.Drawing.Point(13, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(128, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(158, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cDebitTotal
            // 
            this.cDebitTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cDebitTotal.Location = new System.Drawing.Point(13, 78);
            this.cDebitTotal.Name = "cDebitTotal";
            this.cDebitTotal.Size = new System.Drawing.Size(128, 23);
            this.cDebitTotal.TabIndex = 8;
            this.cDebitTotal.Text = "0";
            // 
            // cCreditTotal
            // 
            this.cCreditTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cCreditTotal.Location = new System.Drawing.Point(13, 55);
            this.cCreditTotal.Name = "cCreditTotal";
            this.cCreditTotal.Size = new System.Drawing.Size(128, 23);
            this.cCreditTotal.TabIndex = 7;
            this.cCreditTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(158, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع بدهکار:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(158, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 23);
            this.label9.TabIndex = 6;
            this.label9.Text = "جمع بستانکار:";
            // 
            // cTotal
            // 
            this.cTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cTotal.ForeColor = System.Drawing.Color.Blue;
            this.cTotal.Location = new System.Drawing.Point(13, 101);
            this.cTotal.Name = "cTotal";
            this.cTotal.Size = new System.Drawing.Size(128, 23);
            this.cTotal.TabIndex = 10;
            this.cTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(158, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 23);
            this.label6.TabIndex = 9;
            this.label6.Text = "جمع کل:";
            // 
            // lblSelectedSum
            // 
            this.lblSelectedSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedSum.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSelectedSum.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedSum.Location = new System.Drawing.Point(13, 128);
            this.lblSelectedSum.Name = "lblSelectedSum";
            this.lblSelectedSum.Size = new System.Drawing.Size(128, 23);
            this.lblSelectedSum.TabIndex = 12;
            this.lblSelectedSum.Text = "0";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(145, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 23);
            this.label11.TabIndex = 11;
            this.label11.Text = "جمع انتخاب شده ها :";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(283, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(503, 501);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepAccountsPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 501);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepAccountsPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش حسابها";
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Carries the two totals from SetRunningTotal to CallBack. Its zero defaults are shown
        /// when the worker fails or is cancelled.
        /// </summary>
        class RunningTotalResult
        {
            public decimal creditSum = 0;
            public decimal debitSum = 0;
        }
    }
}
