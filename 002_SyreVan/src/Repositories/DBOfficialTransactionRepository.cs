/*
 * Declares an empty repository class for official transactions, with no members.
 */
namespace SyreVan.Repositories
{
    using SyreVan.Model;
    using NSCommon;

    public class DBOfficialTransactionRepository
    {
       
    }
}
