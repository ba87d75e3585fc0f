/*
 * Handles the editing side of the main form: deleting checked rows from the vehicle grid
 * (dataGridView1) and the ship grid (dataGridView2), filtering keystrokes in the input boxes,
 * formatting numeric fields as focus moves, and loading a selected record into the car or ship
 * form and saving it back as an add or an update. The shared field vehicleId links these paths.
 * editData sets it to the record's id, which switches button1_Click and button2_Click from insert
 * to update. A successful update or deletedRefresh sets it back to 0. Each non-empty KeyPress
 * filter first calls txt_Enter_KeyPress, which turns Enter into Tab and full-width characters into
 * half-width. Most filters end with txt_copy_KeyPress, which works with the KeyDown handlers to
 * let clipboard shortcuts get past the filters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using com.ky.drarorix.bo;

namespace dorrevan
{
    public partial class Form1 : Form 
    {



        #region 删除

        /// <summary>
        /// Deletes the rows checked in both grids after a confirmation, with isCancelClose held
        /// true for the whole method. A grid's delete runs whenever deleteAll returns true, and
        /// that includes a partial selection and an empty one. Only declining the "delete all"
        /// prompt skips that grid.
        /// </summary>
        private void deleteData()
        {
            isCancelClose = true;
            DialogResult dr = MessageBox.Show("删除后不可恢复，确认要删除吗？","确认",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Ids come from the Tag of column 2 of each checked row, via getSelectRow.
                List<string> delCarIds = getSelectRow(dataGridView1);
                List<string> delShipIds = getSelectRow(dataGridView2);
                // status keeps the result of the last delete call that ran, so when both grids are
                // deleted it reflects the ship call. carStatus and shipStatus record which grid's
                // delete ran.
                bool status = false;
                bool carStatus = false;
                bool shipStatus = false;
                if (deleteAll(dataGridView1.RowCount, delCarIds.Count, true))
                {//全删的特殊情况
                    lblStatus.ForeColor = Color.Red;
                    lblStatus.Text = "正在删除, 请稍候...";
                    // Refresh forces the red status text to paint before the blocking database
                    // call.
                    this.Refresh();
                    status = dao.deleteTVehicleInfoTemp(delCarIds);
                    carStatus = true;
                }
                if (deleteAll(dataGridView2.RowCount, delShipIds.Count, false))
                {//全删的特殊情况2
                    lblStatus.ForeColor = Color.Red;
                    lblStatus.Text = "正在删除, 请稍候...";
                    this.Refresh();
                    status = dao.deleteTVehicleInfoTemp(delShipIds);
                    shipStatus = true;
                }
                
               
                if (status)
                {
                    lblStatus.ForeColor = Color.Red;
                    lblStatus.Text = "删除成功!";
                    MessageBox.Show("删除成功!");
                    // With fewer than 250 ids in each grid, the checked rows are removed from the
                    // grids in place. At 250 or more in either grid, the whole list is reloaded
                    // through loadList instead. For example, 10 cars and 300 ships go to loadList.
                    if (delCarIds.Count < 250 && delShipIds.Count < 250)
                    {//直接在list中移除，不再刷新

                        loadListMessage(false);
                        if (carStatus)
                        {//全删的处理，特殊情况
                            deletedRefresh(dataGridView1);
                        }
                        if (shipStatus)
                        {//全删的处理，特殊情况
                            deletedRefresh(dataGridView2);
                        }
                        setEditEnabled();
                        loadListMessage(true);
                    }
                    else
                    {//数据大于250重新加载
                        loadList(true);
                    }
                }

            }
            // Reached on both the Yes and the No path, so the flag is always cleared on exit.
            isCancelClose = false;
        }

        /// <summary>
        /// 全删的特殊情况
        /// </summary>
        /// <param name="dataCount"></param>
        /// <param name="deleteCount"></param>
        /// <param name="blCar"></param>
        /// <returns></returns>
        private bool deleteAll(int dataCount,int deleteCount, bool blCar)
        {
            // Prompts only when every row of the grid is checked and the grid is not empty. For
            // example, 5 rows with 5 checked prompts, while 5 rows with 3 checked, or 0 rows,
            // returns true with no prompt. False is returned only when the user declines that
            // prompt.
            if (dataCount == deleteCount && dataCount != 0)
            {
                DialogResult dr = MessageBox.Show("确认要删除全部" + (blCar ? "车辆" : "船舶") + "数据吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    return true;
                }
                return false;
            }
            return true;
        }


        /// <summary>
        /// 根据当前显示数据重绘制
        /// </summary>
        /// <param name="dgv"></param>
        private void deletedRefresh(DataGridView dgv)
        {
            // Resets vehicleId, so the next save from the edit form is treated as an add rather
            // than an update of a removed id.
            vehicleId = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {//移除已经删除的至
                // Column 1 holds the checkbox. A null value means the box was never ticked, and
                // the cast requires the value to be a bool.
                object chk = dgv[1, i].Value;
                if (chk != null && (bool)chk)
                {
                    dgv.Rows.RemoveAt(i);
                    // Stepping i back re-examines the same index, because RemoveAt shifts the next
                    // row into it. Without this step, adjacent checked rows would be skipped.
                    --i;
                }
            }
        }

        private List<string> getSelectRow(DataGridView dgv)
        {
            List<string> checkRows = new List<string>();
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                object chk = dgv[1, i].Value;
                if (chk != null && (bool)chk)
                {//被选中
                    // The Tag of column 2 carries the record id, the same id that editData reads.
                    // A row with a null Tag would throw here.
                    checkRows.Add(dgv[2, i].Tag.ToString());
                }
            }
            return checkRows;
        }
        #endregion

        /// <summary>
        /// list数据菜单右击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (sender as DataGridView);
            // The handler is shared by both grids through sender. On a right click, the edit item
            // is disabled when the grid has no rows, so editing cannot start without a row.
            if (e.Button == MouseButtons.Right)
            {
                if (dgv.RowCount == 0)
                {
                    编辑ToolStripMenuItem.Enabled = false;
                }
                else
                {
                    编辑ToolStripMenuItem.Enabled = true;
                }
            }
        }

        //规v限制输入
        private void txt_copy_KeyPress(KeyPressEventArgs e)
        {
            // keyDownFlag is false only right after a KeyDown handler saw a clipboard shortcut. In
            // that case Handled is reset to false, which undoes any rejection by the calling
            // filter so the control character reaches the TextBox (Ctrl+C arrives as char 3, which
            // the digit filters would refuse).
            if (!keyDownFlag)
            {
                e.Handled = keyDownFlag;
            }
            // Re-arming the flag means the next ordinary key is filtered normally again.
            keyDownFlag = true;
        }

        /// <summary>
        /// ctrl + c 快捷键问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before KeyPress, so the flag is ready when txt_copy_KeyPress runs.
            // This variant exempts only Ctrl+C.
            keyDownFlag = !(e.Control && e.KeyCode == Keys.C);
        }

        private void copy_cut_paste_KeyDown(object sender, KeyEventArgs e)
        {
            // Exempts Ctrl+C, Ctrl+X and Ctrl+V; any other key sets the flag back to true.
            keyDownFlag = !(e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.X || e.KeyCode == Keys.V));
        }

        //验证数字小数.
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                // Allows digits, backspace (char 8) and '.'.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                // A dot is refused when the text already contains one anywhere, or when the text
                // is empty. This allows at most one decimal point and never a leading one: "12"
                // accepts '.', while "12.5" and "" do not.
                if ((sender as TextBox).Text.LastIndexOf('.') != -1 || (sender as TextBox).Text.Length == 0)
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }

                this.txt_copy_KeyPress(e);
            }
        }
        private void txt_int_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                // Only digits and backspace pass.
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8))
                {
                    e.Handled = true;
                }
                this.txt_copy_KeyPress(e);
            }
        }
        private void txt_ToUpper_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                {
                    // Subtracting 32 maps ASCII lowercase to uppercase, for example 'b' (98)
                    // becomes 'B' (66).
                    e.KeyChar = (char)(e.KeyChar - 32);
                }
                this.txt_copy_KeyPress(e);
            }
        }
        private void txt_CarNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                TextBox txt = sender as TextBox;
                // Once the text starts with "粤A" and is 7 characters long, every key except
                // backspace is refused. Other texts get no length cap here and are only
                // uppercased.
                if (txt.Text.IndexOf("粤A") == 0 && txt.Text.Length == 7 && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
                else
                {

                    if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                    {
                        e.KeyChar = (char)(e.KeyChar - 32);
                    }
                    this.txt_copy_KeyPress(e);
                }
            }
        }

        /// <summary>
        /// 日期输入控制。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                // Digits and '-' go through the auto-format rules below, and any other key except
                // backspace is refused. The rules build yyyy-MM-dd by padding single-digit months
                // and days with a zero and inserting the dashes.
                if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '-')
                {
                    TextBox txt = (sender as TextBox);
                    string str = txt.Text;
                    // A digit from 2 to 9 right after a four-digit year and dash cannot start a
                    // two-digit month, so it is padded and closed: "1234-" plus '5' becomes
                    // "1234-05-".
                    if (str.Length == 5 && (e.KeyChar >= '2' && e.KeyChar <= '9') && str.IndexOf("-") == 4)
                    {
                        txt.Text = txt.Text + "0" + e.KeyChar + "-";
                        txt.SelectionStart = txt.Text.Length;
                        e.Handled = true;
                        return;
                    }
                    else
                    if (((e.KeyChar >= '2' && e.KeyChar <= '9') && (str.IndexOf("-") != -1 && str.IndexOf("-") == str.Length - 1) && str.LastIndexOf("-") == str.IndexOf("-")))
                    {
                        txt.Text = txt.Text + "0" + e.KeyChar + "-";
                        txt.SelectionStart = txt.Text.Length;
                        e.Handled = true;
                        return;
                    }
                    else
                    if ((e.KeyChar >= '4' && e.KeyChar <= '9') && (str.LastIndexOf("-") == str.Length - 1) && str.LastIndexOf("-") != str.IndexOf("-"))
                    {
                        txt.Text = txt.Text + "0" + e.KeyChar;
                        txt.SelectionStart = txt.Text.Length;
                        e.Handled = true;
                        return;
                    }
                    else
                    if (str.Length < 6 && str.IndexOf("-") != -1)
                    {
                        return;
                    }
                    else
                    if (str.Length >= 6 && str.LastIndexOf("-") != str.IndexOf("-"))
                    {
                        return;
                    }
                    else
                    if ((str.Length == 3 || str.Length == 6) && e.KeyChar != '-')
                    {
                        txt.Text = txt.Text + e.KeyChar + "-";
                        txt.SelectionStart = txt.Text.Length;
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    // Backspace is the only other key let through.
                    if (!(e.KeyChar == (char)8))
                    {
                        e.Handled = true;
                    }
                }
                this.txt_copy_KeyPress(e);
            }
        }

        private void txt_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                char inputChar = e.KeyChar;
                // Accepts ASCII letters, digits, the symbols . - * @ ( ) and backspace; a new
                // Regex is built for each keystroke. A full-width letter has already been
                // converted by txt_Enter_KeyPress, so it matches here as well.
                if (!new Regex(@"^[a-zA-Z0-9]$").IsMatch(inputChar.ToString()) 
                    && inputChar != '.'
                    && inputChar != '-'
                    && inputChar != '*'
                    && inputChar != '@'
                    && inputChar != '('
                    && inputChar != ')'
                    && inputChar != (char)8)
                {
                    e.Handled = true;

                }
                else
                {
                    e.Handled = false;
                }
                this.txt_copy_KeyPress(e);
            }
        }

        //验证数字' - '
        private void txt_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                // Allows digits, backspace and '-'.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
                this.txt_copy_KeyPress(e);
            }
        }

        private void txt_ABCorNum_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txt_ABCorNum_KeyPress2(object sender, KeyPressEventArgs e)
        {
            if (!txt_Enter_KeyPress(e))
            {
                // Uses the same lowercase-to-uppercase shift as txt_ToUpper_KeyPress, with no
                // restriction on which characters are allowed.
                if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                {
                    e.KeyChar = (char)(e.KeyChar - 32);
                }
                this.txt_copy_KeyPress(e);
            }
        }

        //用于“按回车键自动跳到下一个控件上面”的事件.
        private void txt_Enter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For boxes with no character restriction, only the Enter-to-Tab step, full-width
            // conversion and the clipboard flag apply.
            if (!txt_Enter_KeyPress(e))
            {
                this.txt_copy_KeyPress(e);
            }
        }

        private bool txt_Enter_KeyPress(KeyPressEventArgs e)
        {
            // Enter sends a Tab keystroke so focus moves to the next control, and it is marked
            // handled so the TextBox does not receive it.
            if (e.KeyChar == 13)///13表示回车键.
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            // Every key, Enter included, is then converted to half-width. Returning Handled tells
            // callers to skip their own filtering; it is true only for Enter, unless something
            // earlier already set it.
            e.KeyChar = toDBC(e.KeyChar);
            return e.Handled;
        }

        private void txt_clear_Leave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }
        private void txt_float_Leave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            TextBox txt = sender as TextBox;
            // An empty box stays empty and is not parsed.
            if (txt.Text == "")
            {
                return;
            }

            double d;
            // TryParse leaves d at 0 on failure, so unparseable text and a value of zero both
            // become an empty box ("abc" and "0" both give ""). Any other number is rewritten with
            // Config.NumberFormat.
            double.TryParse(txt.Text, out d);

            txt.Text = d != 0 ? d.ToString(Config.NumberFormat) : "";
        }

        private void txt_float_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text == "")
            {
                return;
            }

            // Rewrites the formatted value in the default double format for editing. double.Parse
            // throws FormatException on text it cannot parse, so this relies on the box holding
            // either nothing or a number.
            txt.Text = double.Parse(txt.Text).ToString();
        }

        private void txtRemark_Enter(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }


        //半角、全角转换
        public static char toDBC(char value)//半角、全角转换
        {
            // Maps a character by position: the character at index i of fullWidth becomes the
            // character at index i of halfWidth, so 'Ａ' gives 'A' and '，' gives ','. Both strings
            // must stay index-aligned. A character listed twice maps through its first occurrence,
            // and anything not listed is returned unchanged.
            string fullWidth = "ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ０１２３４５６７８９·～！＠＃￥％＆×（）－＝＋【】｛｝＼｜；：‘’“”，。《》、？｀～！＠＃＄％＆＊（）－＝＋［］｛｝＼｜；：＇＂，．＜＞／？";
            string halfWidth = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789`~!@#$%&*()-=+[]{}\\|;:''\"\",.<>/?`~!@#$%&*()-=+[]{}\\|;:'\",.<>/?" ;
            int idx = fullWidth.IndexOf(value);
            if (idx !=-1)
            {
                return halfWidth.ToCharArray()[idx];
            }
            else return value;
        }

        //按钮操作开关
        private void buttonsEnabled(bool bl)
        {
            // The export, report-file and delete items are switched off whatever bl is. Only the
            // refresh, edit, car/ship and query controls in the second group follow bl.
            导出为EToolStripMenuItem.Enabled =
            excel文件XToolStripMenuItem.Enabled =
            文本文件TToolStripMenuItem.Enabled =
            生成报盘文件EToolStripMenuItem.Enabled =
                生成报盘文件toolStripButton.Enabled =
                删除选中DToolStripMenuItem.Enabled =
                删除选中toolStripButton.Enabled =
                生成报盘文件ToolStripMenuItem.Enabled =
            删除选中ToolStripMenuItem.Enabled = false;

            刷新列表RToolStripMenuItem.Enabled =
                刷新列表toolStripButton.Enabled =
            编辑选中行toolStripButton.Enabled =
            编辑当前行UToolStripMenuItem.Enabled =
            车辆CToolStripMenuItem.Enabled =
            车辆CToolStripMenuItem3.Enabled =
            查询toolStripButton.Enabled =
            查询SToolStripMenuItem.Enabled =
            船舶SToolStripMenuItem1.Enabled =
            船舶SToolStripMenuItem2.Enabled =
            查询框toolStripTextBox.Enabled =
            bl;
        }

        private void selectEnabled(bool bl)
        {
            // The export, report-file and delete items change only when thWait has not been
            // created or has stopped. While that thread is in any other state, the call does
            // nothing.
            if (thWait == null || thWait.ThreadState == System.Threading.ThreadState.Stopped)
            {
                导出为EToolStripMenuItem.Enabled =
                excel文件XToolStripMenuItem.Enabled =
                文本文件TToolStripMenuItem.Enabled =
                生成报盘文件EToolStripMenuItem.Enabled =
                    生成报盘文件toolStripButton.Enabled =
                    删除选中DToolStripMenuItem.Enabled =
                    删除选中toolStripButton.Enabled =
                    生成报盘文件ToolStripMenuItem.Enabled =
                删除选中ToolStripMenuItem.Enabled = bl;
            }
        }

        private void txtMass_Leave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            // Empty mass is total mass minus pass mass when both parse and the difference is
            // positive, so 1500 and 400 give 1100. A zero or negative difference clears the box.
            // If either value fails to parse, the empty mass box keeps its text.
            string totalMass = txtTotalMass.Text;
            string passMass = txtPassMass.Text;
            double d1, d2;
            if (double.TryParse(totalMass, out d1) && double.TryParse(passMass, out d2))
            {
                double d3 = d1 - d2;
                if (d3 > 0)
                {
                    txtEmptyMass.Text = "" + d3;
                }
                else
                {
                    txtEmptyMass.Text = "";
                }

            }
            // All three boxes are then reformatted through txt_float_Leave. Passing null for the
            // event args works because that method never reads them.
            txt_float_Leave(txtTotalMass, null);
            txt_float_Leave(txtPassMass, null);
            txt_float_Leave(txtEmptyMass, null);

        }

        private void selectData(bool blCar)
        {
            // Spaces are removed before both the illegal-character check and the query.
            string condition = 查询框toolStripTextBox.Text.Replace(" ", "");
            if (DAO.hasIllegalChar(condition))
            {
                lblStatus.Text = "查询类容含有非法字符!!";
                lblStatus.ForeColor = Color.Red;
            }
            else
            {
                // That fixed string is treated as an empty search, so the pattern becomes like
                // '%%' and matches every record whose field is not null.
                condition = condition == "点此输入车牌或船舶名称" ? "" : condition;
                if (blCar)
                {
                    loadListMessage(false);
                    // The term is escaped with DAO.escapeJson and placed inside a like '%...%'
                    // pattern, so every record whose carNum contains it is listed. The ship branch
                    // does the same on shipName.
                    List<TVehicleInfoTemp> list = dao.findTVehicleInfoTempList("carNum like '%" + DAO.escapeJson(condition) + "%'");
                    loadCarList(list);
                }
                else
                {
                    loadListMessage(false);
                    List<TVehicleInfoTemp> list = dao.findTVehicleInfoTempList("shipName like '%" + DAO.escapeJson(condition) + "%'");
                    loadShipList(list);
                }
            }
        }



        private void txtCarNum_Leave(object sender, EventArgs e)
        {
        }

        private void txtShipName_Leave(object sender, EventArgs e)
        {
        }

        //无弹窗方法
        private void loadCarToTextBox(TVehicleInfoTemp v)
        {
            // Fills the car form from a record without any dialog. The engine and frame numbers
            // are each written into two boxes.
            lblStatus.Text = "";
            this.txtCarNum.Text = v.CarNum;
            
            this.txtEngineNum.Text = v.EngineNum;
            this.txtEngineNum1.Text = v.EngineNum;
            this.txtFrameNum.Text = v.FrameNum;
            this.txtFrameNum1.Text = v.FrameNum;
            this.txtCarType.SelectedValue = v.CarType;
            // An empty FuelType selects the first combo entry instead of looking up a value.
            if (v.FuelType != "")
            {
                this.txtFuelType.SelectedValue = v.FuelType;
            }
            else
            {
                this.txtFuelType.SelectedIndex = 0;
            }
            // Zero numeric fields show as empty, matching txt_float_Leave, and non-zero masses use
            // Config.NumberFormat. getCarFromTextBox reads an empty box back as 0.
            this.txtPassPeocount.Text = v.PassPeocount != 0 ? "" + v.PassPeocount : "";
            this.txtTotalMass.Text = v.TotalMass != 0 ? v.TotalMass.ToString(Config.NumberFormat) : "";
            this.txtPassMass.Text = v.PassMass != 0 ? v.PassMass.ToString(Config.NumberFormat) : "";
            this.txtEmptyMass.Text = v.EmptyMass != 0 ? v.EmptyMass.ToString(Config.NumberFormat) : "";
            this.txtDisplacement.Text = v.Displacement != 0 ? v.Displacement.ToString(Config.NumberFormat) : "";
            this.txtGainDate.Text = v.GainDate;
            this.txtUseName.Text = v.UseName;
            this.txtUserPhoneTel.Text = v.UserPhoneTel;
            // UseNature "01" checks radioButton1 and any other value checks radioButton2. This is
            // the inverse of getCarFromTextBox, which writes "01" or "02".
            if(v.UseNature == "01")
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }
            this.txtRemark.Text = v.Remark;
        }

        /// <summary>
        /// 编辑船舶信息
        /// </summary>
        /// <param name="v"></param>
        private void loadShipToTextBox(TVehicleInfoTemp v)
        {
            lblStatus.Text = "";
            // A null or empty ship number is prefilled with "CN".
            this.txtShipNum.Text = (v.ShipNum == null || v.ShipNum == "") ? "CN" : v.ShipNum;
            this.txtShipName.Text = v.ShipName;
            this.txtShipPort.Text = v.ShipPort;
            this.txtShipType.SelectedValue = v.ShipType;
            this.txtRebuildDate.Text = v.RebuildDate;
            this.txtGainDate2.Text = v.GainDate;
            // As in the car form, zero values show as empty and other values use
            // Config.NumberFormat.
            this.txtNetTonnage.Text = v.NetTonnage != 0 ? v.NetTonnage.ToString(Config.NumberFormat) : "";
            this.txtTotalTonnage.Text = v.TotalTonnage != 0 ? v.TotalTonnage.ToString(Config.NumberFormat) : "";
            this.txtPower.Text = v.Power != 0 ? v.Power.ToString(Config.NumberFormat) : "";
            this.txtLen.Text = v.Len != 0 ? v.Len.ToString(Config.NumberFormat) : "";
            this.txtUseName2.Text = v.UseName;
            this.txtUserPhoneTel2.Text = v.UserPhoneTel;
            this.txtRemark2.Text = v.Remark;
        }

        /// <summary>
        /// 编辑选种数据
        /// </summary>
        /// <param name="blCar"></param>
        private void editData(bool blCar)
        {
            if (blCar)
            {
                // Only the first selected row is edited, and nothing happens when no row is
                // selected.
                if (dataGridView1.SelectedRows.Count == 0)
                    return;
                // The Tag of column 2 is concatenated straight into the id query, so it must hold
                // the numeric record id.
                string id = this.dataGridView1.SelectedRows[0].Cells[2].Tag.ToString();
                List<TVehicleInfoTemp> list = this.dao.findTVehicleInfoTempList("id = " + id);
                if (list.Count > 0)
                {
                    // On a match, the form switches to tab 1, checks radioButton3 and fills the
                    // boxes. Storing the id in vehicleId puts button1_Click into update mode; the
                    // ship branch does the same with radioButton4 and button2_Click.
                    this.tabControl1.SelectedIndex = 1;
                    radioButton3.Checked = true;
                    this.loadCarToTextBox(list[0]);
                    vehicleId = list[0].Id;
                    this.txtCarNum.Focus();
                }
            }
            else
            {
                if (dataGridView2.SelectedRows.Count == 0)
                    return;
                string id = this.dataGridView2.SelectedRows[0].Cells[2].Tag.ToString();
                List<TVehicleInfoTemp> list = this.dao.findTVehicleInfoTempList("id = " + id);
                if (list.Count > 0)
                {
                    this.tabControl1.SelectedIndex = 1;
                    radioButton4.Checked = true;
                    this.loadShipToTextBox(list[0]);
                    vehicleId = list[0].Id;
                    this.txtShipName.Focus();
                }
            }
        }

        /// <summary>
        /// 编辑当前车辆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a double-click in column 0 of a data row opens the editor; the header row has
            // RowIndex -1.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                editData(true);
            }

        }

        /// <summary>
        /// 编辑当前船舶
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                editData(false);
            }
        }

        //一客户一明细
        /// <summary>
        /// 千车版上传后查看详情.
        /// </summary>
        /// <param name="mingxi"></param>
        public void loadBaopanFileLogCar(string mingxi)
        {
            // Switches to tab 2 and lists the records that dao.baopanFileLogMingxi returns for the
            // given key, through loadCarList with its second argument true. The ship variant below
            // differs only in calling loadShipList.
            tabControl1.SelectedIndex = 2;
            tabControl1.Focus();
            loadListMessage(false);
            List<TVehicleInfoTemp> list = dao.baopanFileLogMingxi(mingxi);
            loadCarList(list, true);
        }
        public void loadBaopanFileLogShip(string mingxi)
        {
            tabControl1.SelectedIndex = 2;
            tabControl1.Focus();
            loadListMessage(false);
            List<TVehicleInfoTemp> list = dao.baopanFileLogMingxi(mingxi);
            loadShipList(list, true);
        }



        #region 船舶/车辆/编辑/新增


        private void button1_Click(object sender, EventArgs e)
        {
            // validateData(1) guards the car form. A non-zero vehicleId means update and 0 means
            // add, and isExists must return false for either path to continue.
            if (validateData(1))
            {
                if (vehicleId != 0)
                { //update
                    if (!isExists(false, true))
                    {
                        lblStatus.Text = "";
                        DialogResult dr = MessageBox.Show("确认更新吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // The car number is checked again after confirmation: if the first
                            // record with this number has a different id, the update is refused
                            // and focus returns to the box. Single quotes are doubled to keep the
                            // number a valid SQL string literal.
                            List<TVehicleInfoTemp> list = dao.findTVehicleInfoTempList("carNum = '" + txtCarNum.Text.Replace("'", "''") + "'");
                            if(list.Count > 0 && list[0].Id != vehicleId)
                            {
                                MessageBox.Show("更新失败! 该车牌号已存在");
                                textBoxFocus(txtCarNum);
                                return;
                            }
                            //插入
                            bool bl = dao.update(dao.getCarUpdateSql(getCarFromTextBox()));
                            // blCarUpdate keeps the outcome of the most recent car update.
                            blCarUpdate = bl;
                            if (bl)
                            {
                                MessageBox.Show("更新成功!");
                                button3_Click(null, null);
                            }
                            else
                            {
                                MessageBox.Show("更新失败!数据不存在或连接出现问题! "+Config.ErrorMessage);
                                // A failed update returns before vehicleId is cleared, so the form
                                // stays in update mode and the user can retry.
                                return;
                            }
                            // vehicleId is cleared only after a successful update, which returns
                            // the form to add mode.
                            vehicleId = 0;
                        }
                    }
                }
                else
                {//add
                    if (!isExists(true, true))
                    {
                        //入库
                        lblStatus.Text = "";
                        DialogResult dr = MessageBox.Show("确认添加吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            //插入
                            bool bl = dao.update(dao.getCarAddSql(getCarFromTextBox()));
                            // In add mode vehicleId is already 0, so nothing needs resetting after
                            // the insert.
                            if (bl)
                            {
                                MessageBox.Show("添加成功!");
                                button3_Click(null, null);
                            }
                            else
                            {
                                MessageBox.Show("添加失败!数据连接出现问题! " + Config.ErrorMessage);
                            }
                        }

                    }
                }
            }
        }

        private TVehicleInfoTemp getCarFromTextBox()
        {
            TVehicleInfoTemp tvi = new TVehicleInfoTemp();
            // Id is set only in update mode; in add mode it keeps the default of TVehicleInfoTemp.
            if (vehicleId != 0)
            {
                tvi.Id = vehicleId;
            }
            // All inner spaces are removed, not only leading and trailing ones.
            tvi.CarNum = this.txtCarNum.Text.Replace(" ", "");

            tvi.EngineNum = this.txtEngineNum.Text.Replace(" ", "");
            tvi.FrameNum = this.txtFrameNum.Text.Replace(" ", "");
            // FuelType is left unset while the combo shows "--请选择--". Otherwise SelectedValue must
            // be non-null for ToString to succeed.
            if (txtFuelType.Text != "--请选择--")
            {
                tvi.FuelType = txtFuelType.SelectedValue.ToString();
            }
            tvi.CarType = txtCarType.SelectedValue.ToString();
            // Prefixing "0" lets an empty box parse as 0 and leaves numbers unchanged: "" becomes
            // "0" and gives 0, and "12.5" becomes "012.5" and gives 12.5. Text with other
            // characters makes Parse throw.
            tvi.PassPeocount = long.Parse("0" + this.txtPassPeocount.Text.Replace(" ", ""));
            tvi.TotalMass = double.Parse("0" + this.txtTotalMass.Text.Replace(" ", ""));
            tvi.PassMass = double.Parse("0" + this.txtPassMass.Text.Replace(" ", ""));
            tvi.EmptyMass = double.Parse("0" + this.txtEmptyMass.Text.Replace(" ", ""));
            tvi.Displacement = double.Parse("0" + this.txtDisplacement.Text.Replace(" ", ""));

            // The date text is parsed and rewritten as yyyy-MM-dd. DateTime.Parse throws on text
            // that is not a date, so the box must already hold a valid one.
            tvi.GainDate = DateTime.Parse(this.txtGainDate.Text.Replace(" ", "")).ToString("yyyy-MM-dd");

            tvi.UseName = this.txtUseName.Text.Trim();
            tvi.UserPhoneTel = this.txtUserPhoneTel.Text.Replace(" ", "");
            // radioButton1 maps to "01" and anything else to "02", matching loadCarToTextBox.
            tvi.UseNature = radioButton1.Checked ? "01" : "02";
            // The remark loses all spaces, unlike UseName, which is only trimmed and keeps its
            // inner spaces.
            tvi.Remark = this.txtRemark.Text.Replace(" ", "");

            // CreateTime is the current local time on every call, updates included.
            tvi.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return tvi;
        }
        
        private void button2_Click(object sender, EventArgs e)
        {
            // Mirrors button1_Click for the ship form: validateData(2), isExists with false as its
            // second argument, and button4_Click after success.
            if (validateData(2))
            {
                if (vehicleId != 0)
                { //update
                    if (!isExists(false, false))
                    {
                        lblStatus.Text = "";
                        DialogResult dr = MessageBox.Show("确认更新吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // A ship name already held by a record with another id blocks the
                            // update, just as a duplicate car number does.
                            List<TVehicleInfoTemp> list = dao.findTVehicleInfoTempList("shipName = '" + txtShipName.Text.Replace("'", "''") + "'");
                            if (list.Count > 0 && list[0].Id != vehicleId)
                            {
                                MessageBox.Show("更新失败! 该船舶名称已存在");
                                textBoxFocus(txtShipName);
                                return;
                            }
                            bool bl = dao.update(dao.getShipUpdateSql(getShipFromTextBox()));
                            blShipUpdate = bl;
                            if (bl)
                            {
                                MessageBox.Show("更新成功!");
                                button4_Click(null, null);
                            }
                            else
                            {
                                MessageBox.Show("更新失败!数据不存在或连接出现问题! " + Config.ErrorMessage);
                                return;
                            }
                            // As on the car path, vehicleId is reset only after a successful
                            // update.
                            vehicleId = 0;
                        }
                    }
                }
                else
                {//add
                    if (!isExists(true, false))
                    {
                        //入库
                        lblStatus.Text = "";
                        DialogResult dr = MessageBox.Show("确认添加吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            //插入
                            bool bl = dao.update(dao.getShipAddSql(getShipFromTextBox()));

                            if (bl)
                            {
                                MessageBox.Show("添加成功!");
                                // button4_Click runs after a successful ship insert, just as
                                // button3_Click follows a car insert.
                                button4_Click(null, null);
                            }
                            else
                            {
                                MessageBox.Show("添加失败!数据连接出现问题! " + Config.ErrorMessage);
                            }

                        }

                    }
                }
            }
        }

        #endregion

    }
}
