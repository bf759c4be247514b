namespace evvator
{
    partial class Form快速导入
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form快速导入));
            this.label = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cB是否继续 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel选择CIA402导入的列 = new System.Windows.Forms.Panel();
            this.RB6 = new System.Windows.Forms.RadioButton();
            this.RB5 = new System.Windows.Forms.RadioButton();
            this.textBox显示CIA402文件路径 = new System.Windows.Forms.TextBox();
            this.panel选择CIA301导入的列 = new System.Windows.Forms.Panel();
            this.RB3 = new System.Windows.Forms.RadioButton();
            this.RB4 = new System.Windows.Forms.RadioButton();
            this.button获取CIA402文件路径 = new System.Windows.Forms.Button();
            this.panel选择Hxx_xx导入的列 = new System.Windows.Forms.Panel();
            this.RB1 = new System.Windows.Forms.RadioButton();
            this.RB2 = new System.Windows.Forms.RadioButton();
            this.textBox显示CIA301文件路径 = new System.Windows.Forms.TextBox();
            this.button获取CIA301文件路径 = new System.Windows.Forms.Button();
            this.textBox显示Hxx_xx文件路径 = new System.Windows.Forms.TextBox();
            this.button获取Hxx_xx文件路径 = new System.Windows.Forms.Button();
            this.textBox文件过程显示 = new System.Windows.Forms.TextBox();
            this.button一键导入_下载_保存 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label提示框 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button系统重启 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel选择CIA402导入的列.SuspendLayout();
            this.panel选择CIA301导入的列.SuspendLayout();
            this.panel选择Hxx_xx导入的列.SuspendLayout();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.BackColor = System.Drawing.SystemColors.Control;
            this.label.Font = new System.Drawing.Font("华文中宋", 12F, System.Drawing.FontStyle.Bold);
            this.label.Location = new System.Drawing.Point(387, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(388, 27);
            this.label.TabIndex = 93;
            this.label.Text = "快速导入-下载-保存CSV参数文件";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBox1.Controls.Add(this.cB是否继续);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.panel选择CIA402导入的列);
            this.groupBox1.Controls.Add(this.textBox显示CIA402文件路径);
            this.groupBox1.Controls.Add(this.panel选择CIA301导入的列);
            this.groupBox1.Controls.Add(this.button获取CIA402文件路径);
            this.groupBox1.Controls.Add(this.panel选择Hxx_xx导入的列);
            this.groupBox1.Controls.Add(this.textBox显示CIA301文件路径);
            this.groupBox1.Controls.Add(this.button获取CIA301文件路径);
            this.groupBox1.Controls.Add(this.textBox显示Hxx_xx文件路径);
            this.groupBox1.Controls.Add(this.button获取Hxx_xx文件路径);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(11, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1130, 288);
            this.groupBox1.TabIndex = 94;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "获取导入CSV文件路径+选择导入的列";
            // 
            // cB是否继续
            // 
            this.cB是否继续.AutoSize = true;
            this.cB是否继续.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cB是否继续.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.cB是否继续.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cB是否继续.Location = new System.Drawing.Point(1093, 1);
            this.cB是否继续.Name = "cB是否继续";
            this.cB是否继续.Size = new System.Drawing.Size(22, 21);
            this.cB是否继续.TabIndex = 111;
            this.cB是否继续.UseVisualStyleBackColor = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Yellow;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Italic);
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(393, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(699, 22);
            this.textBox1.TabIndex = 112;
            this.textBox1.Text = "注：导入CSV(Hxx_xx参数)文件里的电机型号与当前电机型号不一样,是否继续?";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel选择CIA402导入的列
            // 
            this.panel选择CIA402导入的列.BackColor = System.Drawing.Color.White;
            this.panel选择CIA402导入的列.Controls.Add(this.RB6);
            this.panel选择CIA402导入的列.Controls.Add(this.RB5);
            this.panel选择CIA402导入的列.Location = new System.Drawing.Point(670, 207);
            this.panel选择CIA402导入的列.Name = "panel选择CIA402导入的列";
            this.panel选择CIA402导入的列.Size = new System.Drawing.Size(445, 63);
            this.panel选择CIA402导入的列.TabIndex = 3;
            // 
            // RB6
            // 
            this.RB6.AutoSize = true;
            this.RB6.Font = new System.Drawing.Font("宋体", 9F);
            this.RB6.Location = new System.Drawing.Point(3, 33);
            this.RB6.Name = "RB6";
            this.RB6.Size = new System.Drawing.Size(429, 22);
            this.RB6.TabIndex = 108;
            this.RB6.TabStop = true;
            this.RB6.Text = "2：将路径中CSV文件里的<当前值>列导入至上位机";
            this.RB6.UseVisualStyleBackColor = true;
            // 
            // RB5
            // 
            this.RB5.AutoSize = true;
            this.RB5.Font = new System.Drawing.Font("宋体", 9F);
            this.RB5.Location = new System.Drawing.Point(3, 3);
            this.RB5.Name = "RB5";
            this.RB5.Size = new System.Drawing.Size(429, 22);
            this.RB5.TabIndex = 107;
            this.RB5.TabStop = true;
            this.RB5.Text = "1：将路径中CSV文件里的<设置值>列导入至上位机";
            this.RB5.UseVisualStyleBackColor = true;
            // 
            // textBox显示CIA402文件路径
            // 
            this.textBox显示CIA402文件路径.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox显示CIA402文件路径.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox显示CIA402文件路径.Location = new System.Drawing.Point(245, 207);
            this.textBox显示CIA402文件路径.Multiline = true;
            this.textBox显示CIA402文件路径.Name = "textBox显示CIA402文件路径";
            this.textBox显示CIA402文件路径.ReadOnly = true;
            this.textBox显示CIA402文件路径.Size = new System.Drawing.Size(391, 63);
            this.textBox显示CIA402文件路径.TabIndex = 101;
            // 
            // panel选择CIA301导入的列
            // 
            this.panel选择CIA301导入的列.BackColor = System.Drawing.Color.White;
            this.panel选择CIA301导入的列.Controls.Add(this.RB3);
            this.panel选择CIA301导入的列.Controls.Add(this.RB4);
            this.panel选择CIA301导入的列.Location = new System.Drawing.Point(670, 130);
            this.panel选择CIA301导入的列.Name = "panel选择CIA301导入的列";
            this.panel选择CIA301导入的列.Size = new System.Drawing.Size(445, 63);
            this.panel选择CIA301导入的列.TabIndex = 2;
            // 
            // RB3
            // 
            this.RB3.AutoSize = true;
            this.RB3.Font = new System.Drawing.Font("宋体", 9F);
            this.RB3.Location = new System.Drawing.Point(3, 3);
            this.RB3.Name = "RB3";
            this.RB3.Size = new System.Drawing.Size(429, 22);
            this.RB3.TabIndex = 105;
            this.RB3.TabStop = true;
            this.RB3.Text = "1：将路径中CSV文件里的<设置值>列导入至上位机";
            this.RB3.UseVisualStyleBackColor = true;
            // 
            // RB4
            // 
            this.RB4.AutoSize = true;
            this.RB4.Font = new System.Drawing.Font("宋体", 9F);
            this.RB4.Location = new System.Drawing.Point(3, 33);
            this.RB4.Name = "RB4";
            this.RB4.Size = new System.Drawing.Size(429, 22);
            this.RB4.TabIndex = 106;
            this.RB4.TabStop = true;
            this.RB4.Text = "2：将路径中CSV文件里的<当前值>列导入至上位机";
            this.RB4.UseVisualStyleBackColor = true;
            // 
            // button获取CIA402文件路径
            // 
            this.button获取CIA402文件路径.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button获取CIA402文件路径.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button获取CIA402文件路径.BackgroundImage")));
            this.button获取CIA402文件路径.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button获取CIA402文件路径.Font = new System.Drawing.Font("宋体", 10F);
            this.button获取CIA402文件路径.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button获取CIA402文件路径.Location = new System.Drawing.Point(18, 207);
            this.button获取CIA402文件路径.Margin = new System.Windows.Forms.Padding(2);
            this.button获取CIA402文件路径.Name = "button获取CIA402文件路径";
            this.button获取CIA402文件路径.Size = new System.Drawing.Size(206, 63);
            this.button获取CIA402文件路径.TabIndex = 100;
            this.button获取CIA402文件路径.Text = "获取CANopen-CIA402 CSV文件路径";
            this.button获取CIA402文件路径.UseVisualStyleBackColor = false;
            this.button获取CIA402文件路径.Click += new System.EventHandler(this.button获取CIA402文件路径_Click);
            // 
            // panel选择Hxx_xx导入的列
            // 
            this.panel选择Hxx_xx导入的列.BackColor = System.Drawing.Color.White;
            this.panel选择Hxx_xx导入的列.Controls.Add(this.RB1);
            this.panel选择Hxx_xx导入的列.Controls.Add(this.RB2);
            this.panel选择Hxx_xx导入的列.Location = new System.Drawing.Point(670, 53);
            this.panel选择Hxx_xx导入的列.Name = "panel选择Hxx_xx导入的列";
            this.panel选择Hxx_xx导入的列.Size = new System.Drawing.Size(445, 63);
            this.panel选择Hxx_xx导入的列.TabIndex = 1;
            // 
            // RB1
            // 
            this.RB1.AutoSize = true;
            this.RB1.Font = new System.Drawing.Font("宋体", 9F);
            this.RB1.Location = new System.Drawing.Point(3, 2);
            this.RB1.Name = "RB1";
            this.RB1.Size = new System.Drawing.Size(429, 22);
            this.RB1.TabIndex = 103;
            this.RB1.TabStop = true;
            this.RB1.Text = "1：将路径中CSV文件里的<设置值>列导入至上位机";
            this.RB1.UseVisualStyleBackColor = true;
            // 
            // RB2
            // 
            this.RB2.AutoSize = true;
            this.RB2.Font = new System.Drawing.Font("宋体", 9F);
            this.RB2.Location = new System.Drawing.Point(3, 33);
            this.RB2.Name = "RB2";
            this.RB2.Size = new System.Drawing.Size(429, 22);
            this.RB2.TabIndex = 104;
            this.RB2.TabStop = true;
            this.RB2.Text = "2：将路径中CSV文件里的<当前值>列导入至上位机";
            this.RB2.UseVisualStyleBackColor = true;
            // 
            // textBox显示CIA301文件路径
            // 
            this.textBox显示CIA301文件路径.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox显示CIA301文件路径.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox显示CIA301文件路径.Location = new System.Drawing.Point(245, 130);
            this.textBox显示CIA301文件路径.Multiline = true;
            this.textBox显示CIA301文件路径.Name = "textBox显示CIA301文件路径";
            this.textBox显示CIA301文件路径.ReadOnly = true;
            this.textBox显示CIA301文件路径.Size = new System.Drawing.Size(391, 63);
            this.textBox显示CIA301文件路径.TabIndex = 99;
            // 
            // button获取CIA301文件路径
            // 
            this.button获取CIA301文件路径.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button获取CIA301文件路径.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button获取CIA301文件路径.BackgroundImage")));
            this.button获取CIA301文件路径.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button获取CIA301文件路径.Font = new System.Drawing.Font("宋体", 10F);
            this.button获取CIA301文件路径.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button获取CIA301文件路径.Location = new System.Drawing.Point(18, 130);
            this.button获取CIA301文件路径.Margin = new System.Windows.Forms.Padding(2);
            this.button获取CIA301文件路径.Name = "button获取CIA301文件路径";
            this.button获取CIA301文件路径.Size = new System.Drawing.Size(206, 63);
            this.button获取CIA301文件路径.TabIndex = 98;
            this.button获取CIA301文件路径.Text = "获取CANopen-CIA301 CSV文件路径";
            this.button获取CIA301文件路径.UseVisualStyleBackColor = false;
            this.button获取CIA301文件路径.Click += new System.EventHandler(this.button获取CIA301文件路径_Click);
            // 
            // textBox显示Hxx_xx文件路径
            // 
            this.textBox显示Hxx_xx文件路径.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox显示Hxx_xx文件路径.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox显示Hxx_xx文件路径.Location = new System.Drawing.Point(245, 53);
            this.textBox显示Hxx_xx文件路径.Multiline = true;
            this.textBox显示Hxx_xx文件路径.Name = "textBox显示Hxx_xx文件路径";
            this.textBox显示Hxx_xx文件路径.ReadOnly = true;
            this.textBox显示Hxx_xx文件路径.Size = new System.Drawing.Size(391, 63);
            this.textBox显示Hxx_xx文件路径.TabIndex = 97;
            // 
            // button获取Hxx_xx文件路径
            // 
            this.button获取Hxx_xx文件路径.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button获取Hxx_xx文件路径.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button获取Hxx_xx文件路径.BackgroundImage")));
            this.button获取Hxx_xx文件路径.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button获取Hxx_xx文件路径.Font = new System.Drawing.Font("宋体", 10F);
            this.button获取Hxx_xx文件路径.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button获取Hxx_xx文件路径.Location = new System.Drawing.Point(18, 53);
            this.button获取Hxx_xx文件路径.Margin = new System.Windows.Forms.Padding(2);
            this.button获取Hxx_xx文件路径.Name = "button获取Hxx_xx文件路径";
            this.button获取Hxx_xx文件路径.Size = new System.Drawing.Size(206, 63);
            this.button获取Hxx_xx文件路径.TabIndex = 94;
            this.button获取Hxx_xx文件路径.Text = "获取Hxx_xx用户基础 CSV文件路径";
            this.button获取Hxx_xx文件路径.UseVisualStyleBackColor = false;
            this.button获取Hxx_xx文件路径.Click += new System.EventHandler(this.button获取Hxx_xx文件路径_Click);
            // 
            // textBox文件过程显示
            // 
            this.textBox文件过程显示.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox文件过程显示.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox文件过程显示.Location = new System.Drawing.Point(12, 518);
            this.textBox文件过程显示.Margin = new System.Windows.Forms.Padding(2);
            this.textBox文件过程显示.Multiline = true;
            this.textBox文件过程显示.Name = "textBox文件过程显示";
            this.textBox文件过程显示.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox文件过程显示.Size = new System.Drawing.Size(661, 191);
            this.textBox文件过程显示.TabIndex = 97;
            this.textBox文件过程显示.Text = "文件过程记录显示";
            this.textBox文件过程显示.WordWrap = false;
            // 
            // button一键导入_下载_保存
            // 
            this.button一键导入_下载_保存.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button一键导入_下载_保存.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button一键导入_下载_保存.BackgroundImage")));
            this.button一键导入_下载_保存.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button一键导入_下载_保存.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button一键导入_下载_保存.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button一键导入_下载_保存.Location = new System.Drawing.Point(678, 594);
            this.button一键导入_下载_保存.Margin = new System.Windows.Forms.Padding(2);
            this.button一键导入_下载_保存.Name = "button一键导入_下载_保存";
            this.button一键导入_下载_保存.Size = new System.Drawing.Size(280, 115);
            this.button一键导入_下载_保存.TabIndex = 103;
            this.button一键导入_下载_保存.Text = "一键导入-下载-保存";
            this.button一键导入_下载_保存.UseVisualStyleBackColor = false;
            this.button一键导入_下载_保存.Click += new System.EventHandler(this.button一键导入_下载_保存_Click);
            // 
            // textBox6
            // 
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.ForeColor = System.Drawing.SystemColors.Highlight;
            this.textBox6.Location = new System.Drawing.Point(12, 53);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(1130, 27);
            this.textBox6.TabIndex = 106;
            this.textBox6.Text = "此窗口用户批量单一产品快速根据备份的CSV参数文件导入下载保存操作。用户需要先选择导入文件磁盘目录地址。";
            // 
            // textBox7
            // 
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.ForeColor = System.Drawing.SystemColors.Highlight;
            this.textBox7.Location = new System.Drawing.Point(12, 85);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(1130, 25);
            this.textBox7.TabIndex = 107;
            this.textBox7.Text = "选项1：如果之前导出文件时，期望更变的参数已经填入了<设置值>列并导出，导入时请勾选单选框1导入<设置值列>；";
            // 
            // textBox8
            // 
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox8.ForeColor = System.Drawing.SystemColors.Highlight;
            this.textBox8.Location = new System.Drawing.Point(12, 115);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(1130, 26);
            this.textBox8.TabIndex = 108;
            this.textBox8.Text = "选项2：如果之前导出文件时，未将期望更变的参数填入了<设置值>列并导出，导入时请勾选单选框2导入<当前值列>；";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.Control;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox9.ForeColor = System.Drawing.Color.Red;
            this.textBox9.Location = new System.Drawing.Point(11, 147);
            this.textBox9.Multiline = true;
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(1115, 59);
            this.textBox9.TabIndex = 109;
            this.textBox9.Text = "注意：选择导入<当前值>列会将CSV文件里所有<当前值>列数据复制到上位机参数表中进行下载。请务必确认备份文件中的电机/驱动与现在配置下载的电机/驱动型号一致，否则可能参数不适配。建议预先将变更修改的参数填入<设置值>列并导出，后续只导入<设置值列>特定修改的参数，避免风险！！";
            // 
            // label提示框
            // 
            this.label提示框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label提示框.Location = new System.Drawing.Point(678, 515);
            this.label提示框.Name = "label提示框";
            this.label提示框.Size = new System.Drawing.Size(463, 30);
            this.label提示框.TabIndex = 97;
            this.label提示框.Text = "导入-下载-保持执行步骤";
            this.label提示框.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(678, 548);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(464, 41);
            this.progressBar1.TabIndex = 97;
            // 
            // button系统重启
            // 
            this.button系统重启.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button系统重启.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button系统重启.BackgroundImage")));
            this.button系统重启.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button系统重启.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button系统重启.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button系统重启.Location = new System.Drawing.Point(962, 594);
            this.button系统重启.Margin = new System.Windows.Forms.Padding(2);
            this.button系统重启.Name = "button系统重启";
            this.button系统重启.Size = new System.Drawing.Size(179, 115);
            this.button系统重启.TabIndex = 110;
            this.button系统重启.Text = "系统重启";
            this.button系统重启.UseVisualStyleBackColor = false;
            this.button系统重启.Click += new System.EventHandler(this.button系统重启_Click);
            // 
            // Form快速导入
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 720);
            this.Controls.Add(this.button系统重启);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label提示框);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.button一键导入_下载_保存);
            this.Controls.Add(this.textBox文件过程显示);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1176, 776);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1176, 776);
            this.Name = "Form快速导入";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "快速导入";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form快速导入_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel选择CIA402导入的列.ResumeLayout(false);
            this.panel选择CIA402导入的列.PerformLayout();
            this.panel选择CIA301导入的列.ResumeLayout(false);
            this.panel选择CIA301导入的列.PerformLayout();
            this.panel选择Hxx_xx导入的列.ResumeLayout(false);
            this.panel选择Hxx_xx导入的列.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button button获取Hxx_xx文件路径;
        private System.Windows.Forms.TextBox textBox显示CIA402文件路径;
        public System.Windows.Forms.Button button获取CIA402文件路径;
        private System.Windows.Forms.TextBox textBox显示CIA301文件路径;
        public System.Windows.Forms.Button button获取CIA301文件路径;
        private System.Windows.Forms.TextBox textBox显示Hxx_xx文件路径;
        private System.Windows.Forms.Panel panel选择CIA402导入的列;
        private System.Windows.Forms.RadioButton RB6;
        private System.Windows.Forms.RadioButton RB5;
        private System.Windows.Forms.Panel panel选择CIA301导入的列;
        private System.Windows.Forms.RadioButton RB3;
        private System.Windows.Forms.RadioButton RB4;
        private System.Windows.Forms.Panel panel选择Hxx_xx导入的列;
        private System.Windows.Forms.RadioButton RB1;
        private System.Windows.Forms.RadioButton RB2;
        private System.Windows.Forms.TextBox textBox文件过程显示;
        public System.Windows.Forms.Button button一键导入_下载_保存;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label提示框;
        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Button button系统重启;
        public System.Windows.Forms.CheckBox cB是否继续;
        private System.Windows.Forms.TextBox textBox1;
    }
}
