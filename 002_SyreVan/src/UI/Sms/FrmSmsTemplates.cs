/*
 * Maintains SMS templates. The field current holds the template being edited: the list selection
 * sets it, and New replaces it with an unsaved, deletable one with id 0. Save inserts it when its
 * id is 0, or updates it by id otherwise, and then rebinds the list sorted by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan.UI.Sms
{
	/// <summary>
	/// The SMS templates (DBSmsTemplate): the list, and the picked template's name, header, body
	/// and footer to edit; New starts an empty one. Templates marked CanDeleted=false stay.
	/// </summary>
	public partial class FrmSmsTemplates : Form
	{
		DBSmsTemplate current;

		public FrmSmsTemplates(bool newTemplate)
		{
			InitializeComponent();
			FillList();
			if (newTemplate)
				cNew_Click(null, EventArgs.Empty);
		}

		void FillList()
		{
			cList.DisplayMember = "TemplateName";
			cList.DataSource = Repositories.Repository.SelectAll<DBSmsTemplate>().OrderBy(t => t.TemplateName).ToList();
		}

		private void cList_SelectedIndexChanged(object sender, EventArgs e)
		{
			current = cList.SelectedItem as DBSmsTemplate;
			if (current == null)
				return;
			cName.Text = current.TemplateName;
			cHeader.Text = current.Header;
			cBody.Text = current.Body;
			cFooter.Text = current.Footer;
		}

		private void cNew_Click(object sender, EventArgs e)
		{
			// Clearing must come first: the selection handler sets current to null on an empty
			// selection, so clearing after creating the new template would drop it.
			cList.ClearSelected();
			current = new DBSmsTemplate { CanDeleted = true };
			cName.Text = cHeader.Text = cBody.Text = cFooter.Text = "";
			cName.Select();
		}

		private void cSave_Click(object sender, EventArgs e)
		{
			if (current == null || cName.Text.Trim() == "")
			{
				NSMessageBox.Show("نام نمونه پیامک را وارد نمایید.");
				return;
			}
			current.TemplateName = cName.Text.Trim();
			current.Header = cHeader.Text;
			current.Body = cBody.Text;
			current.Footer = cFooter.Text;
			bool ok = current.id == 0 ? Repositories.Repository.Insert(current) : Repositories.Repository.Update(current, current.id.ToString());
			NSMessageBox.Show(ok ? "نمونه پیامک ذخیره شد." : "نمونه پیامک ذخیره نشد.");
			// Rebound whether or not the write succeeded; the reloaded rows are fresh objects, and
			// whichever one the list selects becomes current through the selection handler.
			FillList();
		}

		private void cDelete_Click(object sender, EventArgs e)
		{
			// An unsaved template has nothing to remove.
			if (current == null || current.id == 0)
				return;
			if (!current.CanDeleted)
				NSMessageBox.Show("این نمونه پیامک قابل حذف نیست.");
			else if (NSMessageBox.Show("آیا این نمونه پیامک حذف شود؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Repositories.Repository.RemoveByPK<DBSmsTemplate>(current.id.ToString());
				FillList();
			}
		}
	}
}
