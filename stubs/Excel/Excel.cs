// Stand-in for Microsoft.Office.Interop.Excel (Excel through COM, not here): the members the
// program calls. The cells, merges and fonts go into an EPPlus worksheet, and making the
// application visible saves the workbook as BookN.xlsx in SETTING.ini's EXCELFOLDER.
using System.Drawing;
using System.IO;
using CLINICAL_AYURVEDA.CLASS;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    /// <summary>Interop declares Application over _Application, which carries the members.</summary>
    public class Application : _Application
    {
    }

    public class _Application
    {
        private ExcelPackage package;
        private ExcelWorksheet sheet;

        public Application Application { get { return (Application)this; } }
        public Workbooks Workbooks { get { return new Workbooks(this); } }
        public Range Cells { get { return new Range(sheet.Cells); } }
        public Range Columns { get { return new Range(sheet.Cells); } }

        internal void AddWorkbook()
        {
            package = new ExcelPackage();
            sheet = package.Workbook.Worksheets.Add("Sheet1");
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            string from = Cell1 is Range ? ((Range)Cell1).cells.Address : (string)Cell1;
            string to = Cell2 is Range ? ((Range)Cell2).cells.Address : (string)Cell2;
            return new Range(sheet.Cells[from + ":" + to]);
        }

        public bool Visible
        {
            set
            {
                // Setting false does nothing, and setting true saves a new file instead of showing
                // a window, unlike Excel, which shows or hides its application.
                if (!value) return;
                string folder = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini").IniReadValue("SP", "EXCELFOLDER");
                Directory.CreateDirectory(folder);
                int n = 1;
                while (File.Exists(Path.Combine(folder, "Book" + n + ".xlsx"))) n++;
                package.SaveAs(new FileInfo(Path.Combine(folder, "Book" + n + ".xlsx")));
            }
        }
    }

    public class Workbooks
    {
        private readonly _Application app;

        internal Workbooks(_Application app) { this.app = app; }

        /// <summary>
        /// The Template argument is ignored and this returns null, unlike Excel, which returns the
        /// new Workbook. Each call starts a new package and replaces the worksheet that Cells and
        /// get_Range use.
        /// </summary>
        public object Add(object Template)
        {
            app.AddWorkbook();
            return null;
        }
    }

    public class Range
    {
        internal readonly ExcelRange cells;

        internal Range(ExcelRange cells) { this.cells = cells; }

        public Range Cells { get { return this; } }
        public Font Font { get { return new Font(cells.Style.Font); } }

        /// <summary>Reading gives the cell at (row, col) of this range; writing sets its value.</summary>
        public object this[object row, object col]
        {
            get { return new Range(cells.Worksheet.Cells[cells.Start.Row + (int)row - 1, cells.Start.Column + (int)col - 1]); }
            set { cells.Worksheet.Cells[cells.Start.Row + (int)row - 1, cells.Start.Column + (int)col - 1].Value = value; }
        }

        public object HorizontalAlignment
        {
            set { cells.Style.HorizontalAlignment = (XlHAlign)value == XlHAlign.xlHAlignCenter ? ExcelHorizontalAlignment.Center : ExcelHorizontalAlignment.General; }
        }

        /// <summary>
        /// Across is ignored here and the whole range becomes one merge, unlike Excel, which merges
        /// each row separately when Across is true.
        /// </summary>
        public void Merge(object Across)
        {
            cells.Merge = true;
        }

        /// <summary>As in Excel, a merged range keeps the value in its top-left cell only.</summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            (cells.Merge ? cells.Worksheet.Cells[cells.Start.Row, cells.Start.Column] : cells).Value = value;
        }

        public object AutoFit()
        {
            cells.AutoFitColumns();
            return null;
        }
    }

    public class Font
    {
        private readonly ExcelFont font;

        internal Font(ExcelFont font) { this.font = font; }

        public object Name { set { font.Name = (string)value; } }
        public object Size { set { font.Size = System.Convert.ToSingle(value); } }
        public object Bold { set { font.Bold = (bool)value; } }
        public object Color { set { font.Color.SetColor(ColorTranslator.FromOle(System.Convert.ToInt32(value))); } }
    }
}
