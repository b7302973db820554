/*
 * Collects a source store, a destination store and product lines from a grid, then builds and
 * saves a transfer transaction. cOK_Click validates the stores and turns usable grid rows into
 * (product id, count) pairs. It passes these to MakeTransfer, which adds a negative item on the
 * source and a positive item on the destination for each pair. After a successful save it logs the
 * addition and closes with OK. Without the TransactionEntry feature every input is read-only and
 * the button is disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using SyreVan.Model;

namespace SyreVan.UI
{
    /// <summary>
    /// Store-to-store transfer: each line takes its count of a product out of the source store
    /// and puts it into the destination store at the product's purchase price, in one
    /// clTransactionSale of subtype StoreTransfer.
    /// </summary>
    public partial class FrmStoreTransferProp : clFormBase
    {
        public FrmStoreTransferProp()
        {
            InitializeComponent();
            bool readOnly = !clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true);
            cFromStore.SelectDataType = ccAccSelectTypes.AccStore;
            cToStore.SelectDataType = ccAccSelectTypes.AccStore;
            nsErrorProvider.AddNotEmptyValidator(cFromStore, "انبار مبدا را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cToStore, "انبار مقصد را انتخاب کنید.");
            cFromStore.Enabled = cToStore.Enabled = !readOnly;
            cItems.ReadOnly = readOnly;
            cItems.AllowUserToAddRows = !readOnly;
            cComment.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;
        }

        protected override void FillForm()
        {
            // The product column's choices come from ccACCSelect's product list query, and each
            // cell stores the product id as its value.
            colProduct.DataSource = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                ccACCSelect.ListQuery(ccAccSelectTypes.Product, 0)).Tables[0];
            colProduct.ValueMember = "id";
            colProduct.DisplayMember = "Name";
        }

        /// <summary>Builds the transfer: for each line one item out of the source store and one into the destination.</summary>
        public static clTransactionSale MakeTransfer(int fromStore, int toStore, string comment, params Tuple<int, decimal>[] lines)
        {
            var trans = new clTransactionSale(false, false);
            trans.SalesType = SalesType.StoreTransfer;
            trans.PersonId = GlobalVars.ActiveUser.PersonId;
            trans.Comment = comment;
            trans.ItemBatch = 200;
            foreach (var line in lines)
            {
                var product = new clProduct(line.Item1);
                // Each line yields a pair of items: minus the quantity on fromStore and plus the
                // quantity on toStore, both at the product's buy price. For example, 5 units at
                // 20000 give amounts -100000 and 100000, so the pair nets to zero.
                foreach (var side in new[] { Tuple.Create(fromStore, -1m), Tuple.Create(toStore, 1m) })
                {
                    var item = (clTransSale)trans.AddItem(TransactionItemTypes.Sale);
                    item.ProductId = product.id;
                    item.AccId = side.Item1;
                    item.SaleProp.departmentId = product.DepartmentId;
                    item.SaleProp.UnitPrice = product.BuyPrice;
                    item.SaleProp.Count = side.Item2 * line.Item2;
                    // The amount is recomputed from the signed count, not taken from the grid, and
                    // is rounded to four decimals.
                    item.Amount = Math.Round(product.BuyPrice * item.SaleProp.Count, 4);
                }
            }
            trans.MakeValid();
            return trans;
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string error;
            if (!nsErrorProvider.IsValid(out error))
            {
                NSMessageBox.Show(error, "خطا");
                return;
            }
            // A transfer into the same store is refused before any grid row is read.
            if (cFromStore.SelectedValue == cToStore.SelectedValue)
            {
                NSMessageBox.Show("انبار مبدا و مقصد یکی است.", "خطا");
                return;
            }
            var lines = new System.Collections.Generic.List<Tuple<int, decimal>>();
            foreach (DataGridViewRow row in cItems.Rows)
            {
                decimal count;
                // Skips the new-row placeholder, rows with no product, counts that don't parse,
                // and zero or negative counts. For example, "2.5" is kept while "" and "-1" are
                // dropped. If every row is skipped, MakeTransfer receives an empty array, and
                // acceptance is left to IsValid.
                if (row.IsNewRow || row.Cells[0].Value == null || !decimal.TryParse(Convert.ToString(row.Cells[1].Value), out count) || count <= 0)
                    continue;
                lines.Add(Tuple.Create(Convert.ToInt32(row.Cells[0].Value), count));
            }
            var trans = MakeTransfer(cFromStore.SelectedValue, cToStore.SelectedValue, cComment.Text, lines.ToArray());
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
