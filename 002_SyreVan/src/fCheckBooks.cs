/*
 * Lists cheque books with the bank's name in place of BankId. Instance reuses one form until it is
 * disposed.
 */
namespace SyreVan
{
    /// <summary>فهرست دسته چکها</summary>
    public class fCheckBooks : fSelectList
    {
        static fCheckBooks instance;
        public static fCheckBooks Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fCheckBooks();
                return instance;
            }
        }

        private fCheckBooks() : base(typeof(clCheckBook), "دسته چکها", new string[] { "id", "name", "FirstNo", "LastNo", "Comment" }, new string[] { "شماره", "بانک", "از شماره", "تا شماره", "توضیحات" }) { }

        public override string SelectQuery
        {
            // The join supplies the bank name under the alias name, which is the "name" entry in
            // Fields. Filter text is added as conditions starting with " and ", matching the where
            // 1 = 1.
            get { return "select cb.id, a.Name name, cb.FirstNo, cb.LastNo, cb.Comment from dbCheckBook cb inner join dbAccount a on a.id = cb.BankId where 1 = 1 order by cb.id"; }
        }

        /// <summary>
        /// Search text is matched against the bank name followed by the first number. The isnull
        /// keeps a missing FirstNo from making the whole expression null.
        /// </summary>
        protected override string FilterField { get { return "a.Name + ' ' + isnull(cb.FirstNo, '')"; } }
    }
}
