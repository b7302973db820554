/*
 * Represents a cash transaction item whose only detail is a clNotes record stored in the same item
 * table. The notes record is loaded lazily by detailsId and cached until that id changes. Save
 * writes or removes the notes first, then points the item at the notes id and saves the item row.
 * Delete removes the item row before the notes record. Cash has no discount, so its cash value is
 * the amount and its interest is zero.
 */
using NSCommon;
using System;

namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransCashProp), OptionsId = 0)]
    public class clTransCash : clTransactionItem
    {
        static clTransCash()
        {
            // Runs once per type before first use and binds the class to table
            // "dbTransactionItems" with key column "id".
            NSCDBClass2.Initialize(typeof(clTransCash), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        private clNotes notes = null;

        public clTransCash()
            : base() { }

        public clTransCash(int id)
        {
            Load(id);
        }

        /// <summary>
        /// The rate is ignored here: cash value is always the stored amount, and Interest below
        /// returns 0 to match.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest)
        {
            return amount;
        }

        public override decimal Interest(decimal AnualInterest)
        {
            return 0;
        }

        public clNotes Notes { get { return (clNotes)Detail; } }

        public override ITransDetail Detail
        {
            get
            {
                // The cached notes is reused only while its id still equals detailsId; if
                // detailsId moves from 5 to 7, a new clNotes is bound to this item's connection,
                // transaction and error handler and loaded with 7.
                if (notes == null || notes.id != detailsId)
                {
                    notes = new clNotes();
                    notes.SetTransaction(Connection, Transaction, ErrorHandler);
                    notes.Load(detailsId);
                }

                return notes;
            }
        }
        public clTransCash InitTrans
        {
            get
            {
                return (clTransCash)InitItem;
            }
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0;
            msg = "";

            // The base checks run first; the notes are checked only if those pass, and the out
            // values come from whichever check failed.
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            else if (Notes != null && !Notes.IsValid(out msg, out errorCode, showError)) return false;
            else return true;
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // Only the permission check decides here; msg and errorCode always stay empty.
            return CanDelete(); 
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();

            // Clearing the cache makes the next Detail access reload the notes for the emptied
            // item.
            notes = null;
            Type = TransactionItemTypes.Cash;
            detailsType = TransactionDetailTypes.note;
        }

        public override bool Delete()
        {
            // The notes are taken before the item row goes, and they are deleted only if that
            // succeeded and they had been saved (id > 0).
            clNotes Temp = Notes;
            bool Result = base.Delete();
            if (Result && Temp != null && Temp.id > 0)
                Result = Temp.Delete();
            return Result;
        }

        public override bool Save()
        {
            if (Connection == null)
                throw new Exception("not implemented.");

            bool Result = true;

            clNotes Notes = this.Notes;
            // A non-blank serial number keeps and saves the notes; a blank one deletes any stored
            // notes and empties the object, so detailsId below takes the emptied object's id.
            if (Notes.SerialNo.Trim() != "")
                Result = Notes.Save();
            else if (Notes.id > 0)
            {
                Result = Notes.Delete();
                Notes.MakeEmpty();
            }

            if (Result)
            {
                // detailsId must be set before the base save so the stored item row refers to the
                // notes just written.
                detailsId = Notes.id;
                Result = base.Save();
            }

            return Result;
        }

        public static string TransTypeName
        {
            get { return "نقدی"; }
        }
        public override string ActionString
        {
            // A negative amount picks the first label; zero or a positive amount picks the second.
            get { return Amount < 0 ? "پرداخت نقدی" : "دریافت نقدی"; }
        }
        public override string DetailsString
        {
            get { return Notes.SerialNo; }
        }
        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // Edit and delete both check the TransCash permission for this item id and its
            // account; CanDelete always shows messages and never runs as a pre-check.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransCash, null, false, showMsg, true, preCheck, this.id, new int[] { this.AccId });
        }
        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransCash, null, false, true, true, false, this.id, new int[] { this.AccId });
        }
    }
}
