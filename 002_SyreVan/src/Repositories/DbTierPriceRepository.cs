/*
 * Stores product tier prices through the generic Repository and declares the enums whose members
 * name the tier-price options. Rows are matched by ProductId. Deleting a product's tiers loads
 * them first, then removes each by primary key, one call per row.
 */
using SyreVan.Model;
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    public static class DbTierPriceRepository
    {
        public enum TierPrice_BasePriceEnum
        {
            قیمت_مصرف_کننده = 0,
            قیمت_خرید,
            قیمت_فروش
        }

        public enum TierPrice_ChangeTypeEnum
        {
            درصد = 0,
            ریال
        }

        public enum TierPrice_IsIncreaserTypeEnum
        {
            افزایش_قیمت = 0,
            کاهش_قیمت
        }

        /// <summary>
        /// The stored values are positions 0 to 4, not the amounts in the member names; for
        /// example, تا_100_ریال is stored as 3.
        /// </summary>
        public enum TierPrice_RoundToEnum
        {
            گرد_نکن = 0,
            تا_1_ریال,
            تا_10_ریال,
            تا_100_ریال,
            تا_1000_ریال
        }

        public static void Insert(dbTierPrice dbTierPrice)
        {
            Repository.Insert(dbTierPrice);
        }

        public static void Update(dbTierPrice dbTierPrice)
        {
            Repository.Update(dbTierPrice, dbTierPrice.Id.ToString());
        }

        public static List<dbTierPrice> GetTierPricesOfProduct(int prductId)
        {
            return Repository.FilterBy<dbTierPrice>(x => x.ProductId == prductId).ToList();
        }

        public static void DeleteTierPricesOfProduct(int prductId)
        {
            var list = Repository.FilterBy<dbTierPrice>(x => x.ProductId == prductId).ToList();
            foreach (var item in list)
            {
                Repository.RemoveByPK<dbTierPrice>(item.Id.ToString());
            }
        }
    }
}
