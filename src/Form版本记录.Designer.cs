namespace evvator
{
    partial class Form版本记录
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
            this.dataGridView版本记录 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView版本记录)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView版本记录
            // 
            this.dataGridView版本记录.AllowUserToAddRows = false;
            this.dataGridView版本记录.AllowUserToDeleteRows = false;
            this.dataGridView版本记录.AllowUserToResizeRows = false;
            this.dataGridView版本记录.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView版本记录.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView版本记录.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView版本记录.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView版本记录.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView版本记录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView版本记录.Location = new System.Drawing.Point(0, 0);
            this.dataGridView版本记录.Name = "dataGridView版本记录";
            this.dataGridView版本记录.ReadOnly = true;
            this.dataGridView版本记录.RowHeadersVisible = false;
            this.dataGridView版本记录.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView版本记录.Size = new System.Drawing.Size(760, 420);
            this.dataGridView版本记录.TabIndex = 0;
            // 
            // Form版本记录
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.dataGridView版本记录);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form版本记录";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "版本记录";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form版本记录_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Form版本记录_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView版本记录)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView版本记录;
    }
}
