using System;

namespace SyreVan
{
    /// <summary>فهرست حسابهای گروهی: کارمندان، سرمایه گذاران، برداشت، درآمد / هزینه، اسناد دریافتی و پرداختی (نوع را AccountType می دهد)</summary>
    public class fAccountGroup : fSelectList
    {
        static fAccountGroup instance;
        public static fAccountGroup Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccountGroup();
                return instance;
            }
        }

        private fAccountGroup() : base(typeof(clAccSalary), "کارمندان", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" })
        {
            Helper.propFormParams = typeof(clAccSalary);
        }

        /// <summary>نوع حساب فهرست: clAccSalary، clAccCapital، clAccDrawing، clAccIncomeExpense، clAccNotesRec یا clAccNotesPay</summary>
        public Type AccountType
        {
            get { return DataType; }
            set
            {
                DataType = value;
                Helper.propFormParams = value;
                Text = ((clAccount)Activator.CreateInstance(value)).AccTypeName;
                if (Visible) Helper.cRefresh_Click(null, EventArgs.Empty);
            }
        }
    }
}
