using System;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// یک ویژگی کالا (جدول dbProdProperty) که مقدارش در ستون prop{PropIndex} ردیف فروش / خرید
    /// (clSaleProp) نوشته می شود.
    /// </summary>
    public class clProdProperty : NSCDBClass2
    {
        public enum InputTypes
        {
            Text = 0,
            LongText = 1,
            Number = 2,
            Date = 3,
            CheckBox = 4,
            DropDown = 5,
        }

        public enum ProdPropertyReqirement
        {
            None = 0,
            Optional = 1,
            Mandatory = 2,
        }

        static clProdProperty()
        {
            NSCDBClass2.Initialize(typeof(clProdProperty), AccountantSettings.ConnectionString, "dbProdProperty", "id");
        }

        public int id;
        public int ProductId;
        public int PropIndex;
        public string Name;
        public InputTypes InputType;
        public ProdPropertyReqirement InBuy;
        public ProdPropertyReqirement InSell;
        public string DefaultValue;

        public clProdProperty() { MakeEmpty(); }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            InBuy = ProdPropertyReqirement.Optional;
            InSell = ProdPropertyReqirement.Optional;
        }

        public string Label { get { return Name; } }

        /// <summary>گزارش تفکیکی موجودی در آغاز بر همه ویژگیها تفکیک می کند</summary>
        public bool GroupProdBy { get { return true; } }

        /// <summary>
        /// نام فیلد clSaleProp که مقدار این ویژگی را نگه می دارد (prop1 تا prop10).
        /// </summary>
        public string FieldName { get { return "prop" + PropIndex; } }

        public string GetValue(clSaleProp saleProp)
        {
            return (string)typeof(clSaleProp).GetField(FieldName).GetValue(saleProp) ?? "";
        }

        public void SetValue(clSaleProp saleProp, string value)
        {
            typeof(clSaleProp).GetField(FieldName).SetValue(saleProp, value ?? "");
        }

        /// <summary>
        /// مقدار خالی ویژگی اجباری را گزارش می کند.
        /// </summary>
        public bool IsEmpty(string value, bool showError)
        {
            bool empty = string.IsNullOrWhiteSpace(value) || (InputType == InputTypes.CheckBox && value == "False");
            if (empty && showError)
                NSMessageBox.Show(string.Format("مقدار «{0}» وارد نشده است.", Label), "خطا");
            return empty;
        }
    }
}
