namespace evvator
{
    partial class Form权限登录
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form权限登录));
            this.label2 = new System.Windows.Forms.Label();
            this.button权限登录 = new System.Windows.Forms.Button();
            this.button退出权限 = new System.Windows.Forms.Button();
            this.label权限提示 = new System.Windows.Forms.Label();
            this.checkBox记住功能密码 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label权限功能 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox权限密码 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 62);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 18);
            this.label2.TabIndex = 117;
            this.label2.Text = "功能密码：";
            // 
            // button权限登录
            // 
            this.button权限登录.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button权限登录.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button权限登录.BackgroundImage")));
            this.button权限登录.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button权限登录.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button权限登录.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button权限登录.Location = new System.Drawing.Point(7, 191);
            this.button权限登录.Margin = new System.Windows.Forms.Padding(2);
            this.button权限登录.Name = "button权限登录";
            this.button权限登录.Size = new System.Drawing.Size(167, 51);
            this.button权限登录.TabIndex = 700;
            this.button权限登录.Text = "登录";
            this.button权限登录.UseVisualStyleBackColor = false;
            this.button权限登录.Click += new System.EventHandler(this.button权限登录_Click);
            // 
            // button退出权限
            // 
            this.button退出权限.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button退出权限.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button退出权限.BackgroundImage")));
            this.button退出权限.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button退出权限.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button退出权限.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button退出权限.Location = new System.Drawing.Point(218, 191);
            this.button退出权限.Margin = new System.Windows.Forms.Padding(2);
            this.button退出权限.Name = "button退出权限";
            this.button退出权限.Size = new System.Drawing.Size(167, 51);
            this.button退出权限.TabIndex = 701;
            this.button退出权限.Text = "退出";
            this.button退出权限.UseVisualStyleBackColor = false;
            this.button退出权限.Click += new System.EventHandler(this.button退出权限_Click);
            // 
            // label权限提示
            // 
            this.label权限提示.BackColor = System.Drawing.SystemColors.Control;
            this.label权限提示.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label权限提示.Font = new System.Drawing.Font("宋体", 9F);
            this.label权限提示.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label权限提示.Location = new System.Drawing.Point(12, 153);
            this.label权限提示.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label权限提示.Name = "label权限提示";
            this.label权限提示.Size = new System.Drawing.Size(368, 30);
            this.label权限提示.TabIndex = 702;
            this.label权限提示.Text = "提示";
            this.label权限提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox记住功能密码
            // 
            this.checkBox记住功能密码.AutoSize = true;
            this.checkBox记住功能密码.Checked = true;
            this.checkBox记住功能密码.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox记住功能密码.Location = new System.Drawing.Point(125, 106);
            this.checkBox记住功能密码.Name = "checkBox记住功能密码";
            this.checkBox记住功能密码.Size = new System.Drawing.Size(232, 22);
            this.checkBox记住功能密码.TabIndex = 703;
            this.checkBox记住功能密码.Text = "记住密码，下次跳过验证";
            this.checkBox记住功能密码.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 18);
            this.label1.TabIndex = 142;
            this.label1.Text = "厂家功能：";
            // 
            // label权限功能
            // 
            this.label权限功能.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label权限功能.Font = new System.Drawing.Font("宋体", 9F);
            this.label权限功能.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label权限功能.Location = new System.Drawing.Point(125, 14);
            this.label权限功能.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label权限功能.Name = "label权限功能";
            this.label权限功能.Size = new System.Drawing.Size(232, 28);
            this.label权限功能.TabIndex = 705;
            this.label权限功能.Text = "权限功能";
            this.label权限功能.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBox权限密码);
            this.panel1.Controls.Add(this.checkBox记住功能密码);
            this.panel1.Controls.Add(this.label权限功能);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(367, 133);
            this.panel1.TabIndex = 706;
            // 
            // textBox权限密码
            // 
            this.textBox权限密码.Location = new System.Drawing.Point(125, 56);
            this.textBox权限密码.Name = "textBox权限密码";
            this.textBox权限密码.PasswordChar = '*';
            this.textBox权限密码.ShortcutsEnabled = false;
            this.textBox权限密码.Size = new System.Drawing.Size(231, 28);
            this.textBox权限密码.TabIndex = 704;
            this.textBox权限密码.Text = "";
            this.textBox权限密码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox权限密码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox权限密码_KeyPress);
            // 
            // Form权限登录
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(388, 248);
            this.Controls.Add(this.label权限提示);
            this.Controls.Add(this.button退出权限);
            this.Controls.Add(this.button权限登录);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(410, 304);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(410, 304);
            this.Name = "Form权限登录";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "权限登录";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form权限登录_FormClosing);
            this.Load += new System.EventHandler(this.Form权限登录_Load);
            this.VisibleChanged += new System.EventHandler(this.Form权限登录_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button权限登录;
        public System.Windows.Forms.Button button退出权限;
        private System.Windows.Forms.Label label权限提示;
        private System.Windows.Forms.CheckBox checkBox记住功能密码;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label权限功能;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox权限密码;
    }
}
