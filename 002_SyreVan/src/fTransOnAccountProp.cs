/*
 * Edits one debit or credit line of a transaction, always booked against the transaction's own
 * person, with an optional due date. FillForm splits the line's signed money into a positive
 * amount and a debit/credit choice, and cOK_Click joins them back into one signed value before the
 * item checks itself. Only after that check passes is result set and the dialog closed with OK. A
 * read-only item locks every input and the OK button.
 */
using System;
using System.Windows.Forms;

namespace SyreVan
{
	/// <summary>
	/// ردیف اعتباری (بدهکار / بستانکار) برای شخص خود سند، با سررسید اختیاری.
	/// </summary>
	public partial class fTransOnAccountProp : clFormBase
	{
		clTransOnAccount Item;

		public clTransOnAccount Result { get { return result as clTransOnAccount; } }

		public fTransOnAccountProp(clTransOnAccount item)
		{
			Item = item;
			InitializeComponent();
			// Checked in cOK_Click before anything is written back to the item.
			nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نباید صفر باشد!");
			kz = Item.id;
			bool readOnly = Item.ReadOnly;
			cAmount.ReadOnly = readOnly;
			cPayRec.Enabled = cSetDueDate.Enabled = !readOnly;
			cComment.ReadOnly = readOnly;
			cOK.Enabled = !readOnly;
		}

		protected override void FillForm()
		{
			// DateNotSet means there is no due date, so the box is ticked only when a real date is
			// stored.
			cSetDueDate.Checked = Item.OnAccountProp.DueDate != GlobalVars.DateNotSet;
			cDate.Enabled = cSetDueDate.Checked && cSetDueDate.Enabled;
			if (cSetDueDate.Checked)
				cDate.Date = new CyneVex.NSDate(Item.OnAccountProp.DueDate);
			// The amount box shows the magnitude, and the sign picks the side: an Amount of -500
			// shows 500 with index 0, while 500 shows 500 with index 1.
			cAmount.Money = Item.Amount < 0 ? -Item.Money : Item.Money;
			cPayRec.SelectedIndex = Item.Amount < 0 ? 0 : 1;
			// A zero line takes its side from the parent's default mode, whose integer value minus
			// one becomes the index, so mode 1 selects index 0.
			if (Item.Amount == 0 && Item.ParentTransaction.ItemsDefaultMode != clTransaction.ItemDefaultModes.None)
				cPayRec.SelectedIndex = (int)Item.ParentTransaction.ItemsDefaultMode - 1;
			cComment.Text = Item.Comment;
		}

		void cOK_Click(object sender, EventArgs e)
		{
			string err;
			if (!nsErrorProvider.IsValid(out err))
			{
				CyneVex.NSMessageBox.Show(err, "خطا");
				return;
			}
			Item.OnAccountProp.TheSamePerson = true;
			Item.personId = Item.ParentTransaction.PersonId;
			Item.Comment = cComment.Text;
			Item.OnAccountProp.DueDate = cSetDueDate.Checked ? cDate.Date.date : GlobalVars.DateNotSet;
			// This reverses FillForm: index 0 stores the amount negated, so 500 becomes -500.
			Item.Money = cPayRec.SelectedIndex == 0 ? -cAmount.Money : cAmount.Money;
			if (!Item.IsValid(true))
			{
				cAmount.Select();
				return;
			}
			result = Item;
			DialogResult = DialogResult.OK;
			Close();
		}

		void cClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		void cSetDueDate_CheckedChanged(object sender, EventArgs e)
		{
			cDate.Enabled = cSetDueDate.Checked;
		}
	}
}
