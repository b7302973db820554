/*
 * Dialog that edits a customer role's name and enabled flag. The constructor loads the role by id
 * into the fields. OK reloads the role, checks the new name against other roles and writes it back
 * with DbCustomerRoleRepository.Update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Repositories;

namespace SyreVan.UI.CustomerRole
{
    /// <summary>اصلاح نام و فعال بودن یک نقش مشتری</summary>
    public class frmEditCustomerRole : Form
    {
        readonly int roleId;
        TextBox txtName;
        CheckBox chkEnabled;

        public frmEditCustomerRole(int id)
        {
            roleId = id;
            InitializeComponent();
            var role = DbCustomerRoleRepository.GetCustomerRole(id);
            txtName.Text = role.Name;
            chkEnabled.Checked = role.Enabled;
        }

        private void InitializeComponent()
        {
            txtName = new TextBox { Location = new Point(100, 15), Width = 220 };
            chkEnabled = new CheckBox { Text = "فعال", Location = new Point(100, 45), AutoSize = true };
            Button btnOk = new Button { Text = "ثبت", Location = new Point(100, 80), Size = new Size(80, 30) };
            Button btnClose = new Button { Text = "بستن", Location = new Point(200, 80), Size = new Size(80, 30), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { new Label { Text = "نام نقش:", Location = new Point(15, 18), AutoSize = true }, txtName, chkEnabled, btnOk, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(350, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes; RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "اصلاح نقش مشتری";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name is lowercased and trimmed before the empty test and the duplicate lookup,
            // and it is saved in that form.
            string text = txtName.Text.ToLower().Trim();
            if (text == "")
            {
                NSMessageBox.Show("لطفا نام نقش مشتری را وارد فرمایید");
                return;
            }
            var role = DbCustomerRoleRepository.GetCustomerRole(roleId);
            var same = DbCustomerRoleRepository.GetCustomerRole(text);
            // A match on this same role is allowed, so saving with an unchanged name still works.
            if (same != null && same.Id != roleId)
            {
                NSMessageBox.Show("نقش مشتری با این نام در سیستم موجود می باشد.");
                return;
            }
            role.Name = text;
            role.Enabled = chkEnabled.Checked;
            DbCustomerRoleRepository.Update(role);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
