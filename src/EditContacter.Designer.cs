namespace ContactInfoManagement
{
    partial class EditContacter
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
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.txt_EMail = new System.Windows.Forms.TextBox();
            this.lbl_ContacterName = new System.Windows.Forms.Label();
            this.txt_ContacterName = new System.Windows.Forms.TextBox();
            this.lbl_Gender = new System.Windows.Forms.Label();
            this.txt_Gender = new System.Windows.Forms.TextBox();
            this.lbl_Company = new System.Windows.Forms.Label();
            this.txt_Company = new System.Windows.Forms.TextBox();
            this.lbl_Post = new System.Windows.Forms.Label();
            this.txt_Post = new System.Windows.Forms.TextBox();
            this.lbl_ContacterAddress = new System.Windows.Forms.Label();
            this.txt_ContacterAddress = new System.Windows.Forms.TextBox();
            this.lbl_HandPhone = new System.Windows.Forms.Label();
            this.txt_HandPhone = new System.Windows.Forms.TextBox();
            this.lbl_MobilePhone = new System.Windows.Forms.Label();
            this.txt_MobilePhone = new System.Windows.Forms.TextBox();
            this.lbl_QQ = new System.Windows.Forms.Label();
            this.txt_QQ = new System.Windows.Forms.TextBox();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.Location = new System.Drawing.Point(12, 18);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Text = "邮件";
            // 
            // txt_EMail
            // 
            this.txt_EMail.Location = new System.Drawing.Point(60, 15);
            this.txt_EMail.Name = "txt_EMail";
            this.txt_EMail.Size = new System.Drawing.Size(260, 21);
            this.txt_EMail.TabIndex = 0;
            // 
            // lbl_ContacterName
            // 
            this.lbl_ContacterName.AutoSize = true;
            this.lbl_ContacterName.Location = new System.Drawing.Point(12, 48);
            this.lbl_ContacterName.Name = "lbl_ContacterName";
            this.lbl_ContacterName.Text = "姓名";
            // 
            // txt_ContacterName
            // 
            this.txt_ContacterName.Location = new System.Drawing.Point(60, 45);
            this.txt_ContacterName.Name = "txt_ContacterName";
            this.txt_ContacterName.Size = new System.Drawing.Size(260, 21);
            this.txt_ContacterName.TabIndex = 1;
            // 
            // lbl_Gender
            // 
            this.lbl_Gender.AutoSize = true;
            this.lbl_Gender.Location = new System.Drawing.Point(12, 78);
            this.lbl_Gender.Name = "lbl_Gender";
            this.lbl_Gender.Text = "性别";
            // 
            // txt_Gender
            // 
            this.txt_Gender.Location = new System.Drawing.Point(60, 75);
            this.txt_Gender.Name = "txt_Gender";
            this.txt_Gender.Size = new System.Drawing.Size(260, 21);
            this.txt_Gender.TabIndex = 2;
            // 
            // lbl_Company
            // 
            this.lbl_Company.AutoSize = true;
            this.lbl_Company.Location = new System.Drawing.Point(12, 108);
            this.lbl_Company.Name = "lbl_Company";
            this.lbl_Company.Text = "公司";
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(60, 105);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new System.Drawing.Size(260, 21);
            this.txt_Company.TabIndex = 3;
            // 
            // lbl_Post
            // 
            this.lbl_Post.AutoSize = true;
            this.lbl_Post.Location = new System.Drawing.Point(12, 138);
            this.lbl_Post.Name = "lbl_Post";
            this.lbl_Post.Text = "职位";
            // 
            // txt_Post
            // 
            this.txt_Post.Location = new System.Drawing.Point(60, 135);
            this.txt_Post.Name = "txt_Post";
            this.txt_Post.Size = new System.Drawing.Size(260, 21);
            this.txt_Post.TabIndex = 4;
            // 
            // lbl_ContacterAddress
            // 
            this.lbl_ContacterAddress.AutoSize = true;
            this.lbl_ContacterAddress.Location = new System.Drawing.Point(12, 168);
            this.lbl_ContacterAddress.Name = "lbl_ContacterAddress";
            this.lbl_ContacterAddress.Text = "地址";
            // 
            // txt_ContacterAddress
            // 
            this.txt_ContacterAddress.Location = new System.Drawing.Point(60, 165);
            this.txt_ContacterAddress.Name = "txt_ContacterAddress";
            this.txt_ContacterAddress.Size = new System.Drawing.Size(260, 21);
            this.txt_ContacterAddress.TabIndex = 5;
            // 
            // lbl_HandPhone
            // 
            this.lbl_HandPhone.AutoSize = true;
            this.lbl_HandPhone.Location = new System.Drawing.Point(12, 198);
            this.lbl_HandPhone.Name = "lbl_HandPhone";
            this.lbl_HandPhone.Text = "电话";
            // 
            // txt_HandPhone
            // 
            this.txt_HandPhone.Location = new System.Drawing.Point(60, 195);
            this.txt_HandPhone.Name = "txt_HandPhone";
            this.txt_HandPhone.Size = new System.Drawing.Size(260, 21);
            this.txt_HandPhone.TabIndex = 6;
            // 
            // lbl_MobilePhone
            // 
            this.lbl_MobilePhone.AutoSize = true;
            this.lbl_MobilePhone.Location = new System.Drawing.Point(12, 228);
            this.lbl_MobilePhone.Name = "lbl_MobilePhone";
            this.lbl_MobilePhone.Text = "手机";
            // 
            // txt_MobilePhone
            // 
            this.txt_MobilePhone.Location = new System.Drawing.Point(60, 225);
            this.txt_MobilePhone.Name = "txt_MobilePhone";
            this.txt_MobilePhone.Size = new System.Drawing.Size(260, 21);
            this.txt_MobilePhone.TabIndex = 7;
            // 
            // lbl_QQ
            // 
            this.lbl_QQ.AutoSize = true;
            this.lbl_QQ.Location = new System.Drawing.Point(12, 258);
            this.lbl_QQ.Name = "lbl_QQ";
            this.lbl_QQ.Text = "QQ";
            // 
            // txt_QQ
            // 
            this.txt_QQ.Location = new System.Drawing.Point(60, 255);
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(260, 21);
            this.txt_QQ.TabIndex = 8;
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Location = new System.Drawing.Point(12, 288);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Text = "备注";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(60, 285);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(260, 21);
            this.txt_Remark.TabIndex = 9;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(245, 315);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // EditContacter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 350);
            this.Controls.Add(this.lbl_EMail);
            this.Controls.Add(this.txt_EMail);
            this.Controls.Add(this.lbl_ContacterName);
            this.Controls.Add(this.txt_ContacterName);
            this.Controls.Add(this.lbl_Gender);
            this.Controls.Add(this.txt_Gender);
            this.Controls.Add(this.lbl_Company);
            this.Controls.Add(this.txt_Company);
            this.Controls.Add(this.lbl_Post);
            this.Controls.Add(this.txt_Post);
            this.Controls.Add(this.lbl_ContacterAddress);
            this.Controls.Add(this.txt_ContacterAddress);
            this.Controls.Add(this.lbl_HandPhone);
            this.Controls.Add(this.txt_HandPhone);
            this.Controls.Add(this.lbl_MobilePhone);
            this.Controls.Add(this.txt_MobilePhone);
            this.Controls.Add(this.lbl_QQ);
            this.Controls.Add(this.txt_QQ);
            this.Controls.Add(this.lbl_Remark);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.btn_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditContacter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增联系人";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_EMail;
        protected System.Windows.Forms.TextBox txt_EMail;
        private System.Windows.Forms.Label lbl_ContacterName;
        protected System.Windows.Forms.TextBox txt_ContacterName;
        private System.Windows.Forms.Label lbl_Gender;
        protected System.Windows.Forms.TextBox txt_Gender;
        private System.Windows.Forms.Label lbl_Company;
        protected System.Windows.Forms.TextBox txt_Company;
        private System.Windows.Forms.Label lbl_Post;
        protected System.Windows.Forms.TextBox txt_Post;
        private System.Windows.Forms.Label lbl_ContacterAddress;
        protected System.Windows.Forms.TextBox txt_ContacterAddress;
        private System.Windows.Forms.Label lbl_HandPhone;
        protected System.Windows.Forms.TextBox txt_HandPhone;
        private System.Windows.Forms.Label lbl_MobilePhone;
        protected System.Windows.Forms.TextBox txt_MobilePhone;
        private System.Windows.Forms.Label lbl_QQ;
        protected System.Windows.Forms.TextBox txt_QQ;
        private System.Windows.Forms.Label lbl_Remark;
        protected System.Windows.Forms.TextBox txt_Remark;
        protected System.Windows.Forms.Button btn_save;
    }
}
