/*
 * Lets the user pick a production formula, a count and a comment, then builds and saves a
 * production transaction from them. FillForm loads the formulas. MakeProduction scales every sale
 * line of the loaded formula by the count. cOK_Click validates, saves and logs the result, then
 * closes with OK. Without the TransactionEntry feature the inputs and the button are disabled, so
 * the form only shows the selection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using SyreVan.Model;

namespace SyreVan.UI
{
    /// <summary>
    /// New production: a production formula (a pro-forma of subtype ProductionProduce, made in
    /// fTransactionProdFormulaProp) run a number of times. Its consumed lines leave their stores
    /// and its produced lines enter theirs, each multiplied by the count, in one clTransactionSale
    /// of subtype ProductionProduce.
    /// </summary>
    public partial class FrmProductionProp : clFormBase
    {
        public FrmProductionProp()
        {
            InitializeComponent();
            bool readOnly = !clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true);
            nsErrorProvider.AddNotEmptyValidator(cCount, "تعداد نباید صفر باشد!");
            cFormula.Enabled = !readOnly;
            cCount.ReadOnly = readOnly;
            cComment.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;
        }

        protected override void FillForm()
        {
            // Lists Sale pre-transactions of subtype ProductionProduce, newest id first, each
            // named by its external document number and comment. isnull keeps a null part from
            // turning the whole name into null.
            cFormula.DataSource = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                "select id, isnull(ExternalDocNo, '') + ' ' + isnull(Comment, '') as Name from dbPreTransactions where TransactionType = @t and TransactionSubType = @s order by id desc",
                new[] { new SqlParameter("@t", (int)TransactionTypes.Sale), new SqlParameter("@s", (int)TransactionSubTypes.ProductionProduce) }).Tables[0];
            cFormula.ValueMember = "id";
            cFormula.DisplayMember = "Name";
            // The default count of one runs the formula once.
            cCount.Value = 1;
        }

        /// <summary>The production of count times the formula (not yet saved).</summary>
        public static clTransactionSale MakeProduction(clTransactionSale formula, decimal count, string comment)
        {
            var trans = new clTransactionSale(false, false);
            trans.SalesType = SalesType.ProductionProduce;
            // The formula's person is kept when it is positive; otherwise the active user's person
            // is used.
            trans.PersonId = formula.PersonId > 0 ? formula.PersonId : GlobalVars.ActiveUser.PersonId;
            trans.Comment = comment;
            foreach (clTransactionItem item in formula.Items)
            {
                // Only clTransSale lines are copied, and other item types in the formula are
                // skipped.
                if (!(item is clTransSale))
                    continue;
                // The line's batch is set on the transaction before AddItem and copied onto the
                // new item after conversion, so each produced line keeps its formula line's batch.
                trans.ItemBatch = item.batch;
                var s = (clTransSale)trans.AddItem(TransactionItemTypes.Sale);
                s.ConvertFromPreSale((clTransSale)item);
                s.ParentTransaction = trans;
                s.batch = item.batch;
                // Count and amount scale together. For example, a line with count 2 and amount
                // 150000 run 3 times becomes count 6 and amount 450000, with the amount rounded to
                // four decimals.
                s.SaleProp.Count *= count;
                s.Amount = Math.Round(s.Amount * count, 4);
            }
            trans.MakeValid();
            return trans;
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string error;
            // When no formula is selected, that message is shown in place of the validator's
            // error.
            if (!nsErrorProvider.IsValid(out error) || cFormula.SelectedValue == null)
            {
                NSMessageBox.Show(cFormula.SelectedValue == null ? "فرمول تولید را انتخاب کنید." : error, "خطا");
                return;
            }
            // The selected formula is loaded by id each time, so MakeProduction always works from
            // its stored lines.
            var formula = new clTransactionSale(true, true);
            formula.Load(Convert.ToInt32(cFormula.SelectedValue));
            var trans = MakeProduction(formula, cCount.Value, cComment.Text);
            // If the transaction is invalid or fails to save, the form stays open and nothing is
            // logged.
            if (!trans.IsValid(true) || !trans.Save())
                return;
            ActionType = PublicFunctions.MyEnum.ActionType.Add;
            SaveLog(new DBLog { ActionTypeId = (byte)ActionType, Comment = "ثبت " + Text + " به شماره " + trans.Number, RecordId = trans.id,
                TableId = (byte)PublicFunctions.MyEnum.TableId.Transaction });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
