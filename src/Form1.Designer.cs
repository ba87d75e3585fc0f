using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dorrevan
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.menuStrip1 = new MenuStrip();
            this.报盘文件导入BToolStripMenuItem = new ToolStripMenuItem();
            this.生成报盘文件EToolStripMenuItem = new ToolStripMenuItem();
            this.excel文件XToolStripMenuItem = new ToolStripMenuItem();
            this.文本文件TToolStripMenuItem = new ToolStripMenuItem();
            this.导出为EToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.报盘日志LToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.退出XToolStripMenuItem = new ToolStripMenuItem();
            this.文件FToolStripMenuItem = new ToolStripMenuItem();
            this.车辆CToolStripMenuItem3 = new ToolStripMenuItem();
            this.船舶SToolStripMenuItem1 = new ToolStripMenuItem();
            this.编辑当前行UToolStripMenuItem = new ToolStripMenuItem();
            this.删除选中DToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.刷新列表RToolStripMenuItem = new ToolStripMenuItem();
            this.车辆CToolStripMenuItem = new ToolStripMenuItem();
            this.船舶SToolStripMenuItem2 = new ToolStripMenuItem();
            this.查询SToolStripMenuItem = new ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new ToolStripMenuItem();
            this.导入IToolStripMenuItem = new ToolStripMenuItem();
            this.导出EToolStripMenuItem = new ToolStripMenuItem();
            this.数据库DToolStripMenuItem = new ToolStripMenuItem();
            this.帮助说明HToolStripMenuItem = new ToolStripMenuItem();
            this.关于本软件AToolStripMenuItem = new ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.生成报盘文件toolStripButton = new ToolStripButton();
            this.删除选中toolStripButton = new ToolStripButton();
            this.编辑选中行toolStripButton = new ToolStripButton();
            this.刷新列表toolStripButton = new ToolStripButton();
            this.查询toolStripButton = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.查询框toolStripTextBox = new ToolStripTextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.车辆ToolStripMenuItem = new ToolStripMenuItem();
            this.船舶ToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.全部ToolStripMenuItem = new ToolStripMenuItem();
            this.车辆CToolStripMenuItem1 = new ToolStripMenuItem();
            this.船舶SToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.生成报盘文件ToolStripMenuItem = new ToolStripMenuItem();
            this.删除选中ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新toolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.全部显示ToolStripMenuItem = new ToolStripMenuItem();
            this.未报盘ToolStripMenuItem = new ToolStripMenuItem();
            this.已报盘ToolStripMenuItem = new ToolStripMenuItem();
            this.显示ToolStripMenuItem = new ToolStripMenuItem();
            this.红色ToolStripMenuItem = new ToolStripMenuItem();
            this.蓝色ToolStripMenuItem = new ToolStripMenuItem();
            this.绿色ToolStripMenuItem = new ToolStripMenuItem();
            this.紫色ToolStripMenuItem = new ToolStripMenuItem();
            this.橙色ToolStripMenuItem = new ToolStripMenuItem();
            this.颜色ToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.label1 = new Label();
            this.txtPayerName = new TextBox();
            this.label2 = new Label();
            this.txtPayerCode = new TextBox();
            this.label3 = new Label();
            this.txtContactTel = new TextBox();
            this.label4 = new Label();
            this.txtPayerCodeOld = new TextBox();
            this.button6 = new Button();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.label5 = new Label();
            this.txtCarNum = new TextBox();
            this.label6 = new Label();
            this.txtCarType = new ComboBox();
            this.label7 = new Label();
            this.txtEngineNum = new TextBox();
            this.label8 = new Label();
            this.txtEngineNum1 = new TextBox();
            this.label9 = new Label();
            this.txtFrameNum = new TextBox();
            this.label10 = new Label();
            this.txtFrameNum1 = new TextBox();
            this.label11 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label12 = new Label();
            this.txtFuelType = new ComboBox();
            this.label13 = new Label();
            this.txtPassPeocount = new TextBox();
            this.label14 = new Label();
            this.txtDisplacement = new TextBox();
            this.label15 = new Label();
            this.txtTotalMass = new TextBox();
            this.label16 = new Label();
            this.txtPassMass = new TextBox();
            this.label17 = new Label();
            this.txtEmptyMass = new TextBox();
            this.label18 = new Label();
            this.txtGainDate = new TextBox();
            this.label19 = new Label();
            this.txtUseName = new TextBox();
            this.label20 = new Label();
            this.txtUserPhoneTel = new TextBox();
            this.label21 = new Label();
            this.txtRemark = new TextBox();
            this.button1 = new Button();
            this.button3 = new Button();
            this.button7 = new Button();
            this.button5 = new Button();
            this.label22 = new Label();
            this.txtShipName = new TextBox();
            this.label23 = new Label();
            this.txtShipPort = new TextBox();
            this.label24 = new Label();
            this.txtShipNum = new TextBox();
            this.label25 = new Label();
            this.txtShipType = new ComboBox();
            this.label26 = new Label();
            this.txtTotalTonnage = new TextBox();
            this.label27 = new Label();
            this.txtNetTonnage = new TextBox();
            this.label28 = new Label();
            this.txtPower = new TextBox();
            this.label29 = new Label();
            this.txtLen = new TextBox();
            this.label30 = new Label();
            this.txtGainDate2 = new TextBox();
            this.label31 = new Label();
            this.txtRebuildDate = new TextBox();
            this.label32 = new Label();
            this.txtUseName2 = new TextBox();
            this.label33 = new Label();
            this.txtUserPhoneTel2 = new TextBox();
            this.label34 = new Label();
            this.txtRemark2 = new TextBox();
            this.button2 = new Button();
            this.button4 = new Button();
            this.button8 = new Button();
            this.carColumn1 = new DataGridViewTextBoxColumn();
            this.carColumn2 = new DataGridViewCheckBoxColumn();
            this.carColumn3 = new DataGridViewTextBoxColumn();
            this.carColumn4 = new DataGridViewTextBoxColumn();
            this.carColumn5 = new DataGridViewTextBoxColumn();
            this.carColumn6 = new DataGridViewTextBoxColumn();
            this.carColumn7 = new DataGridViewTextBoxColumn();
            this.carColumn8 = new DataGridViewTextBoxColumn();
            this.carColumn9 = new DataGridViewTextBoxColumn();
            this.carColumn10 = new DataGridViewTextBoxColumn();
            this.carColumn11 = new DataGridViewTextBoxColumn();
            this.carColumn12 = new DataGridViewTextBoxColumn();
            this.carColumn13 = new DataGridViewTextBoxColumn();
            this.carColumn14 = new DataGridViewTextBoxColumn();
            this.carColumn15 = new DataGridViewTextBoxColumn();
            this.carColumn16 = new DataGridViewTextBoxColumn();
            this.carColumn17 = new DataGridViewTextBoxColumn();
            this.carColumn18 = new DataGridViewTextBoxColumn();
            this.shipColumn1 = new DataGridViewTextBoxColumn();
            this.shipColumn2 = new DataGridViewCheckBoxColumn();
            this.shipColumn3 = new DataGridViewTextBoxColumn();
            this.shipColumn4 = new DataGridViewTextBoxColumn();
            this.shipColumn5 = new DataGridViewTextBoxColumn();
            this.shipColumn6 = new DataGridViewTextBoxColumn();
            this.shipColumn7 = new DataGridViewTextBoxColumn();
            this.shipColumn8 = new DataGridViewTextBoxColumn();
            this.shipColumn9 = new DataGridViewTextBoxColumn();
            this.shipColumn10 = new DataGridViewTextBoxColumn();
            this.shipColumn11 = new DataGridViewTextBoxColumn();
            this.shipColumn12 = new DataGridViewTextBoxColumn();
            this.shipColumn13 = new DataGridViewTextBoxColumn();
            this.shipColumn14 = new DataGridViewTextBoxColumn();
            this.shipColumn15 = new DataGridViewTextBoxColumn();
            this.shipColumn16 = new DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.文件FToolStripMenuItem,
                this.编辑EToolStripMenuItem,
                this.数据库DToolStripMenuItem,
                this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(984, 25);
            this.menuStrip1.TabIndex = 0;
            // 文件FToolStripMenuItem
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.报盘文件导入BToolStripMenuItem,
                this.生成报盘文件EToolStripMenuItem,
                this.导出为EToolStripMenuItem,
                this.toolStripSeparator1,
                this.报盘日志LToolStripMenuItem,
                this.toolStripSeparator2,
                this.退出XToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 报盘文件导入BToolStripMenuItem
            this.报盘文件导入BToolStripMenuItem.Name = "报盘文件导入BToolStripMenuItem";
            this.报盘文件导入BToolStripMenuItem.Text = "报盘文件导入(&B)";
            this.报盘文件导入BToolStripMenuItem.Click += this.报盘文件导入BToolStripMenuItem_Click;
            // 生成报盘文件EToolStripMenuItem
            this.生成报盘文件EToolStripMenuItem.Name = "生成报盘文件EToolStripMenuItem";
            this.生成报盘文件EToolStripMenuItem.Text = "生成报盘文件(&E)";
            this.生成报盘文件EToolStripMenuItem.Click += this.生成报盘文件EToolStripMenuItem_Click;
            // 导出为EToolStripMenuItem
            this.导出为EToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.excel文件XToolStripMenuItem,
                this.文本文件TToolStripMenuItem});
            this.导出为EToolStripMenuItem.Name = "导出为EToolStripMenuItem";
            this.导出为EToolStripMenuItem.Text = "导出为(&E)";
            // excel文件XToolStripMenuItem
            this.excel文件XToolStripMenuItem.Name = "excel文件XToolStripMenuItem";
            this.excel文件XToolStripMenuItem.Text = "Excel文件(&X)";
            this.excel文件XToolStripMenuItem.Click += this.excel文件XToolStripMenuItem_Click;
            // 文本文件TToolStripMenuItem
            this.文本文件TToolStripMenuItem.Name = "文本文件TToolStripMenuItem";
            this.文本文件TToolStripMenuItem.Text = "文本文件(&T)";
            this.文本文件TToolStripMenuItem.Click += this.文本文件TToolStripMenuItem_Click;
            // 报盘日志LToolStripMenuItem
            this.报盘日志LToolStripMenuItem.Name = "报盘日志LToolStripMenuItem";
            this.报盘日志LToolStripMenuItem.Text = "报盘日志(&L)";
            this.报盘日志LToolStripMenuItem.Click += this.报盘日志LToolStripMenuItem_Click;
            // 退出XToolStripMenuItem
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += this.退出XToolStripMenuItem_Click;
            // 编辑EToolStripMenuItem
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.编辑当前行UToolStripMenuItem,
                this.删除选中DToolStripMenuItem,
                this.toolStripSeparator3,
                this.刷新列表RToolStripMenuItem,
                this.查询SToolStripMenuItem});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.Text = "编辑(&E)";
            // 编辑当前行UToolStripMenuItem
            this.编辑当前行UToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.车辆CToolStripMenuItem3,
                this.船舶SToolStripMenuItem1});
            this.编辑当前行UToolStripMenuItem.Name = "编辑当前行UToolStripMenuItem";
            this.编辑当前行UToolStripMenuItem.Text = "编辑当前行(&U)";
            // 车辆CToolStripMenuItem3
            this.车辆CToolStripMenuItem3.Name = "车辆CToolStripMenuItem3";
            this.车辆CToolStripMenuItem3.Tag = "1";
            this.车辆CToolStripMenuItem3.Text = "车辆(&C)";
            this.车辆CToolStripMenuItem3.Click += this.车辆ToolStripMenuItem_Click;
            // 船舶SToolStripMenuItem1
            this.船舶SToolStripMenuItem1.Name = "船舶SToolStripMenuItem1";
            this.船舶SToolStripMenuItem1.Tag = "1";
            this.船舶SToolStripMenuItem1.Text = "船舶(&S)";
            this.船舶SToolStripMenuItem1.Click += this.船舶ToolStripMenuItem_Click;
            // 删除选中DToolStripMenuItem
            this.删除选中DToolStripMenuItem.Name = "删除选中DToolStripMenuItem";
            this.删除选中DToolStripMenuItem.Text = "删除选中(&D)";
            this.删除选中DToolStripMenuItem.Click += this.删除选中DToolStripMenuItem_Click;
            // 刷新列表RToolStripMenuItem
            this.刷新列表RToolStripMenuItem.Name = "刷新列表RToolStripMenuItem";
            this.刷新列表RToolStripMenuItem.Text = "刷新列表(&R)";
            this.刷新列表RToolStripMenuItem.Click += this.全部ToolStripMenuItem_Click;
            // 查询SToolStripMenuItem
            this.查询SToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.车辆CToolStripMenuItem,
                this.船舶SToolStripMenuItem2});
            this.查询SToolStripMenuItem.Name = "查询SToolStripMenuItem";
            this.查询SToolStripMenuItem.Text = "查询(&S)";
            // 车辆CToolStripMenuItem
            this.车辆CToolStripMenuItem.Name = "车辆CToolStripMenuItem";
            this.车辆CToolStripMenuItem.Tag = "3";
            this.车辆CToolStripMenuItem.Text = "车辆(&C)";
            this.车辆CToolStripMenuItem.Click += this.车辆ToolStripMenuItem_Click;
            // 船舶SToolStripMenuItem2
            this.船舶SToolStripMenuItem2.Name = "船舶SToolStripMenuItem2";
            this.船舶SToolStripMenuItem2.Tag = "3";
            this.船舶SToolStripMenuItem2.Text = "船舶(&S)";
            this.船舶SToolStripMenuItem2.Click += this.船舶ToolStripMenuItem_Click;
            // 数据库DToolStripMenuItem
            this.数据库DToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.导入IToolStripMenuItem,
                this.导出EToolStripMenuItem});
            this.数据库DToolStripMenuItem.Name = "数据库DToolStripMenuItem";
            this.数据库DToolStripMenuItem.Text = "数据库(&D)";
            // 导入IToolStripMenuItem
            this.导入IToolStripMenuItem.Name = "导入IToolStripMenuItem";
            this.导入IToolStripMenuItem.Text = "导入(&I)";
            this.导入IToolStripMenuItem.Click += this.导入IToolStripMenuItem_Click;
            // 导出EToolStripMenuItem
            this.导出EToolStripMenuItem.Name = "导出EToolStripMenuItem";
            this.导出EToolStripMenuItem.Text = "导出(&E)";
            this.导出EToolStripMenuItem.Click += this.导出EToolStripMenuItem_Click;
            // 帮助HToolStripMenuItem
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.帮助说明HToolStripMenuItem,
                this.关于本软件AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 帮助说明HToolStripMenuItem
            this.帮助说明HToolStripMenuItem.Name = "帮助说明HToolStripMenuItem";
            this.帮助说明HToolStripMenuItem.Text = "帮助说明(&H)";
            this.帮助说明HToolStripMenuItem.Click += this.帮助说明HToolStripMenuItem_Click;
            // 关于本软件AToolStripMenuItem
            this.关于本软件AToolStripMenuItem.Name = "关于本软件AToolStripMenuItem";
            this.关于本软件AToolStripMenuItem.Text = "关于本软件(&A)";
            this.关于本软件AToolStripMenuItem.Click += this.关于本软件AToolStripMenuItem_Click;
            // toolStrip1
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.生成报盘文件toolStripButton,
                this.删除选中toolStripButton,
                this.编辑选中行toolStripButton,
                this.刷新列表toolStripButton,
                this.toolStripSeparator4,
                this.查询框toolStripTextBox,
                this.查询toolStripButton});
            this.toolStrip1.Location = new Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(984, 25);
            this.toolStrip1.TabIndex = 1;
            // 生成报盘文件toolStripButton
            this.生成报盘文件toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.生成报盘文件toolStripButton.Name = "生成报盘文件toolStripButton";
            this.生成报盘文件toolStripButton.Text = "生成报盘文件";
            this.生成报盘文件toolStripButton.Click += this.生成报盘文件EToolStripMenuItem_Click;
            // 删除选中toolStripButton
            this.删除选中toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.删除选中toolStripButton.Name = "删除选中toolStripButton";
            this.删除选中toolStripButton.Text = "删除选中";
            this.删除选中toolStripButton.Click += this.删除选中DToolStripMenuItem_Click;
            // 编辑选中行toolStripButton
            this.编辑选中行toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.编辑选中行toolStripButton.Name = "编辑选中行toolStripButton";
            this.编辑选中行toolStripButton.Text = "编辑选中行";
            this.编辑选中行toolStripButton.Click += this.编辑选中行UToolStripMenuItem_Click;
            // 刷新列表toolStripButton
            this.刷新列表toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.刷新列表toolStripButton.Name = "刷新列表toolStripButton";
            this.刷新列表toolStripButton.Text = "刷新列表";
            this.刷新列表toolStripButton.Click += this.刷新列表toolStrip_Click;
            // 查询toolStripButton
            this.查询toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.查询toolStripButton.Name = "查询toolStripButton";
            this.查询toolStripButton.Text = "查询";
            this.查询toolStripButton.Click += this.查询toolStripButton_Click;
            // 查询框toolStripTextBox
            this.查询框toolStripTextBox.Name = "查询框toolStripTextBox";
            this.查询框toolStripTextBox.Size = new Size(180, 25);
            this.查询框toolStripTextBox.Click += this.查询框toolStripTextBox_Click;
            this.查询框toolStripTextBox.KeyDown += this.查询框toolStripTextBox_KeyDown;
            this.查询框toolStripTextBox.KeyPress += this.查询框toolStripTextBox_KeyPress;
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.车辆ToolStripMenuItem,
                this.船舶ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 车辆ToolStripMenuItem
            this.车辆ToolStripMenuItem.Name = "车辆ToolStripMenuItem";
            this.车辆ToolStripMenuItem.Tag = "3";
            this.车辆ToolStripMenuItem.Text = "车辆";
            this.车辆ToolStripMenuItem.Click += this.车辆ToolStripMenuItem_Click;
            // 船舶ToolStripMenuItem
            this.船舶ToolStripMenuItem.Name = "船舶ToolStripMenuItem";
            this.船舶ToolStripMenuItem.Tag = "3";
            this.船舶ToolStripMenuItem.Text = "船舶";
            this.船舶ToolStripMenuItem.Click += this.船舶ToolStripMenuItem_Click;
            // contextMenuStrip2
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
                this.全部ToolStripMenuItem,
                this.车辆CToolStripMenuItem1,
                this.船舶SToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 全部ToolStripMenuItem
            this.全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            this.全部ToolStripMenuItem.Text = "全部";
            this.全部ToolStripMenuItem.Click += this.全部ToolStripMenuItem_Click;
            // 车辆CToolStripMenuItem1
            this.车辆CToolStripMenuItem1.Name = "车辆CToolStripMenuItem1";
            this.车辆CToolStripMenuItem1.Tag = "2";
            this.车辆CToolStripMenuItem1.Text = "车辆";
            this.车辆CToolStripMenuItem1.Click += this.车辆ToolStripMenuItem_Click;
            // 船舶SToolStripMenuItem
            this.船舶SToolStripMenuItem.Name = "船舶SToolStripMenuItem";
            this.船舶SToolStripMenuItem.Tag = "2";
            this.船舶SToolStripMenuItem.Text = "船舶";
            this.船舶SToolStripMenuItem.Click += this.船舶ToolStripMenuItem_Click;
            // contextMenuStrip3
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
                this.编辑ToolStripMenuItem,
                this.生成报盘文件ToolStripMenuItem,
                this.删除选中ToolStripMenuItem,
                this.刷新toolStripMenuItem,
                this.toolStripSeparator5,
                this.显示ToolStripMenuItem,
                this.颜色ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            // 编辑ToolStripMenuItem
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += this.编辑ToolStripMenuItem_Click;
            // 生成报盘文件ToolStripMenuItem
            this.生成报盘文件ToolStripMenuItem.Name = "生成报盘文件ToolStripMenuItem";
            this.生成报盘文件ToolStripMenuItem.Text = "生成报盘文件";
            this.生成报盘文件ToolStripMenuItem.Click += this.生成报盘文件EToolStripMenuItem_Click;
            // 删除选中ToolStripMenuItem
            this.删除选中ToolStripMenuItem.Name = "删除选中ToolStripMenuItem";
            this.删除选中ToolStripMenuItem.Text = "删除选中";
            this.删除选中ToolStripMenuItem.Click += this.删除选中DToolStripMenuItem_Click;
            // 刷新toolStripMenuItem
            this.刷新toolStripMenuItem.Name = "刷新toolStripMenuItem";
            this.刷新toolStripMenuItem.Text = "刷新";
            this.刷新toolStripMenuItem.Click += this.刷新toolStripMenuItem_Click;
            // 显示ToolStripMenuItem
            this.显示ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.全部显示ToolStripMenuItem,
                this.未报盘ToolStripMenuItem,
                this.已报盘ToolStripMenuItem});
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Text = "显示";
            // 全部显示ToolStripMenuItem
            this.全部显示ToolStripMenuItem.Name = "全部显示ToolStripMenuItem";
            this.全部显示ToolStripMenuItem.Tag = "1";
            this.全部显示ToolStripMenuItem.Text = "全部";
            this.全部显示ToolStripMenuItem.Click += this.显示ToolStripMenuItem_Click;
            // 未报盘ToolStripMenuItem
            this.未报盘ToolStripMenuItem.Name = "未报盘ToolStripMenuItem";
            this.未报盘ToolStripMenuItem.Tag = "0";
            this.未报盘ToolStripMenuItem.Text = "未报盘";
            this.未报盘ToolStripMenuItem.Click += this.显示ToolStripMenuItem_Click;
            // 已报盘ToolStripMenuItem
            this.已报盘ToolStripMenuItem.Name = "已报盘ToolStripMenuItem";
            this.已报盘ToolStripMenuItem.Tag = "2";
            this.已报盘ToolStripMenuItem.Text = "已报盘";
            this.已报盘ToolStripMenuItem.Click += this.显示ToolStripMenuItem_Click;
            // 颜色ToolStripMenuItem
            this.颜色ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.红色ToolStripMenuItem,
                this.蓝色ToolStripMenuItem,
                this.绿色ToolStripMenuItem,
                this.紫色ToolStripMenuItem,
                this.橙色ToolStripMenuItem});
            this.颜色ToolStripMenuItem.Name = "颜色ToolStripMenuItem";
            this.颜色ToolStripMenuItem.Text = "颜色";
            // 红色ToolStripMenuItem
            this.红色ToolStripMenuItem.Name = "红色ToolStripMenuItem";
            this.红色ToolStripMenuItem.Tag = "Red";
            this.红色ToolStripMenuItem.Text = "红色";
            this.红色ToolStripMenuItem.Click += this.颜色ToolStripMenuItem_Click;
            // 蓝色ToolStripMenuItem
            this.蓝色ToolStripMenuItem.Name = "蓝色ToolStripMenuItem";
            this.蓝色ToolStripMenuItem.Tag = "Blue";
            this.蓝色ToolStripMenuItem.Text = "蓝色";
            this.蓝色ToolStripMenuItem.Click += this.颜色ToolStripMenuItem_Click;
            // 绿色ToolStripMenuItem
            this.绿色ToolStripMenuItem.Name = "绿色ToolStripMenuItem";
            this.绿色ToolStripMenuItem.Tag = "Green";
            this.绿色ToolStripMenuItem.Text = "绿色";
            this.绿色ToolStripMenuItem.Click += this.颜色ToolStripMenuItem_Click;
            // 紫色ToolStripMenuItem
            this.紫色ToolStripMenuItem.Name = "紫色ToolStripMenuItem";
            this.紫色ToolStripMenuItem.Tag = "Purple";
            this.紫色ToolStripMenuItem.Text = "紫色";
            this.紫色ToolStripMenuItem.Click += this.颜色ToolStripMenuItem_Click;
            // 橙色ToolStripMenuItem
            this.橙色ToolStripMenuItem.Name = "橙色ToolStripMenuItem";
            this.橙色ToolStripMenuItem.Tag = "Orange";
            this.橙色ToolStripMenuItem.Text = "橙色";
            this.橙色ToolStripMenuItem.Click += this.颜色ToolStripMenuItem_Click;
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.lblStatus});
            this.statusStrip1.Location = new Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(984, 22);
            this.statusStrip1.TabIndex = 3;
            // lblStatus
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(0, 17);
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(984, 589);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
            // tabPage1
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtPayerName);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtPayerCode);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtContactTel);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtPayerCodeOld);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(976, 563);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "所有人信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // tabPage2
            this.tabPage2.Controls.Add(this.radioButton3);
            this.tabPage2.Controls.Add(this.radioButton4);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(976, 563);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "信息录入";
            this.tabPage2.UseVisualStyleBackColor = true;
            // tabPage3
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(976, 563);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "信息列表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // panel1
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtCarNum);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtCarType);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtEngineNum);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtEngineNum1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtFrameNum);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtFrameNum1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtFuelType);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtPassPeocount);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtDisplacement);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtTotalMass);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtPassMass);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtEmptyMass);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtGainDate);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtUseName);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtUserPhoneTel);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Location = new Point(10, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(950, 500);
            // panel2
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtShipName);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.txtShipPort);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.txtShipNum);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtShipType);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.txtTotalTonnage);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.txtNetTonnage);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.txtPower);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.txtLen);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.txtGainDate2);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.txtRebuildDate);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.txtUseName2);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.txtUserPhoneTel2);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.txtRemark2);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Location = new Point(10, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(950, 500);
            this.panel2.Visible = false;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(200, 64);
            this.label1.Text = "纳税人名称";
            // txtPayerName
            this.txtPayerName.Location = new Point(330, 60);
            this.txtPayerName.Name = "txtPayerName";
            this.txtPayerName.Size = new Size(300, 21);
            this.txtPayerName.TabIndex = 0;
            this.txtPayerName.KeyPress += this.txt_Enter_KeyPress;
            this.txtPayerName.Leave += this.txt_clear_Leave;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 104);
            this.label2.Text = "纳税人识别号";
            // txtPayerCode
            this.txtPayerCode.Location = new Point(330, 100);
            this.txtPayerCode.Name = "txtPayerCode";
            this.txtPayerCode.Size = new Size(300, 21);
            this.txtPayerCode.TabIndex = 1;
            this.txtPayerCode.KeyPress += this.txt_code_KeyPress;
            this.txtPayerCode.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtPayerCode.Leave += this.txt_clear_Leave;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(200, 144);
            this.label3.Text = "联系电话";
            // txtContactTel
            this.txtContactTel.Location = new Point(330, 140);
            this.txtContactTel.Name = "txtContactTel";
            this.txtContactTel.Size = new Size(300, 21);
            this.txtContactTel.TabIndex = 2;
            this.txtContactTel.KeyPress += this.txt_phone_KeyPress;
            this.txtContactTel.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtContactTel.Leave += this.txt_clear_Leave;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 184);
            this.label4.Text = "旧纳税编码";
            // txtPayerCodeOld
            this.txtPayerCodeOld.Location = new Point(330, 180);
            this.txtPayerCodeOld.Name = "txtPayerCodeOld";
            this.txtPayerCodeOld.Size = new Size(300, 21);
            this.txtPayerCodeOld.TabIndex = 3;
            this.txtPayerCodeOld.KeyPress += this.txt_code_KeyPress;
            this.txtPayerCodeOld.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtPayerCodeOld.Leave += this.txt_clear_Leave;
            // button6
            this.button6.Location = new Point(330, 230);
            this.button6.Name = "button6";
            this.button6.Size = new Size(100, 28);
            this.button6.TabIndex = 4;
            this.button6.Text = "确定";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += this.button6_Click;
            // radioButton3
            this.radioButton3.Location = new Point(40, 12);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(80, 20);
            this.radioButton3.TabIndex = 5;
            this.radioButton3.Checked = true;
            this.radioButton3.Text = "车辆";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += this.radioButton3_CheckedChanged;
            // radioButton4
            this.radioButton4.Location = new Point(140, 12);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(80, 20);
            this.radioButton4.TabIndex = 6;
            this.radioButton4.Text = "船舶";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += this.radioButton4_CheckedChanged;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(40, 24);
            this.label5.Text = "车牌号码";
            // txtCarNum
            this.txtCarNum.Location = new Point(170, 20);
            this.txtCarNum.Name = "txtCarNum";
            this.txtCarNum.Size = new Size(220, 21);
            this.txtCarNum.TabIndex = 7;
            this.txtCarNum.KeyPress += this.txt_CarNum_KeyPress;
            this.txtCarNum.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtCarNum.Leave += this.txtCarNum_Leave;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(460, 24);
            this.label6.Text = "车辆类型";
            // txtCarType
            this.txtCarType.Location = new Point(590, 20);
            this.txtCarType.Name = "txtCarType";
            this.txtCarType.Size = new Size(220, 20);
            this.txtCarType.TabIndex = 8;
            this.txtCarType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtCarType.SelectedIndexChanged += this.txtCarType_SelectedIndexChanged;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(40, 62);
            this.label7.Text = "发动机号码";
            // txtEngineNum
            this.txtEngineNum.Location = new Point(170, 58);
            this.txtEngineNum.Name = "txtEngineNum";
            this.txtEngineNum.Size = new Size(220, 21);
            this.txtEngineNum.TabIndex = 9;
            this.txtEngineNum.KeyPress += this.txt_ABCorNum_KeyPress2;
            this.txtEngineNum.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtEngineNum.Leave += this.txt_clear_Leave;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(460, 62);
            this.label8.Text = "确认发动机号码";
            // txtEngineNum1
            this.txtEngineNum1.Location = new Point(590, 58);
            this.txtEngineNum1.Name = "txtEngineNum1";
            this.txtEngineNum1.Size = new Size(220, 21);
            this.txtEngineNum1.TabIndex = 10;
            this.txtEngineNum1.KeyPress += this.txt_ABCorNum_KeyPress2;
            this.txtEngineNum1.KeyDown += this.copy_KeyDown;
            this.txtEngineNum1.Leave += this.txt_clear_Leave;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(40, 100);
            this.label9.Text = "车辆识别代号/车架号";
            // txtFrameNum
            this.txtFrameNum.Location = new Point(170, 96);
            this.txtFrameNum.Name = "txtFrameNum";
            this.txtFrameNum.Size = new Size(220, 21);
            this.txtFrameNum.TabIndex = 11;
            this.txtFrameNum.KeyPress += this.txt_ABCorNum_KeyPress2;
            this.txtFrameNum.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtFrameNum.Leave += this.txt_clear_Leave;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(460, 100);
            this.label10.Text = "确认车架号";
            // txtFrameNum1
            this.txtFrameNum1.Location = new Point(590, 96);
            this.txtFrameNum1.Name = "txtFrameNum1";
            this.txtFrameNum1.Size = new Size(220, 21);
            this.txtFrameNum1.TabIndex = 12;
            this.txtFrameNum1.KeyPress += this.txt_ABCorNum_KeyPress2;
            this.txtFrameNum1.KeyDown += this.copy_KeyDown;
            this.txtFrameNum1.Leave += this.txt_clear_Leave;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(40, 138);
            this.label11.Text = "使用性质";
            // radioButton1
            this.radioButton1.Location = new Point(170, 134);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(80, 20);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.Text = "运营";
            this.radioButton1.UseVisualStyleBackColor = true;
            // radioButton2
            this.radioButton2.Location = new Point(270, 134);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(80, 20);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.Checked = true;
            this.radioButton2.Text = "非运营";
            this.radioButton2.UseVisualStyleBackColor = true;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(460, 138);
            this.label12.Text = "燃料种类";
            // txtFuelType
            this.txtFuelType.Location = new Point(590, 134);
            this.txtFuelType.Name = "txtFuelType";
            this.txtFuelType.Size = new Size(220, 20);
            this.txtFuelType.TabIndex = 15;
            this.txtFuelType.DropDownStyle = ComboBoxStyle.DropDownList;
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(40, 176);
            this.label13.Text = "核定载客(人)";
            // txtPassPeocount
            this.txtPassPeocount.Location = new Point(170, 172);
            this.txtPassPeocount.Name = "txtPassPeocount";
            this.txtPassPeocount.Size = new Size(220, 21);
            this.txtPassPeocount.TabIndex = 16;
            this.txtPassPeocount.KeyPress += this.txt_int_KeyPress;
            this.txtPassPeocount.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtPassPeocount.Leave += this.txt_clear_Leave;
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new Point(460, 176);
            this.label14.Text = "排气量(升)";
            // txtDisplacement
            this.txtDisplacement.Location = new Point(590, 172);
            this.txtDisplacement.Name = "txtDisplacement";
            this.txtDisplacement.Size = new Size(220, 21);
            this.txtDisplacement.TabIndex = 17;
            this.txtDisplacement.KeyPress += this.txt_KeyPress;
            this.txtDisplacement.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtDisplacement.Enter += this.txt_float_Enter;
            this.txtDisplacement.Leave += this.txt_float_Leave;
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(40, 214);
            this.label15.Text = "总质量(吨)";
            // txtTotalMass
            this.txtTotalMass.Location = new Point(170, 210);
            this.txtTotalMass.Name = "txtTotalMass";
            this.txtTotalMass.Size = new Size(220, 21);
            this.txtTotalMass.TabIndex = 18;
            this.txtTotalMass.KeyPress += this.txt_KeyPress;
            this.txtTotalMass.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtTotalMass.Enter += this.txt_float_Enter;
            this.txtTotalMass.Leave += this.txtMass_Leave;
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(460, 214);
            this.label16.Text = "核定载质量(吨)";
            // txtPassMass
            this.txtPassMass.Location = new Point(590, 210);
            this.txtPassMass.Name = "txtPassMass";
            this.txtPassMass.Size = new Size(220, 21);
            this.txtPassMass.TabIndex = 19;
            this.txtPassMass.KeyPress += this.txt_KeyPress;
            this.txtPassMass.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtPassMass.Enter += this.txt_float_Enter;
            this.txtPassMass.Leave += this.txtMass_Leave;
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new Point(40, 252);
            this.label17.Text = "整备质量(吨)";
            // txtEmptyMass
            this.txtEmptyMass.Location = new Point(170, 248);
            this.txtEmptyMass.Name = "txtEmptyMass";
            this.txtEmptyMass.Size = new Size(220, 21);
            this.txtEmptyMass.TabIndex = 20;
            this.txtEmptyMass.KeyPress += this.txt_KeyPress;
            this.txtEmptyMass.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtEmptyMass.Enter += this.txt_float_Enter;
            this.txtEmptyMass.Leave += this.txt_float_Leave;
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(460, 252);
            this.label18.Text = "取得所有权日期";
            // txtGainDate
            this.txtGainDate.Location = new Point(590, 248);
            this.txtGainDate.Name = "txtGainDate";
            this.txtGainDate.Size = new Size(220, 21);
            this.txtGainDate.TabIndex = 21;
            this.txtGainDate.KeyPress += this.txtDate_KeyPress;
            this.txtGainDate.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtGainDate.Leave += this.txt_clear_Leave;
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new Point(40, 290);
            this.label19.Text = "使用人";
            // txtUseName
            this.txtUseName.Location = new Point(170, 286);
            this.txtUseName.Name = "txtUseName";
            this.txtUseName.Size = new Size(220, 21);
            this.txtUseName.TabIndex = 22;
            this.txtUseName.KeyPress += this.txt_Enter_KeyPress;
            this.txtUseName.Leave += this.txt_clear_Leave;
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new Point(460, 290);
            this.label20.Text = "联系电话";
            // txtUserPhoneTel
            this.txtUserPhoneTel.Location = new Point(590, 286);
            this.txtUserPhoneTel.Name = "txtUserPhoneTel";
            this.txtUserPhoneTel.Size = new Size(220, 21);
            this.txtUserPhoneTel.TabIndex = 23;
            this.txtUserPhoneTel.KeyPress += this.txt_phone_KeyPress;
            this.txtUserPhoneTel.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtUserPhoneTel.Leave += this.txt_clear_Leave;
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new Point(40, 328);
            this.label21.Text = "备注";
            // txtRemark
            this.txtRemark.Location = new Point(170, 324);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(640, 21);
            this.txtRemark.TabIndex = 24;
            this.txtRemark.KeyPress += this.txt_Enter_KeyPress;
            this.txtRemark.Enter += this.txtRemark_Enter;
            // button1
            this.button1.Location = new Point(170, 400);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 28);
            this.button1.TabIndex = 25;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += this.button1_Click;
            // button3
            this.button3.Location = new Point(290, 400);
            this.button3.Name = "button3";
            this.button3.Size = new Size(100, 28);
            this.button3.TabIndex = 26;
            this.button3.Text = "清空";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += this.button3_Click;
            // button7
            this.button7.Location = new Point(410, 400);
            this.button7.Name = "button7";
            this.button7.Size = new Size(100, 28);
            this.button7.TabIndex = 27;
            this.button7.Text = "读取上一条";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += this.button7_Click;
            // button5
            this.button5.Location = new Point(530, 400);
            this.button5.Name = "button5";
            this.button5.Size = new Size(100, 28);
            this.button5.TabIndex = 28;
            this.button5.Text = "批量添加";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += this.button5_Click;
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new Point(40, 24);
            this.label22.Text = "船舶名称";
            // txtShipName
            this.txtShipName.Location = new Point(170, 20);
            this.txtShipName.Name = "txtShipName";
            this.txtShipName.Size = new Size(220, 21);
            this.txtShipName.TabIndex = 29;
            this.txtShipName.KeyPress += this.txt_Enter_KeyPress;
            this.txtShipName.Leave += this.txtShipName_Leave;
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new Point(460, 24);
            this.label23.Text = "船籍港";
            // txtShipPort
            this.txtShipPort.Location = new Point(590, 20);
            this.txtShipPort.Name = "txtShipPort";
            this.txtShipPort.Size = new Size(220, 21);
            this.txtShipPort.TabIndex = 30;
            this.txtShipPort.KeyPress += this.txt_ABCorNum_KeyPress;
            this.txtShipPort.Leave += this.txt_clear_Leave;
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(40, 62);
            this.label24.Text = "船舶识别号";
            // txtShipNum
            this.txtShipNum.Location = new Point(170, 58);
            this.txtShipNum.Name = "txtShipNum";
            this.txtShipNum.Size = new Size(220, 21);
            this.txtShipNum.TabIndex = 31;
            this.txtShipNum.Text = "CN";
            this.txtShipNum.KeyPress += this.txt_ToUpper_KeyPress;
            this.txtShipNum.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtShipNum.Leave += this.txt_clear_Leave;
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(460, 62);
            this.label25.Text = "船舶种类";
            // txtShipType
            this.txtShipType.Location = new Point(590, 58);
            this.txtShipType.Name = "txtShipType";
            this.txtShipType.Size = new Size(220, 20);
            this.txtShipType.TabIndex = 32;
            this.txtShipType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtShipType.SelectedIndexChanged += this.txtShipType_SelectedIndexChanged;
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(40, 100);
            this.label26.Text = "总吨位";
            // txtTotalTonnage
            this.txtTotalTonnage.Location = new Point(170, 96);
            this.txtTotalTonnage.Name = "txtTotalTonnage";
            this.txtTotalTonnage.Size = new Size(220, 21);
            this.txtTotalTonnage.TabIndex = 33;
            this.txtTotalTonnage.KeyPress += this.txt_KeyPress;
            this.txtTotalTonnage.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtTotalTonnage.Enter += this.txt_float_Enter;
            this.txtTotalTonnage.Leave += this.txt_float_Leave;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new Point(460, 100);
            this.label27.Text = "净吨位";
            // txtNetTonnage
            this.txtNetTonnage.Location = new Point(590, 96);
            this.txtNetTonnage.Name = "txtNetTonnage";
            this.txtNetTonnage.Size = new Size(220, 21);
            this.txtNetTonnage.TabIndex = 34;
            this.txtNetTonnage.KeyPress += this.txt_KeyPress;
            this.txtNetTonnage.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtNetTonnage.Enter += this.txt_float_Enter;
            this.txtNetTonnage.Leave += this.txt_float_Leave;
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new Point(40, 138);
            this.label28.Text = "主机功率(千瓦)";
            // txtPower
            this.txtPower.Location = new Point(170, 134);
            this.txtPower.Name = "txtPower";
            this.txtPower.Size = new Size(220, 21);
            this.txtPower.TabIndex = 35;
            this.txtPower.KeyPress += this.txt_KeyPress;
            this.txtPower.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtPower.Enter += this.txt_float_Enter;
            this.txtPower.Leave += this.txt_float_Leave;
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new Point(460, 138);
            this.label29.Text = "艇身长度(米)";
            // txtLen
            this.txtLen.Location = new Point(590, 134);
            this.txtLen.Name = "txtLen";
            this.txtLen.Size = new Size(220, 21);
            this.txtLen.TabIndex = 36;
            this.txtLen.KeyPress += this.txt_KeyPress;
            this.txtLen.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtLen.Enter += this.txt_float_Enter;
            this.txtLen.Leave += this.txt_float_Leave;
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new Point(40, 176);
            this.label30.Text = "取得所有权日期";
            // txtGainDate2
            this.txtGainDate2.Location = new Point(170, 172);
            this.txtGainDate2.Name = "txtGainDate2";
            this.txtGainDate2.Size = new Size(220, 21);
            this.txtGainDate2.TabIndex = 37;
            this.txtGainDate2.KeyPress += this.txtDate_KeyPress;
            this.txtGainDate2.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtGainDate2.Leave += this.txt_clear_Leave;
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new Point(460, 176);
            this.label31.Text = "改建日期";
            // txtRebuildDate
            this.txtRebuildDate.Location = new Point(590, 172);
            this.txtRebuildDate.Name = "txtRebuildDate";
            this.txtRebuildDate.Size = new Size(220, 21);
            this.txtRebuildDate.TabIndex = 38;
            this.txtRebuildDate.KeyPress += this.txtDate_KeyPress;
            this.txtRebuildDate.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtRebuildDate.Leave += this.txt_clear_Leave;
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new Point(40, 214);
            this.label32.Text = "使用人";
            // txtUseName2
            this.txtUseName2.Location = new Point(170, 210);
            this.txtUseName2.Name = "txtUseName2";
            this.txtUseName2.Size = new Size(220, 21);
            this.txtUseName2.TabIndex = 39;
            this.txtUseName2.KeyPress += this.txt_Enter_KeyPress;
            this.txtUseName2.Leave += this.txt_clear_Leave;
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new Point(460, 214);
            this.label33.Text = "联系电话";
            // txtUserPhoneTel2
            this.txtUserPhoneTel2.Location = new Point(590, 210);
            this.txtUserPhoneTel2.Name = "txtUserPhoneTel2";
            this.txtUserPhoneTel2.Size = new Size(220, 21);
            this.txtUserPhoneTel2.TabIndex = 40;
            this.txtUserPhoneTel2.KeyPress += this.txt_phone_KeyPress;
            this.txtUserPhoneTel2.KeyDown += this.copy_cut_paste_KeyDown;
            this.txtUserPhoneTel2.Leave += this.txt_clear_Leave;
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new Point(40, 252);
            this.label34.Text = "备注";
            // txtRemark2
            this.txtRemark2.Location = new Point(170, 248);
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new Size(640, 21);
            this.txtRemark2.TabIndex = 41;
            this.txtRemark2.KeyPress += this.txt_Enter_KeyPress;
            this.txtRemark2.Enter += this.txtRemark_Enter;
            // button2
            this.button2.Location = new Point(170, 324);
            this.button2.Name = "button2";
            this.button2.Size = new Size(100, 28);
            this.button2.TabIndex = 42;
            this.button2.Text = "保存";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += this.button2_Click;
            // button4
            this.button4.Location = new Point(290, 324);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 28);
            this.button4.TabIndex = 43;
            this.button4.Text = "清空";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += this.button4_Click;
            // button8
            this.button8.Location = new Point(410, 324);
            this.button8.Name = "button8";
            this.button8.Size = new Size(100, 28);
            this.button8.TabIndex = 44;
            this.button8.Text = "读取上一条";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += this.button8_Click;
            // splitContainer1
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Size = new Size(970, 557);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += this.splitContainer1_SplitterMoved;
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.carColumn1,
                this.carColumn2,
                this.carColumn3,
                this.carColumn4,
                this.carColumn5,
                this.carColumn6,
                this.carColumn7,
                this.carColumn8,
                this.carColumn9,
                this.carColumn10,
                this.carColumn11,
                this.carColumn12,
                this.carColumn13,
                this.carColumn14,
                this.carColumn15,
                this.carColumn16,
                this.carColumn17,
                this.carColumn18});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip3;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += this.dataGridView_CellBeginEdit;
            this.dataGridView1.CellContentClick += this.dataGridView1_CellContentClick;
            this.dataGridView1.CellDoubleClick += this.dataGridView_CellDoubleClick;
            this.dataGridView1.CellEndEdit += this.dataGridView_CellEndEdit;
            this.dataGridView1.CellMouseDoubleClick += this.dataGridView1_CellMouseDoubleClick;
            this.dataGridView1.ColumnHeaderMouseClick += this.dataGridView_ColumnHeaderMouseClick;
            this.dataGridView1.Enter += this.dataGridView1_Enter;
            this.dataGridView1.MouseDown += this.dataGridView_MouseDown;
            this.dataGridView1.MouseEnter += this.dataGridView1_MouseEnter;
            // carColumn1
            this.carColumn1.HeaderText = "序号";
            this.carColumn1.Name = "carColumn1";
            this.carColumn1.ReadOnly = true;
            this.carColumn1.Width = 50;
            // carColumn2
            this.carColumn2.HeaderText = "选择";
            this.carColumn2.Name = "carColumn2";
            this.carColumn2.Width = 40;
            // carColumn3
            this.carColumn3.HeaderText = "车牌号码";
            this.carColumn3.Name = "carColumn3";
            this.carColumn3.ReadOnly = true;
            // carColumn4
            this.carColumn4.HeaderText = "发动机号码";
            this.carColumn4.Name = "carColumn4";
            this.carColumn4.ReadOnly = true;
            // carColumn5
            this.carColumn5.HeaderText = "车辆识别代号/车架号";
            this.carColumn5.Name = "carColumn5";
            this.carColumn5.ReadOnly = true;
            // carColumn6
            this.carColumn6.HeaderText = "车辆类型";
            this.carColumn6.Name = "carColumn6";
            this.carColumn6.ReadOnly = true;
            // carColumn7
            this.carColumn7.HeaderText = "录入时间";
            this.carColumn7.Name = "carColumn7";
            this.carColumn7.ReadOnly = true;
            // carColumn8
            this.carColumn8.HeaderText = "使用性质";
            this.carColumn8.Name = "carColumn8";
            this.carColumn8.ReadOnly = true;
            // carColumn9
            this.carColumn9.HeaderText = "燃料种类";
            this.carColumn9.Name = "carColumn9";
            this.carColumn9.ReadOnly = true;
            // carColumn10
            this.carColumn10.HeaderText = "核定载客";
            this.carColumn10.Name = "carColumn10";
            this.carColumn10.ReadOnly = true;
            // carColumn11
            this.carColumn11.HeaderText = "排气量";
            this.carColumn11.Name = "carColumn11";
            this.carColumn11.ReadOnly = true;
            // carColumn12
            this.carColumn12.HeaderText = "总质量";
            this.carColumn12.Name = "carColumn12";
            this.carColumn12.ReadOnly = true;
            // carColumn13
            this.carColumn13.HeaderText = "核定载质量";
            this.carColumn13.Name = "carColumn13";
            this.carColumn13.ReadOnly = true;
            // carColumn14
            this.carColumn14.HeaderText = "整备质量";
            this.carColumn14.Name = "carColumn14";
            this.carColumn14.ReadOnly = true;
            // carColumn15
            this.carColumn15.HeaderText = "取得所有权日期";
            this.carColumn15.Name = "carColumn15";
            this.carColumn15.ReadOnly = true;
            // carColumn16
            this.carColumn16.HeaderText = "使用人";
            this.carColumn16.Name = "carColumn16";
            this.carColumn16.ReadOnly = true;
            // carColumn17
            this.carColumn17.HeaderText = "联系电话";
            this.carColumn17.Name = "carColumn17";
            this.carColumn17.ReadOnly = true;
            // carColumn18
            this.carColumn18.HeaderText = "备注";
            this.carColumn18.Name = "carColumn18";
            this.carColumn18.ReadOnly = true;
            // dataGridView2
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
                this.shipColumn1,
                this.shipColumn2,
                this.shipColumn3,
                this.shipColumn4,
                this.shipColumn5,
                this.shipColumn6,
                this.shipColumn7,
                this.shipColumn8,
                this.shipColumn9,
                this.shipColumn10,
                this.shipColumn11,
                this.shipColumn12,
                this.shipColumn13,
                this.shipColumn14,
                this.shipColumn15,
                this.shipColumn16});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip3;
            this.dataGridView2.Dock = DockStyle.Fill;
            this.dataGridView2.Location = new Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellBeginEdit += this.dataGridView_CellBeginEdit;
            this.dataGridView2.CellContentClick += this.dataGridView2_CellContentClick;
            this.dataGridView2.CellDoubleClick += this.dataGridView_CellDoubleClick;
            this.dataGridView2.CellEndEdit += this.dataGridView_CellEndEdit;
            this.dataGridView2.CellMouseDoubleClick += this.dataGridView2_CellMouseDoubleClick;
            this.dataGridView2.ColumnHeaderMouseClick += this.dataGridView_ColumnHeaderMouseClick;
            this.dataGridView2.Enter += this.dataGridView2_Enter;
            this.dataGridView2.MouseDown += this.dataGridView_MouseDown;
            this.dataGridView2.MouseEnter += this.dataGridView2_MouseEnter;
            // shipColumn1
            this.shipColumn1.HeaderText = "序号";
            this.shipColumn1.Name = "shipColumn1";
            this.shipColumn1.ReadOnly = true;
            this.shipColumn1.Width = 50;
            // shipColumn2
            this.shipColumn2.HeaderText = "选择";
            this.shipColumn2.Name = "shipColumn2";
            this.shipColumn2.Width = 40;
            // shipColumn3
            this.shipColumn3.HeaderText = "船舶名称";
            this.shipColumn3.Name = "shipColumn3";
            this.shipColumn3.ReadOnly = true;
            // shipColumn4
            this.shipColumn4.HeaderText = "船籍港";
            this.shipColumn4.Name = "shipColumn4";
            this.shipColumn4.ReadOnly = true;
            // shipColumn5
            this.shipColumn5.HeaderText = "船舶识别号";
            this.shipColumn5.Name = "shipColumn5";
            this.shipColumn5.ReadOnly = true;
            // shipColumn6
            this.shipColumn6.HeaderText = "船舶种类";
            this.shipColumn6.Name = "shipColumn6";
            this.shipColumn6.ReadOnly = true;
            // shipColumn7
            this.shipColumn7.HeaderText = "录入时间";
            this.shipColumn7.Name = "shipColumn7";
            this.shipColumn7.ReadOnly = true;
            // shipColumn8
            this.shipColumn8.HeaderText = "总吨位";
            this.shipColumn8.Name = "shipColumn8";
            this.shipColumn8.ReadOnly = true;
            // shipColumn9
            this.shipColumn9.HeaderText = "净吨位";
            this.shipColumn9.Name = "shipColumn9";
            this.shipColumn9.ReadOnly = true;
            // shipColumn10
            this.shipColumn10.HeaderText = "主机功率";
            this.shipColumn10.Name = "shipColumn10";
            this.shipColumn10.ReadOnly = true;
            // shipColumn11
            this.shipColumn11.HeaderText = "艇身长度";
            this.shipColumn11.Name = "shipColumn11";
            this.shipColumn11.ReadOnly = true;
            // shipColumn12
            this.shipColumn12.HeaderText = "取得所有权日期";
            this.shipColumn12.Name = "shipColumn12";
            this.shipColumn12.ReadOnly = true;
            // shipColumn13
            this.shipColumn13.HeaderText = "改建日期";
            this.shipColumn13.Name = "shipColumn13";
            this.shipColumn13.ReadOnly = true;
            // shipColumn14
            this.shipColumn14.HeaderText = "使用人";
            this.shipColumn14.Name = "shipColumn14";
            this.shipColumn14.ReadOnly = true;
            // shipColumn15
            this.shipColumn15.HeaderText = "联系电话";
            this.shipColumn15.Name = "shipColumn15";
            this.shipColumn15.ReadOnly = true;
            // shipColumn16
            this.shipColumn16.HeaderText = "备注";
            this.shipColumn16.Name = "shipColumn16";
            this.shipColumn16.ReadOnly = true;
            // saveFileDialog1
            this.saveFileDialog1.FileOk += this.saveFileDialog1_FileOk;
            // openFileDialog1
            this.openFileDialog1.FileOk += this.openFileDialog1_FileOk;
            // Form1
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "车船税报盘系统";
            this.FormClosing += this.Form1_FormClosing;
            this.KeyDown += this.Form1_KeyDown;
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip3.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem 报盘文件导入BToolStripMenuItem;
        private ToolStripMenuItem 生成报盘文件EToolStripMenuItem;
        private ToolStripMenuItem excel文件XToolStripMenuItem;
        private ToolStripMenuItem 文本文件TToolStripMenuItem;
        private ToolStripMenuItem 导出为EToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 报盘日志LToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 退出XToolStripMenuItem;
        private ToolStripMenuItem 文件FToolStripMenuItem;
        private ToolStripMenuItem 车辆CToolStripMenuItem3;
        private ToolStripMenuItem 船舶SToolStripMenuItem1;
        private ToolStripMenuItem 编辑当前行UToolStripMenuItem;
        private ToolStripMenuItem 删除选中DToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 刷新列表RToolStripMenuItem;
        private ToolStripMenuItem 车辆CToolStripMenuItem;
        private ToolStripMenuItem 船舶SToolStripMenuItem2;
        private ToolStripMenuItem 查询SToolStripMenuItem;
        private ToolStripMenuItem 编辑EToolStripMenuItem;
        private ToolStripMenuItem 导入IToolStripMenuItem;
        private ToolStripMenuItem 导出EToolStripMenuItem;
        private ToolStripMenuItem 数据库DToolStripMenuItem;
        private ToolStripMenuItem 帮助说明HToolStripMenuItem;
        private ToolStripMenuItem 关于本软件AToolStripMenuItem;
        private ToolStripMenuItem 帮助HToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton 生成报盘文件toolStripButton;
        private ToolStripButton 删除选中toolStripButton;
        private ToolStripButton 编辑选中行toolStripButton;
        private ToolStripButton 刷新列表toolStripButton;
        private ToolStripButton 查询toolStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox 查询框toolStripTextBox;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 车辆ToolStripMenuItem;
        private ToolStripMenuItem 船舶ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 全部ToolStripMenuItem;
        private ToolStripMenuItem 车辆CToolStripMenuItem1;
        private ToolStripMenuItem 船舶SToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 生成报盘文件ToolStripMenuItem;
        private ToolStripMenuItem 删除选中ToolStripMenuItem;
        private ToolStripMenuItem 刷新toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 全部显示ToolStripMenuItem;
        private ToolStripMenuItem 未报盘ToolStripMenuItem;
        private ToolStripMenuItem 已报盘ToolStripMenuItem;
        private ToolStripMenuItem 显示ToolStripMenuItem;
        private ToolStripMenuItem 红色ToolStripMenuItem;
        private ToolStripMenuItem 蓝色ToolStripMenuItem;
        private ToolStripMenuItem 绿色ToolStripMenuItem;
        private ToolStripMenuItem 紫色ToolStripMenuItem;
        private ToolStripMenuItem 橙色ToolStripMenuItem;
        private ToolStripMenuItem 颜色ToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Panel panel1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private Label label1;
        private TextBox txtPayerName;
        private Label label2;
        private TextBox txtPayerCode;
        private Label label3;
        private TextBox txtContactTel;
        private Label label4;
        private TextBox txtPayerCodeOld;
        private Button button6;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private Label label5;
        private TextBox txtCarNum;
        private Label label6;
        private ComboBox txtCarType;
        private Label label7;
        private TextBox txtEngineNum;
        private Label label8;
        private TextBox txtEngineNum1;
        private Label label9;
        private TextBox txtFrameNum;
        private Label label10;
        private TextBox txtFrameNum1;
        private Label label11;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label12;
        private ComboBox txtFuelType;
        private Label label13;
        private TextBox txtPassPeocount;
        private Label label14;
        private TextBox txtDisplacement;
        private Label label15;
        private TextBox txtTotalMass;
        private Label label16;
        private TextBox txtPassMass;
        private Label label17;
        private TextBox txtEmptyMass;
        private Label label18;
        private TextBox txtGainDate;
        private Label label19;
        private TextBox txtUseName;
        private Label label20;
        private TextBox txtUserPhoneTel;
        private Label label21;
        private TextBox txtRemark;
        private Button button1;
        private Button button3;
        private Button button7;
        private Button button5;
        private Label label22;
        private TextBox txtShipName;
        private Label label23;
        private TextBox txtShipPort;
        private Label label24;
        private TextBox txtShipNum;
        private Label label25;
        private ComboBox txtShipType;
        private Label label26;
        private TextBox txtTotalTonnage;
        private Label label27;
        private TextBox txtNetTonnage;
        private Label label28;
        private TextBox txtPower;
        private Label label29;
        private TextBox txtLen;
        private Label label30;
        private TextBox txtGainDate2;
        private Label label31;
        private TextBox txtRebuildDate;
        private Label label32;
        private TextBox txtUseName2;
        private Label label33;
        private TextBox txtUserPhoneTel2;
        private Label label34;
        private TextBox txtRemark2;
        private Button button2;
        private Button button4;
        private Button button8;
        private DataGridViewTextBoxColumn carColumn1;
        private DataGridViewCheckBoxColumn carColumn2;
        private DataGridViewTextBoxColumn carColumn3;
        private DataGridViewTextBoxColumn carColumn4;
        private DataGridViewTextBoxColumn carColumn5;
        private DataGridViewTextBoxColumn carColumn6;
        private DataGridViewTextBoxColumn carColumn7;
        private DataGridViewTextBoxColumn carColumn8;
        private DataGridViewTextBoxColumn carColumn9;
        private DataGridViewTextBoxColumn carColumn10;
        private DataGridViewTextBoxColumn carColumn11;
        private DataGridViewTextBoxColumn carColumn12;
        private DataGridViewTextBoxColumn carColumn13;
        private DataGridViewTextBoxColumn carColumn14;
        private DataGridViewTextBoxColumn carColumn15;
        private DataGridViewTextBoxColumn carColumn16;
        private DataGridViewTextBoxColumn carColumn17;
        private DataGridViewTextBoxColumn carColumn18;
        private DataGridViewTextBoxColumn shipColumn1;
        private DataGridViewCheckBoxColumn shipColumn2;
        private DataGridViewTextBoxColumn shipColumn3;
        private DataGridViewTextBoxColumn shipColumn4;
        private DataGridViewTextBoxColumn shipColumn5;
        private DataGridViewTextBoxColumn shipColumn6;
        private DataGridViewTextBoxColumn shipColumn7;
        private DataGridViewTextBoxColumn shipColumn8;
        private DataGridViewTextBoxColumn shipColumn9;
        private DataGridViewTextBoxColumn shipColumn10;
        private DataGridViewTextBoxColumn shipColumn11;
        private DataGridViewTextBoxColumn shipColumn12;
        private DataGridViewTextBoxColumn shipColumn13;
        private DataGridViewTextBoxColumn shipColumn14;
        private DataGridViewTextBoxColumn shipColumn15;
        private DataGridViewTextBoxColumn shipColumn16;
    }
}
