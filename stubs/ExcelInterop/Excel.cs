// Stands in for the Excel primary interop assembly (Microsoft.Office.Interop.Excel), which drives the
// installed Excel program through COM. Neither is available here, so these classes read and write a
// real .xlsx file through ClosedXML instead. Only the members that frmOpeningStock calls are here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        // Each workbook already lets go of its file in Close, so there is no program left to end.
        public void Quit() { }
    }

    public class Workbooks
    {
        #region Methods
        public Workbook Add(object Template)
        {
            XLWorkbook book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            return new Workbook(book);
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Read from a stream so that any file name opens, as Excel opens a workbook saved under ".xls".
            using (FileStream stream = File.OpenRead(Filename))
                return new Workbook(new XLWorkbook(stream)) { Saved = true };
        }
        #endregion
    }

    public interface _Workbook
    {
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        private readonly XLWorkbook book;

        internal Workbook(XLWorkbook book)
        {
            this.book = book;
            Sheets = new Sheets(book);
        }

        #region Properties
        public Sheets Sheets { get; }
        public bool Saved { get; set; }
        public Worksheet ActiveSheet
        {
            get { return new Worksheet(book.Worksheets.FirstOrDefault(s => s.TabActive) ?? book.Worksheet(1)); }
        }
        #endregion

        #region Methods
        // Writes the workbook in its own format (.xlsx) whatever the name, and leaves it open.
        public void SaveCopyAs(object Filename)
        {
            using (FileStream stream = File.Create(Convert.ToString(Filename)))
                book.SaveAs(stream);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Dispose();
        }
        #endregion
    }

    public class Sheets
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book) { this.book = book; }

        // A number counts from 1; a string is the sheet's name.
        public Worksheet this[object Index]
        {
            get
            {
                string name = Index as string;
                return new Worksheet(name != null ? book.Worksheet(name) : book.Worksheet(Convert.ToInt32(Index)));
            }
        }
    }

    public interface _Worksheet
    {
        Range UsedRange { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

        #region Properties
        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        public Range Cells
        {
            get { return new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); }
        }

        // Range[Cell1, Cell2]: the whole sheet, whose indexer spans from one cell to the other.
        public Range Range
        {
            get { return Cells; }
        }

        // The cells holding a value; A1 on an empty sheet, as in Excel.
        public Range UsedRange
        {
            get
            {
                IXLRange used = sheet.RangeUsed();
                if (used == null)
                    return new Range(sheet, 1, 1, 1, 1);
                return new Range(sheet, used.FirstRow().RowNumber(), used.FirstColumn().ColumnNumber(),
                    used.LastRow().RowNumber(), used.LastColumn().ColumnNumber());
            }
        }
        #endregion
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int row, column, lastRow, lastColumn, count;

        internal Range(IXLWorksheet sheet, int row, int column, int lastRow, int lastColumn, int count = -1)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
            this.count = count >= 0 ? count : (lastRow - row + 1) * (lastColumn - column + 1);
        }

        #region Properties
        public int Count { get { return count; } }
        public Range Cells { get { return this; } }
        public Range Rows { get { return new Range(sheet, row, column, lastRow, lastColumn, lastRow - row + 1); } }
        public Range Columns { get { return new Range(sheet, row, column, lastRow, lastColumn, lastColumn - column + 1); } }

        // [row, column] counted from 1 within this range, or [first cell, last cell] for the range between them.
        // Reading gives a Range; writing a value puts it in the cell, parsed as Excel parses typed text.
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                Range first = RowIndex as Range, last = ColumnIndex as Range;
                if (first != null && last != null)
                    return new Range(sheet, first.row, first.column, last.row, last.column);
                int r = row + Convert.ToInt32(RowIndex) - 1, c = column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                object item = value;
                double number;
                DateTime date;
                IXLCell cell = sheet.Cell(row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1);
                if (item is string && double.TryParse((string)item, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    cell.Value = number;
                else if (item is string && DateTime.TryParse((string)item, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    cell.Value = date;
                else
                    cell.Value = XLCellValue.FromObject(item);
            }
        }

        // The first cell's value: null when empty, dates and times as serial numbers (double).
        public object Value2
        {
            get
            {
                XLCellValue value = sheet.Cell(row, column).Value;
                if (value.IsBlank) return null;
                if (value.IsText) return value.GetText();
                if (value.IsBoolean) return value.GetBoolean();
                if (value.IsUnifiedNumber) return value.GetUnifiedNumber();
                return value.ToString();
            }
        }

        public object NumberFormat
        {
            set
            {
                string format = Convert.ToString(value);
                if (lastRow < XLHelper.MaxRowNumber)
                {
                    sheet.Range(row, column, lastRow, lastColumn).Style.NumberFormat.Format = format;
                    return;
                }
                // Down to the last row: stored as a column format, as Excel stores it, not as a million
                // cells; the filled cells above the range keep their own format.
                var kept = row == 1 ? new List<IXLCell>() : sheet.Range(1, column, row - 1, lastColumn).CellsUsed().ToList();
                var formats = kept.Select(c => new { c.Style.NumberFormat.Format, c.Style.NumberFormat.NumberFormatId }).ToList();
                sheet.Columns(column, lastColumn).Style.NumberFormat.Format = format;
                for (int i = 0; i < kept.Count; i++)
                {
                    if (formats[i].Format == "") kept[i].Style.NumberFormat.NumberFormatId = formats[i].NumberFormatId;
                    else kept[i].Style.NumberFormat.Format = formats[i].Format;
                }
            }
        }
        #endregion
    }
}
