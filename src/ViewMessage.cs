/*
 * Shows the messages stored for the local user's e-mail address, newest first. The contact passed
 * in only sets the window title. A null user binds an empty list and does not filter the table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    public partial class ViewMessage : Form
    {
        /// <summary>
        /// 显示本地用户收到的留言，最新的在前；本地用户为空时列表为空
        /// </summary>
        public ViewMessage(ContacterList contacter, UserInfo userInfo)
        {
            InitializeComponent();
            gv_messageList.AutoGenerateColumns = false;
            Text = "查看留言 - " + contacter.ContacterName;
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // ToList runs the query while the context is still open, so the grid keeps a plain
                // list that outlives the disposed context.
                gv_messageList.DataSource = userInfo == null ? new List<Messages>() : db.Messages.Where(c => c.ContacterID == userInfo.EMail).OrderByDescending(c => c.MessageDate).ToList();
            }
        }
    }
}
