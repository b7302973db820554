/*
 * Validates a role name, rejects it if one with that name already exists, and inserts a new
 * customer role through DbCustomerRoleRepository. The inserted role takes its Enabled flag from
 * the checkbox, and every other flag is fixed to false. After a successful insert, the user
 * chooses whether to add another role or close the form.
 */
using SyreVan.Model;
using SyreVan.Repositories;
using CyneVex;
using System;
using System.Windows.Forms;

namespace SyreVan.UI.CustomerRole
{
    public partial class frmAddCustomerRole : Form
    {
        #region Constructors

        public frmAddCustomerRole()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name is lower-cased and trimmed before it is checked and stored, so "  Wholesale
            // " becomes "wholesale" for both the duplicate check and the saved Name and
            // SystemName.
            var text = txtName.Text.ToLower().Trim();
            if (string.IsNullOrEmpty(text))
            {
                NSMessageBox.Show("لطفا نام نقش مشتری را وارد فرمایید");
                return;
            }
            if (DbCustomerRoleRepository.ExistsRoleName(text))
            {
                NSMessageBox.Show("نقش مشتری با این نام در سیستم موجود می باشد لطفا نام جدید وارد فرمایید یا نقش قبلی را تغییر دهید");
                return;
            }
            dbCustomerRole role = new dbCustomerRole
            {
                Enabled = chkEnabled.Checked,
                FreeShipping = false,
                Id = 0,
                IsSystemRole = false,
                Name = text,
                SystemName = text,
                TaxExempt = false
            };
            try
            {
                // If Insert throws, the catch shows an error and leaves the typed values in place
                // so the user can retry. On success, the fields are reset to the designer
                // defaults: an empty name and a checked Enabled box.
                DbCustomerRoleRepository.Insert(role);
                if (NSMessageBox.Show("نقش مشتری با موفقیت ایجاد گردید. آیا مایل به وارد کردن شخص دیگری هستید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.No)
                    Close();
                txtName.Text = "";
                chkEnabled.Checked = true;
            }
            catch
            {
                NSMessageBox.Show("سیستم حین اضافه کردن نقش مشتری با خطا مواجه گردید");
            }
        }

        #endregion
    }
}
