/*
 * Holds two classes: the product group list, a single fSelectList window recreated only after it
 * is disposed, and the fRecordProp editor for one group's Name and Comment. The list gives no
 * SelectQuery or FilterField of its own, so the fSelectList base for clPrdGroup supplies them.
 */
namespace SyreVan
{
    /// <summary>فهرست گروههای کالا</summary>
    public class fPrdGroups : fSelectList
    {
        static fPrdGroups instance;
        public static fPrdGroups Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fPrdGroups();
                return instance;
            }
        }

        private fPrdGroups() : base(typeof(clPrdGroup), "گروههای کالا", new string[] { "Id", "name", "Comment" }, new string[] { "شماره", "نام", "توضیحات" }) { }
    }

    /// <summary>مشخصات گروه کالا</summary>
    public class fPrdGroupProp : fRecordProp
    {
        public fPrdGroupProp(int ID, bool readOnly)
            : base(new clPrdGroup(), ID, readOnly, "گروه کالا", new string[] { "Name", "Comment" }, new string[] { "نام", "توضیحات" }) { }
    }
}
