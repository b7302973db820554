/*
 * Dialog that adds a product brand or, through FrmEditProductBrand, edits one, using
 * ProductBrandsRepository. The base constructor builds the controls. The subclass then sets
 * brandId and fills the fields, and cOK_Click inserts or edits depending on brandId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Repositories;

namespace SyreVan.UI.Brand
{
    /// <summary>افزودن برند کالا (نام و توضیحات) از راه ProductBrandsRepository</summary>
    public class FrmAddProductBrand : Form
    {
        protected TextBox cName, cDescription;
        protected Button cOK, cClose;
        /// <summary>
        /// Zero means a new brand; FrmEditProductBrand sets the id of the brand being edited.
        /// </summary>
        protected int brandId;

        public FrmAddProductBrand()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cName = new TextBox { Location = new Point(100, 15), Width = 250, MaxLength = 100 };
            cDescription = new TextBox { Location = new Point(100, 45), Width = 250, Height = 60, Multiline = true };
            cOK = new Button { Text = "ثبت", Location = new Point(100, 120), Size = new Size(80, 32) };
            cClose = new Button { Text = "بستن", Location = new Point(200, 120), Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            cOK.Click += cOK_Click;
            Controls.AddRange(new Control[] { new Label { Text = "نام:", Location = new Point(15, 18), AutoSize = true }, cName,
                new Label { Text = "توضیحات:", Location = new Point(15, 48), AutoSize = true }, cDescription, cOK, cClose });
            CancelButton = cClose;
            ClientSize = new Size(380, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false; MinimizeBox = false;
            RightToLeft = RightToLeft.Yes; RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "افزودن برند";
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            if (cName.Text.Trim() == "")
            {
                NSMessageBox.Show("نام برند را وارد کنید.", "خطا");
                return;
            }
            var brand = new Model.ProductBrands { Id = brandId, Name = cName.Text, Description = cDescription.Text };
            // The name is stored as typed; only the empty-name test trims it.
            if (brandId == 0) ProductBrandsRepository.InsertProductBrand(brand);
            else ProductBrandsRepository.EditProductBrand(brand);
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>اصلاح برند کالا</summary>
    public class FrmEditProductBrand : FrmAddProductBrand
    {
        /// <summary>
        /// The base constructor has already created the controls, so they can be filled here; a
        /// brand that is not found leaves them empty.
        /// </summary>
        public FrmEditProductBrand(int id)
        {
            brandId = id;
            var b = ProductBrandsRepository.GetProductBrand(id);
            if (b != null) { cName.Text = b.Name; cDescription.Text = b.Description; }
            Text = "اصلاح برند";
        }
    }
}
