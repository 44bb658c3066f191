namespace ContactInfoManagement
{
    partial class ViewContacter
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Visible = false;
            // 
            // ViewContacter
            // 
            this.Name = "ViewContacter";
            this.Text = "查看联系人";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
