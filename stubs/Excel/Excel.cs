// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel), which needs Excel
// itself. It holds only the members that PropsSync.ExportDataToExcel calls and hands the work on
// to ClosedXML, so that SaveAs writes a real .xlsx file. It is no COM object: the caller's
// Marshal.ReleaseComObject throws under Mono after the file is written.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>No Excel runs behind the stand-in, so it has no prompts to turn off.</summary>
        public bool DisplayAlerts { get; set; }

        /// <summary>No Excel process runs behind the stand-in, so there is nothing to quit.</summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template) { return new Workbook(); }
    }

    public class Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();

        public Workbook() { book.AddWorksheet("Sheet1"); }

        public Sheets Worksheets => new Sheets(book);

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            book.SaveAs(Filename.ToString());
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { book.Dispose(); }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;
        internal Sheets(XLWorkbook book) { this.book = book; }

        /// <summary>Sheets are counted from 1, as in Excel.</summary>
        public object this[object Index] => new Worksheet(book.Worksheet(Convert.ToInt32(Index)));
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;
        internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

        public Range Cells => new Range(sheet, null, 'C');
        public Range Columns => new Range(sheet, null, 'c');
        public Range Rows => new Range(sheet, null, 'r');
        /// <summary>Range[Cell1, Cell2]: the block from one cell to the other.</summary>
        public Range Range => new Range(sheet, null, 'C');
        public Shapes Shapes => new Shapes(sheet);
    }

    /// <summary>
    /// A block of cells, a column or a row; without a block it stands for the sheet's Cells,
    /// Columns or Rows collection (kind 'C', 'c' or 'r'), which its indexer picks from.
    /// </summary>
    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly IXLRangeBase block;
        private readonly char kind;

        internal Range(IXLWorksheet sheet, IXLRangeBase block, char kind) { this.sheet = sheet; this.block = block; this.kind = kind; }

        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is Range first)
                    return new Range(sheet, sheet.Range(first.block.RangeAddress.FirstAddress, ((Range)ColumnIndex).block.RangeAddress.LastAddress), 'C');
                int index = Convert.ToInt32(RowIndex);
                if (kind == 'c') return new Range(sheet, sheet.Column(index), kind);
                if (kind == 'r') return new Range(sheet, sheet.Row(index), kind);
                return new Range(sheet, sheet.Cell(index, Convert.ToInt32(ColumnIndex)).AsRange(), kind);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).block.Value = value; }
        }

        public Font Font => new Font(block.Style.Font);
        public Interior Interior => new Interior(block.Style.Fill);
        public double ColumnWidth { set { ((IXLColumn)block).Width = value; } }
        public double RowHeight { set { ((IXLRow)block).Height = value; } }

        /// <summary>Distance in points from the sheet's left edge; a column is about 7 pixels a character plus 5.</summary>
        public double Left
        {
            get
            {
                double points = 0;
                for (int c = 1; c < block.RangeAddress.FirstAddress.ColumnNumber; c++) points += (sheet.Column(c).Width * 7 + 5) * 0.75;
                return points;
            }
        }

        /// <summary>Distance in points from the sheet's top edge.</summary>
        public double Top
        {
            get
            {
                double points = 0;
                for (int r = 1; r < block.RangeAddress.FirstAddress.RowNumber; r++) points += sheet.Row(r).Height;
                return points;
            }
        }

        /// <summary>Called on the sheet's Columns: fits every column's width to its contents.</summary>
        public void AutoFit() { sheet.Columns().AdjustToContents(); }
    }

    public class Font
    {
        private readonly IXLFont font;
        internal Font(IXLFont font) { this.font = font; }

        public bool Bold { set { font.Bold = value; } }
    }

    public class Interior
    {
        private readonly IXLFill fill;
        internal Interior(IXLFill fill) { this.fill = fill; }

        /// <summary>An OLE colour, as ColorTranslator.ToOle gives it.</summary>
        public object Color { set { fill.BackgroundColor = XLColor.FromColor(System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(value))); } }
    }

    public class Shapes
    {
        private readonly IXLWorksheet sheet;
        internal Shapes(IXLWorksheet sheet) { this.sheet = sheet; }

        /// <summary>Position and size come in points; the picture is embedded whatever the flags say.</summary>
        public void AddPicture(string Filename, Core.MsoTriState LinkToFile, Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            sheet.AddPicture(Filename).MoveTo(ToPixels(Left), ToPixels(Top)).WithSize(ToPixels(Width), ToPixels(Height));
        }

        private static int ToPixels(float points) { return (int)Math.Round(points * 96 / 72); }
    }
}
