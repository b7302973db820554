/*
 * Represents supply-type account records stored in the dbAccount table, keyed by id. The static
 * constructor registers the class with the database layer before any instance is built. The id
 * constructor either loads an existing row or creates an empty record with supply defaults.
 */
using System;
using System.Data.SqlClient;
using NSCommon;
namespace SyreVan
{
	[NSSerializedField()]
	[FormsAttr(SelectForm=typeof(fAccSupply), PropForm=typeof(fAccSupplyProp), OptionsId=0)]
	public class clAccSupply : clAccount
	{
		static clAccSupply()
		{
			NSCDBClass2.Initialize(typeof(clAccSupply), AccountantSettings.ConnectionString, "dbAccount", "id");
		}

		public clAccSupply()
		{}

		public clAccSupply(int id, int parentId)
		{
			// A nonzero id loads an existing row; zero builds a new record, so new clAccSupply(0,
			// 0) gets DefaultParentId as its parent and the next available number.
			if (id != 0)
				Load(id);
			else
			{
				MakeEmpty();
				ParentId = parentId;
				if (parentId == 0) 
					ParentId = DefaultParentId;
				Number = NextAvailNumber;
			}
		}

		public override string SelectQuery(string[] fields, string order)
		{
			// The dataType condition leaves out group rows. The fields and order are inserted as
			// raw text.
			return String.Format("select {0} from dbaccount where AccAccountType = {1} and dataType != {2} order by {3}", String.Join(",", fields), (int)AccAccountTypes.Supply, (int)DataTypes.GroupType, order);
		}

		public override void MakeEmpty()
		{
			// The base defaults are reset first, then replaced here with the supply type and
			// balance settings.
			base.MakeEmpty();

			dataType = DataTypes.Supply;
			accAccountType = AccAccountTypes.Supply;

			AccBalanceSheetType = AccountBalanceSheetType.Asset;
			BalanceType = BalanceTypes.PositiveOnly;
			BalanceEnforcement = BalanceEnforcementTypes.Ignore;
		}

		public bool IsDefault
		{
			get
			{
				return isDefault;
			}
			set
			{
				isDefault = value;
			}
		}

		public override string AccTypeName
		{
			get { return "مواد مصرفی"; }
		}

		public override bool Load(int id)
		{
			// Filtering on AccAccountType means an id or name of another account type does not
			// load through this class.
			return Load(" where AccAccountType = @AccType and id = @ID ",
				new SqlParameter[]{new SqlParameter("ID", id),
								   new SqlParameter("AccType", AccAccountType)}, false);
		}

		public override bool Load(string Name)
		{
			return Load(" where AccAccountType = @AccType and name = @Name ",
				new SqlParameter[]{new SqlParameter("Name", Name),
								   new SqlParameter("AccType", AccAccountType)}, false);
		}

		public void SetDefaults()
		{
		}
	}
}
