/*
 * Records a new transfer between two bank accounts (ID 0) or shows an existing one. The
 * constructor loads the transaction, which may itself force the form read-only, and the controls
 * are locked to match. FillForm reads the source and destination banks from the transaction's two
 * items. cOK_Click checks the input, lets MakeValid rebuild the items, saves, writes a log entry
 * and closes. FormClosing releases the transaction on every path.
 */
using System;
using System.Windows.Forms;
using SyreVan.Model;
using CyneVex;

namespace SyreVan
{
	/// <summary>
	/// برگه انتقال بین بانکها
	/// </summary>
	public partial class fTransactionBankBankProp : clFormBase
	{
		bool isReadOnly;
		protected clTransactionBankBank Transaction = null;

		/// <summary>
		/// Holds the saved transaction's id after a successful OK.
		/// </summary>
		public int Result { get { return (int)result; } }

		public fTransactionBankBankProp(int ID, bool readOnly)
		{
			InitializeComponent();
			// Users without the TransactionEntry feature get a read-only form even when they asked
			// for editing.
			readOnly = readOnly || !clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true);
			nsErrorProvider.AddNotEmptyValidator(cFromBank, "بانک مبدا را انتخاب کنید.");
			nsErrorProvider.AddNotEmptyValidator(cToBank, "بانک مقصد را انتخاب کنید.");
			kz = ID;
			// The transaction may turn the form read-only, so the controls follow it.
			Transaction = new clTransactionBankBank(kz, ref readOnly, false);
			isReadOnly = readOnly;
			cDate.Enabled = !readOnly;
			cNumber.ReadOnly = readOnly;
			cComment.ReadOnly = readOnly;
			cAmount.ReadOnly = readOnly;
			cFromBank.Enabled = cToBank.Enabled = cPerson.Enabled = !readOnly;
			cFromDocNo.ReadOnly = cToDocNo.ReadOnly = readOnly;
			cOK.Enabled = !readOnly;
		}

		protected override void FillForm()
		{
			cDate.Date = new NSDate(Transaction.Date);
			cComment.Text = Transaction.Comment;
			cPerson.SetValue(Transaction.PersonId, kz <= 0);
			// Items[0] is the source bank and Items[1] the destination.
			if (Transaction.Items.Count == 2)
			{
				cFromBank.SetValue(Transaction.Items[0].AccId, kz <= 0);
				cToBank.SetValue(Transaction.Items[1].AccId, kz <= 0);
				cFromDocNo.Text = (Transaction.Items[0] as clTransBank).externaldocNo;
				cToDocNo.Text = (Transaction.Items[1] as clTransBank).externaldocNo;
			}
			cNumber.Value = Transaction.Number;
			cAmount.Value = Transaction.Amount;
		}

		clTransaction SaveObject
		{
			get
			{
				Transaction.Date = cDate.Date.date;
				Transaction.Comment = cComment.Text;
				Transaction.Number = (int)cNumber.Value;
				// Amount, banks and document numbers go through MakeValid together, which sets up
				// the two bank items.
				Transaction.MakeValid(cAmount.Money, cFromBank.SelectedValue, cFromDocNo.Text, cToBank.SelectedValue, cToDocNo.Text);
				Transaction.PersonId = cPerson.SelectedValue;
				return Transaction;
			}
		}

		void cOK_Click(object sender, EventArgs e)
		{
			string errMsg;
			if (!nsErrorProvider.IsValid(out errMsg))
			{
				NSMessageBox.Show(errMsg, "خطا");
				return;
			}
			// The amount has no empty-value validator, so zero is caught here.
			if (cAmount.Value <= 0)
			{
				NSMessageBox.Show("مبلع باید بیشتر از صفر باشد.!");
				cAmount.Select();
				return;
			}
			// A transfer from a bank to the same bank is rejected.
			if (cFromBank.SelectedValue == cToBank.SelectedValue)
			{
				NSMessageBox.Show("بانک مبدا و مقصد یکی است.", "خطا");
				return;
			}
			clTransaction trans = SaveObject;
			if (!trans.IsValid(true))
			{
				cNumber.Select();
				return;
			}
			// If the save fails and was rolled back, the form closes, and FormClosing still
			// releases the transaction; any other failure leaves the form open so the user can
			// retry.
			if (!trans.Save())
			{
				if (trans.IsRolledBack)
					Close();
				return;
			}
			// A positive kz means an existing transaction was edited.
			ActionType = kz > 0 ? PublicFunctions.MyEnum.ActionType.Edit : PublicFunctions.MyEnum.ActionType.Add;
			result = trans.id;
			// The log text uses the bank names as shown in the selectors.
			SaveLog(new DBLog
			{
				ActionTypeId = (byte)ActionType,
				Comment = ActionType.ToString() + " انتقال از بانک " + cFromBank.Text + " به بانک " + cToBank.Text + " به شماره " + trans.Number,
				RecordId = trans.id,
				TableId = (byte)PublicFunctions.MyEnum.TableId.Transaction
			});
			DialogResult = DialogResult.OK;
			Close();
			// Only after a new transfer is saved, and after this form closes, the user may open
			// another blank form, owned by the main window.
			if (kz == 0 && NSMessageBox.Show("آیا مایل به وارد کردن انتقال دیگری هستید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
				new fTransactionBankBankProp(0, false).Show(GlobalVars.MainForm);
		}

		void cClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		void fTransactionBankBankProp_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on OK, cancel and rollback alike.
			Transaction.CloseTransaction();
		}
	}
}
