using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// A binding list that a grid can sort by clicking a column header.
    /// </summary>
    public partial class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private ListSortDirection sortDirection;
        private PropertyDescriptor sortProperty;

        public SortableBindingList() { }

        public SortableBindingList(IList<T> list) : base(list ?? new List<T>()) { }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> items = Items as List<T>;
            List<T> sorted = (direction == ListSortDirection.Ascending ? Items.OrderBy(i => property.GetValue(i)) : Items.OrderByDescending(i => property.GetValue(i))).ToList();
            Items.Clear();
            foreach (T item in sorted)
                Items.Add(item);
            sortProperty = property;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
        }
    }
}
