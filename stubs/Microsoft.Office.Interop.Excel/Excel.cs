// Stand-in for Microsoft.Office.Interop.Excel (Excel driven through COM is a host program, and no
// package registry here serves its interop assembly): an in-memory Excel that keeps the workbooks,
// sheets, cell values, formats and pictures set on it. Saving, closing and quitting write nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum Constants { xlCenter = -4108 }

    public enum XlLineStyle { xlContinuous = 1 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class ApplicationClass
    {
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        private readonly List<Workbook> _books = new List<Workbook>();

        public Workbook Add(object Template)
        {
            var book = new Workbook();
            _books.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) { }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        // As in Excel, a new sheet goes before the active one and becomes active, so each new
        // sheet stands first.
        public Worksheet Add(object Before, object After, object Count, object Type)
        {
            var sheet = new Worksheet();
            _sheets.Insert(0, sheet);
            return sheet;
        }
    }

    public class Worksheet
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        internal readonly Dictionary<(int, int), object> Values = new Dictionary<(int, int), object>();
        internal double RowHeight = 15;

        public string Name { get; set; }
        public Range Cells => new Range(this, 1, 1, MaxRows, MaxColumns);
        public Range Rows => Cells;
        public Shapes Shapes { get; } = new Shapes();

        // Cell1 and Cell2 are A1 references, e.g. get_Range("A1", "M1").
        public Range get_Range(string Cell1, string Cell2)
        {
            int r1, c1, r2, c2;
            Parse(Cell1, out r1, out c1);
            Parse(Cell2, out r2, out c2);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Abs(r2 - r1) + 1, Math.Abs(c2 - c1) + 1);
        }

        private static void Parse(string a1, out int row, out int column)
        {
            int i = 0;
            column = 0;
            for (; i < a1.Length && char.IsLetter(a1[i]); i++)
                column = column * 26 + char.ToUpperInvariant(a1[i]) - 'A' + 1;
            row = int.Parse(a1.Substring(i));
        }
    }

    public class Range
    {
        // Excel's standard column width (8.43 characters) in points.
        private const double ColumnWidth = 48;
        private readonly Worksheet _sheet;
        private readonly int _row, _column, _rows, _columns;

        internal Range(Worksheet sheet, int row, int column, int rows, int columns)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
            _rows = rows;
            _columns = columns;
        }

        // Cells[row, column] counts from this range's top-left cell; reading gives that cell as a
        // Range, writing sets its value.
        public object this[int RowIndex, int ColumnIndex]
        {
            get { return new Range(_sheet, _row + RowIndex - 1, _column + ColumnIndex - 1, 1, 1); }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }

        // The value of the top-left cell; setting it fills every cell of the range.
        public object Value2
        {
            get
            {
                object value;
                return _sheet.Values.TryGetValue((_row, _column), out value) ? value : null;
            }
            set
            {
                for (int r = _row; r < _row + _rows; r++)
                    for (int c = _column; c < _column + _columns; c++)
                        _sheet.Values[(r, c)] = value;
            }
        }

        public Range Cells => this;
        public Range EntireColumn => new Range(_sheet, 1, _column, Worksheet.MaxRows, _columns);
        public Constants HorizontalAlignment { get; set; }
        public string NumberFormat { get; set; }
        public Interior Interior { get; } = new Interior();
        public Font Font { get; } = new Font();
        public Borders Borders { get; } = new Borders();

        // Every row of the sheet has one height here; callers set it on Rows only.
        public double RowHeight
        {
            get { return _sheet.RowHeight; }
            set { _sheet.RowHeight = value; }
        }

        public double Left => (_column - 1) * ColumnWidth;
        public double Top => (_row - 1) * _sheet.RowHeight;

        // Fitting and selecting only change what Excel shows; the columns keep the standard width.
        public void AutoFit() { }

        public void Select() { }
    }

    public class Interior
    {
        public System.Drawing.Color Color { get; set; }
    }

    public class Font
    {
        public bool Bold { get; set; }
        public System.Drawing.Color Color { get; set; }
    }

    public class Borders
    {
        public XlLineStyle LineStyle { get; set; }
    }

    public class Shapes
    {
        private readonly List<(string File, float Left, float Top, float Width, float Height)> _pictures = new List<(string, float, float, float, float)>();

        // LinkToFile and SaveWithDocument are Microsoft.Office.Core.MsoTriState values.
        public void AddPicture(string Filename, Enum LinkToFile, Enum SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            _pictures.Add((Filename, Left, Top, Width, Height));
        }
    }
}
