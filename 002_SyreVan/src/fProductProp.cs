/*
 * Edits a product or service in the fRecordProp editor, with the department and store fields
 * picked through account selectors. A new product (an ID of zero or less) starts with the default
 * department, the default store account and the next product code. A tier-price button, enabled
 * only for a saved product that is not read-only, opens a menu of customer roles. Choosing a role
 * edits that role's tier-price row, and after OK the product's automatic prices are regenerated.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyreVan.Model;
using SyreVan.Repositories;
using SyreVan.UI.TierPrice;

namespace SyreVan
{
    /// <summary>مشخصات کالا / خدمات</summary>
    public class fProductProp : fRecordProp
    {
        public fProductProp(int ID, bool readOnly)
            : base(new clProduct(), ID, readOnly, "کالا / خدمات",
                  new string[] { "Name", "NickName", "Code", "ProdCode", "Barcodes", "Unit", "SellPrice", "BuyPrice", "ConsumerPrice", "MinAvail", "IsService", "DepartmentId", "StroeId", "Comment" },
                  new string[] { "نام", "نام اختصاری", "کد", "کد کالا", "بارکدها", "واحد", "قیمت فروش", "قیمت خرید", "قیمت مصرف کننده", "حداقل موجودی", "خدمات", "بخش", "انبار", "توضیحات" },
                  null, new Dictionary<string, ccAccSelectTypes> { { "DepartmentId", ccAccSelectTypes.Department }, { "StroeId", ccAccSelectTypes.AccStore } })
        {
            // کالای تازه: بخش و انبار پیش فرض و کد کالای بعدی
            if (ID <= 0)
            {
                clProduct p = (clProduct)record;
                p.DepartmentId = clDepartment.DefaultId();
                p.StroeId = DBAccountRepository.GetDefaultID(AccAccountTypes.Store);
                p.ProdCode = DBProductRepository.GetCurrentProdCode();
            }
            // قیمت پلکانی کالای ثبت شده، برای هر نقش مشتری (frmEditTierPrice)
            Button cTierPrice = new Button { Text = "قیمت پلکانی", Location = new Point(330, cOK.Top), Size = new Size(80, 32), Enabled = ID > 0 && !readOnly };
            cTierPrice.Click += (s, e) =>
            {
                ContextMenuStrip roles = new ContextMenuStrip();
                // The roles are read again on every click, and the menu opens just below the
                // button.
                foreach (dbCustomerRole role in DbCustomerRoleRepository.GetAllCustomerRoles())
                    roles.Items.Add(role.Name, null, (s2, e2) => EditTierPrice(ID, role.Id));
                roles.Show(cTierPrice, 0, cTierPrice.Height);
            };
            Controls.Add(cTierPrice);
        }

        public clProduct Result { get { return result as clProduct; } }

        /// <summary>قیمت پلکانی کالا برای نقش مشتری: ردیف موجود یا ردیف تازه، سپس قیمتهای خودکار.</summary>
        void EditTierPrice(int productId, int roleId)
        {
            dbTierPrice tier = DbTierPriceRepository.GetTierPricesOfProduct(productId).FirstOrDefault(t => t.CustomerRoleId == roleId);
            // The dialog reads and writes its row through the static _dbTierPrice, so the field is
            // set before the dialog is shown and read back after OK; a missing row starts as a new
            // one for this product and role.
            frmEditTierPrice._dbTierPrice = tier ?? new dbTierPrice { ProductId = productId, CustomerRoleId = roleId };
            using (frmEditTierPrice f = new frmEditTierPrice())
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Whether tier was found decides insert or update; for example, a role with no
                    // stored row gets a new row inserted on OK.
                    if (tier == null) DbTierPriceRepository.Insert(frmEditTierPrice._dbTierPrice);
                    else DbTierPriceRepository.Update(frmEditTierPrice._dbTierPrice);
                    // Automatic prices are recomputed only after a saved change; Cancel writes
                    // nothing.
                    new clProduct(productId).UpdateAutoGeneratePrices();
                }
        }
    }
}
