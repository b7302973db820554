/*
 * Maps rows pairing a product id with a group id and answers membership questions over them. The
 * static constructor registers the type, table dbProductGroup and key column id with the base
 * class. Each static helper builds a where clause from integer ids, then walks matching rows with
 * Load and LoadNext, returns what Load reports, or deletes matching rows.
 */
using NSCommon;
using System.Data.SqlClient;
using System.Collections;

namespace SyreVan
{
	/// <summary>
	/// Summary description for clProductGroup.
	/// </summary>
	public class clProductGroup : NSCDBClass2
	{
		public int ProductId = 0;
		public int groupId = 0;
		public int id = 0;

		/// <summary>
		/// A static constructor runs once before the type is first used, so this registration comes
		/// before any helper below.
		/// </summary>
		static clProductGroup() {
			clProductGroup.Initialize(typeof(clProductGroup),
									  AccountantSettings.ConnectionString,
									  "dbProductGroup",
									  "id");
		}

		public clProductGroup()
		{
		}

		public override void MakeEmpty()
		{
			groupId = ProductId = id = 0;
		}

		public static ArrayList GetMembers(int groupId) {
			ArrayList coll = new ArrayList();
			clProductGroup product_group = new clProductGroup();
			// For groupId 5 the clause is "where groupid = 5". Each row found adds its ProductId,
			// and a group with no rows yields an empty list.
			bool anyRecord = product_group.Load("where groupid = "
												 + groupId.ToString(), null, true);
			while (anyRecord) {
				coll.Add(product_group.ProductId);
				anyRecord = product_group.LoadNext();
			}
			return coll;
		}

		public static ArrayList GetGroups(int ProductId) {
			ArrayList coll = new ArrayList();
			clProductGroup product_group = new clProductGroup();
			bool anyRecord = product_group.Load("where Productid = "
				+ ProductId.ToString(), null, true);
			while (anyRecord) {
				coll.Add(product_group.groupId);
				anyRecord = product_group.LoadNext();
			}
			return coll;
		}

		public static bool IsMember(int ProductId, int groupId) {
			clProductGroup product_group = new clProductGroup();
			return product_group.Load("where groupid = "
				+ groupId.ToString()
				+ " and Productid = "
				+ ProductId.ToString(), null, false);
		}

		public static bool DeleteFromGroup(int ProductId, int groupId) {
			return clProductGroup.Delete("where groupid = "
				+ groupId.ToString()
				+ " and Productid = "
				+ ProductId.ToString(), typeof(clProductGroup));
		}

		public static bool DeleteGroup(int groupId) {
			return clProductGroup.Delete("where groupid = "
				+ groupId.ToString(), typeof(clProductGroup));
		}

	}
}
