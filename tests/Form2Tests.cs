/*
 * Exports a filing file from Form1, then opens the filing-log window and checks the whole round
 * trip. The log lists the file; marking it successful sets BaopanLast on both the car record and
 * the ship record. The detail button shows the log's records in Form1's list. Closing the log
 * window hides it rather than disposing it.
 */
using System.IO;
using System.Windows.Forms;
using com.ky.drarorix.bo;
using dorrevan.view;
using Xunit;

namespace dorrevan.Tests
{
    /// <summary>
    /// The "program" collection shares the ProgramFolder fixture, so the schema sits beside the
    /// program during the test.
    /// </summary>
    [Collection("program")]
    public class Form2Tests
    {
        [Fact]
        public void FilingMarkedSuccessfulGivesItsCarsAndShipsTheFiledFlag()
        {
            // Answer lives for the whole test, so every MessageBox raised by exporting, marking or
            // listing is answered Yes.
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                Form1Tests.enterAndTick(form);
                // SaveAs waits for the export thread, so the log row exists before Form2 is
                // opened.
                Ui.SaveAs(form, 1, Path.Combine(Path.GetTempPath(), "log.bpdb"));

                Ui.Click(form, "报盘日志LToolStripMenuItem_Click");
                Form2 form2 = Ui.Get<Form2>(form, "form2");
                Application.DoEvents();
                DataGridView logs = Ui.Get<DataGridView>(form2, "dataGridView1");
                Assert.Equal("log.bpdb", logs[0, 0].Value);
                // Column 4 holds the success mark: "否" before the click and "是" after it.
                Assert.Equal("否", logs[4, 0].Value);

                Ui.Click(form2, "btnSuccess_Click");
                Assert.Equal("是", logs[4, 0].Value);
                // Assert.Single also proves that the filing holds exactly one car record.
                TVehicleInfoTemp car = Assert.Single(new DAO().findTVehicleInfoTempList("carNum is not null"));
                Assert.True(car.BaopanLast);
                // the ship of the same filing too
                Assert.True(Assert.Single(new DAO().findTVehicleInfoTempList("shipName is not null")).BaopanLast);

                // the log's records in the main list
                Ui.Click(form2, "btnMingxi_Click");
                Assert.Equal(2, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal("粤A12345", Ui.Grid(form, 1)[2, 0].Value);
                Assert.Equal(1, Ui.Grid(form, 1).RowCount);

                // closing hides the one instance, which Form1 shows again
                form2.Close();
                Application.DoEvents();
                // Closing leaves the instance alive but invisible, so Form1 can show it again.
                Assert.False(form2.IsDisposed);
                Assert.False(form2.Visible);
            }
        }
    }
}
