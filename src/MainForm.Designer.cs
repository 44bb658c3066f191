namespace ContactInfoManagement
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gv_contactInfoList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn_recommand = new System.Windows.Forms.Button();
            this.cmenu_ContactInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.item_Transfer = new System.Windows.Forms.ToolStripMenuItem();
            this.item_EmailRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.item_guestbook = new System.Windows.Forms.ToolStripMenuItem();
            this.item_ViewContactInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.item_DeleteContactInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.item_ImportContactInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.item_ExportContactInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.skinUI = new DotNetSkin.SkinUI();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gv_contactInfoList)).BeginInit();
            this.cmenu_ContactInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gv_contactInfoList
            // 
            this.gv_contactInfoList.AllowUserToAddRows = false;
            this.gv_contactInfoList.AllowUserToDeleteRows = false;
            this.gv_contactInfoList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gv_contactInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_contactInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.gv_contactInfoList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gv_contactInfoList.Location = new System.Drawing.Point(12, 42);
            this.gv_contactInfoList.MultiSelect = false;
            this.gv_contactInfoList.Name = "gv_contactInfoList";
            this.gv_contactInfoList.RowHeadersVisible = false;
            this.gv_contactInfoList.RowTemplate.Height = 23;
            this.gv_contactInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_contactInfoList.ShowEditingIcon = false;
            this.gv_contactInfoList.Size = new System.Drawing.Size(555, 305);
            this.gv_contactInfoList.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Email";
            this.Column1.HeaderText = "邮件";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 300;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ContacterName";
            this.Column2.HeaderText = "姓名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.FalseValue = "false";
            this.Column3.HeaderText = "";
            this.Column3.IndeterminateValue = "false";
            this.Column3.Name = "Column3";
            this.Column3.TrueValue = "true";
            this.Column3.Width = 50;
            // 
            // btn_recommand
            // 
            this.btn_recommand.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_recommand.Location = new System.Drawing.Point(461, 9);
            this.btn_recommand.Name = "btn_recommand";
            this.btn_recommand.Size = new System.Drawing.Size(106, 23);
            this.btn_recommand.TabIndex = 1;
            this.btn_recommand.Text = "推荐给好友";
            this.btn_recommand.UseVisualStyleBackColor = true;
            this.btn_recommand.Click += new System.EventHandler(this.btn_recommand_Click);
            // 
            // cmenu_ContactInfo
            // 
            this.cmenu_ContactInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.item_Transfer,
            this.item_EmailRecord,
            this.item_guestbook,
            this.item_ViewContactInfo,
            this.item_DeleteContactInfo,
            this.item_ImportContactInfo,
            this.item_ExportContactInfo});
            this.cmenu_ContactInfo.Name = "cmenu_ContactInfo";
            this.cmenu_ContactInfo.Size = new System.Drawing.Size(153, 180);
            // 
            // item_Transfer
            // 
            this.item_Transfer.Name = "item_Transfer";
            this.item_Transfer.Size = new System.Drawing.Size(152, 22);
            this.item_Transfer.Text = "传输记录";
            this.item_Transfer.Click += new System.EventHandler(this.item_Transfer_Click);
            // 
            // item_EmailRecord
            // 
            this.item_EmailRecord.Name = "item_EmailRecord";
            this.item_EmailRecord.Size = new System.Drawing.Size(152, 22);
            this.item_EmailRecord.Text = "邮件记录";
            this.item_EmailRecord.Click += new System.EventHandler(this.item_EmailRecord_Click);
            // 
            // item_guestbook
            // 
            this.item_guestbook.Name = "item_guestbook";
            this.item_guestbook.Size = new System.Drawing.Size(152, 22);
            this.item_guestbook.Text = "查看留言";
            this.item_guestbook.Click += new System.EventHandler(this.item_guestbook_Click);
            // 
            // item_ViewContactInfo
            // 
            this.item_ViewContactInfo.Name = "item_ViewContactInfo";
            this.item_ViewContactInfo.Size = new System.Drawing.Size(152, 22);
            this.item_ViewContactInfo.Text = "查看联系人";
            this.item_ViewContactInfo.Click += new System.EventHandler(this.item_ViewContactInfo_Click);
            // 
            // item_DeleteContactInfo
            // 
            this.item_DeleteContactInfo.Name = "item_DeleteContactInfo";
            this.item_DeleteContactInfo.Size = new System.Drawing.Size(152, 22);
            this.item_DeleteContactInfo.Text = "删除联系人";
            this.item_DeleteContactInfo.Click += new System.EventHandler(this.item_DeleteContactInfo_Click);
            // 
            // item_ImportContactInfo
            // 
            this.item_ImportContactInfo.Name = "item_ImportContactInfo";
            this.item_ImportContactInfo.Size = new System.Drawing.Size(152, 22);
            this.item_ImportContactInfo.Text = "导入通讯录";
            this.item_ImportContactInfo.Click += new System.EventHandler(this.item_ImportContactInfo_Click);
            // 
            // item_ExportContactInfo
            // 
            this.item_ExportContactInfo.Name = "item_ExportContactInfo";
            this.item_ExportContactInfo.Size = new System.Drawing.Size(152, 22);
            this.item_ExportContactInfo.Text = "导出通讯录";
            this.item_ExportContactInfo.Click += new System.EventHandler(this.item_ExportContactInfo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // skinUI
            // 
            this.skinUI.Active = true;
            this.skinUI.Button = true;
            this.skinUI.Caption = true;
            this.skinUI.CheckBox = true;
            this.skinUI.ComboBox = true;
            this.skinUI.ContextMenu = true;
            this.skinUI.DisableTag = 999;
            this.skinUI.Edit = true;
            this.skinUI.GroupBox = true;
            this.skinUI.ImageList = null;
            this.skinUI.MaiMenu = true;
            this.skinUI.Panel = true;
            this.skinUI.Progress = true;
            this.skinUI.RadioButton = true;
            this.skinUI.ScrollBar = true;
            this.skinUI.SkinFile = "BlackMesa-NORMAL.skn";
            this.skinUI.SkinSteam = null;
            this.skinUI.Spin = true;
            this.skinUI.StatusBar = true;
            this.skinUI.SystemMenu = true;
            this.skinUI.TabControl = true;
            this.skinUI.Text = "Mycontrol1=edit\r\nMycontrol2=edit\r\n";
            this.skinUI.ToolBar = true;
            this.skinUI.TrackBar = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 351);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "温馨提示: 右键点击列表栏可进行操作";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(369, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "新增联系人";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 368);
            this.ContextMenuStrip = this.cmenu_ContactInfo;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gv_contactInfoList);
            this.Controls.Add(this.btn_recommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "通讯录";
            ((System.ComponentModel.ISupportInitialize)(this.gv_contactInfoList)).EndInit();
            this.cmenu_ContactInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_recommand;
        private System.Windows.Forms.ContextMenuStrip cmenu_ContactInfo;
        private System.Windows.Forms.ToolStripMenuItem item_Transfer;
        private System.Windows.Forms.ToolStripMenuItem item_EmailRecord;
        private System.Windows.Forms.ToolStripMenuItem item_guestbook;
        private System.Windows.Forms.ToolStripMenuItem item_ViewContactInfo;
        private System.Windows.Forms.ToolStripMenuItem item_DeleteContactInfo;
        private System.Windows.Forms.ToolStripMenuItem item_ImportContactInfo;
        private System.Windows.Forms.ToolStripMenuItem item_ExportContactInfo;
        private System.Windows.Forms.Timer CheckTimer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView gv_contactInfoList;
        private DotNetSkin.SkinUI skinUI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAdd;
    }
}
