/*
 * Enters and ticks one car and one ship through the main window, and exports both grids with
 * FileOperation.writeToExcel. It then opens the file with ClosedXML to check the sheet names and
 * order, the header cells, and the first data row of each sheet.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace dorrevan.Tests
{
    [Collection("program")]
    public class ExcelTests
    {
        [Fact]
        public void TickedRowsAreWrittenToTheirSheets()
        {
            string path = Path.Combine(Path.GetTempPath(), "grids.xlsx");
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                Form1Tests.enterAndTick(form);
                DataGridView cars = Ui.Grid(form, 1), ships = Ui.Grid(form, 2);
                Assert.True(FileOperation.writeToExcel(cars, ships, path));

                using (XLWorkbook book = new XLWorkbook(path))
                {
                    // Sheet1 exists from the moment the workbook is created, and each added sheet
                    // is placed before the active one, so Sheet1 ends up last.
                    Assert.Equal(new[] { "车辆信息", "船舶信息", "Sheet1" }, book.Worksheets.Select(w => w.Name).ToArray());
                    IXLWorksheet car = book.Worksheet("车辆信息");
                    Assert.Equal("车牌号码", car.Cell(1, 1).GetString());
                    Assert.Equal("备注", car.Cell(1, 16).GetString());
                    Assert.Equal("粤A12345", car.Cell(2, 1).GetString());
                    // Excel column 9 holds what grid column 10 shows, 1.60.
                    Assert.Equal("1.60", car.Cell(2, 9).GetString());
                    // The grid holds 1.60 as a string, and SaveAs writes any value that is not a
                    // .NET number as text, so the cell is text, not a number.
                    Assert.Equal(XLDataType.Text, car.Cell(2, 9).DataType);
                    IXLWorksheet ship = book.Worksheet("船舶信息");
                    Assert.Equal("船舶名称", ship.Cell(1, 1).GetString());
                    Assert.Equal("CN12345678901", ship.Cell(2, 3).GetString());
                }
            }
        }
    }
}
