// Stand-in for the Excel interop assembly: Excel is not installed on these machines. Only the
// members that logWindow.ExportToExcel uses; no COM and nothing is shown, the sheet only keeps the
// cells it is given.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }
        /// <summary>
        /// No window exists, so 0.
        /// </summary>
        public int Hwnd { get; }

        /// <summary>
        /// No Excel process runs, so there is nothing to end.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public object ActiveSheet { get; } = new Worksheet();
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
        public Range Columns { get; } = new Range();

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range();
        }
    }

    public class Range
    {
        private readonly Dictionary<string, object> hucreler = new Dictionary<string, object>();

        /// <summary>
        /// One cell, by 1-based row and column.
        /// </summary>
        public object this[int RowIndex, int ColumnIndex]
        {
            get
            {
                object deger;
                hucreler.TryGetValue(RowIndex + "," + ColumnIndex, out deger);
                return deger;
            }
            set { hucreler[RowIndex + "," + ColumnIndex] = value; }
        }

        public Range EntireRow
        {
            get { return this; }
        }
        public Range EntireColumn
        {
            get { return this; }
        }
        public Font Font { get; } = new Font();
        public object NumberFormat { get; set; }

        public void AutoFit()
        {
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }
}
