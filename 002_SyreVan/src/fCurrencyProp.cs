using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// مشخصات یک ارز (کد، نام) و نرخ ریالی آن که از آخرین سند ارزی خوانده می شود.
    /// </summary>
    public partial class fCurrencyProp : clFormBase
    {
        private readonly clCurrency currency = new clCurrency();

        public fCurrencyProp(string code)
        {
            InitializeComponent();
            currency.Load(" where Code = @c", new[] { new SqlParameter("@c", code ?? "") });
            cCode.Text = currency.Code;
            cName.Text = currency.Name;
            cRate.Text = clCurrency.GetRate(currency.Code).ToString(GlobalVars.MoneyFormat);
            cOK.Enabled = currency.id > 0;
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            currency.Name = cName.Text.Trim();
            if (currency.Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
