namespace ContactInfoManagement
{
    partial class ViewMessage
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
            this.gv_messageList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gv_messageList)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_messageList
            // 
            this.gv_messageList.AllowUserToAddRows = false;
            this.gv_messageList.AllowUserToDeleteRows = false;
            this.gv_messageList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gv_messageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_messageList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.gv_messageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_messageList.Name = "gv_messageList";
            this.gv_messageList.ReadOnly = true;
            this.gv_messageList.RowHeadersVisible = false;
            this.gv_messageList.RowTemplate.Height = 23;
            this.gv_messageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_messageList.TabIndex = 0;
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
            this.Column2.DataPropertyName = "MessageContent";
            this.Column2.HeaderText = "内容";
            this.Column2.Name = "Column2";
            this.Column2.Width = 350;
            // 
            // ViewMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.gv_messageList);
            this.Name = "ViewMessage";
            this.Text = "查看留言";
            ((System.ComponentModel.ISupportInitialize)(this.gv_messageList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView gv_messageList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
