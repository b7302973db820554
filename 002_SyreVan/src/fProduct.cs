/*
 * Lists goods and services in one reused fSelectList window and turns the base report button into
 * a price-change command. That command opens fChangePrice over the current grid, and only an OK
 * result refreshes the list through Helper. FilterField joins Name, NickName and Code, using
 * isnull so a missing nickname or code still leaves the name searchable.
 */
using System;
using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>فهرست کالاها و خدمات</summary>
    public class fProduct : fSelectList
    {
        static fProduct instance;
        public static fProduct Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fProduct();
                return instance;
            }
        }

        private fProduct() : base(typeof(clProduct), "کالاها و خدمات", new string[] { "id", "Name", "NickName", "Code", "Unit", "SellPrice", "BuyPrice", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "واحد", "قیمت فروش", "قیمت خرید", "توضیحات" })
        {
            ReportItem.Visible = true;
            ReportItem.Text = "تغییر قیمت";
        }

        /// <summary>تغییر قیمت کالاهای انتخاب شده (fChangePrice)</summary>
        protected override void cReport_Click(object sender, EventArgs e)
        {
            // The using statement disposes the dialog once it closes; Cancel leaves the list as it
            // is.
            using (fChangePrice f = new fChangePrice { GridView = Grid })
                if (f.ShowDialog(this) == DialogResult.OK)
                    Helper.cRefresh_Click(null, EventArgs.Empty);
        }

        protected override string FilterField { get { return "Name + ' ' + isnull(NickName, '') + ' ' + isnull(Code, '')"; } }
    }
}
