/*
 * Shows every message in the local database in a read-only grid.
 */
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    public partial class TransferRecord : Form
    {
        /// <summary>
        /// 显示本地数据库中的消息传输记录，最新的在前
        /// </summary>
        public TransferRecord()
        {
            InitializeComponent();
            // Only the designer's columns are shown, each bound by property name.
            gv_transferList.AutoGenerateColumns = false;
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // ToList loads the rows before the context is disposed.
                gv_transferList.DataSource = db.Messages.OrderByDescending(c => c.MessageDate).ToList();
            }
        }
    }
}
