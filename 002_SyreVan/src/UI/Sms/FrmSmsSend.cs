/*
 * Composes and sends an SMS through clSms. The constructor loads the saved panel user, password
 * and line into their fields and binds the templates; picking a template copies its FullText into
 * the message. Every panel call goes through RunSafe, which shows the wait cursor and turns an
 * exception into a message box and a null reply. Callers therefore just return on null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan.UI.Sms
{
	/// <summary>
	/// Sends one SMS, or (group) the same text to every person's cell number, through clSms; a
	/// template fills the text. Also keeps the panel account and shows its credit.
	/// </summary>
	public partial class FrmSmsSend : Form
	{
		public FrmSmsSend(bool group)
		{
			InitializeComponent();
			if (group)
			{
				Text = "ارسال پیامک گروهی";
				cNumbers.Text = string.Join(Environment.NewLine, clSms.AllMobileNumbers());
			}
			cUser.Text = clSms.GetSetting(clSms.UserSetting);
			cPassword.Text = clSms.GetSetting(clSms.PasswordSetting);
			cLine.Text = clSms.GetSetting(clSms.LineSetting);
			cTemplate.DisplayMember = "TemplateName";
			cTemplate.DataSource = Repositories.Repository.SelectAll<DBSmsTemplate>().ToList();
			// Clears the selection that binding the list made, so no template shows as picked.
			cTemplate.SelectedIndex = -1;
		}

		/// <summary>The same text to the cell numbers of the given persons (those a report lists).</summary>
		public FrmSmsSend(IEnumerable<int> persons) : this(false)
		{
			Text = "ارسال پیامک گروهی";
			var db = new DataModelDataContext();
			// this(false) has already run, so the account fields and templates are loaded; the
			// person list then replaces the numbers, one MobileNos result per line, skipping null
			// or empty ones.
			cNumbers.Text = string.Join(Environment.NewLine, persons.Select(p => db.MobileNos(p)).Where(n => !string.IsNullOrEmpty(n)));
		}

		private void cTemplate_SelectedIndexChanged(object sender, EventArgs e)
		{
			var t = cTemplate.SelectedItem as DBSmsTemplate;
			if (t != null)
				cText.Text = t.FullText;
		}

		private void cSaveAccount_Click(object sender, EventArgs e)
		{
			clSms.SaveAccount(cUser.Text.Trim(), cPassword.Text, cLine.Text.Trim());
			NSMessageBox.Show("مشخصات پنل پیامک ذخیره شد.");
		}

		private void cCredit_Click(object sender, EventArgs e)
		{
			string credit = RunSafe(clSms.GetCredit);
			// A reply starting with '-' is a panel error code turned into text by ErrorText;
			// anything else is shown as the credit itself.
			if (credit != null)
				NSMessageBox.Show(credit.StartsWith("-") ? clSms.ErrorText(credit) : "اعتبار پنل پیامک: " + credit);
		}

		private void cRequestCredit_Click(object sender, EventArgs e)
		{
			string ticket = RunSafe(() => clSms.RequestCredit("درخواست شارژ پنل پیامک از برنامه حسابداری"));
			if (ticket != null)
				NSMessageBox.Show(ticket.StartsWith("-") ? clSms.ErrorText(ticket) : "درخواست شارژ با شماره " + ticket + " ثبت شد.");
		}

		private void cSend_Click(object sender, EventArgs e)
		{
			// Sending stops here when the SmsPanel feature is missing.
			if (!clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, true))
				return;
			string answer = RunSafe(() => clSms.Send(cNumbers.Text, cText.Text));
			if (answer == null)
				return;
			long id;
			// Success needs a reply that parses as a positive long; zero, a negative code or
			// non-numeric text goes to ErrorText.
			NSMessageBox.Show(long.TryParse(answer, out id) && id > 0 ? "پیامک ارسال شد." : clSms.ErrorText(answer));
		}

		string RunSafe(Func<string> call)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				return call();
			}
			catch (Exception ex)
			{
				NSMessageBox.Show(ex.Message, "امکان اتصال به پنل پیامک وجود ندارد.");
				return null;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
	}
}
