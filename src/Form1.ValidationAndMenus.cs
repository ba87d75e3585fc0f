/*
 * Turns the form's vehicle, ship and owner inputs into checked records and handles the menu,
 * toolbar and grid events around them. validateData runs an ordered chain of field rules for one
 * record kind (1 car, 2 ship, 3 owner). When those pass it hands off to validateError for
 * character screening and then to validatePhoneTel. Any failure is shown in a message box and the
 * offending field gets focus. The type-selection handlers set mustInput and shipMustInput, which
 * validateData later reads to decide which fields are required. Form state such as vehicleId,
 * payer, choose and isDataGridView1 links handlers that fire at different times.
 */
using com.ky.drarorix.bo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace dorrevan
{
    public partial class Form1 : Form
    {
        
          
       
        /// <summary>
        /// 由输入框生成船舶信息
        /// </summary>
        /// <returns></returns>
        private TVehicleInfoTemp getShipFromTextBox()
        {
            // Builds a record from the ship input fields. Call it only after validateData(2) has
            // passed, because the gain date goes straight to DateTime.Parse, which throws on text
            // it cannot read.
            TVehicleInfoTemp tvi = new TVehicleInfoTemp();

            //判断是修改还是新增
            if (vehicleId != 0)
            {
                // A non-zero vehicleId marks an edit of an existing record. When it is zero, Id
                // keeps its default, so the record is a new one.
                tvi.Id = vehicleId;
            }

            tvi.ShipName = txtShipName.Text.Replace(" ", "");    //船舶名称
            tvi.ShipPort = txtShipPort.Text.Replace(" ", "");    //船籍港
            // A bare "CN" is the prefix with no digits, so it is stored as empty. "CN 1234..." is
            // first stripped of spaces and kept as typed.
            tvi.ShipNum = txtShipNum.Text.Replace(" ", "") == "CN" ? "" : txtShipNum.Text.Replace(" ", "");     //船舶识别号
            tvi.ShipType = txtShipType.SelectedValue.ToString();    //船舶种类
            // Dates are normalised to yyyy-MM-dd whatever format the user typed, so "2020/3/5"
            // becomes "2020-03-05".
            tvi.GainDate = DateTime.Parse(txtGainDate2.Text.Replace(" ", "")).ToString("yyyy-MM-dd");     //取得所权日期
            // The rebuild date is optional; when the field is empty, RebuildDate is left unset on
            // the new record.
            if (txtRebuildDate.Text != "")
            {
                tvi.RebuildDate = DateTime.Parse(txtRebuildDate.Text.Replace(" ", "")).ToString("yyyy-MM-dd");     //改建日期
            }
            // Prefixing "0" makes an empty field parse as 0 instead of throwing: "" becomes "0"
            // and gives 0, while "12.5" becomes "012.5" and gives 12.5.
            tvi.NetTonnage = double.Parse("0" + txtNetTonnage.Text.Replace(" ", ""));     //净吨位
            tvi.TotalTonnage = double.Parse("0" + txtTotalTonnage.Text.Replace(" ", ""));    //总吨位
            tvi.Power = double.Parse("0" + txtPower.Text.Replace(" ", ""));     //发动机功率/马力
            tvi.Len = double.Parse("0" + txtLen.Text.Replace(" ", ""));     //艇身长度
            // The user name is only trimmed at the ends, so inner spaces survive. The other text
            // fields have every space removed.
            tvi.UseName = txtUseName2.Text.Trim();       //使用人名称
            tvi.UserPhoneTel = txtUserPhoneTel2.Text.Replace(" ", "");    //联系人电话
            tvi.Remark = txtRemark2.Text.Replace(" ", "");   //备注
            // CreateTime is stamped with the local clock on every call, edits included.
            tvi.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); //创建时间

            return tvi;
        }

        /// <summary>
        /// Works as a two-click toggle. While the caption reads "修改", a click unlocks the four
        /// owner fields and returns. The next click validates the owner (flag 3), asks for
        /// confirmation, then writes the owner through dao. If validation fails or the user answers
        /// No, the fields stay unlocked and the caption stays "确定", so the user can correct the
        /// input and try again.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            #region 修改信息

            if (button6.Text == "修改")
            {
                button6.Text = "确定";
                txtPayerName.ReadOnly = false;
                txtPayerCode.ReadOnly = false;
                txtContactTel.ReadOnly = false;
                txtPayerCodeOld.ReadOnly = false;

                return;  //结束
            }

            if (validateData(3))
            {
                lblStatus.Text = "";

                DialogResult result = MessageBox.Show("确认更新吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    //单位信息
                    TVehicleTaxpayer tvt = new TVehicleTaxpayer(txtPayerName.Text.Trim(), txtPayerCode.Text.Replace(" ", ""), txtContactTel.Text.Replace(" ", ""), txtPayerCodeOld.Text.Replace(" ", ""));

                    //纳税人表
                    string sql = dao.getAddOrUpdatePayerSql(tvt, payer == null);

                    // The statement was built with payer == null as its flag, that is, whether an
                    // owner record is already loaded. update reports success as a bool.
                    bool blFlag = dao.update(sql);
                    if (blFlag)
                    {
                        // The cached payer is replaced only on success. Later checks such as the
                        // export menu's payer != null then see the saved owner. Its name and phone
                        // are copied into both the car and ship user fields.
                        payer = tvt;
                        txtUseName.Text = txtUseName2.Text = payer.PayerName;
                        txtUserPhoneTel.Text = txtUserPhoneTel2.Text = payer.ContactTel;
                    }
                    // On failure, Config.ErrorMessage is appended so the user sees the data-layer
                    // error text.
                    MessageBox.Show(blFlag ? "更新成功!" : "更新失败, 数据连接出现问题! " + Config.ErrorMessage);
                    // After a Yes answer, the fields are relocked and the caption reset whether or
                    // not the write succeeded.
                    button6.Text = "修改";
                    txtPayerName.ReadOnly = true;
                    txtPayerCode.ReadOnly = true;
                    txtContactTel.ReadOnly = true;
                    txtPayerCodeOld.ReadOnly = true;

                    tabControl1.SelectedIndex = 1;
                }
            }
            #endregion
        }
        /// <summary>
        /// Maps the chosen car type to a mustInput code that validateData(1) reads later. The codes
        /// are 4 (displacement and passenger count), 1 (passenger count), 2 (curb mass), 3
        /// (displacement) and 0 (none of them). Required fields are shaded PaleGoldenrod. Fields
        /// that do not apply are cleared and turned white, so stale values from a previous type are
        /// not saved.
        /// </summary>
        private void txtCarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string carType = txtCarType.Text;
            if (carType == "小型客车")
            {
                // For 小型客车, displacement and passenger count keep their values and are both
                // shaded; only the empty-mass field is cleared.
                txtDisplacement.BackColor = txtPassPeocount.BackColor =
                    System.Drawing.Color.PaleGoldenrod;
                txtEmptyMass.Text = "";
                txtEmptyMass.BackColor = System.Drawing.Color.White;

                mustInput = 4;  //小型客车排气量和核定载客必输
            }
            else if (carType == "大型客车" || carType == "中型客车" || carType == "电车")
            {
                txtEmptyMass.Text = "";
                txtEmptyMass.BackColor = System.Drawing.Color.White;

                txtDisplacement.Text = "";
                txtDisplacement.BackColor = System.Drawing.Color.White;
                txtPassPeocount.BackColor =
                    System.Drawing.Color.PaleGoldenrod;

                mustInput = 1;  //核定载客必输
            }
            else if (carType == "载货汽车" || carType == "挂车" ||
                carType == "半挂牵引车" || carType == "三轮汽车" ||
                carType == "低速货车" || carType == "专项作业车" ||
                carType == "轮式专用机械车" || carType == "客货两用车")
            {
                txtDisplacement.Text = "";
                txtDisplacement.BackColor = System.Drawing.Color.White;
                txtPassPeocount.Text = "";
                txtPassPeocount.BackColor = System.Drawing.Color.White;
                txtEmptyMass.BackColor =
                    System.Drawing.Color.PaleGoldenrod;

                mustInput = 2;  //整备质量必输
            }
            else if (carType == "微型客车")
            {
                txtEmptyMass.Text = "";
                txtEmptyMass.BackColor = System.Drawing.Color.White;
                txtPassPeocount.Text = "";
                txtPassPeocount.BackColor = System.Drawing.Color.White;
                txtDisplacement.BackColor =
                    System.Drawing.Color.PaleGoldenrod;

                // Code 3 only makes displacement required. The 1.0 upper limit is a separate check
                // in validateData, keyed on the type text.
                mustInput = 3;  //排气量必须小于1.0升
            }
            else
            {
                txtDisplacement.Text = "";
                txtDisplacement.BackColor = System.Drawing.Color.White;
                txtPassPeocount.Text = "";
                txtPassPeocount.BackColor = System.Drawing.Color.White;
                txtEmptyMass.Text = "";
                txtEmptyMass.BackColor = System.Drawing.Color.White;

                // Any type not listed, the "--请选择--" placeholder included, clears all three fields
                // and requires none of them.
                mustInput = 0;
            }

            //发动机号码可空
            if (carType == "挂车")
            {
                // Engine-number shading is decided apart from the branches above. Only 挂车 shows it
                // as optional, which matches validateData skipping the engine-required rule for
                // that type.
                txtEngineNum.BackColor = System.Drawing.Color.White;
            }
            else
            {
                txtEngineNum.BackColor =
                    System.Drawing.Color.PaleGoldenrod;
            }
        }

        private void txtShipType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string shipType = txtShipType.Text;
            // Ship types use shipMustInput 6 (length), 7 (power) and 8 (net tonnage), a field of
            // their own, so choosing a ship type leaves the car type's mustInput as it was.
            switch (shipType)
            {
                // Each case shades the one measure that type requires, clears the other two and
                // records the requirement code.
                case "游艇":  //len
                case "辅助动力帆艇":
                    txtLen.BackColor = System.Drawing.Color.PaleGoldenrod;
                    txtNetTonnage.Text = txtPower.Text = "";
                    txtNetTonnage.BackColor = txtPower.BackColor = System.Drawing.Color.White;
                    shipMustInput = 6;
                    break;
                case "拖船":  //power
                    txtPower.BackColor = System.Drawing.Color.PaleGoldenrod;
                    txtNetTonnage.Text = txtLen.Text = "";
                    txtNetTonnage.BackColor = txtLen.BackColor = System.Drawing.Color.White;
                    shipMustInput = 7;
                    break;
                case "机动船舶":   //净吨位
                case "非机动驳船":
                case "捕捞船":
                case "养殖船":
                    txtNetTonnage.BackColor = System.Drawing.Color.PaleGoldenrod;
                    txtPower.Text = txtLen.Text = "";
                    txtPower.BackColor = txtLen.BackColor = System.Drawing.Color.White;
                    shipMustInput = 8;
                    break;
                // Unlisted types, including the placeholder, clear all three measures and require
                // none of them.
                default:
                    txtNetTonnage.Text = txtPower.Text = txtLen.Text = "";
                    txtNetTonnage.BackColor = txtPower.BackColor =
                        txtLen.BackColor = Color.White;
                    shipMustInput = 0;
                    break;
            }
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <param name="flag">1 车辆， 2, 船舶， 3, 所有人</param>
        /// <returns></returns>
        private bool validateData(int flag)
        {
            // Only the date part of today is kept, so a date-only entry for today parses to
            // midnight and compares equal, not later. Within each group the else-if chain reports
            // just the first failing rule. Extra rules (mass, rebuild date, tonnage) and
            // validateError run only while msg is still empty.
            DateTime today = DateTime.Now.Date;
            string msg = "";
            //1 车辆
            if (flag == 1)
            {
                #region 车辆
                //校验车牌号码
                string carNum = txtCarNum.Text.Replace(" ", "");
                // Only plates containing "粤A" are length-checked, and they must be exactly 7
                // characters once spaces are removed: "粤A12345" passes and "粤A1234" fails. A bare
                // "粤A" and plates without that prefix skip this rule.
                if ((carNum != "粤A" && carNum.IndexOf("粤A") >= 0) && carNum.Length != 7)
                {
                    msg = "粤A后面为五位";
                    textBoxFocus(txtCarNum);
                }
                else if (txtEngineNum.Text.Replace(" ", "") == ""
                    && txtCarType.Text != "挂车")
                {
                    // The engine number is required for every type except 挂车.
                    msg = "发动机号码不能为空";
                    textBoxFocus(txtEngineNum);
                }
                else if (txtEngineNum.Text.Replace(" ", "").Length > 30)
                {
                    msg = "发动机号码为必须小于30位";
                    textBoxFocus(txtEngineNum);
                }
                else if (txtEngineNum1.Text.Replace(" ", "") == "")
                {
                    // The confirmation field is required for every type. The two entries are
                    // compared with each other only after all other checks.
                    msg = "确认发动机号码不能为空";
                    textBoxFocus(txtEngineNum1);
                }
                else if (txtFrameNum.Text.Replace(" ", "") == "")
                {
                    msg = "车辆识别代号/车架号不能为空";
                    textBoxFocus(txtFrameNum);
                }
                else if (txtFrameNum1.Text.Replace(" ", "") == "")
                {
                    msg = "确认车架号不能为空";
                    textBoxFocus(txtFrameNum1);
                }

                else if (txtCarType.Text == "--请选择--")
                {
                    msg = "请选择车辆类型";
                    txtCarType.Focus();
                }
                else if (txtPassPeocount.Text == "" && (mustInput == 1 || mustInput == 4))
                {
                    msg = "核定载客不能为空";
                    textBoxFocus(txtPassPeocount);
                }
                else if (txtPassPeocount.Text != "" && !new Regex(@"^[0-9]+$").IsMatch(txtPassPeocount.Text))
                {
                    // A non-empty passenger count must be digits only. Together with the required
                    // rule above, this gives the int.Parse range checks below a digit string for
                    // the three bus types, which set mustInput 1 or 4.
                    msg = "核定载客无效";
                    textBoxFocus(txtPassPeocount);
                }
                else if (txtCarType.Text == "大型客车" &&
                    int.Parse(txtPassPeocount.Text) < 20)
                {
                    // Passenger ranges by type: 大型客车 needs at least 20, 中型客车 10 to 19, and 小型客车 at
                    // most 9. For example, a 中型客车 with 20 fails with the 10-19 message.
                    msg = "大型客车核定载客必须大于等于20人";
                    textBoxFocus(txtPassPeocount);
                }
                else if (txtCarType.Text == "中型客车" &&
                    (int.Parse(txtPassPeocount.Text) < 10 ||
                    int.Parse(txtPassPeocount.Text) > 19))
                {
                    msg = "中型客车核定载客为10-19人";
                    textBoxFocus(txtPassPeocount);
                }
                else if (txtCarType.Text == "小型客车" &&
                    int.Parse(txtPassPeocount.Text) > 9)
                {
                    msg = "小型客车核定载客为小于等于9人";
                    textBoxFocus(txtPassPeocount);
                }
                else if (txtEmptyMass.Text == "" && mustInput == 2)
                {
                    msg = "整备质量不能为空";
                    textBoxFocus(txtEmptyMass);
                }
                else if (txtDisplacement.Text == "" &&
                    (mustInput == 3 || mustInput == 4))
                {
                    msg = "排气量不能为空";
                    textBoxFocus(txtDisplacement);
                }
                else if (txtCarType.Text == "微型客车" &&
                    double.Parse(txtDisplacement.Text) > 1.0)
                {
                    // 微型客车 sets mustInput 3, so displacement is already known to be non-empty
                    // here. A value of 1.2 is rejected and 1.0 passes.
                    msg = "微型客车排气量不能大于1";
                    textBoxFocus(txtDisplacement);
                }
                else if (txtGainDate.Text == "")
                {
                    // The gain date must be present, parse, be no earlier than 1900 and be no
                    // later than today. A parse failure is caught and reported as invalid instead
                    // of throwing.
                    msg = "取得所权日期不能为空";
                    txtGainDate.Focus();
                }
                else if (txtGainDate.Text != "")
                {
                    try
                    {
                        DateTime datetime = DateTime.Parse(txtGainDate.Text);
                        if (datetime.Year < 1900)
                        {
                            msg = "取得所权日期不能小于1900年";
                            txtGainDate.Focus();
                        }

                        // DateTime.CompareTo returns 1 only when the entry is later than today's
                        // midnight. A date-only entry for tomorrow is rejected and one for today
                        // passes.
                        if (datetime.CompareTo(today) == 1)
                        {
                            msg = "取得所权日期不能晚于当前日期";
                            txtGainDate.Focus();
                        }
                    }
                    catch (Exception)
                    {
                        msg = "取得所权日期无效";
                        txtGainDate.Focus();
                    }
                }

                
                //校验总质量
                if (msg == "" && txtTotalMass.Text != ""
                    && txtPassMass.Text != "")
                {
                    // Total mass must be strictly greater than rated load mass: 3500 against 1500
                    // passes, and 1500 against 1500 fails. The rule is checked only when both
                    // fields are filled, and focus goes to the load-mass field.
                    double tms = double.Parse(txtTotalMass.Text);
                    double pms = double.Parse(txtPassMass.Text);
                    if (tms <= pms)
                    {
                        msg = "总质量必须大于核定载质量";
                        textBoxFocus(txtPassMass);
                    }
                }

                if (msg == "")   //验证输入数据的合法性
                {
                    // Character screening and the phone format run last, only after every field
                    // rule has passed.
                    msg = validateError(1);
                }
                #endregion
            }

            else if (flag == 2)
            {
                #region 船舶
                string shipNum = txtShipNum.Text.Replace(" ", "");
                // The pattern accepts "CN" optionally followed by exactly 11 digits. The condition
                // below applies it only to text that contains "CN" and is not just "CN":
                // "CN12345678901" passes, "CN123" fails, and numbers without "CN" skip the check.
                string regstr = @"^(CN)([0-9]{11})?$";

                if (txtShipName.Text.Replace(" ", "") == "")
                {
                    msg = "船舶名称不能为空";
                    textBoxFocus(txtShipName);
                }
                else if (txtShipPort.Text.Replace(" ", "") == "")
                {
                    msg = "船籍港不能为空";
                    textBoxFocus(txtShipPort);
                }
                else if (shipNum.IndexOf("CN") >= 0 && shipNum != "CN" &&
                    !new System.Text.RegularExpressions.Regex(regstr).IsMatch(shipNum))
                {
                    msg = "船舶识别号CN后面为11位数字";
                    textBoxFocus(txtShipNum);
                }
                else if (txtShipType.Text == "--请选择--")
                {
                    msg = "请选择船舶类型";
                    txtShipType.Focus();
                }
                else if (txtNetTonnage.Text.Replace(" ", "") == "" && shipMustInput == 8)
                {
                    // shipMustInput, set by the ship-type handler, decides which one of net
                    // tonnage (8), power (7) or length (6) must be filled.
                    msg = "净吨位不能为空";
                    textBoxFocus(txtNetTonnage);
                }
                else if (txtPower.Text.Replace(" ", "") == "" && shipMustInput == 7)
                {
                    msg = "马力不能为空";
                    textBoxFocus(txtPower);
                }
                else if (txtLen.Text.Replace(" ", "") == "" && shipMustInput == 6)
                {
                    msg = "长度不能为空";
                    textBoxFocus(txtLen);
                }
                else if (txtGainDate2.Text == "")
                {
                    msg = "取得所权日期不能为空";
                    txtGainDate2.Focus();
                }
                else if (txtGainDate2.Text != "")
                {
                    try
                    {
                        DateTime datetime = DateTime.Parse(txtGainDate2.Text);
                        if (datetime.Year < 1900)
                        {
                            msg = "取得所权日期不能小于1900年";
                            txtGainDate2.Focus();
                        }

                        if (datetime.CompareTo(today) == 1)
                        {
                            msg = "取得所权日期不能晚于当前日期";
                            txtGainDate2.Focus();
                        }
                    }
                    catch (Exception)
                    {
                        msg = "取得所权日期无效";
                        txtGainDate2.Focus();
                    }
                }

                // The rebuild date is optional. It is checked only when it is non-empty and all
                // earlier ship rules passed, using the same 1900 and not-after-today limits as the
                // gain date.
                if (msg == "")
                {
                    if (txtRebuildDate.Text != "")
                    {
                        try
                        {
                            DateTime datetime = DateTime.Parse(txtRebuildDate.Text);
                            if (datetime.Year < 1900)
                            {
                                msg = "改建日期不能小于1900年";
                                txtRebuildDate.Focus();
                            }

                            if (datetime.CompareTo(today) == 1)
                            {
                                msg = "改建日期不能晚于当前日期";
                                txtRebuildDate.Focus();
                            }
                        }
                        catch (Exception)
                        {
                            msg = "改建日期无效";
                            txtRebuildDate.Focus();
                        }
                    }
                }

                
                if (msg == "" && txtTotalTonnage.Text != ""
                   && txtNetTonnage.Text != "")
                {
                    // Total tonnage must be strictly greater than net tonnage: 100 against 60
                    // passes, and 60 against 60 fails.
                    double tt = double.Parse(txtTotalTonnage.Text);
                    double nt = double.Parse(txtNetTonnage.Text);
                    if (tt <= nt)
                    {
                        msg = "总吨位必须大于净吨位";
                        textBoxFocus(txtNetTonnage);
                    }
                }

                if (msg == "")
                {
                    msg = validateError(2);
                }
                #endregion
            }

            else if (flag == 3)
            {
                #region 所有人
                // The owner tax code is the only required owner field. Everything else is left to
                // validateError(3).
                if (txtPayerCode.Text.Replace(" ", "") == "")
                {
                    msg = "所有人纳税编码不能为空";
                    textBoxFocus(txtPayerCode);
                }
                else
                {
                    msg = validateError(3);
                }
                #endregion
            }

            // Any message is shown in red on the status label and in a message box, and the method
            // returns false.
            if (msg != "")
            {
                lblStatus.Text = msg;
                lblStatus.ForeColor = System.Drawing.Color.Red;
                MessageBox.Show(msg);
                return false;
            }

            //两次输入校验
            if (flag == 1 && txtFrameNum.Text != "" && txtFrameNum1.Text != "" &&
                txtFrameNum.Text != txtFrameNum1.Text)
            {
                // The two frame-number entries are compared on their raw text, spaces included,
                // unlike the checks above. So "AB 12" against "AB12" counts as different. These
                // two mismatch checks do not update the status label.
                msg = "两次输入的车架号不相同";
                textBoxFocus(txtFrameNum);
                MessageBox.Show(msg);
                return false;
            }
            if (flag == 1 && txtEngineNum.Text != "" && txtEngineNum1.Text != "" &&
                txtEngineNum.Text != txtEngineNum1.Text)
            {
                msg = "两次输入的发动机号不相同";
                textBoxFocus(txtEngineNum);
                MessageBox.Show(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 数据特殊符号过滤
        /// </summary>
        /// <param name="flag">1 车辆， 2, 船舶， 3, 所有人</param>
        /// <returns></returns>
        private string validateError(int flag)
        {
            // Returns "" when every field passes, otherwise the message for the first failing
            // field, with focus moved to that field. The phone check runs only when no illegal
            // character was found.
            string msg = "";
            if (flag == 1)
            {
               
                // Special-character screening through DAO.hasIllegalChar; within each branch the first
                // field that fails supplies the message.
                if (DAO.hasIllegalChar(txtCarNum.Text))
                {
                    msg = "车牌号码不合法";
                    textBoxFocus(txtCarNum);
                }
                else if (DAO.hasIllegalChar(txtEngineNum.Text))
                {
                    msg = "发动机号码不合法";
                    textBoxFocus(txtEngineNum);
                }
                else if (DAO.hasIllegalChar(txtFrameNum.Text))
                {
                    msg = "车辆识别代号/车架号不合法";
                    textBoxFocus(txtFrameNum);
                }
                // Each record kind checks its own phone box: txtUserPhoneTel for cars,
                // txtUserPhoneTel2 for ships and txtContactTel for owners.
                if (msg == "")
                    msg = validatePhoneTel(txtUserPhoneTel);
            }
            else if (flag == 2)
            {
                if (DAO.hasIllegalChar(txtShipName.Text))
                {
                    msg = "船舶名称不合法";
                    textBoxFocus(txtShipName);
                }
                else if (DAO.hasIllegalChar(txtShipPort.Text))
                {
                    msg = "船籍港不合法";
                    textBoxFocus(txtShipPort);
                }
                else if (DAO.hasIllegalChar(txtShipNum.Text))
                {
                    msg = "船舶识别号不合法";
                    textBoxFocus(txtShipNum);
                }
                if (msg == "")
                    msg = validatePhoneTel(txtUserPhoneTel2);
            }
            else if (flag == 3)
            {
                if (DAO.hasIllegalChar(txtPayerCode.Text))
                {
                    msg = "所有人纳税编码不合法";
                    textBoxFocus(txtPayerCode);
                }
                else if (DAO.hasIllegalChar(txtPayerName.Text))
                {
                    msg = "所有人名称不合法";
                    textBoxFocus(txtPayerName);
                }
                // This is a plain if, not part of the chain above, so it runs even after a code or
                // name failure. If the old code also fails, its message and focus replace the
                // earlier ones.
                if (DAO.hasIllegalChar(txtPayerCodeOld.Text))
                {
                    msg = "所有人旧编码不合法";
                    textBoxFocus(txtPayerCodeOld);
                }
                if (msg == "")
                    msg = validatePhoneTel(txtContactTel);
            }
            return msg;
        }

        /// <summary>
        /// Returns "" for an empty phone, so the field is optional. Otherwise the text must match
        /// either the landline or the mobile pattern, and the message is returned when it matches
        /// neither.
        /// </summary>
        private string validatePhoneTel(TextBox txtPhoneTel)
        {
            string msg = "";
            string PhoneTel = txtPhoneTel.Text;
            if (PhoneTel == null || PhoneTel == "")
                return msg;
            //校验联系电话
            string p1 = @"^([0-9]{3,4}\-?)?[0-9]{7,8}(\-?[0-9]+)?$";  //电话
            // Mobile: "1", one character from the class, one digit, then eight more digits, giving
            // 11 characters in all.
            string p3 = @"^1[3|4|5|6|7|8|9][0-9]\d{8}$";            //手机号码
            if (!new Regex(p1).IsMatch(PhoneTel) &&
                !new Regex(p3).IsMatch(PhoneTel))
            {
                msg = "联系电话无效";
                textBoxFocus(txtPhoneTel);
            }
            return msg;
        }

        /// <summary>
        /// 车架号发动机号码校验
        /// </summary>
        /// <param name="isAdd"></param>
        /// <param name="blCar"></param>
        /// <returns></returns>
        private bool isExists(bool isAdd, bool blCar)
        {
            // Returns true when a duplicate was found, after reporting it the same way
            // validateData does; false means no conflict was found. Cars are checked by frame and
            // engine number together, and ships by ship number. The lookup is skipped when those
            // fields are empty. On edits, the car number or ship name is passed to dao as an extra
            // argument.
            string msg = "";
            if (blCar)
            {
                if (isAdd)
                {
                    if (txtFrameNum.Text != "" &&
                        txtEngineNum.Text != "" &&
                        dao.isExistsFrameNumAndEngineNum(txtFrameNum.Text,
                        txtEngineNum.Text))
                    {
                        msg = "该车辆识别代号/车架号和发动机号已存在";
                        textBoxFocus(txtFrameNum);
                    }
                }
                else
                {
                    if (txtFrameNum.Text != "" &&
                        txtEngineNum.Text != "" &&
                        dao.isExistsFrameNumAndEngineNum(txtFrameNum.Text,
                        txtEngineNum.Text, txtCarNum.Text))
                    {
                        msg = "该车辆识别代号/车架号和发动机号已存在";
                        textBoxFocus(txtFrameNum);
                    }
                }
            }
            else
            {
                if (isAdd)
                {
                    if (txtShipNum.Text != "" &&
                        dao.isExists("shipNum", txtShipNum.Text))
                    {
                        msg = "该船舶识别号已存在";
                        textBoxFocus(txtShipNum);
                    }
                }
                else
                {
                    if (txtShipNum.Text != "" &&
                        dao.isExists("shipNum", txtShipNum.Text,
                      "shipName", txtShipName.Text))
                    {
                        msg = "该船舶识别号已存在";
                        textBoxFocus(txtShipNum);
                    }
                }
            }

            if (msg != "")
            {
                lblStatus.Text = msg;
                lblStatus.ForeColor = System.Drawing.Color.Red;
                MessageBox.Show(msg);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selecting all the text after focusing lets the user retype the rejected value straight
        /// away.
        /// </summary>
        private void textBoxFocus(TextBox txtBox)
        {
            txtBox.Focus();
            txtBox.SelectAll();
        }


        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Stores the splitter position in Config.SplitterX.
            Config.SplitterX = splitContainer1.SplitterDistance;
        }
        /// <summary>
        /// 生成报盘文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 生成报盘文件EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs a loaded owner, because the file name is built from it. saveFileFlag is
            // set to 1 before the shared save dialog opens.
            if (payer != null)
            {
                saveFileFlag = 1;
                saveFileDialog1.Title = "生成报盘文件";
                saveFileDialog1.InitialDirectory = Directory.Exists(Config.UserPath) ? Config.UserPath : Application.StartupPath;
                saveFileDialog1.Filter = "报盘文件(*.bpdb)|*.bpdb|数据文件(*.db)|*.db|所有文件(*.*)|*.*";

                // The time is captured once into Config.NowTime, so the default file name uses
                // this moment.
                Config.NowTime = DateTime.Now;
                string payerCode = payer.PayerCode.Replace("*", "");
                string payerName = "";
                if (payer.PayerName != null && payer.PayerName != "")
                {
                    // Characters that Windows file names cannot contain (* < > | : ?) are removed
                    // from the owner name. The code only loses "*".
                    payerName = payer.PayerName.Replace("*", "")
                        .Replace("<", "").Replace(">", "")
                        .Replace("|", "").Replace(":", "").Replace("?", "");
                }

                // The name comes first, falling back to the code, then "_" and a 12-digit
                // yyMMddHHmmss stamp. For example, an owner "A*B" gives "AB_" followed by the
                // stamp.
                saveFileDialog1.FileName = (payerName == "" ? payerCode : payerName) + "_" +
                    Config.NowTime.ToString("yyMMddHHmmss");
                saveFileDialog1.ShowDialog();
            }
            else
            {
                MessageBox.Show("请录入所有人信息");
            }
        }

        /// <summary>
        /// 报盘日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 报盘日志LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The one existing log window is shown and focused rather than a new one created.
            form2.Visible = true;
            form2.Focus();
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 关于本软件AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version line is filled in from Config.Version.
            String message = "示例车船税报盘系统\n"
                    + "系统版本：" + Config.Version + "\n"
                    + "开发公司：示例软件有限公司";

            MessageBox.Show(message, "关于", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void 帮助说明HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is looked for next to the executable. Process.Start opens it with
            // whatever program the system associates with .chm files.
            string hlpPath = Application.StartupPath + "/车船税报盘软件帮助文档.chm";
            if (File.Exists(hlpPath))
            {
                Process.Start(hlpPath);
            }
            else
            {
                MessageBox.Show("未找到帮助文档");
            }

        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 calls the help handler directly, passing null for sender and args.
                帮助说明HToolStripMenuItem_Click(null, null);
            }
        }

        private void 查询框toolStripTextBox_Click(object sender, EventArgs e)
        {
            // Clicking the search box clears the silver placeholder that refreshList puts back,
            // and switches to normal black text.
            查询框toolStripTextBox.Text = "";
            查询框toolStripTextBox.ForeColor = Color.Black;
        }

        private void 查询框toolStripTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the same query menu as the toolbar query button.
                查询toolStripButton_Click(null, null);
            }
        }

        private void 查询框toolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //转半角的函数(支持Unicode)
            e.KeyChar = toDBC(e.KeyChar);
        }

        private void 删除选中DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteData();
        }

        private void 编辑选中行UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The car path (true) is used only when the car grid has a selected row; otherwise the
            // ship path is used.
            editData(dataGridView1.SelectedRows.Count > 0);
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // isDataGridView1 holds whichever grid the mouse last entered.
            editData(isDataGridView1);
        }

        private void dataGridView1_MouseEnter(object sender, EventArgs e)
        {
            // Entering a grid checks the display-menu item matching that grid's saved setting. It
            // also marks the grid as active, which is what 编辑, 刷新 and 显示 read.
            changeMenuChecked(displayTsms, Config.DisplayCar.ToString());
            isDataGridView1 = true;
        }

        private void dataGridView2_MouseEnter(object sender, EventArgs e)
        {
            changeMenuChecked(displayTsms, Config.DisplayShip.ToString());
            isDataGridView1 = false;
        }

        private void 刷新列表toolStrip_Click(object sender, EventArgs e)
        {
            // choose is set before the menu opens. The car or ship item handler then uses it
            // instead of its own Tag, so the same items serve refresh (2) and query (3).
            choose = 2;
            contextMenuStrip2.Show(toolStrip1, 刷新列表toolStripButton.Bounds.X,
                刷新列表toolStripButton.Bounds.Bottom);
        }
        private void 查询toolStripButton_Click(object sender, EventArgs e)
        {
            choose = 3;
            lblStatus.Text = "";
            contextMenuStrip1.Show(toolStrip1, 查询toolStripButton.Bounds.X,
                查询toolStripButton.Bounds.Bottom);
        }

        private void 车辆ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When no toolbar button set choose (it is 0), the clicked item's Tag decides the
            // action. For example, after the query button sets 3, picking 船舶 runs
            // selectData(false).
            choose = choose == 0 ? int.Parse((sender as ToolStripMenuItem).Tag.ToString()) : choose;
            switch (choose)
            {
                case 1:   //编辑
                    editData(true);
                    break;
                case 2:   //刷新列表
                    refreshList(true);
                    break;
                case 3:   //查询
                    selectData(true);
                    break;
            }
            // Resetting to 0 makes the next click fall back to the item's Tag unless a toolbar
            // button sets choose again.
            choose = 0;
        }

        private void 船舶ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            choose = choose == 0 ? int.Parse((sender as ToolStripMenuItem).Tag.ToString()) : choose;
            switch (choose)
            {
                case 1:   //编辑
                    editData(false);
                    break;
                case 2:   //刷新列表
                    refreshList(false);
                    break;
                case 3:   //查询
                    selectData(false);
                    break;
            }
            choose = 0;
        }

        private void refreshList(bool blCar)
        {
            // Restores the search placeholder, then reloads the whole list. Cars are the rows with
            // a carNum and ships the rows with a shipName.
            查询框toolStripTextBox.Text = "点此输入车牌或船舶名称";
            查询框toolStripTextBox.ForeColor = Color.Silver;
            if (blCar)
            {
                List<TVehicleInfoTemp> carList = dao.findTVehicleInfoTempList("carNum is not null");
                loadCarList(carList);
            }
            else
            {
                List<TVehicleInfoTemp> shipList = dao.findTVehicleInfoTempList("shipName is not null");
                loadShipList(shipList);
            }
        }

        private void 全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            查询框toolStripTextBox.Text = "点此输入车牌或船舶名称";
            查询框toolStripTextBox.ForeColor = Color.Silver;
            loadList(true);
        }

        private void 刷新toolStripMenuItem_Click(object sender, EventArgs e)
        {
            refreshList(isDataGridView1);
        }

        private void 颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each color item's Tag holds a color name for Color.FromName.
            string tag = (sender as ToolStripMenuItem).Tag.ToString();
            changeMenuChecked(colorTsms, tag);
            // The setting changes only when it differs from the current one, and the list reloads
            // only if tab 2 is showing.
            if (tag != Config.BaopanColor.Name)
            {
                Config.BaopanColor = Color.FromName(tag);
                if (tabControl1.SelectedIndex == 2)
                {
                    loadList(true);
                }
            }
        }

        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag holds the display mode as a number. It is stored for whichever grid is
            // active, then that grid is reloaded from the database.
            string tag = (sender as ToolStripMenuItem).Tag.ToString();
            changeMenuChecked(displayTsms, tag);
            if (isDataGridView1)
            {
                Config.DisplayCar = int.Parse(tag);
                loadListMessage(false);
                List<TVehicleInfoTemp> carList = dao.findTVehicleInfoTempList("carNum is not null");
                loadCarList(carList);
            }
            else
            {
                Config.DisplayShip = int.Parse(tag);
                loadListMessage(false);
                List<TVehicleInfoTemp> shipList = dao.findTVehicleInfoTempList("shipName is not null");
                loadShipList(shipList);
            }
        }
    }
}
