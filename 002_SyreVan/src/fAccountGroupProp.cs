/*
 * Opens a grouped account using its own class. Given only an id, it reads the account's type from
 * dbAccount and picks the matching clAcc class; the record and the form title are then built from
 * that class.
 */
using System;

namespace SyreVan
{
    /// <summary>مشخصات حساب گروهی (کارمند، سرمایه گذار، برداشت، درآمد / هزینه، اسناد دریافتی و پرداختی)</summary>
    public class fAccountGroupProp : fRecordProp
    {
        public fAccountGroupProp(int ID, bool readOnly) : this(ID, readOnly, TypeOf(ID)) { }

        /// <summary>
        /// accountType must be a Type with both a (0, 0) constructor and a parameterless one. The
        /// second instance is made only to read AccTypeName for the title.
        /// </summary>
        public fAccountGroupProp(int ID, bool readOnly, object accountType)
            : base((clAccount)Activator.CreateInstance((Type)accountType, 0, 0), ID, readOnly, ((clAccount)Activator.CreateInstance((Type)accountType)).AccTypeName,
                  new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }

        static Type TypeOf(int id)
        {
            clAccount a = new clAccount();
            a.Load(" where id = @ID ", new[] { new System.Data.SqlClient.SqlParameter("ID", id) }, false);
            switch (a.AccAccountType)
            {
                case AccAccountTypes.Capital: return typeof(clAccCapital);
                case AccAccountTypes.Drawing: return typeof(clAccDrawing);
                case AccAccountTypes.IncomeExpense: return typeof(clAccIncomeExpense);
                case AccAccountTypes.NotesRec: return typeof(clAccNotesRec);
                case AccAccountTypes.NotesPay: return typeof(clAccNotesPay);
                // Any account type not listed above is opened as clAccSalary.
                default: return typeof(clAccSalary);
            }
        }
    }
}
