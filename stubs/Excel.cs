// Stand-in for Excel's interop API (Microsoft.Office.Interop.Excel), since these machines have
// no Excel and Mono has no COM. It keeps the workbook in memory with the members that
// FileOperation uses, and SaveAs writes it as a real .xlsx through ClosedXML: .NET numbers as
// numbers, everything else as text.
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    class ApplicationClass
    {
        private readonly Workbooks workbooks = new Workbooks();

        public string Version => "16.0";
        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public Workbooks Workbooks => workbooks;

        // The cells of the active sheet of the active workbook.
        public Range Cells => workbooks.active.Worksheets.active.cells;

        public void Quit()
        {
        }
    }

    class Workbooks
    {
        internal Workbook active;

        public Workbook Add(object template)
        {
            active = new Workbook();
            return active;
        }

        public void Close()
        {
            active = null;
        }
    }

    class Workbook
    {
        private readonly Sheets worksheets = new Sheets();

        public Sheets Worksheets => worksheets;

        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode,
            object conflictResolution, object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            using (XLWorkbook book = new XLWorkbook())
            {
                foreach (Worksheet sheet in worksheets.list)
                {
                    IXLWorksheet ws = book.Worksheets.Add(sheet.Name);
                    foreach (KeyValuePair<(int, int), object> cell in sheet.cells.values)
                    {
                        IXLCell c = ws.Cell(cell.Key.Item1, cell.Key.Item2);
                        object v = cell.Value;
                        if (v is int || v is long || v is double || v is decimal || v is float)
                        {
                            c.SetValue(System.Convert.ToDouble(v));
                        }
                        else if (v != null)
                        {
                            c.SetValue(v.ToString()).DataType = XLDataType.Text;
                        }
                    }
                }
                book.SaveAs((string)filename);
            }
        }

        public void Close(object saveChanges, object filename, object routeWorkbook)
        {
        }
    }

    class Sheets
    {
        internal readonly List<Worksheet> list = new List<Worksheet>();
        internal Worksheet active;

        internal Sheets()
        {
            // A new workbook has one empty sheet, as in Excel.
            active = new Worksheet { Name = "Sheet1" };
            list.Add(active);
        }

        // As in Excel, the new sheet stands before the active one and becomes active.
        public object Add(object before, object after, object count, object type)
        {
            Worksheet sheet = new Worksheet { Name = "Sheet" + (list.Count + 1) };
            list.Insert(list.IndexOf(active), sheet);
            active = sheet;
            return sheet;
        }
    }

    class Worksheet
    {
        internal readonly Range cells = new Range();

        public string Name { get; set; }
    }

    class Range
    {
        internal readonly Dictionary<(int, int), object> values = new Dictionary<(int, int), object>();

        public object this[int row, int column]
        {
            set => values[(row, column)] = value;
        }
    }
}
