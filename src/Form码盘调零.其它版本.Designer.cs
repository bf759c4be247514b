namespace evvator
{
    partial class Form码盘调零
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form码盘调零));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label调零结果输出 = new System.Windows.Forms.Label();
            this.groupBox零位值显示组 = new System.Windows.Forms.GroupBox();
            this.label归极电角度 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label归极有符号 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label电机极对数 = new System.Windows.Forms.Label();
            this.label编码分辨率 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button手动调零 = new System.Windows.Forms.Button();
            this.label当前零位值 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button自动调零 = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Label();
            this.text输入零位值 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_自动 = new System.Windows.Forms.RadioButton();
            this.radioButton_手动 = new System.Windows.Forms.RadioButton();
            this.textBox调零过程显示 = new System.Windows.Forms.TextBox();
            this.label调零提示框 = new System.Windows.Forms.Label();
            this.label检验结果输出 = new System.Windows.Forms.Label();
            this.button结束检验或校准 = new System.Windows.Forms.Button();
            this.button开始检验或校准 = new System.Windows.Forms.Button();
            this.textBox调零校准采样延时 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox转矩单边运行时间 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox调零校准转矩输出 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Dgv_校准表 = new System.Windows.Forms.DataGridView();
            this.次数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.当前零值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.电角度值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.正向速度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.负向速度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.正向转矩 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.负向转矩 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox双向转速差值退出 = new System.Windows.Forms.TextBox();
            this.groupBox校准配置组 = new System.Windows.Forms.GroupBox();
            this.textBox转矩正反周期次数 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox双向转矩差值退出 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton校准最高限速 = new System.Windows.Forms.RadioButton();
            this.radioButton校准额定限速 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox注意要点 = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.groupBox零位值显示组.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_校准表)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox校准配置组.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label调零结果输出);
            this.panel2.Controls.Add(this.groupBox零位值显示组);
            this.panel2.Controls.Add(this.button手动调零);
            this.panel2.Controls.Add(this.label当前零位值);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.button自动调零);
            this.panel2.Controls.Add(this.label);
            this.panel2.Controls.Add(this.text输入零位值);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(7, 7);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(270, 301);
            this.panel2.TabIndex = 91;
            // 
            // label调零结果输出
            // 
            this.label调零结果输出.BackColor = System.Drawing.Color.LightGray;
            this.label调零结果输出.Font = new System.Drawing.Font("新宋体", 11F, System.Drawing.FontStyle.Bold);
            this.label调零结果输出.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label调零结果输出.Location = new System.Drawing.Point(3, 218);
            this.label调零结果输出.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label调零结果输出.Name = "label调零结果输出";
            this.label调零结果输出.Size = new System.Drawing.Size(258, 35);
            this.label调零结果输出.TabIndex = 181;
            this.label调零结果输出.Text = "结果输出";
            this.label调零结果输出.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox零位值显示组
            // 
            this.groupBox零位值显示组.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox零位值显示组.Controls.Add(this.label归极电角度);
            this.groupBox零位值显示组.Controls.Add(this.label12);
            this.groupBox零位值显示组.Controls.Add(this.label归极有符号);
            this.groupBox零位值显示组.Controls.Add(this.label5);
            this.groupBox零位值显示组.Controls.Add(this.label电机极对数);
            this.groupBox零位值显示组.Controls.Add(this.label编码分辨率);
            this.groupBox零位值显示组.Controls.Add(this.label19);
            this.groupBox零位值显示组.Controls.Add(this.label16);
            this.groupBox零位值显示组.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox零位值显示组.Location = new System.Drawing.Point(4, 105);
            this.groupBox零位值显示组.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox零位值显示组.Name = "groupBox零位值显示组";
            this.groupBox零位值显示组.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox零位值显示组.Size = new System.Drawing.Size(258, 107);
            this.groupBox零位值显示组.TabIndex = 168;
            this.groupBox零位值显示组.TabStop = false;
            // 
            // label归极电角度
            // 
            this.label归极电角度.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label归极电角度.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label归极电角度.Font = new System.Drawing.Font("宋体", 9F);
            this.label归极电角度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label归极电角度.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label归极电角度.Location = new System.Drawing.Point(147, 57);
            this.label归极电角度.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label归极电角度.Name = "label归极电角度";
            this.label归极电角度.Size = new System.Drawing.Size(105, 21);
            this.label归极电角度.TabIndex = 175;
            this.label归极电角度.Text = "???";
            this.label归极电角度.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("新宋体", 9F);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(9, 60);
            this.label12.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 176;
            this.label12.Text = "归极等价电角度值";
            // 
            // label归极有符号
            // 
            this.label归极有符号.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label归极有符号.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label归极有符号.Font = new System.Drawing.Font("宋体", 9F);
            this.label归极有符号.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label归极有符号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label归极有符号.Location = new System.Drawing.Point(147, 81);
            this.label归极有符号.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label归极有符号.Name = "label归极有符号";
            this.label归极有符号.Size = new System.Drawing.Size(105, 21);
            this.label归极有符号.TabIndex = 172;
            this.label归极有符号.Text = "???????";
            this.label归极有符号.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("新宋体", 9F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(9, 11);
            this.label5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 164;
            this.label5.Text = "电机编码器分辨率";
            // 
            // label电机极对数
            // 
            this.label电机极对数.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label电机极对数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label电机极对数.Font = new System.Drawing.Font("宋体", 9F);
            this.label电机极对数.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label电机极对数.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label电机极对数.Location = new System.Drawing.Point(147, 32);
            this.label电机极对数.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label电机极对数.Name = "label电机极对数";
            this.label电机极对数.Size = new System.Drawing.Size(105, 21);
            this.label电机极对数.TabIndex = 167;
            this.label电机极对数.Text = "??";
            this.label电机极对数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label编码分辨率
            // 
            this.label编码分辨率.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label编码分辨率.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label编码分辨率.Font = new System.Drawing.Font("宋体", 9F);
            this.label编码分辨率.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label编码分辨率.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label编码分辨率.Location = new System.Drawing.Point(147, 7);
            this.label编码分辨率.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label编码分辨率.Name = "label编码分辨率";
            this.label编码分辨率.Size = new System.Drawing.Size(105, 21);
            this.label编码分辨率.TabIndex = 165;
            this.label编码分辨率.Text = "???????";
            this.label编码分辨率.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("新宋体", 9F);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(9, 85);
            this.label19.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 12);
            this.label19.TabIndex = 173;
            this.label19.Text = "归极有符号零位值";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("新宋体", 9F);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(9, 35);
            this.label16.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 174;
            this.label16.Text = "电机线圈极对数量";
            // 
            // button手动调零
            // 
            this.button手动调零.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button手动调零.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button手动调零.BackgroundImage")));
            this.button手动调零.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button手动调零.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button手动调零.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button手动调零.Location = new System.Drawing.Point(4, 258);
            this.button手动调零.Margin = new System.Windows.Forms.Padding(1);
            this.button手动调零.Name = "button手动调零";
            this.button手动调零.Size = new System.Drawing.Size(113, 34);
            this.button手动调零.TabIndex = 146;
            this.button手动调零.Text = "开始手动调零";
            this.button手动调零.UseVisualStyleBackColor = false;
            this.button手动调零.Click += new System.EventHandler(this.button手动调零_Click);
            // 
            // label当前零位值
            // 
            this.label当前零位值.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label当前零位值.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label当前零位值.Font = new System.Drawing.Font("宋体", 9F);
            this.label当前零位值.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label当前零位值.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label当前零位值.Location = new System.Drawing.Point(151, 79);
            this.label当前零位值.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label当前零位值.Name = "label当前零位值";
            this.label当前零位值.Size = new System.Drawing.Size(105, 21);
            this.label当前零位值.TabIndex = 98;
            this.label当前零位值.Text = "当前零位值";
            this.label当前零位值.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新宋体", 9F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(10, 83);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 149;
            this.label1.Text = "当前H00_28零位值";
            // 
            // button自动调零
            // 
            this.button自动调零.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button自动调零.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button自动调零.BackgroundImage")));
            this.button自动调零.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button自动调零.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button自动调零.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button自动调零.Location = new System.Drawing.Point(149, 258);
            this.button自动调零.Margin = new System.Windows.Forms.Padding(1);
            this.button自动调零.Name = "button自动调零";
            this.button自动调零.Size = new System.Drawing.Size(113, 34);
            this.button自动调零.TabIndex = 145;
            this.button自动调零.Text = "开始自动调零";
            this.button自动调零.UseVisualStyleBackColor = false;
            this.button自动调零.Click += new System.EventHandler(this.button自动调零_Click);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("新宋体", 9F);
            this.label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label.Location = new System.Drawing.Point(10, 56);
            this.label.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(101, 12);
            this.label.TabIndex = 148;
            this.label.Text = "请输入零位设置值";
            // 
            // text输入零位值
            // 
            this.text输入零位值.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text输入零位值.Font = new System.Drawing.Font("宋体", 9F);
            this.text输入零位值.Location = new System.Drawing.Point(151, 55);
            this.text输入零位值.Margin = new System.Windows.Forms.Padding(1);
            this.text输入零位值.MaxLength = 10;
            this.text输入零位值.Name = "text输入零位值";
            this.text输入零位值.Size = new System.Drawing.Size(105, 21);
            this.text输入零位值.TabIndex = 147;
            this.text输入零位值.Text = "1";
            this.text输入零位值.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_自动);
            this.groupBox1.Controls.Add(this.radioButton_手动);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(6, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(260, 41);
            this.groupBox1.TabIndex = 135;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "调零方式选择";
            // 
            // radioButton_自动
            // 
            this.radioButton_自动.AutoSize = true;
            this.radioButton_自动.Checked = true;
            this.radioButton_自动.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_自动.Location = new System.Drawing.Point(148, 19);
            this.radioButton_自动.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_自动.Name = "radioButton_自动";
            this.radioButton_自动.Size = new System.Drawing.Size(95, 16);
            this.radioButton_自动.TabIndex = 150;
            this.radioButton_自动.TabStop = true;
            this.radioButton_自动.Text = "自动调零方式";
            this.radioButton_自动.UseVisualStyleBackColor = true;
            // 
            // radioButton_手动
            // 
            this.radioButton_手动.AutoSize = true;
            this.radioButton_手动.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_手动.Location = new System.Drawing.Point(11, 19);
            this.radioButton_手动.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_手动.Name = "radioButton_手动";
            this.radioButton_手动.Size = new System.Drawing.Size(95, 16);
            this.radioButton_手动.TabIndex = 149;
            this.radioButton_手动.Text = "手动写零方式";
            this.radioButton_手动.UseVisualStyleBackColor = true;
            this.radioButton_手动.CheckedChanged += new System.EventHandler(this.radioButton_手动_CheckedChanged);
            // 
            // textBox调零过程显示
            // 
            this.textBox调零过程显示.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox调零过程显示.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox调零过程显示.Location = new System.Drawing.Point(287, 7);
            this.textBox调零过程显示.Margin = new System.Windows.Forms.Padding(1);
            this.textBox调零过程显示.MaximumSize = new System.Drawing.Size(421, 274);
            this.textBox调零过程显示.MinimumSize = new System.Drawing.Size(421, 112);
            this.textBox调零过程显示.Multiline = true;
            this.textBox调零过程显示.Name = "textBox调零过程显示";
            this.textBox调零过程显示.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox调零过程显示.Size = new System.Drawing.Size(421, 274);
            this.textBox调零过程显示.TabIndex = 97;
            this.textBox调零过程显示.Text = "调零和校准过程记录：";
            this.textBox调零过程显示.WordWrap = false;
            // 
            // label调零提示框
            // 
            this.label调零提示框.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label调零提示框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label调零提示框.Font = new System.Drawing.Font("宋体", 9F);
            this.label调零提示框.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label调零提示框.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label调零提示框.Location = new System.Drawing.Point(287, 285);
            this.label调零提示框.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label调零提示框.Name = "label调零提示框";
            this.label调零提示框.Size = new System.Drawing.Size(419, 21);
            this.label调零提示框.TabIndex = 61;
            this.label调零提示框.Text = "过程提示： ";
            this.label调零提示框.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label检验结果输出
            // 
            this.label检验结果输出.BackColor = System.Drawing.Color.LightGray;
            this.label检验结果输出.Font = new System.Drawing.Font("新宋体", 11F, System.Drawing.FontStyle.Bold);
            this.label检验结果输出.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label检验结果输出.Location = new System.Drawing.Point(4, 158);
            this.label检验结果输出.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label检验结果输出.Name = "label检验结果输出";
            this.label检验结果输出.Size = new System.Drawing.Size(258, 35);
            this.label检验结果输出.TabIndex = 169;
            this.label检验结果输出.Text = "结果输出";
            this.label检验结果输出.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button结束检验或校准
            // 
            this.button结束检验或校准.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button结束检验或校准.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button结束检验或校准.BackgroundImage")));
            this.button结束检验或校准.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button结束检验或校准.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button结束检验或校准.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button结束检验或校准.Location = new System.Drawing.Point(149, 201);
            this.button结束检验或校准.Margin = new System.Windows.Forms.Padding(1);
            this.button结束检验或校准.Name = "button结束检验或校准";
            this.button结束检验或校准.Size = new System.Drawing.Size(113, 34);
            this.button结束检验或校准.TabIndex = 150;
            this.button结束检验或校准.Text = "结束自动检验";
            this.button结束检验或校准.UseVisualStyleBackColor = false;
            this.button结束检验或校准.Click += new System.EventHandler(this.button结束调零校准_Click);
            // 
            // button开始检验或校准
            // 
            this.button开始检验或校准.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button开始检验或校准.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button开始检验或校准.BackgroundImage")));
            this.button开始检验或校准.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button开始检验或校准.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button开始检验或校准.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button开始检验或校准.Location = new System.Drawing.Point(4, 201);
            this.button开始检验或校准.Margin = new System.Windows.Forms.Padding(1);
            this.button开始检验或校准.Name = "button开始检验或校准";
            this.button开始检验或校准.Size = new System.Drawing.Size(113, 34);
            this.button开始检验或校准.TabIndex = 151;
            this.button开始检验或校准.Text = "开始自动检验";
            this.button开始检验或校准.UseVisualStyleBackColor = false;
            this.button开始检验或校准.Click += new System.EventHandler(this.button开始调零校准_Click);
            // 
            // textBox调零校准采样延时
            // 
            this.textBox调零校准采样延时.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox调零校准采样延时.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox调零校准采样延时.Location = new System.Drawing.Point(181, 38);
            this.textBox调零校准采样延时.Margin = new System.Windows.Forms.Padding(1);
            this.textBox调零校准采样延时.MaxLength = 2;
            this.textBox调零校准采样延时.Name = "textBox调零校准采样延时";
            this.textBox调零校准采样延时.Size = new System.Drawing.Size(73, 21);
            this.textBox调零校准采样延时.TabIndex = 157;
            this.textBox调零校准采样延时.Text = "10";
            this.textBox调零校准采样延时.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("新宋体", 9F);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(9, 40);
            this.label9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 12);
            this.label9.TabIndex = 156;
            this.label9.Text = "运行稳态速度采样延时值0.1s";
            // 
            // textBox转矩单边运行时间
            // 
            this.textBox转矩单边运行时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox转矩单边运行时间.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox转矩单边运行时间.Location = new System.Drawing.Point(181, 12);
            this.textBox转矩单边运行时间.Margin = new System.Windows.Forms.Padding(1);
            this.textBox转矩单边运行时间.MaxLength = 2;
            this.textBox转矩单边运行时间.Name = "textBox转矩单边运行时间";
            this.textBox转矩单边运行时间.Size = new System.Drawing.Size(73, 21);
            this.textBox转矩单边运行时间.TabIndex = 155;
            this.textBox转矩单边运行时间.Text = "20";
            this.textBox转矩单边运行时间.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("新宋体", 9F);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(9, 14);
            this.label8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 12);
            this.label8.TabIndex = 154;
            this.label8.Text = "正反方向单边运行时间值0.1s";
            // 
            // textBox调零校准转矩输出
            // 
            this.textBox调零校准转矩输出.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox调零校准转矩输出.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox调零校准转矩输出.Location = new System.Drawing.Point(257, 10);
            this.textBox调零校准转矩输出.Margin = new System.Windows.Forms.Padding(1);
            this.textBox调零校准转矩输出.MaxLength = 4;
            this.textBox调零校准转矩输出.Name = "textBox调零校准转矩输出";
            this.textBox调零校准转矩输出.Size = new System.Drawing.Size(153, 21);
            this.textBox调零校准转矩输出.TabIndex = 153;
            this.textBox调零校准转矩输出.Text = "1000";
            this.textBox调零校准转矩输出.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("新宋体", 9F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(7, 13);
            this.label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(221, 12);
            this.label7.TabIndex = 152;
            this.label7.Text = "H07_03转矩模式运行最大设定转矩值0.1%";
            // 
            // Dgv_校准表
            // 
            this.Dgv_校准表.AllowUserToAddRows = false;
            this.Dgv_校准表.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_校准表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_校准表.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_校准表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_校准表.ColumnHeadersHeight = 31;
            this.Dgv_校准表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_校准表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.次数,
            this.当前零值,
            this.电角度值,
            this.正向速度,
            this.负向速度,
            this.正向转矩,
            this.负向转矩});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_校准表.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_校准表.Location = new System.Drawing.Point(287, 373);
            this.Dgv_校准表.Margin = new System.Windows.Forms.Padding(1);
            this.Dgv_校准表.MultiSelect = false;
            this.Dgv_校准表.Name = "Dgv_校准表";
            this.Dgv_校准表.ReadOnly = true;
            this.Dgv_校准表.RowHeadersVisible = false;
            this.Dgv_校准表.RowHeadersWidth = 31;
            this.Dgv_校准表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_校准表.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_校准表.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgv_校准表.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_校准表.RowTemplate.Height = 35;
            this.Dgv_校准表.RowTemplate.ReadOnly = true;
            this.Dgv_校准表.Size = new System.Drawing.Size(422, 113);
            this.Dgv_校准表.TabIndex = 163;
            this.Dgv_校准表.TabStop = false;
            // 
            // 次数
            // 
            this.次数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.次数.DefaultCellStyle = dataGridViewCellStyle5;
            this.次数.FillWeight = 177.2727F;
            this.次数.HeaderText = "次数";
            this.次数.MinimumWidth = 8;
            this.次数.Name = "次数";
            this.次数.ReadOnly = true;
            this.次数.Width = 85;
            // 
            // 当前零值
            // 
            this.当前零值.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.当前零值.DefaultCellStyle = dataGridViewCellStyle6;
            this.当前零值.FillWeight = 118.774F;
            this.当前零值.HeaderText = "当前零值";
            this.当前零值.MinimumWidth = 8;
            this.当前零值.Name = "当前零值";
            this.当前零值.ReadOnly = true;
            this.当前零值.Width = 90;
            // 
            // 电角度值
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.电角度值.DefaultCellStyle = dataGridViewCellStyle7;
            this.电角度值.HeaderText = "电角度值";
            this.电角度值.MinimumWidth = 8;
            this.电角度值.Name = "电角度值";
            this.电角度值.ReadOnly = true;
            this.电角度值.Width = 90;
            // 
            // 正向速度
            // 
            this.正向速度.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.正向速度.DefaultCellStyle = dataGridViewCellStyle8;
            this.正向速度.FillWeight = 79.69025F;
            this.正向速度.HeaderText = "正向速度";
            this.正向速度.MinimumWidth = 8;
            this.正向速度.Name = "正向速度";
            this.正向速度.ReadOnly = true;
            this.正向速度.Width = 90;
            // 
            // 负向速度
            // 
            this.负向速度.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.负向速度.DefaultCellStyle = dataGridViewCellStyle9;
            this.负向速度.FillWeight = 54.98605F;
            this.负向速度.HeaderText = "负向速度";
            this.负向速度.MinimumWidth = 8;
            this.负向速度.Name = "负向速度";
            this.负向速度.ReadOnly = true;
            this.负向速度.Width = 90;
            // 
            // 正向转矩
            // 
            this.正向转矩.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.正向转矩.DefaultCellStyle = dataGridViewCellStyle10;
            this.正向转矩.FillWeight = 38.17596F;
            this.正向转矩.HeaderText = "正向转矩";
            this.正向转矩.MinimumWidth = 8;
            this.正向转矩.Name = "正向转矩";
            this.正向转矩.ReadOnly = true;
            this.正向转矩.Width = 90;
            // 
            // 负向转矩
            // 
            this.负向转矩.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.负向转矩.DefaultCellStyle = dataGridViewCellStyle11;
            this.负向转矩.FillWeight = 28.6799F;
            this.负向转矩.HeaderText = "负向转矩";
            this.负向转矩.MinimumWidth = 8;
            this.负向转矩.Name = "负向转矩";
            this.负向转矩.ReadOnly = true;
            this.负向转矩.Width = 90;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.textBox双向转速差值退出);
            this.panel3.Controls.Add(this.groupBox校准配置组);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button结束检验或校准);
            this.panel3.Controls.Add(this.textBox双向转矩差值退出);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label检验结果输出);
            this.panel3.Controls.Add(this.button开始检验或校准);
            this.panel3.Location = new System.Drawing.Point(7, 310);
            this.panel3.Margin = new System.Windows.Forms.Padding(1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(270, 242);
            this.panel3.TabIndex = 163;
            // 
            // textBox双向转速差值退出
            // 
            this.textBox双向转速差值退出.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox双向转速差值退出.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox双向转速差值退出.Location = new System.Drawing.Point(185, 40);
            this.textBox双向转速差值退出.Margin = new System.Windows.Forms.Padding(1);
            this.textBox双向转速差值退出.MaxLength = 3;
            this.textBox双向转速差值退出.Name = "textBox双向转速差值退出";
            this.textBox双向转速差值退出.Size = new System.Drawing.Size(73, 21);
            this.textBox双向转速差值退出.TabIndex = 173;
            this.textBox双向转速差值退出.Text = "50";
            this.textBox双向转速差值退出.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox校准配置组
            // 
            this.groupBox校准配置组.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox校准配置组.Controls.Add(this.textBox转矩正反周期次数);
            this.groupBox校准配置组.Controls.Add(this.label2);
            this.groupBox校准配置组.Controls.Add(this.textBox调零校准采样延时);
            this.groupBox校准配置组.Controls.Add(this.label9);
            this.groupBox校准配置组.Controls.Add(this.textBox转矩单边运行时间);
            this.groupBox校准配置组.Controls.Add(this.label8);
            this.groupBox校准配置组.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox校准配置组.Location = new System.Drawing.Point(4, 62);
            this.groupBox校准配置组.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox校准配置组.Name = "groupBox校准配置组";
            this.groupBox校准配置组.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox校准配置组.Size = new System.Drawing.Size(258, 90);
            this.groupBox校准配置组.TabIndex = 180;
            this.groupBox校准配置组.TabStop = false;
            // 
            // textBox转矩正反周期次数
            // 
            this.textBox转矩正反周期次数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox转矩正反周期次数.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox转矩正反周期次数.Location = new System.Drawing.Point(181, 65);
            this.textBox转矩正反周期次数.Margin = new System.Windows.Forms.Padding(1);
            this.textBox转矩正反周期次数.MaxLength = 2;
            this.textBox转矩正反周期次数.Name = "textBox转矩正反周期次数";
            this.textBox转矩正反周期次数.Size = new System.Drawing.Size(73, 21);
            this.textBox转矩正反周期次数.TabIndex = 159;
            this.textBox转矩正反周期次数.Text = "2";
            this.textBox转矩正反周期次数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("新宋体", 9F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 68);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 12);
            this.label2.TabIndex = 158;
            this.label2.Text = "循环转矩正反转测试周期次数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("新宋体", 9F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(13, 43);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "空载双向转速判断异常差值rpm";
            // 
            // textBox双向转矩差值退出
            // 
            this.textBox双向转矩差值退出.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox双向转矩差值退出.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox双向转矩差值退出.Location = new System.Drawing.Point(185, 13);
            this.textBox双向转矩差值退出.Margin = new System.Windows.Forms.Padding(1);
            this.textBox双向转矩差值退出.MaxLength = 3;
            this.textBox双向转矩差值退出.Name = "textBox双向转矩差值退出";
            this.textBox双向转矩差值退出.Size = new System.Drawing.Size(73, 21);
            this.textBox双向转矩差值退出.TabIndex = 171;
            this.textBox双向转矩差值退出.Text = "20";
            this.textBox双向转矩差值退出.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("新宋体", 9F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(13, 17);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 12);
            this.label6.TabIndex = 170;
            this.label6.Text = "空载双向转矩判断异常差值0.1%";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radioButton校准最高限速);
            this.panel1.Controls.Add(this.radioButton校准额定限速);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox调零校准转矩输出);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(287, 310);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(422, 55);
            this.panel1.TabIndex = 164;
            // 
            // radioButton校准最高限速
            // 
            this.radioButton校准最高限速.AutoSize = true;
            this.radioButton校准最高限速.Checked = true;
            this.radioButton校准最高限速.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton校准最高限速.Location = new System.Drawing.Point(339, 32);
            this.radioButton校准最高限速.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton校准最高限速.Name = "radioButton校准最高限速";
            this.radioButton校准最高限速.Size = new System.Drawing.Size(71, 16);
            this.radioButton校准最高限速.TabIndex = 152;
            this.radioButton校准最高限速.TabStop = true;
            this.radioButton校准最高限速.Text = "最高速度";
            this.radioButton校准最高限速.UseVisualStyleBackColor = true;
            // 
            // radioButton校准额定限速
            // 
            this.radioButton校准额定限速.AutoSize = true;
            this.radioButton校准额定限速.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton校准额定限速.Location = new System.Drawing.Point(257, 33);
            this.radioButton校准额定限速.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton校准额定限速.Name = "radioButton校准额定限速";
            this.radioButton校准额定限速.Size = new System.Drawing.Size(71, 16);
            this.radioButton校准额定限速.TabIndex = 151;
            this.radioButton校准额定限速.Text = "额定转速";
            this.radioButton校准额定限速.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("新宋体", 9F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(7, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(227, 12);
            this.label4.TabIndex = 154;
            this.label4.Text = "H07-19/20转矩模式运行设定速度限制来源";
            // 
            // textBox注意要点
            // 
            this.textBox注意要点.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox注意要点.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox注意要点.Location = new System.Drawing.Point(287, 489);
            this.textBox注意要点.Margin = new System.Windows.Forms.Padding(1);
            this.textBox注意要点.MaxLength = 10;
            this.textBox注意要点.Multiline = true;
            this.textBox注意要点.Name = "textBox注意要点";
            this.textBox注意要点.ReadOnly = true;
            this.textBox注意要点.Size = new System.Drawing.Size(423, 63);
            this.textBox注意要点.TabIndex = 182;
            this.textBox注意要点.Text = "注意要点";
            // 
            // Form码盘调零
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(718, 558);
            this.Controls.Add(this.textBox注意要点);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Dgv_校准表);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textBox调零过程显示);
            this.Controls.Add(this.label调零提示框);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form码盘调零";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "码盘调零";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form码盘调零_FormClosing);
            this.Load += new System.EventHandler(this.Form码盘调零_Load);
            this.VisibleChanged += new System.EventHandler(this.Form码盘调零_VisibleChanged);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox零位值显示组.ResumeLayout(false);
            this.groupBox零位值显示组.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_校准表)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox校准配置组.ResumeLayout(false);
            this.groupBox校准配置组.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label调零提示框;
        private System.Windows.Forms.TextBox textBox调零过程显示;
        private System.Windows.Forms.Button button自动调零;
        private System.Windows.Forms.Button button手动调零;
        public System.Windows.Forms.TextBox text输入零位值;
        public System.Windows.Forms.Label label;
        private System.Windows.Forms.RadioButton radioButton_自动;
        private System.Windows.Forms.RadioButton radioButton_手动;
        public System.Windows.Forms.Label label当前零位值;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox textBox调零校准采样延时;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBox转矩单边运行时间;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBox调零校准转矩输出;
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button结束检验或校准;
        private System.Windows.Forms.Button button开始检验或校准;
        private System.Windows.Forms.GroupBox groupBox零位值显示组;
        public System.Windows.Forms.Label label归极有符号;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label电机极对数;
        public System.Windows.Forms.Label label编码分辨率;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.DataGridView Dgv_校准表;
        public System.Windows.Forms.Label label检验结果输出;
        public System.Windows.Forms.Label label归极电角度;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.TextBox textBox双向转速差值退出;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox双向转矩差值退出;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox校准配置组;
        public System.Windows.Forms.Label label调零结果输出;
        public System.Windows.Forms.TextBox textBox转矩正反周期次数;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton校准最高限速;
        private System.Windows.Forms.RadioButton radioButton校准额定限速;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox注意要点;
        private System.Windows.Forms.DataGridViewTextBoxColumn 次数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前零值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 电角度值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 正向速度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 负向速度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 正向转矩;
        private System.Windows.Forms.DataGridViewTextBoxColumn 负向转矩;
    }
}
