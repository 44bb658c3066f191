/*
 * Collects a new contact's fields from the form, stores them in the local SQLite database and then
 * refreshes the owning main form.
 */
using System;
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    public partial class EditContacter : Form
    {
        public EditContacter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存新联系人，成功后刷新主窗体列表并关闭
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // E-mail is the only required field, and every other box may be left empty.
            if (string.IsNullOrWhiteSpace(txt_EMail.Text))
            {
                MessageBox.Show("邮件不能为空");
                return;
            }
            // A fresh context is used for this single save and is disposed before the main form is
            // refreshed.
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                try
                {
                    ContacterList contacter = new ContacterList();
                    contacter.EMail = txt_EMail.Text;
                    contacter.ContacterName = txt_ContacterName.Text;
                    contacter.Gender = txt_Gender.Text;
                    contacter.Company = txt_Company.Text;
                    contacter.Post = txt_Post.Text;
                    contacter.ContacterAddress = txt_ContacterAddress.Text;
                    contacter.HandPhone = txt_HandPhone.Text;
                    contacter.MobilePhone = txt_MobilePhone.Text;
                    contacter.QQ = txt_QQ.Text;
                    contacter.Remark = txt_Remark.Text;
                    db.AddToContacterList(contacter);
                    // SaveChanges inserts the row. On failure the form stays open, so the entries
                    // are not lost.
                    db.SaveChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("内部异常，保存联系人信息失败");
                    Console.WriteLine(ex);
                    return;
                }
            }
            ((MainForm)Owner).bindContactInfo();
            // The refresh just above requires this form to have been shown with a MainForm as
            // Owner, and Close is reached only after a successful save.
            Close();
        }
    }
}
