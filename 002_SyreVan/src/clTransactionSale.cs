/*
 * Models a sale transaction (or a pre-sale draft) stored in the dbTransactions table. It picks
 * which property form edits it, keeps the amount and the customer in step with its items, and
 * assigns the next external invoice number from the database. A draft can be converted into a
 * final sale, and the sale's driver record can be looked up. PersonId and the items interact,
 * because setting the customer also updates some on-account items.
 */
using SyreVan.Enums;
using SyreVan.Model;
using CyneVex;
using NSCommon;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransactionSaleProp), OptionsId = 0)]
    [TransTypeAttr(Text = "خرید و فروش", TransType = TransactionTypes.Sale)]
    public class clTransactionSale : clTransaction
    {
        /// <summary>
        /// Binds the class to the dbTransactions table, keyed on id, once before first use.
        /// </summary>
        static clTransactionSale()
        {
            NSCDBClass2.Initialize(typeof(clTransactionSale), AccountantSettings.ConnectionString,
                "dbTransactions", "id");
        }
        public clTransactionSale(bool readOnly, bool isPre) : base(readOnly, isPre)
        {
            TransactionType = TransactionTypes.Sale;
        }
        /// <summary>
        /// Leaves TransactionType to whatever base loading sets, whereas the other constructor
        /// fixes it to Sale.
        /// </summary>
        public clTransactionSale(int id, ref bool readOnly, bool isPre) : base(id, ref readOnly, isPre)
        { }

        /// <summary>
        /// Drafts open the formula form when their subtype is ProductionProduce and the pre-sale
        /// form otherwise; final sales open the sale form. The (int?) cast yields null for a null
        /// saleType and throws for a boxed value that is not an int.
        /// </summary>
        public System.Windows.Forms.Form PropForm(bool readOnly, object saleType)
        {
            if (IsPre)
            {
                if(TransactionSubType == TransactionSubTypes.ProductionProduce)
                    return new fTransactionProdFormulaProp(id, readOnly);

                return new fTransactionPreSaleProp(id, readOnly, (int?)saleType);
            }
            return new fTransactionSaleProp(id, readOnly, (int?)saleType);
        }
        public override bool Load(int id)
        {
            var a = base.Load(id);
            // Base loading succeeds first, then the row is rejected unless it is a Sale or a
            // TransferStore.
            if (TransactionType != TransactionTypes.Sale && TransactionType != TransactionTypes.TransferStore)
                throw  new Exception("Invalid transactiontype.");
            return a;
        }
        
        public override int PersonId { 
            get => personId;
            set
            {
                personId = value;
                // The new customer is copied only to on-account items flagged TheSamePerson, so
                // other on-account items keep their own person.
                foreach (var item in Items)
                    if (item.Type == TransactionItemTypes.OnAccount && (item as clTransOnAccount).OnAccountProp.TheSamePerson)
                        (item as clTransOnAccount).personId = value;
            }
        }

        /// <summary>
        /// Always reports true, and any assignment is ignored.
        /// </summary>
        public override bool AddItemGoalIsZero { 
            get => true;
            set {}
        }

        /// <summary>
        /// Rebuilds Amount from items whose batch is 200. For example, items of 50 and 30 in batch
        /// 200 plus 10 in another batch give 80.
        /// </summary>
        public override void MakeValid()
        {
            Amount = 0;
            Items.FindAll(s => s.batch == 200).ForEach(s1 => {Amount += s1.Amount; }  );
        }
        /// <summary>
        /// The result, msg and errorCode come from base.IsValid.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (errorCode == 0)
                return base.IsValid(out msg, out errorCode, showError);
            else
            {
                if (showError)
                    NSMessageBox.Show(msg, "خطا");
                return false;
            }
        }
        /// <summary>
        /// Reinterprets the stored subtype as a SalesType through its underlying number, so both
        /// enums share one field.
        /// </summary>
        public SalesType SalesType
        {
            get
            {
                return (SalesType)TransactionSubType;
            }
            set
            {
                TransactionSubType = (TransactionSubTypes)value;
            }
        }
        public string ActionString
        {
            get {
                // Uses only the first Sale item and returns an empty string when there is none.
                var a = Items.Find(s => s.Type == TransactionItemTypes.Sale) as clTransSale;
                return a == null ? "" : a.ActionString;
            }
        }
        public override string ToString()
        {
            // Chooses the first preposition for a positive Amount and the second otherwise.
            return string.Format("فاکتور {0} شماره: {1} {2} {3}", ActionString, ExternalDocNo,
                Amount > 0 ? "از" : "به", Person.CompanyOrName);
        }

        public override string SetExternalNumber()
        {
            // Numbers the invoice only while it has no number yet, meaning an empty string or "0".
            if (ExternalDocNo == "" || ExternalDocNo == "0")
            {
                // Takes the newest row (highest id) with the same type and subtype whose number is
                // numeric once commas and spaces are removed, and adds one. For example, "1,204"
                // becomes 1205.
                var query = @"SELECT TOP 1 case(ISNUMERIC(replace(replace([ExternalDocNo], ',', ''), ' ', ''))) when 1 then Convert(decimal(18, 0), replace(replace([ExternalDocNo], ',', ''), ' ', ''))+1 else -1 end
  FROM {2}
  where TransactionSubType = {0} and transactiontype={1} and ISNUMERIC(replace(replace([ExternalDocNo], ',', ''), ' ', '')) = 1
  order by id desc";
                query = string.Format(query, (int)TransactionSubType, (int)TransactionType, TableName);
                var resultObj = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, query);
                // Falls back to "1" when no row matches or the value is not positive.
                ExternalDocNo = !(resultObj == null || resultObj is DBNull || (decimal)resultObj <= 0) ?
                    SyreVan.PublicFunctions.MyConverter.GetString((decimal)resultObj, "") : "1";
                return "شماره فاکتور ثبت شده " + ExternalDocNo.TrimStart('0') + " میباشد.\r\n"
                    + string.Format("شماره سند این فاکتور {0} می باشد", Number);
            }
            else
                return "";
        }

        public void ConvertFromPreSale(clTransactionSale pre)
        {
            // Starts from an empty transaction, so only what the draft supplies is carried over.
            MakeEmpty();
            IsPre = false;
            TransactionType = TransactionTypes.Sale;
            Number = NextNumber;
            Comment = "پیش فاکتور شماره " + pre.ExternalDocNo + " " + GlobalVars.ConvertShortDate(pre.Date)
                + " " + pre.Comment;
            PersonId = pre.PersonId;
            PersonName = pre.PersonName;
            Marketer = pre.Marketer;
            TransactionSubType = pre.TransactionSubType;
            // Sale lines are copied into new sale items and every other line into an Other item.
            // Each copy is re-parented to this transaction.
            foreach (clTransactionItem item in pre.Items)
            {
                if (item is clTransSale)
                {
                    var s = AddItem(TransactionItemTypes.Sale) as clTransSale;
                    s.ConvertFromPreSale(item as clTransSale);
                    s.ParentTransaction = this;
                }
                else
                {
                    var oth = AddItem(TransactionItemTypes.Other);
                    oth.ConvertFromPreSale(item);
                    oth.ParentTransaction = this;
                }
            }
        }

        /// <summary>
        /// Opens a new data context and returns the first driver linked to this id, or null if none
        /// exists.
        /// </summary>
        public DbDriver GetDriver()
        => new DataModelDataContext().DbDrivers.FirstOrDefault(t => t.IdTransaction == id);
    }
}
