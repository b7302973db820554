/*
 * Holds the on-account (credit) details of a transaction item in dbOnAccountDetails: due date,
 * batch, payment number, same-person flag and delay percent. Its public fields can be copied to a
 * private snapshot and restored for undoing edits.
 */
using System;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// جزئیات ردیف اعتباری (نسیه، جدول dbOnAccountDetails): سررسید، قسط و درصد دیرکرد.
    /// </summary>
    public class clOnAccountProp : NSCDBClass2, ITransDetail
    {
        static clOnAccountProp()
        {
            NSCDBClass2.Initialize(typeof(clOnAccountProp), AccountantSettings.ConnectionString, "dbOnAccountDetails", "id");
        }

        public int id;
        public DateTime DueDate;
        public int BatchNo;
        public int? PaymentNo;
        public bool TheSamePerson;
        public decimal DelayPercent;

        private clOnAccountProp backup;

        public clOnAccountProp() { MakeEmpty(); }

        public int ID { get { return id; } set { id = value; } }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            DueDate = DateTime.Today;
            // A new detail starts due today with TheSamePerson set, and any snapshot is dropped.
            TheSamePerson = true;
            backup = null;
        }

        public void Copy(clOnAccountProp src, clOnAccountProp dest)
        {
            // Only public fields are copied, so the private backup never ends up inside a
            // snapshot.
            foreach (var f in typeof(clOnAccountProp).GetFields())
                f.SetValue(dest, f.GetValue(src));
        }

        public void SaveCurrentState()
        {
            backup = new clOnAccountProp();
            Copy(this, backup);
        }

        public void RestorePrevState()
        {
            // If no snapshot was taken, the fields are left as they are.
            if (backup != null) Copy(backup, this);
        }
    }
}
