/*
 * Edits one SMS pattern and its variable names. When id is not 0, the constructor loads both
 * through SmsRepository, and OK writes them back or creates a new pattern.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan.UI
{
	/// <summary>
	/// One SMS pattern (SmsPatterns) and its variables, one name a line; id 0 makes a new one.
	/// Saved through SmsRepository.
	/// </summary>
	public partial class FrmSmsPatternProp : Form
	{
		readonly int id;

		public FrmSmsPatternProp(int id)
		{
			InitializeComponent();
			this.id = id;
			if (id == 0)
				return;
			var p = SmsRepository.GetSmsPattern(id);
			cName.Text = p.Name;
			cCode.Text = p.Code;
			cPattern.Text = p.Pattern;
			cDescription.Text = p.Description;
			cVariables.Lines = SmsRepository.GetVariablesOfSmsPattern(id).Select(v => v.Name).ToArray();
		}

		private void cOK_Click(object sender, EventArgs e)
		{
			if (cName.Text.Trim() == "")
			{
				NSMessageBox.Show("نام الگو را وارد نمایید.");
				// Setting DialogResult to None keeps the dialog open after the message.
				DialogResult = DialogResult.None;
				return;
			}
			var p = id == 0 ? new SmsPatterns() : SmsRepository.GetSmsPattern(id);
			p.Name = cName.Text.Trim();
			p.Code = cCode.Text.Trim();
			p.Pattern = cPattern.Text;
			p.Description = cDescription.Text;
			int patternId;
			if (id == 0)
				patternId = SmsRepository.CreateSmsPattern(p);
			else
			{
				SmsRepository.EditSmsPattern(p);
				// All variables of an existing pattern are removed and re-created from the text
				// box, so the stored list always matches its lines.
				SmsRepository.RemoveSmsPatternsVariables(id);
				patternId = id;
			}
			// Lines are trimmed and blank ones are dropped. Duplicate names are saved as given.
			foreach (string v in cVariables.Lines.Select(l => l.Trim()).Where(l => l != ""))
				SmsRepository.CreateSmsPatternVariable(new SmsPatternVariables { PatternId = patternId, Name = v });
			DialogResult = DialogResult.OK;
		}
	}
}
