/*
 * Fills a read-only grid with every DBSmsLog row, newest SendDate first, projected to four columns
 * whose Persian property names become the headers.
 */
using System.Linq;
using System.Windows.Forms;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan.UI.Sms
{
	/// <summary>The SMS sent (DBSmsLog), newest first.</summary>
	public partial class FrmSmsHistory : Form
	{
		public FrmSmsHistory()
		{
			InitializeComponent();
			dataGridView1.DataSource = Repositories.Repository.SelectAll<DBSmsLog>().OrderByDescending(l => l.SendDate)
				.Select(l => new { تاریخ = l.SendDate, گیرنده = l.ReceiverNumber, متن = l.Context, ارسال_شده = l.IsDelivery })
				.ToList();
		}
	}
}
