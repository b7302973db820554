/*
 * Lets the user edit one tier price record held in the static _dbTierPrice, which the caller must
 * set before showing the form. On load, LoadData copies the record's fields into the controls, and
 * the fixed/generated radio pair decides which inputs are enabled. On OK, the values are checked
 * and written back into that same object, and the dialog closes with OK. Cancelling leaves the
 * object untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using SyreVan.Model;
using SyreVan.Repositories;
using XPExplorerBar;

namespace SyreVan.UI.TierPrice
{
    public partial class frmEditTierPrice : Form
    {
        #region Private_Fields ////////////////////////////////////////////////////////////////////////////////
        
        private Button btnOk;
        private Button btnClose;
        private TaskPane systemTaskPane;
        private Label label3;
        private TextBox txtRoleName;
        private ComboBox cmbBasePrice;
        private Label label4;
        private Label label1;
        private ComboBox cmbRoundTo;
        private Label label2;
        private ComboBox cmbChangeType;
        private ccNumber txtAutoAmount;
        private ComboBox cmbIsIncreaser;
        private RadioButton rdbGenratePrice;
        private RadioButton rdbFixedPrice;
        private ccNumber txtPrice;
        private IContainer components = null;
        public frmEditTierPrice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This is shared across instances. LoadData reads it and btnOk_Click writes it, so it must
        /// be non-null before the form loads.
        /// </summary>
        public static dbTierPrice _dbTierPrice;
        #endregion
        #region LocalMethode //////////////////////////////////////////////////////////////////////////////////////////////////

       
        private void LoadData()
        {
            // Looks up the role by CustomerRoleId only to show its name in a read-only box.
            txtRoleName.Text = DbCustomerRoleRepository.GetCustomerRole(_dbTierPrice.CustomerRoleId).Name;
            txtPrice.Value = _dbTierPrice.Price;
            txtAutoAmount.Value = _dbTierPrice.AutoAmount;
            // ChangeType, BasePrice and RoundTo are stored as raw combo indices. Stored values
            // must therefore be -1 or within each list's range (0–1, 0–2, 0–4), or setting
            // SelectedIndex throws.
            cmbChangeType.SelectedIndex = _dbTierPrice.ChangeType;
            // Index 0 is the increase entry, so true maps to 0 and false to 1. btnOk_Click applies
            // the reverse mapping.
            cmbIsIncreaser.SelectedIndex = _dbTierPrice.IsIncreaser ? 0 : 1;
            cmbBasePrice.SelectedIndex = _dbTierPrice.BasePrice;
            cmbRoundTo.SelectedIndex = _dbTierPrice.RoundTo;
            if (_dbTierPrice.GenerateAutomatically == false)
            {
                rdbFixedPrice.Checked = true;
                rdbGenratePrice.Checked = false;
            }
            else
            {
                rdbFixedPrice.Checked = false;
                rdbGenratePrice.Checked = true;
            }
            // Called directly because assigning Checked the value it already holds raises no
            // CheckedChanged. The designer starts with rdbFixedPrice checked, so a fixed-price
            // record would otherwise leave the enable states unsynced.
            rdbFixedPrice_CheckedChanged(null, null);

        }
        
        #endregion
        #region Handlers /////////////////////////////////////////////////////////////////////////////////////////////////////
        
        private void frmEditTierPrice_Load(object sender, EventArgs e)
        {
            LoadData();
        }
        
        
        
      
        
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal price = txtPrice.Value;
            // This flag is true when rdbFixedPrice is checked. The first check below therefore
            // applies to fixed prices and the second to generated ones.
            bool generateAutomatic = rdbFixedPrice.Checked;
            decimal amount = txtAutoAmount.Value;
            // Only the value for the chosen mode must be positive. For example, a fixed price of 0
            // is rejected, while a generated tier with amount 5 passes whatever txtPrice holds.
            if (generateAutomatic == true &&  price <= 0)
                CyneVex.NSMessageBox.Show("قیمت از صفر باید بزرگتر باشد", "خطا");
            else if (generateAutomatic == false && amount <= 0)
                CyneVex.NSMessageBox.Show("قیمت از صفر باید بزرگتر باشد", "خطا");
            else
            {
                _dbTierPrice.Price = price;
                _dbTierPrice.AutoAmount = amount;
                _dbTierPrice.ChangeType = cmbChangeType.SelectedIndex;
                // Stored as the inverse of the flag, so GenerateAutomatically is true exactly when
                // rdbGenratePrice is checked.
                _dbTierPrice.GenerateAutomatically = !generateAutomatic;
                _dbTierPrice.IsIncreaser = (cmbIsIncreaser.SelectedIndex == 0);
                _dbTierPrice.RoundTo = cmbRoundTo.SelectedIndex;
                _dbTierPrice.BasePrice = cmbBasePrice.SelectedIndex;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
		
        #endregion

        /// <summary>
        /// Enables txtPrice for a fixed price and the five generation controls otherwise, so only
        /// one mode's inputs are editable. It is wired only to rdbFixedPrice, which also fires when
        /// checking rdbGenratePrice unchecks it.
        /// </summary>
        private void rdbFixedPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbFixedPrice.Checked)
            {
                txtPrice.Enabled = true;
                cmbIsIncreaser.Enabled = txtAutoAmount.Enabled = cmbChangeType.Enabled = cmbBasePrice.Enabled = cmbRoundTo.Enabled = false;
            }
            else
            {
                txtPrice.Enabled = false;
                cmbIsIncreaser.Enabled = txtAutoAmount.Enabled = cmbChangeType.Enabled = cmbBasePrice.Enabled = cmbRoundTo.Enabled = true;
            }

        }

        /// <summary>
        /// Disposes the designer component container when managed resources are being released,
        /// then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
