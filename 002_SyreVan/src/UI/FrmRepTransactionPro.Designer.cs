using System;
using System.ComponentModel;

namespace SyreVan.UI
{
    partial class FrmRepTransactionPro
    {
        public int ReportId { get; set; }

        private static FrmRepTransactionPro instance;
        public static FrmRepTransactionPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new FrmRepTransactionPro((int)SyreVan.Repositories.ReportLayoutRepository.ReportType.ریزتراکنش_ها);
                
                return instance;
            }
        }

        public bool HasPermission()
        {
            return true;
        }

        #region Helper
        private NSReportFormHelperPro helper = null;

        /// <summary>
        /// Get description text for header of report
        /// </summary>
        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Get summery text for left footer of report
        /// </summary>
        public string FooterLeftSummery { get { return label9.Text + " " + cValueTotal.Text; } }
        /// <summary>
        /// Get summery text for right footer of report
        /// </summary>
        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text; } }

        /// <summary>
        /// Get name of selected fields in data view to export
        /// </summary>
        public string[] Fields { get => new string[] { "row", "id", "paymentdate", "paymentamount", "terminalno", "errorcode", "errormessage", "rrn", "stan", "cardnumber", "bilno", "issuccess" }; }
        /// <summary>
        /// Get caption text for selected fields in data view to export
        /// </summary>
        public string[] FieldsHeaders { get => new string[] { "ردیف", "شماره", "تاریخ", "مبلغ", "کد پایانه", "کد خطا", "پیام خطا", "شماره مرجع", "کد پیگیری", "شماره کارت", "شماره فاکتور", "نتیجه" }; }
        /// <summary>
        /// Get width for order of selected fields in data view to export
        /// </summary>
        public int[] FieldsWidths { get => null; }

        /// <summary>
        /// Get data type of report data structure
        /// </summary>
        public Type DataType { get => typeof(clTransaction); }

        /// <summary>
        /// Get query to fill dataView
        /// </summary>
        public string SelectQuery
        {
            get
            {
                System.Text.StringBuilder sqlSelect = new System.Text.StringBuilder();
                sqlSelect.Append(@"
SELECT '' row, [Id] as id
      ,[TerminalNo] as terminalno
      ,[ErrorCode] as errorcode
      ,[ErrorMessage] as errormessage
      ,[RRN] as rrn
      ,[Stan] as stan
      ,[CardNumber] as cardnumber
      ,[PaymentDate] as paymentdate
      ,[PaymentAmount] as paymentamount
      ,[BilNo] as bilno
      ,[IsSuccess] as issuccess
  FROM [dbo].[DbBankTransactions]
where 1=1 ");
                if (!string.IsNullOrEmpty(cmbTerminal.Text))
                    sqlSelect.Append(" and TerminalNo Like '" + cmbTerminal.Text.Replace("'", "''") + "' ");
                // With a bank and no terminal, the bank's terminals are listed.
                else if (cBank.SelectedValue > 0)
                    sqlSelect.Append(" and TerminalNo in (select TerminalNo from DBTerminals where idAccount = @BankId) ");

                if (cmbType.SelectedIndex == 1)
                    sqlSelect.AppendFormat(" and IsSuccess = 1");

                if (cmbType.SelectedIndex == 2)
                    sqlSelect.AppendFormat(" and IsSuccess = 0");

                if ((cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100))
                {
                    // از 2001 را شامل نمی شویم چون فراتریکس 1900 تاریخ ها را قبول نمی کند
                    if (cFromDate.Date.date.Year <= 2000)
                        sqlSelect.AppendFormat(" AND (PaymentDate < '{0}') ", SyreVan.Repositories.DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                    else if (cToDate.Date.date.Year >= 2100)
                        sqlSelect.AppendFormat(" AND (PaymentDate >= '{0}') ", SyreVan.Repositories.DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                    else
                        sqlSelect.AppendFormat(" AND (PaymentDate >= '{0}' and PaymentDate < '{1}') ", SyreVan.Repositories.DBPublicRepository.GetDateSting(cFromDate.Date.date, false), SyreVan.Repositories.DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                return sqlSelect.ToString();
            }
        }
        /// <summary>
        /// Get filter for data view
        /// </summary>
        public string Filter { get => ""; }
        /// <summary>
        /// Get filter paramters for data view
        /// </summary>
        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            get
            {
                return new[] { new System.Data.SqlClient.SqlParameter("BankId", cBank.SelectedValue) };
            }
        }

        public NSReportFormHelperPro Helper { get { return helper; } }
        #endregion

        BackgroundWorker bw = null;
        decimal[] runningTotal = null;
        class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
        
        #region Custom Codes

        private void cBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbTerminal.DataSource = SyreVan.Repositories.Repository.FilterBy<SyreVan.Model.DBTerminal>(terminal => terminal.idAccount == this.cBank.SelectedValue);
            }
            catch (System.Exception ex)
            {
                cmbTerminal.DataSource = null;
            }
        }
        #endregion
    }
}
