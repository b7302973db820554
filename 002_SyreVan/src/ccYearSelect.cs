using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// Picks the fiscal year a report reads: the current year (the program's database) first,
    /// then the earlier years of the company (its databases named "name_year").
    /// </summary>
    public class ccYearSelect : ComboBox
    {
        private List<clInstance> years = new List<clInstance>();

        public ccYearSelect()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && Items.Count == 0)
                FillList();
        }

        public void FillList()
        {
            years.Clear();
            Items.Clear();
            Items.Add("سال جاری");
            clInstance current = null;
            try { current = clInstances.Instance.CommandLineOrDefaultInstance; } catch (Exception) { }
            if (current != null)
            {
                try { years.AddRange(current.PrevYears()); } catch (Exception) { }
                foreach (clInstance y in years)
                    Items.Add(string.IsNullOrEmpty(y.yearComment) ? y.yearName : y.yearName + " - " + y.yearComment);
            }
            SelectedIndex = 0;
        }

        /// <summary>Setting a year before the control is shown first reads the list.</summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (Items.Count == 0) FillList();
                base.SelectedIndex = value;
            }
        }

        /// <summary>True while the current year (the program's own database) is selected.</summary>
        public bool IsCurrentYear
        {
            get { return SelectedIndex <= 0; }
        }

        public string SelectedConnectionString
        {
            get { return IsCurrentYear ? AccountantSettings.ConnectionString : years[SelectedIndex - 1].ConnStr; }
        }

        /// <summary>Title prefix of a report over an earlier year ("سال 1401 "); empty for the current year.</summary>
        public string SelectedDisplayName
        {
            get { return IsCurrentYear ? "" : "سال " + years[SelectedIndex - 1].yearName + " "; }
        }
    }
}
