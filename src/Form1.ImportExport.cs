/*
 * These are the menu handlers for the form's import and export commands, plus a bulk test-data
 * generator. The import menus share one open-file dialog: each sets importDatabaseFlag before
 * showing it, and openFileDialog1_FileOk reads that flag to either import a filing file or restore
 * the database. The export menus share one save dialog in the same way, setting saveFileFlag to 2,
 * 3 or 4 before showing it so that the export chosen is recorded. Restoring the database replaces
 * the data file and then reloads the taxpayer fields and the current tab.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using com.ky.drarorix.bo;

namespace dorrevan
{
    /**
     * 报盘工具
     */
    public partial class Form1 : Form
    {
        /**
         * 将菜单设置成选中
         */
        private void changeMenuChecked(ToolStripMenuItem[] tsms, string tag)
        {
            // Every item is cleared first, so only items whose Tag text equals tag end up checked.
            // If several match, all are checked; if none match, all are left unchecked. Each item
            // needs a non-null Tag because ToString is called on it.
            foreach (var tsm in tsms)
            {
                tsm.Checked = false;
                if (tsm.Tag.ToString() == tag)
                {
                    tsm.Checked = true;
                }
            }
        }

        /**
         * ///////////////////// 菜单 /////////////////////////////////////////////       
         */

        /**
         * 导入报盘数据
         */
        private void 报盘文件导入BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // False routes the shared FileOk handler to the filing-file import.
            importDatabaseFlag = false;
            openFileDialog1.Title = "报盘文件导入";
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "报盘文件(*.bpdb)|*.bpdb|数据文件(*.db)|*.db|所有文件(*.*)|*.*";
            // The dialog's return value is ignored. The import itself runs in
            // openFileDialog1_FileOk, which fires only when the user confirms a file.
            openFileDialog1.ShowDialog();
        }

        /**
         * 导入数据库
         */
        private void 导入IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // True routes the shared FileOk handler to the database restore.
            importDatabaseFlag = true;
            openFileDialog1.Title = "导入数据库";
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "备份文件(*.bak)|*.bak|数据文件(*.accdb)|*.accdb|所有文件(*.*)|*.*";
            openFileDialog1.ShowDialog();
        }

        /**
         * 操作打开文件对话框
         */
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // importDatabaseFlag is set by the menu that opened the dialog: false means a filing
            // file import, true means a database restore. Both menus share this single handler.
            if (!importDatabaseFlag)
            {
                importBaopanData(openFileDialog1.OpenFile());
            }
            else
            {
                try
                {
                    // The first 4 bytes are read and converted with FileOperation.toInt. Anything
                    // other than 256 throws, and the outer catch reports it as a wrong data type.
                    // The stream is closed before the file is copied.
                    Stream stream = openFileDialog1.OpenFile();
                    byte[] byt = new byte[4];
                    stream.Read(byt, 0, 4);
                    stream.Close();
                    int header = FileOperation.toInt(byt);
                    if (header != 256)
                    {
                        throw new Exception();
                    }
                    // The overwrite is confirmed only after the header check passes. Answering No
                    // leaves the existing database untouched.
                    DialogResult result = MessageBox.Show("导入后将覆盖原来数据，确定要导入吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // The chosen file replaces dorrevan.accdb in the startup folder
                            // outright. Any failure here, including a read-only target, is
                            // reported as read-only.
                            File.Copy(openFileDialog1.FileName, Application.StartupPath + "\\dorrevan.accdb", true);
                            MessageBox.Show("导入成功");
                            // These reads must follow the copy so they see the restored data. The
                            // taxpayer name and phone are mirrored into both pairs of text boxes.
                            // A null taxpayer leaves the boxes unchanged.
                            payer = dao.getTVehicleTaxpayer();
                            if (payer != null)
                            {
                                txtUseName.Text = txtUseName2.Text = payer.PayerName;
                                txtUserPhoneTel.Text = txtUserPhoneTel2.Text = payer.ContactTel;
                            }

                            // Both display flags are reset to 1 and the last-year flag is
                            // recomputed. The tab-change handler is called with null arguments to
                            // rebuild the current tab from the new database.
                            Config.DisplayCar = 1;
                            Config.DisplayShip = 1;
                            updateLastYearBaopanFlag();
                            tabControl1_SelectedIndexChanged(null, null);
                        }
                        catch (Exception)
                        {
                            Program.writeErrorLog("导入数据库错误", "数据文件处于只读状态");
                            MessageBox.Show("导入失败，当前数据文件处于只读状态！");
                        }
                    }
                }
                catch (Exception)
                {
                    Program.writeErrorLog("导入数据库错误", "不是access数据库类型");
                    MessageBox.Show("导入失败，数据类型错误！");
                }
            }
        }

        /**
         * 导出数据库到指定位置
         */
        private void 导出EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs dorrevan.accdb in the startup folder. Without it the save dialog is
            // never shown.
            if (!File.Exists(Application.StartupPath + "\\dorrevan.accdb"))
            {
                Program.writeErrorLog("导出数据库错误", "未找到数据库文件 dorrevan.accdb");
                MessageBox.Show("未找到数据库文件，请修复或重新安装软件！");
                return;
            }
            // The value 2 marks this save as the database export.
            saveFileFlag = 2;
            saveFileDialog1.Title = "导出数据库";
            // The dialog falls back to the startup folder when Config.UserPath does not exist.
            saveFileDialog1.InitialDirectory = !Directory.Exists(Config.UserPath) ? Application.StartupPath : Config.UserPath;
            saveFileDialog1.Filter = "备份文件(*.bak)|*.bak|数据文件(*.accdb)|*.accdb|所有文件(*.*)|*.*";
            saveFileDialog1.FileName = "";
            saveFileDialog1.ShowDialog();
        }

        /**
         * 导出报盘数据为Excel文件
         */
        private void excel文件XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty excelVersion is treated as Excel not being installed.
            if (excelVersion != "")
            {
                double version = 0;
                try
                {
                    // Text that does not parse as a number aborts the export, and the version is
                    // logged.
                    version = double.Parse(excelVersion);
                }
                catch (Exception)
                {
                    Program.writeErrorLog("未知版本的Excel", "版本号：" + excelVersion);
                    MessageBox.Show("系统无法调用未知版本的Excel应用!");
                    return;
                }
                // Versions up to 8 are refused. For example, "8.0" gives 8 and is rejected.
                if (version <= 8)
                {
                    Program.writeErrorLog("Excel版本过低", "版本号：" + excelVersion);
                    MessageBox.Show("Excel版本过低!");
                    return;
                }
                saveFileDialog1.Filter = "excel文件(*.xls)|*.xls";
                // Versions 9 through 11.x keep the .xls filter, while 12 or higher switches to
                // .xlsx. For example, "11.0" gives .xls and "12.0" gives .xlsx.
                if (version >= 12)
                {
                    saveFileDialog1.Filter = "excel文件(*.xlsx)|*.xlsx";
                }
                // The value 3 marks this save as the Excel export.
                saveFileFlag = 3;
                saveFileDialog1.Title = "导出为excel文件";
                saveFileDialog1.InitialDirectory = !Directory.Exists(Config.UserPath) ? Application.StartupPath : Config.UserPath;
                saveFileDialog1.FileName = "";
                saveFileDialog1.ShowDialog();
            }
            else
            {
                MessageBox.Show("您的电脑尚未安装Excel！");
            }
        }

        /*
         * 导出为文本文件
         */
        private void 文本文件TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The value 4 marks this save as the text-file export.
            saveFileFlag = 4;
            saveFileDialog1.Title = "导出为文本文件";
            saveFileDialog1.InitialDirectory = !Directory.Exists(Config.UserPath) ? Application.StartupPath : Config.UserPath;
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            saveFileDialog1.FileName = "";
            saveFileDialog1.ShowDialog();
        }

        //批量添加数据
        private void button5_Click(object sender, EventArgs e)
        {
            List<TVehicleInfoTemp> carList = addCarTest();
            // The list is passed to dao.adds even when it is empty. The completion message appears
            // only when at least one record was built.
            dao.adds(carList);
            if (carList.Count > 0)
            {
                MessageBox.Show("批量添加完成");
            }
        }

        //批量添加基础数据
        private List<TVehicleInfoTemp> addCarTest()
        {
            Random rd = new Random();
            // An empty count box counts as 0, but any other non-numeric text makes int.Parse throw;
            // an offset box that holds no plain number, such as a phone number, counts as 0.
            // txtRemark holds the record count and txtUserPhoneTel the starting offset.
            int count = txtRemark.Text == "" ? 0 : int.Parse(txtRemark.Text);
            int offset;
            int.TryParse(txtUserPhoneTel.Text, out offset);
            string gainDate = txtGainDate.Text;
            string userName = txtUseName.Text;
            List<TVehicleInfoTemp> carList = new List<TVehicleInfoTemp>();
            // Serial numbers run from offset + 1 to offset + count. For example, count = 3 and
            // offset = 10 give 11, 12 and 13. If count is 0, the list is empty.
            for (int i = 1 + offset; i <= offset + count; i++)
            {
                TVehicleInfoTemp car = new TVehicleInfoTemp();
                // The serial is zero-padded so that the prefix plus the number fill 7 characters.
                // With prefix "ABC" and i = 12 this gives "0012", so the CarNum is "ABC0012". With
                // a 2-character prefix such as "AB", the width is 5 and a "U" is inserted, giving
                // "ABU00012".
                string serial = formatStr(i, 7 - txtCarNum.Text.Length);
                if (txtCarNum.Text.Length == 2)
                {
                    car.CarNum = txtCarNum.Text + "U" + serial;
                }
                else
                {
                    car.CarNum = txtCarNum.Text + serial;
                }
                // The random part is 0 to 9999, padded to 6 digits. The serial is appended so that
                // each engine and frame number differs within one batch.
                car.EngineNum = "E" + formatStr(rd.Next(10000), 6) + "0000000E" + serial;
                car.FrameNum = "F" + formatStr(rd.Next(10000), 6) + "00000F" + serial;
                car.CarType = "01";
                car.FuelType = "01";
                car.PassPeocount = 30;
                car.Displacement = 6.2;
                car.TotalMass = 12.5;
                car.PassMass = 8.5;
                car.EmptyMass = 4.0;
                car.GainDate = gainDate;
                car.UseName = userName;
                car.UserPhoneTel = "";
                car.UseNature = "01";
                car.Remark = "";
                // Every record in a batch gets a timestamp to the second, so records built within
                // the same second share it.
                car.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                carList.Add(car);
            }
            return carList;
        }

        /// <summary>
        /// The number's digits are left-padded with zeros up to len characters; for example,
        /// formatStr(42, 5) returns "00042". When len is not larger than the digit count, the loop
        /// does not run and the digits come back unpadded.
        /// </summary>
        private static string formatStr(int num, int len)
        {
            string str = num.ToString();
            len -= str.Length;
            for (int i = 0; i < len; i++)
            {
                str = "0" + str;
            }
            return str;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose. The base Form
            // then releases its own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
