/*
 * Holds a rial amount with its currency and the amount in that currency; when no currency amount
 * is given, the rial amount is copied into it.
 */
namespace SyreVan
{
    /// <summary>
    /// مبلغ به ریال همراه با ارز و مبلغ ارزی آن (ارز خالی یعنی ریال).
    /// </summary>
    public class clMoney
    {
        public decimal amount;
        public string currency;
        public decimal currencyAmount;

        public clMoney() : this(0, "") { }

        public clMoney(decimal amount, string currency) : this(amount, currency, amount) { }

        public clMoney(decimal amount, string currency, decimal currencyAmount)
        {
            this.amount = amount;
            this.currency = currency ?? "";
            this.currencyAmount = currencyAmount;
        }

        public static clMoney operator -(clMoney m)
        {
            // Negation flips both amounts and keeps the currency.
            return new clMoney(-m.amount, m.currency, -m.currencyAmount);
        }

        public override string ToString()
        {
            // Only the rial amount is printed, not the currency.
            return amount.ToString(GlobalVars.MoneyFormat);
        }
    }
}
