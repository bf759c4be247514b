namespace evvator
{
    partial class Form语言选择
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form语言选择));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label公司抬头中文介绍 = new System.Windows.Forms.Label();
            this.imageList_log = new System.Windows.Forms.ImageList(this.components);
            this.radioButton_中文 = new System.Windows.Forms.RadioButton();
            this.radioButton_英文 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button语言确认 = new System.Windows.Forms.Button();
            this.label公司抬头英文介绍 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.BackColor = System.Drawing.Color.Black;
            this.pictureBox_logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_logo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox_logo.Location = new System.Drawing.Point(17, 69);
            this.pictureBox_logo.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(506, 147);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_logo.TabIndex = 90;
            this.pictureBox_logo.TabStop = false;
            // 
            // label公司抬头中文介绍
            // 
            this.label公司抬头中文介绍.BackColor = System.Drawing.SystemColors.Control;
            this.label公司抬头中文介绍.Font = new System.Drawing.Font("华文中宋", 12F, System.Drawing.FontStyle.Bold);
            this.label公司抬头中文介绍.Location = new System.Drawing.Point(134, 15);
            this.label公司抬头中文介绍.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label公司抬头中文介绍.Name = "label公司抬头中文介绍";
            this.label公司抬头中文介绍.Size = new System.Drawing.Size(281, 19);
            this.label公司抬头中文介绍.TabIndex = 91;
            this.label公司抬头中文介绍.Text = "欢迎使用四横电机制造有限公司产品";
            this.label公司抬头中文介绍.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label公司抬头中文介绍.Click += new System.EventHandler(this.label公司抬头中文介绍_Click);
            // 
            // imageList_log
            // 
            this.imageList_log.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_log.ImageStream")));
            this.imageList_log.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_log.Images.SetKeyName(0, "四横log.jpg");
            this.imageList_log.Images.SetKeyName(1, "观道log.jpg");
            this.imageList_log.Images.SetKeyName(2, "海康log.jpg");
            this.imageList_log.Images.SetKeyName(3, "代理商国外客户指定log1.jpg");
            this.imageList_log.Images.SetKeyName(4, "代理商国外客户指定log2.jpg");
            this.imageList_log.Images.SetKeyName(5, "代理商国外客户指定log3.jpg");
            this.imageList_log.Images.SetKeyName(6, "中性log.jpg");
            // 
            // radioButton_中文
            // 
            this.radioButton_中文.AutoSize = true;
            this.radioButton_中文.Checked = true;
            this.radioButton_中文.Location = new System.Drawing.Point(13, 29);
            this.radioButton_中文.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_中文.Name = "radioButton_中文";
            this.radioButton_中文.Size = new System.Drawing.Size(105, 16);
            this.radioButton_中文.TabIndex = 501;
            this.radioButton_中文.TabStop = true;
            this.radioButton_中文.Text = "中文/Chinese";
            this.radioButton_中文.UseVisualStyleBackColor = true;
            // 
            // radioButton_英文
            // 
            this.radioButton_英文.AutoSize = true;
            this.radioButton_英文.Location = new System.Drawing.Point(183, 29);
            this.radioButton_英文.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_英文.Name = "radioButton_英文";
            this.radioButton_英文.Size = new System.Drawing.Size(105, 16);
            this.radioButton_英文.TabIndex = 502;
            this.radioButton_英文.TabStop = true;
            this.radioButton_英文.Text = "英文/English";
            this.radioButton_英文.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(121, 23);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(44, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 92;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(291, 23);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(44, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 93;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.button语言确认);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.radioButton_英文);
            this.groupBox1.Controls.Add(this.radioButton_中文);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(17, 237);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(506, 65);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语言/Language";
            // 
            // button语言确认
            // 
            this.button语言确认.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.button语言确认.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button语言确认.BackgroundImage")));
            this.button语言确认.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button语言确认.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button语言确认.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button语言确认.Location = new System.Drawing.Point(369, 13);
            this.button语言确认.Margin = new System.Windows.Forms.Padding(1);
            this.button语言确认.Name = "button语言确认";
            this.button语言确认.Size = new System.Drawing.Size(123, 45);
            this.button语言确认.TabIndex = 500;
            this.button语言确认.Text = "确认/SET";
            this.button语言确认.UseVisualStyleBackColor = false;
            this.button语言确认.Click += new System.EventHandler(this.button语言确认_Click);
            // 
            // label公司抬头英文介绍
            // 
            this.label公司抬头英文介绍.BackColor = System.Drawing.SystemColors.Control;
            this.label公司抬头英文介绍.Font = new System.Drawing.Font("华文中宋", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label公司抬头英文介绍.Location = new System.Drawing.Point(99, 40);
            this.label公司抬头英文介绍.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label公司抬头英文介绍.Name = "label公司抬头英文介绍";
            this.label公司抬头英文介绍.Size = new System.Drawing.Size(349, 13);
            this.label公司抬头英文介绍.TabIndex = 1;
            this.label公司抬头英文介绍.Text = "Welcome to the products of  Jallaria Motor Company";
            this.label公司抬头英文介绍.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form语言选择
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(541, 312);
            this.Controls.Add(this.label公司抬头中文介绍);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label公司抬头英文介绍);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form语言选择";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Language";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form5_FormClosing);
            this.Load += new System.EventHandler(this.load_form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label公司抬头中文介绍;
        public System.Windows.Forms.ImageList imageList_log;
        public System.Windows.Forms.Button button语言确认;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radioButton_英文;
        private System.Windows.Forms.RadioButton radioButton_中文;
        private System.Windows.Forms.Label label公司抬头英文介绍;
    }
}
