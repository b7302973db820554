/*
 * Represents one buy or sell line inside a transaction, with its sale-specific data in a
 * clSaleProp record linked through detailsId and its product id kept in the inherited personId
 * field. The detail record and the product are cached and reloaded whenever the linked id changes.
 * The direction (buy, sell, or their returns) is not stored directly; it is derived from the
 * Returned flag and the sign of Count. Saving writes the detail first and then the base row that
 * points to it. SetProductAndDefaults fills a new line, IsValid checks it, and RunFormula can
 * rewrite price, count, discount and properties from a product script.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NSCommon;
using SyreVan.PublicFunctions;
using PosInterface;
using SyreVan.classes.Formulas;
using SyreVan.Properties;
using CyneVex;
namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransSaleProp), OptionsId = 0)]
    public class clTransSale:clTransactionItem, ITransDetail
    {
        /// <summary>
        /// A static constructor runs once before the type is first used, so the table name and key
        /// column are registered before any instance loads or saves.
        /// </summary>
        static clTransSale()
        {
            NSCDBClass2.Initialize(typeof (clTransSale), AccountantSettings.ConnectionString, "dbTransactionItems",
                                  "id");
        }
        /// <summary>
        /// Cache for Detail; it is replaced whenever its id no longer matches detailsId.
        /// </summary>
        clSaleProp saleProp = null;
        /// <summary>
        /// Cache for Product; it is reloaded whenever its id no longer matches ProductId.
        /// </summary>
        clProduct product = null;
        public clTransSale()
        {
        }
        public clTransSale(int id)
        {
            Load(id);
        }
        /// <summary>
        /// Copies every value from a pre-sale line and then clears this line's ids and parent link,
        /// so the copy keeps none of the source's record identities.
        /// </summary>
        public void ConvertFromPreSale(clTransSale pre)
        {
            Copy(pre, this);

            //TransactionItem
            Type = TransactionItemTypes.Sale;
            this.id = 0;

            detailsId = 0;
            transId = 0;
            ParentTransaction = null;
            isPre = null;

            // detailsId is already 0 here, so Detail builds a fresh clSaleProp for this line when
            // the cached one has another id. The pre-sale's detail values are then copied onto it,
            // and its id is cleared.
            clSaleProp dst = SaleProp;
            dst.Copy(pre.SaleProp, dst);
            dst.id = 0;
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        
        public virtual clSaleProp SaleProp
        {
            get{ return (clSaleProp)Detail; }
        }
        /// <summary>
        /// Lazily builds the detail with the same connection, transaction and error handler as this
        /// item, so loading runs inside the caller's database transaction.
        /// </summary>
        public override ITransDetail Detail
        {
            get
            {
                if (saleProp == null || saleProp.id != detailsId)
                {
                    saleProp = new clSaleProp(IsPre);
                    saleProp.SetTransaction(Connection, Transaction, ErrorHandler);
                    saleProp.Load(detailsId);
                }
                return saleProp;
            }
        }
        /// <summary>
        /// The sign of Count carries the direction: positive is a buy, negative is a sell. See
        /// SalesType.
        /// </summary>
        public decimal Count
        {
            get { return ((clSaleProp)Detail).Count; }
            set { ((clSaleProp)Detail).Count = value; }
        }

        /// <summary>
        /// Tax applies only to taxable products. For example, Amount 200000 with SalesTax 9 gives
        /// 200000 * 9 / 100 = 18000.
        /// </summary>
        public decimal Tax
        {
            get { return Product.Taxable ? Amount * clAppSettings.AppSettings.SalesTax / 100M : 0; }
        }

        public decimal GetPayable(bool byTax)
        {
            // With byTax, the tax is added to the stored amount; otherwise the amount is returned
            // unchanged.
            return byTax ? Tax + amount : amount;
        }

        public decimal PriceWithoutDiscount
        {
            // Adds the discount back in the direction of the amount's sign, so the magnitude
            // grows. Amount -950 with discount 50 gives -1000. This reads the cached saleProp
            // field, so Detail must already have filled it.
            get { return amount + (amount > 0 ? saleProp.Discount : saleProp.Discount * -1); }
        }

        /// <summary>
        /// A sale line's cash value is its amount, whatever the interest rate.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest)
        {
            return amount;
        }

        /// <summary>
        /// Sale lines never accrue interest.
        /// </summary>
        public override decimal Interest(decimal AnualInterest)
        {
            return 0;
        }

        /// <summary>
        /// The product id is kept in the inherited personId field.
        /// </summary>
        public int ProductId
        {
            get { return personId; }
            set { personId = value; }
        }
        #region ProductProperties

        /// <summary>
        /// Builds "Label: value" pairs joined by ", " and skips empty values. Boolean text is shown
        /// as the Persian yes/no words. Buy and return-of-buy lines use the product's buy-side
        /// property list; all other lines use the sell-side list.
        /// </summary>
        public string Properties
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                List<clProdProperty> propList =
                    SalesType == SalesType.Buy || SalesType == SalesType.ReturnBuy
                        ? Product.BuyProperties
                        : Product.SellProperties;

                foreach (var prop in propList)
                {
                    string value = prop.GetValue(SaleProp);
                    if(!String.IsNullOrEmpty(value))
                        sb.AppendFormat("{0}{1}: {2}",
                                sb.Length == 0 ? "" : ", ",
                                prop.Label,
                                value.Replace("True", "بلی").Replace("False", "خیر"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Reports whether the unit price equals a product default. Buys compare against BuyPrice.
        /// Sells compare against SellPrice and, when allowPriceLevels is set, against each
        /// parseable line of OtherSellPrices. For example, "1200\r\n1150" with UnitPrice 1150
        /// returns true. Lines that do not parse are skipped.
        /// </summary>
        private bool isDefaultUnitPrice(bool allowPriceLevels)
        {
            if (SalesType == SalesType.Buy || SalesType == SalesType.ReturnBuy)
            {
                return SaleProp.UnitPrice == Product.BuyPrice;
            }
            if (SalesType == SalesType.Sell || SalesType == SalesType.ReturnSell )
            {
                if (SaleProp.UnitPrice == Product.SellPrice)
                    return true;
                if (!allowPriceLevels)
                    return false;
                string[] prices = Product.OtherSellPrices.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < prices.Length; ++i)
                {
                    decimal p;
                    if (decimal.TryParse(prices[i], out p))
                        if (p == SaleProp.UnitPrice) 
                            return true;
                }
                return false;
            }
            // Any sales type not handled above counts as a default price.
            return true;
        }
        #endregion

        #region ITransaction Members

        /// <summary>
        /// The if/else chain stops at the first failing check and records its message and code. The
        /// mandatory-property loop below runs even when a check has already failed, and it returns
        /// at once. Only when no code is set do the base checks and the detail checks run, and
        /// their out values replace msg and errorCode.
        /// </summary>
        public override bool IsValid( out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            if (ProductId <= 0)
            {
                msg = "کالا انتخاب نشده است.";
                errorCode = 1231810;
            }
            else if (SaleProp.departmentId <= 0)
            {
                msg = "بخش انتخاب نشده است.";
                errorCode = 1231811;
            }
            else if (AccId <= 0)
            {
                msg = "انبار انتخاب نشده است.";
                errorCode = 1231812;
            }
                
            else if (Product.IsService && Account.AccAccountType != AccAccountTypes.Services)
            {
                msg = "امکان خرید و فروش خدمات از حساب غیر خدمات وجود ندارد.";
                errorCode = 1231813;
            }
            else if (!Product.IsService && Account.AccAccountType != AccAccountTypes.Store)
            {
                msg = "امکان خرید و فروش کالا از حساب غیر انبار وجود ندارد.";
                errorCode = 1231814;
            }
            else if (SaleProp.fromId != 0 && ParentTransaction != null && SaleProp.From != null &&
                        SaleProp.From.ParentTransaction != null && ParentTransaction.Date < SaleProp.From.ParentTransaction.Date)
            {
                msg = "این عملیات نمی تواند مربوط به عملیاتی به تاریخ آینده باشد.";
                errorCode = 1331994;
            }
            else if (((isNewPayment && SaleProp.Discount != 0) ||
                        (!isNewPayment && SaleProp.Discount != ((clTransSale)InitItem).SaleProp.Discount)) &&
                    !GlobalVars.ActiveUser.HasPermision(
                        SalesType == SalesType.Buy || SalesType == SalesType.ReturnBuy
                            ? PermissionTypes.ActChooseBuyDiscount
                            : PermissionTypes.ActChooseSellDiscount, null, false,
                        true, id: ID, departmentIds: new[] { SaleProp.departmentId }))
            {
                msg = "عدم وجود مجوزهای لازم";
                errorCode = 1231815;
            }
            else if ((isNewPayment && !isDefaultUnitPrice(GlobalVars.ActiveUser.HasPermision(
                        (PermissionTypes.ActChooseSellPriceLevel), null, false,
                        false, false, false, ID, departmentIds: new[] { SaleProp.departmentId }))) ||
                        (!isNewPayment && SaleProp.UnitPrice != ((clTransSale)InitItem).SaleProp.UnitPrice))
            {
                if (
                    !GlobalVars.ActiveUser.HasPermision(
                        SalesType == SalesType.Buy || SalesType == SalesType.ReturnSell
                            ? PermissionTypes.ActChooseBuyUnitPrice
                            : PermissionTypes.ActChooseSellUnitPrice, null, false,
                        true, id: ID, departmentIds: new[] { SaleProp.departmentId }))
                {
                    msg = "عدم وجود مجوزهای لازم";
                    errorCode = 1231816;
                }

             
            }
            // Mandatory properties are taken from the buy-side or sell-side list according to
            // SalesType, matching the list used by Properties.
            List<clProdProperty> toCheck;
            if (SalesType == SalesType.Buy || SalesType == SalesType.ReturnBuy)
                toCheck = Product.BuyProperties.FindAll(p => p.InBuy == clProdProperty.ProdPropertyReqirement.Mandatory);
            else
                toCheck = Product.SellProperties.FindAll(p => p.InSell == clProdProperty.ProdPropertyReqirement.Mandatory);

            foreach (var prop in toCheck)
                if (prop.IsEmpty(prop.GetValue(SaleProp), showError))
                    return GlobalVars.IsValidShowMessage(msg = string.Format("مقدار {0} وارد نشده است.", prop.Label), errorCode = 19944, false);

            // Reached only when no mandatory property is empty; an error from the chain above is
            // shown and stops validation.
            if( errorCode != 0 )
            {
                if (showError) NSMessageBox.Show(msg, "خطا");
                return false;
            }
            return base.IsValid(out msg, out errorCode, showError) &&
                    SaleProp.IsValid(out msg, out errorCode, showError);
        }

        /// <summary>
        /// A line counts as new when its initial copy has never received a database id.
        /// </summary>
        protected bool isNewPayment { get { return InitItem.id <= 0; } }
        #endregion

        #region ITransDetail Members
        /// <summary>
        /// Clearing the cache makes the next Detail access create a fresh detail record. The item
        /// type and detail type are reset to the sale values.
        /// </summary>
        public override void MakeEmpty()
        {
            base.MakeEmpty();
            saleProp = null;
            Type = TransactionItemTypes.Sale;
            detailsType = TransactionDetailTypes.SalesProp;
            batch = 200;
        }

        /// <summary>
        /// A non-pre line that later lines use (UsedFrom nonzero) cannot be deleted. The detail is
        /// deleted first, and the base row is deleted only if that succeeds.
        /// </summary>
        public override bool Delete()
        {
            if (!IsPre && SaleProp.UsedFrom != 0)
                return false;
            bool b = SaleProp.Delete();
            b = b && base.Delete();
            return b;
        }

        /// <summary>
        /// The order matters: the detail is saved first so that its new id can be stored in
        /// detailsId before the base row that references it is written.
        /// </summary>
        public override bool Save()
        {
            if (Connection == null)
                throw new Exception("not implemented.");
            clSaleProp sp = SaleProp;
            bool result = sp.Save();
            if (result)
            {
                detailsId = sp.id;
                result = base.Save();
            }
            return result;
        }
        #endregion
        
        public static string TransTypeName
        {
            get { return "خرید و فروش"; }
        }
        /// <summary>
        /// Combines Returned with the sign of Count. Count -3, not returned, gives Sell. Count 2,
        /// returned, gives ReturnBuy. Count -1, returned, gives ReturnSell.
        /// </summary>
        public SalesType SalesType
        {
            get { return SaleProp.Returned ? (SaleProp.Count > 0 ? SalesType.ReturnBuy : SalesType.ReturnSell) : (SaleProp.Count > 0 ? SalesType.Buy : SalesType.Sell); }
           
        }
        public override string  ActionString
        {
            get {
                switch (SalesType)
                {
                    case SalesType.Buy:
                        return "خرید";
                    case SalesType.Sell:
                        return "فروش";
                    case SalesType.ReturnBuy:
                        return "مرجوع از خرید";
                    case SalesType.ReturnSell:
                        return "مرجوع از فروش";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// The "ت:" label and the discount text appear only when the discount is nonzero.
        /// </summary>
        public override string DetailsString
        {
            get {
                return string.Format("{0} {1} ق واحد: {2} {3} {4}", 
                    AmountStr,
                    Product.Name,
                    SaleProp.UnitPrice.ToString(GlobalVars.MoneyFormat),
                    SaleProp.Discount == 0 ? "" : "ت: ",
                    SaleProp.Discount == 0 ? "" : SaleProp.DiscountAmountOrPercentStr);
            }
        }

        public string AmountStr
        {
            get { return Product.AmountStr(SaleProp.Count); }
        }

        /// <summary>
        /// Pre lines can always be deleted. Lines already used by later lines are blocked, with a
        /// message worded by direction. All others fall through to the delete permission check.
        /// </summary>
        public override bool CanBeDeleted(out String msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (IsPre) return true;
            if( SaleProp.UsedFrom != 0) 
            {
                msg = string.Format  ("از کالا '{1}' در این {0} شده است و نمی تواند حذف شود.", 
                                      SaleProp.Count > 0 ? "خرید فروخته یا مرجوع" : "فروش مرجوع", Product.Name );
                errorCode = 12311437;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            return CanDelete();
        }

        public decimal TotalWeight
        {
            // Uses the absolute value because sell counts are negative. UnitWeight 2.5 with Count
            // -4 gives 10.
            get => Math.Abs( Product.UnitWeight * SaleProp.Count);
        }

        public clProduct Product
        {
            get
            {
                if( product == null || product.id != ProductId)
                {
                    product = new clProduct();
                    product.Load(ProductId);
                }
                return product;
            }
        }
        private void SaveCurrentState()
        {
           
 
        }
        private void RestorePrevState()
        {
           
        }

        #region Count and Price Strings

        public string CountStr
        {
            get
            {
                // Shown unsigned, with or without decimals depending on the product's DecimalUnit
                // setting.
                decimal count = Math.Abs(SaleProp.Count);
                return count.ToString(Product.DecimalUnit ? GlobalVars.NumberFormatWithDecimal : GlobalVars.NumberFormatNoDecimal) ;
            }
        }


        public string CountStrWithUnit
        {
            get
            {
                return clProduct.CountStringWithUnit(
                    Product.ConvertionRatio,
                    Product.DecimalUnit,
                    Product.Unit,
                    Product.BigUnit,
                    SaleProp.Count);
            }
        }

        public string UnitPriceBigAndSmall
        {
            get
            {
                return clProduct.UnitPriceBigAndSmall(
                    Product.ConvertionRatio,
                    SaleProp.UnitPrice,
                    Product.BigUnit,
                    SaleProp.Count);
            }
        }

        /// <summary>
        /// The after-discount unit price is Amount / Count, so a zero Count makes the decimal
        /// division throw DivideByZeroException.
        /// </summary>
        public string UnitPriceBigAndSmallAfterDiscount
        {
            get
            {
                return clProduct.UnitPriceBigAndSmall(
                    Product.ConvertionRatio,
                    Amount/SaleProp.Count,
                    Product.BigUnit,
                    SaleProp.Count);
            }
        }

        /// <summary>
        /// Empty when big and small units are the same (ratio 1). Otherwise unit price times ratio:
        /// 500 with ratio 12 gives 6000.
        /// </summary>
        public string UnitPriceBig
        {
            get
            {
                return Product.ConvertionRatio == 1
                           ? ""
                           : (SaleProp.UnitPrice*Product.ConvertionRatio).ToString(GlobalVars.NumberFormat);
            }
        }

        public string UnitPriceAfterDiscount
        {
            get
            {
                // The cast to long truncates the fraction. Amount -1000 with Count -3 gives
                // 333.33..., shown as 333.
                return ((long)(Amount / SaleProp.Count)).ToString(GlobalVars.NumberFormat);
            }
        }

        public string UnitPriceBigAfterDiscount
        {
            get
            {
                // Scales the after-discount unit price to the big unit, for example Amount 1200,
                // Count 12, ratio 6 gives 600.
                return Product.ConvertionRatio == 1
                           ? ""
                           : (Amount*Product.ConvertionRatio/SaleProp.Count).ToString(GlobalVars.NumberFormat);
            }
        }

        #endregion

        /// <summary>
        /// Requires ParentTransaction to be set, because price, count sign and Returned are all
        /// chosen from its subtype. The department and store come from the active user when set,
        /// otherwise from the product; services always use the default services parent.
        /// </summary>
        public void SetProductAndDefaults(clProduct p)
        {
            ProductId = p.id;

            SaleProp.departmentId = GlobalVars.ActiveUser.DepartmentId > 0 ? GlobalVars.ActiveUser.DepartmentId : p.DepartmentId;
            AccId = p.IsService ?
                        clProduct.DefaultParentForServices :
                        GlobalVars.ActiveUser.StoreId > 0 ? 
                        GlobalVars.ActiveUser.StoreId  : p.StroeId;
            SaleProp.UnitPrice = ParentTransaction.TransactionSubType == TransactionSubTypes.Sale ||
                                    ParentTransaction.TransactionSubType == TransactionSubTypes.SaleReturn
                                     ? p.SellPrice : p.BuyPrice;
            
            // Sales and purchase returns start at -1 and other subtypes at 1, so the sign matches
            // the direction SalesType expects.
            SaleProp.Count = ParentTransaction.TransactionSubType == TransactionSubTypes.Sale ||
                                    ParentTransaction.TransactionSubType == TransactionSubTypes.PurchaseReturn
                                     ? -1 : 1;

            Amount = Math.Round(SaleProp.UnitPrice * SaleProp.Count, 4);
            Currency = "";
            CurrencyAmount = 0;
            // A percent discount is converted to money from the unit price: 10 percent of 2000
            // gives 200.
            if (p.ProdDiscount > 0)
                SaleProp.Discount = (p.PercentDiscount ? p.ProdDiscount *SaleProp.UnitPrice  / 100 : p.ProdDiscount);
            SaleProp.Returned = ParentTransaction.TransactionSubType == TransactionSubTypes.PurchaseReturn ||
                                    ParentTransaction.TransactionSubType == TransactionSubTypes.SaleReturn;
            
            // Count and Returned are set above, so SalesType already reflects the new direction
            // when the property list is chosen.
            List<clProdProperty> propList =
                SalesType == SalesType.Buy || SalesType == SalesType.ReturnBuy ? p.BuyProperties : p.SellProperties;

            // Each FieldName must name a public instance field of clSaleProp, because the default
            // value is written by reflection.
            foreach (var prop in propList)
                typeof (clSaleProp).GetField(prop.FieldName).SetValue(SaleProp, prop.DefaultValue);
        }

        /// <summary>
        /// An empty or blank formula leaves the line unchanged and succeeds. Otherwise a script is
        /// built that declares p, a and d from price, count and discount, followed by one variable
        /// per property, and the product formula is appended last.
        /// </summary>
        public Boolean RunFormula(out string error)
        {
            error = "";
            if (Product.Formula.Trim() == "")
                return true;

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("decimal p = {0}\r\ndecimal a = {1}\r\ndecimal d = {2}\r\n", SaleProp.UnitPrice, SaleProp.Count, SaleProp.Discount);
            // The property list is chosen here from the parent subtype: sales and purchase returns
            // use the sell-side list.
            List<clProdProperty> propList =
                ParentTransaction.TransactionSubType == TransactionSubTypes.Sale ||
                    ParentTransaction.TransactionSubType == TransactionSubTypes.PurchaseReturn
                                     ? Product.SellProperties : Product.BuyProperties;
            foreach (var prop in propList)
            {
                switch (prop.InputType)
                {
                    case clProdProperty.InputTypes.CheckBox:
                        // Variable names replace "prop" with "p" in the field name. Checkboxes
                        // become 1 or 0.
                        sb.AppendFormat("decimal {0} = {1}\r\n", prop.FieldName.Replace("prop", "p"), prop.GetValue(SaleProp) == "True" ? 1 : 0);
                        break;
                    case clProdProperty.InputTypes.DropDown:
                    case clProdProperty.InputTypes.Text:
                    case clProdProperty.InputTypes.LongText:
                    case clProdProperty.InputTypes.Date:
                        // Text-like values are inserted inside double quotes.
                        sb.AppendFormat("string {0} = \"{1}\"\r\n", prop.FieldName.Replace("prop", "p"), prop.GetValue(SaleProp));
                        break;
                    case clProdProperty.InputTypes.Number:
                        decimal num;
                        // A number property is declared only when its value parses, so unparseable
                        // values are left out of the script.
                        if (decimal.TryParse(prop.GetValue(SaleProp), out num)) 
                            sb.AppendFormat("decimal {0} = {1}\r\n", prop.FieldName.Replace("prop", "p"), num);
                        break;

                }
            }
            sb.Append(Product.Formula);

            clFormulaProgram formulaPrg = new clFormulaProgram();
            formulaPrg.LoadFromString(sb.ToString());
            formulaPrg.Execute();

            // Values from the formula are written back to the line. A result that does not parse
            // becomes 0, because TryParse sets its output to 0 on failure. Properties left out of
            // the script are not read back from vars.
            assignFormulaVar(formulaPrg.vars["p"], out SaleProp.UnitPrice );
            assignFormulaVar(formulaPrg.vars["a"], out SaleProp.Count );
            assignFormulaVar(formulaPrg.vars["d"], out SaleProp.Discount );
            foreach (var prop in propList)
                if (formulaPrg.vars.Exists(prop.FieldName.Replace("prop", "p")))
                    prop.SetValue(SaleProp, formatVar(formulaPrg.vars[prop.FieldName.Replace("prop", "p")]));

            // The script's error text decides the result; the values above are written back even
            // when an error is reported.
            error = formulaPrg.ErrorStr;
            return (error == "");
        }

        /// <summary>
        /// Converts the script value to text and parses it; on failure TryParse leaves 0 in the
        /// target.
        /// </summary>
        private void assignFormulaVar(object val, out decimal var)
        {
            decimal.TryParse(val.ToString(), out var);
        }
        /// <summary>
        /// Numeric results are reformatted with the application number format; other text passes
        /// through unchanged.
        /// </summary>
        private string formatVar(object val)
        {
            string str = val.ToString();
            decimal num;
            if (decimal.TryParse(str, out num))
                str = num.ToString(GlobalVars.NumberFormat);
            return str;
        }

        /// <summary>
        /// The permission code is (int)SalesType plus 30000 for a saved line or 20000 for a new
        /// one, plus 23 more when the parent transaction is a pre-transaction.
        /// </summary>
        public override bool CanEdit(Boolean preCheck, Boolean showMsg)
        {
            return GlobalVars.ActiveUser.HasPermision(
                    (PermissionTypes)((int)SalesType + (InitItem.id > 0 ? 30000 : 20000) + (ParentTransaction != null && ParentTransaction.IsPre ? 23 : 0)),
                    null, false, showMsg, preCheck: preCheck, id: InitItem.id, departmentIds: new[] { SaleProp.departmentId });
        }

        /// <summary>
        /// Deletion always uses the 30000 base, plus 23 for pre-transactions.
        /// </summary>
        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(
                    (PermissionTypes)((int)SalesType + 30000 + (ParentTransaction != null && ParentTransaction.IsPre ? 23 : 0)),
                    null, false, true, id: InitItem.id, departmentIds: new[] { SaleProp.departmentId });
        }

        /// <summary>
        /// The pre flag changes the report file only for Buy and Sell. Any other type returns the
        /// report folder with no file name.
        /// </summary>
        public static string GetFilePath(SalesType type, Boolean pre = false)
        {
            string filePath = GlobalProperties.ReportPath;
            switch (type)
            {
                case SalesType.Buy:
                    filePath += pre ? @"RptPreBuyFactor.mrt" : @"RptBuyFactor.mrt";
                    break;
                case SalesType.Sell:
                    filePath += pre ? @"RptPreSaleFactor.mrt" : @"RptFactor.mrt";
                    break;
                case SalesType.ReturnBuy:
                    filePath += @"RptReturnBuyFactor.mrt";
                    break;
                case SalesType.ReturnSell:
                    filePath += @"RptReturnSaleFactor.mrt";
                    break;
            }
            return filePath;
        }
    }
}
