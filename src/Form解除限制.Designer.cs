namespace evvator
{
    partial class Form解除限制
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
            this.label限制状态 = new System.Windows.Forms.Label();
            this.button解除限制 = new System.Windows.Forms.Button();
            this.button恢复限制 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label限制状态
            // 
            this.label限制状态.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label限制状态.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label限制状态.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label限制状态.Location = new System.Drawing.Point(12, 12);
            this.label限制状态.Name = "label限制状态";
            this.label限制状态.Size = new System.Drawing.Size(364, 50);
            this.label限制状态.TabIndex = 0;
            this.label限制状态.Text = "H02_30";
            this.label限制状态.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button解除限制
            // 
            this.button解除限制.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button解除限制.Enabled = false;
            this.button解除限制.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button解除限制.Location = new System.Drawing.Point(12, 74);
            this.button解除限制.Name = "button解除限制";
            this.button解除限制.Size = new System.Drawing.Size(167, 51);
            this.button解除限制.TabIndex = 1;
            this.button解除限制.Text = "解除限制 (496)";
            this.button解除限制.UseVisualStyleBackColor = false;
            this.button解除限制.Click += new System.EventHandler(this.button解除限制_Click);
            // 
            // button恢复限制
            // 
            this.button恢复限制.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button恢复限制.Enabled = false;
            this.button恢复限制.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button恢复限制.Location = new System.Drawing.Point(209, 74);
            this.button恢复限制.Name = "button恢复限制";
            this.button恢复限制.Size = new System.Drawing.Size(167, 51);
            this.button恢复限制.TabIndex = 2;
            this.button恢复限制.Text = "恢复限制 (0)";
            this.button恢复限制.UseVisualStyleBackColor = false;
            this.button恢复限制.Click += new System.EventHandler(this.button恢复限制_Click);
            // 
            // Form解除限制
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(388, 137);
            this.Controls.Add(this.button恢复限制);
            this.Controls.Add(this.button解除限制);
            this.Controls.Add(this.label限制状态);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form解除限制";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "更改注册参数";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form解除限制_FormClosing);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label限制状态;
        private System.Windows.Forms.Button button解除限制;
        private System.Windows.Forms.Button button恢复限制;
    }
}
