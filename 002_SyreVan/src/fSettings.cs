using System;
using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// The tabs of the settings window.
    /// </summary>
    public enum SettingsTab
    {
        General = 0,
        Email = 1,
    }

    /// <summary>
    /// The program's settings (clAppSettings): the institution's details, amounts, the e-mail
    /// server that sending reports needs, the other windows' options (سایر), the marketer's
    /// commission and the taxpayer file's details (مودیان).
    /// </summary>
    public partial class fSettings : clFormBase
    {
        private static fSettings instance;

        /// <summary>
        /// The settings window opened on the given tab.
        /// </summary>
        public static fSettings Instance(SettingsTab tab)
        {
            // A window shown before is only hidden: a new one opens on the tab with the saved settings.
            if (instance == null || instance.IsDisposed || !instance.Visible)
                instance = new fSettings();
            instance.tabControl1.SelectedIndex = (int)tab;
            return instance;
        }

        public fSettings()
        {
            InitializeComponent();
        }

        protected override void FillForm()
        {
            clAppSettings s = clAppSettings.AppSettings;
            cInstitutionName.Text = s.InstitutionName;
            cManagerName.Text = s.ManagerName;
            cTelAndAddress.Text = s.TelAndAddress;
            cSalesTax.Value = Math.Max(cSalesTax.Minimum, Math.Min(cSalesTax.Maximum, s.SalesTax));
            cDecimalDigits.Value = Math.Max(cDecimalDigits.Minimum, Math.Min(cDecimalDigits.Maximum, s.DecimalDigits));
            cMultiCurrency.Checked = s.MultiCurrency;
            cEmailServer.Text = s.EmailServer;
            cImagePath.Text = s.ImagePath;
            cDelayAccount.SetValue(s.DelayAccount, true);
            cTechCodeSearchType.Checked = s.TechCodeSearchType;
            cPrintInterest.Checked = s.PrintInterest;
            cPcPosUses.Checked = s.PcPosUses;
            cSaveBankTransaction.Checked = s.SaveBankTransaction;
            cMarketerPercent.Value = s.MarketerPercent;
            cMarketerMinimumSale.Value = s.MarketerMinimumSale;
            cMarketerIncrementPrice.Value = s.MarketerIncrementPrice;
            cMarketerIncrementPercent.Value = s.MarketerIncrementPercent;
            cShowAccountDetailsMarketer.Checked = s.ShowAccountDetailsMarketer;
            cPrintAddress.Checked = s.PrintAddress;
            cOfficeCity.Text = s.OfficeCity;
            cRegisterState.Text = s.RegisterState;
            cNationality.Text = s.Nationality;
            cClause.Text = s.Clause;
            cEconomicUsername.Text = s.EconomicUsername;
        }

        private void fSettings_Load(object sender, EventArgs e)
        {
            FillForm();
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            clAppSettings s = clAppSettings.AppSettings;
            s.InstitutionName = cInstitutionName.Text.Trim();
            s.ManagerName = cManagerName.Text.Trim();
            s.TelAndAddress = cTelAndAddress.Text.Trim();
            s.SalesTax = cSalesTax.Value;
            s.DecimalDigits = (int)cDecimalDigits.Value;
            s.MultiCurrency = cMultiCurrency.Checked;
            s.EmailServer = cEmailServer.Text.Trim();
            s.ImagePath = cImagePath.Text.Trim();
            s.DelayAccount = cDelayAccount.SelectedValue;
            s.TechCodeSearchType = cTechCodeSearchType.Checked;
            s.PrintInterest = cPrintInterest.Checked;
            s.PcPosUses = cPcPosUses.Checked;
            s.SaveBankTransaction = cSaveBankTransaction.Checked;
            s.MarketerPercent = cMarketerPercent.Value;
            s.MarketerMinimumSale = cMarketerMinimumSale.Value;
            s.MarketerIncrementPrice = cMarketerIncrementPrice.Value;
            s.MarketerIncrementPercent = cMarketerIncrementPercent.Value;
            s.ShowAccountDetailsMarketer = cShowAccountDetailsMarketer.Checked;
            s.PrintAddress = cPrintAddress.Checked;
            s.OfficeCity = cOfficeCity.Text.Trim();
            s.RegisterState = cRegisterState.Text.Trim();
            s.Nationality = cNationality.Text.Trim();
            s.Clause = cClause.Text.Trim();
            s.EconomicUsername = cEconomicUsername.Text.Trim();
            if (!s.Save())
                return;
            GlobalVars.ResetMoneyFormat();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// A Close before the window is shown (the email senders' Instance, Close, ShowDialog)
        /// leaves it to be shown; a shown window is disposed as any other.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (IsHandleCreated || !disposing)
                base.Dispose(disposing);
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
