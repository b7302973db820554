/*
 * Tracks product serial numbers through the generic Repository. Each Serials row holds a product,
 * store, transaction, Type and EndDate. A row with a null EndDate counts as open, and the lookups
 * combine that with Type to find serials that are in stock, held back, or last closed. GetBuyPrice
 * follows a serial's latest buy row to its transaction item and sale record to get a unit price.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    public static class SerialRepository
    {
        public static int Insert(Model.Serials serial)
        {
            Repository.Insert(serial);
            return serial.Id;
        }

        public static void Update(Model.Serials serial)
        {
            Repository.Update<Model.Serials>(serial, serial.Id.ToString());
        }

        public static void Delete(Model.Serials serial)
        {
            Repository.RemoveByPK<Model.Serials>(serial.Id.ToString());
        }

        public static bool Exists(int ProductId, string SerialNo)
        {
            // The serial number is compared as given, without the trimming used by GetNotEnded.
            return Repository.FilterBy<Model.Serials>(x => x.SerialNo == SerialNo && x.ProductId == ProductId).Any();
        }

        public static List<Model.Serials> GetSerialsByTransaction(int TransactionId)
        {
            return Repository.FilterBy<Model.Serials>(x => x.TransactionId == TransactionId).ToList();
        }

        public static Model.Serials GetNotEnded(int ProductId, string serialNo)
        {
            return Repository.FilterBy<Model.Serials>(x => x.SerialNo == serialNo.Trim() && x.ProductId == ProductId && x.EndDate == null).FirstOrDefault();
        }

        public static Model.Serials GetNotEndedBuyAndReturnSell(int ProductId, string serialNo)
        {
            // Leaves out rows whose Type is فروش or تسویه_کسر_موجودی, so an open row of any other
            // Type can match.
            return Repository.FilterBy<Model.Serials>(x => x.SerialNo == serialNo.Trim() && x.ProductId == ProductId && x.Type != (int)Model.Serials.SerialsType.فروش && x.Type != (int)Model.Serials.SerialsType.تسویه_کسر_موجودی && x.EndDate == null).FirstOrDefault();
        }

        public static List<Model.Serials> GetAvailabledSerials(int StoreId, int ProductId)
        {
            // Only open rows of Type خرید or برگشت_فروش in the given store count as available.
            return Repository.FilterBy<Model.Serials>(x => x.ProductId == ProductId && x.StoreId == StoreId && x.EndDate == null && (x.Type == (int)Model.Serials.SerialsType.خرید || x.Type == (int)Model.Serials.SerialsType.برگشت_فروش)).ToList();
        }

        public static List<Model.Serials> GetNotAvailabledSerials(int StoreId, int ProductId)
        {
            return Repository.FilterBy<Model.Serials>(x => x.ProductId == ProductId && x.StoreId == StoreId && x.EndDate == null && x.Type == (int)Model.Serials.SerialsType.تسویه_کسر_موجودی).ToList();
        }

        public static Model.Serials GetLastEnded(int StoreId,int ProductId)
        {
            // Among the closed rows, the highest Id is taken as the most recent.
            return Repository.FilterBy<Model.Serials>(x => x.ProductId == ProductId && x.StoreId == StoreId && x.EndDate != null).OrderByDescending(x=> x.Id).FirstOrDefault();
        }

        public static decimal GetBuyPrice(int ProductId,string serialNo)
        {
            Model.Serials lastBuy = Repository.FilterBy<Model.Serials>(x => x.ProductId == ProductId && x.SerialNo == serialNo && x.Type == (int)Model.Serials.SerialsType.خرید).OrderByDescending(x => x.Id).FirstOrDefault();
            if (lastBuy == null)
                return 0;

            var transactionItem = Repository.FilterBy<Model.dbTransactionItem>(x => x.id == lastBuy.TransactionId).FirstOrDefault();
            if(transactionItem == null) return 0;
            var sale = Repository.FilterBy<Model.dbSaleProp>(x => x.id == transactionItem.detailsId).FirstOrDefault();
            if (sale == null)
                return 0;

            // The unit price is Amount divided by Count; for example, Amount 1,200,000 with Count
            // 4 gives 300,000. A Count of 0 throws DivideByZeroException, while any missing link
            // earlier returns 0.
            return transactionItem.Amount / sale.Count;
        }

        public static List<Model.Serials> GetAvailabledSerials(int TransactionItemId, int StoreId, int ProductId)
        {
            // This overload does not check Type, and it keeps only rows whose TransactionId equals
            // the given id.
            return Repository.FilterBy<Model.Serials>(x => x.ProductId == ProductId && x.StoreId == StoreId && x.EndDate == null && x.TransactionId == TransactionItemId).ToList();
        }

    }
}
