namespace evvator
{
    partial class Form快速恢复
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
            this.checkBoxHxx = new System.Windows.Forms.CheckBox();
            this.checkBoxCIA301 = new System.Windows.Forms.CheckBox();
            this.checkBoxCIA402 = new System.Windows.Forms.CheckBox();
            this.button开始恢复 = new System.Windows.Forms.Button();
            this.label提示框 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBox过程显示 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // checkBoxHxx
            // 
            this.checkBoxHxx.AutoSize = true;
            this.checkBoxHxx.Location = new System.Drawing.Point(14, 14);
            this.checkBoxHxx.Name = "checkBoxHxx";
            this.checkBoxHxx.TabIndex = 0;
            this.checkBoxHxx.Text = "Hxx_xx";
            this.checkBoxHxx.UseVisualStyleBackColor = true;
            // 
            // checkBoxCIA301
            // 
            this.checkBoxCIA301.AutoSize = true;
            this.checkBoxCIA301.Enabled = false;
            this.checkBoxCIA301.Location = new System.Drawing.Point(134, 14);
            this.checkBoxCIA301.Name = "checkBoxCIA301";
            this.checkBoxCIA301.TabIndex = 1;
            this.checkBoxCIA301.Text = "CIA301";
            this.checkBoxCIA301.UseVisualStyleBackColor = true;
            // 
            // checkBoxCIA402
            // 
            this.checkBoxCIA402.AutoSize = true;
            this.checkBoxCIA402.Enabled = false;
            this.checkBoxCIA402.Location = new System.Drawing.Point(254, 14);
            this.checkBoxCIA402.Name = "checkBoxCIA402";
            this.checkBoxCIA402.TabIndex = 2;
            this.checkBoxCIA402.Text = "CIA402";
            this.checkBoxCIA402.UseVisualStyleBackColor = true;
            // 
            // button开始恢复
            // 
            this.button开始恢复.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button开始恢复.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button开始恢复.Location = new System.Drawing.Point(374, 8);
            this.button开始恢复.Name = "button开始恢复";
            this.button开始恢复.Size = new System.Drawing.Size(150, 36);
            this.button开始恢复.TabIndex = 3;
            this.button开始恢复.Text = "一键恢复";
            this.button开始恢复.UseVisualStyleBackColor = false;
            this.button开始恢复.Click += new System.EventHandler(this.button开始恢复_Click);
            // 
            // label提示框
            // 
            this.label提示框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label提示框.Location = new System.Drawing.Point(12, 52);
            this.label提示框.Name = "label提示框";
            this.label提示框.Size = new System.Drawing.Size(512, 30);
            this.label提示框.TabIndex = 4;
            this.label提示框.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 88);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(512, 20);
            this.progressBar1.TabIndex = 5;
            // 
            // textBox过程显示
            // 
            this.textBox过程显示.Location = new System.Drawing.Point(12, 114);
            this.textBox过程显示.Multiline = true;
            this.textBox过程显示.Name = "textBox过程显示";
            this.textBox过程显示.ReadOnly = true;
            this.textBox过程显示.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox过程显示.Size = new System.Drawing.Size(512, 160);
            this.textBox过程显示.TabIndex = 6;
            // 
            // Form快速恢复
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 286);
            this.Controls.Add(this.textBox过程显示);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label提示框);
            this.Controls.Add(this.button开始恢复);
            this.Controls.Add(this.checkBoxCIA402);
            this.Controls.Add(this.checkBoxCIA301);
            this.Controls.Add(this.checkBoxHxx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form快速恢复";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "厂家一键恢复";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form快速恢复_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBoxHxx;
        private System.Windows.Forms.CheckBox checkBoxCIA301;
        private System.Windows.Forms.CheckBox checkBoxCIA402;
        private System.Windows.Forms.Button button开始恢复;
        private System.Windows.Forms.Label label提示框;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox textBox过程显示;
    }
}
