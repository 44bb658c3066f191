/*
 * xUnit tests that rebuild ContactInfo.db in the program's directory for every test and seed it
 * with this machine's user and two contacts. They then create the program's forms and call private
 * handlers, fields and timers through UiDriver's reflection helpers. While a handler waits on a
 * message box or file dialog, UiDriver answers it and records the box text, so tests compare the
 * exact sequence of boxes. Parallel runs are turned off because every test shares the database
 * file, the current directory and the open forms. The sync tests also write to the central SQL
 * Server database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using DocumentManagerCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContactInfoManagement.Tests
{
    /// <summary>
    /// Each test starts from a fresh local database holding this machine's user and two contacts,
    /// and drives the program's own forms and handlers.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own driver, box list
        /// and answering timer.
        /// </summary>
        readonly UiDriver driver = new UiDriver();
        MainForm main;

        public JobTests()
        {
            // File.Delete takes a relative path, so the directory is fixed first; deleting a file
            // that is not there does not throw.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete("ContactInfo.db");
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // The user row is keyed by this machine's MAC address, in the same way
                // RegisterUser keys it; StartLoadsUserAndContactsAndStartsSync expects MainForm to
                // load this row as LocalUserInfo.
                db.UserInfo.Add(new UserInfo() { MachineCode = Utilities.GetMacAddress(), EMail = "me@localhost", MailServer = "localhost", EmailPassword = "secret" });
                // The two e-mail addresses sort as a@ before b@, so Contacts()[0] and [1] and grid
                // rows 0 and 1 refer to the same contacts.
                db.AddToContacterList(new ContacterList() { EMail = "a@x.cn", ContacterName = "张三", Company = "甲" });
                db.AddToContacterList(new ContacterList() { EMail = "b@x.cn", ContacterName = "李四", Company = "乙" });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The sync timer is stopped before Show so that no five-second tick runs during a test;
        /// tests that need a sync call checkNewMessages directly.
        /// </summary>
        MainForm Start()
        {
            main = new MainForm();
            ((Timer)UiDriver.Get(main, "CheckTimer")).Stop();
            main.Show();
            return main;
        }

        DataGridView Grid()
        {
            return (DataGridView)UiDriver.Get(main, "gv_contactInfoList");
        }

        List<ContacterList> Contacts()
        {
            // A new context on each call reads what the handlers have committed, not cached
            // entities; ordering by e-mail keeps indexes stable (a@, b@, then c@).
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                return db.ContacterList.OrderBy(c => c.EMail).ToList();
            }
        }

        [Fact]
        public void StartLoadsUserAndContactsAndStartsSync()
        {
            // Start is not used here, so the timer is still running as the constructor left it; no
            // boxes are expected because the user row exists.
            main = new MainForm();
            Assert.Empty(driver.Boxes);
            Assert.Equal("me@localhost", ((UserInfo)UiDriver.Get(main, "LocalUserInfo")).EMail);
            Assert.Equal(new[] { "a@x.cn", "b@x.cn" }, ((List<ContacterList>)Grid().DataSource).Select(c => c.EMail));
            Timer timer = (Timer)UiDriver.Get(main, "CheckTimer");
            Assert.True(timer.Enabled);
            Assert.Equal(5000, timer.Interval);
        }

        [Fact]
        public void StartWithoutRegisteredUserShowsBoxAndOpens()
        {
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // Removing every UserInfo row leaves no row for this machine.
                db.UserInfo.RemoveRange(db.UserInfo);
                db.SaveChanges();
            }
            Start();
            Assert.Equal(new[] { "内部异常，读取本地用户信息失败" }, driver.Boxes);
            Assert.Null(UiDriver.Get(main, "LocalUserInfo"));
            // Loading the contacts does not depend on the user: both rows still appear.
            Assert.Equal(2, Grid().Rows.Count);
        }

        [Fact]
        public void AddContactSavesAndRefreshesGrid()
        {
            Start();
            // The editor is shown with main as its owner, and after a save main's grid is expected
            // to hold three rows.
            EditContacter edit = new EditContacter() { Owner = main };
            edit.Show();
            // An empty e-mail gives one validation box and writes nothing.
            UiDriver.Call(edit, "btn_save_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "邮件不能为空" }, driver.Boxes);
            Assert.Equal(2, Contacts().Count);
            ((TextBox)UiDriver.Get(edit, "txt_EMail")).Text = "c@x.cn";
            ((TextBox)UiDriver.Get(edit, "txt_ContacterName")).Text = "王五";
            UiDriver.Call(edit, "btn_save_Click", null, EventArgs.Empty);
            // A successful save closes and disposes the editor.
            Assert.True(edit.IsDisposed);
            Assert.Equal("王五", Contacts()[2].ContacterName);
            Assert.Equal(3, Grid().Rows.Count);
        }

        [Fact]
        public void ViewContactShowsEveryFieldReadOnly()
        {
            // Every field holds a different text, so a value in the wrong box would fail the
            // comparison.
            ContacterList contacter = new ContacterList() { EMail = "a@x.cn", ContacterName = "张三", Gender = "男", Company = "甲", Post = "经理", ContacterAddress = "北京", HandPhone = "010", MobilePhone = "139", QQ = "1", Remark = "备" };
            ViewContacter view = new ViewContacter(contacter);
            foreach (string field in new[] { "EMail", "ContacterName", "Gender", "Company", "Post", "ContacterAddress", "HandPhone", "MobilePhone", "QQ", "Remark" })
            {
                TextBox box = (TextBox)UiDriver.Get(view, "txt_" + field);
                // Each box name is "txt_" plus a ContacterList property name, so reflection reads
                // the expected value from that property.
                Assert.Equal(typeof(ContacterList).GetProperty(field).GetValue(contacter), box.Text);
                Assert.True(box.ReadOnly);
            }
            Assert.False(((Button)UiDriver.Get(view, "btn_save")).Visible);
        }

        [Fact]
        public void DeleteContactAfterConfirm()
        {
            Start();
            Grid().Rows[1].Selected = true;
            UiDriver.Call(main, "item_DeleteContactInfo_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "确定要删除选中的联系人吗？", "删除成功" }, driver.Boxes);
            Assert.Equal(new[] { "a@x.cn" }, Contacts().Select(c => c.EMail));
            Assert.Equal(1, Grid().Rows.Count);
        }

        [Theory]
        [InlineData(".xml")]
        [InlineData(".xlsx")]
        public void ImportUpdatesKnownAndAddsNewContacts(string extension)
        {
            Start();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            List<ContacterList> file = new List<ContacterList>() { new ContacterList() { EMail = "b@x.cn", ContacterName = "李四新", Company = "丙" }, new ContacterList() { EMail = "c@x.cn", ContacterName = "王五" } };
            // The file is written by the program's own export, so the import reads whatever format
            // the export produces for that extension.
            ExportContacts(path, file);
            // The dialog is set before the handler runs; the driver fills in FileName once this
            // dialog becomes visible.
            driver.Dialog = (FileDialog)UiDriver.Get(main, "openFileDialog1");
            driver.FileName = path;
            UiDriver.Call(main, "item_ImportContactInfo_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "导入成功" }, driver.Boxes);
            Assert.Equal(new[] { "张三", "李四新", "王五" }, Contacts().Select(c => c.ContacterName));
            // Company checks that an update overwrites other fields too, not only the name.
            Assert.Equal("丙", Contacts()[1].Company);
            Assert.Equal(3, Grid().Rows.Count);
        }

        /// <summary>
        /// The list is bound to the grid before the export handler runs. Afterwards bindContactInfo
        /// rebinds the grid from the database and the export's box is cleared, so later assertions
        /// see only the database rows and the boxes that follow.
        /// </summary>
        void ExportContacts(string path, List<ContacterList> contacts)
        {
            driver.Dialog = (FileDialog)UiDriver.Get(main, "saveFileDialog1");
            driver.FileName = path;
            Grid().DataSource = contacts;
            UiDriver.Call(main, "item_ExportContactInfo_Click", null, EventArgs.Empty);
            Assert.Equal("导出成功", driver.Boxes.Last());
            main.bindContactInfo();
            driver.Boxes.Clear();
        }

        [Theory]
        [InlineData(".xml")]
        [InlineData(".xlsx")]
        public void ImportOfBadFileChangesNothing(string extension)
        {
            Start();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            // Plain text is neither valid XML nor an Excel package, so both extensions go down the
            // failure path.
            File.WriteAllText(path, "不是通讯录");
            driver.Dialog = (FileDialog)UiDriver.Get(main, "openFileDialog1");
            driver.FileName = path;
            UiDriver.Call(main, "item_ImportContactInfo_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "导入联系人信息失败" }, driver.Boxes);
            // A failed import leaves both stored contacts as they were.
            Assert.Equal(2, Contacts().Count);
        }

        [Fact]
        public void ExportWritesTitledExcelSheet()
        {
            Start();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            ExportContacts(path, Contacts());
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage(new FileInfo(path)))
            {
                // Worksheets[1] is read as the first sheet, and Cells uses 1-based row and column
                // numbers: row 1 holds the header titles, row 2 the first contact.
                OfficeOpenXml.ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                Assert.Equal(new[] { "邮件", "姓名", "性别", "公司" }, Enumerable.Range(1, 4).Select(c => sheet.Cells[1, c].Text));
                Assert.Equal(new[] { "a@x.cn", "张三", "", "甲" }, Enumerable.Range(1, 4).Select(c => sheet.Cells[2, c].Text));
                // The last used row is 3: one header row plus the two stored contacts.
                Assert.Equal(3, sheet.Dimension.End.Row);
            }
        }

        /// <summary>
        /// Column 2 is the check-box column. The value is set as the cell's editing value, which is
        /// also how RecommendWithMailServerDownKeepsRowsChecked reads it back.
        /// </summary>
        void Check(int row)
        {
            ((DataGridViewCheckBoxCell)Grid().Rows[row].Cells[2]).EditingCellFormattedValue = true;
        }

        [Fact]
        public void RecommendMailsCheckedRowsAndUnchecksThem()
        {
            // Sending relies on the seeded mail server, localhost. After success, every row's
            // committed value reads false.
            Start();
            Check(0);
            Check(1);
            UiDriver.Call(main, "btn_recommand_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "推荐邮件发送成功" }, driver.Boxes);
            Assert.All(Grid().Rows.Cast<DataGridViewRow>(), row => Assert.False(bool.Parse(row.Cells[2].Value + "")));
        }

        [Fact]
        public void RecommendWithMailServerDownKeepsRowsChecked()
        {
            Start();
            ((UserInfo)UiDriver.Get(main, "LocalUserInfo")).MailServer = "127.0.0.2";
            Check(0);
            UiDriver.Call(main, "btn_recommand_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "推荐邮件发送失败（仍是勾选状态表示失败的邮件）" }, driver.Boxes);
            // The failed row is still checked when read through the same editing value that Check
            // set.
            Assert.True(bool.Parse(((DataGridViewCheckBoxCell)Grid().Rows[0].Cells[2]).EditingCellFormattedValue + ""));
        }

        /// <summary>
        /// Two messages go to the local user, the newer one added second, and one older message
        /// goes to another receiver, so both ordering and receiver filtering can be seen.
        /// </summary>
        void AddLocalMessages()
        {
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                db.AddToMessages(new Messages() { ContacterID = "me@localhost", MessageContent = "旧", MessageDate = new DateTime(2026, 1, 1), MessageType = 2 });
                db.AddToMessages(new Messages() { ContacterID = "me@localhost", MessageContent = "新", MessageDate = new DateTime(2026, 2, 1), MessageType = 2 });
                db.AddToMessages(new Messages() { ContacterID = "other@x.cn", MessageContent = "别人", MessageDate = new DateTime(2025, 1, 1), MessageType = 2 });
                db.SaveChanges();
            }
        }

        [Fact]
        public void TransferRecordListsMessagesNewestFirst()
        {
            AddLocalMessages();
            TransferRecord record = new TransferRecord();
            // TransferRecord lists every message whatever its receiver, newest first, so the other
            // receiver's oldest message comes last.
            Assert.Equal(new[] { "新", "旧", "别人" }, ((List<Messages>)((DataGridView)UiDriver.Get(record, "gv_transferList")).DataSource).Select(m => m.MessageContent));
        }

        [Fact]
        public void ViewMessageListsLocalUsersMessagesNewestFirst()
        {
            AddLocalMessages();
            ContacterList contacter = Contacts()[0];
            ViewMessage view = new ViewMessage(contacter, new UserInfo() { EMail = "me@localhost" });
            Assert.Contains("张三", view.Text);
            // Only the local user's two messages appear; the other receiver's message is left out.
            Assert.Equal(new[] { "新", "旧" }, ((List<Messages>)((DataGridView)UiDriver.Get(view, "gv_messageList")).DataSource).Select(m => m.MessageContent));
            view = new ViewMessage(contacter, null);
            Assert.Empty((List<Messages>)((DataGridView)UiDriver.Get(view, "gv_messageList")).DataSource);
        }

        [Fact]
        public void EmailRecordStartsEmailSystemWithChosenAddress()
        {
            Start();
            Grid().Rows[1].Selected = true;
            // The handler starts EmailSystem.exe as a separate process with the selected contact's
            // address; the sleep gives that process time to appear.
            UiDriver.Call(main, "item_EmailRecord_Click", null, EventArgs.Empty);
            System.Threading.Thread.Sleep(2000);
            // Mono names a managed process after its runtime, not after the exe, so the stand-in
            // is found by its command line.
            Process emailSystem = Process.GetProcessesByName("mono-sgen").Single(p => File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("EmailSystem.exe"));
            Assert.EndsWith("EmailSystem.exe\0b@x.cn\0", File.ReadAllText("/proc/" + emailSystem.Id + "/cmdline"));
            // Killing the process leaves no window open for later tests.
            emailSystem.Kill();
        }

        [Fact]
        public void SyncMovesLocalUsersMessagesFromCentralDatabase()
        {
            using (DMCommon4SqlServer.DMBaseEntities4SqlServer central = new DMCommon4SqlServer.DMBaseEntities4SqlServer())
            {
                central.Messages.RemoveRange(central.Messages);
                // Two messages are for the local user and one for another receiver, all with
                // MessageType 1.
                foreach (string receiver in new[] { "me@localhost", "me@localhost", "other@x.cn" })
                {
                    central.Messages.Add(new DMCommon4SqlServer.Messages() { ContacterID = receiver, MessageContent = "留言", MessageDate = DateTime.Now, MessageType = 1 });
                }
                central.SaveChanges();
            }
            Start();
            // Call with no extra arguments passes an empty array, which matches the parameterless
            // method.
            UiDriver.Call(main, "checkNewMessages");
            Assert.Empty(driver.Boxes);
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // After the sync, exactly the local user's two messages are in the local database,
                // each with MessageType 2.
                Assert.Equal(new[] { 2, 2 }, db.Messages.Where(m => m.ContacterID == "me@localhost").Select(m => m.MessageType));
            }
            using (DMCommon4SqlServer.DMBaseEntities4SqlServer central = new DMCommon4SqlServer.DMBaseEntities4SqlServer())
            {
                // Only the other receiver's message is left in the central database.
                Assert.Equal(new[] { "other@x.cn" }, central.Messages.Select(m => m.ContacterID));
            }
        }

        [Fact]
        public void SyncFailureShowsBoxAndStopsTimer()
        {
            Start();
            // With no local user the sync cannot find whose messages to fetch, which drives the
            // failure path.
            UiDriver.Set(main, "LocalUserInfo", null);
            Timer timer = (Timer)UiDriver.Get(main, "CheckTimer");
            // Ticks that come while the box is open must not sync again and stack more boxes.
            timer.Interval = 10;
            timer.Start();
            UiDriver.Call(main, "checkNewMessages");
            Assert.Equal(new[] { "内部异常，消息同步失败" }, driver.Boxes);
            Assert.False(timer.Enabled);
        }

        public void Dispose()
        {
            // main stays null in tests that never create MainForm. Disposing the driver stops its
            // timer, so it cannot answer or record boxes from the next test.
            main?.Dispose();
            driver.Dispose();
        }
    }
}
