/*
 * Keeps serial-number rows (DBSerial) linked to a buy item through BuyId, and to sale,
 * purchase-return and sale-return documents through SaleId, ReturnBuyId and ReturnSaleId. Each
 * writing method opens its own DataModelDataContext, queues deletes, inserts or field changes, and
 * commits them with SubmitChanges, so no context is shared between calls. AddItem replaces every
 * serial of a buy item, while RemoveByItemID and RemoveItems delete selectively. UpdateItemId
 * detaches serials from one sale or return document by clearing the matching link. GetSerials
 * reads through Repository.FilterBy by link type.
 */
using SyreVan.Model;
using System.Linq;
using System.Collections.Generic;

namespace SyreVan.Repositories
{
    public class DBSerialRepository
    {
        /// <summary>
        /// Deletes only serials of buy item id whose SaleId, ReturnBuyId and ReturnSaleId are all
        /// null, so serials already sold or returned stay in place.
        /// </summary>
        public static bool RemoveByItemID(int id)
        {
            var dbContext = new DataModelDataContext();
            var serials = dbContext.DBSerials.Where(serial => serial.BuyId == id);
            // The extra filter composes onto the query from the line above, so both conditions go
            // to the database as one query.
            dbContext.DBSerials.DeleteAllOnSubmit(serials.Where(item => !item.SaleId.HasValue && !item.ReturnBuyId.HasValue && !item.ReturnSaleId.HasValue));
            dbContext.SubmitChanges();
            return dbContext.GetChangeSet().Deletes.Any();
        }

        /// <summary>
        /// Expects a non-empty list whose entries all belong to the same buy item. The first
        /// element's BuyId picks the rows to replace.
        /// </summary>
        public static bool AddItem(List<DBSerial> serials)
        {
            var dbContext = new DataModelDataContext();
            var idItem = serials.FirstOrDefault().BuyId;
            // Unlike RemoveByItemID, this removes every serial of the item, including ones linked
            // to a sale or return.
            dbContext.DBSerials.DeleteAllOnSubmit(dbContext.DBSerials.Where(serial => serial.BuyId == idItem));
            // Committing here removes the old rows in their own SubmitChanges before the new ones
            // are queued.
            dbContext.SubmitChanges();
            // The inserts are queued and then committed; the return value reports whether any
            // were pending before the commit.
            dbContext.DBSerials.InsertAllOnSubmit(serials);
            var hasInserts = dbContext.GetChangeSet().Inserts.Any();
            dbContext.SubmitChanges();
            return hasInserts;
        }

        /// <summary>
        /// Removing item fom wich are in back-up serial but not exist in new serials
        /// </summary>
        public static bool RemoveItems(List<DBSerial> serials, int idItem)
        {
            var dbContext = new DataModelDataContext();
            // Enumerating this query loads the rows into this context, which DeleteOnSubmit needs
            // in order to track them.
            var serialCollecions = dbContext.DBSerials.Where(serial => serial.BuyId == idItem);
            foreach (var item in serialCollecions)
            {
                // A stored row survives only if the incoming list has an entry with the same
                // SerialNo that has no sale or return link. Example: stored A and B, list holds
                // unlinked A and B with SaleId set, so B is deleted.
                if (!serials.Any(serial => serial.SerialNo == item.SerialNo && !serial.SaleId.HasValue && !serial.ReturnSaleId.HasValue && !serial.ReturnBuyId.HasValue))
                {
                    dbContext.DBSerials.DeleteOnSubmit(item);
                }
            }
            dbContext.SubmitChanges();
            return dbContext.GetChangeSet().Inserts.Any();
        }

        /// <summary>
        /// Set null the id of tranaction for serial
        /// </summary>
        public static bool UpdateItemId(int id, TransactionSubTypes salesType)
        {
            var dbContext = new DataModelDataContext();
            IQueryable<DBSerial> serialCollection = null;
            // Each case nulls only the link column that matches the subtype. Purchase and unlisted
            // subtypes change nothing, so SubmitChanges writes nothing.
            switch (salesType)
            {
                case TransactionSubTypes.Purchase: break;
                case TransactionSubTypes.Sale:
                    serialCollection = dbContext.DBSerials.Where(serial => serial.SaleId == id);
                    foreach (var serial in serialCollection)
                    {
                        serial.SaleId = null;
                    }
                    break;
                case TransactionSubTypes.PurchaseReturn:
                    serialCollection = dbContext.DBSerials.Where(serial => serial.ReturnBuyId == id);
                    foreach (var serial in serialCollection)
                    {
                        serial.ReturnBuyId = null;
                    }
                    break;
                case TransactionSubTypes.SaleReturn:
                    serialCollection = dbContext.DBSerials.Where(serial => serial.ReturnSaleId == id);
                    foreach (var serial in serialCollection)
                    {
                        serial.ReturnSaleId = null;
                    }
                    break;
                default:
                    break;
            }
            dbContext.SubmitChanges();
            return true;
        }

        /// <summary>
        /// Maps the sales type to the link column to filter on. For example, (7, Sell) returns
        /// serials with SaleId 7. StoreTransfer, ProductionProduce, InitialDoc and unlisted types
        /// return an empty list.
        /// </summary>
        public static List<DBSerial> GetSerials(int itemId, SalesType salesType)
        {
            var serials = new List<DBSerial>();
            switch (salesType)
            {
                case SalesType.Buy:
                    serials = Repository.FilterBy<DBSerial>(serial => serial.BuyId == itemId).ToList();
                    break;
                case SalesType.Sell:
                    serials = Repository.FilterBy<DBSerial>(serial => serial.SaleId == itemId).ToList();
                    break;
                case SalesType.ReturnBuy:
                    serials = Repository.FilterBy<DBSerial>(serial => serial.ReturnBuyId == itemId).ToList();
                    break;
                case SalesType.ReturnSell:
                    serials = Repository.FilterBy<DBSerial>(serial => serial.ReturnSaleId == itemId).ToList();
                    break;
                case SalesType.StoreTransfer:
                    break;
                case SalesType.ProductionProduce:
                    break;
                case SalesType.InitialDoc:
                    break;
                default:
                    break;
            }
            return serials;
        }
    }
}
