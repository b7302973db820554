/*
 * Runs the website stock sync end to end. Program.CheckWebSiteQuantity sends the queued
 * WebSiteQuantity rows to the site service started by WebServicesStandIn, which accepts only the
 * product codes it was given. The method is private and async void, so it is called through
 * reflection under a SynchronizationContext that counts the operations it started. The test waits
 * until that count falls back to zero before reading what is left in the queue.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using NSCommon;
using SyreVan;
using SyreVan.Model;
using SyreVan.Repositories;
using Xunit;

namespace Accountant.Tests
{
	/// <summary>
	/// The website stock sync: Program.CheckWebSiteQuantity sends the queued quantities
	/// to the store stand-in, which knows only the store products 101 and 102.
	/// </summary>
	[Collection("Database")]
	public class WebSiteTests
	{
		readonly string cs;

		public WebSiteTests(DatabaseFixture db)
		{
			cs = db.ConnectionString;
			// The sync runs against AccountantSettings.ConnectionString, set here to the test
			// database.
			AccountantSettings.ConnectionString = cs;
		}

		/// <summary>Counts the async void methods started under it, to wait for them to end.</summary>
		class AsyncVoidWaiter : SynchronizationContext
		{
			/// <summary>
			/// The number of async void operations started under this context and not yet
			/// completed.
			/// </summary>
			int running;
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
			public override void OperationStarted() { Interlocked.Increment(ref running); }
			/// <summary>
			/// Done is set when the count falls to zero; if no operation ever starts, Done is never
			/// set and the wait below times out.
			/// </summary>
			public override void OperationCompleted() { if (Interlocked.Decrement(ref running) == 0) Done.Set(); }
		}

		int Queue(int productId, decimal quantity)
		{
			return Convert.ToInt32(NSCCommon.RunSqlScalar(cs, "insert into WebSiteQuantity (ProductId, Quantity) values (@p, @q); select cast(scope_identity() as int)",
				new[] { new SqlParameter("@p", productId), new SqlParameter("@q", quantity) }));
		}

		[Fact]
		public void SyncRemovesTheAcceptedRowsAndStopsAtARefusedOne()
		{
			using (var web = new WebServicesStandIn("--site-token T1 --site-products 101,102"))
			{
				var settings = new SettingRepository();
				settings.InsertOrUpdate("SyncWebSite_Enabled", "true");
				settings.InsertOrUpdate("SyncWebSite_Url", "http://127.0.0.1:" + web.SitePort + "/");
				settings.InsertOrUpdate("SyncWebSite_Token", "T1");
				// Products 501 and 503 map to codes the site knows, while 502's code 999 is one it
				// refuses.
				WebSiteProductRepository.InsertOrUpdate(new WebSiteProduct { ProductId = 501, WebSiteBarcode = "101", ProductName = "کالای یک" });
				WebSiteProductRepository.InsertOrUpdate(new WebSiteProduct { ProductId = 502, WebSiteBarcode = "999", ProductName = "کالای ناشناخته" });
				WebSiteProductRepository.InsertOrUpdate(new WebSiteProduct { ProductId = 503, WebSiteBarcode = "102", ProductName = "کالای دو" });
				// Queued in id order: the accepted row, the refused row, then the row after it.
				int accepted = Queue(501, 12.7m), refused = Queue(502, 5), after = Queue(503, 7);

				var saved = SynchronizationContext.Current;
				var waiter = new AsyncVoidWaiter();
				// An async void method reports its start and end to the context current when it
				// starts, so the context is needed only during the call and can be restored
				// straight after.
				SynchronizationContext.SetSynchronizationContext(waiter);
				try { typeof(fMain).Assembly.GetType("SyreVan.Program").GetMethod("CheckWebSiteQuantity", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
				finally { SynchronizationContext.SetSynchronizationContext(saved); }
				// Waits up to 30 seconds for the sync to finish.
				Assert.True(waiter.Done.Wait(30000));

				var left = WebSiteQuantityRepository.GetAll().Select(q => q.Id).ToList();
				Assert.DoesNotContain(accepted, left);
				Assert.Contains(refused, left);
				// The row after the refused one is also left, so the sync stops at the first
				// refusal instead of skipping past it.
				Assert.Contains(after, left);
				// The quantity is sent without its fraction.
				Assert.Contains("\"qty\":12", new WebClient().DownloadString("http://127.0.0.1:" + web.SitePort + "/AccountingProduct/Qty/101"));
			}
		}
	}
}
