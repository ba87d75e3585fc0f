/*
 * Sets up the main window and runs file exports on a worker thread. The constructor loads the
 * taxpayer and saved user settings from the DAO into Config, ticks the menu item for the saved
 * color, binds the car, fuel and ship code lists to their combo boxes, and runs the tab-change
 * handler once. createFileThread disables selection, shows a red status and sets closeMessage. It
 * then starts one of createFile, createExcelFile or createTxtFile, which take the target path from
 * saveFileDialog1. When the work ends, the worker clears the shared state and hands control back
 * to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using com.ky.drarorix.bo;
using dorrevan.view;

namespace dorrevan
{
    public partial class Form1 : Form
    {
        private DAO dao;
        private TVehicleTaxpayer payer;
        private Form2 form2;
        private string excelVersion;

        private List<Code> carTypes;
        private List<Code> fuelTypes;
        private List<Code> shipTypes;

        private ToolStripMenuItem[] displayTsms;
        private ToolStripMenuItem[] colorTsms;

        // 导出线程，以及 selectEnabled 等待的线程
        private Thread thCreateFile;
        private Thread thWait;
        /// <summary>
        /// Non-empty only while an export runs; the worker and closeThread both reset it to "".
        /// </summary>
        private string closeMessage = "";

        private bool isCancelClose = false;
        private bool isLoadMingxi = false;
        private bool blCarUpdate = false;
        private bool blShipUpdate = false;
        private bool importDatabaseFlag = false;
        private bool keyDownFlag = true;
        private bool isDataGridView1 = true;
        /// <summary>
        /// Reset to true by createFile and checked after getSaveFileData to decide whether to write
        /// anything.
        /// </summary>
        private bool isGo = true;

        // 1 报盘文件, 2 数据库, 3 Excel, 4 文本
        private int saveFileFlag = 0;
        // 2 刷新, 3 查询; 0 时由菜单项的 Tag 决定
        private int choose = 0;
        private int mustInput = 0;
        private int shipMustInput = 0;
        private long vehicleId = 0;

        // 报盘日志
        private int carCountBaoPanLog = 0;
        private int shipCountBaoPanLog = 0;
        private string carMingxiBaoPanLog = "";
        private string shipMingxiBaoPanLog = "";

        public Form1()
        {
            InitializeComponent();
            displayTsms = new ToolStripMenuItem[] { 全部显示ToolStripMenuItem, 未报盘ToolStripMenuItem, 已报盘ToolStripMenuItem };
            colorTsms = new ToolStripMenuItem[] { 红色ToolStripMenuItem, 蓝色ToolStripMenuItem, 绿色ToolStripMenuItem, 紫色ToolStripMenuItem, 橙色ToolStripMenuItem };

            dao = new DAO();
            payer = dao.getTVehicleTaxpayer();
            UserConfig userConfig = dao.getUserConfig();
            // An unknown color name still yields a Color with that name, but with all-zero ARGB.
            Config.BaopanColor = Color.FromName(userConfig.ColorName);
            Config.UserPath = userConfig.UserPath;
            Config.SplitterX = userConfig.SplitterX;
            Config.DisplayCar = userConfig.DisplayCar;
            Config.DisplayShip = userConfig.DisplayShip;
            Config.EncryptBit = userConfig.EncryptBit;
            // Config must be filled first, because the saved color's name picks the item in
            // colorTsms.
            changeMenuChecked(colorTsms, Config.BaopanColor.Name);

            carTypes = codes("大型客车", "中型客车", "小型客车", "微型客车", "电车", "载货汽车", "挂车", "半挂牵引车",
                "三轮汽车", "低速货车", "专项作业车", "轮式专用机械车", "客货两用车", "摩托车");
            fuelTypes = codes("汽油", "柴油", "电", "混合油", "天然气", "液化石油气", "其他");
            shipTypes = codes("机动船舶", "非机动驳船", "拖船", "游艇", "辅助动力帆艇", "捕捞船", "养殖船");
            bindCodes(txtCarType, carTypes);
            bindCodes(txtFuelType, fuelTypes);
            bindCodes(txtShipType, shipTypes);

            splitContainer1.SplitterDistance = Config.SplitterX;
            excelVersion = FileOperation.getExcelVersion();
            form2 = new Form2(this);

            // Null sender and args run the first tab setup, so the handler must not use either.
            tabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 代码表，第一项为“--请选择--”，其后代码从 01 开始
        /// </summary>
        private static List<Code> codes(params string[] texts)
        {
            List<Code> list = new List<Code>();
            // The placeholder has an empty Value, so an unselected box reports "".
            list.Add(new Code { Text = "--请选择--", Value = "" });
            for (int i = 0; i < texts.Length; i++)
            {
                // The "00" format pads to two digits: index 0 gives "01" and index 13 (摩托车) gives
                // "14".
                list.Add(new Code { Text = texts[i], Value = (i + 1).ToString("00") });
            }
            return list;
        }

        private static void bindCodes(ComboBox comboBox, List<Code> list)
        {
            comboBox.DisplayMember = "Text";
            comboBox.ValueMember = "Value";
            // Setting the members before DataSource lets the first binding show Text and return
            // Value.
            comboBox.DataSource = list;
        }

        /// <summary>
        /// 在线程中导出，导出期间关闭窗口需确认，选择相关的按钮不可用
        /// </summary>
        private void createFileThread(ThreadStart start)
        {
            // Selection is disabled on the UI thread before the worker starts, and loadListMessage
            // is what follows the export.
            selectEnabled(false);
            lblStatus.ForeColor = Color.Red;
            lblStatus.Text = "正在导出, 请稍候...";
            closeMessage = "正在导出文件";
            // The worker clears closeMessage and thWait before Invoke, and Invoke blocks it until
            // loadListMessage finishes on the UI thread.
            thCreateFile = new Thread(() =>
            {
                start();
                closeMessage = "";
                thWait = null;
                Invoke(new MyDelegateBool(loadListMessage), true);
            });
            // thWait is assigned before Start, so it already points at the export thread when the
            // work begins.
            thWait = thCreateFile;
            thCreateFile.Start();
        }

        private void closeThread()
        {
            // Only a live export thread is stopped, but both fields are reset either way.
            if (thCreateFile != null && thCreateFile.IsAlive)
            {
                thCreateFile.Abort();
            }
            thWait = null;
            closeMessage = "";
        }

        /// <summary>
        /// 生成报盘文件
        /// </summary>
        private void createFile()
        {
            // If isGo is false after getSaveFileData, or no rows come back, the method returns
            // without writing or showing a message.
            isGo = true;
            List<TVehicleInfoTemp> list = getSaveFileData();
            if (!isGo || list.Count == 0)
            {
                return;
            }
            // A new Config.Uuid is made for every file before appendData and saveBaopanFileLog
            // run.
            Config.Uuid = FileOperation.createUUID();
            // The taxpayer is read again from the DAO here rather than taken from the cached payer
            // field, and the log is saved only if the write succeeds.
            if (FileOperation.writeToBinary(saveFileDialog1.FileName, FileOperation.appendData(list, dao.findTVehicleTaxpayer())))
            {
                saveBaopanFileLog();
                MessageBox.Show("报盘文件生成成功!");
            }
            else
            {
                MessageBox.Show("报盘文件生成失败!");
            }
        }

        private void createExcelFile()
        {
            bool bl = FileOperation.writeToExcel(dataGridView1, dataGridView2, saveFileDialog1.FileName);
            MessageBox.Show(bl ? "导出成功!" : "导出失败!");
        }

        private void createTxtFile()
        {
            string path = saveFileDialog1.FileName;
            // Because && short-circuits, the ship grid is not written if writing the car grid
            // fails.
            bool bl = FileOperation.writeToText(dataGridView1, path, false, "车辆信息" + Environment.NewLine)
                && FileOperation.writeToText(dataGridView2, path, true, "船舶信息" + Environment.NewLine);
            MessageBox.Show(bl ? "导出成功!" : "导出失败!");
        }

        /// <summary>
        /// 往年的报盘日志，其数据的报盘标识恢复为未报盘
        /// </summary>
        private void updateLastYearBaopanFlag()
        {
            // With the current year N, a log from N-1 whose IsUpdate is false is reset, and logs
            // from year N are left alone.
            foreach (BaopanFileLog log in dao.findBaopanFileLogList(""))
            {
                if (log.CreateYear < DateTime.Now.Year && !log.IsUpdate)
                {
                    dao.updateLastYearBaopanFlag(log.Uuid);
                }
            }
        }
    }
}
