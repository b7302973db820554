/*
 * Loads the four Moadian settings into the fields and, when OK is clicked, saves them back through
 * SettingRepository.InsertOrUpdate.
 */
using System;
using System.Windows.Forms;
using CyneVex;
using SyreVan.classes;
using SyreVan.Repositories;

namespace SyreVan.UI
{
	/// <summary>The taxpayer (Moadian) system settings: the Settings rows Constants.Movadian* name.</summary>
	public partial class FrmMovadianSettings : Form
	{
		readonly SettingRepository settings = new SettingRepository();

		public FrmMovadianSettings()
		{
			InitializeComponent();
			cBaseUrl.Text = Get(Constants.MovadianBaseUrl);
			cClientId.Text = Get(Constants.MovadianClientId);
			cPrivateKey.Text = Get(Constants.MovadianPrivateKey);
			// Get returns an empty string for a missing row, so ToLower never gets null and the
			// box starts unchecked.
			cEnabled.Checked = Get(Constants.MovadianIsEnabled).ToLower() == "true";
		}

		string Get(string name)
		{
			var s = settings.GetByName(name);
			return s == null ? "" : s.Value;
		}

		private void cOK_Click(object sender, EventArgs e)
		{
			settings.InsertOrUpdate(Constants.MovadianBaseUrl, cBaseUrl.Text);
			settings.InsertOrUpdate(Constants.MovadianClientId, cClientId.Text);
			settings.InsertOrUpdate(Constants.MovadianPrivateKey, cPrivateKey.Text);
			// The flag is stored as the text true or false, the form the constructor compares
			// against.
			settings.InsertOrUpdate(Constants.MovadianIsEnabled, cEnabled.Checked ? "true" : "false");
			NSMessageBox.Show("تنظیمات سامانه مودیان ذخیره شد.");
			DialogResult = DialogResult.OK;
		}
	}
}
