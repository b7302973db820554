/*
 * Books a deposit into a bank account chosen through AccId, with no separate detail record.
 * Validation requires a bank before the base rules run. Save and Delete defer to the base class,
 * and Save throws when no connection is set.
 */
using System;

namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransDepositProp), OptionsId = 0)]
    public class clTransDeposit : clTransactionItem
    {
        static clTransDeposit() {NSCommon.NSCDBClass2.Initialize(typeof(clTransDeposit), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        /// <summary>
        /// Cached bank account, reloaded when its id differs from AccId.
        /// </summary>
        private clAccBank bank = null;

        public clTransDeposit() { }

        public clTransDeposit(int id)
        {
            Load(id);
        }

        /// <summary>
        /// No detail record exists for this item type, so the detail is always null.
        /// </summary>
        public override ITransDetail Detail { get { return null; } }

        public override decimal CashValue(decimal AnualInterest) { return amount; }

        public override decimal Interest(decimal AnualInterest) { return 0; }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // A missing bank fails before the base rules run. The message box is shown only when
            // showError is true.
            if (Bank.id <= 0)
            {
                msg = "بانک انتخاب نشده است.";
                errorCode = 1212910;
            }

            if (errorCode != 0)
            {
                if (showError)
                    CyneVex.NSMessageBox.Show(msg, "خطا");
                return false;
            }

            if (!base.IsValid(out msg, out errorCode, showError)) return false;

            return true;
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            this.Type = TransactionItemTypes.Deposit;
        }

        public override bool Delete()
        {
            return base.Delete();
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");

            bool ok = base.Save();
            return ok;
        }

        public static string TransTypeName { get { return "واریز به حساب (دریافت)"; } }

        public override string ActionString { get { return "واریز به حساب"; } }

        public override string DetailsString
        {
            get
            {
                // Combines the bank name with externaldocNo; an empty externaldocNo leaves that
                // slot blank.
                return String.Format("واریز به حساب {0} فیش {1}", Bank.Name, externaldocNo);
            }
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = ""; errorCode = 0;
            return CanDelete();
        }

        public clAccBank Bank
        {
            get
            {
                if (bank == null || bank.id != AccId)
                {
                    bank = new clAccBank();
                    bank.Load(AccId);
                }
                return bank;
            }
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {            
            // Permission is checked against the item id and the bank account. CanDelete fixes
            // message display on and preCheck off.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransDeposit, null, false, showMsg, true, preCheck, id, AccId);           
        }

        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransDeposit, null, false, true, true, false, id, AccId);
        }
    }

}
