using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dorrevan.view
{
    partial class Form2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cboYear = new ComboBox();
            this.btnSuccess = new Button();
            this.btnFail = new Button();
            this.btnMingxi = new Button();
            this.dataGridView1 = new DataGridView();
            this.colFileName = new DataGridViewTextBoxColumn();
            this.colCreateTime = new DataGridViewTextBoxColumn();
            this.colCarCount = new DataGridViewTextBoxColumn();
            this.colShipCount = new DataGridViewTextBoxColumn();
            this.colBaopanIsOK = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 17);
            this.label1.Text = "年份";
            // cboYear
            this.cboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboYear.Location = new Point(50, 13);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(100, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.SelectedIndexChanged += this.cboYear_SelectedIndexChanged;
            // btnSuccess
            this.btnSuccess.Location = new Point(180, 10);
            this.btnSuccess.Name = "btnSuccess";
            this.btnSuccess.Size = new Size(100, 26);
            this.btnSuccess.TabIndex = 1;
            this.btnSuccess.Text = "报盘成功";
            this.btnSuccess.Click += this.btnSuccess_Click;
            // btnFail
            this.btnFail.Location = new Point(290, 10);
            this.btnFail.Name = "btnFail";
            this.btnFail.Size = new Size(100, 26);
            this.btnFail.TabIndex = 2;
            this.btnFail.Text = "报盘失败";
            this.btnFail.Click += this.btnFail_Click;
            // btnMingxi
            this.btnMingxi.Location = new Point(400, 10);
            this.btnMingxi.Name = "btnMingxi";
            this.btnMingxi.Size = new Size(100, 26);
            this.btnMingxi.TabIndex = 3;
            this.btnMingxi.Text = "查看明细";
            this.btnMingxi.Click += this.btnMingxi_Click;
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.colFileName,
                this.colCreateTime,
                this.colCarCount,
                this.colShipCount,
                this.colBaopanIsOK});
            this.dataGridView1.Location = new Point(12, 45);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(660, 400);
            this.dataGridView1.TabIndex = 4;
            // columns
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Width = 240;
            this.colCreateTime.HeaderText = "生成时间";
            this.colCreateTime.Width = 140;
            this.colCarCount.HeaderText = "车辆数";
            this.colCarCount.Width = 80;
            this.colShipCount.HeaderText = "船舶数";
            this.colShipCount.Width = 80;
            this.colBaopanIsOK.HeaderText = "报盘成功";
            this.colBaopanIsOK.Width = 80;
            // Form2
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 457);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.btnSuccess);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.btnMingxi);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form2";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "报盘日志";
            this.FormClosing += this.Form2_FormClosing;
            this.VisibleChanged += this.Form2_VisibleChanged;
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private ComboBox cboYear;
        private Button btnSuccess;
        private Button btnFail;
        private Button btnMingxi;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn colFileName;
        private DataGridViewTextBoxColumn colCreateTime;
        private DataGridViewTextBoxColumn colCarCount;
        private DataGridViewTextBoxColumn colShipCount;
        private DataGridViewTextBoxColumn colBaopanIsOK;
    }
}
