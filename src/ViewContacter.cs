/*
 * Reuses the add-contact form to show one existing contact, without letting it be edited or saved.
 */
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    /// <summary>
    /// 查看联系人：新增联系人窗体的只读形式
    /// </summary>
    public partial class ViewContacter : EditContacter
    {
        public ViewContacter(ContacterList contacter)
        {
            // This is ViewContacter's own designer method. It runs after the base constructor has
            // built the controls, hides the save button and changes the title.
            InitializeComponent();
            txt_EMail.Text = contacter.EMail;
            txt_ContacterName.Text = contacter.ContacterName;
            txt_Gender.Text = contacter.Gender;
            txt_Company.Text = contacter.Company;
            txt_Post.Text = contacter.Post;
            txt_ContacterAddress.Text = contacter.ContacterAddress;
            txt_HandPhone.Text = contacter.HandPhone;
            txt_MobilePhone.Text = contacter.MobilePhone;
            txt_QQ.Text = contacter.QQ;
            txt_Remark.Text = contacter.Remark;
            // Only the form's direct child controls are checked, and every text box sits there.
            foreach (System.Windows.Forms.Control control in Controls)
            {
                if (control is System.Windows.Forms.TextBox)
                {
                    ((System.Windows.Forms.TextBox)control).ReadOnly = true;
                }
            }
        }
    }
}
