namespace evvator
{
    partial class Form主窗体
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form主窗体));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Dgv_报警表 = new System.Windows.Forms.DataGridView();
            this.报警码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.故障名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.能否复位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_报警信息显示 = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel报警状态区 = new System.Windows.Forms.Panel();
            this.pictureBox四横 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel菜单栏区 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.menu_fun = new System.Windows.Forms.MenuStrip();
            this.menu参数下载操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu下载用户基础参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.menu下载CIA_301参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.menu下载CIA_402参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu参数保存操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu保存用户基础参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.menu保存CIA_301参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.menu保存CIA_402参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu参数恢复操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu恢复用户基础参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menu恢复CIA301参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.menu恢复CIA402参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu参数导出操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuH_用户基础参数表导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCanOpen_CIA301表导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCanOpen_CIA402表导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu参数导入操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuH_用户基础参数表导入 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCanOpen_CIA301表导入 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCanOpen_CIA402表导入 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu内部使能控制 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu生效内部使能 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu解除内部使能 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu快捷功能操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu故障报警复位 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu软件重启复位 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menu历史故障记录清除 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.menu普通模式位置标零 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu厂家特殊操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu电机码盘调零 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menu厂家一键恢复 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.menu厂家一键导入 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.menu更改注册参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.menu固件密文生成 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu调试软件版本记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.menu驱动产品使用说明 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.menu驱动固件更新下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.menu通讯报文格式组建 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.menu右击菜单_param = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenu下载用户基础参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu保存用户基础参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu恢复用户基础参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu清空参数设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导出param表格本地保存CSV文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导入paramCSV文件表格设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导入paramCSV文件表格当前值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenuParam添加至示波器页监控通道1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenuParam添加至示波器页监控通道2 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList_tab页logo = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonDI1取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI2取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI2恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDI3取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI3恢复按钮 = new System.Windows.Forms.Button();
            this.labelDI5端子已关联功能 = new System.Windows.Forms.Label();
            this.buttonDI1恢复按钮 = new System.Windows.Forms.Button();
            this.labelDI4端子已关联功能 = new System.Windows.Forms.Label();
            this.buttonDI5恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDI5取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI4恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDI4取反按钮 = new System.Windows.Forms.Button();
            this.labelDI1端子已关联功能 = new System.Windows.Forms.Label();
            this.labelDI2端子已关联功能 = new System.Windows.Forms.Label();
            this.labelDI3端子已关联功能 = new System.Windows.Forms.Label();
            this.labelDO5端子已关联功能 = new System.Windows.Forms.Label();
            this.labelDO4端子已关联功能 = new System.Windows.Forms.Label();
            this.labelDO3端子已关联功能 = new System.Windows.Forms.Label();
            this.buttonDO1取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO1恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDO2恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDO2取反按钮 = new System.Windows.Forms.Button();
            this.labelDO2端子已关联功能 = new System.Windows.Forms.Label();
            this.labelDO1端子已关联功能 = new System.Windows.Forms.Label();
            this.buttonDO3取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO4恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDO3恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDO5取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO5恢复按钮 = new System.Windows.Forms.Button();
            this.buttonDO4取反按钮 = new System.Windows.Forms.Button();
            this.label输入端子监控操作 = new System.Windows.Forms.Label();
            this.label报警状态 = new System.Windows.Forms.Label();
            this.label输出端子监控操作 = new System.Windows.Forms.Label();
            this.groupBox通讯扫描设置 = new System.Windows.Forms.GroupBox();
            this.label站号ID扫描范围到 = new System.Windows.Forms.Label();
            this.label波特率扫描范围到 = new System.Windows.Forms.Label();
            this.combox波特率max = new System.Windows.Forms.ComboBox();
            this.label超时等待时间 = new System.Windows.Forms.Label();
            this.combox波特率min = new System.Windows.Forms.ComboBox();
            this.textBox超时等待时间 = new System.Windows.Forms.TextBox();
            this.text站号max = new System.Windows.Forms.TextBox();
            this.text站号min = new System.Windows.Forms.TextBox();
            this.label站号ID扫描范围从 = new System.Windows.Forms.Label();
            this.label波特率扫描范围从 = new System.Windows.Forms.Label();
            this.groupBox通讯连接设置 = new System.Windows.Forms.GroupBox();
            this.text站号 = new System.Windows.Forms.TextBox();
            this.combox校验 = new System.Windows.Forms.ComboBox();
            this.label连接站号地址 = new System.Windows.Forms.Label();
            this.label数据帧停止位 = new System.Windows.Forms.Label();
            this.label通讯奇偶校验 = new System.Windows.Forms.Label();
            this.label通讯波特率 = new System.Windows.Forms.Label();
            this.combox串口名称 = new System.Windows.Forms.ComboBox();
            this.buttonCom扫描 = new System.Windows.Forms.Button();
            this.combox停止位 = new System.Windows.Forms.ComboBox();
            this.combox波特率 = new System.Windows.Forms.ComboBox();
            this.groupBox报文显示区 = new System.Windows.Forms.GroupBox();
            this.textBox报文显示区 = new System.Windows.Forms.TextBox();
            this.label_传输周期时间 = new System.Windows.Forms.Label();
            this.label_通讯错误计数 = new System.Windows.Forms.Label();
            this.label_通讯成功计数 = new System.Windows.Forms.Label();
            this.checkBox打印写报文 = new System.Windows.Forms.CheckBox();
            this.checkBox打印读报文 = new System.Windows.Forms.CheckBox();
            this.label1报文计数 = new System.Windows.Forms.Label();
            this.button进入官网产品浏览 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.button恢复用户参数 = new System.Windows.Forms.Button();
            this.button电机回零 = new System.Windows.Forms.Button();
            this.button电机标零 = new System.Windows.Forms.Button();
            this.button电机使能OFF = new System.Windows.Forms.Button();
            this.button电机使能ON = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.button永久保存参数 = new System.Windows.Forms.Button();
            this.button下载导入的参数 = new System.Windows.Forms.Button();
            this.buttonCSV文件参数导入 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.button_海康CSV文件参数导入 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1_下载变更参数 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_CIA402最近一次命令 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_对象字典显示修改方式 = new System.Windows.Forms.Label();
            this.label_CIA402当前反馈状态 = new System.Windows.Forms.Label();
            this.label_CIA402当前控制模式 = new System.Windows.Forms.Label();
            this.label_NMT网络管理状态 = new System.Windows.Forms.Label();
            this.label_TPDO通道有效数据总长度 = new System.Windows.Forms.Label();
            this.label_RPDO通道有效数据总长度 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label_CIA402最近一次命令B = new System.Windows.Forms.Label();
            this.label_CIA402当前反馈状态B = new System.Windows.Forms.Label();
            this.label_CIA402当前控制模式B = new System.Windows.Forms.Label();
            this.label_NMT网络管理状态B = new System.Windows.Forms.Label();
            this.label_TPDO通道有效数据量B = new System.Windows.Forms.Label();
            this.label_RPDO通道有效数据量B = new System.Windows.Forms.Label();
            this.button报文暂停 = new System.Windows.Forms.Button();
            this.button停止扫描 = new System.Windows.Forms.Button();
            this.button报文打印 = new System.Windows.Forms.Button();
            this.button开始扫描 = new System.Windows.Forms.Button();
            this.button通讯连接 = new System.Windows.Forms.Button();
            this.button通讯断开 = new System.Windows.Forms.Button();
            this.label电机状态监控 = new System.Windows.Forms.Label();
            this.label使能状态 = new System.Windows.Forms.Label();
            this.label当前位置P = new System.Windows.Forms.Label();
            this.label当前速度R = new System.Windows.Forms.Label();
            this.label平均负载 = new System.Windows.Forms.Label();
            this.label母线电压V = new System.Windows.Forms.Label();
            this.label脉冲计数P = new System.Windows.Forms.Label();
            this.label当前电流A = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.radioButtonXY坐标显示选择自动适应 = new System.Windows.Forms.RadioButton();
            this.radioButtonXY坐标显示选择手动设置 = new System.Windows.Forms.RadioButton();
            this.checkBox通道2使能 = new System.Windows.Forms.CheckBox();
            this.checkBox通道1使能 = new System.Windows.Forms.CheckBox();
            this.groupBox通道关联 = new System.Windows.Forms.GroupBox();
            this.combox_通道2关联选择 = new System.Windows.Forms.ComboBox();
            this.label通道2监控选择 = new System.Windows.Forms.Label();
            this.combox_通道1关联选择 = new System.Windows.Forms.ComboBox();
            this.label通道1监控选择 = new System.Windows.Forms.Label();
            this.groupBox操作按钮 = new System.Windows.Forms.GroupBox();
            this.button示波器停止 = new System.Windows.Forms.Button();
            this.button示波器启动 = new System.Windows.Forms.Button();
            this.button示波器刷新 = new System.Windows.Forms.Button();
            this.groupBox手动XY坐标范围 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.labelY轴纵坐标 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelX轴横坐标 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.text_XY坐标手动设置Xmin = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Xmax = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Ymin = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Ymax = new System.Windows.Forms.TextBox();
            this.labelDgv_Hxx_表名 = new System.Windows.Forms.Label();
            this.labelDgv_301C表名 = new System.Windows.Forms.Label();
            this.labelDgv_402C表 = new System.Windows.Forms.Label();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.tabCan操作窗口 = new System.Windows.Forms.TabPage();
            this.label_快速停机C = new System.Windows.Forms.Label();
            this.label_伺服准备好C = new System.Windows.Forms.Label();
            this.label_故障停机C = new System.Windows.Forms.Label();
            this.label_初始化C = new System.Windows.Forms.Label();
            this.label_伺服运行C = new System.Windows.Forms.Label();
            this.label_等待打开使能C = new System.Windows.Forms.Label();
            this.label_伺服无故障C = new System.Windows.Forms.Label();
            this.Dgv_402C表 = new System.Windows.Forms.DataGridView();
            this.menu右击菜单_Canopen402C = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenu下载CIA_402参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu保存CIA_402参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu恢复CIA_402参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu清空402C设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导出402C表格本地保存CSV文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导入402CCSV文件表格设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导入402CCSV文件表格当前值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu402C添加至示波器页监控通道1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu402C添加至示波器页监控通道2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Dgv_301C表 = new System.Windows.Forms.DataGridView();
            this.menu右击菜单_Canopen301C = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenu下载CIA_301参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu保存CIA_301参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu恢复CIA_301参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu清空301C设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导出301C表格本地保存CSV文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导入301CCSV文件表格设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu导入301CCSV文件表格当前值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu301C添加至示波器页监控通道1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenu301C添加至示波器页监控通道2 = new System.Windows.Forms.ToolStripMenuItem();
            this.label_故障C = new System.Windows.Forms.Label();
            this.pictureBox_canopen = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_CIA402当前状态C = new System.Windows.Forms.Label();
            this.label_CIA402当前模式C = new System.Windows.Forms.Label();
            this.label_CIA402最近1次命令C = new System.Windows.Forms.Label();
            this.label_NMT网络状态C = new System.Windows.Forms.Label();
            this.label_RPDO总长度C = new System.Windows.Forms.Label();
            this.label_TPDO总长度C = new System.Windows.Forms.Label();
            this.radioButton_10进制视图C = new System.Windows.Forms.RadioButton();
            this.radioButton_16进制视图C = new System.Windows.Forms.RadioButton();
            this.tab海康专用窗口 = new System.Windows.Forms.TabPage();
            this.panel海康快速调试 = new System.Windows.Forms.Panel();
            this.button_海康模式变更确认 = new System.Windows.Forms.Button();
            this.comboBox_控制模式选择 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label_海康当前控制模式 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button_海康速度写入 = new System.Windows.Forms.Button();
            this.textBox_海康速度输入 = new System.Windows.Forms.TextBox();
            this.label_海康当前速度反馈 = new System.Windows.Forms.Label();
            this.button_海康电机失能停止 = new System.Windows.Forms.Button();
            this.button_海康电机使能运行 = new System.Windows.Forms.Button();
            this.panel海康快速设置 = new System.Windows.Forms.Panel();
            this.checkBox_海康是否生效第二步的操作 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.button_海康保存变更参数 = new System.Windows.Forms.Button();
            this.button_海康下载变更参数 = new System.Windows.Forms.Button();
            this.panel_海康第二步设置电机站号 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.textBox_海康设置电机站号输入 = new System.Windows.Forms.TextBox();
            this.button_海康站号加1 = new System.Windows.Forms.Button();
            this.button_海康站号减1 = new System.Windows.Forms.Button();
            this.panel速度波动测试 = new System.Windows.Forms.Panel();
            this.label_海康l滤波时间 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox海康允许波动范围 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label_海康运行时间 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox海康延时采样时间 = new System.Windows.Forms.TextBox();
            this.label_速度波动结果 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label速度采样最小值 = new System.Windows.Forms.Label();
            this.label速度采样最大值 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel海康复位功能 = new System.Windows.Forms.Panel();
            this.button_海康软件复位重启 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.tab观道专用窗口 = new System.Windows.Forms.TabPage();
            this.panel观道快速调试区 = new System.Windows.Forms.Panel();
            this.label_观道快速运行操作 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label电机使能状态 = new System.Windows.Forms.Label();
            this.label电机当前位置 = new System.Windows.Forms.Label();
            this.panel观道快速设置区 = new System.Windows.Forms.Panel();
            this.label_观道快速参数设置 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.textBox观道设置电机站号输入 = new System.Windows.Forms.TextBox();
            this.button站号加1 = new System.Windows.Forms.Button();
            this.button站号减1 = new System.Windows.Forms.Button();
            this.tab示波设置窗口 = new System.Windows.Forms.TabPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tab通讯设置窗口 = new System.Windows.Forms.TabPage();
            this.groupBox产品解决方案 = new System.Windows.Forms.GroupBox();
            this.label定制解决方案 = new System.Windows.Forms.Label();
            this.label集成分体无刷 = new System.Windows.Forms.Label();
            this.label开环闭环步进 = new System.Windows.Forms.Label();
            this.label高压伺服 = new System.Windows.Forms.Label();
            this.label低压伺服 = new System.Windows.Forms.Label();
            this.label通讯连接提示 = new System.Windows.Forms.Label();
            this.tab参数设置窗口 = new System.Windows.Forms.TabPage();
            this.treeView参数选择 = new System.Windows.Forms.TreeView();
            this.combox_main = new System.Windows.Forms.ComboBox();
            this.Dgv_Hxx_表 = new System.Windows.Forms.DataGridView();
            this.tab页选项卡 = new System.Windows.Forms.TabControl();
            this.tab总线监视窗口 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_PDO通道减B = new System.Windows.Forms.Button();
            this.button_PDO通道加B = new System.Windows.Forms.Button();
            this.label_当前PDO通道B = new System.Windows.Forms.Label();
            this.radioButton_10进制显示B = new System.Windows.Forms.RadioButton();
            this.radioButton_16进制显示B = new System.Windows.Forms.RadioButton();
            this.label_CIA402最近1次命令B = new System.Windows.Forms.Label();
            this.label_CIA402当前状态B = new System.Windows.Forms.Label();
            this.label_CIA402当前模式B = new System.Windows.Forms.Label();
            this.label_NMT网络状态B = new System.Windows.Forms.Label();
            this.label_TPDO总长度B = new System.Windows.Forms.Label();
            this.label_RPDO总长度B = new System.Windows.Forms.Label();
            this.label_伺服准备好B = new System.Windows.Forms.Label();
            this.label_快速停机B = new System.Windows.Forms.Label();
            this.label_故障停机B = new System.Windows.Forms.Label();
            this.label_故障B = new System.Windows.Forms.Label();
            this.label_伺服运行B = new System.Windows.Forms.Label();
            this.label_伺服无故障B = new System.Windows.Forms.Label();
            this.label_等待打开使能B = new System.Windows.Forms.Label();
            this.label_初始化B = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Dgv_402B表 = new System.Windows.Forms.DataGridView();
            this.Dgv_301B表 = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel输入端子监控区 = new System.Windows.Forms.Panel();
            this.DI1关联功能文本框 = new System.Windows.Forms.Label();
            this.DI4关联功能文本框 = new System.Windows.Forms.Label();
            this.DI5关联功能文本框 = new System.Windows.Forms.Label();
            this.DI2关联功能文本框 = new System.Windows.Forms.Label();
            this.DI3关联功能文本框 = new System.Windows.Forms.Label();
            this.DI4输入状态灯 = new System.Windows.Forms.Label();
            this.DI5输入状态灯 = new System.Windows.Forms.Label();
            this.DI2输入状态灯 = new System.Windows.Forms.Label();
            this.DI1输入状态灯 = new System.Windows.Forms.Label();
            this.DI3输入状态灯 = new System.Windows.Forms.Label();
            this.panel输出端子监控区 = new System.Windows.Forms.Panel();
            this.DO5关联功能文本框 = new System.Windows.Forms.Label();
            this.DO4关联功能文本框 = new System.Windows.Forms.Label();
            this.DO3关联功能文本框 = new System.Windows.Forms.Label();
            this.DO2关联功能文本框 = new System.Windows.Forms.Label();
            this.DO1关联功能文本框 = new System.Windows.Forms.Label();
            this.DO4输出状态灯 = new System.Windows.Forms.Label();
            this.DO5输出状态灯 = new System.Windows.Forms.Label();
            this.DO1输出状态灯 = new System.Windows.Forms.Label();
            this.DO3输出状态灯 = new System.Windows.Forms.Label();
            this.DO2输出状态灯 = new System.Windows.Forms.Label();
            this.label_使能状态 = new System.Windows.Forms.Label();
            this.label_当前位置 = new System.Windows.Forms.Label();
            this.label_当前速度 = new System.Windows.Forms.Label();
            this.label_当前转矩 = new System.Windows.Forms.Label();
            this.label_当前电压 = new System.Windows.Forms.Label();
            this.label_脉冲个数 = new System.Windows.Forms.Label();
            this.label_当前电流 = new System.Windows.Forms.Label();
            this.panel电机状态监控区 = new System.Windows.Forms.Panel();
            this.label_通讯状态 = new System.Windows.Forms.Label();
            this.label宣传文本 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_报警表)).BeginInit();
            this.panel报警状态区.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox四横)).BeginInit();
            this.panel菜单栏区.SuspendLayout();
            this.menu_fun.SuspendLayout();
            this.menu右击菜单_param.SuspendLayout();
            this.groupBox通讯扫描设置.SuspendLayout();
            this.groupBox通讯连接设置.SuspendLayout();
            this.groupBox报文显示区.SuspendLayout();
            this.groupBox通道关联.SuspendLayout();
            this.groupBox操作按钮.SuspendLayout();
            this.groupBox手动XY坐标范围.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.tabCan操作窗口.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_402C表)).BeginInit();
            this.menu右击菜单_Canopen402C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_301C表)).BeginInit();
            this.menu右击菜单_Canopen301C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_canopen)).BeginInit();
            this.panel1.SuspendLayout();
            this.tab海康专用窗口.SuspendLayout();
            this.panel海康快速调试.SuspendLayout();
            this.panel海康快速设置.SuspendLayout();
            this.panel_海康第二步设置电机站号.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel速度波动测试.SuspendLayout();
            this.panel海康复位功能.SuspendLayout();
            this.tab观道专用窗口.SuspendLayout();
            this.panel观道快速调试区.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel观道快速设置区.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tab示波设置窗口.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tab通讯设置窗口.SuspendLayout();
            this.groupBox产品解决方案.SuspendLayout();
            this.tab参数设置窗口.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Hxx_表)).BeginInit();
            this.tab页选项卡.SuspendLayout();
            this.tab总线监视窗口.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_402B表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_301B表)).BeginInit();
            this.panel输入端子监控区.SuspendLayout();
            this.panel输出端子监控区.SuspendLayout();
            this.panel电机状态监控区.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dgv_报警表
            // 
            this.Dgv_报警表.AllowUserToAddRows = false;
            this.Dgv_报警表.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_报警表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_报警表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_报警表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Dgv_报警表, "Dgv_报警表");
            this.Dgv_报警表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_报警表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.报警码,
            this.类型,
            this.故障名称,
            this.能否复位});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_报警表.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_报警表.GridColor = System.Drawing.Color.LightGray;
            this.Dgv_报警表.MultiSelect = false;
            this.Dgv_报警表.Name = "Dgv_报警表";
            this.Dgv_报警表.ReadOnly = true;
            this.Dgv_报警表.RowHeadersVisible = false;
            this.Dgv_报警表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_报警表.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_报警表.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgv_报警表.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_报警表.RowTemplate.Height = 35;
            this.Dgv_报警表.RowTemplate.ReadOnly = true;
            this.Dgv_报警表.TabStop = false;
            // 
            // 报警码
            // 
            this.报警码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.报警码.DefaultCellStyle = dataGridViewCellStyle5;
            this.报警码.FillWeight = 55F;
            resources.ApplyResources(this.报警码, "报警码");
            this.报警码.Name = "报警码";
            this.报警码.ReadOnly = true;
            // 
            // 类型
            // 
            this.类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类型.DefaultCellStyle = dataGridViewCellStyle6;
            this.类型.FillWeight = 40F;
            resources.ApplyResources(this.类型, "类型");
            this.类型.Name = "类型";
            this.类型.ReadOnly = true;
            // 
            // 故障名称
            // 
            this.故障名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.故障名称.DefaultCellStyle = dataGridViewCellStyle7;
            this.故障名称.FillWeight = 70F;
            resources.ApplyResources(this.故障名称, "故障名称");
            this.故障名称.Name = "故障名称";
            this.故障名称.ReadOnly = true;
            // 
            // 能否复位
            // 
            this.能否复位.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.能否复位.DefaultCellStyle = dataGridViewCellStyle8;
            this.能否复位.FillWeight = 55F;
            resources.ApplyResources(this.能否复位, "能否复位");
            this.能否复位.Name = "能否复位";
            this.能否复位.ReadOnly = true;
            // 
            // text_报警信息显示
            // 
            this.text_报警信息显示.BackColor = System.Drawing.Color.WhiteSmoke;
            this.text_报警信息显示.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.text_报警信息显示, "text_报警信息显示");
            this.text_报警信息显示.Name = "text_报警信息显示";
            this.text_报警信息显示.ReadOnly = true;
            this.text_报警信息显示.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // panel报警状态区
            // 
            this.panel报警状态区.BackColor = System.Drawing.SystemColors.Control;
            this.panel报警状态区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel报警状态区.Controls.Add(this.pictureBox四横);
            this.panel报警状态区.Controls.Add(this.Dgv_报警表);
            this.panel报警状态区.Controls.Add(this.text_报警信息显示);
            resources.ApplyResources(this.panel报警状态区, "panel报警状态区");
            this.panel报警状态区.Name = "panel报警状态区";
            // 
            // pictureBox四横
            // 
            resources.ApplyResources(this.pictureBox四横, "pictureBox四横");
            this.pictureBox四横.BackColor = System.Drawing.Color.Black;
            this.pictureBox四横.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox四横.Name = "pictureBox四横";
            this.pictureBox四横.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel菜单栏区
            // 
            this.panel菜单栏区.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel菜单栏区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel菜单栏区.Controls.Add(this.progressBar1);
            this.panel菜单栏区.Controls.Add(this.menu_fun);
            resources.ApplyResources(this.panel菜单栏区, "panel菜单栏区");
            this.panel菜单栏区.Name = "panel菜单栏区";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // menu_fun
            // 
            resources.ApplyResources(this.menu_fun, "menu_fun");
            this.menu_fun.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.menu_fun.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menu_fun.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu_fun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu参数下载操作,
            this.menu参数保存操作,
            this.menu参数恢复操作,
            this.menu参数导出操作,
            this.menu参数导入操作,
            this.menu内部使能控制,
            this.menu快捷功能操作,
            this.menu厂家特殊操作,
            this.menu帮助});
            this.menu_fun.Name = "menu_fun";
            // 
            // menu参数下载操作
            // 
            this.menu参数下载操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu下载用户基础参数,
            this.toolStripSeparator16,
            this.menu下载CIA_301参数,
            this.toolStripSeparator17,
            this.menu下载CIA_402参数});
            resources.ApplyResources(this.menu参数下载操作, "menu参数下载操作");
            this.menu参数下载操作.Name = "menu参数下载操作";
            this.menu参数下载操作.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu参数下载操作.Tag = "1";
            // 
            // menu下载用户基础参数
            // 
            resources.ApplyResources(this.menu下载用户基础参数, "menu下载用户基础参数");
            this.menu下载用户基础参数.Name = "menu下载用户基础参数";
            this.menu下载用户基础参数.Click += new System.EventHandler(this.menu下载用户基础参数_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // menu下载CIA_301参数
            // 
            resources.ApplyResources(this.menu下载CIA_301参数, "menu下载CIA_301参数");
            this.menu下载CIA_301参数.Name = "menu下载CIA_301参数";
            this.menu下载CIA_301参数.Click += new System.EventHandler(this.menu下载CIA_301参数_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // menu下载CIA_402参数
            // 
            resources.ApplyResources(this.menu下载CIA_402参数, "menu下载CIA_402参数");
            this.menu下载CIA_402参数.Name = "menu下载CIA_402参数";
            this.menu下载CIA_402参数.Click += new System.EventHandler(this.menu下载CIA_402参数_Click);
            // 
            // menu参数保存操作
            // 
            this.menu参数保存操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu保存用户基础参数,
            this.toolStripSeparator14,
            this.menu保存CIA_301参数,
            this.toolStripSeparator18,
            this.menu保存CIA_402参数});
            resources.ApplyResources(this.menu参数保存操作, "menu参数保存操作");
            this.menu参数保存操作.Name = "menu参数保存操作";
            this.menu参数保存操作.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu参数保存操作.Tag = "2";
            // 
            // menu保存用户基础参数
            // 
            resources.ApplyResources(this.menu保存用户基础参数, "menu保存用户基础参数");
            this.menu保存用户基础参数.Name = "menu保存用户基础参数";
            this.menu保存用户基础参数.Click += new System.EventHandler(this.menu保存用户基础参数_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // menu保存CIA_301参数
            // 
            resources.ApplyResources(this.menu保存CIA_301参数, "menu保存CIA_301参数");
            this.menu保存CIA_301参数.Name = "menu保存CIA_301参数";
            this.menu保存CIA_301参数.Click += new System.EventHandler(this.menu保存CIA_301参数_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // menu保存CIA_402参数
            // 
            resources.ApplyResources(this.menu保存CIA_402参数, "menu保存CIA_402参数");
            this.menu保存CIA_402参数.Name = "menu保存CIA_402参数";
            this.menu保存CIA_402参数.Click += new System.EventHandler(this.menu保存CIA_402参数_Click);
            // 
            // menu参数恢复操作
            // 
            this.menu参数恢复操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu恢复用户基础参数,
            this.toolStripSeparator11,
            this.menu恢复CIA301参数,
            this.toolStripSeparator13,
            this.menu恢复CIA402参数});
            resources.ApplyResources(this.menu参数恢复操作, "menu参数恢复操作");
            this.menu参数恢复操作.Name = "menu参数恢复操作";
            this.menu参数恢复操作.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu参数恢复操作.Tag = "3";
            // 
            // menu恢复用户基础参数
            // 
            resources.ApplyResources(this.menu恢复用户基础参数, "menu恢复用户基础参数");
            this.menu恢复用户基础参数.Name = "menu恢复用户基础参数";
            this.menu恢复用户基础参数.Click += new System.EventHandler(this.menu恢复用户基础参数_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // menu恢复CIA301参数
            // 
            resources.ApplyResources(this.menu恢复CIA301参数, "menu恢复CIA301参数");
            this.menu恢复CIA301参数.Name = "menu恢复CIA301参数";
            this.menu恢复CIA301参数.Click += new System.EventHandler(this.menu恢复CIA_301参数_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // menu恢复CIA402参数
            // 
            resources.ApplyResources(this.menu恢复CIA402参数, "menu恢复CIA402参数");
            this.menu恢复CIA402参数.Name = "menu恢复CIA402参数";
            this.menu恢复CIA402参数.Click += new System.EventHandler(this.menu恢复CIA_402参数_Click);
            // 
            // menu参数导出操作
            // 
            this.menu参数导出操作.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu参数导出操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuH_用户基础参数表导出,
            this.toolStripSeparator3,
            this.menuCanOpen_CIA301表导出,
            this.toolStripSeparator8,
            this.menuCanOpen_CIA402表导出});
            resources.ApplyResources(this.menu参数导出操作, "menu参数导出操作");
            this.menu参数导出操作.Name = "menu参数导出操作";
            this.menu参数导出操作.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu参数导出操作.Tag = "4";
            // 
            // menuH_用户基础参数表导出
            // 
            this.menuH_用户基础参数表导出.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份});
            resources.ApplyResources(this.menuH_用户基础参数表导出, "menuH_用户基础参数表导出");
            this.menuH_用户基础参数表导出.Name = "menuH_用户基础参数表导出";
            // 
            // menu将上位机H_用户基础参数表全盘导出生成CSV文件备份
            // 
            this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份.Name = "menu将上位机H_用户基础参数表全盘导出生成CSV文件备份";
            resources.ApplyResources(this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份, "menu将上位机H_用户基础参数表全盘导出生成CSV文件备份");
            this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份.Click += new System.EventHandler(this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // menuCanOpen_CIA301表导出
            // 
            this.menuCanOpen_CIA301表导出.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份});
            resources.ApplyResources(this.menuCanOpen_CIA301表导出, "menuCanOpen_CIA301表导出");
            this.menuCanOpen_CIA301表导出.Name = "menuCanOpen_CIA301表导出";
            // 
            // menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份
            // 
            this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份.Name = "menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份";
            resources.ApplyResources(this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份, "menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份");
            this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份.Click += new System.EventHandler(this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // menuCanOpen_CIA402表导出
            // 
            this.menuCanOpen_CIA402表导出.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份});
            resources.ApplyResources(this.menuCanOpen_CIA402表导出, "menuCanOpen_CIA402表导出");
            this.menuCanOpen_CIA402表导出.Name = "menuCanOpen_CIA402表导出";
            // 
            // menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份
            // 
            this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份.Name = "menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份";
            resources.ApplyResources(this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份, "menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份");
            this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份.Click += new System.EventHandler(this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份_Click);
            // 
            // menu参数导入操作
            // 
            this.menu参数导入操作.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu参数导入操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuH_用户基础参数表导入,
            this.toolStripSeparator26,
            this.menuCanOpen_CIA301表导入,
            this.toolStripSeparator27,
            this.menuCanOpen_CIA402表导入});
            resources.ApplyResources(this.menu参数导入操作, "menu参数导入操作");
            this.menu参数导入操作.Name = "menu参数导入操作";
            this.menu参数导入操作.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu参数导入操作.Tag = "5";
            // 
            // menuH_用户基础参数表导入
            // 
            this.menuH_用户基础参数表导入.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列,
            this.toolStripSeparator23,
            this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列});
            resources.ApplyResources(this.menuH_用户基础参数表导入, "menuH_用户基础参数表导入");
            this.menuH_用户基础参数表导入.Name = "menuH_用户基础参数表导入";
            // 
            // menu将CSV文件里设置值列导进H_用户基础参数表设置值列
            // 
            this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列.Name = "menu将CSV文件里设置值列导进H_用户基础参数表设置值列";
            resources.ApplyResources(this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列, "menu将CSV文件里设置值列导进H_用户基础参数表设置值列");
            this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // menu将CSV文件里当前值列导进H_用户基础参数表设置值列
            // 
            this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列.Name = "menu将CSV文件里当前值列导进H_用户基础参数表设置值列";
            resources.ApplyResources(this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列, "menu将CSV文件里当前值列导进H_用户基础参数表设置值列");
            this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // menuCanOpen_CIA301表导入
            // 
            this.menuCanOpen_CIA301表导入.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列,
            this.toolStripSeparator24,
            this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列});
            resources.ApplyResources(this.menuCanOpen_CIA301表导入, "menuCanOpen_CIA301表导入");
            this.menuCanOpen_CIA301表导入.Name = "menuCanOpen_CIA301表导入";
            // 
            // menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列
            // 
            this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列.Name = "menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列";
            resources.ApplyResources(this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列, "menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列");
            this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列
            // 
            this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列.Name = "menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列";
            resources.ApplyResources(this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列, "menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列");
            this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            // 
            // menuCanOpen_CIA402表导入
            // 
            this.menuCanOpen_CIA402表导入.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列,
            this.toolStripSeparator25,
            this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列});
            resources.ApplyResources(this.menuCanOpen_CIA402表导入, "menuCanOpen_CIA402表导入");
            this.menuCanOpen_CIA402表导入.Name = "menuCanOpen_CIA402表导入";
            // 
            // menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列
            // 
            this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列.Name = "menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列";
            resources.ApplyResources(this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列, "menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列");
            this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列
            // 
            this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列.Name = "menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列";
            resources.ApplyResources(this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列, "menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列");
            this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列_Click);
            // 
            // menu内部使能控制
            // 
            this.menu内部使能控制.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu生效内部使能,
            this.toolStripSeparator2,
            this.menu解除内部使能});
            resources.ApplyResources(this.menu内部使能控制, "menu内部使能控制");
            this.menu内部使能控制.Name = "menu内部使能控制";
            this.menu内部使能控制.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu内部使能控制.Tag = "6";
            // 
            // menu生效内部使能
            // 
            resources.ApplyResources(this.menu生效内部使能, "menu生效内部使能");
            this.menu生效内部使能.Name = "menu生效内部使能";
            this.menu生效内部使能.Click += new System.EventHandler(this.menu生效内部使能_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // menu解除内部使能
            // 
            resources.ApplyResources(this.menu解除内部使能, "menu解除内部使能");
            this.menu解除内部使能.Name = "menu解除内部使能";
            this.menu解除内部使能.Click += new System.EventHandler(this.menu解除内部使能_Click);
            // 
            // menu快捷功能操作
            // 
            this.menu快捷功能操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu故障报警复位,
            this.toolStripSeparator1,
            this.menu软件重启复位,
            this.toolStripSeparator6,
            this.menu历史故障记录清除,
            this.toolStripSeparator19,
            this.menu普通模式位置标零});
            resources.ApplyResources(this.menu快捷功能操作, "menu快捷功能操作");
            this.menu快捷功能操作.Name = "menu快捷功能操作";
            this.menu快捷功能操作.Tag = "7";
            // 
            // menu故障报警复位
            // 
            resources.ApplyResources(this.menu故障报警复位, "menu故障报警复位");
            this.menu故障报警复位.Name = "menu故障报警复位";
            this.menu故障报警复位.Click += new System.EventHandler(this.menu故障报警复位_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // menu软件重启复位
            // 
            resources.ApplyResources(this.menu软件重启复位, "menu软件重启复位");
            this.menu软件重启复位.Name = "menu软件重启复位";
            this.menu软件重启复位.Click += new System.EventHandler(this.menu软件重启复位_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // menu历史故障记录清除
            // 
            resources.ApplyResources(this.menu历史故障记录清除, "menu历史故障记录清除");
            this.menu历史故障记录清除.Name = "menu历史故障记录清除";
            this.menu历史故障记录清除.Click += new System.EventHandler(this.menu故障记录清除_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // menu普通模式位置标零
            // 
            resources.ApplyResources(this.menu普通模式位置标零, "menu普通模式位置标零");
            this.menu普通模式位置标零.Name = "menu普通模式位置标零";
            this.menu普通模式位置标零.Click += new System.EventHandler(this.menu普通模式位置标零_Click);
            // 
            // menu厂家特殊操作
            // 
            this.menu厂家特殊操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu电机码盘调零,
            this.toolStripSeparator7,
            this.menu厂家一键恢复,
            this.toolStripSeparator10,
            this.menu厂家一键导入,
            this.toolStripSeparator28,
            this.menu更改注册参数,
            this.toolStripSeparator51,
            this.menu固件密文生成});
            resources.ApplyResources(this.menu厂家特殊操作, "menu厂家特殊操作");
            this.menu厂家特殊操作.Name = "menu厂家特殊操作";
            this.menu厂家特殊操作.Tag = "8";
            // 
            // menu电机码盘调零
            // 
            resources.ApplyResources(this.menu电机码盘调零, "menu电机码盘调零");
            this.menu电机码盘调零.Name = "menu电机码盘调零";
            this.menu电机码盘调零.Tag = "";
            this.menu电机码盘调零.Click += new System.EventHandler(this.menu显示密码窗口_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // menu厂家一键恢复
            // 
            resources.ApplyResources(this.menu厂家一键恢复, "menu厂家一键恢复");
            this.menu厂家一键恢复.Name = "menu厂家一键恢复";
            this.menu厂家一键恢复.Click += new System.EventHandler(this.menu显示密码窗口_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // menu厂家一键导入
            // 
            resources.ApplyResources(this.menu厂家一键导入, "menu厂家一键导入");
            this.menu厂家一键导入.Name = "menu厂家一键导入";
            this.menu厂家一键导入.Click += new System.EventHandler(this.menu显示密码窗口_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // menu更改注册参数
            // 
            resources.ApplyResources(this.menu更改注册参数, "menu更改注册参数");
            this.menu更改注册参数.Name = "menu更改注册参数";
            this.menu更改注册参数.Click += new System.EventHandler(this.menu显示密码窗口_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            resources.ApplyResources(this.toolStripSeparator51, "toolStripSeparator51");
            // 
            // menu固件密文生成
            // 
            resources.ApplyResources(this.menu固件密文生成, "menu固件密文生成");
            this.menu固件密文生成.Name = "menu固件密文生成";
            this.menu固件密文生成.Click += new System.EventHandler(this.menu显示密码窗口_Click);
            // 
            // menu帮助
            // 
            this.menu帮助.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menu帮助.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.menu调试软件版本记录,
            this.toolStripSeparator44,
            this.menu驱动产品使用说明,
            this.toolStripSeparator45,
            this.menu驱动固件更新下载,
            this.toolStripSeparator12,
            this.menu通讯报文格式组建});
            resources.ApplyResources(this.menu帮助, "menu帮助");
            this.menu帮助.Name = "menu帮助";
            this.menu帮助.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu帮助.Tag = "9";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // menu调试软件版本记录
            // 
            resources.ApplyResources(this.menu调试软件版本记录, "menu调试软件版本记录");
            this.menu调试软件版本记录.Name = "menu调试软件版本记录";
            this.menu调试软件版本记录.Click += new System.EventHandler(this.menu_调试软件更新记录_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            resources.ApplyResources(this.toolStripSeparator44, "toolStripSeparator44");
            // 
            // menu驱动产品使用说明
            // 
            resources.ApplyResources(this.menu驱动产品使用说明, "menu驱动产品使用说明");
            this.menu驱动产品使用说明.Name = "menu驱动产品使用说明";
            this.menu驱动产品使用说明.Click += new System.EventHandler(this.menu_驱动产品使用说明_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            resources.ApplyResources(this.toolStripSeparator45, "toolStripSeparator45");
            // 
            // menu驱动固件更新下载
            // 
            resources.ApplyResources(this.menu驱动固件更新下载, "menu驱动固件更新下载");
            this.menu驱动固件更新下载.Name = "menu驱动固件更新下载";
            this.menu驱动固件更新下载.Click += new System.EventHandler(this.menu_驱动固件更新下载_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // menu通讯报文格式组建
            // 
            resources.ApplyResources(this.menu通讯报文格式组建, "menu通讯报文格式组建");
            this.menu通讯报文格式组建.Name = "menu通讯报文格式组建";
            this.menu通讯报文格式组建.Click += new System.EventHandler(this.menu通讯报文格式组建_Click);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            // 
            // menu右击菜单_param
            // 
            this.menu右击菜单_param.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu右击菜单_param.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenu下载用户基础参数,
            this.toolStripSeparator5,
            this.cmenu保存用户基础参数,
            this.toolStripSeparator22,
            this.cmenu恢复用户基础参数,
            this.toolStripSeparator48,
            this.cmenu清空参数设置值列,
            this.toolStripSeparator35,
            this.cmenu导出param表格本地保存CSV文件,
            this.toolStripSeparator36,
            this.cmenu导入paramCSV文件表格设置值列,
            this.toolStripSeparator37,
            this.cmenu导入paramCSV文件表格当前值列,
            this.toolStripSeparator38,
            this.cmenuParam添加至示波器页监控通道1,
            this.toolStripSeparator39,
            this.cmenuParam添加至示波器页监控通道2});
            this.menu右击菜单_param.Name = "contextMenuStrip1";
            resources.ApplyResources(this.menu右击菜单_param, "menu右击菜单_param");
            // 
            // cmenu下载用户基础参数
            // 
            resources.ApplyResources(this.cmenu下载用户基础参数, "cmenu下载用户基础参数");
            this.cmenu下载用户基础参数.Name = "cmenu下载用户基础参数";
            this.cmenu下载用户基础参数.Click += new System.EventHandler(this.menu下载用户基础参数_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // cmenu保存用户基础参数
            // 
            resources.ApplyResources(this.cmenu保存用户基础参数, "cmenu保存用户基础参数");
            this.cmenu保存用户基础参数.Name = "cmenu保存用户基础参数";
            this.cmenu保存用户基础参数.Click += new System.EventHandler(this.menu保存用户基础参数_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // cmenu恢复用户基础参数
            // 
            resources.ApplyResources(this.cmenu恢复用户基础参数, "cmenu恢复用户基础参数");
            this.cmenu恢复用户基础参数.Name = "cmenu恢复用户基础参数";
            this.cmenu恢复用户基础参数.Click += new System.EventHandler(this.menu恢复用户基础参数_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            resources.ApplyResources(this.toolStripSeparator48, "toolStripSeparator48");
            // 
            // cmenu清空参数设置值列
            // 
            this.cmenu清空参数设置值列.Name = "cmenu清空参数设置值列";
            resources.ApplyResources(this.cmenu清空参数设置值列, "cmenu清空参数设置值列");
            this.cmenu清空参数设置值列.Click += new System.EventHandler(this.menu清空用户基础参数_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            resources.ApplyResources(this.toolStripSeparator35, "toolStripSeparator35");
            // 
            // cmenu导出param表格本地保存CSV文件
            // 
            this.cmenu导出param表格本地保存CSV文件.Name = "cmenu导出param表格本地保存CSV文件";
            resources.ApplyResources(this.cmenu导出param表格本地保存CSV文件, "cmenu导出param表格本地保存CSV文件");
            this.cmenu导出param表格本地保存CSV文件.Click += new System.EventHandler(this.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            resources.ApplyResources(this.toolStripSeparator36, "toolStripSeparator36");
            // 
            // cmenu导入paramCSV文件表格设置值列
            // 
            this.cmenu导入paramCSV文件表格设置值列.Name = "cmenu导入paramCSV文件表格设置值列";
            resources.ApplyResources(this.cmenu导入paramCSV文件表格设置值列, "cmenu导入paramCSV文件表格设置值列");
            this.cmenu导入paramCSV文件表格设置值列.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
            // 
            // cmenu导入paramCSV文件表格当前值列
            // 
            this.cmenu导入paramCSV文件表格当前值列.Name = "cmenu导入paramCSV文件表格当前值列";
            resources.ApplyResources(this.cmenu导入paramCSV文件表格当前值列, "cmenu导入paramCSV文件表格当前值列");
            this.cmenu导入paramCSV文件表格当前值列.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            resources.ApplyResources(this.toolStripSeparator38, "toolStripSeparator38");
            // 
            // cmenuParam添加至示波器页监控通道1
            // 
            this.cmenuParam添加至示波器页监控通道1.Name = "cmenuParam添加至示波器页监控通道1";
            resources.ApplyResources(this.cmenuParam添加至示波器页监控通道1, "cmenuParam添加至示波器页监控通道1");
            this.cmenuParam添加至示波器页监控通道1.Click += new System.EventHandler(this.cmenuParam添加至示波器页监控通道1_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            resources.ApplyResources(this.toolStripSeparator39, "toolStripSeparator39");
            // 
            // cmenuParam添加至示波器页监控通道2
            // 
            this.cmenuParam添加至示波器页监控通道2.Name = "cmenuParam添加至示波器页监控通道2";
            resources.ApplyResources(this.cmenuParam添加至示波器页监控通道2, "cmenuParam添加至示波器页监控通道2");
            this.cmenuParam添加至示波器页监控通道2.Click += new System.EventHandler(this.cmenuParam添加至示波器页监控通道2_Click);
            // 
            // imageList_tab页logo
            // 
            this.imageList_tab页logo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_tab页logo.ImageStream")));
            this.imageList_tab页logo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_tab页logo.Images.SetKeyName(0, "参数表.png");
            this.imageList_tab页logo.Images.SetKeyName(1, "定制.png");
            this.imageList_tab页logo.Images.SetKeyName(2, "CAN.png");
            this.imageList_tab页logo.Images.SetKeyName(3, "CAT.png");
            this.imageList_tab页logo.Images.SetKeyName(4, "通讯.png");
            this.imageList_tab页logo.Images.SetKeyName(5, "示波器.png");
            // 
            // buttonDI1取反按钮
            // 
            this.buttonDI1取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI1取反按钮, "buttonDI1取反按钮");
            this.buttonDI1取反按钮.Name = "buttonDI1取反按钮";
            this.toolTip1.SetToolTip(this.buttonDI1取反按钮, resources.GetString("buttonDI1取反按钮.ToolTip"));
            this.buttonDI1取反按钮.UseVisualStyleBackColor = false;
            this.buttonDI1取反按钮.Click += new System.EventHandler(this.buttonDI1取反按钮_Click);
            // 
            // buttonDI2取反按钮
            // 
            this.buttonDI2取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI2取反按钮, "buttonDI2取反按钮");
            this.buttonDI2取反按钮.Name = "buttonDI2取反按钮";
            this.toolTip1.SetToolTip(this.buttonDI2取反按钮, resources.GetString("buttonDI2取反按钮.ToolTip"));
            this.buttonDI2取反按钮.UseVisualStyleBackColor = false;
            this.buttonDI2取反按钮.Click += new System.EventHandler(this.buttonDI2取反按钮_Click);
            // 
            // buttonDI2恢复按钮
            // 
            this.buttonDI2恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI2恢复按钮, "buttonDI2恢复按钮");
            this.buttonDI2恢复按钮.Name = "buttonDI2恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDI2恢复按钮, resources.GetString("buttonDI2恢复按钮.ToolTip"));
            this.buttonDI2恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDI2恢复按钮.Click += new System.EventHandler(this.buttonDI2恢复按钮_Click);
            // 
            // buttonDI3取反按钮
            // 
            this.buttonDI3取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI3取反按钮, "buttonDI3取反按钮");
            this.buttonDI3取反按钮.Name = "buttonDI3取反按钮";
            this.toolTip1.SetToolTip(this.buttonDI3取反按钮, resources.GetString("buttonDI3取反按钮.ToolTip"));
            this.buttonDI3取反按钮.UseVisualStyleBackColor = false;
            this.buttonDI3取反按钮.Click += new System.EventHandler(this.buttonDI3取反按钮_Click);
            // 
            // buttonDI3恢复按钮
            // 
            this.buttonDI3恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI3恢复按钮, "buttonDI3恢复按钮");
            this.buttonDI3恢复按钮.Name = "buttonDI3恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDI3恢复按钮, resources.GetString("buttonDI3恢复按钮.ToolTip"));
            this.buttonDI3恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDI3恢复按钮.Click += new System.EventHandler(this.buttonDI3恢复按钮_Click);
            // 
            // labelDI5端子已关联功能
            // 
            resources.ApplyResources(this.labelDI5端子已关联功能, "labelDI5端子已关联功能");
            this.labelDI5端子已关联功能.Name = "labelDI5端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDI5端子已关联功能, resources.GetString("labelDI5端子已关联功能.ToolTip"));
            // 
            // buttonDI1恢复按钮
            // 
            this.buttonDI1恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI1恢复按钮, "buttonDI1恢复按钮");
            this.buttonDI1恢复按钮.Name = "buttonDI1恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDI1恢复按钮, resources.GetString("buttonDI1恢复按钮.ToolTip"));
            this.buttonDI1恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDI1恢复按钮.Click += new System.EventHandler(this.buttonDI1恢复按钮_Click);
            // 
            // labelDI4端子已关联功能
            // 
            resources.ApplyResources(this.labelDI4端子已关联功能, "labelDI4端子已关联功能");
            this.labelDI4端子已关联功能.Name = "labelDI4端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDI4端子已关联功能, resources.GetString("labelDI4端子已关联功能.ToolTip"));
            // 
            // buttonDI5恢复按钮
            // 
            this.buttonDI5恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI5恢复按钮, "buttonDI5恢复按钮");
            this.buttonDI5恢复按钮.Name = "buttonDI5恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDI5恢复按钮, resources.GetString("buttonDI5恢复按钮.ToolTip"));
            this.buttonDI5恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDI5恢复按钮.Click += new System.EventHandler(this.buttonDI5恢复按钮_Click);
            // 
            // buttonDI5取反按钮
            // 
            this.buttonDI5取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI5取反按钮, "buttonDI5取反按钮");
            this.buttonDI5取反按钮.Name = "buttonDI5取反按钮";
            this.toolTip1.SetToolTip(this.buttonDI5取反按钮, resources.GetString("buttonDI5取反按钮.ToolTip"));
            this.buttonDI5取反按钮.UseVisualStyleBackColor = false;
            this.buttonDI5取反按钮.Click += new System.EventHandler(this.buttonDI5取反按钮_Click);
            // 
            // buttonDI4恢复按钮
            // 
            this.buttonDI4恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI4恢复按钮, "buttonDI4恢复按钮");
            this.buttonDI4恢复按钮.Name = "buttonDI4恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDI4恢复按钮, resources.GetString("buttonDI4恢复按钮.ToolTip"));
            this.buttonDI4恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDI4恢复按钮.Click += new System.EventHandler(this.buttonDI4恢复按钮_Click);
            // 
            // buttonDI4取反按钮
            // 
            this.buttonDI4取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDI4取反按钮, "buttonDI4取反按钮");
            this.buttonDI4取反按钮.Name = "buttonDI4取反按钮";
            this.toolTip1.SetToolTip(this.buttonDI4取反按钮, resources.GetString("buttonDI4取反按钮.ToolTip"));
            this.buttonDI4取反按钮.UseVisualStyleBackColor = false;
            this.buttonDI4取反按钮.Click += new System.EventHandler(this.buttonDI4取反按钮_Click);
            // 
            // labelDI1端子已关联功能
            // 
            resources.ApplyResources(this.labelDI1端子已关联功能, "labelDI1端子已关联功能");
            this.labelDI1端子已关联功能.Name = "labelDI1端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDI1端子已关联功能, resources.GetString("labelDI1端子已关联功能.ToolTip"));
            // 
            // labelDI2端子已关联功能
            // 
            resources.ApplyResources(this.labelDI2端子已关联功能, "labelDI2端子已关联功能");
            this.labelDI2端子已关联功能.Name = "labelDI2端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDI2端子已关联功能, resources.GetString("labelDI2端子已关联功能.ToolTip"));
            // 
            // labelDI3端子已关联功能
            // 
            resources.ApplyResources(this.labelDI3端子已关联功能, "labelDI3端子已关联功能");
            this.labelDI3端子已关联功能.Name = "labelDI3端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDI3端子已关联功能, resources.GetString("labelDI3端子已关联功能.ToolTip"));
            // 
            // labelDO5端子已关联功能
            // 
            resources.ApplyResources(this.labelDO5端子已关联功能, "labelDO5端子已关联功能");
            this.labelDO5端子已关联功能.Name = "labelDO5端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDO5端子已关联功能, resources.GetString("labelDO5端子已关联功能.ToolTip"));
            // 
            // labelDO4端子已关联功能
            // 
            resources.ApplyResources(this.labelDO4端子已关联功能, "labelDO4端子已关联功能");
            this.labelDO4端子已关联功能.Name = "labelDO4端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDO4端子已关联功能, resources.GetString("labelDO4端子已关联功能.ToolTip"));
            // 
            // labelDO3端子已关联功能
            // 
            resources.ApplyResources(this.labelDO3端子已关联功能, "labelDO3端子已关联功能");
            this.labelDO3端子已关联功能.Name = "labelDO3端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDO3端子已关联功能, resources.GetString("labelDO3端子已关联功能.ToolTip"));
            // 
            // buttonDO1取反按钮
            // 
            this.buttonDO1取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO1取反按钮, "buttonDO1取反按钮");
            this.buttonDO1取反按钮.Name = "buttonDO1取反按钮";
            this.toolTip1.SetToolTip(this.buttonDO1取反按钮, resources.GetString("buttonDO1取反按钮.ToolTip"));
            this.buttonDO1取反按钮.UseVisualStyleBackColor = false;
            this.buttonDO1取反按钮.Click += new System.EventHandler(this.buttonDO1取反按钮_Click);
            // 
            // buttonDO1恢复按钮
            // 
            this.buttonDO1恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO1恢复按钮, "buttonDO1恢复按钮");
            this.buttonDO1恢复按钮.Name = "buttonDO1恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDO1恢复按钮, resources.GetString("buttonDO1恢复按钮.ToolTip"));
            this.buttonDO1恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDO1恢复按钮.Click += new System.EventHandler(this.buttonDO1恢复按钮_Click);
            // 
            // buttonDO2恢复按钮
            // 
            this.buttonDO2恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO2恢复按钮, "buttonDO2恢复按钮");
            this.buttonDO2恢复按钮.Name = "buttonDO2恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDO2恢复按钮, resources.GetString("buttonDO2恢复按钮.ToolTip"));
            this.buttonDO2恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDO2恢复按钮.Click += new System.EventHandler(this.buttonDO2恢复按钮_Click);
            // 
            // buttonDO2取反按钮
            // 
            this.buttonDO2取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO2取反按钮, "buttonDO2取反按钮");
            this.buttonDO2取反按钮.Name = "buttonDO2取反按钮";
            this.toolTip1.SetToolTip(this.buttonDO2取反按钮, resources.GetString("buttonDO2取反按钮.ToolTip"));
            this.buttonDO2取反按钮.UseVisualStyleBackColor = false;
            this.buttonDO2取反按钮.Click += new System.EventHandler(this.buttonDO2取反按钮_Click);
            // 
            // labelDO2端子已关联功能
            // 
            resources.ApplyResources(this.labelDO2端子已关联功能, "labelDO2端子已关联功能");
            this.labelDO2端子已关联功能.Name = "labelDO2端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDO2端子已关联功能, resources.GetString("labelDO2端子已关联功能.ToolTip"));
            // 
            // labelDO1端子已关联功能
            // 
            resources.ApplyResources(this.labelDO1端子已关联功能, "labelDO1端子已关联功能");
            this.labelDO1端子已关联功能.Name = "labelDO1端子已关联功能";
            this.toolTip1.SetToolTip(this.labelDO1端子已关联功能, resources.GetString("labelDO1端子已关联功能.ToolTip"));
            // 
            // buttonDO3取反按钮
            // 
            this.buttonDO3取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO3取反按钮, "buttonDO3取反按钮");
            this.buttonDO3取反按钮.Name = "buttonDO3取反按钮";
            this.toolTip1.SetToolTip(this.buttonDO3取反按钮, resources.GetString("buttonDO3取反按钮.ToolTip"));
            this.buttonDO3取反按钮.UseVisualStyleBackColor = false;
            this.buttonDO3取反按钮.Click += new System.EventHandler(this.buttonDO3取反按钮_Click);
            // 
            // buttonDO4恢复按钮
            // 
            this.buttonDO4恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO4恢复按钮, "buttonDO4恢复按钮");
            this.buttonDO4恢复按钮.Name = "buttonDO4恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDO4恢复按钮, resources.GetString("buttonDO4恢复按钮.ToolTip"));
            this.buttonDO4恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDO4恢复按钮.Click += new System.EventHandler(this.buttonDO4恢复按钮_Click);
            // 
            // buttonDO3恢复按钮
            // 
            this.buttonDO3恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO3恢复按钮, "buttonDO3恢复按钮");
            this.buttonDO3恢复按钮.Name = "buttonDO3恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDO3恢复按钮, resources.GetString("buttonDO3恢复按钮.ToolTip"));
            this.buttonDO3恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDO3恢复按钮.Click += new System.EventHandler(this.buttonDO3恢复按钮_Click);
            // 
            // buttonDO5取反按钮
            // 
            this.buttonDO5取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO5取反按钮, "buttonDO5取反按钮");
            this.buttonDO5取反按钮.Name = "buttonDO5取反按钮";
            this.toolTip1.SetToolTip(this.buttonDO5取反按钮, resources.GetString("buttonDO5取反按钮.ToolTip"));
            this.buttonDO5取反按钮.UseVisualStyleBackColor = false;
            this.buttonDO5取反按钮.Click += new System.EventHandler(this.buttonDO5取反按钮_Click);
            // 
            // buttonDO5恢复按钮
            // 
            this.buttonDO5恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO5恢复按钮, "buttonDO5恢复按钮");
            this.buttonDO5恢复按钮.Name = "buttonDO5恢复按钮";
            this.toolTip1.SetToolTip(this.buttonDO5恢复按钮, resources.GetString("buttonDO5恢复按钮.ToolTip"));
            this.buttonDO5恢复按钮.UseVisualStyleBackColor = false;
            this.buttonDO5恢复按钮.Click += new System.EventHandler(this.buttonDO5恢复按钮_Click);
            // 
            // buttonDO4取反按钮
            // 
            this.buttonDO4取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonDO4取反按钮, "buttonDO4取反按钮");
            this.buttonDO4取反按钮.Name = "buttonDO4取反按钮";
            this.toolTip1.SetToolTip(this.buttonDO4取反按钮, resources.GetString("buttonDO4取反按钮.ToolTip"));
            this.buttonDO4取反按钮.UseVisualStyleBackColor = false;
            this.buttonDO4取反按钮.Click += new System.EventHandler(this.buttonDO4取反按钮_Click);
            // 
            // label输入端子监控操作
            // 
            resources.ApplyResources(this.label输入端子监控操作, "label输入端子监控操作");
            this.label输入端子监控操作.BackColor = System.Drawing.SystemColors.Control;
            this.label输入端子监控操作.Name = "label输入端子监控操作";
            this.toolTip1.SetToolTip(this.label输入端子监控操作, resources.GetString("label输入端子监控操作.ToolTip"));
            // 
            // label报警状态
            // 
            resources.ApplyResources(this.label报警状态, "label报警状态");
            this.label报警状态.BackColor = System.Drawing.SystemColors.Control;
            this.label报警状态.Name = "label报警状态";
            this.toolTip1.SetToolTip(this.label报警状态, resources.GetString("label报警状态.ToolTip"));
            // 
            // label输出端子监控操作
            // 
            resources.ApplyResources(this.label输出端子监控操作, "label输出端子监控操作");
            this.label输出端子监控操作.BackColor = System.Drawing.SystemColors.Control;
            this.label输出端子监控操作.Name = "label输出端子监控操作";
            this.toolTip1.SetToolTip(this.label输出端子监控操作, resources.GetString("label输出端子监控操作.ToolTip"));
            // 
            // groupBox通讯扫描设置
            // 
            this.groupBox通讯扫描设置.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox通讯扫描设置.Controls.Add(this.label站号ID扫描范围到);
            this.groupBox通讯扫描设置.Controls.Add(this.label波特率扫描范围到);
            this.groupBox通讯扫描设置.Controls.Add(this.combox波特率max);
            this.groupBox通讯扫描设置.Controls.Add(this.label超时等待时间);
            this.groupBox通讯扫描设置.Controls.Add(this.combox波特率min);
            this.groupBox通讯扫描设置.Controls.Add(this.textBox超时等待时间);
            this.groupBox通讯扫描设置.Controls.Add(this.text站号max);
            this.groupBox通讯扫描设置.Controls.Add(this.text站号min);
            this.groupBox通讯扫描设置.Controls.Add(this.label站号ID扫描范围从);
            this.groupBox通讯扫描设置.Controls.Add(this.label波特率扫描范围从);
            resources.ApplyResources(this.groupBox通讯扫描设置, "groupBox通讯扫描设置");
            this.groupBox通讯扫描设置.Name = "groupBox通讯扫描设置";
            this.groupBox通讯扫描设置.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox通讯扫描设置, resources.GetString("groupBox通讯扫描设置.ToolTip"));
            // 
            // label站号ID扫描范围到
            // 
            resources.ApplyResources(this.label站号ID扫描范围到, "label站号ID扫描范围到");
            this.label站号ID扫描范围到.BackColor = System.Drawing.Color.Transparent;
            this.label站号ID扫描范围到.Name = "label站号ID扫描范围到";
            // 
            // label波特率扫描范围到
            // 
            resources.ApplyResources(this.label波特率扫描范围到, "label波特率扫描范围到");
            this.label波特率扫描范围到.BackColor = System.Drawing.Color.Transparent;
            this.label波特率扫描范围到.Name = "label波特率扫描范围到";
            // 
            // combox波特率max
            // 
            this.combox波特率max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox波特率max, "combox波特率max");
            this.combox波特率max.FormattingEnabled = true;
            this.combox波特率max.Items.AddRange(new object[] {
            resources.GetString("combox波特率max.Items"),
            resources.GetString("combox波特率max.Items1"),
            resources.GetString("combox波特率max.Items2"),
            resources.GetString("combox波特率max.Items3"),
            resources.GetString("combox波特率max.Items4"),
            resources.GetString("combox波特率max.Items5"),
            resources.GetString("combox波特率max.Items6")});
            this.combox波特率max.Name = "combox波特率max";
            this.combox波特率max.Tag = "";
            // 
            // label超时等待时间
            // 
            resources.ApplyResources(this.label超时等待时间, "label超时等待时间");
            this.label超时等待时间.BackColor = System.Drawing.Color.Transparent;
            this.label超时等待时间.Name = "label超时等待时间";
            // 
            // combox波特率min
            // 
            this.combox波特率min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox波特率min, "combox波特率min");
            this.combox波特率min.FormattingEnabled = true;
            this.combox波特率min.Items.AddRange(new object[] {
            resources.GetString("combox波特率min.Items"),
            resources.GetString("combox波特率min.Items1"),
            resources.GetString("combox波特率min.Items2"),
            resources.GetString("combox波特率min.Items3"),
            resources.GetString("combox波特率min.Items4"),
            resources.GetString("combox波特率min.Items5"),
            resources.GetString("combox波特率min.Items6")});
            this.combox波特率min.Name = "combox波特率min";
            this.combox波特率min.Tag = "";
            // 
            // textBox超时等待时间
            // 
            resources.ApplyResources(this.textBox超时等待时间, "textBox超时等待时间");
            this.textBox超时等待时间.Name = "textBox超时等待时间";
            this.textBox超时等待时间.Tag = "";
            this.textBox超时等待时间.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // text站号max
            // 
            resources.ApplyResources(this.text站号max, "text站号max");
            this.text站号max.Name = "text站号max";
            this.text站号max.Tag = "";
            this.text站号max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // text站号min
            // 
            resources.ApplyResources(this.text站号min, "text站号min");
            this.text站号min.Name = "text站号min";
            this.text站号min.Tag = "";
            this.text站号min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label站号ID扫描范围从
            // 
            resources.ApplyResources(this.label站号ID扫描范围从, "label站号ID扫描范围从");
            this.label站号ID扫描范围从.BackColor = System.Drawing.Color.Transparent;
            this.label站号ID扫描范围从.Name = "label站号ID扫描范围从";
            // 
            // label波特率扫描范围从
            // 
            resources.ApplyResources(this.label波特率扫描范围从, "label波特率扫描范围从");
            this.label波特率扫描范围从.BackColor = System.Drawing.Color.Transparent;
            this.label波特率扫描范围从.Name = "label波特率扫描范围从";
            // 
            // groupBox通讯连接设置
            // 
            this.groupBox通讯连接设置.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox通讯连接设置.Controls.Add(this.text站号);
            this.groupBox通讯连接设置.Controls.Add(this.combox校验);
            this.groupBox通讯连接设置.Controls.Add(this.label连接站号地址);
            this.groupBox通讯连接设置.Controls.Add(this.label数据帧停止位);
            this.groupBox通讯连接设置.Controls.Add(this.label通讯奇偶校验);
            this.groupBox通讯连接设置.Controls.Add(this.label通讯波特率);
            this.groupBox通讯连接设置.Controls.Add(this.combox串口名称);
            this.groupBox通讯连接设置.Controls.Add(this.buttonCom扫描);
            this.groupBox通讯连接设置.Controls.Add(this.combox停止位);
            this.groupBox通讯连接设置.Controls.Add(this.combox波特率);
            this.groupBox通讯连接设置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox通讯连接设置.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.groupBox通讯连接设置, "groupBox通讯连接设置");
            this.groupBox通讯连接设置.Name = "groupBox通讯连接设置";
            this.groupBox通讯连接设置.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox通讯连接设置, resources.GetString("groupBox通讯连接设置.ToolTip"));
            // 
            // text站号
            // 
            resources.ApplyResources(this.text站号, "text站号");
            this.text站号.Name = "text站号";
            this.text站号.Tag = "";
            this.text站号.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // combox校验
            // 
            this.combox校验.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox校验, "combox校验");
            this.combox校验.FormattingEnabled = true;
            this.combox校验.Items.AddRange(new object[] {
            resources.GetString("combox校验.Items"),
            resources.GetString("combox校验.Items1"),
            resources.GetString("combox校验.Items2")});
            this.combox校验.Name = "combox校验";
            this.combox校验.Tag = "";
            // 
            // label连接站号地址
            // 
            resources.ApplyResources(this.label连接站号地址, "label连接站号地址");
            this.label连接站号地址.BackColor = System.Drawing.Color.Transparent;
            this.label连接站号地址.Name = "label连接站号地址";
            this.toolTip1.SetToolTip(this.label连接站号地址, resources.GetString("label连接站号地址.ToolTip"));
            // 
            // label数据帧停止位
            // 
            resources.ApplyResources(this.label数据帧停止位, "label数据帧停止位");
            this.label数据帧停止位.BackColor = System.Drawing.Color.Transparent;
            this.label数据帧停止位.Name = "label数据帧停止位";
            this.toolTip1.SetToolTip(this.label数据帧停止位, resources.GetString("label数据帧停止位.ToolTip"));
            // 
            // label通讯奇偶校验
            // 
            resources.ApplyResources(this.label通讯奇偶校验, "label通讯奇偶校验");
            this.label通讯奇偶校验.BackColor = System.Drawing.Color.Transparent;
            this.label通讯奇偶校验.Name = "label通讯奇偶校验";
            // 
            // label通讯波特率
            // 
            resources.ApplyResources(this.label通讯波特率, "label通讯波特率");
            this.label通讯波特率.BackColor = System.Drawing.Color.Transparent;
            this.label通讯波特率.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label通讯波特率.Name = "label通讯波特率";
            // 
            // combox串口名称
            // 
            this.combox串口名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox串口名称, "combox串口名称");
            this.combox串口名称.FormattingEnabled = true;
            this.combox串口名称.Name = "combox串口名称";
            this.combox串口名称.Tag = "";
            // 
            // buttonCom扫描
            // 
            this.buttonCom扫描.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.buttonCom扫描, "buttonCom扫描");
            this.buttonCom扫描.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCom扫描.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCom扫描.Name = "buttonCom扫描";
            this.buttonCom扫描.Tag = "";
            this.toolTip1.SetToolTip(this.buttonCom扫描, resources.GetString("buttonCom扫描.ToolTip"));
            this.buttonCom扫描.UseVisualStyleBackColor = false;
            this.buttonCom扫描.Click += new System.EventHandler(this.buttonCom扫描_Click);
            // 
            // combox停止位
            // 
            this.combox停止位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox停止位, "combox停止位");
            this.combox停止位.FormattingEnabled = true;
            this.combox停止位.Items.AddRange(new object[] {
            resources.GetString("combox停止位.Items"),
            resources.GetString("combox停止位.Items1")});
            this.combox停止位.Name = "combox停止位";
            this.combox停止位.Tag = "";
            // 
            // combox波特率
            // 
            this.combox波特率.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox波特率, "combox波特率");
            this.combox波特率.FormattingEnabled = true;
            this.combox波特率.Items.AddRange(new object[] {
            resources.GetString("combox波特率.Items"),
            resources.GetString("combox波特率.Items1"),
            resources.GetString("combox波特率.Items2"),
            resources.GetString("combox波特率.Items3"),
            resources.GetString("combox波特率.Items4"),
            resources.GetString("combox波特率.Items5"),
            resources.GetString("combox波特率.Items6")});
            this.combox波特率.Name = "combox波特率";
            this.combox波特率.Tag = "";
            // 
            // groupBox报文显示区
            // 
            this.groupBox报文显示区.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox报文显示区.Controls.Add(this.textBox报文显示区);
            this.groupBox报文显示区.Controls.Add(this.label_传输周期时间);
            this.groupBox报文显示区.Controls.Add(this.label_通讯错误计数);
            this.groupBox报文显示区.Controls.Add(this.label_通讯成功计数);
            this.groupBox报文显示区.Controls.Add(this.checkBox打印写报文);
            this.groupBox报文显示区.Controls.Add(this.checkBox打印读报文);
            this.groupBox报文显示区.Controls.Add(this.label1报文计数);
            resources.ApplyResources(this.groupBox报文显示区, "groupBox报文显示区");
            this.groupBox报文显示区.Name = "groupBox报文显示区";
            this.groupBox报文显示区.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox报文显示区, resources.GetString("groupBox报文显示区.ToolTip"));
            // 
            // textBox报文显示区
            // 
            resources.ApplyResources(this.textBox报文显示区, "textBox报文显示区");
            this.textBox报文显示区.Name = "textBox报文显示区";
            this.textBox报文显示区.Tag = "";
            this.textBox报文显示区.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox报文显示区_MouseDoubleClick);
            // 
            // label_传输周期时间
            // 
            this.label_传输周期时间.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_传输周期时间, "label_传输周期时间");
            this.label_传输周期时间.Name = "label_传输周期时间";
            // 
            // label_通讯错误计数
            // 
            this.label_通讯错误计数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_通讯错误计数, "label_通讯错误计数");
            this.label_通讯错误计数.Name = "label_通讯错误计数";
            // 
            // label_通讯成功计数
            // 
            this.label_通讯成功计数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_通讯成功计数, "label_通讯成功计数");
            this.label_通讯成功计数.Name = "label_通讯成功计数";
            // 
            // checkBox打印写报文
            // 
            resources.ApplyResources(this.checkBox打印写报文, "checkBox打印写报文");
            this.checkBox打印写报文.Name = "checkBox打印写报文";
            this.checkBox打印写报文.Tag = "";
            this.checkBox打印写报文.UseVisualStyleBackColor = true;
            // 
            // checkBox打印读报文
            // 
            resources.ApplyResources(this.checkBox打印读报文, "checkBox打印读报文");
            this.checkBox打印读报文.Name = "checkBox打印读报文";
            this.checkBox打印读报文.Tag = "";
            this.checkBox打印读报文.UseVisualStyleBackColor = true;
            // 
            // label1报文计数
            // 
            this.label1报文计数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1报文计数, "label1报文计数");
            this.label1报文计数.Name = "label1报文计数";
            // 
            // button进入官网产品浏览
            // 
            this.button进入官网产品浏览.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button进入官网产品浏览, "button进入官网产品浏览");
            this.button进入官网产品浏览.Name = "button进入官网产品浏览";
            this.button进入官网产品浏览.Tag = "2006";
            this.toolTip1.SetToolTip(this.button进入官网产品浏览, resources.GetString("button进入官网产品浏览.ToolTip"));
            this.button进入官网产品浏览.UseVisualStyleBackColor = false;
            this.button进入官网产品浏览.Click += new System.EventHandler(this.button进入官网产品浏览_Click);
            // 
            // label29
            // 
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.toolTip1.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            // 
            // button恢复用户参数
            // 
            resources.ApplyResources(this.button恢复用户参数, "button恢复用户参数");
            this.button恢复用户参数.Name = "button恢复用户参数";
            this.toolTip1.SetToolTip(this.button恢复用户参数, resources.GetString("button恢复用户参数.ToolTip"));
            this.button恢复用户参数.UseVisualStyleBackColor = true;
            this.button恢复用户参数.Click += new System.EventHandler(this.menu恢复用户基础参数_Click);
            // 
            // button电机回零
            // 
            resources.ApplyResources(this.button电机回零, "button电机回零");
            this.button电机回零.Name = "button电机回零";
            this.toolTip1.SetToolTip(this.button电机回零, resources.GetString("button电机回零.ToolTip"));
            this.button电机回零.UseVisualStyleBackColor = true;
            this.button电机回零.Click += new System.EventHandler(this.button电机回零_Click);
            // 
            // button电机标零
            // 
            resources.ApplyResources(this.button电机标零, "button电机标零");
            this.button电机标零.Name = "button电机标零";
            this.toolTip1.SetToolTip(this.button电机标零, resources.GetString("button电机标零.ToolTip"));
            this.button电机标零.UseVisualStyleBackColor = true;
            this.button电机标零.Click += new System.EventHandler(this.menu普通模式位置标零_Click);
            // 
            // button电机使能OFF
            // 
            resources.ApplyResources(this.button电机使能OFF, "button电机使能OFF");
            this.button电机使能OFF.Name = "button电机使能OFF";
            this.toolTip1.SetToolTip(this.button电机使能OFF, resources.GetString("button电机使能OFF.ToolTip"));
            this.button电机使能OFF.UseVisualStyleBackColor = true;
            this.button电机使能OFF.Click += new System.EventHandler(this.button电机使能OFF_Click);
            // 
            // button电机使能ON
            // 
            resources.ApplyResources(this.button电机使能ON, "button电机使能ON");
            this.button电机使能ON.Name = "button电机使能ON";
            this.toolTip1.SetToolTip(this.button电机使能ON, resources.GetString("button电机使能ON.ToolTip"));
            this.button电机使能ON.UseVisualStyleBackColor = true;
            this.button电机使能ON.Click += new System.EventHandler(this.button电机使能ON_Click);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label41.Name = "label41";
            this.toolTip1.SetToolTip(this.label41, resources.GetString("label41.ToolTip"));
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label42.Name = "label42";
            this.toolTip1.SetToolTip(this.label42, resources.GetString("label42.ToolTip"));
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label43.Name = "label43";
            this.toolTip1.SetToolTip(this.label43, resources.GetString("label43.ToolTip"));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label25.Name = "label25";
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label26.Name = "label26";
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label27.Name = "label27";
            this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label28.Name = "label28";
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // button永久保存参数
            // 
            resources.ApplyResources(this.button永久保存参数, "button永久保存参数");
            this.button永久保存参数.Name = "button永久保存参数";
            this.toolTip1.SetToolTip(this.button永久保存参数, resources.GetString("button永久保存参数.ToolTip"));
            this.button永久保存参数.UseVisualStyleBackColor = true;
            this.button永久保存参数.Click += new System.EventHandler(this.menu保存用户基础参数_Click);
            // 
            // button下载导入的参数
            // 
            resources.ApplyResources(this.button下载导入的参数, "button下载导入的参数");
            this.button下载导入的参数.Name = "button下载导入的参数";
            this.toolTip1.SetToolTip(this.button下载导入的参数, resources.GetString("button下载导入的参数.ToolTip"));
            this.button下载导入的参数.UseVisualStyleBackColor = true;
            this.button下载导入的参数.Click += new System.EventHandler(this.button下载导入的参数_Click);
            // 
            // buttonCSV文件参数导入
            // 
            resources.ApplyResources(this.buttonCSV文件参数导入, "buttonCSV文件参数导入");
            this.buttonCSV文件参数导入.Name = "buttonCSV文件参数导入";
            this.toolTip1.SetToolTip(this.buttonCSV文件参数导入, resources.GetString("buttonCSV文件参数导入.ToolTip"));
            this.buttonCSV文件参数导入.UseVisualStyleBackColor = true;
            this.buttonCSV文件参数导入.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进H_用户基础参数表设置值列_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.menu恢复用户基础参数_Click);
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.toolTip1.SetToolTip(this.label33, resources.GetString("label33.ToolTip"));
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label34.Name = "label34";
            this.toolTip1.SetToolTip(this.label34, resources.GetString("label34.ToolTip"));
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label35.Name = "label35";
            this.toolTip1.SetToolTip(this.label35, resources.GetString("label35.ToolTip"));
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label36.Name = "label36";
            this.toolTip1.SetToolTip(this.label36, resources.GetString("label36.ToolTip"));
            // 
            // button_海康CSV文件参数导入
            // 
            resources.ApplyResources(this.button_海康CSV文件参数导入, "button_海康CSV文件参数导入");
            this.button_海康CSV文件参数导入.Name = "button_海康CSV文件参数导入";
            this.toolTip1.SetToolTip(this.button_海康CSV文件参数导入, resources.GetString("button_海康CSV文件参数导入.ToolTip"));
            this.button_海康CSV文件参数导入.UseVisualStyleBackColor = true;
            this.button_海康CSV文件参数导入.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进H_用户基础参数表设置值列_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label1_下载变更参数
            // 
            resources.ApplyResources(this.label1_下载变更参数, "label1_下载变更参数");
            this.label1_下载变更参数.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1_下载变更参数.Name = "label1_下载变更参数";
            this.toolTip1.SetToolTip(this.label1_下载变更参数, resources.GetString("label1_下载变更参数.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label37.Name = "label37";
            this.toolTip1.SetToolTip(this.label37, resources.GetString("label37.ToolTip"));
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label38.Name = "label38";
            this.toolTip1.SetToolTip(this.label38, resources.GetString("label38.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label39.Name = "label39";
            this.toolTip1.SetToolTip(this.label39, resources.GetString("label39.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label20.Name = "label20";
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label_CIA402最近一次命令
            // 
            resources.ApplyResources(this.label_CIA402最近一次命令, "label_CIA402最近一次命令");
            this.label_CIA402最近一次命令.Name = "label_CIA402最近一次命令";
            this.toolTip1.SetToolTip(this.label_CIA402最近一次命令, resources.GetString("label_CIA402最近一次命令.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label_对象字典显示修改方式
            // 
            resources.ApplyResources(this.label_对象字典显示修改方式, "label_对象字典显示修改方式");
            this.label_对象字典显示修改方式.Name = "label_对象字典显示修改方式";
            this.toolTip1.SetToolTip(this.label_对象字典显示修改方式, resources.GetString("label_对象字典显示修改方式.ToolTip"));
            // 
            // label_CIA402当前反馈状态
            // 
            resources.ApplyResources(this.label_CIA402当前反馈状态, "label_CIA402当前反馈状态");
            this.label_CIA402当前反馈状态.Name = "label_CIA402当前反馈状态";
            this.toolTip1.SetToolTip(this.label_CIA402当前反馈状态, resources.GetString("label_CIA402当前反馈状态.ToolTip"));
            // 
            // label_CIA402当前控制模式
            // 
            resources.ApplyResources(this.label_CIA402当前控制模式, "label_CIA402当前控制模式");
            this.label_CIA402当前控制模式.Name = "label_CIA402当前控制模式";
            this.toolTip1.SetToolTip(this.label_CIA402当前控制模式, resources.GetString("label_CIA402当前控制模式.ToolTip"));
            // 
            // label_NMT网络管理状态
            // 
            resources.ApplyResources(this.label_NMT网络管理状态, "label_NMT网络管理状态");
            this.label_NMT网络管理状态.Name = "label_NMT网络管理状态";
            this.toolTip1.SetToolTip(this.label_NMT网络管理状态, resources.GetString("label_NMT网络管理状态.ToolTip"));
            // 
            // label_TPDO通道有效数据总长度
            // 
            resources.ApplyResources(this.label_TPDO通道有效数据总长度, "label_TPDO通道有效数据总长度");
            this.label_TPDO通道有效数据总长度.Name = "label_TPDO通道有效数据总长度";
            this.toolTip1.SetToolTip(this.label_TPDO通道有效数据总长度, resources.GetString("label_TPDO通道有效数据总长度.ToolTip"));
            // 
            // label_RPDO通道有效数据总长度
            // 
            resources.ApplyResources(this.label_RPDO通道有效数据总长度, "label_RPDO通道有效数据总长度");
            this.label_RPDO通道有效数据总长度.Name = "label_RPDO通道有效数据总长度";
            this.toolTip1.SetToolTip(this.label_RPDO通道有效数据总长度, resources.GetString("label_RPDO通道有效数据总长度.ToolTip"));
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            this.toolTip1.SetToolTip(this.label111, resources.GetString("label111.ToolTip"));
            // 
            // label_CIA402最近一次命令B
            // 
            resources.ApplyResources(this.label_CIA402最近一次命令B, "label_CIA402最近一次命令B");
            this.label_CIA402最近一次命令B.Name = "label_CIA402最近一次命令B";
            this.toolTip1.SetToolTip(this.label_CIA402最近一次命令B, resources.GetString("label_CIA402最近一次命令B.ToolTip"));
            // 
            // label_CIA402当前反馈状态B
            // 
            resources.ApplyResources(this.label_CIA402当前反馈状态B, "label_CIA402当前反馈状态B");
            this.label_CIA402当前反馈状态B.Name = "label_CIA402当前反馈状态B";
            this.toolTip1.SetToolTip(this.label_CIA402当前反馈状态B, resources.GetString("label_CIA402当前反馈状态B.ToolTip"));
            // 
            // label_CIA402当前控制模式B
            // 
            resources.ApplyResources(this.label_CIA402当前控制模式B, "label_CIA402当前控制模式B");
            this.label_CIA402当前控制模式B.Name = "label_CIA402当前控制模式B";
            this.toolTip1.SetToolTip(this.label_CIA402当前控制模式B, resources.GetString("label_CIA402当前控制模式B.ToolTip"));
            // 
            // label_NMT网络管理状态B
            // 
            resources.ApplyResources(this.label_NMT网络管理状态B, "label_NMT网络管理状态B");
            this.label_NMT网络管理状态B.Name = "label_NMT网络管理状态B";
            this.toolTip1.SetToolTip(this.label_NMT网络管理状态B, resources.GetString("label_NMT网络管理状态B.ToolTip"));
            // 
            // label_TPDO通道有效数据量B
            // 
            resources.ApplyResources(this.label_TPDO通道有效数据量B, "label_TPDO通道有效数据量B");
            this.label_TPDO通道有效数据量B.Name = "label_TPDO通道有效数据量B";
            this.toolTip1.SetToolTip(this.label_TPDO通道有效数据量B, resources.GetString("label_TPDO通道有效数据量B.ToolTip"));
            // 
            // label_RPDO通道有效数据量B
            // 
            resources.ApplyResources(this.label_RPDO通道有效数据量B, "label_RPDO通道有效数据量B");
            this.label_RPDO通道有效数据量B.Name = "label_RPDO通道有效数据量B";
            this.toolTip1.SetToolTip(this.label_RPDO通道有效数据量B, resources.GetString("label_RPDO通道有效数据量B.ToolTip"));
            // 
            // button报文暂停
            // 
            this.button报文暂停.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button报文暂停, "button报文暂停");
            this.button报文暂停.Name = "button报文暂停";
            this.button报文暂停.Tag = "";
            this.toolTip1.SetToolTip(this.button报文暂停, resources.GetString("button报文暂停.ToolTip"));
            this.button报文暂停.UseVisualStyleBackColor = false;
            this.button报文暂停.Click += new System.EventHandler(this.button报文暂停_Click);
            // 
            // button停止扫描
            // 
            this.button停止扫描.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button停止扫描, "button停止扫描");
            this.button停止扫描.Name = "button停止扫描";
            this.button停止扫描.Tag = "";
            this.toolTip1.SetToolTip(this.button停止扫描, resources.GetString("button停止扫描.ToolTip"));
            this.button停止扫描.UseVisualStyleBackColor = false;
            this.button停止扫描.Click += new System.EventHandler(this.button停止扫描_Click);
            // 
            // button报文打印
            // 
            this.button报文打印.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button报文打印, "button报文打印");
            this.button报文打印.Name = "button报文打印";
            this.button报文打印.Tag = "";
            this.toolTip1.SetToolTip(this.button报文打印, resources.GetString("button报文打印.ToolTip"));
            this.button报文打印.UseVisualStyleBackColor = false;
            this.button报文打印.Click += new System.EventHandler(this.button报文打印_Click);
            // 
            // button开始扫描
            // 
            this.button开始扫描.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button开始扫描, "button开始扫描");
            this.button开始扫描.Name = "button开始扫描";
            this.button开始扫描.Tag = "";
            this.toolTip1.SetToolTip(this.button开始扫描, resources.GetString("button开始扫描.ToolTip"));
            this.button开始扫描.UseVisualStyleBackColor = false;
            this.button开始扫描.Click += new System.EventHandler(this.button开始扫描_Click);
            // 
            // button通讯连接
            // 
            this.button通讯连接.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button通讯连接, "button通讯连接");
            this.button通讯连接.Name = "button通讯连接";
            this.button通讯连接.Tag = "";
            this.toolTip1.SetToolTip(this.button通讯连接, resources.GetString("button通讯连接.ToolTip"));
            this.button通讯连接.UseVisualStyleBackColor = false;
            this.button通讯连接.Click += new System.EventHandler(this.button通讯连接_Click);
            // 
            // button通讯断开
            // 
            this.button通讯断开.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button通讯断开, "button通讯断开");
            this.button通讯断开.Name = "button通讯断开";
            this.button通讯断开.Tag = "";
            this.toolTip1.SetToolTip(this.button通讯断开, resources.GetString("button通讯断开.ToolTip"));
            this.button通讯断开.UseVisualStyleBackColor = false;
            this.button通讯断开.Click += new System.EventHandler(this.button通讯断开_Click);
            // 
            // label电机状态监控
            // 
            resources.ApplyResources(this.label电机状态监控, "label电机状态监控");
            this.label电机状态监控.BackColor = System.Drawing.SystemColors.Control;
            this.label电机状态监控.Name = "label电机状态监控";
            this.toolTip1.SetToolTip(this.label电机状态监控, resources.GetString("label电机状态监控.ToolTip"));
            // 
            // label使能状态
            // 
            resources.ApplyResources(this.label使能状态, "label使能状态");
            this.label使能状态.Name = "label使能状态";
            this.toolTip1.SetToolTip(this.label使能状态, resources.GetString("label使能状态.ToolTip"));
            // 
            // label当前位置P
            // 
            resources.ApplyResources(this.label当前位置P, "label当前位置P");
            this.label当前位置P.Name = "label当前位置P";
            this.toolTip1.SetToolTip(this.label当前位置P, resources.GetString("label当前位置P.ToolTip"));
            // 
            // label当前速度R
            // 
            resources.ApplyResources(this.label当前速度R, "label当前速度R");
            this.label当前速度R.Name = "label当前速度R";
            this.toolTip1.SetToolTip(this.label当前速度R, resources.GetString("label当前速度R.ToolTip"));
            // 
            // label平均负载
            // 
            resources.ApplyResources(this.label平均负载, "label平均负载");
            this.label平均负载.Name = "label平均负载";
            this.toolTip1.SetToolTip(this.label平均负载, resources.GetString("label平均负载.ToolTip"));
            // 
            // label母线电压V
            // 
            resources.ApplyResources(this.label母线电压V, "label母线电压V");
            this.label母线电压V.Name = "label母线电压V";
            this.toolTip1.SetToolTip(this.label母线电压V, resources.GetString("label母线电压V.ToolTip"));
            // 
            // label脉冲计数P
            // 
            resources.ApplyResources(this.label脉冲计数P, "label脉冲计数P");
            this.label脉冲计数P.Name = "label脉冲计数P";
            this.toolTip1.SetToolTip(this.label脉冲计数P, resources.GetString("label脉冲计数P.ToolTip"));
            // 
            // label当前电流A
            // 
            resources.ApplyResources(this.label当前电流A, "label当前电流A");
            this.label当前电流A.Name = "label当前电流A";
            this.toolTip1.SetToolTip(this.label当前电流A, resources.GetString("label当前电流A.ToolTip"));
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            this.toolTip1.SetToolTip(this.label60, resources.GetString("label60.ToolTip"));
            // 
            // radioButtonXY坐标显示选择自动适应
            // 
            resources.ApplyResources(this.radioButtonXY坐标显示选择自动适应, "radioButtonXY坐标显示选择自动适应");
            this.radioButtonXY坐标显示选择自动适应.Name = "radioButtonXY坐标显示选择自动适应";
            this.toolTip1.SetToolTip(this.radioButtonXY坐标显示选择自动适应, resources.GetString("radioButtonXY坐标显示选择自动适应.ToolTip"));
            this.radioButtonXY坐标显示选择自动适应.UseVisualStyleBackColor = true;
            // 
            // radioButtonXY坐标显示选择手动设置
            // 
            resources.ApplyResources(this.radioButtonXY坐标显示选择手动设置, "radioButtonXY坐标显示选择手动设置");
            this.radioButtonXY坐标显示选择手动设置.Checked = true;
            this.radioButtonXY坐标显示选择手动设置.Name = "radioButtonXY坐标显示选择手动设置";
            this.radioButtonXY坐标显示选择手动设置.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonXY坐标显示选择手动设置, resources.GetString("radioButtonXY坐标显示选择手动设置.ToolTip"));
            this.radioButtonXY坐标显示选择手动设置.UseVisualStyleBackColor = true;
            // 
            // checkBox通道2使能
            // 
            resources.ApplyResources(this.checkBox通道2使能, "checkBox通道2使能");
            this.checkBox通道2使能.BackColor = System.Drawing.Color.SpringGreen;
            this.checkBox通道2使能.Name = "checkBox通道2使能";
            this.checkBox通道2使能.Tag = "";
            this.toolTip1.SetToolTip(this.checkBox通道2使能, resources.GetString("checkBox通道2使能.ToolTip"));
            this.checkBox通道2使能.UseVisualStyleBackColor = false;
            // 
            // checkBox通道1使能
            // 
            resources.ApplyResources(this.checkBox通道1使能, "checkBox通道1使能");
            this.checkBox通道1使能.BackColor = System.Drawing.Color.HotPink;
            this.checkBox通道1使能.Checked = true;
            this.checkBox通道1使能.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox通道1使能.Name = "checkBox通道1使能";
            this.checkBox通道1使能.Tag = "";
            this.toolTip1.SetToolTip(this.checkBox通道1使能, resources.GetString("checkBox通道1使能.ToolTip"));
            this.checkBox通道1使能.UseVisualStyleBackColor = false;
            // 
            // groupBox通道关联
            // 
            this.groupBox通道关联.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox通道关联.Controls.Add(this.checkBox通道2使能);
            this.groupBox通道关联.Controls.Add(this.combox_通道2关联选择);
            this.groupBox通道关联.Controls.Add(this.checkBox通道1使能);
            this.groupBox通道关联.Controls.Add(this.label通道2监控选择);
            this.groupBox通道关联.Controls.Add(this.combox_通道1关联选择);
            this.groupBox通道关联.Controls.Add(this.label通道1监控选择);
            resources.ApplyResources(this.groupBox通道关联, "groupBox通道关联");
            this.groupBox通道关联.Name = "groupBox通道关联";
            this.groupBox通道关联.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox通道关联, resources.GetString("groupBox通道关联.ToolTip"));
            // 
            // combox_通道2关联选择
            // 
            this.combox_通道2关联选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox_通道2关联选择, "combox_通道2关联选择");
            this.combox_通道2关联选择.FormattingEnabled = true;
            this.combox_通道2关联选择.Name = "combox_通道2关联选择";
            this.combox_通道2关联选择.Tag = "";
            // 
            // label通道2监控选择
            // 
            this.label通道2监控选择.BackColor = System.Drawing.Color.SpringGreen;
            resources.ApplyResources(this.label通道2监控选择, "label通道2监控选择");
            this.label通道2监控选择.Name = "label通道2监控选择";
            this.toolTip1.SetToolTip(this.label通道2监控选择, resources.GetString("label通道2监控选择.ToolTip"));
            // 
            // combox_通道1关联选择
            // 
            this.combox_通道1关联选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox_通道1关联选择, "combox_通道1关联选择");
            this.combox_通道1关联选择.FormattingEnabled = true;
            this.combox_通道1关联选择.Name = "combox_通道1关联选择";
            this.combox_通道1关联选择.Tag = "";
            // 
            // label通道1监控选择
            // 
            this.label通道1监控选择.BackColor = System.Drawing.Color.HotPink;
            resources.ApplyResources(this.label通道1监控选择, "label通道1监控选择");
            this.label通道1监控选择.Name = "label通道1监控选择";
            this.toolTip1.SetToolTip(this.label通道1监控选择, resources.GetString("label通道1监控选择.ToolTip"));
            // 
            // groupBox操作按钮
            // 
            this.groupBox操作按钮.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox操作按钮.Controls.Add(this.button示波器停止);
            this.groupBox操作按钮.Controls.Add(this.button示波器启动);
            this.groupBox操作按钮.Controls.Add(this.button示波器刷新);
            resources.ApplyResources(this.groupBox操作按钮, "groupBox操作按钮");
            this.groupBox操作按钮.Name = "groupBox操作按钮";
            this.groupBox操作按钮.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox操作按钮, resources.GetString("groupBox操作按钮.ToolTip"));
            // 
            // button示波器停止
            // 
            this.button示波器停止.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button示波器停止, "button示波器停止");
            this.button示波器停止.Name = "button示波器停止";
            this.button示波器停止.Tag = "";
            this.toolTip1.SetToolTip(this.button示波器停止, resources.GetString("button示波器停止.ToolTip"));
            this.button示波器停止.UseVisualStyleBackColor = false;
            this.button示波器停止.Click += new System.EventHandler(this.button示波器停止_Click);
            // 
            // button示波器启动
            // 
            this.button示波器启动.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button示波器启动, "button示波器启动");
            this.button示波器启动.Name = "button示波器启动";
            this.button示波器启动.Tag = "";
            this.toolTip1.SetToolTip(this.button示波器启动, resources.GetString("button示波器启动.ToolTip"));
            this.button示波器启动.UseVisualStyleBackColor = false;
            this.button示波器启动.Click += new System.EventHandler(this.button示波器启动_Click);
            // 
            // button示波器刷新
            // 
            this.button示波器刷新.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button示波器刷新, "button示波器刷新");
            this.button示波器刷新.Name = "button示波器刷新";
            this.button示波器刷新.Tag = "";
            this.toolTip1.SetToolTip(this.button示波器刷新, resources.GetString("button示波器刷新.ToolTip"));
            this.button示波器刷新.UseVisualStyleBackColor = false;
            this.button示波器刷新.Click += new System.EventHandler(this.button示波器刷新_Click);
            // 
            // groupBox手动XY坐标范围
            // 
            this.groupBox手动XY坐标范围.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox手动XY坐标范围.Controls.Add(this.radioButtonXY坐标显示选择自动适应);
            this.groupBox手动XY坐标范围.Controls.Add(this.label49);
            this.groupBox手动XY坐标范围.Controls.Add(this.radioButtonXY坐标显示选择手动设置);
            this.groupBox手动XY坐标范围.Controls.Add(this.label50);
            this.groupBox手动XY坐标范围.Controls.Add(this.label48);
            this.groupBox手动XY坐标范围.Controls.Add(this.label47);
            this.groupBox手动XY坐标范围.Controls.Add(this.labelY轴纵坐标);
            this.groupBox手动XY坐标范围.Controls.Add(this.label18);
            this.groupBox手动XY坐标范围.Controls.Add(this.labelX轴横坐标);
            this.groupBox手动XY坐标范围.Controls.Add(this.label24);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Xmin);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Xmax);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Ymin);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Ymax);
            resources.ApplyResources(this.groupBox手动XY坐标范围, "groupBox手动XY坐标范围");
            this.groupBox手动XY坐标范围.Name = "groupBox手动XY坐标范围";
            this.groupBox手动XY坐标范围.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox手动XY坐标范围, resources.GetString("groupBox手动XY坐标范围.ToolTip"));
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // labelY轴纵坐标
            // 
            resources.ApplyResources(this.labelY轴纵坐标, "labelY轴纵坐标");
            this.labelY轴纵坐标.Name = "labelY轴纵坐标";
            this.toolTip1.SetToolTip(this.labelY轴纵坐标, resources.GetString("labelY轴纵坐标.ToolTip"));
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // labelX轴横坐标
            // 
            resources.ApplyResources(this.labelX轴横坐标, "labelX轴横坐标");
            this.labelX轴横坐标.Name = "labelX轴横坐标";
            this.toolTip1.SetToolTip(this.labelX轴横坐标, resources.GetString("labelX轴横坐标.ToolTip"));
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // text_XY坐标手动设置Xmin
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Xmin, "text_XY坐标手动设置Xmin");
            this.text_XY坐标手动设置Xmin.Name = "text_XY坐标手动设置Xmin";
            this.text_XY坐标手动设置Xmin.Tag = "";
            this.text_XY坐标手动设置Xmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_sint);
            // 
            // text_XY坐标手动设置Xmax
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Xmax, "text_XY坐标手动设置Xmax");
            this.text_XY坐标手动设置Xmax.Name = "text_XY坐标手动设置Xmax";
            this.text_XY坐标手动设置Xmax.Tag = "";
            this.text_XY坐标手动设置Xmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_sint);
            // 
            // text_XY坐标手动设置Ymin
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Ymin, "text_XY坐标手动设置Ymin");
            this.text_XY坐标手动设置Ymin.Name = "text_XY坐标手动设置Ymin";
            this.text_XY坐标手动设置Ymin.Tag = "";
            this.text_XY坐标手动设置Ymin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_sint);
            // 
            // text_XY坐标手动设置Ymax
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Ymax, "text_XY坐标手动设置Ymax");
            this.text_XY坐标手动设置Ymax.Name = "text_XY坐标手动设置Ymax";
            this.text_XY坐标手动设置Ymax.Tag = "";
            this.text_XY坐标手动设置Ymax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_sint);
            // 
            // labelDgv_Hxx_表名
            // 
            this.labelDgv_Hxx_表名.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelDgv_Hxx_表名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelDgv_Hxx_表名, "labelDgv_Hxx_表名");
            this.labelDgv_Hxx_表名.Name = "labelDgv_Hxx_表名";
            this.toolTip1.SetToolTip(this.labelDgv_Hxx_表名, resources.GetString("labelDgv_Hxx_表名.ToolTip"));
            // 
            // labelDgv_301C表名
            // 
            this.labelDgv_301C表名.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelDgv_301C表名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelDgv_301C表名, "labelDgv_301C表名");
            this.labelDgv_301C表名.Name = "labelDgv_301C表名";
            this.toolTip1.SetToolTip(this.labelDgv_301C表名, resources.GetString("labelDgv_301C表名.ToolTip"));
            // 
            // labelDgv_402C表
            // 
            this.labelDgv_402C表.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelDgv_402C表.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelDgv_402C表, "labelDgv_402C表");
            this.labelDgv_402C表.Name = "labelDgv_402C表";
            this.toolTip1.SetToolTip(this.labelDgv_402C表, resources.GetString("labelDgv_402C表.ToolTip"));
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // tabCan操作窗口
            // 
            this.tabCan操作窗口.Controls.Add(this.labelDgv_402C表);
            this.tabCan操作窗口.Controls.Add(this.labelDgv_301C表名);
            this.tabCan操作窗口.Controls.Add(this.label_快速停机C);
            this.tabCan操作窗口.Controls.Add(this.label9);
            this.tabCan操作窗口.Controls.Add(this.label_伺服准备好C);
            this.tabCan操作窗口.Controls.Add(this.label_故障停机C);
            this.tabCan操作窗口.Controls.Add(this.label_初始化C);
            this.tabCan操作窗口.Controls.Add(this.label_伺服运行C);
            this.tabCan操作窗口.Controls.Add(this.label_等待打开使能C);
            this.tabCan操作窗口.Controls.Add(this.label_伺服无故障C);
            this.tabCan操作窗口.Controls.Add(this.Dgv_402C表);
            this.tabCan操作窗口.Controls.Add(this.Dgv_301C表);
            this.tabCan操作窗口.Controls.Add(this.label_故障C);
            this.tabCan操作窗口.Controls.Add(this.pictureBox_canopen);
            this.tabCan操作窗口.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabCan操作窗口, "tabCan操作窗口");
            this.tabCan操作窗口.Name = "tabCan操作窗口";
            this.tabCan操作窗口.UseVisualStyleBackColor = true;
            // 
            // label_快速停机C
            // 
            this.label_快速停机C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_快速停机C, "label_快速停机C");
            this.label_快速停机C.Name = "label_快速停机C";
            // 
            // label_伺服准备好C
            // 
            this.label_伺服准备好C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_伺服准备好C, "label_伺服准备好C");
            this.label_伺服准备好C.Name = "label_伺服准备好C";
            // 
            // label_故障停机C
            // 
            this.label_故障停机C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_故障停机C, "label_故障停机C");
            this.label_故障停机C.Name = "label_故障停机C";
            // 
            // label_初始化C
            // 
            this.label_初始化C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_初始化C, "label_初始化C");
            this.label_初始化C.Name = "label_初始化C";
            // 
            // label_伺服运行C
            // 
            this.label_伺服运行C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_伺服运行C, "label_伺服运行C");
            this.label_伺服运行C.Name = "label_伺服运行C";
            // 
            // label_等待打开使能C
            // 
            this.label_等待打开使能C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_等待打开使能C, "label_等待打开使能C");
            this.label_等待打开使能C.Name = "label_等待打开使能C";
            // 
            // label_伺服无故障C
            // 
            this.label_伺服无故障C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_伺服无故障C, "label_伺服无故障C");
            this.label_伺服无故障C.Name = "label_伺服无故障C";
            // 
            // Dgv_402C表
            // 
            this.Dgv_402C表.AllowUserToAddRows = false;
            this.Dgv_402C表.AllowUserToDeleteRows = false;
            this.Dgv_402C表.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_402C表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.Dgv_402C表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_402C表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.Dgv_402C表, "Dgv_402C表");
            this.Dgv_402C表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_402C表.ContextMenuStrip = this.menu右击菜单_Canopen402C;
            this.Dgv_402C表.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.Dgv_402C表.MultiSelect = false;
            this.Dgv_402C表.Name = "Dgv_402C表";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_402C表.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Dgv_402C表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_402C表.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.Dgv_402C表.RowTemplate.Height = 30;
            this.Dgv_402C表.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_402C表_CellMouseClick);
            this.Dgv_402C表.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_402C表_EditingControlShowing);
            this.Dgv_402C表.Leave += new System.EventHandler(this.Dgv_Hxx_表_Leave);
            // 
            // menu右击菜单_Canopen402C
            // 
            this.menu右击菜单_Canopen402C.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu右击菜单_Canopen402C.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenu下载CIA_402参数,
            this.toolStripSeparator20,
            this.cmenu保存CIA_402参数,
            this.toolStripSeparator9,
            this.cmenu恢复CIA_402参数,
            this.toolStripSeparator50,
            this.cmenu清空402C设置值列,
            this.toolStripSeparator31,
            this.cmenu导出402C表格本地保存CSV文件,
            this.toolStripSeparator29,
            this.cmenu导入402CCSV文件表格设置值列,
            this.toolStripSeparator30,
            this.cmenu导入402CCSV文件表格当前值列,
            this.toolStripSeparator43,
            this.cmenu402C添加至示波器页监控通道1,
            this.toolStripSeparator42,
            this.cmenu402C添加至示波器页监控通道2});
            this.menu右击菜单_Canopen402C.Name = "contextMenuStrip1";
            resources.ApplyResources(this.menu右击菜单_Canopen402C, "menu右击菜单_Canopen402C");
            // 
            // cmenu下载CIA_402参数
            // 
            resources.ApplyResources(this.cmenu下载CIA_402参数, "cmenu下载CIA_402参数");
            this.cmenu下载CIA_402参数.Name = "cmenu下载CIA_402参数";
            this.cmenu下载CIA_402参数.Click += new System.EventHandler(this.menu下载CIA_402参数_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // cmenu保存CIA_402参数
            // 
            resources.ApplyResources(this.cmenu保存CIA_402参数, "cmenu保存CIA_402参数");
            this.cmenu保存CIA_402参数.Name = "cmenu保存CIA_402参数";
            this.cmenu保存CIA_402参数.Click += new System.EventHandler(this.menu保存CIA_402参数_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // cmenu恢复CIA_402参数
            // 
            resources.ApplyResources(this.cmenu恢复CIA_402参数, "cmenu恢复CIA_402参数");
            this.cmenu恢复CIA_402参数.Name = "cmenu恢复CIA_402参数";
            this.cmenu恢复CIA_402参数.Click += new System.EventHandler(this.menu恢复CIA_402参数_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            resources.ApplyResources(this.toolStripSeparator50, "toolStripSeparator50");
            // 
            // cmenu清空402C设置值列
            // 
            this.cmenu清空402C设置值列.Name = "cmenu清空402C设置值列";
            resources.ApplyResources(this.cmenu清空402C设置值列, "cmenu清空402C设置值列");
            this.cmenu清空402C设置值列.Click += new System.EventHandler(this.menu清空CIA_402参数_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // cmenu导出402C表格本地保存CSV文件
            // 
            this.cmenu导出402C表格本地保存CSV文件.Name = "cmenu导出402C表格本地保存CSV文件";
            resources.ApplyResources(this.cmenu导出402C表格本地保存CSV文件, "cmenu导出402C表格本地保存CSV文件");
            this.cmenu导出402C表格本地保存CSV文件.Click += new System.EventHandler(this.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // cmenu导入402CCSV文件表格设置值列
            // 
            this.cmenu导入402CCSV文件表格设置值列.Name = "cmenu导入402CCSV文件表格设置值列";
            resources.ApplyResources(this.cmenu导入402CCSV文件表格设置值列, "cmenu导入402CCSV文件表格设置值列");
            this.cmenu导入402CCSV文件表格设置值列.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // cmenu导入402CCSV文件表格当前值列
            // 
            this.cmenu导入402CCSV文件表格当前值列.Name = "cmenu导入402CCSV文件表格当前值列";
            resources.ApplyResources(this.cmenu导入402CCSV文件表格当前值列, "cmenu导入402CCSV文件表格当前值列");
            this.cmenu导入402CCSV文件表格当前值列.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            resources.ApplyResources(this.toolStripSeparator43, "toolStripSeparator43");
            // 
            // cmenu402C添加至示波器页监控通道1
            // 
            this.cmenu402C添加至示波器页监控通道1.Name = "cmenu402C添加至示波器页监控通道1";
            resources.ApplyResources(this.cmenu402C添加至示波器页监控通道1, "cmenu402C添加至示波器页监控通道1");
            this.cmenu402C添加至示波器页监控通道1.Click += new System.EventHandler(this.cmenu402C添加至示波器页监控通道1_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            resources.ApplyResources(this.toolStripSeparator42, "toolStripSeparator42");
            // 
            // cmenu402C添加至示波器页监控通道2
            // 
            this.cmenu402C添加至示波器页监控通道2.Name = "cmenu402C添加至示波器页监控通道2";
            resources.ApplyResources(this.cmenu402C添加至示波器页监控通道2, "cmenu402C添加至示波器页监控通道2");
            this.cmenu402C添加至示波器页监控通道2.Click += new System.EventHandler(this.cmenu402C添加至示波器页监控通道2_Click);
            // 
            // Dgv_301C表
            // 
            this.Dgv_301C表.AllowUserToAddRows = false;
            this.Dgv_301C表.AllowUserToDeleteRows = false;
            this.Dgv_301C表.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_301C表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.Dgv_301C表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_301C表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.Dgv_301C表, "Dgv_301C表");
            this.Dgv_301C表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_301C表.ContextMenuStrip = this.menu右击菜单_Canopen301C;
            this.Dgv_301C表.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.Dgv_301C表.MultiSelect = false;
            this.Dgv_301C表.Name = "Dgv_301C表";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_301C表.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.Dgv_301C表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_301C表.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.Dgv_301C表.RowTemplate.Height = 30;
            this.Dgv_301C表.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_301C表_CellMouseClick);
            this.Dgv_301C表.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_301C表_EditingControlShowing);
            this.Dgv_301C表.Leave += new System.EventHandler(this.Dgv_Hxx_表_Leave);
            // 
            // menu右击菜单_Canopen301C
            // 
            resources.ApplyResources(this.menu右击菜单_Canopen301C, "menu右击菜单_Canopen301C");
            this.menu右击菜单_Canopen301C.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu右击菜单_Canopen301C.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenu下载CIA_301参数,
            this.toolStripSeparator15,
            this.cmenu保存CIA_301参数,
            this.toolStripSeparator21,
            this.cmenu恢复CIA_301参数,
            this.toolStripSeparator49,
            this.cmenu清空301C设置值列,
            this.toolStripSeparator32,
            this.cmenu导出301C表格本地保存CSV文件,
            this.toolStripSeparator33,
            this.cmenu导入301CCSV文件表格设置值列,
            this.toolStripSeparator34,
            this.cmenu导入301CCSV文件表格当前值列,
            this.toolStripSeparator41,
            this.cmenu301C添加至示波器页监控通道1,
            this.toolStripSeparator40,
            this.cmenu301C添加至示波器页监控通道2});
            this.menu右击菜单_Canopen301C.Name = "contextMenuStrip1";
            // 
            // cmenu下载CIA_301参数
            // 
            resources.ApplyResources(this.cmenu下载CIA_301参数, "cmenu下载CIA_301参数");
            this.cmenu下载CIA_301参数.Name = "cmenu下载CIA_301参数";
            this.cmenu下载CIA_301参数.Click += new System.EventHandler(this.menu下载CIA_301参数_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // cmenu保存CIA_301参数
            // 
            resources.ApplyResources(this.cmenu保存CIA_301参数, "cmenu保存CIA_301参数");
            this.cmenu保存CIA_301参数.Name = "cmenu保存CIA_301参数";
            this.cmenu保存CIA_301参数.Click += new System.EventHandler(this.menu保存CIA_301参数_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // cmenu恢复CIA_301参数
            // 
            resources.ApplyResources(this.cmenu恢复CIA_301参数, "cmenu恢复CIA_301参数");
            this.cmenu恢复CIA_301参数.Name = "cmenu恢复CIA_301参数";
            this.cmenu恢复CIA_301参数.Click += new System.EventHandler(this.menu恢复CIA_301参数_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            resources.ApplyResources(this.toolStripSeparator49, "toolStripSeparator49");
            // 
            // cmenu清空301C设置值列
            // 
            resources.ApplyResources(this.cmenu清空301C设置值列, "cmenu清空301C设置值列");
            this.cmenu清空301C设置值列.Name = "cmenu清空301C设置值列";
            this.cmenu清空301C设置值列.Click += new System.EventHandler(this.menu清空CIA_301参数_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // cmenu导出301C表格本地保存CSV文件
            // 
            resources.ApplyResources(this.cmenu导出301C表格本地保存CSV文件, "cmenu导出301C表格本地保存CSV文件");
            this.cmenu导出301C表格本地保存CSV文件.Name = "cmenu导出301C表格本地保存CSV文件";
            this.cmenu导出301C表格本地保存CSV文件.Click += new System.EventHandler(this.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // cmenu导入301CCSV文件表格设置值列
            // 
            resources.ApplyResources(this.cmenu导入301CCSV文件表格设置值列, "cmenu导入301CCSV文件表格设置值列");
            this.cmenu导入301CCSV文件表格设置值列.Name = "cmenu导入301CCSV文件表格设置值列";
            this.cmenu导入301CCSV文件表格设置值列.Click += new System.EventHandler(this.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            resources.ApplyResources(this.toolStripSeparator34, "toolStripSeparator34");
            // 
            // cmenu导入301CCSV文件表格当前值列
            // 
            resources.ApplyResources(this.cmenu导入301CCSV文件表格当前值列, "cmenu导入301CCSV文件表格当前值列");
            this.cmenu导入301CCSV文件表格当前值列.Name = "cmenu导入301CCSV文件表格当前值列";
            this.cmenu导入301CCSV文件表格当前值列.Click += new System.EventHandler(this.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            resources.ApplyResources(this.toolStripSeparator41, "toolStripSeparator41");
            // 
            // cmenu301C添加至示波器页监控通道1
            // 
            resources.ApplyResources(this.cmenu301C添加至示波器页监控通道1, "cmenu301C添加至示波器页监控通道1");
            this.cmenu301C添加至示波器页监控通道1.Name = "cmenu301C添加至示波器页监控通道1";
            this.cmenu301C添加至示波器页监控通道1.Click += new System.EventHandler(this.cmenu301C添加至示波器页监控通道1_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            resources.ApplyResources(this.toolStripSeparator40, "toolStripSeparator40");
            // 
            // cmenu301C添加至示波器页监控通道2
            // 
            resources.ApplyResources(this.cmenu301C添加至示波器页监控通道2, "cmenu301C添加至示波器页监控通道2");
            this.cmenu301C添加至示波器页监控通道2.Name = "cmenu301C添加至示波器页监控通道2";
            this.cmenu301C添加至示波器页监控通道2.Click += new System.EventHandler(this.cmenu301C添加至示波器页监控通道2_Click);
            // 
            // label_故障C
            // 
            this.label_故障C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_故障C, "label_故障C");
            this.label_故障C.Name = "label_故障C";
            // 
            // pictureBox_canopen
            // 
            resources.ApplyResources(this.pictureBox_canopen, "pictureBox_canopen");
            this.pictureBox_canopen.BackColor = System.Drawing.Color.Black;
            this.pictureBox_canopen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_canopen.Name = "pictureBox_canopen";
            this.pictureBox_canopen.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label_CIA402最近一次命令);
            this.panel1.Controls.Add(this.label_CIA402当前状态C);
            this.panel1.Controls.Add(this.label_CIA402当前模式C);
            this.panel1.Controls.Add(this.label_CIA402最近1次命令C);
            this.panel1.Controls.Add(this.label_NMT网络状态C);
            this.panel1.Controls.Add(this.label_对象字典显示修改方式);
            this.panel1.Controls.Add(this.label_RPDO总长度C);
            this.panel1.Controls.Add(this.label_TPDO总长度C);
            this.panel1.Controls.Add(this.label_CIA402当前反馈状态);
            this.panel1.Controls.Add(this.label_CIA402当前控制模式);
            this.panel1.Controls.Add(this.label_NMT网络管理状态);
            this.panel1.Controls.Add(this.label_TPDO通道有效数据总长度);
            this.panel1.Controls.Add(this.label_RPDO通道有效数据总长度);
            this.panel1.Controls.Add(this.radioButton_10进制视图C);
            this.panel1.Controls.Add(this.radioButton_16进制视图C);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_CIA402当前状态C
            // 
            this.label_CIA402当前状态C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_CIA402当前状态C, "label_CIA402当前状态C");
            this.label_CIA402当前状态C.Name = "label_CIA402当前状态C";
            // 
            // label_CIA402当前模式C
            // 
            this.label_CIA402当前模式C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_CIA402当前模式C, "label_CIA402当前模式C");
            this.label_CIA402当前模式C.Name = "label_CIA402当前模式C";
            // 
            // label_CIA402最近1次命令C
            // 
            this.label_CIA402最近1次命令C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_CIA402最近1次命令C, "label_CIA402最近1次命令C");
            this.label_CIA402最近1次命令C.Name = "label_CIA402最近1次命令C";
            // 
            // label_NMT网络状态C
            // 
            this.label_NMT网络状态C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_NMT网络状态C, "label_NMT网络状态C");
            this.label_NMT网络状态C.Name = "label_NMT网络状态C";
            // 
            // label_RPDO总长度C
            // 
            this.label_RPDO总长度C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_RPDO总长度C, "label_RPDO总长度C");
            this.label_RPDO总长度C.ForeColor = System.Drawing.Color.Black;
            this.label_RPDO总长度C.Name = "label_RPDO总长度C";
            // 
            // label_TPDO总长度C
            // 
            this.label_TPDO总长度C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_TPDO总长度C, "label_TPDO总长度C");
            this.label_TPDO总长度C.ForeColor = System.Drawing.Color.Black;
            this.label_TPDO总长度C.Name = "label_TPDO总长度C";
            // 
            // radioButton_10进制视图C
            // 
            resources.ApplyResources(this.radioButton_10进制视图C, "radioButton_10进制视图C");
            this.radioButton_10进制视图C.Name = "radioButton_10进制视图C";
            this.radioButton_10进制视图C.Tag = "";
            this.radioButton_10进制视图C.UseVisualStyleBackColor = true;
            this.radioButton_10进制视图C.CheckedChanged += new System.EventHandler(this.radioButton_10进制视图C_CheckedChanged);
            // 
            // radioButton_16进制视图C
            // 
            resources.ApplyResources(this.radioButton_16进制视图C, "radioButton_16进制视图C");
            this.radioButton_16进制视图C.Checked = true;
            this.radioButton_16进制视图C.Name = "radioButton_16进制视图C";
            this.radioButton_16进制视图C.TabStop = true;
            this.radioButton_16进制视图C.Tag = "";
            this.radioButton_16进制视图C.UseVisualStyleBackColor = true;
            this.radioButton_16进制视图C.CheckedChanged += new System.EventHandler(this.radioButton_16进制视图C_CheckedChanged);
            // 
            // tab海康专用窗口
            // 
            this.tab海康专用窗口.BackColor = System.Drawing.Color.Transparent;
            this.tab海康专用窗口.Controls.Add(this.panel海康快速调试);
            this.tab海康专用窗口.Controls.Add(this.panel海康快速设置);
            this.tab海康专用窗口.Controls.Add(this.panel速度波动测试);
            this.tab海康专用窗口.Controls.Add(this.panel海康复位功能);
            resources.ApplyResources(this.tab海康专用窗口, "tab海康专用窗口");
            this.tab海康专用窗口.Name = "tab海康专用窗口";
            // 
            // panel海康快速调试
            // 
            this.panel海康快速调试.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel海康快速调试.Controls.Add(this.button_海康模式变更确认);
            this.panel海康快速调试.Controls.Add(this.comboBox_控制模式选择);
            this.panel海康快速调试.Controls.Add(this.label37);
            this.panel海康快速调试.Controls.Add(this.label31);
            this.panel海康快速调试.Controls.Add(this.label38);
            this.panel海康快速调试.Controls.Add(this.label17);
            this.panel海康快速调试.Controls.Add(this.label39);
            this.panel海康快速调试.Controls.Add(this.label6);
            this.panel海康快速调试.Controls.Add(this.label19);
            this.panel海康快速调试.Controls.Add(this.label_海康当前控制模式);
            this.panel海康快速调试.Controls.Add(this.label20);
            this.panel海康快速调试.Controls.Add(this.label5);
            this.panel海康快速调试.Controls.Add(this.label1);
            this.panel海康快速调试.Controls.Add(this.button_海康速度写入);
            this.panel海康快速调试.Controls.Add(this.textBox_海康速度输入);
            this.panel海康快速调试.Controls.Add(this.label4);
            this.panel海康快速调试.Controls.Add(this.label_海康当前速度反馈);
            this.panel海康快速调试.Controls.Add(this.button_海康电机失能停止);
            this.panel海康快速调试.Controls.Add(this.button_海康电机使能运行);
            resources.ApplyResources(this.panel海康快速调试, "panel海康快速调试");
            this.panel海康快速调试.Name = "panel海康快速调试";
            // 
            // button_海康模式变更确认
            // 
            resources.ApplyResources(this.button_海康模式变更确认, "button_海康模式变更确认");
            this.button_海康模式变更确认.Name = "button_海康模式变更确认";
            this.button_海康模式变更确认.UseVisualStyleBackColor = true;
            this.button_海康模式变更确认.Click += new System.EventHandler(this.button_海康模式变更确认_Click);
            // 
            // comboBox_控制模式选择
            // 
            this.comboBox_控制模式选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_控制模式选择, "comboBox_控制模式选择");
            this.comboBox_控制模式选择.FormattingEnabled = true;
            this.comboBox_控制模式选择.Items.AddRange(new object[] {
            resources.GetString("comboBox_控制模式选择.Items"),
            resources.GetString("comboBox_控制模式选择.Items1"),
            resources.GetString("comboBox_控制模式选择.Items2"),
            resources.GetString("comboBox_控制模式选择.Items3")});
            this.comboBox_控制模式选择.Name = "comboBox_控制模式选择";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label31.Name = "label31";
            // 
            // label_海康当前控制模式
            // 
            this.label_海康当前控制模式.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_海康当前控制模式.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_海康当前控制模式, "label_海康当前控制模式");
            this.label_海康当前控制模式.Name = "label_海康当前控制模式";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label5.Name = "label5";
            // 
            // button_海康速度写入
            // 
            resources.ApplyResources(this.button_海康速度写入, "button_海康速度写入");
            this.button_海康速度写入.Name = "button_海康速度写入";
            this.button_海康速度写入.UseVisualStyleBackColor = true;
            this.button_海康速度写入.Click += new System.EventHandler(this.button海康速度写入_Click);
            // 
            // textBox_海康速度输入
            // 
            resources.ApplyResources(this.textBox_海康速度输入, "textBox_海康速度输入");
            this.textBox_海康速度输入.Name = "textBox_海康速度输入";
            this.textBox_海康速度输入.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_sint);
            // 
            // label_海康当前速度反馈
            // 
            this.label_海康当前速度反馈.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_海康当前速度反馈.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_海康当前速度反馈, "label_海康当前速度反馈");
            this.label_海康当前速度反馈.Name = "label_海康当前速度反馈";
            // 
            // button_海康电机失能停止
            // 
            resources.ApplyResources(this.button_海康电机失能停止, "button_海康电机失能停止");
            this.button_海康电机失能停止.Name = "button_海康电机失能停止";
            this.button_海康电机失能停止.UseVisualStyleBackColor = true;
            this.button_海康电机失能停止.Click += new System.EventHandler(this.button_海康电机失能停止_Click);
            // 
            // button_海康电机使能运行
            // 
            resources.ApplyResources(this.button_海康电机使能运行, "button_海康电机使能运行");
            this.button_海康电机使能运行.Name = "button_海康电机使能运行";
            this.button_海康电机使能运行.UseVisualStyleBackColor = true;
            this.button_海康电机使能运行.Click += new System.EventHandler(this.button_海康电机使能运行_Click);
            // 
            // panel海康快速设置
            // 
            this.panel海康快速设置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel海康快速设置.Controls.Add(this.checkBox_海康是否生效第二步的操作);
            this.panel海康快速设置.Controls.Add(this.label34);
            this.panel海康快速设置.Controls.Add(this.label35);
            this.panel海康快速设置.Controls.Add(this.label36);
            this.panel海康快速设置.Controls.Add(this.label30);
            this.panel海康快速设置.Controls.Add(this.button_海康保存变更参数);
            this.panel海康快速设置.Controls.Add(this.button_海康下载变更参数);
            this.panel海康快速设置.Controls.Add(this.button_海康CSV文件参数导入);
            this.panel海康快速设置.Controls.Add(this.label16);
            this.panel海康快速设置.Controls.Add(this.label15);
            this.panel海康快速设置.Controls.Add(this.label2);
            this.panel海康快速设置.Controls.Add(this.label3);
            this.panel海康快速设置.Controls.Add(this.label1_下载变更参数);
            this.panel海康快速设置.Controls.Add(this.label7);
            this.panel海康快速设置.Controls.Add(this.panel_海康第二步设置电机站号);
            resources.ApplyResources(this.panel海康快速设置, "panel海康快速设置");
            this.panel海康快速设置.Name = "panel海康快速设置";
            // 
            // checkBox_海康是否生效第二步的操作
            // 
            resources.ApplyResources(this.checkBox_海康是否生效第二步的操作, "checkBox_海康是否生效第二步的操作");
            this.checkBox_海康是否生效第二步的操作.Name = "checkBox_海康是否生效第二步的操作";
            this.checkBox_海康是否生效第二步的操作.UseVisualStyleBackColor = true;
            this.checkBox_海康是否生效第二步的操作.CheckedChanged += new System.EventHandler(this.checkBox海康是否生效第二步的操作_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label30.Name = "label30";
            // 
            // button_海康保存变更参数
            // 
            resources.ApplyResources(this.button_海康保存变更参数, "button_海康保存变更参数");
            this.button_海康保存变更参数.Name = "button_海康保存变更参数";
            this.button_海康保存变更参数.UseVisualStyleBackColor = true;
            this.button_海康保存变更参数.Click += new System.EventHandler(this.menu保存用户基础参数_Click);
            // 
            // button_海康下载变更参数
            // 
            resources.ApplyResources(this.button_海康下载变更参数, "button_海康下载变更参数");
            this.button_海康下载变更参数.Name = "button_海康下载变更参数";
            this.button_海康下载变更参数.UseVisualStyleBackColor = true;
            this.button_海康下载变更参数.Click += new System.EventHandler(this.button_海康下载变更参数_Click);
            // 
            // panel_海康第二步设置电机站号
            // 
            this.panel_海康第二步设置电机站号.Controls.Add(this.panel12);
            this.panel_海康第二步设置电机站号.Controls.Add(this.label8);
            resources.ApplyResources(this.panel_海康第二步设置电机站号, "panel_海康第二步设置电机站号");
            this.panel_海康第二步设置电机站号.Name = "panel_海康第二步设置电机站号";
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.textBox_海康设置电机站号输入);
            this.panel12.Controls.Add(this.button_海康站号加1);
            this.panel12.Controls.Add(this.button_海康站号减1);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // textBox_海康设置电机站号输入
            // 
            resources.ApplyResources(this.textBox_海康设置电机站号输入, "textBox_海康设置电机站号输入");
            this.textBox_海康设置电机站号输入.Name = "textBox_海康设置电机站号输入";
            // 
            // button_海康站号加1
            // 
            resources.ApplyResources(this.button_海康站号加1, "button_海康站号加1");
            this.button_海康站号加1.Name = "button_海康站号加1";
            this.button_海康站号加1.UseVisualStyleBackColor = true;
            this.button_海康站号加1.Click += new System.EventHandler(this.button_海康站号加1_Click);
            // 
            // button_海康站号减1
            // 
            resources.ApplyResources(this.button_海康站号减1, "button_海康站号减1");
            this.button_海康站号减1.Name = "button_海康站号减1";
            this.button_海康站号减1.UseVisualStyleBackColor = true;
            this.button_海康站号减1.Click += new System.EventHandler(this.button_海康站号减1_Click);
            // 
            // panel速度波动测试
            // 
            resources.ApplyResources(this.panel速度波动测试, "panel速度波动测试");
            this.panel速度波动测试.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel速度波动测试.Controls.Add(this.label_海康l滤波时间);
            this.panel速度波动测试.Controls.Add(this.label12);
            this.panel速度波动测试.Controls.Add(this.textBox海康允许波动范围);
            this.panel速度波动测试.Controls.Add(this.label45);
            this.panel速度波动测试.Controls.Add(this.label_海康运行时间);
            this.panel速度波动测试.Controls.Add(this.label11);
            this.panel速度波动测试.Controls.Add(this.textBox海康延时采样时间);
            this.panel速度波动测试.Controls.Add(this.label_速度波动结果);
            this.panel速度波动测试.Controls.Add(this.label44);
            this.panel速度波动测试.Controls.Add(this.label40);
            this.panel速度波动测试.Controls.Add(this.label14);
            this.panel速度波动测试.Controls.Add(this.label速度采样最小值);
            this.panel速度波动测试.Controls.Add(this.label速度采样最大值);
            this.panel速度波动测试.Controls.Add(this.label10);
            this.panel速度波动测试.Name = "panel速度波动测试";
            // 
            // label_海康l滤波时间
            // 
            this.label_海康l滤波时间.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_海康l滤波时间.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_海康l滤波时间, "label_海康l滤波时间");
            this.label_海康l滤波时间.Name = "label_海康l滤波时间";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label12.Name = "label12";
            // 
            // textBox海康允许波动范围
            // 
            resources.ApplyResources(this.textBox海康允许波动范围, "textBox海康允许波动范围");
            this.textBox海康允许波动范围.Name = "textBox海康允许波动范围";
            this.textBox海康允许波动范围.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label45.Name = "label45";
            this.label45.Tag = "";
            // 
            // label_海康运行时间
            // 
            this.label_海康运行时间.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_海康运行时间.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_海康运行时间, "label_海康运行时间");
            this.label_海康运行时间.Name = "label_海康运行时间";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label11.Name = "label11";
            // 
            // textBox海康延时采样时间
            // 
            resources.ApplyResources(this.textBox海康延时采样时间, "textBox海康延时采样时间");
            this.textBox海康延时采样时间.Name = "textBox海康延时采样时间";
            this.textBox海康延时采样时间.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label_速度波动结果
            // 
            this.label_速度波动结果.BackColor = System.Drawing.Color.LightGray;
            this.label_速度波动结果.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_速度波动结果.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_速度波动结果, "label_速度波动结果");
            this.label_速度波动结果.Name = "label_速度波动结果";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label44.Name = "label44";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label40.Name = "label40";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label14.Name = "label14";
            // 
            // label速度采样最小值
            // 
            this.label速度采样最小值.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label速度采样最小值.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label速度采样最小值, "label速度采样最小值");
            this.label速度采样最小值.Name = "label速度采样最小值";
            // 
            // label速度采样最大值
            // 
            this.label速度采样最大值.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label速度采样最大值.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label速度采样最大值, "label速度采样最大值");
            this.label速度采样最大值.Name = "label速度采样最大值";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label10.Name = "label10";
            // 
            // panel海康复位功能
            // 
            this.panel海康复位功能.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel海康复位功能.Controls.Add(this.button1);
            this.panel海康复位功能.Controls.Add(this.button_海康软件复位重启);
            this.panel海康复位功能.Controls.Add(this.label33);
            this.panel海康复位功能.Controls.Add(this.label32);
            resources.ApplyResources(this.panel海康复位功能, "panel海康复位功能");
            this.panel海康复位功能.Name = "panel海康复位功能";
            // 
            // button_海康软件复位重启
            // 
            resources.ApplyResources(this.button_海康软件复位重启, "button_海康软件复位重启");
            this.button_海康软件复位重启.Name = "button_海康软件复位重启";
            this.button_海康软件复位重启.UseVisualStyleBackColor = true;
            this.button_海康软件复位重启.Click += new System.EventHandler(this.menu软件重启复位_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label32.Name = "label32";
            // 
            // tab观道专用窗口
            // 
            this.tab观道专用窗口.BackColor = System.Drawing.Color.Transparent;
            this.tab观道专用窗口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab观道专用窗口.Controls.Add(this.panel观道快速调试区);
            this.tab观道专用窗口.Controls.Add(this.panel观道快速设置区);
            resources.ApplyResources(this.tab观道专用窗口, "tab观道专用窗口");
            this.tab观道专用窗口.Name = "tab观道专用窗口";
            // 
            // panel观道快速调试区
            // 
            this.panel观道快速调试区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel观道快速调试区.Controls.Add(this.label_观道快速运行操作);
            this.panel观道快速调试区.Controls.Add(this.panel14);
            this.panel观道快速调试区.Controls.Add(this.label电机使能状态);
            this.panel观道快速调试区.Controls.Add(this.label电机当前位置);
            this.panel观道快速调试区.Controls.Add(this.button电机回零);
            this.panel观道快速调试区.Controls.Add(this.button电机标零);
            this.panel观道快速调试区.Controls.Add(this.button电机使能OFF);
            this.panel观道快速调试区.Controls.Add(this.button电机使能ON);
            resources.ApplyResources(this.panel观道快速调试区, "panel观道快速调试区");
            this.panel观道快速调试区.Name = "panel观道快速调试区";
            // 
            // label_观道快速运行操作
            // 
            resources.ApplyResources(this.label_观道快速运行操作, "label_观道快速运行操作");
            this.label_观道快速运行操作.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label_观道快速运行操作.Name = "label_观道快速运行操作";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label29);
            this.panel14.Controls.Add(this.button恢复用户参数);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // label电机使能状态
            // 
            this.label电机使能状态.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label电机使能状态.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label电机使能状态, "label电机使能状态");
            this.label电机使能状态.Name = "label电机使能状态";
            // 
            // label电机当前位置
            // 
            this.label电机当前位置.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label电机当前位置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label电机当前位置, "label电机当前位置");
            this.label电机当前位置.Name = "label电机当前位置";
            // 
            // panel观道快速设置区
            // 
            this.panel观道快速设置区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel观道快速设置区.Controls.Add(this.label_观道快速参数设置);
            this.panel观道快速设置区.Controls.Add(this.label41);
            this.panel观道快速设置区.Controls.Add(this.label42);
            this.panel观道快速设置区.Controls.Add(this.label43);
            this.panel观道快速设置区.Controls.Add(this.label21);
            this.panel观道快速设置区.Controls.Add(this.label22);
            this.panel观道快速设置区.Controls.Add(this.label23);
            this.panel观道快速设置区.Controls.Add(this.label25);
            this.panel观道快速设置区.Controls.Add(this.label26);
            this.panel观道快速设置区.Controls.Add(this.label27);
            this.panel观道快速设置区.Controls.Add(this.label28);
            this.panel观道快速设置区.Controls.Add(this.button永久保存参数);
            this.panel观道快速设置区.Controls.Add(this.button下载导入的参数);
            this.panel观道快速设置区.Controls.Add(this.buttonCSV文件参数导入);
            this.panel观道快速设置区.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel观道快速设置区, "panel观道快速设置区");
            this.panel观道快速设置区.Name = "panel观道快速设置区";
            // 
            // label_观道快速参数设置
            // 
            resources.ApplyResources(this.label_观道快速参数设置, "label_观道快速参数设置");
            this.label_观道快速参数设置.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label_观道快速参数设置.Name = "label_观道快速参数设置";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.textBox观道设置电机站号输入);
            this.panel10.Controls.Add(this.button站号加1);
            this.panel10.Controls.Add(this.button站号减1);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // textBox观道设置电机站号输入
            // 
            resources.ApplyResources(this.textBox观道设置电机站号输入, "textBox观道设置电机站号输入");
            this.textBox观道设置电机站号输入.Name = "textBox观道设置电机站号输入";
            // 
            // button站号加1
            // 
            resources.ApplyResources(this.button站号加1, "button站号加1");
            this.button站号加1.Name = "button站号加1";
            this.button站号加1.UseVisualStyleBackColor = true;
            this.button站号加1.Click += new System.EventHandler(this.button站号加1_Click);
            // 
            // button站号减1
            // 
            resources.ApplyResources(this.button站号减1, "button站号减1");
            this.button站号减1.Name = "button站号减1";
            this.button站号减1.UseVisualStyleBackColor = true;
            this.button站号减1.Click += new System.EventHandler(this.button站号减1_Click);
            // 
            // tab示波设置窗口
            // 
            this.tab示波设置窗口.BackColor = System.Drawing.Color.Transparent;
            this.tab示波设置窗口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab示波设置窗口.Controls.Add(this.groupBox通道关联);
            this.tab示波设置窗口.Controls.Add(this.groupBox操作按钮);
            this.tab示波设置窗口.Controls.Add(this.groupBox手动XY坐标范围);
            this.tab示波设置窗口.Controls.Add(this.chart1);
            resources.ApplyResources(this.tab示波设置窗口, "tab示波设置窗口");
            this.tab示波设置窗口.Name = "tab示波设置窗口";
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.SystemColors.Control;
            this.chart1.BorderlineColor = System.Drawing.Color.Black;
            this.chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LogarithmBase = 2D;
            chartArea1.AxisX.MajorGrid.Interval = 2D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Interval = 2D;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.ScaleBreakStyle.Spacing = 1D;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightSeaGreen;
            chartArea1.CursorY.SelectionEnd = 10D;
            chartArea1.CursorY.SelectionStart = 0D;
            chartArea1.Name = "c1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            this.chart1.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.Name = "chart1";
            series1.ChartArea = "c1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Name = "s1";
            series2.ChartArea = "c1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Name = "s2";
            series3.ChartArea = "c1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Name = "s3";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            // 
            // tab通讯设置窗口
            // 
            this.tab通讯设置窗口.BackColor = System.Drawing.Color.Transparent;
            this.tab通讯设置窗口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab通讯设置窗口.Controls.Add(this.groupBox产品解决方案);
            this.tab通讯设置窗口.Controls.Add(this.label通讯连接提示);
            this.tab通讯设置窗口.Controls.Add(this.groupBox报文显示区);
            this.tab通讯设置窗口.Controls.Add(this.groupBox通讯连接设置);
            this.tab通讯设置窗口.Controls.Add(this.groupBox通讯扫描设置);
            this.tab通讯设置窗口.Controls.Add(this.button报文暂停);
            this.tab通讯设置窗口.Controls.Add(this.button停止扫描);
            this.tab通讯设置窗口.Controls.Add(this.button报文打印);
            this.tab通讯设置窗口.Controls.Add(this.button开始扫描);
            this.tab通讯设置窗口.Controls.Add(this.button通讯连接);
            this.tab通讯设置窗口.Controls.Add(this.button通讯断开);
            this.tab通讯设置窗口.Controls.Add(this.button进入官网产品浏览);
            resources.ApplyResources(this.tab通讯设置窗口, "tab通讯设置窗口");
            this.tab通讯设置窗口.Name = "tab通讯设置窗口";
            // 
            // groupBox产品解决方案
            // 
            this.groupBox产品解决方案.Controls.Add(this.label定制解决方案);
            this.groupBox产品解决方案.Controls.Add(this.label集成分体无刷);
            this.groupBox产品解决方案.Controls.Add(this.label开环闭环步进);
            this.groupBox产品解决方案.Controls.Add(this.label高压伺服);
            this.groupBox产品解决方案.Controls.Add(this.label低压伺服);
            resources.ApplyResources(this.groupBox产品解决方案, "groupBox产品解决方案");
            this.groupBox产品解决方案.Name = "groupBox产品解决方案";
            this.groupBox产品解决方案.TabStop = false;
            // 
            // label定制解决方案
            // 
            resources.ApplyResources(this.label定制解决方案, "label定制解决方案");
            this.label定制解决方案.BackColor = System.Drawing.Color.Transparent;
            this.label定制解决方案.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label定制解决方案.Name = "label定制解决方案";
            // 
            // label集成分体无刷
            // 
            resources.ApplyResources(this.label集成分体无刷, "label集成分体无刷");
            this.label集成分体无刷.BackColor = System.Drawing.Color.Transparent;
            this.label集成分体无刷.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label集成分体无刷.Name = "label集成分体无刷";
            // 
            // label开环闭环步进
            // 
            resources.ApplyResources(this.label开环闭环步进, "label开环闭环步进");
            this.label开环闭环步进.BackColor = System.Drawing.Color.Transparent;
            this.label开环闭环步进.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label开环闭环步进.Name = "label开环闭环步进";
            // 
            // label高压伺服
            // 
            resources.ApplyResources(this.label高压伺服, "label高压伺服");
            this.label高压伺服.BackColor = System.Drawing.Color.Transparent;
            this.label高压伺服.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label高压伺服.Name = "label高压伺服";
            // 
            // label低压伺服
            // 
            resources.ApplyResources(this.label低压伺服, "label低压伺服");
            this.label低压伺服.BackColor = System.Drawing.Color.Transparent;
            this.label低压伺服.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label低压伺服.Name = "label低压伺服";
            // 
            // label通讯连接提示
            // 
            this.label通讯连接提示.BackColor = System.Drawing.Color.Transparent;
            this.label通讯连接提示.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label通讯连接提示, "label通讯连接提示");
            this.label通讯连接提示.Name = "label通讯连接提示";
            // 
            // tab参数设置窗口
            // 
            this.tab参数设置窗口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab参数设置窗口.Controls.Add(this.labelDgv_Hxx_表名);
            this.tab参数设置窗口.Controls.Add(this.treeView参数选择);
            this.tab参数设置窗口.Controls.Add(this.combox_main);
            this.tab参数设置窗口.Controls.Add(this.Dgv_Hxx_表);
            resources.ApplyResources(this.tab参数设置窗口, "tab参数设置窗口");
            this.tab参数设置窗口.Name = "tab参数设置窗口";
            this.tab参数设置窗口.UseVisualStyleBackColor = true;
            // 
            // treeView参数选择
            // 
            this.treeView参数选择.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView参数选择.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.treeView参数选择, "treeView参数选择");
            this.treeView参数选择.ItemHeight = 36;
            this.treeView参数选择.Name = "treeView参数选择";
            this.treeView参数选择.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes3"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes4"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes5"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes6"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes7"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes8"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes9"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes10"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes11"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes12"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView参数选择.Nodes13")))});
            this.treeView参数选择.TabStop = false;
            this.treeView参数选择.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView参数选择_AfterSelect);
            // 
            // combox_main
            // 
            this.combox_main.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.combox_main, "combox_main");
            this.combox_main.ForeColor = System.Drawing.SystemColors.WindowText;
            this.combox_main.Name = "combox_main";
            this.combox_main.SelectedIndexChanged += new System.EventHandler(this.combox_main_SelectedIndexChanged);
            this.combox_main.DropDownClosed += new System.EventHandler(this.combox_main_DropDownClosed);
            // 
            // Dgv_Hxx_表
            // 
            this.Dgv_Hxx_表.AllowUserToAddRows = false;
            this.Dgv_Hxx_表.AllowUserToDeleteRows = false;
            this.Dgv_Hxx_表.AllowUserToResizeRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_Hxx_表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.Dgv_Hxx_表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Hxx_表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.Dgv_Hxx_表, "Dgv_Hxx_表");
            this.Dgv_Hxx_表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_Hxx_表.ContextMenuStrip = this.menu右击菜单_param;
            this.Dgv_Hxx_表.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.Dgv_Hxx_表.MultiSelect = false;
            this.Dgv_Hxx_表.Name = "Dgv_Hxx_表";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Hxx_表.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.Dgv_Hxx_表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_Hxx_表.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.Dgv_Hxx_表.RowTemplate.Height = 30;
            this.Dgv_Hxx_表.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_Hxx_表_CellMouseClick);
            this.Dgv_Hxx_表.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_Hxx_表_EditingControlShowing);
            this.Dgv_Hxx_表.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgv_Hxx_表_KeyDown);
            this.Dgv_Hxx_表.Leave += new System.EventHandler(this.Dgv_Hxx_表_Leave);
            // 
            // tab页选项卡
            // 
            this.tab页选项卡.Controls.Add(this.tab参数设置窗口);
            this.tab页选项卡.Controls.Add(this.tab通讯设置窗口);
            this.tab页选项卡.Controls.Add(this.tab示波设置窗口);
            this.tab页选项卡.Controls.Add(this.tab观道专用窗口);
            this.tab页选项卡.Controls.Add(this.tab海康专用窗口);
            this.tab页选项卡.Controls.Add(this.tabCan操作窗口);
            this.tab页选项卡.Controls.Add(this.tab总线监视窗口);
            resources.ApplyResources(this.tab页选项卡, "tab页选项卡");
            this.tab页选项卡.ImageList = this.imageList_tab页logo;
            this.tab页选项卡.Multiline = true;
            this.tab页选项卡.Name = "tab页选项卡";
            this.tab页选项卡.SelectedIndex = 0;
            this.tab页选项卡.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // tab总线监视窗口
            // 
            this.tab总线监视窗口.Controls.Add(this.panel2);
            this.tab总线监视窗口.Controls.Add(this.label60);
            this.tab总线监视窗口.Controls.Add(this.label_伺服准备好B);
            this.tab总线监视窗口.Controls.Add(this.label_快速停机B);
            this.tab总线监视窗口.Controls.Add(this.label_故障停机B);
            this.tab总线监视窗口.Controls.Add(this.label_故障B);
            this.tab总线监视窗口.Controls.Add(this.label_伺服运行B);
            this.tab总线监视窗口.Controls.Add(this.label_伺服无故障B);
            this.tab总线监视窗口.Controls.Add(this.label_等待打开使能B);
            this.tab总线监视窗口.Controls.Add(this.label_初始化B);
            this.tab总线监视窗口.Controls.Add(this.pictureBox1);
            this.tab总线监视窗口.Controls.Add(this.Dgv_402B表);
            this.tab总线监视窗口.Controls.Add(this.Dgv_301B表);
            resources.ApplyResources(this.tab总线监视窗口, "tab总线监视窗口");
            this.tab总线监视窗口.Name = "tab总线监视窗口";
            this.tab总线监视窗口.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button_PDO通道减B);
            this.panel2.Controls.Add(this.button_PDO通道加B);
            this.panel2.Controls.Add(this.label_当前PDO通道B);
            this.panel2.Controls.Add(this.radioButton_10进制显示B);
            this.panel2.Controls.Add(this.radioButton_16进制显示B);
            this.panel2.Controls.Add(this.label_CIA402最近1次命令B);
            this.panel2.Controls.Add(this.label_CIA402当前状态B);
            this.panel2.Controls.Add(this.label_CIA402当前模式B);
            this.panel2.Controls.Add(this.label_NMT网络状态B);
            this.panel2.Controls.Add(this.label_TPDO总长度B);
            this.panel2.Controls.Add(this.label_RPDO总长度B);
            this.panel2.Controls.Add(this.label111);
            this.panel2.Controls.Add(this.label_CIA402最近一次命令B);
            this.panel2.Controls.Add(this.label_CIA402当前反馈状态B);
            this.panel2.Controls.Add(this.label_CIA402当前控制模式B);
            this.panel2.Controls.Add(this.label_NMT网络管理状态B);
            this.panel2.Controls.Add(this.label_TPDO通道有效数据量B);
            this.panel2.Controls.Add(this.label_RPDO通道有效数据量B);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // button_PDO通道减B
            // 
            resources.ApplyResources(this.button_PDO通道减B, "button_PDO通道减B");
            this.button_PDO通道减B.Name = "button_PDO通道减B";
            this.button_PDO通道减B.Tag = "";
            this.button_PDO通道减B.Click += new System.EventHandler(this.button_PDO通道减B_Click);
            // 
            // button_PDO通道加B
            // 
            resources.ApplyResources(this.button_PDO通道加B, "button_PDO通道加B");
            this.button_PDO通道加B.Name = "button_PDO通道加B";
            this.button_PDO通道加B.Tag = "";
            this.button_PDO通道加B.Click += new System.EventHandler(this.button_PDO通道加B_Click);
            // 
            // label_当前PDO通道B
            // 
            this.label_当前PDO通道B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前PDO通道B, "label_当前PDO通道B");
            this.label_当前PDO通道B.Name = "label_当前PDO通道B";
            // 
            // radioButton_10进制显示B
            // 
            resources.ApplyResources(this.radioButton_10进制显示B, "radioButton_10进制显示B");
            this.radioButton_10进制显示B.Name = "radioButton_10进制显示B";
            this.radioButton_10进制显示B.Tag = "";
            this.radioButton_10进制显示B.UseVisualStyleBackColor = true;
            // 
            // radioButton_16进制显示B
            // 
            resources.ApplyResources(this.radioButton_16进制显示B, "radioButton_16进制显示B");
            this.radioButton_16进制显示B.Checked = true;
            this.radioButton_16进制显示B.Name = "radioButton_16进制显示B";
            this.radioButton_16进制显示B.TabStop = true;
            this.radioButton_16进制显示B.Tag = "";
            this.radioButton_16进制显示B.UseVisualStyleBackColor = true;
            // 
            // label_CIA402最近1次命令B
            // 
            this.label_CIA402最近1次命令B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_CIA402最近1次命令B, "label_CIA402最近1次命令B");
            this.label_CIA402最近1次命令B.Name = "label_CIA402最近1次命令B";
            // 
            // label_CIA402当前状态B
            // 
            this.label_CIA402当前状态B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_CIA402当前状态B, "label_CIA402当前状态B");
            this.label_CIA402当前状态B.Name = "label_CIA402当前状态B";
            // 
            // label_CIA402当前模式B
            // 
            this.label_CIA402当前模式B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_CIA402当前模式B, "label_CIA402当前模式B");
            this.label_CIA402当前模式B.Name = "label_CIA402当前模式B";
            // 
            // label_NMT网络状态B
            // 
            this.label_NMT网络状态B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_NMT网络状态B, "label_NMT网络状态B");
            this.label_NMT网络状态B.Name = "label_NMT网络状态B";
            // 
            // label_TPDO总长度B
            // 
            this.label_TPDO总长度B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_TPDO总长度B, "label_TPDO总长度B");
            this.label_TPDO总长度B.Name = "label_TPDO总长度B";
            // 
            // label_RPDO总长度B
            // 
            this.label_RPDO总长度B.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_RPDO总长度B, "label_RPDO总长度B");
            this.label_RPDO总长度B.Name = "label_RPDO总长度B";
            // 
            // label_伺服准备好B
            // 
            this.label_伺服准备好B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_伺服准备好B, "label_伺服准备好B");
            this.label_伺服准备好B.Name = "label_伺服准备好B";
            // 
            // label_快速停机B
            // 
            this.label_快速停机B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_快速停机B, "label_快速停机B");
            this.label_快速停机B.Name = "label_快速停机B";
            // 
            // label_故障停机B
            // 
            this.label_故障停机B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_故障停机B, "label_故障停机B");
            this.label_故障停机B.Name = "label_故障停机B";
            // 
            // label_故障B
            // 
            this.label_故障B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_故障B, "label_故障B");
            this.label_故障B.Name = "label_故障B";
            // 
            // label_伺服运行B
            // 
            this.label_伺服运行B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_伺服运行B, "label_伺服运行B");
            this.label_伺服运行B.Name = "label_伺服运行B";
            // 
            // label_伺服无故障B
            // 
            this.label_伺服无故障B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_伺服无故障B, "label_伺服无故障B");
            this.label_伺服无故障B.Name = "label_伺服无故障B";
            // 
            // label_等待打开使能B
            // 
            this.label_等待打开使能B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_等待打开使能B, "label_等待打开使能B");
            this.label_等待打开使能B.Name = "label_等待打开使能B";
            // 
            // label_初始化B
            // 
            this.label_初始化B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_初始化B, "label_初始化B");
            this.label_初始化B.Name = "label_初始化B";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Dgv_402B表
            // 
            this.Dgv_402B表.AllowUserToAddRows = false;
            this.Dgv_402B表.AllowUserToDeleteRows = false;
            this.Dgv_402B表.AllowUserToResizeRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_402B表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.Dgv_402B表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_402B表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.Dgv_402B表, "Dgv_402B表");
            this.Dgv_402B表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_402B表.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.Dgv_402B表.MultiSelect = false;
            this.Dgv_402B表.Name = "Dgv_402B表";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_402B表.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.Dgv_402B表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_402B表.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.Dgv_402B表.RowTemplate.Height = 30;
            // 
            // Dgv_301B表
            // 
            this.Dgv_301B表.AllowUserToAddRows = false;
            this.Dgv_301B表.AllowUserToDeleteRows = false;
            this.Dgv_301B表.AllowUserToResizeRows = false;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_301B表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.Dgv_301B表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_301B表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            resources.ApplyResources(this.Dgv_301B表, "Dgv_301B表");
            this.Dgv_301B表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_301B表.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.Dgv_301B表.MultiSelect = false;
            this.Dgv_301B表.Name = "Dgv_301B表";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_301B表.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.Dgv_301B表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_301B表.RowsDefaultCellStyle = dataGridViewCellStyle28;
            this.Dgv_301B表.RowTemplate.Height = 30;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel输入端子监控区
            // 
            this.panel输入端子监控区.BackColor = System.Drawing.SystemColors.Control;
            this.panel输入端子监控区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel输入端子监控区.Controls.Add(this.DI1关联功能文本框);
            this.panel输入端子监控区.Controls.Add(this.DI4关联功能文本框);
            this.panel输入端子监控区.Controls.Add(this.DI5关联功能文本框);
            this.panel输入端子监控区.Controls.Add(this.buttonDI1取反按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI2取反按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI2恢复按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI3取反按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI3恢复按钮);
            this.panel输入端子监控区.Controls.Add(this.labelDI5端子已关联功能);
            this.panel输入端子监控区.Controls.Add(this.buttonDI1恢复按钮);
            this.panel输入端子监控区.Controls.Add(this.labelDI4端子已关联功能);
            this.panel输入端子监控区.Controls.Add(this.buttonDI5恢复按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI5取反按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI4恢复按钮);
            this.panel输入端子监控区.Controls.Add(this.buttonDI4取反按钮);
            this.panel输入端子监控区.Controls.Add(this.DI2关联功能文本框);
            this.panel输入端子监控区.Controls.Add(this.labelDI1端子已关联功能);
            this.panel输入端子监控区.Controls.Add(this.DI3关联功能文本框);
            this.panel输入端子监控区.Controls.Add(this.labelDI2端子已关联功能);
            this.panel输入端子监控区.Controls.Add(this.labelDI3端子已关联功能);
            this.panel输入端子监控区.Controls.Add(this.DI4输入状态灯);
            this.panel输入端子监控区.Controls.Add(this.DI5输入状态灯);
            this.panel输入端子监控区.Controls.Add(this.DI2输入状态灯);
            this.panel输入端子监控区.Controls.Add(this.DI1输入状态灯);
            this.panel输入端子监控区.Controls.Add(this.DI3输入状态灯);
            resources.ApplyResources(this.panel输入端子监控区, "panel输入端子监控区");
            this.panel输入端子监控区.Name = "panel输入端子监控区";
            // 
            // DI1关联功能文本框
            // 
            this.DI1关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI1关联功能文本框, "DI1关联功能文本框");
            this.DI1关联功能文本框.Name = "DI1关联功能文本框";
            // 
            // DI4关联功能文本框
            // 
            this.DI4关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI4关联功能文本框, "DI4关联功能文本框");
            this.DI4关联功能文本框.Name = "DI4关联功能文本框";
            // 
            // DI5关联功能文本框
            // 
            this.DI5关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI5关联功能文本框, "DI5关联功能文本框");
            this.DI5关联功能文本框.Name = "DI5关联功能文本框";
            // 
            // DI2关联功能文本框
            // 
            this.DI2关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI2关联功能文本框, "DI2关联功能文本框");
            this.DI2关联功能文本框.Name = "DI2关联功能文本框";
            // 
            // DI3关联功能文本框
            // 
            this.DI3关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI3关联功能文本框, "DI3关联功能文本框");
            this.DI3关联功能文本框.Name = "DI3关联功能文本框";
            // 
            // DI4输入状态灯
            // 
            this.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI4输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI4输入状态灯, "DI4输入状态灯");
            this.DI4输入状态灯.Name = "DI4输入状态灯";
            // 
            // DI5输入状态灯
            // 
            this.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI5输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI5输入状态灯, "DI5输入状态灯");
            this.DI5输入状态灯.Name = "DI5输入状态灯";
            // 
            // DI2输入状态灯
            // 
            this.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI2输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI2输入状态灯, "DI2输入状态灯");
            this.DI2输入状态灯.Name = "DI2输入状态灯";
            // 
            // DI1输入状态灯
            // 
            this.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI1输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI1输入状态灯, "DI1输入状态灯");
            this.DI1输入状态灯.Name = "DI1输入状态灯";
            // 
            // DI3输入状态灯
            // 
            this.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI3输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI3输入状态灯, "DI3输入状态灯");
            this.DI3输入状态灯.Name = "DI3输入状态灯";
            // 
            // panel输出端子监控区
            // 
            this.panel输出端子监控区.BackColor = System.Drawing.SystemColors.Control;
            this.panel输出端子监控区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel输出端子监控区.Controls.Add(this.DO5关联功能文本框);
            this.panel输出端子监控区.Controls.Add(this.DO4关联功能文本框);
            this.panel输出端子监控区.Controls.Add(this.DO3关联功能文本框);
            this.panel输出端子监控区.Controls.Add(this.labelDO5端子已关联功能);
            this.panel输出端子监控区.Controls.Add(this.labelDO4端子已关联功能);
            this.panel输出端子监控区.Controls.Add(this.labelDO3端子已关联功能);
            this.panel输出端子监控区.Controls.Add(this.buttonDO1取反按钮);
            this.panel输出端子监控区.Controls.Add(this.buttonDO1恢复按钮);
            this.panel输出端子监控区.Controls.Add(this.buttonDO2恢复按钮);
            this.panel输出端子监控区.Controls.Add(this.buttonDO2取反按钮);
            this.panel输出端子监控区.Controls.Add(this.labelDO2端子已关联功能);
            this.panel输出端子监控区.Controls.Add(this.labelDO1端子已关联功能);
            this.panel输出端子监控区.Controls.Add(this.buttonDO3取反按钮);
            this.panel输出端子监控区.Controls.Add(this.DO2关联功能文本框);
            this.panel输出端子监控区.Controls.Add(this.buttonDO4恢复按钮);
            this.panel输出端子监控区.Controls.Add(this.buttonDO3恢复按钮);
            this.panel输出端子监控区.Controls.Add(this.DO1关联功能文本框);
            this.panel输出端子监控区.Controls.Add(this.buttonDO5取反按钮);
            this.panel输出端子监控区.Controls.Add(this.buttonDO5恢复按钮);
            this.panel输出端子监控区.Controls.Add(this.DO4输出状态灯);
            this.panel输出端子监控区.Controls.Add(this.buttonDO4取反按钮);
            this.panel输出端子监控区.Controls.Add(this.DO5输出状态灯);
            this.panel输出端子监控区.Controls.Add(this.DO1输出状态灯);
            this.panel输出端子监控区.Controls.Add(this.DO3输出状态灯);
            this.panel输出端子监控区.Controls.Add(this.DO2输出状态灯);
            resources.ApplyResources(this.panel输出端子监控区, "panel输出端子监控区");
            this.panel输出端子监控区.Name = "panel输出端子监控区";
            // 
            // DO5关联功能文本框
            // 
            this.DO5关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO5关联功能文本框, "DO5关联功能文本框");
            this.DO5关联功能文本框.Name = "DO5关联功能文本框";
            // 
            // DO4关联功能文本框
            // 
            this.DO4关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO4关联功能文本框, "DO4关联功能文本框");
            this.DO4关联功能文本框.Name = "DO4关联功能文本框";
            // 
            // DO3关联功能文本框
            // 
            this.DO3关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO3关联功能文本框, "DO3关联功能文本框");
            this.DO3关联功能文本框.Name = "DO3关联功能文本框";
            // 
            // DO2关联功能文本框
            // 
            this.DO2关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO2关联功能文本框, "DO2关联功能文本框");
            this.DO2关联功能文本框.Name = "DO2关联功能文本框";
            // 
            // DO1关联功能文本框
            // 
            this.DO1关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO1关联功能文本框, "DO1关联功能文本框");
            this.DO1关联功能文本框.Name = "DO1关联功能文本框";
            // 
            // DO4输出状态灯
            // 
            this.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO4输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO4输出状态灯, "DO4输出状态灯");
            this.DO4输出状态灯.Name = "DO4输出状态灯";
            // 
            // DO5输出状态灯
            // 
            this.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO5输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO5输出状态灯, "DO5输出状态灯");
            this.DO5输出状态灯.Name = "DO5输出状态灯";
            // 
            // DO1输出状态灯
            // 
            this.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO1输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO1输出状态灯, "DO1输出状态灯");
            this.DO1输出状态灯.Name = "DO1输出状态灯";
            // 
            // DO3输出状态灯
            // 
            this.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO3输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO3输出状态灯, "DO3输出状态灯");
            this.DO3输出状态灯.Name = "DO3输出状态灯";
            // 
            // DO2输出状态灯
            // 
            this.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO2输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO2输出状态灯, "DO2输出状态灯");
            this.DO2输出状态灯.Name = "DO2输出状态灯";
            // 
            // label_使能状态
            // 
            this.label_使能状态.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_使能状态, "label_使能状态");
            this.label_使能状态.Name = "label_使能状态";
            // 
            // label_当前位置
            // 
            this.label_当前位置.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前位置, "label_当前位置");
            this.label_当前位置.Name = "label_当前位置";
            // 
            // label_当前速度
            // 
            this.label_当前速度.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前速度, "label_当前速度");
            this.label_当前速度.Name = "label_当前速度";
            // 
            // label_当前转矩
            // 
            this.label_当前转矩.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前转矩, "label_当前转矩");
            this.label_当前转矩.Name = "label_当前转矩";
            // 
            // label_当前电压
            // 
            this.label_当前电压.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前电压, "label_当前电压");
            this.label_当前电压.Name = "label_当前电压";
            // 
            // label_脉冲个数
            // 
            this.label_脉冲个数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_脉冲个数, "label_脉冲个数");
            this.label_脉冲个数.Name = "label_脉冲个数";
            // 
            // label_当前电流
            // 
            this.label_当前电流.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前电流, "label_当前电流");
            this.label_当前电流.Name = "label_当前电流";
            // 
            // panel电机状态监控区
            // 
            this.panel电机状态监控区.BackColor = System.Drawing.SystemColors.Control;
            this.panel电机状态监控区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel电机状态监控区.Controls.Add(this.label_当前电流);
            this.panel电机状态监控区.Controls.Add(this.label当前电流A);
            this.panel电机状态监控区.Controls.Add(this.label脉冲计数P);
            this.panel电机状态监控区.Controls.Add(this.label_脉冲个数);
            this.panel电机状态监控区.Controls.Add(this.label_当前电压);
            this.panel电机状态监控区.Controls.Add(this.label母线电压V);
            this.panel电机状态监控区.Controls.Add(this.label_当前转矩);
            this.panel电机状态监控区.Controls.Add(this.label平均负载);
            this.panel电机状态监控区.Controls.Add(this.label_当前速度);
            this.panel电机状态监控区.Controls.Add(this.label当前速度R);
            this.panel电机状态监控区.Controls.Add(this.label_当前位置);
            this.panel电机状态监控区.Controls.Add(this.label当前位置P);
            this.panel电机状态监控区.Controls.Add(this.label_使能状态);
            this.panel电机状态监控区.Controls.Add(this.label使能状态);
            resources.ApplyResources(this.panel电机状态监控区, "panel电机状态监控区");
            this.panel电机状态监控区.Name = "panel电机状态监控区";
            // 
            // label_通讯状态
            // 
            this.label_通讯状态.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_通讯状态.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_通讯状态.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.label_通讯状态, "label_通讯状态");
            this.label_通讯状态.Name = "label_通讯状态";
            // 
            // label宣传文本
            // 
            this.label宣传文本.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label宣传文本, "label宣传文本");
            this.label宣传文本.Name = "label宣传文本";
            // 
            // Form主窗体
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.label宣传文本);
            this.Controls.Add(this.label_通讯状态);
            this.Controls.Add(this.label电机状态监控);
            this.Controls.Add(this.label输入端子监控操作);
            this.Controls.Add(this.label输出端子监控操作);
            this.Controls.Add(this.label报警状态);
            this.Controls.Add(this.panel电机状态监控区);
            this.Controls.Add(this.panel输出端子监控区);
            this.Controls.Add(this.panel输入端子监控区);
            this.Controls.Add(this.tab页选项卡);
            this.Controls.Add(this.panel菜单栏区);
            this.Controls.Add(this.panel报警状态区);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Name = "Form主窗体";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_报警表)).EndInit();
            this.panel报警状态区.ResumeLayout(false);
            this.panel报警状态区.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox四横)).EndInit();
            this.panel菜单栏区.ResumeLayout(false);
            this.menu_fun.ResumeLayout(false);
            this.menu_fun.PerformLayout();
            this.menu右击菜单_param.ResumeLayout(false);
            this.groupBox通讯扫描设置.ResumeLayout(false);
            this.groupBox通讯扫描设置.PerformLayout();
            this.groupBox通讯连接设置.ResumeLayout(false);
            this.groupBox通讯连接设置.PerformLayout();
            this.groupBox报文显示区.ResumeLayout(false);
            this.groupBox报文显示区.PerformLayout();
            this.groupBox通道关联.ResumeLayout(false);
            this.groupBox通道关联.PerformLayout();
            this.groupBox操作按钮.ResumeLayout(false);
            this.groupBox手动XY坐标范围.ResumeLayout(false);
            this.groupBox手动XY坐标范围.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.tabCan操作窗口.ResumeLayout(false);
            this.tabCan操作窗口.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_402C表)).EndInit();
            this.menu右击菜单_Canopen402C.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_301C表)).EndInit();
            this.menu右击菜单_Canopen301C.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_canopen)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tab海康专用窗口.ResumeLayout(false);
            this.tab海康专用窗口.PerformLayout();
            this.panel海康快速调试.ResumeLayout(false);
            this.panel海康快速调试.PerformLayout();
            this.panel海康快速设置.ResumeLayout(false);
            this.panel海康快速设置.PerformLayout();
            this.panel_海康第二步设置电机站号.ResumeLayout(false);
            this.panel_海康第二步设置电机站号.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel速度波动测试.ResumeLayout(false);
            this.panel速度波动测试.PerformLayout();
            this.panel海康复位功能.ResumeLayout(false);
            this.panel海康复位功能.PerformLayout();
            this.tab观道专用窗口.ResumeLayout(false);
            this.panel观道快速调试区.ResumeLayout(false);
            this.panel观道快速调试区.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel观道快速设置区.ResumeLayout(false);
            this.panel观道快速设置区.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tab示波设置窗口.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tab通讯设置窗口.ResumeLayout(false);
            this.groupBox产品解决方案.ResumeLayout(false);
            this.groupBox产品解决方案.PerformLayout();
            this.tab参数设置窗口.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Hxx_表)).EndInit();
            this.tab页选项卡.ResumeLayout(false);
            this.tab总线监视窗口.ResumeLayout(false);
            this.tab总线监视窗口.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_402B表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_301B表)).EndInit();
            this.panel输入端子监控区.ResumeLayout(false);
            this.panel输入端子监控区.PerformLayout();
            this.panel输出端子监控区.ResumeLayout(false);
            this.panel输出端子监控区.PerformLayout();
            this.panel电机状态监控区.ResumeLayout(false);
            this.panel电机状态监控区.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
