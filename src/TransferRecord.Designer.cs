namespace ContactInfoManagement
{
    partial class TransferRecord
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
            this.gv_transferList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gv_transferList)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_transferList
            // 
            this.gv_transferList.AllowUserToAddRows = false;
            this.gv_transferList.AllowUserToDeleteRows = false;
            this.gv_transferList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gv_transferList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_transferList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.gv_transferList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_transferList.Name = "gv_transferList";
            this.gv_transferList.ReadOnly = true;
            this.gv_transferList.RowHeadersVisible = false;
            this.gv_transferList.RowTemplate.Height = 23;
            this.gv_transferList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_transferList.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "MessageDate";
            this.Column1.HeaderText = "日期";
            this.Column1.Name = "Column1";
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ContacterID";
            this.Column2.HeaderText = "接收人";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "MessageType";
            this.Column3.HeaderText = "类型";
            this.Column3.Name = "Column3";
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "MessageContent";
            this.Column4.HeaderText = "内容";
            this.Column4.Name = "Column4";
            this.Column4.Width = 300;
            // 
            // TransferRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.gv_transferList);
            this.Name = "TransferRecord";
            this.Text = "传输记录";
            ((System.ComponentModel.ISupportInitialize)(this.gv_transferList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView gv_transferList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    }
}
