/*
 * Lets a bound grid sort by a column. ApplySortCore reorders the wrapped list in place by the
 * chosen property, and the three fields report the sort state back to the binding machinery.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SyreVan.classes
{
    /// <summary>
    /// فهرست قابل اتصال به جدول که با کلیک روی سرستون بر اساس آن ویژگی مرتب می شود.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        bool sorted;
        ListSortDirection direction;
        PropertyDescriptor property;

        public SortableBindingList(IList<T> list) : base(list) { }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return sorted; } }
        protected override ListSortDirection SortDirectionCore { get { return direction; } }
        protected override PropertyDescriptor SortPropertyCore { get { return property; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection dir)
        {
            List<T> items = Items.ToList();
            // Sort keys come from PropertyDescriptor.GetValue and are compared with the default
            // object comparer, so the values must be comparable. OrderBy keeps equal keys in their
            // current order.
            items = dir == ListSortDirection.Ascending ? items.OrderBy(i => prop.GetValue(i)).ToList() : items.OrderByDescending(i => prop.GetValue(i)).ToList();
            // Filling Items directly raises no per-item events; the single Reset below makes the
            // grid redraw once.
            Items.Clear();
            foreach (T i in items) Items.Add(i);
            property = prop; direction = dir; sorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only clears the flag; the list keeps its sorted order.
        /// </summary>
        protected override void RemoveSortCore() { sorted = false; }
    }
}
