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
    /// The program's settings (clAppSettings): the institution's details, amounts, and the e-mail
    /// server that sending reports needs.
    /// </summary>
    public partial class fSettings : clFormBase
    {
        private static fSettings instance;

        /// <summary>
        /// The settings window opened on the given tab.
        /// </summary>
        public static fSettings Instance(SettingsTab tab)
        {
            if (instance == null || instance.IsDisposed)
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
            if (!s.Save())
                return;
            GlobalVars.ResetMoneyFormat();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
