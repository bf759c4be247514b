namespace evvator
{
    partial class Form固件更新
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form固件更新));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button固件更新 = new System.Windows.Forms.Button();
            this.textBoxbin文件显示区 = new System.Windows.Forms.TextBox();
            this.label文件字节总数量 = new System.Windows.Forms.Label();
            this.button加载固件 = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.text下载节点号 = new System.Windows.Forms.TextBox();
            this.timer_soft_upd = new System.Windows.Forms.Timer(this.components);
            this.textBox_报文显示区 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.text重试的次数 = new System.Windows.Forms.TextBox();
            this.label校验帧数量 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.text中间帧超时 = new System.Windows.Forms.TextBox();
            this.label单帧字节数 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.text数据帧间隔 = new System.Windows.Forms.TextBox();
            this.label显示固件版本 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_transmit_speed = new System.Windows.Forms.Label();
            this.label文件已传输数量 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_要应答 = new System.Windows.Forms.RadioButton();
            this.radioButton_不应答 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.button异常更新 = new System.Windows.Forms.Button();
            this.button停止更新 = new System.Windows.Forms.Button();
            this.pictureBox四横 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox四横)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 662);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(392, 31);
            this.progressBar1.TabIndex = 97;
            // 
            // button固件更新
            // 
            this.button固件更新.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button固件更新.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button固件更新.BackgroundImage")));
            this.button固件更新.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button固件更新.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button固件更新.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button固件更新.Location = new System.Drawing.Point(571, 10);
            this.button固件更新.Margin = new System.Windows.Forms.Padding(2);
            this.button固件更新.Name = "button固件更新";
            this.button固件更新.Size = new System.Drawing.Size(169, 74);
            this.button固件更新.TabIndex = 96;
            this.button固件更新.Text = "固件更新";
            this.button固件更新.UseVisualStyleBackColor = false;
            this.button固件更新.Click += new System.EventHandler(this.button固件更新_Click);
            // 
            // textBoxbin文件显示区
            // 
            this.textBoxbin文件显示区.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxbin文件显示区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxbin文件显示区.Font = new System.Drawing.Font("宋体", 9F);
            this.textBoxbin文件显示区.Location = new System.Drawing.Point(6, 11);
            this.textBoxbin文件显示区.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxbin文件显示区.Multiline = true;
            this.textBoxbin文件显示区.Name = "textBoxbin文件显示区";
            this.textBoxbin文件显示区.ReadOnly = true;
            this.textBoxbin文件显示区.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxbin文件显示区.Size = new System.Drawing.Size(392, 292);
            this.textBoxbin文件显示区.TabIndex = 99;
            this.textBoxbin文件显示区.WordWrap = false;
            // 
            // label文件字节总数量
            // 
            this.label文件字节总数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label文件字节总数量.Font = new System.Drawing.Font("宋体", 10F);
            this.label文件字节总数量.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label文件字节总数量.Location = new System.Drawing.Point(11, 24);
            this.label文件字节总数量.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label文件字节总数量.Name = "label文件字节总数量";
            this.label文件字节总数量.Size = new System.Drawing.Size(134, 29);
            this.label文件字节总数量.TabIndex = 100;
            this.label文件字节总数量.Text = "0";
            this.label文件字节总数量.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button加载固件
            // 
            this.button加载固件.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button加载固件.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button加载固件.BackgroundImage")));
            this.button加载固件.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button加载固件.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button加载固件.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button加载固件.Location = new System.Drawing.Point(403, 10);
            this.button加载固件.Margin = new System.Windows.Forms.Padding(2);
            this.button加载固件.Name = "button加载固件";
            this.button加载固件.Size = new System.Drawing.Size(159, 74);
            this.button加载固件.TabIndex = 101;
            this.button加载固件.Text = "加载固件";
            this.button加载固件.UseVisualStyleBackColor = false;
            this.button加载固件.Click += new System.EventHandler(this.button加载固件_Click);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("新宋体", 9F);
            this.label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label.Location = new System.Drawing.Point(23, 4);
            this.label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(98, 18);
            this.label.TabIndex = 114;
            this.label.Text = "字节总数量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新宋体", 9F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(23, 256);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 18);
            this.label1.TabIndex = 115;
            this.label1.Text = "写入的节点id";
            // 
            // text下载节点号
            // 
            this.text下载节点号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text下载节点号.Font = new System.Drawing.Font("宋体", 10F);
            this.text下载节点号.Location = new System.Drawing.Point(11, 276);
            this.text下载节点号.Margin = new System.Windows.Forms.Padding(2);
            this.text下载节点号.MaxLength = 2;
            this.text下载节点号.Name = "text下载节点号";
            this.text下载节点号.Size = new System.Drawing.Size(134, 30);
            this.text下载节点号.TabIndex = 116;
            this.text下载节点号.Text = "1";
            this.text下载节点号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text下载节点号.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // timer_soft_upd
            // 
            this.timer_soft_upd.Enabled = true;
            this.timer_soft_upd.Interval = 1;
            this.timer_soft_upd.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // textBox_报文显示区
            // 
            this.textBox_报文显示区.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_报文显示区.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_报文显示区.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox_报文显示区.Location = new System.Drawing.Point(6, 320);
            this.textBox_报文显示区.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_报文显示区.Multiline = true;
            this.textBox_报文显示区.Name = "textBox_报文显示区";
            this.textBox_报文显示区.ReadOnly = true;
            this.textBox_报文显示区.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_报文显示区.Size = new System.Drawing.Size(392, 284);
            this.textBox_报文显示区.TabIndex = 98;
            this.textBox_报文显示区.WordWrap = false;
            this.textBox_报文显示区.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox_报文显示区_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.text重试的次数);
            this.panel1.Controls.Add(this.label校验帧数量);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.text中间帧超时);
            this.panel1.Controls.Add(this.label单帧字节数);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.text数据帧间隔);
            this.panel1.Controls.Add(this.label显示固件版本);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.text下载节点号);
            this.panel1.Controls.Add(this.label文件字节总数量);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(403, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(159, 514);
            this.panel1.TabIndex = 121;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("新宋体", 9F);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(23, 445);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 18);
            this.label8.TabIndex = 135;
            this.label8.Text = "错误重试次数";
            // 
            // text重试的次数
            // 
            this.text重试的次数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text重试的次数.Font = new System.Drawing.Font("宋体", 10F);
            this.text重试的次数.Location = new System.Drawing.Point(11, 468);
            this.text重试的次数.Margin = new System.Windows.Forms.Padding(2);
            this.text重试的次数.MaxLength = 2;
            this.text重试的次数.Name = "text重试的次数";
            this.text重试的次数.Size = new System.Drawing.Size(134, 30);
            this.text重试的次数.TabIndex = 136;
            this.text重试的次数.Text = "3";
            this.text重试的次数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text重试的次数.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label校验帧数量
            // 
            this.label校验帧数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label校验帧数量.Font = new System.Drawing.Font("宋体", 10F);
            this.label校验帧数量.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label校验帧数量.Location = new System.Drawing.Point(11, 213);
            this.label校验帧数量.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label校验帧数量.Name = "label校验帧数量";
            this.label校验帧数量.Size = new System.Drawing.Size(134, 29);
            this.label校验帧数量.TabIndex = 117;
            this.label校验帧数量.Text = "0";
            this.label校验帧数量.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("新宋体", 9F);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(23, 193);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 18);
            this.label11.TabIndex = 118;
            this.label11.Text = "校验帧数量";
            // 
            // text中间帧超时
            // 
            this.text中间帧超时.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text中间帧超时.Font = new System.Drawing.Font("宋体", 10F);
            this.text中间帧超时.Location = new System.Drawing.Point(11, 404);
            this.text中间帧超时.Margin = new System.Windows.Forms.Padding(2);
            this.text中间帧超时.MaxLength = 2;
            this.text中间帧超时.Name = "text中间帧超时";
            this.text中间帧超时.Size = new System.Drawing.Size(134, 30);
            this.text中间帧超时.TabIndex = 132;
            this.text中间帧超时.Text = "10";
            this.text中间帧超时.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text中间帧超时.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label单帧字节数
            // 
            this.label单帧字节数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label单帧字节数.Font = new System.Drawing.Font("宋体", 10F);
            this.label单帧字节数.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label单帧字节数.Location = new System.Drawing.Point(11, 150);
            this.label单帧字节数.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label单帧字节数.Name = "label单帧字节数";
            this.label单帧字节数.Size = new System.Drawing.Size(134, 29);
            this.label单帧字节数.TabIndex = 115;
            this.label单帧字节数.Text = "0";
            this.label单帧字节数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("新宋体", 9F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(23, 382);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 18);
            this.label3.TabIndex = 131;
            this.label3.Text = "中间帧超时ms";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("新宋体", 9F);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(23, 130);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 18);
            this.label9.TabIndex = 116;
            this.label9.Text = "单帧字节数";
            // 
            // text数据帧间隔
            // 
            this.text数据帧间隔.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text数据帧间隔.Font = new System.Drawing.Font("宋体", 10F);
            this.text数据帧间隔.Location = new System.Drawing.Point(11, 340);
            this.text数据帧间隔.Margin = new System.Windows.Forms.Padding(2);
            this.text数据帧间隔.MaxLength = 2;
            this.text数据帧间隔.Name = "text数据帧间隔";
            this.text数据帧间隔.Size = new System.Drawing.Size(134, 30);
            this.text数据帧间隔.TabIndex = 130;
            this.text数据帧间隔.Text = "1";
            this.text数据帧间隔.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text数据帧间隔.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label显示固件版本
            // 
            this.label显示固件版本.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label显示固件版本.Font = new System.Drawing.Font("宋体", 10F);
            this.label显示固件版本.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label显示固件版本.Location = new System.Drawing.Point(11, 87);
            this.label显示固件版本.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label显示固件版本.Name = "label显示固件版本";
            this.label显示固件版本.Size = new System.Drawing.Size(134, 29);
            this.label显示固件版本.TabIndex = 100;
            this.label显示固件版本.Text = "0";
            this.label显示固件版本.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("新宋体", 9F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(23, 319);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 18);
            this.label5.TabIndex = 124;
            this.label5.Text = "数据帧间隔ms";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("新宋体", 9F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(23, 67);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 18);
            this.label7.TabIndex = 114;
            this.label7.Text = "固件版本号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("新宋体", 9F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(5, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 18);
            this.label4.TabIndex = 129;
            this.label4.Text = "进度/B";
            // 
            // label_transmit_speed
            // 
            this.label_transmit_speed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_transmit_speed.Font = new System.Drawing.Font("宋体", 9F);
            this.label_transmit_speed.Location = new System.Drawing.Point(268, 9);
            this.label_transmit_speed.Name = "label_transmit_speed";
            this.label_transmit_speed.Size = new System.Drawing.Size(117, 28);
            this.label_transmit_speed.TabIndex = 126;
            this.label_transmit_speed.Text = "0";
            this.label_transmit_speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label文件已传输数量
            // 
            this.label文件已传输数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label文件已传输数量.Font = new System.Drawing.Font("宋体", 9F);
            this.label文件已传输数量.Location = new System.Drawing.Point(72, 9);
            this.label文件已传输数量.Name = "label文件已传输数量";
            this.label文件已传输数量.Size = new System.Drawing.Size(117, 28);
            this.label文件已传输数量.TabIndex = 125;
            this.label文件已传输数量.Text = "0";
            this.label文件已传输数量.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_要应答);
            this.groupBox3.Controls.Add(this.radioButton_不应答);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(572, 611);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(340, 82);
            this.groupBox3.TabIndex = 135;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "中间帧";
            // 
            // radioButton_要应答
            // 
            this.radioButton_要应答.AutoSize = true;
            this.radioButton_要应答.Checked = true;
            this.radioButton_要应答.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_要应答.Location = new System.Drawing.Point(185, 32);
            this.radioButton_要应答.Name = "radioButton_要应答";
            this.radioButton_要应答.Size = new System.Drawing.Size(141, 22);
            this.radioButton_要应答.TabIndex = 134;
            this.radioButton_要应答.TabStop = true;
            this.radioButton_要应答.Text = "中间帧要应答";
            this.radioButton_要应答.UseVisualStyleBackColor = true;
            // 
            // radioButton_不应答
            // 
            this.radioButton_不应答.AutoSize = true;
            this.radioButton_不应答.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_不应答.Location = new System.Drawing.Point(6, 32);
            this.radioButton_不应答.Name = "radioButton_不应答";
            this.radioButton_不应答.Size = new System.Drawing.Size(141, 22);
            this.radioButton_不应答.TabIndex = 133;
            this.radioButton_不应答.Text = "中间帧不应答";
            this.radioButton_不应答.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label文件已传输数量);
            this.panel3.Controls.Add(this.label_transmit_speed);
            this.panel3.Location = new System.Drawing.Point(6, 613);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(392, 43);
            this.panel3.TabIndex = 136;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("新宋体", 9F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(201, 14);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 18);
            this.label2.TabIndex = 130;
            this.label2.Text = "速率/S";
            // 
            // button异常更新
            // 
            this.button异常更新.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button异常更新.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button异常更新.BackgroundImage")));
            this.button异常更新.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button异常更新.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button异常更新.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button异常更新.Location = new System.Drawing.Point(748, 11);
            this.button异常更新.Margin = new System.Windows.Forms.Padding(2);
            this.button异常更新.Name = "button异常更新";
            this.button异常更新.Size = new System.Drawing.Size(167, 74);
            this.button异常更新.TabIndex = 138;
            this.button异常更新.Text = "异常更新";
            this.button异常更新.UseVisualStyleBackColor = false;
            this.button异常更新.Click += new System.EventHandler(this.button异常更新_Click);
            // 
            // button停止更新
            // 
            this.button停止更新.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button停止更新.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button停止更新.BackgroundImage")));
            this.button停止更新.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button停止更新.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button停止更新.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button停止更新.Location = new System.Drawing.Point(403, 613);
            this.button停止更新.Margin = new System.Windows.Forms.Padding(2);
            this.button停止更新.Name = "button停止更新";
            this.button停止更新.Size = new System.Drawing.Size(159, 80);
            this.button停止更新.TabIndex = 139;
            this.button停止更新.Text = "停止更新";
            this.button停止更新.UseVisualStyleBackColor = false;
            this.button停止更新.Click += new System.EventHandler(this.button停止更新_Click);
            // 
            // pictureBox四横
            // 
            this.pictureBox四横.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox四横.BackColor = System.Drawing.Color.Black;
            this.pictureBox四横.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox四横.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox四横.Image")));
            this.pictureBox四横.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox四横.Location = new System.Drawing.Point(574, 88);
            this.pictureBox四横.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox四横.Name = "pictureBox四横";
            this.pictureBox四横.Size = new System.Drawing.Size(338, 514);
            this.pictureBox四横.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox四横.TabIndex = 140;
            this.pictureBox四横.TabStop = false;
            // 
            // Form固件更新
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 702);
            this.Controls.Add(this.pictureBox四横);
            this.Controls.Add(this.button停止更新);
            this.Controls.Add(this.button异常更新);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox_报文显示区);
            this.Controls.Add(this.button加载固件);
            this.Controls.Add(this.textBoxbin文件显示区);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button固件更新);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form固件更新";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "固件更新";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form7_FormClosing);
            this.Load += new System.EventHandler(this.Form固件更新_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox四横)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Button button固件更新;
        private System.Windows.Forms.TextBox textBoxbin文件显示区;
        public System.Windows.Forms.Label label文件字节总数量;
        public System.Windows.Forms.Button button加载固件;
        public System.Windows.Forms.Label label;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox text下载节点号;
        private System.Windows.Forms.Timer timer_soft_upd;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox textBox_报文显示区;
        private System.Windows.Forms.Label label文件已传输数量;
        private System.Windows.Forms.Label label_transmit_speed;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox text数据帧间隔;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_要应答;
        private System.Windows.Forms.RadioButton radioButton_不应答;
        public System.Windows.Forms.TextBox text中间帧超时;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label显示固件版本;
        public System.Windows.Forms.Label label单帧字节数;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox text重试的次数;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button button异常更新;
        public System.Windows.Forms.Label label校验帧数量;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button button停止更新;
        public System.Windows.Forms.PictureBox pictureBox四横;
    }
}
