/*
 * Backs the main vehicle and ship form: it fills two grids from the data-access object `dao`,
 * keeps each row's checkbox in step with the stored selection flag, and turns the chosen rows into
 * export or log data. Tab changes, imports and grid edits all lead to
 * `loadList`/`loadCarList`/`loadShipList`, which reset the update flags and then call
 * `setEditEnabled` and `loadListMessage`. `loadListMessage(true)` then calls `checkSelect`, which
 * enables or disables the selection actions from the checkbox column. Each grid row stores its
 * record id in the `Tag` of column 2, and the checkbox in column 1. Exports run on `thCreateFile`,
 * so closing the form has to stop that thread first. `getSaveFileData` must run before
 * `saveBaopanFileLog`, because it sets the counts and id clauses that the log records and then
 * clears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.ky.drarorix.bo;
using System.IO;
using System.Threading;

namespace dorrevan
{
    public partial class Form1 : Form
    {
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Only a close started by the user can be refused or confirmed. Any other close reason
            // stops the export thread and saves the user config without asking.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // When `isCancelClose` is set, the user cannot close the window at all.
                if (isCancelClose)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Asks for confirmation while the export thread is running and a close message
                    // is set; a close that goes ahead saves the user config.
                    if (thCreateFile != null && thCreateFile.ThreadState == ThreadState.Running && closeMessage != "")
                    {
                        DialogResult dialogResult = MessageBox.Show(closeMessage + ",确定要退出吗?", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dialogResult == DialogResult.Yes)
                        {
                            // The export thread is stopped before the config is saved, so the save
                            // runs after the thread's work has ended.
                            closeThread();
                            dao.updateUserConfig();
                        }
                        else
                        {
                            e.Cancel = true;
                        }

                    }
                    else
                    {
                        dao.updateUserConfig();
                    }
                }
            }
            else
            {
                closeThread();
                dao.updateUserConfig();
            }

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the list tab. Index 0 shows the payer fields, and every other index shows
            // the manual entry forms.
            if (tabControl1.SelectedIndex == 2)
            {
                // With no cars and no ships stored, a forced reload just clears the grids. The
                // refresh and search controls stay enabled so the user can still reach them.
                if (dao.getCarCount() == 0 && dao.getShipCount() == 0)
                {
                    loadList(true);
                    setRefreshEnabled();
                }
                else
                {
                    // `isLoadMingxi` skips exactly one reload and is then cleared, so the grids
                    // keep whatever was last put into them.
                    if (!isLoadMingxi)
                    {
                        loadList(false);
                    }
                    isLoadMingxi = false;

                    buttonsEnabled(true);
                }
                // Always runs, so the status line shows the final row counts even when the grids
                // were not reloaded.
                loadListMessage(true);
            }
            else if (tabControl1.SelectedIndex == 0)
            {
                lblStatus.ForeColor = Color.Red;


                if (payer != null)
                {
                    txtPayerName.Text = payer.PayerName;
                    txtPayerCode.Text = payer.PayerCode;
                    txtContactTel.Text = payer.ContactTel;
                    txtPayerCodeOld.Text = payer.PayerCodeOld;
                    button6.Text = "修改";
                }
                else
                {
                    txtPayerName.Text = "";
                    txtPayerCode.Text = "";
                    txtContactTel.Text = "";
                    txtPayerCodeOld.Text = "";
                    button6.Text = "确定";
                }

                // Once a payer exists the payer fields become read-only, and the button text
                // changes to match.
                txtPayerCodeOld.ReadOnly = txtContactTel.ReadOnly = txtPayerCode.ReadOnly = txtPayerName.ReadOnly = payer != null;
                lblStatus.Text = "";

                buttonsEnabled(false);
            }
            else
            {
                if (payer != null)
                {
                    // The owner name and phone are filled into both the car form and the ship
                    // form, so either form starts with the payer's details.
                    txtUseName.Text = txtUseName2.Text = payer.PayerName;
                    txtUserPhoneTel.Text = txtUserPhoneTel2.Text = payer.ContactTel;
                }
                else
                {
                    txtUserPhoneTel2.Text = txtUserPhoneTel.Text = txtUseName2.Text = txtUseName.Text = "";
                }
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = "";

                buttonsEnabled(false);
            }
            // Every tab change puts the placeholder text back in the search box in grey. Any
            // search text typed earlier is lost.
            查询框toolStripTextBox.Text = "点此输入车牌或船舶名称";
            查询框toolStripTextBox.ForeColor = Color.Silver;
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="refresh">是否强制刷新</param>
        public void loadList(bool refresh)
        {
            // A grid is reloaded when its row count differs from the stored count, when a forced
            // refresh finds existing rows, or when `blCarUpdate` is set. For example, with 5 rows
            // shown, 5 stored, refresh false and no update flag, the car grid is left as it is.
            if (dataGridView1.RowCount != dao.getCarCount() || (refresh && dataGridView1.RowCount > 0) || blCarUpdate)
            {
                loadListMessage(false);
                // The filter string goes to `dao` as a condition: records with a car number load
                // into the car grid, and records with a ship name into the ship grid.
                List<TVehicleInfoTemp> listCar = dao.findTVehicleInfoTempList("carNum is not null");
                loadCarList(listCar);
            }
            if (dataGridView2.RowCount != dao.getShipCount() || (refresh && dataGridView2.RowCount > 0) || blShipUpdate)
            {
                loadListMessage(false);
                List<TVehicleInfoTemp> listShip = dao.findTVehicleInfoTempList("shipName is not null");
                loadShipList(listShip);
            }
            loadListMessage(true);      //加载完成
        }

        /// <summary>
        /// 将list加载到列表
        /// </summary>
        /// <param name="list"></param>
        private void loadCarList(List<TVehicleInfoTemp> list)
        {
            loadCarList(list, false);
        }
        /// <summary>
        /// When `isLoadMingxi` is true, rows are not coloured for last-year reporting. The
        /// parameter only affects that colouring.
        /// </summary>
        private void loadCarList(List<TVehicleInfoTemp> list, bool isLoadMingxi)
        {
            dataGridView1.Rows.Clear();
            // Column 0 gets a running number starting at 1, not the record id.
            int i = 1;
            foreach (TVehicleInfoTemp TVI in list)
            {
                string carTypeStr = "";
                // A code with no match in `carTypes` leaves the type cell empty; the same applies
                // to fuel types below.
                foreach (Code code in carTypes)
                {
                    if (TVI.CarType == code.Value)
                    {
                        carTypeStr = code.Text;
                        break;
                    }
                }

                string fuelTypeStr = "";
                foreach (Code code in fuelTypes)
                {
                    if (TVI.FuelType == code.Value)
                    {
                        fuelTypeStr = code.Text;
                        break;
                    }
                }

                // Numeric fields equal to zero show as blank cells instead of "0". `UseNature`
                // "01" maps to one label, and every other value, null included, maps to the other.
                dataGridView1.Rows.Add(i++, TVI.IsSelect, TVI.CarNum, TVI.EngineNum, TVI.FrameNum, carTypeStr,
                    TVI.CreateTime,
                    TVI.UseNature == "01" ? "运营" : "非运营", fuelTypeStr, TVI.PassPeocount != 0 ? TVI.PassPeocount.ToString() : "",
                    TVI.Displacement != 0 ? TVI.Displacement.ToString(Config.NumberFormat) : "",
                    TVI.TotalMass != 0 ? TVI.TotalMass.ToString(Config.NumberFormat) : "", TVI.PassMass != 0 ? TVI.PassMass.ToString(Config.NumberFormat) : "",
                    TVI.EmptyMass != 0 ? TVI.EmptyMass.ToString(Config.NumberFormat) : "", TVI.GainDate, TVI.UseName, TVI.UserPhoneTel, TVI.Remark);
                int k = dataGridView1.RowCount - 1;
                // The record id is kept in column 2's `Tag`. `refreshEdit` and the header-click
                // handler read it back to update the stored selection.
                dataGridView1[2, k].Tag = TVI.Id;

                if (!isLoadMingxi && TVI.BaopanLast)
                {
                    dataGridView1.Rows[k].DefaultCellStyle.ForeColor = Config.BaopanColor;
                }
            }
            // Rows added to the grid can come out selected. Clearing them means `refreshEdit`,
            // which acts on `SelectedRows`, starts from no selection.
            foreach (DataGridViewRow dataGridViewRow in dataGridView1.SelectedRows)
            {
                dataGridViewRow.Selected = false;
            }
            // The update flag is reset only after the grid is rebuilt, so the next `loadList`
            // reloads this grid only when the row counts differ or a refresh is forced.
            blCarUpdate = false;
            setEditEnabled();
            loadListMessage(true);
        }

        /// <summary>
        /// 将list加载到列表
        /// </summary>
        /// <param name="list"></param>
        private void loadShipList(List<TVehicleInfoTemp> list)
        {
            loadShipList(list, false);
        }
        /// <summary>
        /// Same steps as `loadCarList`, using ship columns, the `shipTypes` lookup and
        /// `blShipUpdate`.
        /// </summary>
        private void loadShipList(List<TVehicleInfoTemp> list, bool isLoadMingxi)
        {
            dataGridView2.Rows.Clear();
            int i = 1;
            foreach (TVehicleInfoTemp TVI in list)
            {
                string shipTypeStr = "";
                foreach (Code code in shipTypes)
                {
                    if (TVI.ShipType == code.Value)
                    {
                        shipTypeStr = code.Text;
                        break;
                    }
                }
                dataGridView2.Rows.Add(i++, TVI.IsSelect, TVI.ShipName, TVI.ShipPort, TVI.ShipNum, shipTypeStr,
                    TVI.CreateTime,
                    TVI.TotalTonnage != 0 ? TVI.TotalTonnage.ToString(Config.NumberFormat) : "",
                    TVI.NetTonnage != 0 ? TVI.NetTonnage.ToString(Config.NumberFormat) : "",
                    TVI.Power != 0 ? TVI.Power.ToString(Config.NumberFormat) : "",
                    TVI.Len != 0 ? TVI.Len.ToString(Config.NumberFormat) : "",
                    TVI.GainDate, TVI.RebuildDate, TVI.UseName, TVI.UserPhoneTel, TVI.Remark);
                int k = dataGridView2.RowCount - 1;
                dataGridView2[2, k].Tag = TVI.Id;

                if (!isLoadMingxi && TVI.BaopanLast)
                {
                    dataGridView2.Rows[k].DefaultCellStyle.ForeColor = Config.BaopanColor;
                }
            }
            foreach (DataGridViewRow dataGridViewRow in dataGridView2.SelectedRows)
            {
                dataGridViewRow.Selected = false;
            }
            blShipUpdate = false;
            setEditEnabled();
            loadListMessage(true);
        }

        /// <summary>
        /// state-true代表加载完毕，提示个数；false代表正在加载中
        /// </summary>
        private void loadListMessage(bool isLoadOK)
        {
            // For the loading state, `Refresh` repaints the form at once, so the message shows
            // before the blocking query starts.
            if (!isLoadOK)
            {
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = "正在加载数据, 请稍候...";
                this.Refresh();       //直接执行刷新界面
            }
            else
            {
                // When loading finishes, the selection-dependent actions are checked again before
                // the totals are shown.
                checkSelect();
                lblStatus.ForeColor = Color.Black;
                lblStatus.Text = "共有车辆信息 " + dataGridView1.Rows.Count + " 条; 船舶信息 " + dataGridView2.Rows.Count + " 条";
            }
        }

        /// <summary>
        /// 设置两个表格具体的编辑功能启用状态
        /// </summary>
        private void setEditEnabled()
        {
            // With both grids empty the edit buttons are disabled, but refresh and search stay
            // usable.
            if (dataGridView1.RowCount == 0 && dataGridView2.RowCount == 0)
            {
                buttonsEnabled(false);
                setRefreshEnabled();
            }
            else
            {
                buttonsEnabled(true);
            }
        }

        private void setRefreshEnabled()
        {
            刷新列表toolStripButton.Enabled = true;
            刷新列表RToolStripMenuItem.Enabled = true;

            // One chained assignment enables the search box, the search commands and the car and
            // ship menu items.
            查询框toolStripTextBox.Enabled = 查询toolStripButton.Enabled = 查询SToolStripMenuItem.Enabled = 船舶SToolStripMenuItem2.Enabled
                = 车辆CToolStripMenuItem.Enabled = true;
        }

        #region 文件录入与导出


        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The dialog's `FileName` is checked before any work starts; when it is empty, nothing
            // happens.
            if (saveFileDialog1.FileName != "")
            {
                String path = saveFileDialog1.FileName;
                // Remembers the folder of the chosen file for the next dialog.
                Config.UserPath = Path.GetDirectoryName(path);
                // `saveFileFlag` chooses which export method runs on the worker thread. Flag 2
                // instead copies the database file here on the UI thread.
                if (saveFileFlag == 1)
                {
                    createFileThread(new ThreadStart(createFile));
                }
                else if (saveFileFlag == 3)
                {
                    createFileThread(new ThreadStart(createExcelFile));
                }
                else if (saveFileFlag == 4)
                {
                    createFileThread(new ThreadStart(createTxtFile));
                }
                else if (saveFileFlag == 2)
                {
                    try
                    {
                        String sourcePath = System.Windows.Forms.Application.StartupPath + "\\dorrevan.accdb";
                        // Copies the database file from the application folder, overwriting any
                        // file already at the chosen path.
                        System.IO.File.Copy(sourcePath, path, true);
                        MessageBox.Show("导出成功!");
                    }
                    catch (Exception)
                    {
                        // Any exception from the copy is logged and shown with the same read-only
                        // message.
                        Program.writeErrorLog("导出数据库错误", "数据文件处于只读状态");
                        MessageBox.Show("导出失败，当前数据文件处于只读状态！");
                    }
                }
            }
        }

        /**
     * 导入报盘数据
     * stream:文件流
     */
        private void importBaopanData(Stream sr)
        {
            // Reads the whole stream into one buffer sized from `Length`, then closes the stream
            // before decrypting.
            byte[] buffer = new byte[sr.Length];
            sr.Read(buffer, 0, buffer.Length);
            sr.Close();
            string content = System.Text.Encoding.UTF8.GetString(FileOperation.unEncrypt(buffer));
            // The decrypted text must start with "0". Characters 1–32 hold the stored MD5, and the
            // body starts at character 92.
            if (content.Substring(0, 1) != "0")
            {
                MessageBox.Show("数据格式不正确");
                return;
            }
            string messageContent = content.Substring(92, content.Length - 92);
            string storedMd5 = content.Substring(1, 32);
            // The MD5 of the body is compared with the stored value. Any difference stops the
            // import before any records are added.
            string contentMd5 = FileOperation.encryptMd5String(messageContent);
            if (storedMd5 != contentMd5)
            {
                MessageBox.Show("数据已损坏");
                return;
            }

            List<TVehicleInfoTemp> listTemp = FileOperation.toList(messageContent);
            List<TVehicleInfoTemp> list = new List<TVehicleInfoTemp>();
            foreach (TVehicleInfoTemp TV in listTemp)
            {
                // A record counts as a car when it has a non-empty car number. Otherwise it is
                // matched as a ship by name.
                bool isCar = TV.CarNum != null && TV.CarNum != "";
                // Records whose car number or ship name already exists are skipped, so importing
                // the same file twice adds nothing.
                bool exists = dao.isExists(isCar ? "carNum" : "shipName", isCar ? TV.CarNum : TV.ShipName);
                if (!exists)
                {
                    list.Add(TV);
                }
            }
            dao.adds(list);
            // Both display settings are set to 1 before the tab handler is called again. The
            // handler then redraws the current tab with the new records.
            Config.DisplayCar = 1;
            Config.DisplayShip = 1;

            tabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 获取需要保存到文件里的数据
        /// </summary>
        /// <returns></returns>
        private List<TVehicleInfoTemp> getSaveFileData()
        {
            List<TVehicleInfoTemp> list = new List<TVehicleInfoTemp>();
            String carIds = "";
            // The selected car ids are joined into a comma-separated list. For example, ids "3"
            // and "7" build "3,7," and then `id in(3,7)`.
            List<string> carIdList = getSelectRow(dataGridView1);
            foreach (String carId in carIdList)
            {
                carIds += carId + ",";
            }
            if (carIds != "")
            {
                carIds = carIds.Remove(carIds.Length - 1);
                carIds = "id in(" + carIds + ")";
                // The count and the ordered clause are kept for `saveBaopanFileLog`. They are set
                // only when cars are selected, so otherwise the values left from before remain.
                carCountBaoPanLog = carIdList.Count;
                carMingxiBaoPanLog = carIds + " order by carNum ";
                list = dao.findTVehicleInfoTempList(carIds);
            }

            String shipIds = "";
            List<string> shipIdList = getSelectRow(dataGridView2);
            List<TVehicleInfoTemp> shipList = new List<TVehicleInfoTemp>();
            foreach (String shipId in shipIdList)
            {
                shipIds += shipId + ",";
            }
            if (shipIds != "")
            {
                shipIds = shipIds.Remove(shipIds.Length - 1);
                shipIds = "id in(" + shipIds + ")";
                shipCountBaoPanLog = shipIdList.Count;
                shipMingxiBaoPanLog = shipIds + " order by shipName ";
                shipList = dao.findTVehicleInfoTempList(shipIds);
            }
            // Ships are added after the cars, so the returned list holds all selected cars first.
            foreach (TVehicleInfoTemp TV in shipList)
            {
                list.Add(TV);
            }

            foreach (TVehicleInfoTemp TV in list)
            {
                // The user is asked only once, at the first record marked as reported last time.
                // Answering No clears `isGo`; answering Yes leaves it unchanged. The list is
                // returned either way.
                if (TV.BaopanLast)
                {
                    DialogResult dialogResult = MessageBox.Show("您选择的数据包含今年已报盘的数据，是否继续？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult != DialogResult.Yes)
                    {
                        isGo = false;
                    }
                    break;
                }
            }
            return list;

        }

        /// <summary>
        /// 保存报盘日志
        /// </summary>
        private void saveBaopanFileLog()
        {
            BaopanFileLog l = new BaopanFileLog();
            // Only the file name is logged, not its folder.
            l.FileName = Path.GetFileName(saveFileDialog1.FileName);
            l.Uuid = Config.Uuid;
            l.CreateTime = Config.NowTime;
            l.CreateYear = l.CreateTime.Year;
            l.CarCount = carCountBaoPanLog;
            l.ShipCount = shipCountBaoPanLog;

            l.CarList = carMingxiBaoPanLog;
            l.ShipList = shipMingxiBaoPanLog;

            dao.saveBaopanFileLog(l);

            // The counters and clauses are cleared after saving, so the next export logs only what
            // `getSaveFileData` sets again.
            carCountBaoPanLog = 0;
            shipCountBaoPanLog = 0;
            carMingxiBaoPanLog = "";
            shipMingxiBaoPanLog = "";
        }

        #endregion

        /// <summary>
        /// 编辑时切换为单元格选择模式
        /// </summary>
        private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;       //当前选择的列表
            // Cell selection is used during editing, and `CellEndEdit` switches back to full-row
            // selection.
            dgView.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>
        /// 现实行模式
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;       //当前选择的列表
            dgView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// 当在一个表格选择时，表示另一个表格当前选择的数据
        /// </summary>
        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            // Entering one grid clears the other grid's selection, so selected rows never exist in
            // both grids at once.
            foreach (DataGridViewRow dataGridViewRow in dataGridView2.SelectedRows)
            {
                dataGridViewRow.Selected = false;
            }
        }

        /// <summary>
        /// 当在一个表格选择时，表示另一个表格当前选择的数据
        /// </summary>
        private void dataGridView2_Enter(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dataGridViewRow in dataGridView1.SelectedRows)
            {
                dataGridViewRow.Selected = false;
            }
        }

        /// <summary>
        /// 单击是否选择单选框
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            refreshEdit(sender as DataGridView, e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// 单击是否选择单选框
        /// </summary>
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            refreshEdit(sender as DataGridView, e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// 双击或编辑后刷新
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            refreshEdit(sender as DataGridView, e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// 单机是否选择状态，更新选择状态
        /// </summary>
        /// <param name="dgv">列表</param>
        /// <param name="columnIndex">列索引</param>
        /// <param name="rowIndex">行索引</param>
        private void refreshEdit(DataGridView dgv, int columnIndex, int rowIndex)
        {
            // Only clicks on the checkbox column of a data row count; header clicks have a row
            // index of -1 and are ignored.
            if (columnIndex == 1 && rowIndex >= 0)
            {
                object value = dgv[1, rowIndex].Value;
                // The new value is the opposite of the clicked cell's value, with null counted as
                // unchecked. For example, clicking an unchecked cell with three rows selected
                // checks all three.
                bool flag = !(value != null && (bool)value);
                string[] vIdArray = new string[dgv.SelectedRows.Count];
                int i = 0;
                foreach (DataGridViewRow dataGridViewRow in dgv.SelectedRows)
                {
                    dataGridViewRow.Cells[1].Value = flag;
                    // Ids are read from column 2's `Tag`, which `loadCarList`/`loadShipList` set.
                    vIdArray[i++] = dataGridViewRow.Cells[2].Tag.ToString();
                }
                // `EndEdit` commits the new checkbox values before `checkSelect` reads them. The
                // stored selection flags are updated after that.
                dgv.EndEdit();
                checkSelect();

                dao.updateSelect(vIdArray, flag);
            }
        }

        /// <summary>
        /// 检查选择项是否启用
        /// </summary>
        private void checkSelect()
        {
            object[] objs = { dataGridView1, dataGridView2 };
            lock (objs)
            {

                // The first checked row in either grid enables the selection actions and returns.
                // If no row is checked, the actions are disabled.
                foreach (DataGridView dataGridView in objs)
                {
                    for (int j = 0; j < dataGridView.RowCount; j++)
                    {
                        object value = dataGridView[1, j].Value;
                        bool flag = value != null && (bool)value;
                        if (flag)
                        {
                            selectEnabled(true);
                            return;
                        }
                    }
                }
                selectEnabled(false);
            }
        }

        /// <summary>
        /// 人工添加车辆信息
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Both panels get the same size and position, so the car and ship entry forms take
            // each other's place when shown.
            panel2.Size = panel1.Size;
            panel2.Location = panel1.Location;
            panel1.Visible = true;
            panel2.Visible = false;
        }

        /// <summary>
        /// 人工添加船舶信息
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Size = panel1.Size;
            panel2.Location = panel1.Location;
            panel1.Visible = false;
            panel2.Visible = true;
        }

        /// <summary>
        /// 车辆信息-清空
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Clears every car field and then puts back the payer's name and phone, so owner
            // details stay filled in after clearing.
            txtCarNum.Text = txtEngineNum.Text = txtEngineNum1.Text = txtFrameNum.Text = txtFrameNum1.Text
                = txtPassPeocount.Text = txtTotalMass.Text = txtPassMass.Text = txtEmptyMass.Text
                = txtDisplacement.Text = txtUseName.Text = txtUserPhoneTel.Text = txtGainDate.Text = txtRemark.Text = "";
            if (payer != null)
            {
                txtUseName.Text = payer.PayerName;
                txtUserPhoneTel.Text = payer.ContactTel;
            }
            txtCarNum.Text = "";
            txtFuelType.SelectedIndex = txtCarType.SelectedIndex = 0;
            this.radioButton2.Checked = true;
            lblStatus.Text = "";
            // Setting `vehicleId` to 0 detaches the form from any record that was loaded into it.
            vehicleId = 0;

            txtCarNum.Focus();
            this.txtCarNum.SelectionStart = 2;
        }

        /// <summary>
        /// 船舶信息-清空
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            txtShipName.Text = txtShipPort.Text = txtShipNum.Text
                = txtNetTonnage.Text = txtTotalTonnage.Text = txtPower.Text = txtLen.Text
                = txtUseName2.Text = txtUserPhoneTel2.Text = txtRebuildDate.Text = txtGainDate2.Text = txtRemark2.Text = "";
            if (payer != null)
            {
                txtUseName2.Text = payer.PayerName;
                txtUserPhoneTel2.Text = payer.ContactTel;
            }
            // The ship number field is reset to the "CN" prefix, not to an empty string.
            txtShipNum.Text = "CN";
            this.txtShipType.SelectedIndex = 0;
            lblStatus.Text = "";
            vehicleId = 0;

            this.txtShipName.Focus();
        }

        /// <summary>
        /// 前一次车辆信息-读取
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Loads the previous car record as a template, then clears the car, engine and frame
            // numbers so they must be typed again.
            TVehicleInfoTemp TVI = dao.findUpTVehicleInfoTemp(true);
            if (TVI != null)
            {
                loadCarToTextBox(TVI);
                txtCarNum.Text = "";
                txtEngineNum.Text = "";
                txtFrameNum.Text = "";
                // The id is reset so the copied values are not tied to the record they came from.
                vehicleId = 0;

                txtCarNum.Focus();
                this.txtCarNum.SelectionStart = 2;
            }
            else
            {
                MessageBox.Show("暂无数据可读取");
            }
        }

        /// <summary>
        /// 前一次船舶信息-读取
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            TVehicleInfoTemp TVI = dao.findUpTVehicleInfoTemp(false);
            if (TVI != null)
            {
                loadShipToTextBox(TVI);

                // The same as the car copy: the previous ship's identifying and size fields are
                // cleared, and the rest are kept.
                txtPower.Text = txtLen.Text
                    = txtTotalTonnage.Text = txtNetTonnage.Text
                    = txtShipName.Text = "";
                txtShipNum.Text = "CN";
                vehicleId = 0;

                this.txtShipName.Focus();
            }
            else
            {
                MessageBox.Show("暂无数据可读取");
            }
        }

        /// <summary>
        /// 全选和全部选中
        /// </summary>
        private void dataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DataGridView dgv = sender as DataGridView;      //选择的dataGridView
                bool flag = false;
                // Any row with a stored false value makes this an "all on" click. When no such row
                // exists, every checkbox is cleared. For example, values true, false and null give
                // "all on".
                for (int j = 0; j < dgv.Rows.Count; j++)            //判断是全选还是全部不选
                {
                    object value = dgv[1, j].Value;
                    if (value != null && !(bool)value)
                    {
                        flag = true;
                        break;
                    }
                }
                for (int j = 0; j < dgv.Rows.Count; j++)        //将选项全部设为选中或者不选状态
                {
                    object value = dgv[1, j].Value;
                    // Cells with a null value are left null, so those rows never join a select-all
                    // or a clear.
                    if (value != null)
                    {
                        dgv[1, j].Value = flag;
                    }

                }
                // When the grid holds every stored record of its kind, one update by type is
                // enough. Otherwise the ids shown are listed one by one.
                if (dgv == dataGridView1 && dgv.RowCount == dao.getCarCount()
                    || dgv == dataGridView2 && dgv.RowCount == dao.getShipCount())      //列表中数据与数据库中数据一样
                {
                    dao.updateSelect(dgv == dataGridView1, flag);
                }
                else
                {
                    string[] vIdArray = new string[dgv.RowCount];
                    int k = 0;
                    foreach (DataGridViewRow dataGridViewRow in dgv.Rows)
                    {
                        vIdArray[k++] = dataGridViewRow.Cells[2].Tag.ToString();
                    }
                    dao.updateSelect(vIdArray, flag);
                }

                checkSelect();          //检查选择状态
            }

        }



    }
}
