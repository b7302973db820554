/*
 * Shows product stock balances up to a chosen date as a report grid, optionally split by store and
 * with extra columns for chosen sale properties. Both constructors run one shared setup that
 * builds an NSReportFormHelper over the grid, task items, apply button and context menu, and hooks
 * OnRefresh. SelectQuery turns the filter controls into SQL text and shows or hides the property
 * columns to match. Choosing a product reloads the property checklist, and the properties list
 * stays in step with it by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using SyreVan;
using CyneVex;
using NSCommon;
using DevExpress.XtraReports.UI;
using System.Web;
using System.Net.Http;

namespace SyreVan
{
    public partial class fRepProductProperties : clFormBase, INSReportForm
    {
        /// <summary>
        /// Set in the shared setup, so it is null only while that setup has not yet run.
        /// </summary>
        private NSReportFormHelper helper = null;
        public NSReportFormHelper Helper { get { return helper; } }

        private static fRepProductProperties instance;

        /// <summary>
        /// Returns the cached form, and builds a new one when none exists yet or the previous one
        /// was disposed, for example after it was closed.
        /// </summary>
        public static fRepProductProperties Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fRepProductProperties();
                return instance;
            }
        }
        public bool HasPermission()
        {
            // The store argument is whether no store is chosen (SelectedIndex of -1), and the date
            // is the report date.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore, cDate.Date.date, cStore.SelectedIndex == -1,
                true, true, false, 0, cStore.SelectedValue);
        }
        public string HeaderFilters { get; private set; }
        public string FooterLeftSummery { get { return label8.Text + " " + cTotalLabel.Text; } }
        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text; } }

        /// <summary>
        /// Sixteen names, where positions 6 to 15 are prop1 to prop10; SelectQuery relies on this
        /// when it hides columns 6 to 15.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[]{"ID", "Row", "Name", "storename" ,"count" ,"countUnit",
                    "prop1","prop2","prop3","prop4","prop5","prop6","prop7","prop8","prop9","prop10"};
            }
        }

        /// <summary>
        /// Parallel to Fields by position; SelectQuery replaces the header of each checked property
        /// column with that property's label.
        /// </summary>
        public string[] FieldsHeaders
        {
            get
            {
                return new string[]{"شماره","ردیف", "نام", "انبار","موجودی", "موجودی با واحد"
                ,"خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت"
                ,"خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت"};
            }
        }
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return typeof(clProduct); } }

        /// <summary>
        /// When validation fails it stops the helper's wait state, shows the message and returns an
        /// empty string instead of SQL.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                string errorMessage;
                if (! nsErrorProvider.IsValid(out errorMessage))
                {
                    helper.UnWait();
                    CyneVex.NSMessageBox.Show(errorMessage, "خطا");
                    return "";
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Hides all ten property columns first, so that columns from an earlier run don't
                // stay visible once their property is unchecked.
                for (int i = 6; i < 16; i++)
                    dataGridView1.Columns[i].Visible = false;
                // CheckedIndices refers to positions in cProperties, and these line up with
                // properties because both are filled in the same order. Each checked property adds
                // ",sp.Field" to the select and group-by lists through {4}.
                for (int i = 0; i < cProperties.CheckedIndices.Count; i++)
                {
                    clProdProperty prop = properties[cProperties.CheckedIndices[i]];
                    sb.AppendFormat(",sp.{0} ", prop.FieldName);
                    dataGridView1.Columns[prop.FieldName].HeaderText = prop.Label;
                    dataGridView1.Columns[prop.FieldName].Visible = true;
                }
                
                // Placeholders: {0} store-name column, {1} extra group-by on store, {2} store
                // filter, {3} exclusive date bound, {4} property columns, {5} single-product
                // filter, {6} optional group join. Service products report a count of 0.
                string query = @"
select p.id, 0 row, p.name, '' countUnit, p.unit, p.bigunit, p.ConvertionRatio, (case p.isservice when 1 then 0 else SUM(sp.[count]) end) [count], {0} storeName {4}
from DBProduct p  WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.DetailsType IN (6,10) and ti.PersonId = p.id
inner join dbTransactions t WITH (NOLOCK)
on ti.transId = t.id
inner join dbSaleProp sp WITH (NOLOCK)
on ti.detailsId = sp.id
inner join dbAccount a WITH (NOLOCK)
on ti.AccId = a.id
{6}
where t.[date] < '{3}' {5} {2}
group by p.id,  p.unit, p.bigunit, p.ConvertionRatio,p.Name, p.IsService {1} {4}";
                // The day after the picked date is used with "<", so the picked day is included.
                // For example, picking the 10th keeps transactions before the 11th. The store
                // filter and the group join are added only when their picker value is above 0.
                query = string.Format(query, this.cEachStore.Checked ? "a.Name" : "N'همه'",
                    this.cEachStore.Checked ? ",a.name" : "",
                    this.cStore.SelectedValue > 0 ? "and ti.accid = " + cStore.SelectedValue.ToString() : "",
                    SyreVan.Repositories.DBPublicRepository.GetDateSting(this.cDate.Date.date.AddDays(1), false),
                    sb,
                    cProductOrGroup.SelectedIndex == 0 ? 
                        "and ti.personid = " + cProduct.SelectedValue.ToString() : "",
                    cProductOrGroup.SelectedIndex == 1 && cProduct.SelectedValue > 0 ? 
                    "inner join DBProductGroup pg  WITH (NOLOCK) on pg.ProductID = p.id and pg.groupid = " + 
                    cProduct.SelectedValue.ToString() : "");

                return query;
            }
        }

        public string Filter { get { return ""; } }
        public System.Data.SqlClient.SqlParameter[] FilterParams { get { return null; } }

        /// <summary>
        /// Holds the chosen product's properties, in the same order as the items in cProperties.
        /// </summary>
        System.Collections.Generic.List<clProdProperty> properties = new System.Collections.Generic.List<clProdProperty>();


        private fRepProductProperties()
        {
            fRepProductPropertiesConst(true);
        }
        /// <summary>
        /// InitializeComponent must run first, because setting the index fires the handler that
        /// switches the picker to products. The direct call at the end fills the checklist for the
        /// initial selection.
        /// </summary>
        private void fRepProductPropertiesConst(bool isSingleton)
        {
            InitializeComponent();
            this.cProductOrGroup.SelectedIndex = 0;
            this.helper = new NSReportFormHelper(this, this.dataGridView1, null
                , this.cRefresh, this.cSearch, this.cClose, this.cApplyFilter, contextMenuStrip1,
                cProductSaleRep_Click, isSingleton);
            this.helper.OnRefresh = OnRefresh;
            nsErrorProvider.AddNotEmptyValidator(this.cProduct, "کالا یا گروه را انتخاب کنید.");
            cProduct_SelectedIndexChanged(null, null);

        }
        /// <summary>
        /// Builds a form that is not the cached singleton, preselects the given product and sets
        /// the store to 0.
        /// </summary>
        public fRepProductProperties(int prodId)
        {
            fRepProductPropertiesConst(false);
            cProduct.SetValue(prodId, true);
            cStore.SetValue(0, false);
        }

        /// <summary>
        /// Set as the helper's OnRefresh, it updates the title and the row count, which counts
        /// every grid row.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            this.cRowCount.Text = this.dataGridView1.Rows.Count.ToString();
            // The total comes from a separate balance call for the selected id, not from summing
            // the grid; with nothing selected or in group mode it shows 0.
            if (cProductOrGroup.SelectedIndex == 0 && cProduct.SelectedValue > 0)
                cTotalLabel.Text = clProduct.Balance(cProduct.SelectedValue, cDate.Date.date, cStore.SelectedValue).ToString(GlobalVars.NumberFormatNoDecimal);
            else
                cTotalLabel.Text = "0";
        }
        private void SetTitle()
        {
            // Empty when nothing is selected; otherwise the selected object is cast to a product
            // or a group depending on the mode.
            string prodName = cProduct.SelectedValue > 0 ? ((cProductOrGroup.SelectedIndex == 0) ?
                (cProduct.SelectedObject as clProduct).Name : (cProduct.SelectedObject as clPrdGroup).Name) : "";
            clAccount acc = cStore.SelectedObject as clAccount;
            string storename = acc == null ? "همه انبارها" : "انبار " + acc.Name;
            // Argument {3}, the display name of the chosen year, comes first in the title.
            this.Text = string.Format("{3} گزارش تفکیکی موجودی {2} {0} {1}", 
                prodName, storename, (cProductOrGroup.SelectedIndex == 0) ? "کالای" : "گروه", cYear.SelectedDisplayName);
        }

        /// <summary>
        /// Falls back to the first picker entry when none is selected, then lets the helper fill
        /// the grid before the title is rebuilt.
        /// </summary>
        protected override void FillForm()
        {
            if (this.cProduct.SelectedIndex < 0)
                this.cProduct.SelectedIndex = 0;
            this.helper.FillForm();

            this.SetTitle();

            base.FillForm();
        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by their lowercased DataPropertyName, so a difference in case
            // does not matter.
            string eName = this.dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();
            // The query returns 0 for row, so the number shown is the 1-based position of the row
            // in the grid.
            if (eName == "row")
                e.Value = (e.RowIndex + 1).ToString();
            else if (eName == "count")
            {
                // DBNull is treated as 0. A count of 0 or more turns the whole row green, and a
                // negative count turns it red.
                decimal count = e.Value is System.DBNull ? 0 : (decimal)e.Value;
                this.dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = count >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                e.Value = count.ToString(GlobalVars.NumberFormat);
            }
            else if (eName == "countunit")
            {
                DataRowView row = this.dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView;
                decimal count = (decimal)row["count"];
                decimal ConvertionRatio = (decimal)row["ConvertionRatio"];
                // The second argument is true for a count with a fraction, for example 2.5, and
                // false for 3.
                e.Value = clProduct.CountStringWithUnit(ConvertionRatio, Math.Floor(count) != count,
                    row["unit"].ToString(), row["bigunit"].ToString(), count);
            }
        }

        private void cProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The checklist is cleared before the check, so a group or an empty selection leaves
            // it empty.
            this.cProperties.Items.Clear();
            clProduct prod = cProduct.SelectedObject as clProduct;
            if (prod == null)
                return;
            this.properties = prod.GetProperties();
            foreach (clProdProperty prop in this.properties)
                this.cProperties.Items.Add(prop.Label, prop.GroupProdBy);
        }
        private void cProductSaleRep_Click(object sender, EventArgs e)
        {
            // In group mode the picker holds a group, not a product, so no product is passed on.
            fRepProductSalesPro sales = new fRepProductSalesPro(cProductOrGroup.SelectedIndex == 0 ? cProduct.SelectedValue : (int?)null, (int)Repositories.ReportLayoutRepository.ReportType.خریده_ها_و_فروخته_ها);
            // Copies the selected year across so the opened report covers the same year.
            sales.cYear.SelectedIndex = this.cYear.SelectedIndex;
            sales.Show(GlobalVars.MainForm);
        }

        private void cProductOrGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cProductOrGroup.SelectedIndex == 0)
                this.cProduct.SelectDataType = ccAccSelectTypes.Product;
            else
                this.cProduct.SelectDataType = ccAccSelectTypes.ProductGroup;
        }

        /// <summary>
        /// Sets the mode before the product, so the picker already has the right data type when the
        /// id is applied. It then sets the date to today and fills the form.
        /// </summary>
        public void SetFilters(bool prodGroup, int prodId, int storeId)
        {
            cProductOrGroup.SelectedIndex = prodGroup ? 1 : 0;
            cProduct.SetValue(prodId, false);
            cStore.SetValue(storeId, false);
            cDate.Date = new NSDate(DateTime.Now);
            FillForm();
        }
    }
}
