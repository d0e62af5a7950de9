// Stand-in for the DevExpress RepositoryItemButtonEdit, RepositoryItemPopupBase, RepositoryItemComboBox, RepositoryItemDateEdit, RepositoryItemTimeEdit and RepositoryItemSpinEdit types, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
            : this(true)
        {
        }

        // A button editor the code creates for a grid column starts with one button, which the
        // callers Assign over (Buttons[0]); a ButtonEdit's own Properties start empty, its designer
        // code adds every button.
        internal RepositoryItemButtonEdit(bool defaultButton)
        {
            buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
            // Because of the exact-type test, the Buttons collection of combo box, date, time and
            // spin items starts empty in this stub, unlike DevExpress, where items of those kinds
            // start with their own default button, such as the drop-down arrow.
            if (defaultButton && GetType() == typeof(RepositoryItemButtonEdit))
                buttons.Add(buttons.DefaultButton = new EditorButton());
        }

        public EditorButtonCollection Buttons { get { return buttons; } }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raises ButtonPressed for a button of this item; sender is the editor (or grid) it was pressed in.</summary>
        internal void RaiseButtonPressed(object sender, EditorButton button)
        {
            ButtonPressedEventHandler h = ButtonPressed;
            if (h != null) h(sender, new ButtonPressedEventArgs(button));
        }

        public ButtonEditViewInfo CreateViewInfo()
        {
            return new ButtonEditViewInfo(this);
        }

        public ButtonEditPainter CreatePainter()
        {
            return new ButtonEditPainter();
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new ButtonEdit();
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();

        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        private bool sorted;

        public RepositoryItemComboBox()
        {
            items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get { return items; } }

        /// <summary>When set, Items keeps its items in text order.</summary>
        public bool Sorted
        {
            get { return sorted; }
            set { sorted = value; items.Sorted = value; }
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>Raises SelectedIndexChanged; sender is the editor whose selection changed.</summary>
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            EventHandler h = SelectedIndexChanged;
            if (h != null) h(sender, e);
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new ComboBoxEdit();
        }
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        private bool sorted;

        internal event EventHandler CollectionChanged;

        internal bool Sorted
        {
            get { return sorted; }
            set
            {
                sorted = value;
                if (value) Sort();
                OnChanged();
            }
        }

        public int Count { get { return items.Count; } }

        public object this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; OnChanged(); }
        }

        public int Add(object item)
        {
            int index = items.Count;
            if (sorted)
            {
                while (index > 0 && Compare(items[index - 1], item) > 0) index--;
            }
            items.Insert(index, item);
            OnChanged();
            return index;
        }

        public void AddRange(object[] newItems)
        {
            items.AddRange(newItems);
            if (sorted) Sort();
            OnChanged();
        }

        private void Sort()
        {
            object[] a = items.ToArray();
            string[] keys = new string[a.Length];
            for (int i = 0; i < a.Length; i++) keys[i] = Convert.ToString(a[i]);
            int[] order = new int[a.Length];
            for (int i = 0; i < order.Length; i++) order[i] = i;
            Array.Sort(order, (x, y) => { int c = string.Compare(keys[x], keys[y], StringComparison.CurrentCulture); return c != 0 ? c : x.CompareTo(y); });
            items.Clear();
            foreach (int i in order) items.Add(a[i]);
        }

        private static int Compare(object a, object b)
        {
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        public void Insert(int index, object item)
        {
            items.Insert(index, item);
            OnChanged();
        }

        public void Remove(object item)
        {
            if (items.Remove(item)) OnChanged();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public bool Contains(object item)
        {
            return IndexOf(item) >= 0;
        }

        public int IndexOf(object item)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (Equals(items[i], item)) return i;
            }
            return -1;
        }

        internal object[] ToArray()
        {
            return items.ToArray();
        }

        private void OnChanged()
        {
            EventHandler h = CollectionChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();
        private readonly AppearanceCalendar appearanceCalendar = new AppearanceCalendar();

        public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTimeProperties; } }
        public AppearanceCalendar AppearanceCalendar { get { return appearanceCalendar; } }
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public CalendarView CalendarView { get; set; }

        internal override BaseEdit CreateEditorCore()
        {
            return new DateEdit();
        }
    }

    /// <summary>Appearance settings of a date editor's calendar (stored only).</summary>
    public class AppearanceCalendar
    {
        private readonly AppearanceObject button = new AppearanceObject();
        private readonly AppearanceObject buttonHighlighted = new AppearanceObject();
        private readonly AppearanceObject buttonPressed = new AppearanceObject();
        private readonly AppearanceObject dayCell = new AppearanceObject();
        private readonly AppearanceObject dayCellHighlighted = new AppearanceObject();
        private readonly AppearanceObject dayCellHoliday = new AppearanceObject();
        private readonly AppearanceObject dayCellSelected = new AppearanceObject();
        private readonly AppearanceObject dayCellToday = new AppearanceObject();

        public AppearanceObject Button { get { return button; } }
        public AppearanceObject ButtonHighlighted { get { return buttonHighlighted; } }
        public AppearanceObject ButtonPressed { get { return buttonPressed; } }
        public AppearanceObject DayCell { get { return dayCell; } }
        public AppearanceObject DayCellHighlighted { get { return dayCellHighlighted; } }
        public AppearanceObject DayCellHoliday { get { return dayCellHoliday; } }
        public AppearanceObject DayCellSelected { get { return dayCellSelected; } }
        public AppearanceObject DayCellToday { get { return dayCellToday; } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        internal override BaseEdit CreateEditorCore()
        {
            return new TimeEdit();
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal increment = 1m;
        private decimal minValue;
        private decimal maxValue;
        private bool isFloatValue = true;

        public decimal Increment
        {
            get { return increment; }
            set { increment = value; OnPropertiesChanged(); }
        }

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnPropertiesChanged(); }
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new SpinEdit();
        }
    }
}
