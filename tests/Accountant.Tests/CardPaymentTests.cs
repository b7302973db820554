using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NSCommon;
using POS_PC_v3;
using SyreVan;
using SyreVan.PublicFunctions.MyEnum;
using Xunit;
using static Accountant.Tests.DatabaseFixture;

namespace Accountant.Tests
{
    /// <summary>stubs/PosTerminal listening on a free port of 127.0.0.1 (terminal 87654321, card 6219861234567890).</summary>
    public class PosTerminalStandIn : IDisposable
    {
        public readonly int Port = SqlServerStandIn.FreePort();
        readonly Process terminal;

        public PosTerminalStandIn()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Accountant.sln")))
                root = Path.GetDirectoryName(root);
            terminal = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} --terminal 87654321 --card 6219861234567890",
                Path.Combine(root, "stubs", "PosTerminal", "bin", "Debug", "net10.0", "PosTerminal.dll"), Port)) { UseShellExecute = false, RedirectStandardOutput = true });
            terminal.StandardOutput.ReadLine();   // "PosTerminal: listening on ..."
        }

        public void Dispose()
        {
            if (!terminal.HasExited)
                terminal.Kill();
        }
    }

    /// <summary>
    /// A card receipt: the item window fTransDebitCardProp, opened through FormFactory
    /// for a debit-card item of a receipt, pays through the terminal of its bank (DBTerminals) by
    /// POS_PC_v3 or PCPos, against stubs/PosTerminal.
    /// </summary>
    [Collection("Database")]
    public class CardPaymentTests : IClassFixture<PosTerminalStandIn>, IDisposable
    {
        readonly string cs;
        readonly int port;

        public CardPaymentTests(DatabaseFixture db, PosTerminalStandIn pos)
        {
            cs = db.ConnectionString;
            port = pos.Port;
            GlobalVars.ActiveUser = new clUser(1);
            GlobalVars.InstanceCompany = new clInstance { Id = 1, Name = "test", ConnStr = cs };
        }

        public void Dispose()
        {
            clAppSettings.Reset();
        }

        /// <summary>A new bank with one LAN terminal of the given kind at the stand-in.</summary>
        int BankWithTerminal(PspType psp)
        {
            int bank = Insert("insert into dbAccount (name, parentid, AccAccountType, DataType, AccBalanceSheetType) values (@n, 12, @t, @d, 1)",
                new SqlParameter("@n", "بانک " + Guid.NewGuid().ToString("N").Substring(0, 6)),
                new SqlParameter("@t", (int)AccAccountTypes.Bank), new SqlParameter("@d", (int)DataTypes.Bank));
            Insert("insert into DBTerminals (idAccount, TerminalNo, IP, Port, ByLan, PspType) values (@a, N'87654321', N'127.0.0.1', @p, 1, @k)",
                new SqlParameter("@a", bank), new SqlParameter("@p", port), new SqlParameter("@k", (byte)psp));
            return bank;
        }

        [Theory]
        [InlineData(PspType.بهپرداخت, 100, "621986***7890")]    // POS_PC_v3
        [InlineData(PspType.آسانپرداخت, 0, "621986******7890")]  // PCPos
        public void ApprovedCardReceiptIsRecordedWithTheTerminalsAnswer(PspType psp, int approved, string card)
        {
            int bank = BankWithTerminal(psp);
            clAppSettings.AppSettings.PcPosUses = clAppSettings.AppSettings.SaveBankTransaction = true;
            bool ro = false;
            var receipt = new clTransactionPayBalance(0, ref ro, false) { ItemsDefaultMode = clTransaction.ItemDefaultModes.Income };
            clTransactionItem item = receipt.AddItem(TransactionItemTypes.DebitCard);
            item.AccId = bank;
            item.Amount = 15000;

            var form = (fTransDebitCardProp)FormFactory.PropForm(item);
            form.IsFactor = true;
            form.Show();
            ((Button)typeof(fTransDebitCardProp).GetField("cOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Same(item, form.Result);

            DataRow answer = NSCCommon.RunSqlQuery(cs, "select top 1 * from DbBankTransactions order by Id desc").Tables[0].Rows[0];
            Assert.Equal("87654321", answer["TerminalNo"]);
            Assert.Equal(card, answer["CardNumber"]);
            Assert.Equal(approved, Convert.ToInt32(answer["ErrorCode"]));
            Assert.Equal(true, answer["IsSuccess"]);

            receipt.PersonId = Insert("insert into DBPerson (firstName, lastName, company) values (N'شخص', N'کارت', N'')");
            receipt.MakeValid(null);
            Assert.True(receipt.Save());
            Assert.Equal(15000m, Convert.ToDecimal(NSCCommon.RunSqlScalar(cs, "select sum(Amount) from dbTransactionItems where transId = @t and AccId = @a and [type] = @k",
                new[] { new SqlParameter("@t", receipt.id), new SqlParameter("@a", bank), new SqlParameter("@k", (int)TransactionItemTypes.DebitCard) })));
        }

        /// <summary>
        /// The terminal refuses an amount above its limit with its own code. The window's refusal
        /// (a question whether to record the line without the terminal) sits above this call, so
        /// the request is made as BehpardakhtPay makes it; the window records the line only on
        /// RET_OK.
        /// </summary>
        [Fact]
        public void TerminalRefusesAnAmountAboveItsLimitWithItsOwnCode()
        {
            var connection = new POS_PC_v3.Transaction.Connection { CommunicationType = "TCP/IP", POS_IP = "127.0.0.1", POS_PORTtcp = port };
            Result result = new POS_PC_v3.Transaction(connection).Debits_Goods_And_Service("1", "600000000", "", "", "");
            Assert.Equal((int)Result.return_codes.ERR_POS_FAILED_TRANSACTION, result.ReturnCode);
            Assert.Equal("61", result.ReasonCode);
        }
    }
}
