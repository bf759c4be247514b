namespace evvator
{
    partial class Form提示弹窗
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
            this.textBox提示内容 = new System.Windows.Forms.TextBox();
            this.button确定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox提示内容
            // 
            this.textBox提示内容.BackColor = System.Drawing.SystemColors.Window;
            this.textBox提示内容.Font = new System.Drawing.Font("宋体", 10F);
            this.textBox提示内容.Location = new System.Drawing.Point(12, 12);
            this.textBox提示内容.Multiline = true;
            this.textBox提示内容.Name = "textBox提示内容";
            this.textBox提示内容.ReadOnly = true;
            this.textBox提示内容.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox提示内容.Size = new System.Drawing.Size(420, 140);
            this.textBox提示内容.TabIndex = 1;
            this.textBox提示内容.TabStop = false;
            // 
            // button确定
            // 
            this.button确定.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button确定.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button确定.Location = new System.Drawing.Point(312, 160);
            this.button确定.Name = "button确定";
            this.button确定.Size = new System.Drawing.Size(120, 36);
            this.button确定.TabIndex = 0;
            this.button确定.Text = "OK";
            this.button确定.UseVisualStyleBackColor = false;
            this.button确定.Click += new System.EventHandler(this.button确定_Click);
            // 
            // Form提示弹窗
            // 
            this.AcceptButton = this.button确定;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 206);
            this.Controls.Add(this.button确定);
            this.Controls.Add(this.textBox提示内容);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form提示弹窗";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form提示弹窗_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox提示内容;
        private System.Windows.Forms.Button button确定;
    }
}
