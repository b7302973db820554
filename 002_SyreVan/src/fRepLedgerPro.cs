/*
 * Builds a general and subsidiary ledger report in a grid, driven by a filter panel for fiscal
 * year, profit method, account, sub-account/person/product, department and date range.
 * SelectQuery, Filter and FilterParams turn those choices into SQL text, header text and date
 * parameters, exposed through the report interfaces; the constructors create an
 * NSReportFormHelperPro bound to the grid and task buttons. Each query unions an opening-balance
 * row (type -1) with the period's transaction items, and one signed amount is carried in both the
 * credit and debit columns. When the grid's data source changes, a BackgroundWorker fills the
 * shared runningTotal array and period sums, and CallBack shows them in the summary labels. Grid
 * event handlers then split the amount into columns and color rows from those values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SyreVan.Properties;
using SyreVan.Enums;
using SyreVan.Repositories;
using XPExplorerBar;

using SyreVan.Controls;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    public partial class fRepLedgerPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        public fRepLedgerPro(int accountId, int ReportId)
        {
            // ReportId is assigned before fRepLedgerConst because that method passes it to the
            // NSReportFormHelperPro constructor; setting it afterwards would leave the helper with
            // 0.
            this.ReportId = ReportId;
            fRepLedgerConst(false);
            // An id of 0 skips selection, leaving the tree at 0, so the report covers all
            // accounts.
            if (accountId != 0) SelectAccount(accountId);
        }
        public int ReportId { get; set; }

        public bool HasPermission()
        {
            // A tree value of 0 or less means no account is chosen. In that case every permission
            // check below runs, because the report can then include rows of every account type.
            bool isLedger = (cAccountTree.SelectedValue <= 0);
            bool canExec = true;
            // Each check runs only while canExec is still true, so the first failing permission
            // skips the rest and the method returns false. Outside ledger mode, only the check
            // matching the selected account's type applies.
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.BadDebthReceivable
                || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.PayRec))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson,
                    cFromDate.Date.date, true, true, true, false);
            // For bank, cash and store accounts, the selected sub-item's id is passed along, and a
            // flag records whether none is selected (value 0 or less).
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.Bank))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepBank,
                        cFromDate.Date.date,
                        cACCSelect.SelectedValue <= 0, true, true, false, 0, cACCSelect.SelectedValue);
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.Cash))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCash,
                    cFromDate.Date.date,
                    cACCSelect.SelectedValue <= 0, true, true, false, 0, cACCSelect.SelectedValue);
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.IncomeExpense))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome,
                        cFromDate.Date.date,
                        true, true, true, false);
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.NotesPay))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckPay,
                        cFromDate.Date.date,
                        true, true, true, false);
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.NotesRec))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckRec,
                        cFromDate.Date.date,
                        false, true, true, false);
            if (canExec && (isLedger || cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.Store))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore,
                    cFromDate.Date.date,
                    cACCSelect.SelectedValue <= 0, true, true, false, 0, cACCSelect.SelectedValue);
            // These are the eight types with their own report permission above. Any other account
            // type, or ledger mode, falls back to the general RepFinancial check that follows.
            List<AccAccountTypes> specTypes = new List<AccAccountTypes>(new AccAccountTypes[]{AccAccountTypes.BadDebthReceivable,
            AccAccountTypes.PayRec, AccAccountTypes.Bank, AccAccountTypes.Cash,
            AccAccountTypes.IncomeExpense, AccAccountTypes.NotesPay, AccAccountTypes.NotesRec,
            AccAccountTypes.Store});
            if (canExec && (isLedger || !specTypes.Contains(cAccountTree.SelectedAccount.AccAccountType)))
                canExec &= GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepFinancial,
                        cFromDate.Date.date,
                        false, true, true, false);
            return canExec;
        }

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Three summary lines for the report footer, each a caption label followed by its value
        /// label. They show whatever CallBack last wrote into those labels.
        /// </summary>
        public string FooterLeftSummery
        {
            get { return label6.Text + " " + cTotal.Text +
                "\r\n" + label7.Text + " " + cInitBalance.Text +
                "\r\n" + label11.Text + " " + cTotalAll.Text; }
        }
        public string FooterRightSummery
        {
            get
            {
                // Each caption is paired with the value label at the same vertical position on the
                // info panel, so label8 goes with cCreditTotal and label9 with cDebitTotal.
                return label5.Text + " " + cRowCount.Text +
                    "\r\n" + label8.Text + " " + cCreditTotal.Text +
                    "\r\n" + label9.Text + " " + cDebitTotal.Text ;
            }
        }
        public string[] Fields
        {
            get
            {
                // Column names must match the aliases produced by SelectQuery. This array runs
                // parallel to FieldsHeaders: both have 15 entries, and index i of one names the
                // column captioned by index i of the other.
                return new string[] { "id", "row", "number", "accountname", "date", "credit", "debit",
        "sum", "type", "transactionsubtype", "personname", "externaldocno", "comment", "by", "username"};
            }
        }
        /// <summary>
        /// Captions for Fields in the same order. Reordering one array without the other mismatches
        /// headers and columns.
        /// </summary>
        public string[] FieldsHeaders { get { return new string[] { "شماره", "ردیف",
        "سند", "حساب", "تاریخ", "بدهکار", "بستانکار",
        "مجموع", "نوع", "عملیات", "شخص", "شماره فیش/چک",
        "توضیحات", "توسط", "کاربر"
        }; } }
        public int[] FieldsWidths
        {
            get { return null; }
        }

        /// <summary>
        /// Rows of the report are described by clTransaction.
        /// </summary>
        public Type DataType
        {
            get { return typeof(clTransaction); }
        }

        /// <summary>
        /// True when the sub-selector is set to a person-like list. SelectQuery and SetTitle then
        /// filter by account id plus person id rather than by account-number prefix.
        /// </summary>
        private bool isPerson
        {
            get
            {
                return cACCSelect.SelectDataType == ccAccSelectTypes.ShareHolder ||
                    cACCSelect.SelectDataType == ccAccSelectTypes.Person ||
                    cACCSelect.SelectDataType == ccAccSelectTypes.Employee;
            }
        }
        public string SelectQuery
        {
            get
            {
                string where2 = "";
                // Years at or below 2000 or 2001, and at or above 2100, act as "no bound". With
                // the cClear_Click defaults (year 2001 to year 2121), this outer test fails and no
                // date condition is added. A from-year of 2001 with a to-year before 2100 passes,
                // and the else branch applies both bounds.
                if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    // Only the bound that is actually set is used. @ToDate is already one day past
                    // the chosen end date (see FilterParams), hence the strict less-than.
                    if (cFromDate.Date.date.Year <= 2000)
                        where2 = " AND ([date] < @ToDate) ";
                    else if (cToDate.Date.date.Year >= 2100)
                        where2 = " AND ([date] >= @FromDate) ";
                    else
                        where2 = " AND ([date] >= @FromDate and [date] < @ToDate)  ";
                }

                string where = "";
                // The department condition starts with "and" so it can be appended after any WHERE
                // clause, including the opening-balance query's own fixed WHERE.
                if (cDepartment.SelectedValue > 0)
                    where = " and items.departmentid = " + cDepartment.SelectedValue.ToString() + " ";

                // Sales revenue accounts report per-sale profit from dbsaleprop instead of item
                // amounts, so they use a separate query pair.
                if (cAccountTree.SelectedAccount != null && cAccountTree.SelectedAccount.AccAccountType == AccAccountTypes.SalesRevenue)
                {
                    // The combo box is filled from Enum.GetValues in ascending value order, so the
                    // selected index is cast directly to ProfitTypes. This matches only while
                    // those values run 0, 1, 2 and so on.
                    clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);

                    // Main sales-profit rows: profit fills both credit and debit, and type -2
                    // makes the grid show a blank type. The WHERE is already open here, so the
                    // later "and" conditions and the date clause append to it.
                    string query = @"
                        select trans.id as id, 0 row, trans.number as number, trans.date as date, s.profit credit,s.profit debit, -2 [type],trans.comment ,0.0 [sum], username,  
                        isnull(product.name, isnull(person.firstname + ' ' + person.lastname, account.[name])) +'('+account.numberpre + account.number+ isnull(CAST(person.id as varchar),'')+ isnull(CAST(product.id as varchar),'')+')' accountname, transactiontype, transactionsubtype, items.id transitemid, ltrim(ISNULL(person.company + ' ' + person.firstName + ' ' + person.lastName, trans.personname)) personname, items.externaldocno, isnull(byPerson.firstname + ' ' + byPerson.lastname  , trans.SecPersonName) [by]  
                        from dbtransactionitems items  WITH (NOLOCK)
                        inner join dbtransactions trans WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
                        inner join dbsaleprop s WITH (NOLOCK)
                        on items.detailstype = 6 and items.detailsid = s.id
						LEFT JOIN dbperson person WITH (NOLOCK)
						on  items.detailstype != 6 and items.personid = person.id  
						LEFT JOIN dbproduct product WITH (NOLOCK)
						on items.detailstype = 6 and items.personid = product.id  
                        LEFT JOIN dbperson byperson WITH (NOLOCK)
						on trans.secPersonId = byperson.id
                        where s.profit != 0 and items.accid >= 100 ";

                    // A positive person id narrows both queries through the shared where string.
                    // In this branch, items.personid holds the product id for detailstype 6 rows,
                    // per the joins above.
                    int personId = cACCSelect.SelectedValue;
                    if (personId > 0)
                        where += " and items.personid = " + personId.ToString() ;
                    
                    // Opening-balance row: one row with id and type -1, dated the day before the
                    // from-date and summing profit before @FromDate. Its fixed WHERE lets the
                    // "and" conditions in where be appended after it.
                    string q = string.Format(@"
                        select -1 id, 0 row, '' number, '{0}' date, sum(s.profit) credit,sum(s.profit) debit, -1 [type],'' comment ,0.0 [sum], '' username, '' accountname, -1 transactiontype, -1 transactionsubtype, -1 transitemid, '' personname, '' externaldocno, '' [by]  from dbtransactionitems items WITH (NOLOCK)
                        inner join dbtransactions trans WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
                        inner join dbsaleprop s WITH (NOLOCK)
                        on items.detailstype = 6 and items.detailsid = s.id
						LEFT JOIN dbperson person WITH (NOLOCK)
						on items.personid = person.id where ([date] < @FromDate) and items.accid >= 100  {1}  ", DBPublicRepository.GetDateSting(cFromDate.Date.date.AddDays(-1), false), where);
                    // UNION, not UNION ALL, so identical rows across both parts are merged. The
                    // main query receives the account/department conditions and then the date
                    // range.
                    query = q + " union " + query + where + where2;
                    return query;
                }
                else
                {
                    // Main transaction rows carry the signed item amount in both credit and debit.
                    // This SELECT has no WHERE yet; one comes from the account branches below or
                    // from the "where 1=1" fallback.
                    string query = @"
                        select trans.id as id, 0 row, trans.number as number, trans.date as date, items.Amount credit,items.Amount debit, items.[type] as type,trans.comment  as comment ,0.0 [sum], username,
                        account.[name] + ' ' + isnull(product.name, isnull(person.firstname + ' ' + person.lastname, '')) +'('+account.numberpre + account.number+ isnull(CAST(person.id as varchar),'')+ isnull(CAST(product.id as varchar),'')+')' accountname
                        ,TransactionType as transactiontype, TransactionSubType as transactionsubtype, items.id transitemid, ltrim(ISNULL(person.company + ' ' + person.firstName + ' ' + person.lastName, '')) + ltrim(ISNULL(transperson.company + ' ' + transperson.firstName + ' ' + transperson.lastName, trans.personname)) personname,  items.externaldocno as externaldocno,  isnull( byPerson.firstname + ' ' + byPerson.lastname  , trans.SecPersonName) [by]  from dbtransactionitems items WITH (NOLOCK)
                        inner join dbtransactions trans WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
						LEFT JOIN dbperson person WITH (NOLOCK)
						on items.detailstype != 6 and items.personid = person.id
						LEFT JOIN dbperson transperson WITH (NOLOCK)
						on trans.personid = transperson.id
						LEFT JOIN dbproduct product WITH (NOLOCK)
						on items.detailstype = 6 and items.personid = product.id  
                        LEFT JOIN dbperson byperson WITH (NOLOCK)
						on trans.secPersonId = byperson.id
                        ";
                    clAccount acc = cAccountTree.SelectedAccount;
                    // Exactly one filter is chosen, in this order: a sub-account matched by number
                    // prefix, a person within the tree account, a product by id, or the tree
                    // account itself by prefix. The prefix LIKE compares numberpre+number+person
                    // id with FullNo followed by %, so FullNo "11" also matches "1102" and
                    // "11025", covering child accounts and their people.
                    if (cACCSelect.SelectedIndex >= 0 && !isPerson && cACCSelect.SelectDataType != ccAccSelectTypes.Product)
                        where = string.Format(@" where account.numberpre + account.number+ isnull(CAST(person.id as varchar),'') like '{0}%' ", ((clAccount)(cACCSelect.SelectedObject)).FullNo) + where;
                    else if (cACCSelect.SelectedIndex >= 0 && isPerson)
                        where = string.Format(@" where items.accid = {0} and items.personid = {1} ", acc.id, cACCSelect.SelectedValue) + where;
                    else if (cACCSelect.SelectedIndex >= 0 && cACCSelect.SelectDataType == ccAccSelectTypes.Product)
                        where = string.Format(@" where items.detailstype = 6 and items.personid = {0} ", cACCSelect.SelectedValue) + where;
                    else if (acc != null)
                        where = string.Format(@" where account.numberpre + account.number+ isnull(CAST(person.id as varchar),'') like '{0}%' ", acc.FullNo) + where;

                    // When no account filter exists, the query has no WHERE yet, so one is opened
                    // before the department and date conditions; else they would join the last
                    // LEFT JOIN's ON clause and filter nothing.
                    if (!where.TrimStart().StartsWith("where"))
                        where = " where 1=1 " + where;

                    // Opening-balance row built from the same where string, so it honours the
                    // account and department filters. It sums amounts before @FromDate and is
                    // dated one day before the from-date.
                    string q = string.Format(@"
                        select -1 id, 0 row, '' number, '{0}' date, sum(items.Amount) credit,sum(items.Amount) debit, -1 [type],'' comment ,0.0 [sum], '' username, '' accountname, -1 transactiontype, -1 transactionsubtype, -1 transitemid, '' personname, ''  externaldocno, '' [by]  from dbtransactionitems items WITH (NOLOCK)
                        inner join dbtransactions trans WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
						LEFT JOIN dbperson person WITH (NOLOCK)
						on items.personid = person.id {1}  AND ([date] < @FromDate) ", DBPublicRepository.GetDateSting(cFromDate.Date.date.AddDays(-1), false), where);
                    // The opening row comes first in the text, followed by the period rows with
                    // the account/department filter and the date range.
                    query = q + " union " + query + where + where2;
                    return query;
                }
            }
        }
        /// <summary>
        /// Reading this property rebuilds HeaderFilters as a side effect, so HeaderFilters is
        /// current only after Filter has been read. The returned filter is a single space, and all
        /// row filtering happens in SelectQuery.
        /// </summary>
        public string Filter
        {
            get
            {
                HeaderFilters = "";

                // The no-date test mirrors SelectQuery: a from-year of 2001 or less together with
                // a to-year of 2100 or more produces no date text, matching the absent date
                // condition there.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
                else if (cFromDate.Date.date.Year <= 2000)
                    HeaderFilters = " تا تاریخ:" + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                else if (cToDate.Date.date.Year >= 2100)
                    HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date);
                else
                    HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date)
                        + " تا: " + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);

                if (cDepartment.SelectedValue > 0)
                    HeaderFilters = HeaderFilters + " بخش: " + cDepartment.SelectedText;

                // The account caption appears only when the tree has an account, and is followed
                // by whatever text the sub-selector shows.
                string accName = cAccountTree.SelectedAccount != null ? label1.Text + " " + cAccountTree.SelectedAccount.Name + " " + cACCSelect.Text : "";
                HeaderFilters = cYear.SelectedDisplayName + accName + " " + HeaderFilters;

                return " ";
            }
        }

        public SqlParameter[] FilterParams
        {
            get
            {
                // ToDate is moved one day later, so the "< @ToDate" test keeps every row on the
                // chosen last day whatever its time. A chosen end day D becomes a bound of D+1 at
                // midnight.
                return new SqlParameter[] {new SqlParameter("FromDate", cFromDate.Date.date),
                    new SqlParameter("ToDate", cToDate.Date.date.AddDays(1)) };
            }
        }
        /// <summary>
        /// Created in fRepLedgerConst and exposed read-only. It is bound to the grid and to the
        /// task and filter buttons.
        /// </summary>
        private NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper { get { return helper; } }
        /// <summary>
        /// Sub-selector value to restore after the tree handler changes the selector's data type.
        /// That change would otherwise clear the selection to -1.
        /// </summary>
        private int initCAccSelectSelectedValue = 0;
        public fRepLedgerPro(int accountId, int personId, int ReportId)
        {
            // ReportId is set first for the same reason as in the other public constructor:
            // fRepLedgerConst hands it to the helper.
            this.ReportId = ReportId;
            fRepLedgerConst(false);
            // The tree value is set directly, not through SelectAccount, so personId is taken as
            // the selector value as given. It is assigned after fRepLedgerConst, which resets it
            // to 0.
            cAccountTree.SelectedValue = accountId;
            initCAccSelectSelectedValue = personId;
            // Invoked by hand so the selector switches to the right data type for the account and
            // then applies the saved personId.
            ccAccountTree1_SelectedIndexChanged(null, null);
        }

        private void fRepLedgerConst(bool isSingleton)
        {
            // InitializeComponent must run first, because every following line uses the controls
            // it creates.
            InitializeComponent();
            cAccountTree.SelectedValue = 0;
            cACCSelect.SetValue(0);
            cDepartment.SetValue(0);
            initCAccSelectSelectedValue = 0;
            // Uses the current ReportId, which callers must set before this method runs.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1,
               cDetails, cRefresh, cSearch, cClose, cApplyFilter, isSingleton: isSingleton);
            // Each helper refresh updates the title and the row count label.
            helper.OnRefresh = new EventHandler(OnRefresh);
            // The item order follows Enum.GetValues, which is what lets SelectQuery cast
            // SelectedIndex back to ProfitTypes.
            foreach (var each in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)each));
        }
        private fRepLedgerPro(int accountId)
        {
            // ReportId is not assigned here, so the helper receives the property's default of 0.
            fRepLedgerConst(false);
            SelectAccount(accountId);
        }

        private void SelectAccount(int accountId)
        {
            // Loads the account by id. A group account becomes the tree selection; a leaf account
            // is shown as its parent in the tree and itself in the sub-selector.
            clAccount acc = new clAccount(accountId);
            if (acc.IsGroup)
            {
                cAccountTree.SelectedValue = acc.id;
            }
            else
            {
                cAccountTree.SelectedValue = acc.ParentId;
                // The id is also saved so the tree handler, which resets the selector's data type
                // and selection, reapplies it.
                cACCSelect.SetValue(acc.id);
                initCAccSelectSelectedValue = acc.id;
            }
            ccAccountTree1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// The worker is reused while idle and replaced when still busy after cancellation.
        /// runningTotal is written by the worker thread and read by the grid handlers on the UI
        /// thread; each entry is the cumulative amount at that position.
        /// </summary>
        BackgroundWorker bw = null;
        decimal[] runningTotal = null;

        /// <summary>
        /// Runs on the worker thread. It walks the table's DefaultView in its current order,
        /// summing the signed amount and storing the total so far at each position. The opening row
        /// (type -1) sets initBalance and counts in the running total but not in the period sums.
        /// For amounts 100 (opening), 50 and -30, the totals are 100, 150, 120, with initBalance
        /// 100, debitSum 50 and creditSum -30.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal debitSum = 0, creditSum = 0, initBalance = 0;

            DataTable dt = e.Argument as DataTable;
            DataView grvi = (e.Argument as DataTable).DefaultView;
            int sumIndex = dt.Columns.IndexOf("sum");
            int creditIndex = dt.Columns.IndexOf("credit");
            int typeIndex = dt.Columns.IndexOf("type");
            decimal rt = 0;

            for (int r = 0; r < grvi.Count; r++)
            {
                // Checked on each row so a newer data source can stop this pass early; CallBack
                // then ignores the cancelled result.
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }

                DataRow dr = grvi[r].Row;
                object oo = dr[creditIndex];
                // DBNull counts as 0. Any other value must be a decimal, otherwise the cast
                // throws.
                decimal a = ((oo is DBNull) ? 0 : (decimal)oo);
                rt += a;
                runningTotal[r] = rt;
                if ((int)dr[typeIndex] == -1)
                {
                    initBalance = a;
                    continue;
                }
                // Positive amounts add to debitSum and all others to creditSum, so creditSum is
                // zero or negative.
                if (a > 0) debitSum += a;
                else creditSum += a;

            }
            e.Result = new RunningTotalResult() { creditSum = creditSum, debitSum = debitSum, initBalance = initBalance };
        }

        /// <summary>
        /// Carries the three sums from the worker to CallBack.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal creditSum = 0, debitSum = 0, initBalance = 0;
        }
        /// <summary>
        /// Runs when the worker finishes and writes the sums into the info panel. With the
        /// SetRunningTotal example (50, -30, opening 100), the period total is 20 and the overall
        /// total is 120, each label caption chosen by the sign of its value.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run is skipped, so the labels keep their values until the newer worker
            // completes.
            if (e.Cancelled) return;
            RunningTotalResult res = e.Result as RunningTotalResult;

            // A missing result is treated as all zeros.
            if (res == null)
                res = new RunningTotalResult();
            // debitSum goes into cCreditTotal, which sits next to the label8 caption, and
            // creditSum into cDebitTotal next to label9.
            cCreditTotal.Text = res.debitSum.ToString(GlobalVars.MoneyFormat);
            cDebitTotal.Text = res.creditSum.ToString(GlobalVars.MoneyFormat);

            decimal totalAll = res.debitSum + res.creditSum;
            cTotal.Text = totalAll.ToString(GlobalVars.MoneyFormat);
            // Zero or negative uses one caption, positive the other. label7 and label11 below
            // follow the same rule for their values.
            label6.Text = totalAll <= 0 ? "بستانکاری دوره:" : "بدهکاری دوره:";

            cInitBalance.Text = res.initBalance.ToString(GlobalVars.MoneyFormat);
            totalAll += res.initBalance;
            label7.Text = res.initBalance <= 0 ? "بستانکاری از قبل:" : "بدهکاری از قبل:";

            cTotalAll.Text = totalAll.ToString(GlobalVars.MoneyFormat);
            label11.Text = totalAll <= 0 ? "کل بستانکاری:" : "کل بدهکاری:";
            // Repaints the grid so the sum column and its colors use the newly filled
            // runningTotal.
            gridView1.Invalidate();
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            // Uses the main view's row count, which reflects the rows the view currently shows.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        private void SetTitle()
        {
            clAccount acc = cAccountTree.SelectedAccount;
            NSCDBClass2 sel = cACCSelect.SelectedObject;
            // Same four-way choice as the filter in SelectQuery. The person and product titles
            // repeat the query's account code: the account's full number followed by the person or
            // product id.
            if (cACCSelect.SelectedIndex >= 0 && !isPerson && cACCSelect.SelectDataType != ccAccSelectTypes.Product)
                this.Text = cYear.SelectedDisplayName + "دفتر کل / معین: " + ((clAccount)(sel)).Name + " (" + ((clAccount)(sel)).FullNo + ")";
            else if (cACCSelect.SelectedIndex >= 0 && isPerson)
                this.Text = cYear.SelectedDisplayName + "دفتر کل / معین: " + (acc.AccAccountType == AccAccountTypes.PayRec ? "" : acc.Name + " ") + ((clPerson)sel).CompanyOrName + "(" + acc.FullNo + ((clPerson)sel).ID + ")";
            else if (cACCSelect.SelectedIndex >= 0 && cACCSelect.SelectDataType == ccAccSelectTypes.Product)
                this.Text = cYear.SelectedDisplayName + "دفتر کل / معین: " + ((clProduct)sel).Name+"(" + acc.FullNo + ((clProduct)sel).id + ")";
            else if (acc != null)
                this.Text = cYear.SelectedDisplayName + "دفتر کل / معین: " + acc.Name + "(" + acc.FullNo + ")";
            else
                this.Text = cYear.SelectedDisplayName + "دفتر کل / معین - همه حسابها";
        }
        protected override void FillForm()
        {
            // The helper's fill runs before the title is set and before the base class fill.
            helper.FillForm();

            SetTitle();
            base.FillForm();
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // Resetting the saved value before calling the handler lets the selector end up
            // cleared instead of restored.
            cAccountTree.SelectedValue = 0;

            initCAccSelectSelectedValue = 0;
            ccAccountTree1_SelectedIndexChanged(null, null); 
            // Years 2001 and 2121 fall outside both date thresholds, so SelectQuery adds no date
            // condition and Filter adds no date text. cDepartment and cmbProfit keep their current
            // values.
            cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
            cToDate.Date = new NSDate(new DateTime(2121, 3, 22));
            FillForm();
        }

        /// <summary>
        /// Picks the list shown by cACCSelect from the tree account: person-holding accounts list
        /// shareholders, employees or persons; store, services and sales-revenue accounts list
        /// products; any other account lists its child accounts. The PersonContainer test comes
        /// first, so it wins over the account type.
        /// </summary>
        private void ccAccountTree1_SelectedIndexChanged(object sender, EventArgs e)
        {
            clAccount acc = cAccountTree.SelectedAccount;
            if (acc == null)
            {
                cACCSelect.SelectDataType = ccAccSelectTypes.Account;
            }
            else if (acc.PersonContainer)
            {
                if (acc.AccAccountType == AccAccountTypes.Capital || acc.AccAccountType == AccAccountTypes.Drawing)
                    cACCSelect.SelectDataType = ccAccSelectTypes.ShareHolder;
                else if (acc.AccAccountType == AccAccountTypes.Salary)
                    cACCSelect.SelectDataType = ccAccSelectTypes.Employee;
                else
                    cACCSelect.SelectDataType = ccAccSelectTypes.Person;
            }
            else if (acc.AccAccountType == AccAccountTypes.Store || acc.AccAccountType == AccAccountTypes.Services ||
                acc.AccAccountType == AccAccountTypes.SalesRevenue)
            {
                cACCSelect.SelectDataType = ccAccSelectTypes.Product;
            }
            else
            {
                // ParentAccount is assigned before SelectDataType.
                cACCSelect.ParentAccount = acc.id;
                cACCSelect.SelectDataType = ccAccSelectTypes.AccountsWithParent;
            }
            // A saved value from a constructor or SelectAccount is reapplied; otherwise the
            // selector is cleared.
            if (initCAccSelectSelectedValue > 0)
                cACCSelect.SetValue(initCAccSelectSelectedValue, false);
            else cACCSelect.SelectedIndex = -1;
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // CancelAsync only requests a stop, so a worker that is still busy is replaced rather
            // than restarted. Calling RunWorkerAsync on a busy BackgroundWorker throws
            // InvalidOperationException.
            if (bw != null && bw.IsBusy) bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }

            // The array only grows: it is reallocated when the new table has more rows and
            // otherwise reused. The data source is cast to DataTable.
            if (runningTotal == null || runningTotal.Length < ((DataTable)(gridControl1.DataSource)).Rows.Count)
                runningTotal = new decimal[((DataTable)(gridControl1.DataSource)).Rows.Count];

            bw.RunWorkerAsync(gridControl1.DataSource);

        }

        /// <summary>
        /// Reruns the running-total pass, which follows the DefaultView's current order.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        private void fRepLedger_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Formats each cell from its raw value. Any exception is swallowed and the default text
        /// stays.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView dgvi = (gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
                // ListSourceRowIndex is negative for non-data rows, which keep their default text.
                if (dgvi.RowCount <= 0 || e.ListSourceRowIndex < 0) return;

                string columnName = "";
                if (e.Column != null)
                    columnName = e.Column.FieldName.Trim().ToLower();

                switch (columnName)
                {
                    case "date":
                        e.DisplayText = GlobalVars.ConvertDateTime((DateTime)(e.Value));
                        break;
                    case "row":
                        // The row column shows the 1-based index of the row in the data source.
                        e.DisplayText = (e.ListSourceRowIndex+1).ToString();
                        // Filtering on this column compares the shown text rather than the raw
                        // value; the type, subtype and sum columns do the same.
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "credit":
                        // Credit and debit hold the same signed amount, so each row shows it in
                        // one column only. An amount of 50 shows "50" under credit and nothing
                        // under debit.
                        decimal credit = ((e.Value is DBNull) ? 0 : (decimal)(e.Value));
                        if (credit > 0) e.DisplayText = credit.ToString(GlobalVars.MoneyFormat);
                        else e.DisplayText = "";
                        break;
                    case "debit":
                        decimal debit = ((e.Value is DBNull) ? 0 : (decimal)(e.Value));
                        // Zero and negative amounts show here negated: -30 shows "30" and 0 shows
                        // "0", while positive amounts leave this column blank.
                        if (debit <= 0) e.DisplayText = (-debit).ToString(GlobalVars.MoneyFormat);
                        else e.DisplayText = "";
                        break;
                    case "type":
                        // -2 marks the sales-profit rows and gets a blank type. Any other negative
                        // value, such as the opening row's -1, shows the opening-balance caption.
                        if ((int)e.Value == -2) e.DisplayText = "";
                        else
                            if ((int)e.Value < 0) e.DisplayText = "مانده از قبل";
                        else
                        {
                            // The type name also depends on the row's amount, read from the data
                            // source's debit column by source row index.
                            decimal amount = (decimal)(((DataTable)(gridControl1.DataSource)).Rows[e.ListSourceRowIndex]["debit"]);
                            e.DisplayText = clEnumNames.Name((TransactionItemTypes)e.Value, amount);
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "transactionsubtype":
                        if ((int)e.Value < 0) e.DisplayText = "";
                        else
                            e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "sum":
                        // Rows beyond the array's length show 0 instead of throwing.
                        decimal rt = e.ListSourceRowIndex < runningTotal.Length ? runningTotal[e.ListSourceRowIndex] : 0;
                        e.DisplayText = rt.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colors a row's text from its amount, found by row handle. A positive credit gives
        /// maroon; a zero or negative debit gives dark green. Since both columns carry the same
        /// value, only one applies, and 0 ends up dark green.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView dgvi = (gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
                if (e.RowHandle < 0 || dgvi.RowCount <= 0) return;

                decimal credit = (decimal)(((DataTable)(gridControl1.DataSource)).Rows[e.RowHandle]["credit"]);
                if (credit > 0) e.Appearance.ForeColor = Color.Maroon;
                decimal debit = (decimal)(((DataTable)(gridControl1.DataSource)).Rows[e.RowHandle]["debit"]);
                if (debit <= 0) e.Appearance.ForeColor = Color.DarkGreen;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the sum column is styled: green for a positive running total, red for negative and
        /// blue for zero. Handles beyond runningTotal count as 0.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView dgvi = (gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
                if (e.RowHandle < 0 || dgvi.RowCount <= 0) return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "sum":
                        decimal total = e.RowHandle <runningTotal.Length? runningTotal[e.RowHandle]:0;
                        if (total > 0) e.Appearance.ForeColor = Color.Green;
                        else if (total < 0) e.Appearance.ForeColor = Color.Red;
                        else e.Appearance.ForeColor = Color.Blue;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }
    }

}
