/*
 * Lets the user choose which jobs have their property templates active. FillForm lists the jobs
 * found in dbProdPropertyTemplate, and cOK_Click writes the checked jobs back, turning active off
 * and then on again by job.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NSCommon;

namespace SyreVan
{
	public partial class fPickJobTemplates : clFormBase
	{
		public string Result { get { return null; } }

		private Dictionary<string, Jobs> jobNames = null;

		public fPickJobTemplates()
		{
			InitializeComponent();

			// Maps each display name back to its Jobs value, because the list holds names.
			jobNames = new Dictionary<string, Jobs>();
			foreach (Jobs job in Enum.GetValues(typeof(Jobs)))
				jobNames.Add(job.Name(), job);
		}

		protected override void FillForm()
		{
			// Returns one row per job, and active counts its active templates.
			DataTable dt = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, "select forjob, sum(cast(active as int)) active from dbProdPropertyTemplate where forJob != 0 group by forjob").Tables[0];
			foreach (DataRow row in dt.Rows)
				cJobs.Items.Add(((Jobs)row[0]).Name(), (int)row[1] > 0);
		}

		private void cOK_Click(object sender, EventArgs e)
		{
			NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "update dbProdPropertyTemplate set active = 0 where forjob > 0");
			StringBuilder lst = new StringBuilder();
			// For example, jobs 3 and 5 build ",3,5", which is trimmed to "3,5" for the IN list.
			foreach (var name in cJobs.CheckedItems)
				lst.AppendFormat(",{0}", (int)jobNames[name.ToString()]);

			// When nothing is checked, the second update is skipped and every template with forjob
			// above 0 stays inactive.
			if (lst.Length > 0)
				NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString,
					string.Format("update dbProdPropertyTemplate set active = 1 where forjob in ({0})", lst.ToString().Trim(',')));

			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

	}
}
