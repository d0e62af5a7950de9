// Stand-in for the DevExpress GridSummaryItem, GridColumnSummaryItem, GridGroupSummaryItem and GridGroupSummaryItemCollection types, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A summary (sum, count, average, min, max) over a field's values in a set of rows.</summary>
    public class GridSummaryItem
    {
        private string displayFormat = string.Empty;

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }

        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value ?? string.Empty; }
        }

        internal GridSummaryItem()
        {
            SummaryType = SummaryItemType.None;
        }

        /// <summary>Computes the summary of the field over the given row handles of the view.</summary>
        internal object Compute(ColumnView view, string field, IList<int> handles)
        {
            // A Custom summary always gives null in this stub, whereas DevExpress computes it from
            // the view's CustomSummaryCalculate event.
            if (view == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
            if (SummaryType == SummaryItemType.Count) return handles.Count;
            GridColumn column = string.IsNullOrEmpty(field) ? null : view.Columns[field];
            decimal sum = 0m;
            int n = 0;
            object best = null;
            foreach (int h in handles)
            {
                object v = column != null ? view.GetRowCellValue(h, column) : view.GetRowCellValue(h, field);
                if (v == null || v is DBNull) continue;
                if (SummaryType == SummaryItemType.Min || SummaryType == SummaryItemType.Max)
                {
                    if (best == null) best = v;
                    else
                    {
                        int c = ColumnView.CompareValues(v, best);
                        if ((SummaryType == SummaryItemType.Min && c < 0) || (SummaryType == SummaryItemType.Max && c > 0)) best = v;
                    }
                    continue;
                }
                decimal d;
                if (!TryDecimal(v, out d)) continue;
                sum += d;
                n++;
            }
            switch (SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? (object)null : sum / n;
                default: return best;
            }
        }

        private static bool TryDecimal(object v, out decimal d)
        {
            d = 0m;
            if (v is string)
                return decimal.TryParse((string)v, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d);
            try
            {
                d = Convert.ToDecimal(v);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The summary value written with DisplayFormat ("{0:n2}"-style, or a plain format string).</summary>
        internal string FormatValue(object value)
        {
            if (value == null) return string.Empty;
            string f = displayFormat;
            if (f.Length == 0) return Convert.ToString(value);
            try
            {
                if (f.Contains("{")) return string.Format(f, value);
                IFormattable fm = value as IFormattable;
                return fm != null ? fm.ToString(f, null) : Convert.ToString(value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    /// <summary>The footer summary of one column; SummaryValue is computed over the rows the view shows.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        private readonly GridColumn column;

        /// <summary>
        /// Only code in this assembly can create a column summary here, whereas DevExpress gives
        /// GridColumnSummaryItem public constructors, among them ones that take the summary type,
        /// field name and display format.
        /// </summary>
        internal GridColumnSummaryItem(GridColumn column)
        {
            this.column = column;
        }

        public object SummaryValue
        {
            get
            {
                ColumnView view = column.View;
                if (view == null) return null;
                string field = string.IsNullOrEmpty(FieldName) ? column.FieldName : FieldName;
                return Compute(view, field, view.GetDataRowHandles());
            }
        }

        internal string GetFooterText()
        {
            return FormatValue(SummaryValue);
        }
    }

    /// <summary>A summary shown for each group of rows (in the group row, or under ShowInGroupColumnFooter).</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : IEnumerable<GridGroupSummaryItem>
    {
        private readonly List<GridGroupSummaryItem> items = new List<GridGroupSummaryItem>();
        private readonly ColumnView view;

        internal GridGroupSummaryItemCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridGroupSummaryItem Add(GridGroupSummaryItem item)
        {
            items.Add(item);
            view.RefreshDisplay();
            return item;
        }

        public void Clear()
        {
            items.Clear();
            view.RefreshDisplay();
        }

        public IEnumerator<GridGroupSummaryItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
