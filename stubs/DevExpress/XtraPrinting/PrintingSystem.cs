// Stand-in for the DevExpress PrintingSystem, PrintableComponentLink and PageHeaderFooter types, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        private readonly LinkCollection links;
        private readonly ExportOptions exportOptions = new ExportOptions();

        public PrintingSystem()
        {
            links = new LinkCollection(this);
        }

        public PrintingSystem(IContainer container)
            : this()
        {
            if (container != null) container.Add(this);
        }

        public LinkCollection Links { get { return links; } }
        public ExportOptions ExportOptions { get { return exportOptions; } }

        // Writes the linked grid's rows (the columns it shows) to a file, one row a line.
        public void ExportToCsv(string path)
        {
            Export(path, exportOptions.Csv);
        }

        public void ExportToText(string path)
        {
            Export(path, exportOptions.Text);
        }

        private void Export(string path, TextExportOptions options)
        {
            StringBuilder text = new StringBuilder();
            foreach (PrintableComponentLink link in links)
            {
                foreach (string[] row in link.GetRows(options.TextExportMode == TextExportMode.Text, true))
                {
                    string[] fields = new string[row.Length];
                    for (int i = 0; i < row.Length; i++) fields[i] = Quote(row[i], options.Separator);
                    text.Append(string.Join(options.Separator ?? string.Empty, fields)).Append("\r\n");
                }
            }
            File.WriteAllText(path, text.ToString());
        }

        private static string Quote(string value, string separator)
        {
            if (value == null) return string.Empty;
            bool quote = value.IndexOf('"') >= 0 || value.IndexOf('\n') >= 0
                || (!string.IsNullOrEmpty(separator) && value.Contains(separator));
            return quote ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }
    }

    public class LinkCollection : IEnumerable
    {
        private readonly PrintingSystem owner;
        private readonly List<PrintableComponentLink> items = new List<PrintableComponentLink>();

        internal LinkCollection(PrintingSystem owner)
        {
            this.owner = owner;
        }

        public void AddRange(object[] links)
        {
            foreach (object o in links)
            {
                PrintableComponentLink link = o as PrintableComponentLink;
                if (link == null || items.Contains(link)) continue;
                items.Add(link);
                link.PrintingSystem = owner;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    // Prints a grid (GridControl): the document is the page header followed by the grid's shown columns and rows.
    public class PrintableComponentLink : Component
    {
        // Test hook: when true, a preview does not open a window; the document's text is added to Previewed.
        public static bool AutoClosePreview;
        public static readonly List<string> Previewed = new List<string>();

        private readonly PageHeaderFooter pageHeaderFooter = new PageHeaderFooter();
        private readonly List<string> documentLines = new List<string>();
        private bool documentCreated;

        public PrintableComponentLink()
        {
            Margins = new Margins(100, 100, 100, 100);
        }

        public PrintableComponentLink(PrintingSystem printingSystem)
            : this()
        {
            if (printingSystem != null) printingSystem.Links.AddRange(new object[] { this });
        }

        internal PrintingSystem PrintingSystem { get; set; }
        public IComponent Component { get; set; }
        public Margins Margins { get; set; }
        public PageHeaderFooter PageHeaderFooter { get { return pageHeaderFooter; } }

        public void CreateDocument()
        {
            documentLines.Clear();
            documentCreated = true;
            List<string> header = new List<string>();
            foreach (string part in pageHeaderFooter.Header.Content)
                if (!string.IsNullOrEmpty(part)) header.Add(part);
            if (header.Count > 0) documentLines.Add(string.Join(" | ", header.ToArray()));
            foreach (string[] row in GetRows(true, false))
                documentLines.Add(string.Join(" | ", row));
        }

        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel)
        {
            if (!documentCreated) CreateDocument();
            if (AutoClosePreview)
            {
                Previewed.Add(string.Join("\r\n", documentLines.ToArray()));
                return;
            }
            new PreviewWindow("Preview", documentLines).Show();
        }

        // The grid's shown columns: the header row (unless the export is told the grid prints no
        // header) and the rows of its main view, as display text or as raw values.
        internal List<string[]> GetRows(bool displayText, bool forExport)
        {
            List<string[]> rows = new List<string[]>();
            GridControl grid = Component as GridControl;
            ColumnView view = grid != null ? grid.MainView as ColumnView : null;
            if (view == null) return rows;
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn c in view.VisibleColumns) columns.Add(c);
            GridView gridView = view as GridView;
            if (!forExport || gridView == null || gridView.OptionsPrint.PrintHeader)
            {
                string[] head = new string[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                    head[i] = string.IsNullOrEmpty(columns[i].Caption) ? columns[i].FieldName : columns[i].Caption;
                rows.Add(head);
            }
            for (int handle = 0; handle < view.RowCount; handle++)
            {
                string[] cells = new string[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    if (displayText)
                    {
                        cells[i] = view.GetRowCellDisplayText(handle, columns[i]);
                        continue;
                    }
                    object value = view.GetRowCellValue(handle, columns[i]);
                    cells[i] = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
                }
                rows.Add(cells);
            }
            return rows;
        }
    }

    public class PageHeaderFooter
    {
        private readonly PageHeaderArea header = new PageHeaderArea();

        public PageHeaderArea Header { get { return header; } }
    }

    public class PageHeaderArea
    {
        private readonly List<string> content = new List<string>();

        // Left, centre and right texts of the page header.
        public List<string> Content { get { return content; } }
        public Font Font { get; set; }
    }
}
