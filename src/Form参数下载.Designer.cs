namespace evvator
{
    partial class Form参数下载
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
            this.Dgv_down表 = new System.Windows.Forms.DataGridView();
            this.功能编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.下载值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label下载提示 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button确认下载 = new System.Windows.Forms.Button();
            this.button取消下载 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_down表)).BeginInit();
            this.SuspendLayout();
            // 
            // Dgv_down表
            // 
            this.Dgv_down表.AllowUserToAddRows = false;
            this.Dgv_down表.AllowUserToDeleteRows = false;
            this.Dgv_down表.AllowUserToResizeRows = false;
            this.Dgv_down表.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Dgv_down表.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_down表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_down表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.功能编号,
            this.描述,
            this.下载值,
            this.单位});
            this.Dgv_down表.Location = new System.Drawing.Point(12, 12);
            this.Dgv_down表.MultiSelect = false;
            this.Dgv_down表.Name = "Dgv_down表";
            this.Dgv_down表.ReadOnly = true;
            this.Dgv_down表.RowHeadersVisible = false;
            this.Dgv_down表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_down表.Size = new System.Drawing.Size(620, 330);
            this.Dgv_down表.TabIndex = 0;
            // 
            // 功能编号
            // 
            this.功能编号.FillWeight = 20F;
            this.功能编号.HeaderText = "功能编号";
            this.功能编号.Name = "功能编号";
            this.功能编号.ReadOnly = true;
            this.功能编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 描述
            // 
            this.描述.FillWeight = 50F;
            this.描述.HeaderText = "描述";
            this.描述.Name = "描述";
            this.描述.ReadOnly = true;
            this.描述.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 下载值
            // 
            this.下载值.FillWeight = 18F;
            this.下载值.HeaderText = "下载值";
            this.下载值.Name = "下载值";
            this.下载值.ReadOnly = true;
            this.下载值.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.FillWeight = 12F;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label下载提示
            // 
            this.label下载提示.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label下载提示.Location = new System.Drawing.Point(12, 350);
            this.label下载提示.Name = "label下载提示";
            this.label下载提示.Size = new System.Drawing.Size(620, 30);
            this.label下载提示.TabIndex = 1;
            this.label下载提示.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 388);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(620, 24);
            this.progressBar1.TabIndex = 2;
            // 
            // button确认下载
            // 
            this.button确认下载.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button确认下载.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button确认下载.Location = new System.Drawing.Point(12, 420);
            this.button确认下载.Name = "button确认下载";
            this.button确认下载.Size = new System.Drawing.Size(200, 44);
            this.button确认下载.TabIndex = 3;
            this.button确认下载.Text = "确认下载";
            this.button确认下载.UseVisualStyleBackColor = false;
            this.button确认下载.Click += new System.EventHandler(this.button确认下载_Click);
            // 
            // button取消下载
            // 
            this.button取消下载.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button取消下载.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button取消下载.Location = new System.Drawing.Point(432, 420);
            this.button取消下载.Name = "button取消下载";
            this.button取消下载.Size = new System.Drawing.Size(200, 44);
            this.button取消下载.TabIndex = 4;
            this.button取消下载.Text = "取消下载";
            this.button取消下载.UseVisualStyleBackColor = false;
            this.button取消下载.Click += new System.EventHandler(this.button取消下载_Click);
            // 
            // Form参数下载
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 474);
            this.Controls.Add(this.button取消下载);
            this.Controls.Add(this.button确认下载);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label下载提示);
            this.Controls.Add(this.Dgv_down表);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form参数下载";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "下载列表";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form参数下载_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_down表)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView Dgv_down表;
        private System.Windows.Forms.DataGridViewTextBoxColumn 功能编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 描述;
        private System.Windows.Forms.DataGridViewTextBoxColumn 下载值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.Label label下载提示;
        public System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button button确认下载;
        private System.Windows.Forms.Button button取消下载;
    }
}
