using System;
using System.Windows.Forms;

namespace SyreVan
{
	/// <summary>
	/// ردیف مرجوع چک پرداختی: چکی که به شخص داده شده بود پس گرفته می شود.
	/// </summary>
	public partial class fTransCheckPayRecBackProp : clFormBase
	{
		clTransCheckPayRecBack Item;

		public clTransCheckPayRecBack Result { get { return result as clTransCheckPayRecBack; } }

		public fTransCheckPayRecBackProp(clTransCheckPayRecBack item)
		{
			Item = item;
			InitializeComponent();
			nsErrorProvider.AddNotEmptyValidator(cCheck, "چک را انتخاب کنید.");
			kz = Item.id;
			// A saved return keeps its cheque once a later operation has touched it.
			cCheck.Enabled = !Item.ReadOnly && Item.CanChangeCheck;
			cComment.ReadOnly = Item.ReadOnly;
			cOK.Enabled = !Item.ReadOnly;
		}

		protected override void FillForm()
		{
			cCheck.SetValue(Item.CheckId, false);
			cAmount.Value = Math.Abs(Item.Amount);
			cComment.Text = Item.Comment;
		}

		void cCheck_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cCheck.SelectedValue > 0)
				cAmount.Value = new clCheckPay(cCheck.SelectedValue).Amount;
		}

		void cOK_Click(object sender, EventArgs e)
		{
			string err;
			if (!nsErrorProvider.IsValid(out err))
			{
				CyneVex.NSMessageBox.Show(err, "خطا");
				return;
			}
			Item.CheckId = cCheck.SelectedValue;
			Item.Comment = cComment.Text;
			Item.ReceiveBackCheck();
			if (!Item.IsValid(true))
				return;
			result = Item;
			DialogResult = DialogResult.OK;
			Close();
		}

		void cClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
