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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label当前零位值 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button自动调零 = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Label();
            this.text输入零位值 = new System.Windows.Forms.TextBox();
            this.button手动调零 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_自动 = new System.Windows.Forms.RadioButton();
            this.radioButton_手动 = new System.Windows.Forms.RadioButton();
            this.textBox调零过程显示 = new System.Windows.Forms.TextBox();
            this.label提示框 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label当前零位值);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.button自动调零);
            this.panel2.Controls.Add(this.label);
            this.panel2.Controls.Add(this.text输入零位值);
            this.panel2.Controls.Add(this.button手动调零);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(11, 11);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(404, 267);
            this.panel2.TabIndex = 91;
            // 
            // label当前零位值
            // 
            this.label当前零位值.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label当前零位值.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label当前零位值.Font = new System.Drawing.Font("宋体", 9F);
            this.label当前零位值.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label当前零位值.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label当前零位值.Location = new System.Drawing.Point(215, 151);
            this.label当前零位值.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label当前零位值.Name = "label当前零位值";
            this.label当前零位值.Size = new System.Drawing.Size(157, 31);
            this.label当前零位值.TabIndex = 98;
            this.label当前零位值.Text = "当前零位值";
            this.label当前零位值.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新宋体", 9F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(15, 157);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 18);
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
            this.button自动调零.Location = new System.Drawing.Point(215, 201);
            this.button自动调零.Margin = new System.Windows.Forms.Padding(2);
            this.button自动调零.Name = "button自动调零";
            this.button自动调零.Size = new System.Drawing.Size(169, 51);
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
            this.label.Location = new System.Drawing.Point(15, 112);
            this.label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(152, 18);
            this.label.TabIndex = 148;
            this.label.Text = "请输入零位设置值";
            // 
            // text输入零位值
            // 
            this.text输入零位值.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text输入零位值.Font = new System.Drawing.Font("宋体", 9F);
            this.text输入零位值.Location = new System.Drawing.Point(215, 108);
            this.text输入零位值.Margin = new System.Windows.Forms.Padding(2);
            this.text输入零位值.MaxLength = 10;
            this.text输入零位值.Name = "text输入零位值";
            this.text输入零位值.Size = new System.Drawing.Size(157, 28);
            this.text输入零位值.TabIndex = 147;
            this.text输入零位值.Text = "1";
            this.text输入零位值.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button手动调零
            // 
            this.button手动调零.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button手动调零.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button手动调零.BackgroundImage")));
            this.button手动调零.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button手动调零.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button手动调零.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button手动调零.Location = new System.Drawing.Point(10, 201);
            this.button手动调零.Margin = new System.Windows.Forms.Padding(2);
            this.button手动调零.Name = "button手动调零";
            this.button手动调零.Size = new System.Drawing.Size(157, 51);
            this.button手动调零.TabIndex = 146;
            this.button手动调零.Text = "开始手动调零";
            this.button手动调零.UseVisualStyleBackColor = false;
            this.button手动调零.Click += new System.EventHandler(this.button手动调零_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_自动);
            this.groupBox1.Controls.Add(this.radioButton_手动);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 75);
            this.groupBox1.TabIndex = 135;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "调零方式选择";
            // 
            // radioButton_自动
            // 
            this.radioButton_自动.AutoSize = true;
            this.radioButton_自动.Checked = true;
            this.radioButton_自动.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_自动.Location = new System.Drawing.Point(222, 36);
            this.radioButton_自动.Name = "radioButton_自动";
            this.radioButton_自动.Size = new System.Drawing.Size(141, 22);
            this.radioButton_自动.TabIndex = 150;
            this.radioButton_自动.TabStop = true;
            this.radioButton_自动.Text = "自动调零方式";
            this.radioButton_自动.UseVisualStyleBackColor = true;
            // 
            // radioButton_手动
            // 
            this.radioButton_手动.AutoSize = true;
            this.radioButton_手动.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_手动.Location = new System.Drawing.Point(17, 36);
            this.radioButton_手动.Name = "radioButton_手动";
            this.radioButton_手动.Size = new System.Drawing.Size(141, 22);
            this.radioButton_手动.TabIndex = 149;
            this.radioButton_手动.Text = "手动写零方式";
            this.radioButton_手动.UseVisualStyleBackColor = true;
            // 
            // textBox调零过程显示
            // 
            this.textBox调零过程显示.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox调零过程显示.Font = new System.Drawing.Font("宋体", 9F);
            this.textBox调零过程显示.Location = new System.Drawing.Point(430, 11);
            this.textBox调零过程显示.Margin = new System.Windows.Forms.Padding(2);
            this.textBox调零过程显示.Multiline = true;
            this.textBox调零过程显示.Name = "textBox调零过程显示";
            this.textBox调零过程显示.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox调零过程显示.Size = new System.Drawing.Size(444, 217);
            this.textBox调零过程显示.TabIndex = 97;
            this.textBox调零过程显示.Text = "调零过程记录：";
            this.textBox调零过程显示.WordWrap = false;
            // 
            // label提示框
            // 
            this.label提示框.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label提示框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label提示框.Font = new System.Drawing.Font("宋体", 9F);
            this.label提示框.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label提示框.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label提示框.Location = new System.Drawing.Point(430, 247);
            this.label提示框.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label提示框.Name = "label提示框";
            this.label提示框.Size = new System.Drawing.Size(444, 31);
            this.label提示框.TabIndex = 61;
            this.label提示框.Text = "过程提示： ";
            this.label提示框.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form码盘调零
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 294);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textBox调零过程显示);
            this.Controls.Add(this.label提示框);
            this.DoubleBuffered = true;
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
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label提示框;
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
    }
}
