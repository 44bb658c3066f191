/*
 * Shows the address book's main window: it loads contacts from the local database into the grid
 * and handles the menu actions for viewing, deleting, importing and exporting contacts, opening
 * the mail and message tools, and sending recommendation mail to checked rows. The constructor
 * first looks up the local user by this machine's MAC address. That record gives the sender
 * address, mail server and password for mail, and the e-mail that picks which central-database
 * messages to copy. A Windows Forms timer then copies those messages into the local database at
 * regular intervals. Each database step opens its own short-lived context, so the grid holds
 * objects whose context is already disposed.
 */
#region USING_DIRECTIVES
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using DocumentManagerCommon;
#endregion

namespace ContactInfoManagement
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set once by loadLocalUserInfo and stays null when no user matches this machine's MAC
        /// address; mail sending, message sync and the message viewer all read it.
        /// </summary>
        DMCommon4SqlLite.UserInfo LocalUserInfo;
        public MainForm()
        {
            // The user is loaded before the timer starts, because checkNewMessages filters server
            // messages by LocalUserInfo.EMail.
            InitializeComponent();
            //加载发件人公共信息
            loadLocalUserInfo();
            //联系人信息
            bindContactInfo();
            //初始化定时器
            initCheckTimer();
            //开启消息检测定时器
            startCheckTimer();
        }

        /// <summary>
		/// 联系人基本信息绑定
		/// </summary>
		public void bindContactInfo()
        {
            //不自动生成列
            gv_contactInfoList.AutoGenerateColumns = false;
            //Entity Framework
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // ToList runs the query before the context is disposed; import and export later
                // cast DataSource back to List<ContacterList>, so it must stay a list. Assigning a
                // new source rebuilds the rows, which clears the unbound checkbox column.
                gv_contactInfoList.DataSource = db.ContacterList.ToList<ContacterList>();
            }
        }
        /// <summary>
        /// Failure is reported with a message box rather than thrown, so the form still opens with
        /// LocalUserInfo left null.
        /// </summary>
        private void loadLocalUserInfo() {
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite()) {
                try {
                    string macAddress = Utilities.GetMacAddress();
                    // Only the first user whose MachineCode equals the current MAC address is
                    // used.
                    LocalUserInfo = db.UserInfo.FirstOrDefault(c => c.MachineCode == macAddress);
                    if (LocalUserInfo == null) {
                        throw new Exception("未注册用户");
                    }

                } catch (Exception ex) {
                    MessageBox.Show("内部异常，读取本地用户信息失败");
                    Console.WriteLine(ex);
                }
            }
        }
        /// <summary>
        /// Builds the column mapping for Excel import and export from appSettings keys that start
        /// with "r_". Each setting's value becomes the dictionary key and the full key, prefix
        /// included, becomes the value, so r_EMail=邮件 gives ["邮件"]="r_EMail". Two such settings
        /// with the same value make Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, string> getColumeNameMapping() {
            Dictionary<string, string> resultMapping = new Dictionary<string, string>();
            System.Collections.Specialized.NameValueCollection nvc = (System.Collections.Specialized.NameValueCollection)System.Configuration.ConfigurationManager.GetSection("appSettings");
            foreach (string key in nvc.AllKeys) {
                if (key.StartsWith("r_")) {
                    resultMapping.Add( nvc[key],key );
                }
            }
            return resultMapping;
        }
        private void btn_recommand_Click(object sender, EventArgs e)
        {
            // The button is disabled while sending and restored with new text at the end.
            UIDelegateMethods.SetButtonStatus(btn_recommand, "正在发送...", false, true);
            bool allSucess = true;
            //选中行的状态判定
            foreach (DataGridViewRow dr in gv_contactInfoList.Rows)
            {
                // Every cell of every row is checked, so the checkbox column is found by cell type
                // and not by index.
                foreach (DataGridViewCell dc in dr.Cells)
                {
                    if (dc is DataGridViewCheckBoxCell)
                    {
                        DataGridViewCheckBoxCell dcc = dc as DataGridViewCheckBoxCell;
                        // Appending "" turns the current formatted value, including one still
                        // being edited, into text that bool.Parse reads.
                        if (bool.Parse(dcc.EditingCellFormattedValue + ""))
                        {
                            // The &= operator still evaluates its right side after a failure, so
                            // every checked row gets a send attempt. If no row is checked,
                            // allSucess stays true and the success message shows.
                            allSucess &= sendEmailBySelectedRow(dr, dcc);
                        }
                    }
                }
            }
            if (allSucess)
            {
                MessageBox.Show("推荐邮件发送成功");
            }
            else
            {
                // Rows that sent successfully are unchecked by sendEmailBySelectedRow, so the rows
                // still checked are the failures.
                MessageBox.Show("推荐邮件发送失败（仍是勾选状态表示失败的邮件）");
            }
            UIDelegateMethods.SetButtonStatus(btn_recommand, "推荐好友.", true, true);
        }

        /// <summary>
        /// Returns false without sending when the row has no ContacterList, no local user is
        /// loaded, or the user's mail server or address is blank. On success it unchecks the row's
        /// cell.
        /// </summary>
        private bool sendEmailBySelectedRow(DataGridViewRow row, DataGridViewCheckBoxCell cell)
        {
            bool success = false;
            ContacterList cl = row.DataBoundItem as ContacterList;
            if (cl != null&&LocalUserInfo != null&&!string.IsNullOrWhiteSpace(LocalUserInfo.MailServer)&&!string.IsNullOrWhiteSpace(LocalUserInfo.EMail))
            {
                MailBoxView mailInfo = new MailBoxView()
                {
                    Body = System.Configuration.ConfigurationManager.AppSettings["RecommandContent"],
                    FromAddress = LocalUserInfo.EMail,
                    SmtpServer = LocalUserInfo.MailServer,
                    Subject = System.Configuration.ConfigurationManager.AppSettings["RecommandSubject"],
                    ToAddress = cl.EMail
                };
                success = EmailHelper.SendEmailSmtp(mailInfo, LocalUserInfo.EMail.Split('@')[0],LocalUserInfo.EmailPassword);
                if (success)
                {
                    cell.Value = false;
                }
            }
            return success;
        }

        private void item_Transfer_Click(object sender, EventArgs e)
        {
            TransferRecord tr = new TransferRecord();
            tr.Show();
        }

        private void item_EmailRecord_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected and index 0 is that row.
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    ContacterList contacter = row.DataBoundItem as ContacterList;
                    // Any running EmailSystem process is killed first, so only one instance stays
                    // open, showing the newly chosen contact.
                    ClearProcess("EmailSystem");
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = "EmailSystem.exe";
                    // The address is wrapped in quotes as one argument, with inner quotes removed
                    // so they can't split it. A"b@x becomes "Ab@x", and a null address becomes "".
                    process.StartInfo.Arguments = "\"" + (contacter.EMail ?? string.Empty).Replace("\"", string.Empty) + "\"";
                    process.Start();
                }
            }
        }

        private void item_guestbook_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    // LocalUserInfo is passed as it stands, even when null.
                    ViewMessage vm = new ViewMessage(row.DataBoundItem as ContacterList,LocalUserInfo);
                    vm.Owner = this;
                    vm.Show();
                }
            }
        }

        private void item_ViewContactInfo_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    ViewContacter vc = new ViewContacter(row.DataBoundItem as ContacterList);
                    vc.Owner = this;
                    vc.Show();
                }
            }
        }

        private void item_DeleteContactInfo_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
                    {
                        try
                        {
                            ContacterList contacter = row.DataBoundItem as ContacterList;
                            if (contacter != null && MessageBox.Show("确定要删除选中的联系人吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)                          
                            {
                                // The grid's object belongs to a disposed context, so the row is
                                // found again by e-mail in this context before it is deleted. Only
                                // the first match is removed. If none is found, nothing happens
                                // and no message is shown.
                                ContacterList toBeDeleted = db.ContacterList.FirstOrDefault(c => c.EMail == contacter.EMail);
                                if (toBeDeleted != null)
                                {
                                    db.DeleteObject(toBeDeleted);
                                    db.SaveChanges();
                                    // Rebinding reloads the list from the database, so the deleted
                                    // row disappears.
                                    bindContactInfo();
                                    MessageBox.Show("删除成功");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("内部异常，删除联系人信息失败");
                            Console.WriteLine(ex);
                        }

                    }
                }
            }
            

        }

        private void item_ImportContactInfo_Click(object sender, EventArgs e)
        {
            
            // The filter order is irrelevant here; the importer is chosen by the file's extension
            // below.
            openFileDialog1.Filter = "xlsx文件|*.xlsx|xml文件|*.xml";
            openFileDialog1.Title = "数据文件";
            string filePath = "";
            openFileDialog1.AutoUpgradeEnabled = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filePath = openFileDialog1.FileName;
                List<ContacterList> contacterList = new List<ContacterList>();
                DataFileImExporter cie = new XmlImExporter<ContacterList>(contacterList);
                // The comparison is case-sensitive: only ".xlsx" selects the Excel importer, and
                // every other extension, ".XLSX" included, is read as XML.
                if (System.IO.Path.GetExtension(filePath) == ".xlsx")
                {
                    cie = new ExcelImExporter<ContacterList>(contacterList, getColumeNameMapping());
                }
                // Import fills contacterList in place; a false result stops before the database is
                // touched.
                bool resultProcess = cie.Import(filePath);
                if (!resultProcess) {
                    MessageBox.Show("导入联系人信息失败");
                    return;
                }
                using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
                {
                    try
                    {
                        List<ContacterList> originalContacterList = gv_contactInfoList.DataSource as List<ContacterList>;
                        foreach (ContacterList contacter in contacterList)
                        {
                            // Imported rows are matched by e-mail only against the contacts
                            // already shown in the grid. Two rows in one file with the same new
                            // e-mail are therefore both added.
                            ContacterList originalContacter = originalContacterList.FirstOrDefault(c => c.EMail == contacter.EMail);
                            if (originalContacter != null)
                            {
                                db.ContacterList.Attach(originalContacter);
                                originalContacter.Company = contacter.Company;
                                originalContacter.ContacterName = contacter.ContacterName;
                            }
                            else {
                                ContacterList newContacter = new ContacterList();
                                newContacter.Company = contacter.Company;
                                newContacter.ContacterAddress = contacter.ContacterAddress;
                                newContacter.ContacterName = contacter.ContacterName;
                                newContacter.EMail = contacter.EMail;
                                newContacter.Gender = contacter.Gender;
                                newContacter.HandPhone = contacter.HandPhone;
                                newContacter.MobilePhone = contacter.MobilePhone;
                                newContacter.Post = contacter.Post;
                                newContacter.QQ = contacter.QQ;
                                newContacter.Remark = contacter.Remark;
                                db.AddToContacterList(newContacter);
                            }
                        }
                        // All new and updated contacts are written in this single SaveChanges
                        // call, and then the grid reloads from the database.
                        db.SaveChanges();
                        bindContactInfo();
                        MessageBox.Show("导入成功");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("内部异常，导入联系人信息失败");
                        Console.WriteLine(ex);
                    }
                }
            }
        }

        private void item_ExportContactInfo_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "xml files(*.xml)|*.xml|xlsx文件|*.xlsx";
            // Index 2 preselects the xlsx filter, since filter indexes start at 1.
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fileName = saveFileDialog1.FileName;
                    // Exports exactly the list currently bound to the grid, as last loaded by
                    // bindContactInfo.
                    List<ContacterList> contacterList = gv_contactInfoList.DataSource as List<ContacterList>;
                    DataFileImExporter cie = new XmlImExporter<ContacterList>(contacterList);
                    if (System.IO.Path.GetExtension(fileName) == ".xlsx") {
                        cie = new ExcelImExporter<ContacterList>(contacterList,getColumeNameMapping());
                    }
                    bool resultProcess = cie.Export(fileName);
                    if (resultProcess) {
                        MessageBox.Show("导出成功");
                    } 
                    else
                    {
                        MessageBox.Show("导出联系人信息失败");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("内部异常，导出联系人信息失败");
                    Console.WriteLine(ex);
                }
            }
        }
        #region "定时器"
        /// <summary>
        /// 初始化定时器
        /// </summary>
        private void initCheckTimer() {
            // The "interval" setting is in milliseconds; a missing or non-numeric value makes
            // int.Parse throw inside the constructor.
            CheckTimer.Interval = int.Parse(System.Configuration.ConfigurationManager.AppSettings["interval"]);
            // The handler is attached only here, once, so each tick runs exactly one sync.
            CheckTimer.Tick += new EventHandler(checkTimer_Tick);
        }
        /// <summary>
        /// 开启定时器
        /// </summary>
        private void startCheckTimer()
        {
            CheckTimer.Start();
        }
        /// <summary>
        /// 每次定时起检测发送日志中是否有新的消息需要接收
        /// </summary>
        private void checkTimer_Tick(object sender, EventArgs e)
        {
            checkNewMessages();
        }

        private void checkNewMessages()
        {
            using(DMCommon4SqlServer.DMBaseEntities4SqlServer sqlserverdb = new DMCommon4SqlServer.DMBaseEntities4SqlServer()){
                using (DMCommon4SqlLite.DMBaseEntities4SqlLite sqlitedb = new DMCommon4SqlLite.DMBaseEntities4SqlLite())
                {
                    try
                    {
                        // Only type-1 messages addressed to the local user's e-mail are copied
                        // from the central database.
                        List<DMCommon4SqlServer.Messages> messages = sqlserverdb.Messages.Where(c => c.ContacterID == LocalUserInfo.EMail && c.MessageType == 1).ToList();
                        if (messages.Count == 0)
                        {
                            return;
                        }
                        foreach (DMCommon4SqlServer.Messages message in messages)
                        {
                            DMCommon4SqlLite.Messages newMessages = new DMCommon4SqlLite.Messages();
                            newMessages.ContacterID = message.ContacterID;
                            newMessages.MessageContent = message.MessageContent;
                            newMessages.MessageDate = message.MessageDate;
                            // The local copy is stored as type 2, not with the server's type.
                            newMessages.MessageType = 2;
                            sqlitedb.AddToMessages(newMessages);
                            // Each message is saved locally before it is deleted from the server,
                            // so a failure between the two steps never removes a message that has
                            // no local copy.
                            sqlitedb.SaveChanges();
                            sqlserverdb.DeleteObject(message);
                            sqlserverdb.SaveChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        // After any failure the timer stops, and no shown code restarts it, so
                        // syncing halts until the form is opened again. It stops before the box,
                        // whose message loop would otherwise run more ticks and more syncs.
                        CheckTimer.Stop();
                        MessageBox.Show("内部异常，消息同步失败");
                        Console.WriteLine(ex);
                    }
                }
            }  
        }
        #endregion

        #region "关闭处于激活状态的相关子程序"
        private void ClearProcess(string processName)
        {
            // GetProcessesByName takes the name without ".exe". Every process found is killed, and
            // none found means nothing happens.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(processName);
            foreach (var process in processes)
            {
                process.Kill();
            }
        }
        #endregion
        private void btnAdd_Click(object sender, EventArgs e)
        {
            EditContacter editContacter = new EditContacter();
            editContacter.Owner = this;
            // ShowDialog blocks this form until the edit window closes.
            editContacter.ShowDialog();
        }
    }
   
}
