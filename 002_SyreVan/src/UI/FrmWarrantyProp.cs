/*
 * Edits one guarantee document. The constructor fills the kind list from the WarrantyKind enum and
 * registers non-empty checks on person and name. FillForm loads the row whose id is kz, or
 * defaults to the دریافتی kind dated today when kz is 0. OK validates, writes through the static
 * Save, and puts the returned id in result before closing with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using MyEnum = SyreVan.PublicFunctions.MyEnum;

namespace SyreVan.UI
{
    /// <summary>
    /// A guarantee document (DBWarranty): received from or given to a person, its name, amount,
    /// date and whether it was paid; id 0 makes a new one.
    /// </summary>
    public partial class FrmWarrantyProp : clFormBase
    {
        public FrmWarrantyProp(int id)
        {
            InitializeComponent();
            kz = id;
            foreach (var v in Enum.GetValues(typeof(MyEnum.WarrantyKind)))
                cKind.Items.Add(v);
            cPerson.SelectDataType = ccAccSelectTypes.Person;
            nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cName, "عنوان سند را وارد کنید.");
        }

        protected override void FillForm()
        {
            // A positive kz that matches no row makes First throw.
            var w = kz > 0 ? new DataModelDataContext().DBWarranties.First(t => t.id == kz)
                : new DBWarranty { idKind = (int)MyEnum.WarrantyKind.دریافتی, WarrantyDate = DateTime.Today };
            cKind.SelectedItem = (MyEnum.WarrantyKind)w.idKind;
            cPerson.SetValue(w.idPerson, true);
            cDate.Date = new NSDate(w.WarrantyDate);
            cName.Text = w.WarrantyName;
            cPrice.Value = w.Price;
            cIsPay.Checked = w.IsPay;
            cKindComment.Text = w.KindComment;
            cComment.Text = w.Comment;
        }

        /// <summary>Writes the document (a new row when id is 0) and returns its id.</summary>
        public static int Save(int id, MyEnum.WarrantyKind kind, int personId, DateTime date, string name, decimal price, bool isPay,
            string kindComment, string comment)
        {
            using (var db = new DataModelDataContext())
            {
                // Loads the row to overwrite when id is positive; any other id builds a new row,
                // which is queued for insert only in that case.
                var w = id > 0 ? db.DBWarranties.First(t => t.id == id) : new DBWarranty();
                w.idKind = (int)kind;
                w.idPerson = personId;
                w.WarrantyDate = date;
                w.WarrantyName = name;
                w.Price = price;
                w.IsPay = isPay;
                w.KindComment = kindComment;
                w.Comment = comment;
                if (id <= 0)
                    db.DBWarranties.InsertOnSubmit(w);
                db.SubmitChanges();
                // Read after SubmitChanges, so for a new row this is the id the insert gave it.
                return w.id;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string error;
            // Nothing is written while the person or name validator fails; the error text it
            // returns is shown instead.
            if (!nsErrorProvider.IsValid(out error))
            {
                NSMessageBox.Show(error, "خطا");
                return;
            }
            // A selection that is not a WarrantyKind falls back to دریافتی; only the name is
            // trimmed, and the two comment fields are saved as typed.
            result = Save(kz, cKind.SelectedItem is MyEnum.WarrantyKind k ? k : MyEnum.WarrantyKind.دریافتی, cPerson.SelectedValue,
                cDate.Date.date, cName.Text.Trim(), cPrice.Value, cIsPay.Checked, cKindComment.Text, cComment.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
