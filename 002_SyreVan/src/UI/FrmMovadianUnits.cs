/*
 * Lists taxpayer units sorted by code in a read-only grid and edits them through
 * MovadianUnitRepository. Picking a row copies its code and name into the text boxes. Save inserts
 * or updates by code, Delete removes by code, and each refreshes the grid afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan.UI
{
	/// <summary>The taxpayer (Moadian) units, by code, through MovadianUnitRepository.</summary>
	public partial class FrmMovadianUnits : Form
	{
		public FrmMovadianUnits()
		{
			InitializeComponent();
			FillList();
		}

		void FillList()
		{
			// The anonymous type puts the code in grid column 0 and the name in column 1, and the
			// selection handler reads them by those indexes.
			cList.DataSource = MovadianUnitRepository.GetAll().OrderBy(u => u.Code).Select(u => new { کد = u.Code, نام = u.Name }).ToList();
		}

		private void cList_SelectionChanged(object sender, EventArgs e)
		{
			if (cList.CurrentRow == null)
				return;
			cCode.Text = cList.CurrentRow.Cells[0].Value as string;
			cName.Text = cList.CurrentRow.Cells[1].Value as string;
		}

		private void cSave_Click(object sender, EventArgs e)
		{
			string code = cCode.Text.Trim(), name = cName.Text.Trim();
			if (code == "" || name == "")
			{
				NSMessageBox.Show("کد و نام واحد را وارد نمایید.");
				return;
			}
			var unit = new MovadianUnit { Code = code, Name = name };
			// An existing code is always updated, even to a name another unit already uses. The
			// name clash check applies only when the code is new.
			if (MovadianUnitRepository.ExistsCode(code))
				MovadianUnitRepository.Update(unit);
			else if (MovadianUnitRepository.ExistsName(name))
			{
				NSMessageBox.Show("واحدی با این نام وجود دارد.");
				return;
			}
			else
				MovadianUnitRepository.Insert(unit);
			FillList();
		}

		private void cDelete_Click(object sender, EventArgs e)
		{
			if (MovadianUnitRepository.ExistsCode(cCode.Text) &&
				NSMessageBox.Show("آیا این واحد حذف شود؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Deletion uses the code text box as typed, not the selected row, and asks for
				// confirmation only when that code exists.
				MovadianUnitRepository.Delete(cCode.Text);
				FillList();
			}
		}
	}
}
