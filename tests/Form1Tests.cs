/*
 * Drives Form1 the way a user would. typeCar, typeShip and savePayer fill the input tabs with
 * valid values. Each test then clicks handlers, changes one box or picks menu items, and checks
 * the grids, the messages shown and the database through DAO. enterAndTick builds the common
 * starting state for the filing, export and display tests: one payer, one car and one ship, both
 * ticked. Each test opens a new window inside an Answer scope. Its Texts list collects the message
 * texts in the order shown, so asserts can compare exact messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using com.ky.drarorix.bo;
using Xunit;

namespace dorrevan.Tests
{
    /// <summary>
    /// The jobs of the main window, run on typed input as its handlers run them.
    /// </summary>
    [Collection("program")]
    public class Form1Tests
    {
        private static void typeCar(Form1 form, string carNum)
        {
            Ui.ShowTab(form, 1);
            Ui.Type(form, "txtCarNum", carNum);
            Ui.Get<ComboBox>(form, "txtCarType").Text = "小型客车";
            // The engine box and its confirmation box get the same text, built from the plate
            // after its first two characters. For 粤A12345 that gives ENG12345 and FRM12345, which
            // later tests type back in.
            foreach (string box in new[] { "txtEngineNum", "txtEngineNum1" }) Ui.Type(form, box, "ENG" + carNum.Substring(2));
            foreach (string box in new[] { "txtFrameNum", "txtFrameNum1" }) Ui.Type(form, box, "FRM" + carNum.Substring(2));
            Ui.Type(form, "txtPassPeocount", "5");
            Ui.Type(form, "txtDisplacement", "1.6");
            Ui.Type(form, "txtGainDate", "2020-01-02");
            Ui.Type(form, "txtUserPhoneTel", "13812345678");
        }

        private static void typeShip(Form1 form, string shipName)
        {
            Ui.ShowTab(form, 1);
            Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
            Ui.Type(form, "txtShipName", shipName);
            Ui.Type(form, "txtShipPort", "广州");
            Ui.Type(form, "txtShipNum", "CN12345678901");
            Ui.Get<ComboBox>(form, "txtShipType").Text = "机动船舶";
            Ui.Type(form, "txtTotalTonnage", "80");
            Ui.Type(form, "txtNetTonnage", "50");
            Ui.Type(form, "txtGainDate2", "2019-05-06");
        }

        private static void savePayer(Form1 form)
        {
            Ui.ShowTab(form, 0);
            Ui.Type(form, "txtPayerName", "示例运输公司");
            Ui.Type(form, "txtPayerCode", "91440101MA5");
            Ui.Type(form, "txtContactTel", "020-12345678");
            // After this save, button6 reads 修改, the payer code box is read-only, and the window
            // moves to tab 1, as PayerIsSavedAndThenLocked checks.
            Ui.Click(form, "button6_Click");
        }

        /// <summary>
        /// A payer, a car and a ship entered in the window, then both grids ticked.
        /// </summary>
        internal static void enterAndTick(Form1 form)
        {
            savePayer(form);
            typeCar(form, "粤A12345");
            // button1 adds the car and button2 the ship. Tab 2 holds the two lists, and ticking
            // every row of grid 1 (cars) and grid 2 (ships) makes both rows part of any filing or
            // export.
            Ui.Click(form, "button1_Click");
            typeShip(form, "粤远1号");
            Ui.Click(form, "button2_Click");
            Ui.ShowTab(form, 2);
            Ui.TickAll(form, 1);
            Ui.TickAll(form, 2);
        }

        [Fact]
        public void PayerIsSavedAndThenLocked()
        {
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                savePayer(form);
                TVehicleTaxpayer payer = new DAO().getTVehicleTaxpayer();
                Assert.Equal("91440101MA5", payer.PayerCode);
                Assert.Equal("示例运输公司", payer.PayerName);
                Assert.Equal("修改", Ui.Get<Button>(form, "button6").Text);
                Assert.True(Ui.Get<TextBox>(form, "txtPayerCode").ReadOnly);
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                // Saving the payer also copies its name into the car's user-name box.
                Assert.Equal("示例运输公司", Ui.Get<TextBox>(form, "txtUseName").Text);
            }
        }

        [Fact]
        public void CarAndShipAddedFromTheFormsShowInTheList()
        {
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                typeCar(form, "粤A12345");
                // A slash and double quotes in the remark check that such characters pass through
                // the insert and come back unchanged in grid column 17.
                Ui.Type(form, "txtRemark", "旧车/过户\"甲\"");
                Ui.Click(form, "button1_Click");
                Assert.Contains("添加成功!", a.Texts);
                typeShip(form, "粤远1号");
                Ui.Click(form, "button2_Click");
                Ui.ShowTab(form, 2);

                DataGridView cars = Ui.Grid(form, 1), ships = Ui.Grid(form, 2);
                Assert.Equal(1, cars.RowCount);
                Assert.Equal("粤A12345", cars[2, 0].Value);
                Assert.Equal("小型客车", cars[5, 0].Value);
                Assert.Equal("非运营", cars[7, 0].Value);
                // A displacement typed as 1.6 is shown with two decimals.
                Assert.Equal("1.60", cars[10, 0].Value);
                Assert.Equal("旧车/过户\"甲\"", cars[17, 0].Value);
                Assert.Equal("粤远1号", ships[2, 0].Value);
                Assert.Equal("机动船舶", ships[5, 0].Value);

                // the same frame and engine numbers again are refused
                typeCar(form, "粤A54321");
                // The plate differs, but the engine and frame numbers are set back to the first
                // car's, so the refusal comes from the engine and frame check alone.
                Ui.Type(form, "txtEngineNum", "ENG12345");
                Ui.Type(form, "txtEngineNum1", "ENG12345");
                Ui.Type(form, "txtFrameNum", "FRM12345");
                Ui.Type(form, "txtFrameNum1", "FRM12345");
                Ui.Click(form, "button1_Click");
                Assert.Equal("该车辆识别代号/车架号和发动机号已存在", a.Texts[a.Texts.Count - 1]);
                // The refused car was not inserted: only the first car remains.
                Assert.Equal(1, new DAO().getCarCount());
            }
        }

        /// <summary>
        /// Each case starts from a valid car and changes one box. The expected list holds exactly
        /// one message, which shows that this rule alone refused the save and no success message
        /// followed.
        /// </summary>
        [Theory]
        [InlineData("txtCarNum", "粤A1234", "粤A后面为五位")]
        [InlineData("txtEngineNum", "", "发动机号码不能为空")]
        [InlineData("txtCarType", "大型客车", "大型客车核定载客必须大于等于20人")]
        [InlineData("txtCarType", "载货汽车", "整备质量不能为空")]
        [InlineData("txtPassPeocount", "abc", "核定载客无效")]
        [InlineData("txtGainDate", "2999-01-01", "取得所权日期不能晚于当前日期")]
        [InlineData("txtGainDate", "2020-13-45", "取得所权日期无效")]
        [InlineData("txtPassMass", "9", "总质量必须大于核定载质量")]
        [InlineData("txtFrameNum1", "OTHER", "两次输入的车架号不相同")]
        [InlineData("txtUserPhoneTel", "12ab", "联系电话无效")]
        [InlineData("txtEngineNum", "A'B", "发动机号码不合法")]
        public void CarRulesRefuseTheSave(string box, string text, string message)
        {
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                typeCar(form, "粤A12345");
                // A total mass of 5 gives the txtPassMass case something to compare against: a
                // rated load of 9 is more than 5.
                Ui.Type(form, "txtTotalMass", "5");
                // The confirmation box normally gets ENG12345 to match typeCar. Only the engine
                // cases put the case's text in both boxes, so they still agree and the empty or
                // invalid check fires, not the mismatch check.
                Ui.Type(form, "txtEngineNum1", box == "txtEngineNum" ? text : "ENG12345");
                Ui.Type(form, box, text);
                Ui.Click(form, "button1_Click");
                Assert.Equal(new List<string> { message }, a.Texts);
                Assert.Equal(0, new DAO().getCarCount());
            }
        }

        [Fact]
        public void PastedTextAndALaterShipTypeDoNotBreakTheCarSave()
        {
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                typeCar(form, "粤A12345");
                Ui.Type(form, "txtTotalMass", "12");
                Ui.Type(form, "txtPassMass", "abc");
                // The leave handlers are called as if focus left each box. The non-numeric rated
                // load is cleared, and the total mass 12 is reformatted to 12.00.
                Ui.Call(form, "txtMass_Leave", Ui.Get<TextBox>(form, "txtPassMass"), EventArgs.Empty);
                Ui.Type(form, "txtDisplacement", ".");
                // A lone dot in the displacement box is cleared here instead of being left for the
                // save to parse.
                Ui.Call(form, "txt_float_Leave", Ui.Get<TextBox>(form, "txtDisplacement"), EventArgs.Empty);
                foreach (string box in new[] { "txtPassMass", "txtEmptyMass", "txtDisplacement" }) Assert.Equal("", Ui.Get<TextBox>(form, box).Text);
                Assert.Equal("12.00", Ui.Get<TextBox>(form, "txtTotalMass").Text);

                // a ship type picked after the car type leaves the car's required fields as they were
                Ui.Type(form, "txtPassPeocount", "");
                Ui.Get<ComboBox>(form, "txtShipType").Text = "机动船舶";
                Ui.Click(form, "button1_Click");
                // Only the passenger-count message appears, so the car-type rules still apply to
                // this car.
                Assert.Equal(new List<string> { "核定载客不能为空" }, a.Texts);
            }
        }

        /// <summary>
        /// Each case changes one box of a valid ship. Some ship types, such as 拖船 and 游艇, require
        /// fields that typeShip leaves empty.
        /// </summary>
        [Theory]
        [InlineData("txtShipNum", "CN123", "船舶识别号CN后面为11位数字")]
        [InlineData("txtShipType", "拖船", "马力不能为空")]
        [InlineData("txtShipType", "游艇", "长度不能为空")]
        [InlineData("txtNetTonnage", "80", "总吨位必须大于净吨位")]
        [InlineData("txtRebuildDate", "1800-01-01", "改建日期不能小于1900年")]
        public void ShipRulesRefuseTheSave(string box, string text, string message)
        {
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                typeShip(form, "粤远1号");
                Ui.Type(form, box, text);
                Ui.Click(form, "button2_Click");
                Assert.Equal(new List<string> { message }, a.Texts);
                Assert.Equal(0, new DAO().getShipCount());
            }
        }

        [Fact]
        public void EditedCarIsUpdated()
        {
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                typeCar(form, "粤A12345");
                Ui.Click(form, "button1_Click");
                Ui.ShowTab(form, 2);
                // the ship list's display filter does not hide a car from its edit
                Ui.Call(form, "dataGridView2_MouseEnter", Ui.Grid(form, 2), EventArgs.Empty);
                // The MouseEnter on grid 2 comes right before the menu pick, so the filter is
                // applied to the ship list. In DisplayFilterColourAndDeleteWorkOnTheList, grid 1's
                // MouseEnter plays the same role for cars.
                Ui.Call(form, "显示ToolStripMenuItem_Click", Ui.Get<ToolStripMenuItem>(form, "已报盘ToolStripMenuItem"), EventArgs.Empty);
                Ui.Grid(form, 1).Rows[0].Selected = true;
                Ui.Click(form, "编辑选中行UToolStripMenuItem_Click");
                Assert.Equal("粤A12345", Ui.Get<TextBox>(form, "txtCarNum").Text);
                // A nonzero vehicleId means the form is editing this row, so button1 below updates
                // it instead of adding a second car, which Assert.Single confirms.
                Assert.NotEqual(0L, Ui.Get<long>(form, "vehicleId"));

                Ui.Type(form, "txtUseName", "李四");
                Ui.Click(form, "button1_Click");
                TVehicleInfoTemp car = Assert.Single(new DAO().findTVehicleInfoTempList("carNum is not null"));
                Assert.Equal("李四", car.UseName);
            }
        }

        [Fact]
        public void FilingFileIsWrittenLoggedAndReadBackIntoAnEmptyDatabase()
        {
            string path = Path.Combine(Path.GetTempPath(), "filing.bpdb");
            using (Answer a = new Answer())
            {
                using (Form1 form = Ui.NewForm())
                {
                    enterAndTick(form);
                    // Index 1 writes the filing file. The log keeps the file name without its
                    // folder, plus one car and one ship, and Config.UserPath keeps the chosen
                    // folder without a trailing slash.
                    Ui.SaveAs(form, 1, path);
                    Assert.Contains("报盘文件生成成功!", a.Texts);
                    BaopanFileLog log = Assert.Single(new DAO().findBaopanFileLogList(""));
                    Assert.Equal("filing.bpdb", log.FileName);
                    Assert.Equal(1, log.CarCount);
                    Assert.Equal(1, log.ShipCount);
                    Assert.Equal(Path.GetTempPath().TrimEnd('/'), Config.UserPath);
                }
                using (Form1 form = Ui.NewForm())
                {
                    Ui.Open(form, false, path);
                    // Opening the file twice still leaves one car and one ship, so a repeated open
                    // adds no duplicate rows.
                    Ui.Open(form, false, path);
                    DAO dao = new DAO();
                    TVehicleInfoTemp car = Assert.Single(dao.findTVehicleInfoTempList("carNum is not null"));
                    Assert.Equal("ENG12345", car.EngineNum);
                    // Engine number, displacement and ship number come back unchanged after the
                    // round trip through the file.
                    Assert.Equal(1.6, car.Displacement);
                    Assert.Equal("CN12345678901", Assert.Single(dao.findTVehicleInfoTempList("shipName is not null")).ShipNum);
                }
            }
        }

        [Fact]
        public void DamagedFilingFileIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "damaged.bpdb");
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                enterAndTick(form);
                Ui.SaveAs(form, 1, path);
                byte[] bytes = File.ReadAllBytes(path);
                // Flipping one bit of the byte eight from the end must make the open fail with
                // 数据已损坏 instead of reading the file.
                bytes[bytes.Length - 8] ^= 0x20;
                File.WriteAllBytes(path, bytes);
                Ui.Open(form, false, path);
                Assert.Equal("数据已损坏", a.Texts[a.Texts.Count - 1]);

                // This file is built with FileOperation.encrypt but holds only 120 '1' characters,
                // so it is refused with the format message, not the damage message.
                File.WriteAllBytes(path, FileOperation.encrypt(System.Text.Encoding.UTF8.GetBytes(new string('1', 120))));
                Ui.Open(form, false, path);
                Assert.Equal("数据格式不正确", a.Texts[a.Texts.Count - 1]);
                // Neither refused file changed the database: the one car entered is still there.
                Assert.Equal(1, new DAO().getCarCount());
            }
        }

        [Fact]
        public void DisplayFilterColourAndDeleteWorkOnTheList()
        {
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                enterAndTick(form);
                Ui.SaveAs(form, 1, Path.Combine(Path.GetTempPath(), "list.bpdb"));
                DAO dao = new DAO();
                // Config.Uuid identifies the filing just written, so this marks that filing
                // successful and its car as filed.
                dao.updateBaopanFileLog(true, Config.Uuid);
                typeCar(form, "粤A22222");
                Ui.Click(form, "button1_Click");
                Ui.ShowTab(form, 2);
                DataGridView cars = Ui.Grid(form, 1);
                Assert.Equal(2, cars.RowCount);

                // Red is applied only to the filed car's row. The row order is not fixed, so filed
                // finds which row holds 粤A12345.
                Ui.Call(form, "颜色ToolStripMenuItem_Click", Ui.Get<ToolStripMenuItem>(form, "红色ToolStripMenuItem"), EventArgs.Empty);
                int filed = (string)cars[2, 0].Value == "粤A12345" ? 0 : 1;
                Assert.Equal(System.Drawing.Color.Red, cars.Rows[filed].DefaultCellStyle.ForeColor);
                Assert.Equal(System.Drawing.Color.Empty, cars.Rows[1 - filed].DefaultCellStyle.ForeColor);
                Ui.Call(form, "dataGridView1_MouseEnter", cars, EventArgs.Empty);
                Ui.Call(form, "显示ToolStripMenuItem_Click", Ui.Get<ToolStripMenuItem>(form, "未报盘ToolStripMenuItem"), EventArgs.Empty);
                // With the car list filtered to 未报盘, only the unfiled 粤A22222 is shown.
                Assert.Equal(1, cars.RowCount);
                Assert.Equal("粤A22222", cars[2, 0].Value);

                Ui.TickAll(form, 1);
                Ui.Click(form, "删除选中DToolStripMenuItem_Click");
                // The ticked unfiled car is deleted, which empties the filtered grid. With the
                // filter widened back to 1, the filed car still counts, so only the ticked row was
                // removed.
                Assert.Equal(0, cars.RowCount);
                Config.DisplayCar = 1;
                Assert.Equal(1, dao.getCarCount());

                // settings are written back when the user closes the window
                Config.DisplayCar = 0;
                // The exit menu item disposes the form. The colour name and the DisplayCar value
                // of 0 set just before are then read back from the stored user config.
                Ui.Click(form, "退出XToolStripMenuItem_Click");
                Assert.True(form.IsDisposed);
                UserConfig config = dao.getUserConfig();
                Assert.Equal("Red", config.ColorName);
                Assert.Equal(0, config.DisplayCar);
            }
        }

        [Fact]
        public void UserCloseDuringAnExportAsksAndNoLetsItFinish()
        {
            using (Answer a = new Answer(DialogResult.No))
            using (Form1 form = Ui.NewForm())
            {
                List<TVehicleInfoTemp> cars = new List<TVehicleInfoTemp>();
                // 300 cars make the export long enough that the exit click passed to SaveAs runs
                // while the export is still in progress.
                for (int i = 10000; i < 10300; i++) cars.Add(DatabaseTests.Car("粤A" + i));
                new DAO().adds(cars);
                Ui.ShowTab(form, 2);
                Ui.TickAll(form, 1);
                Ui.SaveAs(form, 3, Path.Combine(Path.GetTempPath(), "closing.xlsx"), () => Ui.Click(form, "退出XToolStripMenuItem_Click"));
                // Answer returns No to the exit question, so the export finishes, reports 导出成功!,
                // and the window stays visible.
                Assert.Equal(new List<string> { "正在导出文件,确定要退出吗?", "导出成功!" }, a.Texts);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void SearchFindsByPlate()
        {
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                new DAO().adds(new List<TVehicleInfoTemp> { DatabaseTests.Car("粤A11111"), DatabaseTests.Car("粤B22222") });
                Ui.ShowTab(form, 2);
                Assert.Equal(2, Ui.Grid(form, 1).RowCount);
                Ui.Get<ToolStripTextBox>(form, "查询框toolStripTextBox").Text = "B22";
                Ui.Click(form, "查询toolStripButton_Click");
                Ui.Get<ContextMenuStrip>(form, "contextMenuStrip1").Close();
                Ui.Call(form, "车辆ToolStripMenuItem_Click", Ui.Get<ToolStripMenuItem>(form, "车辆ToolStripMenuItem"), EventArgs.Empty);
                // The search for the fragment B22, followed by the 车辆 menu item, leaves only
                // 粤B22222 in the car grid.
                Assert.Equal("粤B22222", Ui.Grid(form, 1)[2, Ui.Grid(form, 1).RowCount - 1].Value);
                Assert.Equal(1, Ui.Grid(form, 1).RowCount);
            }
        }

        [Fact]
        public void BatchAddAndReadPrevious()
        {
            using (new Answer())
            using (Form1 form = Ui.NewForm())
            {
                Ui.ShowTab(form, 1);
                Ui.Type(form, "txtCarNum", "粤A");
                Ui.Type(form, "txtRemark", "3");
                Ui.Type(form, "txtUserPhoneTel", "10");
                Ui.Type(form, "txtGainDate", "2020-01-02");
                // With the prefix 粤A, remark 3 and phone 10, button5 adds three cars. The asserted
                // plates 粤AU00011 to 粤AU00013 show how these boxes are read in a batch add.
                Ui.Click(form, "button5_Click");
                List<TVehicleInfoTemp> cars = new DAO().findTVehicleInfoTempList("carNum is not null");
                List<string> plates = cars.ConvertAll(c => c.CarNum);
                plates.Sort();
                Assert.Equal(new List<string> { "粤AU00011", "粤AU00012", "粤AU00013" }, plates);

                Ui.Click(form, "button3_Click");
                Ui.Click(form, "button7_Click");
                Assert.Equal("", Ui.Get<TextBox>(form, "txtCarNum").Text);
                Assert.Equal("2020-01-02", Ui.Get<TextBox>(form, "txtGainDate").Text);
                // After button3 and button7, the plate box is empty, while the gain date and the
                // car type 大型客车 are filled in.
                Assert.Equal("大型客车", Ui.Get<ComboBox>(form, "txtCarType").Text);
            }
        }

        [Fact]
        public void TextAndExcelExportsWriteTheTickedRows()
        {
            string txt = Path.Combine(Path.GetTempPath(), "export.txt");
            string xlsx = Path.Combine(Path.GetTempPath(), "export.xlsx");
            // Deleting the file first means File.Exists below proves this run wrote it.
            File.Delete(xlsx);
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                enterAndTick(form);
                // a remark left NULL, as a database copy from elsewhere may hold
                new DAO().update("update TVehicleInfoTemp set remark = null");
                // refreshList reloads the grids so that the NULL remark reaches both exports.
                Ui.Call(form, "refreshList", true);
                // Index 4 writes the text export, which starts with the car section and also holds
                // the ship section. Index 3 below writes the Excel export.
                Ui.SaveAs(form, 4, txt);
                string text = File.ReadAllText(txt);
                Assert.StartsWith("车辆信息", text);
                Assert.Contains("船舶信息", text);
                Assert.Contains("粤A12345", text);
                Assert.Contains("粤远1号", text);

                Ui.SaveAs(form, 3, xlsx);
                Assert.Equal(new List<string> { "导出成功!", "导出成功!" }, a.Texts.GetRange(a.Texts.Count - 2, 2));
                Assert.True(File.Exists(xlsx));
            }
        }

        [Fact]
        public void DatabaseCopyIsExportedAndImportedBack()
        {
            string copy = Path.Combine(Path.GetTempPath(), "backup.bak");
            using (Answer a = new Answer())
            using (Form1 form = Ui.NewForm())
            {
                enterAndTick(form);
                Ui.SaveAs(form, 1, Path.Combine(Path.GetTempPath(), "old.bpdb"));
                DAO dao = new DAO();
                // The filing just written is marked successful before the last-year log is added,
                // so that log can reuse its CarList.
                dao.updateBaopanFileLog(true, Config.Uuid);
                // a filing of last year
                dao.saveBaopanFileLog(new BaopanFileLog
                {
                    FileName = "last.bpdb", Uuid = "LAST", CreateTime = DateTime.Now.AddYears(-1), CreateYear = DateTime.Now.Year - 1,
                    CarCount = 1, CarList = dao.findBaopanFileLogList("")[0].CarList, ShipList = ""
                });
                // Index 2 exports a copy of the database, including both logs.
                Ui.SaveAs(form, 2, copy);
                Assert.Contains("导出成功!", a.Texts);

                // The database is emptied before the import, so every row found afterwards comes
                // from the copy.
                Ui.FreshDb();
                Assert.Equal(0, dao.getCarCount());
                Ui.Open(form, true, copy);
                Assert.Contains("导入成功", a.Texts);
                TVehicleInfoTemp car = Assert.Single(dao.findTVehicleInfoTempList("carNum is not null"));
                Assert.False(car.BaopanLast);
                // After the import, the car's filed flag is false and the last-year log is flagged
                // IsUpdate.
                Assert.True(dao.findBaopanFileLogList("").Find(l => l.Uuid == "LAST").IsUpdate);
                // The payer is restored as well, which refills the user-name box.
                Assert.Equal("示例运输公司", Ui.Get<TextBox>(form, "txtUseName").Text);

                string other = Path.Combine(Path.GetTempPath(), "other.bak");
                File.WriteAllText(other, "not a database");
                Ui.Open(form, true, other);
                // A plain text file given as a database copy is refused with the data-type
                // message.
                Assert.Equal("导入失败，数据类型错误！", a.Texts[a.Texts.Count - 1]);
            }
        }
    }
}
