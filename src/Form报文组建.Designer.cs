namespace evvator
{
    partial class Form报文组建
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
            this.label功能编号 = new System.Windows.Forms.Label();
            this.comboBox功能编号 = new System.Windows.Forms.ComboBox();
            this.label参数属性 = new System.Windows.Forms.Label();
            this.radioButton读取 = new System.Windows.Forms.RadioButton();
            this.radioButton写入 = new System.Windows.Forms.RadioButton();
            this.label站号 = new System.Windows.Forms.Label();
            this.numericUpDown站号 = new System.Windows.Forms.NumericUpDown();
            this.label参数值 = new System.Windows.Forms.Label();
            this.textBox参数值 = new System.Windows.Forms.TextBox();
            this.button组建报文 = new System.Windows.Forms.Button();
            this.textBox报文 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown站号)).BeginInit();
            this.SuspendLayout();
            // 
            // label功能编号
            // 
            this.label功能编号.Location = new System.Drawing.Point(12, 15);
            this.label功能编号.Name = "label功能编号";
            this.label功能编号.Size = new System.Drawing.Size(110, 24);
            this.label功能编号.TabIndex = 0;
            this.label功能编号.Text = "功能编号";
            // 
            // comboBox功能编号
            // 
            this.comboBox功能编号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox功能编号.Location = new System.Drawing.Point(128, 12);
            this.comboBox功能编号.MaxDropDownItems = 20;
            this.comboBox功能编号.Name = "comboBox功能编号";
            this.comboBox功能编号.Size = new System.Drawing.Size(150, 26);
            this.comboBox功能编号.TabIndex = 1;
            this.comboBox功能编号.SelectedIndexChanged += new System.EventHandler(this.comboBox功能编号_SelectedIndexChanged);
            // 
            // label参数属性
            // 
            this.label参数属性.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label参数属性.Location = new System.Drawing.Point(12, 46);
            this.label参数属性.Name = "label参数属性";
            this.label参数属性.Size = new System.Drawing.Size(516, 96);
            this.label参数属性.TabIndex = 2;
            // 
            // radioButton读取
            // 
            this.radioButton读取.AutoSize = true;
            this.radioButton读取.Checked = true;
            this.radioButton读取.Location = new System.Drawing.Point(300, 14);
            this.radioButton读取.Name = "radioButton读取";
            this.radioButton读取.TabIndex = 3;
            this.radioButton读取.TabStop = true;
            this.radioButton读取.Text = "读取";
            this.radioButton读取.UseVisualStyleBackColor = true;
            // 
            // radioButton写入
            // 
            this.radioButton写入.AutoSize = true;
            this.radioButton写入.Location = new System.Drawing.Point(410, 14);
            this.radioButton写入.Name = "radioButton写入";
            this.radioButton写入.TabIndex = 4;
            this.radioButton写入.Text = "写入";
            this.radioButton写入.UseVisualStyleBackColor = true;
            // 
            // label站号
            // 
            this.label站号.Location = new System.Drawing.Point(12, 155);
            this.label站号.Name = "label站号";
            this.label站号.Size = new System.Drawing.Size(110, 24);
            this.label站号.TabIndex = 5;
            this.label站号.Text = "站号 (ID)";
            // 
            // numericUpDown站号
            // 
            this.numericUpDown站号.Location = new System.Drawing.Point(128, 152);
            this.numericUpDown站号.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.numericUpDown站号.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown站号.Name = "numericUpDown站号";
            this.numericUpDown站号.Size = new System.Drawing.Size(150, 28);
            this.numericUpDown站号.TabIndex = 6;
            this.numericUpDown站号.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label参数值
            // 
            this.label参数值.Location = new System.Drawing.Point(300, 155);
            this.label参数值.Name = "label参数值";
            this.label参数值.Size = new System.Drawing.Size(100, 24);
            this.label参数值.TabIndex = 7;
            this.label参数值.Text = "参数值";
            // 
            // textBox参数值
            // 
            this.textBox参数值.Location = new System.Drawing.Point(410, 152);
            this.textBox参数值.Name = "textBox参数值";
            this.textBox参数值.Size = new System.Drawing.Size(118, 28);
            this.textBox参数值.TabIndex = 8;
            // 
            // button组建报文
            // 
            this.button组建报文.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button组建报文.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button组建报文.Location = new System.Drawing.Point(12, 192);
            this.button组建报文.Name = "button组建报文";
            this.button组建报文.Size = new System.Drawing.Size(150, 40);
            this.button组建报文.TabIndex = 9;
            this.button组建报文.Text = "组建报文";
            this.button组建报文.UseVisualStyleBackColor = false;
            this.button组建报文.Click += new System.EventHandler(this.button组建报文_Click);
            // 
            // textBox报文
            // 
            this.textBox报文.Font = new System.Drawing.Font("Consolas", 10F);
            this.textBox报文.Location = new System.Drawing.Point(170, 192);
            this.textBox报文.Multiline = true;
            this.textBox报文.Name = "textBox报文";
            this.textBox报文.ReadOnly = true;
            this.textBox报文.Size = new System.Drawing.Size(358, 40);
            this.textBox报文.TabIndex = 10;
            // 
            // Form报文组建
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 244);
            this.Controls.Add(this.textBox报文);
            this.Controls.Add(this.button组建报文);
            this.Controls.Add(this.textBox参数值);
            this.Controls.Add(this.label参数值);
            this.Controls.Add(this.numericUpDown站号);
            this.Controls.Add(this.label站号);
            this.Controls.Add(this.radioButton写入);
            this.Controls.Add(this.radioButton读取);
            this.Controls.Add(this.label参数属性);
            this.Controls.Add(this.comboBox功能编号);
            this.Controls.Add(this.label功能编号);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form报文组建";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "通讯报文格式组建";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form报文组建_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Form报文组建_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown站号)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label功能编号;
        private System.Windows.Forms.ComboBox comboBox功能编号;
        private System.Windows.Forms.Label label参数属性;
        private System.Windows.Forms.RadioButton radioButton读取;
        private System.Windows.Forms.RadioButton radioButton写入;
        private System.Windows.Forms.Label label站号;
        private System.Windows.Forms.NumericUpDown numericUpDown站号;
        private System.Windows.Forms.Label label参数值;
        private System.Windows.Forms.TextBox textBox参数值;
        private System.Windows.Forms.Button button组建报文;
        private System.Windows.Forms.TextBox textBox报文;
    }
}
