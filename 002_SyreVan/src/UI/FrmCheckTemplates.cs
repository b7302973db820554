/*
 * Edits the template picked in the id-ordered list, or a blank one after New. current holds the
 * row being edited and chosenFile holds a newly browsed path; both are reset when the selection
 * changes or New runs. Save copies the chosen file into the folder before writing the row, then
 * reloads the list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.PublicFunctions;
using Stimulsoft.Report;

namespace SyreVan.UI
{
	/// <summary>
	/// The cheque print templates (DBCheckBookTemplate): the list, and the picked template's name
	/// and layout file to edit; New starts an empty one. A chosen .mrt file is copied into the
	/// CheckTemplates folder and FilePath keeps its file name, which the cheque print appends to
	/// that folder. Design opens the layout in the report designer.
	/// </summary>
	public partial class FrmCheckTemplates : Form
	{
		DBCheckBookTemplate current;
		/// <summary>
		/// Full path picked by Browse, null until a file is chosen; Save copies a file only when it
		/// is set.
		/// </summary>
		string chosenFile;

		public FrmCheckTemplates(bool newTemplate)
		{
			InitializeComponent();
			FillList();
			if (newTemplate)
				cNew_Click(null, EventArgs.Empty);
		}

		void FillList()
		{
			cList.DataSource = Repositories.Repository.SelectAll<DBCheckBookTemplate>().OrderBy(t => t.id).ToList();
		}

		private void cList_Format(object sender, ListControlConvertEventArgs e)
		{
			var t = (DBCheckBookTemplate)e.ListItem;
			e.Value = t.id + " - " + t.Name;
		}

		private void cList_SelectedIndexChanged(object sender, EventArgs e)
		{
			current = cList.SelectedItem as DBCheckBookTemplate;
			if (current == null)
				return;
			chosenFile = null;
			cName.Text = current.Name;
			cFile.Text = current.FilePath;
		}

		private void cNew_Click(object sender, EventArgs e)
		{
			// Clearing comes first because it raises SelectedIndexChanged, which sets current to
			// null, so the new object must be assigned afterwards.
			cList.ClearSelected();
			current = new DBCheckBookTemplate();
			chosenFile = null;
			cName.Text = cFile.Text = "";
			cName.Select();
		}

		private void cBrowse_Click(object sender, EventArgs e)
		{
			using (var dialog = new OpenFileDialog { Filter = "Stimulsoft Report (*.mrt)|*.mrt" })
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					chosenFile = dialog.FileName;
					cFile.Text = Path.GetFileName(chosenFile);
				}
		}

		private void cSave_Click(object sender, EventArgs e)
		{
			if (current == null || cName.Text.Trim() == "")
			{
				NSMessageBox.Show("نام نمونه چک را وارد نمایید.");
				return;
			}
			// A new template must get a file; an existing one keeps its FilePath when no file is
			// chosen.
			if (current.id == 0 && chosenFile == null)
			{
				NSMessageBox.Show("فایل نمونه چک را انتخاب نمایید.");
				return;
			}
			if (chosenFile != null)
			{
				try
				{
					Directory.CreateDirectory(GlobalProperties.CheckTemplates);
					// Overwrite is on, so a file with the same name already in the folder is
					// replaced, even one used by another template.
					File.Copy(chosenFile, GlobalProperties.CheckTemplates + Path.GetFileName(chosenFile), true);
				}
				catch (Exception ex)
				{
					NSMessageBox.Show(ex.Message, "خطا");
					return;
				}
				current.FilePath = Path.GetFileName(chosenFile);
			}
			current.Name = cName.Text.Trim();
			// id 0 marks a row not yet stored; otherwise the row is updated using its id as the
			// key string.
			bool ok = current.id == 0 ? Repositories.Repository.Insert(current) : Repositories.Repository.Update(current, current.id.ToString());
			NSMessageBox.Show(ok ? "نمونه چک ذخیره شد." : "نمونه چک ذخیره نشد.");
			FillList();
		}

		private void cDelete_Click(object sender, EventArgs e)
		{
			if (current == null || current.id == 0)
				return;
			if (NSMessageBox.Show("آیا این نمونه چک حذف شود؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Only the row is removed; the copied .mrt file stays in the folder.
				Repositories.Repository.RemoveByPK<DBCheckBookTemplate>(current.id.ToString());
				FillList();
			}
		}

		private void cDesign_Click(object sender, EventArgs e)
		{
			if (current == null || current.id == 0)
				return;
			StiReport report = new StiReport();
			// FilePath holds only a file name, joined to the folder by plain string concatenation.
			report.Load(GlobalProperties.CheckTemplates + current.FilePath);
			report.Design();
		}
	}
}
