/*
 * Department list shown through the shared fSelectList screen, given the clDepartment type and its
 * field names paired by position with the column captions.
 */
namespace SyreVan
{
    /// <summary>فهرست بخشها</summary>
    public class fDepartments : fSelectList
    {
        static fDepartments instance;
        public static fDepartments Instance
        {
            get
            {
                // Recreated once the previous window has been closed and disposed.
                if (instance == null || instance.IsDisposed) instance = new fDepartments();
                return instance;
            }
        }

        private fDepartments() : base(typeof(clDepartment), "بخشها", new string[] { "id", "Name", "NickName", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "توضیحات" }) { }
    }
}
