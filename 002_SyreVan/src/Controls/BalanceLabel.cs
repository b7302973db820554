/*
 * Shows the balance of whatever account, person or product is selected in a linked ccACCSelect,
 * fetched asynchronously and coloured by its sign, and opens a matching report form when clicked.
 * Assigning AccountSelectControl subscribes to its selection changes and refreshes at once. Each
 * refresh clears the text, checks the user's permissions, then starts a background balance request
 * whose callback writes the formatted value. Outside dev or design mode, text set by anything else
 * is wiped by the TextChanged handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.Controls
{
    public class BalanceLabel : LinkLabel
    {
        /// <summary>
        /// Holds the last computed balance; for persons it has the opposite sign to the displayed
        /// text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mf = 0;
        private ccACCSelect accountSelectControl;

        public BalanceLabel()
        {
            this.BackColor = Color.White;
            LinkClicked += LinkClicked1;
            // Hooks the local TextChanged method, which hides the inherited event name, to the
            // base event.
            base.TextChanged += TextChanged;
        }

        new void TextChanged(object sender, EventArgs e)
        {
            if (GlobalVars.IsDev || DesignMode) return;
            // Blanks any text set at runtime; accountCalculated unhooks this handler before
            // writing its result so that result is not wiped.
            Text = "";
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ccACCSelect AccountSelectControl
        {
            get
            {
                return accountSelectControl;
            }
            set
            {
                BackColor = Color.Transparent;
                AutoSize = false;
                TabStop = false;
                accountSelectControl = value;
                accountSelectControl.SelectedIndexChanged += accountSelectControl_SelectedIndexChanged;
                // Runs a refresh right away with null arguments so the label matches the current
                // selection. The value must not be null, or the subscription above throws.
                accountSelectControl_SelectedIndexChanged(null, null);
            }
        }

        void accountSelectControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GlobalVars.IsDev || DesignMode)
            {
                this.Text = Name;
            }
            else
            {
                this.Text = "";
                object o = accountSelectControl.SelectedObject;
                clAccount account = o as clAccount;
                clPerson person = o as clPerson;
                clProduct product = o as clProduct;
                // A missing permission returns with the text still empty, so the balance is hidden
                // rather than shown as zero.
                if (person != null && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.SeePersonAmount)) return;
                if (account != null && account.AccAccountType == AccAccountTypes.Bank && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.SeeBankAmount)) return;
                if (account != null && account.AccAccountType == AccAccountTypes.Cash && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.SeeCashAmount)) return;
                if (account != null && account.AccAccountType == AccAccountTypes.IncomeExpense && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.SeeCostAmount)) return;
                // Only saved objects with a positive id are queried; anything else leaves the
                // label blank.
                if (account != null && account.id > 0)
                {
                    clAccount.BalanceAsync(account.id, accountCalculated);
                }
                else if (person != null && person.ID > 0)
                    clPerson.BalanceAsync(person.ID, accountCalculated);
                else if (product != null && product.id > 0)
                {
                    // Services get no balance request.
                    if (product.IsService) this.Text = ""; else
                        clProduct.BalanceAsync(product.id, accountCalculated);
                }
            }
        }

        public decimal BalanceValue
        {
            get
            {
                return mf;
            }
            set
            {
                mf = value;
            }
        }

        void accountCalculated(object sender, RunWorkerCompletedEventArgs e)
        {
            // Drops a result whose first id is no longer the selected value, since the selection
            // may change while the request runs.
            if ((e.Result as clBalanceResult).Ids[0] != AccountSelectControl.SelectedValue) return;
            AutoSize = false;
            decimal calced = (e.Result as clBalanceResult).Balance;
            base.TextChanged -= TextChanged;
            // The exact value -0.123456 shows as empty text; products use the number format and
            // everything else the money format.
            Text = calced == -0.123456m ? "" : calced.ToString(AccountSelectControl.DataType == typeof(clProduct) ? GlobalVars.NumberFormat : GlobalVars.MoneyFormat);
            // Person balances are negated before colouring and storing, so a person result of 500
            // shows "500" in red and stores -500.
            if (AccountSelectControl.DataType == typeof(clPerson))
                calced = -calced;
            LinkColor = calced > 0 ? GlobalVars.Colors.Green : calced == 0 ? GlobalVars.Colors.Blue : GlobalVars.Colors.Red;
            BalanceValue = calced;
        }

        private void LinkClicked1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Acts only when a selection with a positive value exists; the person report spans the
            // last 30 days up to now.
            if (AccountSelectControl != null && AccountSelectControl.SelectedValue > 0)
            {
                object o = accountSelectControl.SelectedObject;
                if (o is clAccount)
                    new fRepLedgerPro(AccountSelectControl.SelectedValue, (int)Repositories.ReportLayoutRepository.ReportType.دفتر_کل).Show(GlobalVars.MainForm);
                else if (o is clPerson)
                    new fRepPersonDetailsPro(AccountSelectControl.SelectedValue, new CyneVex.NSDate(DateTime.Now.AddDays(-30)), new CyneVex.NSDate(DateTime.Now)).Show(GlobalVars.MainForm);
                else if (o is clProduct)
                    new fRepProductProperties(AccountSelectControl.SelectedValue).Show(GlobalVars.MainForm);
            }

        }

    }

}
