/*
 * Lists the filing-file logs of one chosen year, lets the user mark the selected log as filed or
 * failed, and passes its car and ship queries to the main window. Showing the form reloads the
 * year list and then the logs. Each reload rebuilds the grid and the logs list together in the
 * same order, so a grid row index also picks the matching log. A close by the user only hides the
 * window, so the owner can show this same instance again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dorrevan.view
{
    /// <summary>
    /// 报盘日志
    /// </summary>
    public partial class Form2 : Form
    {
        private DAO dao = new DAO();
        private Form1 form1;
        /// <summary>
        /// Kept in the same order as the grid rows by loadLogs, because selectedLog indexes it with
        /// the current row number.
        /// </summary>
        private List<BaopanFileLog> logs = new List<BaopanFileLog>();

        public Form2(Form1 form1)
        {
            InitializeComponent();
            this.form1 = form1;
        }

        /// <summary>
        /// 显示时重新加载年份和日志
        /// </summary>
        private void Form2_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Years come from the stored logs, so the list offers only years that have at
                // least one filing.
                cboYear.DataSource = dao.getBaopanFileLogYearList();
                loadLogs();
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadLogs();
        }

        private void loadLogs()
        {
            dataGridView1.Rows.Clear();
            // Every log is fetched and then filtered by year in memory. When no year is selected,
            // for example because there are no logs yet, the filter keeps nothing and the grid
            // stays empty.
            logs = dao.findBaopanFileLogList("").FindAll(l => cboYear.SelectedItem != null && l.CreateYear == (int)cboYear.SelectedItem);
            foreach (BaopanFileLog l in logs)
            {
                // Values are added by position, so their order decides which grid column each one
                // fills.
                dataGridView1.Rows.Add(l.FileName, l.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"), l.CarCount, l.ShipCount, l.BaopanIsOK ? "是" : "否");
            }
        }

        private BaopanFileLog selectedLog()
        {
            // Returns null when no row is current; otherwise the row's index is also its index in
            // logs.
            return dataGridView1.CurrentRow == null ? null : logs[dataGridView1.CurrentRow.Index];
        }

        /// <summary>
        /// 报盘成功或失败，更新日志中数据的报盘标识
        /// </summary>
        private void updateLog(bool baopanIsOK)
        {
            BaopanFileLog log = selectedLog();
            if (log != null)
            {
                dao.updateBaopanFileLog(baopanIsOK, log.Uuid);
                // Reloads so that the 是/否 column shows the new flag.
                loadLogs();
            }
        }

        private void btnSuccess_Click(object sender, EventArgs e)
        {
            updateLog(true);
        }

        private void btnFail_Click(object sender, EventArgs e)
        {
            updateLog(false);
        }

        /// <summary>
        /// 在主窗口列表中查看日志的数据
        /// </summary>
        private void btnMingxi_Click(object sender, EventArgs e)
        {
            BaopanFileLog log = selectedLog();
            if (log != null)
            {
                // Passes the stored query text, such as an id in(...) list, for the main window to
                // run against its car and ship lists.
                form1.loadBaopanFileLogCar(log.CarList);
                form1.loadBaopanFileLogShip(log.ShipList);
            }
        }

        /// <summary>
        /// 关闭时只隐藏，主窗口再次显示同一个实例
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a close by the user is cancelled; closes for any other reason go through.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
