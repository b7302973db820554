using System;
using System.ComponentModel;

namespace SyreVan
{
    /// <summary>
    /// نتیجه محاسبه مانده در پس زمینه: شناسه ها و مانده آنها (BalanceLabel آن را می خواند).
    /// </summary>
    public class clBalanceResult
    {
        public int[] Ids;
        public decimal Balance;

        /// <summary>مانده را در یک BackgroundWorker حساب می کند و done را با clBalanceResult صدا می زند.</summary>
        public static void Run(int id, Func<int, decimal> balance, RunWorkerCompletedEventHandler done)
        {
            BackgroundWorker w = new BackgroundWorker();
            w.DoWork += (s, e) => e.Result = new clBalanceResult { Ids = new[] { id }, Balance = balance(id) };
            w.RunWorkerCompleted += done;
            w.RunWorkerAsync();
        }
    }
}
