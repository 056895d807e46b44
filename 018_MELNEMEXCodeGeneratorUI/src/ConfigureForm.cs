/*
 * A settings dialog with two tabs: general code-generation settings, and a tree of registered
 * database connections. The general fields are read from a MainSetting object when the form's Load
 * event fires, and written back when OK is clicked. The connection tree is built from
 * DatabaseConfig.ReadSettings, grouped by database type. Pressing the mouse on a node stores that
 * node's caption and tag in two fields. The context-menu handlers and the double-click handler
 * then read those fields to choose which registration dialog to open and which entry it edits or
 * deletes. The tree is rebuilt after any confirmed add, edit or delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.TemplateAdapter;

namespace MELNEMEX.CodeGenerator.UI
{
    public class ConfigureForm : System.Windows.Forms.Form
    {
        #region 变量定义
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcSetting;
        private System.Windows.Forms.TabPage tsMainSetting;
        private System.Windows.Forms.GroupBox gbMainSetting;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblTitle;
        private PinkieControls.ButtonXP btnFindOutDir;
        private System.Windows.Forms.TextBox txtNameSpace;
        private System.Windows.Forms.TextBox txtOutDir;
        private FolderBrowserDialog folderBrowserDialog1;
        private PinkieControls.ButtonXP btnOK;
        private PinkieControls.ButtonXP btnCancel;
        private System.Windows.Forms.TextBox txtNoPrefixOfTableName;
        private System.Windows.Forms.Label lbl_tableNamePrefix;
        private System.Windows.Forms.TabPage tsDBSetting;
        private System.Windows.Forms.TreeView tvDBSetting;
        #region 右键菜单
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ContextMenuStrip menuDBSetting;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripMenuItem menuModify;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        #endregion
        /// <summary>
        /// The single settings instance shared by LoadSetting and SaveSetting, so saving writes
        /// back the object that loading filled.
        /// </summary>
        MainSetting config = new MainSetting();
        /// <summary>
        /// Connection entries from the last LoadTree call; they are re-read on every rebuild and
        /// used only there.
        /// </summary>
        DatabaseSetting[] dbs;
        /// <summary>
        /// Tag of the node most recently pressed: a DbTypes value for a type group or one of its
        /// connections, or empty for the custom group. AddDatabase and ModifyDatabase switch on it,
        /// and its initial empty value falls to their default (custom) branch.
        /// </summary>
        String strDBType = string.Empty;
        /// <summary>
        /// Caption of the node most recently pressed. For a connection node this is its
        /// DatabaseType name, which the dialogs and DatabaseConfig.Delete use to identify the
        /// entry. For a group node it is the formatted group caption.
        /// </summary>
        string strDbPath = string.Empty;
        #endregion

        #region 构造函数
        public ConfigureForm()
        {
            InitializeComponent();
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.txtNoPrefixOfTableName, "设置之后，模型类将默认不带此前缀，如果模型类带此前缀，请修改模型类名。");
            toolTip.ToolTipTitle = "提示";
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The tree is filled during construction, while the text boxes wait for the Load event
            // to call LoadSetting.
            LoadTree();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the image list and the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The image list keys are set in index order 0 to 6, and LoadTree's image
        /// indices depend on that order. The tree's MouseDown goes to mouseDown and its
        /// double-click goes to mouseClick. The context menu is not attached here: mouseDown
        /// assigns it on the first right-click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureForm));
            this.tcSetting = new System.Windows.Forms.TabControl();
            this.tsDBSetting = new System.Windows.Forms.TabPage();
            this.tvDBSetting = new System.Windows.Forms.TreeView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.tsMainSetting = new System.Windows.Forms.TabPage();
            this.gbMainSetting = new System.Windows.Forms.GroupBox();
            this.btnFindOutDir = new PinkieControls.ButtonXP();
            this.txtNoPrefixOfTableName = new System.Windows.Forms.TextBox();
            this.txtOutDir = new System.Windows.Forms.TextBox();
            this.txtNameSpace = new System.Windows.Forms.TextBox();
            this.lbl_tableNamePrefix = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnOK = new PinkieControls.ButtonXP();
            this.btnCancel = new PinkieControls.ButtonXP();
            this.menuDBSetting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tcSetting.SuspendLayout();
            this.tsDBSetting.SuspendLayout();
            this.tsMainSetting.SuspendLayout();
            this.gbMainSetting.SuspendLayout();
            this.menuDBSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSetting
            // 
            this.tcSetting.Controls.Add(this.tsDBSetting);
            this.tcSetting.Controls.Add(this.tsMainSetting);
            resources.ApplyResources(this.tcSetting, "tcSetting");
            this.tcSetting.Name = "tcSetting";
            this.tcSetting.SelectedIndex = 0;
            // 
            // tsDBSetting
            // 
            this.tsDBSetting.Controls.Add(this.tvDBSetting);
            resources.ApplyResources(this.tsDBSetting, "tsDBSetting");
            this.tsDBSetting.Name = "tsDBSetting";
            this.tsDBSetting.UseVisualStyleBackColor = true;
            // 
            // tvDBSetting
            // 
            resources.ApplyResources(this.tvDBSetting, "tvDBSetting");
            this.tvDBSetting.ImageList = this.imgList;
            this.tvDBSetting.Name = "tvDBSetting";
            this.tvDBSetting.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mouseClick);
            this.tvDBSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "database.ico");
            this.imgList.Images.SetKeyName(1, "sqlserver.ico");
            this.imgList.Images.SetKeyName(2, "oracle.ico");
            this.imgList.Images.SetKeyName(3, "mysql.ico");
            this.imgList.Images.SetKeyName(4, "access.ico");
            this.imgList.Images.SetKeyName(5, "sqlite.ico");
            this.imgList.Images.SetKeyName(6, "custom.ico");
            // 
            // tsMainSetting
            // 
            this.tsMainSetting.Controls.Add(this.gbMainSetting);
            resources.ApplyResources(this.tsMainSetting, "tsMainSetting");
            this.tsMainSetting.Name = "tsMainSetting";
            this.tsMainSetting.UseVisualStyleBackColor = true;
            // 
            // gbMainSetting
            // 
            resources.ApplyResources(this.gbMainSetting, "gbMainSetting");
            this.gbMainSetting.Controls.Add(this.btnFindOutDir);
            this.gbMainSetting.Controls.Add(this.txtNoPrefixOfTableName);
            this.gbMainSetting.Controls.Add(this.txtOutDir);
            this.gbMainSetting.Controls.Add(this.txtNameSpace);
            this.gbMainSetting.Controls.Add(this.lbl_tableNamePrefix);
            this.gbMainSetting.Controls.Add(this.lblTitle);
            this.gbMainSetting.Controls.Add(this.lblInfo);
            this.gbMainSetting.Name = "gbMainSetting";
            this.gbMainSetting.TabStop = false;
            // 
            // btnFindOutDir
            // 
            resources.ApplyResources(this.btnFindOutDir, "btnFindOutDir");
            this.btnFindOutDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.btnFindOutDir.DefaultScheme = true;
            this.btnFindOutDir.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFindOutDir.Hint = "";
            this.btnFindOutDir.Name = "btnFindOutDir";
            this.btnFindOutDir.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.btnFindOutDir.Click += new System.EventHandler(this.FindOutDir);
            // 
            // txtNoPrefixOfTableName
            // 
            resources.ApplyResources(this.txtNoPrefixOfTableName, "txtNoPrefixOfTableName");
            this.txtNoPrefixOfTableName.Name = "txtNoPrefixOfTableName";
            // 
            // txtOutDir
            // 
            resources.ApplyResources(this.txtOutDir, "txtOutDir");
            this.txtOutDir.Name = "txtOutDir";
            // 
            // txtNameSpace
            // 
            resources.ApplyResources(this.txtNameSpace, "txtNameSpace");
            this.txtNameSpace.Name = "txtNameSpace";
            // 
            // lbl_tableNamePrefix
            // 
            resources.ApplyResources(this.lbl_tableNamePrefix, "lbl_tableNamePrefix");
            this.lbl_tableNamePrefix.Name = "lbl_tableNamePrefix";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.btnOK.DefaultScheme = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Hint = "";
            this.btnOK.Name = "btnOK";
            this.btnOK.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.btnCancel.DefaultScheme = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Hint = "";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.btnCancel.Click += new System.EventHandler(this.Close);
            // 
            // menuDBSetting
            // 
            this.menuDBSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdd,
            this.menuModify,
            this.toolStripMenuItem2,
            this.menuDelete});
            this.menuDBSetting.Name = "menuDBSetting";
            resources.ApplyResources(this.menuDBSetting, "menuDBSetting");
            // 
            // menuAdd
            // 
            this.menuAdd.Name = "menuAdd";
            resources.ApplyResources(this.menuAdd, "menuAdd");
            this.menuAdd.Click += new System.EventHandler(this.AddDatabase);
            // 
            // menuModify
            // 
            this.menuModify.Name = "menuModify";
            resources.ApplyResources(this.menuModify, "menuModify");
            this.menuModify.Click += new System.EventHandler(this.ModifyDatabase);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            resources.ApplyResources(this.menuDelete, "menuDelete");
            this.menuDelete.Click += new System.EventHandler(this.DeleteDatabase);
            // 
            // ConfigureForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tcSetting);
            this.MinimizeBox = false;
            this.Name = "ConfigureForm";
            this.Load += new System.EventHandler(this.ConfigureForm_Load);
            this.tcSetting.ResumeLayout(false);
            this.tsDBSetting.ResumeLayout(false);
            this.tsMainSetting.ResumeLayout(false);
            this.gbMainSetting.ResumeLayout(false);
            this.gbMainSetting.PerformLayout();
            this.menuDBSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 工具栏事件
        //关闭本窗口
        private void Close(object sender, System.EventArgs e)
        {
            // Calls the parameterless Form.Close. This is a different overload from this
            // two-argument handler, so it is not recursive.
            this.Close();
        }
        //保存设置并关闭本窗口
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // If saving fails, the error is shown and the form still closes.
            SaveSetting();
            this.Close();
        }
        private void ConfigureForm_Load(object sender, System.EventArgs e)
        {
            LoadSetting();
        }
        /// <summary>
        /// 选择输出目录
        /// </summary>
        private void FindOutDir(object sender, System.EventArgs e)
        {
            // The text box changes only when the user confirms a folder; cancelling leaves the old
            // path.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtOutDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        /// <summary>
        /// 加载配置文件信息
        /// </summary>
        private void LoadSetting()
        {
            try
            {
                // If Load throws, the boxes keep whatever was assigned before the failure.
                // SaveSetting later copies them back regardless.
                this.config.Load();
                this.txtOutDir.Text = config.OutputDir;
                this.txtNameSpace.Text = config.RootNameSpace;
                this.txtNoPrefixOfTableName.Text = config.NoPrefixOfTableName;
            }
            catch (Exception ex)
            {
                MessageUtil.ShowError("装载配置文件错误，" + ex.Message);
            }
        }

        /// <summary>
        /// 保存配置文件信息
        /// </summary>
        private void SaveSetting()
        {
            // All three boxes are copied unconditionally, so an empty box stores an empty value.
            config.OutputDir = txtOutDir.Text;
            config.RootNameSpace = txtNameSpace.Text;
            config.NoPrefixOfTableName = txtNoPrefixOfTableName.Text;
            //最后将其保存为文件中
            try
            {
                config.Save();
                // Runs only after Save succeeds, so table aliases are recomputed with the newly
                // saved table-name prefix.
                Portal.gc.RefreshTableAlias();
            }
            catch (Exception ex)
            {
                MessageUtil.ShowError("保存配置文件错误，" + ex.Message);
            }
        }
        #endregion

        #region 关于DB选项页
        /// <summary>
        /// 生成树
        /// </summary>
        private void LoadTree()
        {
            TreeNode parentNode = null;
            tvDBSetting.Nodes.Clear();
            tvDBSetting.BeginUpdate();   //防止刷新，像屏幕冻结一样
            Cursor.Current = Cursors.WaitCursor;
            // Captions containing {0} are format templates filled in after the loop. The Dm and
            // custom captions have no placeholder, so they show no count. The two numbers are the
            // image index for the normal and selected states.
            TreeNode nSQLServer = new TreeNode("SQLServer - {0}个", 1, 1);
            TreeNode nOracle = new TreeNode("Oracle - {0}个", 2, 2);
            TreeNode nMySql = new TreeNode("MySql - {0}个", 3, 3);
            TreeNode nSqlite = new TreeNode("Sqlite - {0}个", 5, 5);
            TreeNode nDm = new TreeNode("达梦数据库", 1, 1);
            TreeNode nAccess = new TreeNode("Access - {0}个", 4, 4);
            TreeNode nCustom = new TreeNode("自定义数据库", 6, 6);  //其他类型
            // Group tags let a right-click on an empty group choose the Add dialog for that type.
            // The custom group's empty tag reaches the default branch.
            nSQLServer.Tag = DbTypes.MSSQL;
            nOracle.Tag = DbTypes.ORACLE;
            nMySql.Tag = DbTypes.MYSQL;
            nSqlite.Tag = DbTypes.SQLITE;
            nDm.Tag = DbTypes.DM;
            nAccess.Tag = DbTypes.ACCESS;
            nCustom.Tag = String.Empty;
            dbs = DatabaseConfig.ReadSettings();
            for (int i = 0; i < dbs.Length; i++)
            {
                // A connection node shows the entry's DatabaseType name with image 0. Its tag is
                // the entry's AssemblyType, so pressing it sets the same dispatch value as its
                // group.
                parentNode = new TreeNode(dbs[i].DatabaseType, 0, 0);
                parentNode.Tag = dbs[i].AssemblyType;
                // Tests run in order and the first match wins. An AssemblyType matching none of
                // the six known types is placed under the custom group.
                if (dbs[i].AssemblyType.Equals(DbTypes.MSSQL, StringComparison.OrdinalIgnoreCase))
                {
                    #region  SQLServer
                    nSQLServer.Nodes.Add(parentNode);
                    #endregion
                }
                else if (dbs[i].AssemblyType.Equals(DbTypes.ORACLE, StringComparison.OrdinalIgnoreCase))
                {
                    #region  Oracle
                    nOracle.Nodes.Add(parentNode);
                    #endregion
                }
                else if (dbs[i].AssemblyType.Equals(DbTypes.MYSQL, StringComparison.OrdinalIgnoreCase))
                {
                    #region  MySql
                    nMySql.Nodes.Add(parentNode);
                    #endregion
                }
                else if (dbs[i].AssemblyType.Equals(DbTypes.SQLITE, StringComparison.OrdinalIgnoreCase))
                {
                    #region  Sqlite
                    nSqlite.Nodes.Add(parentNode);
                    #endregion
                }
                else if (dbs[i].AssemblyType.Equals(DbTypes.DM, StringComparison.OrdinalIgnoreCase))
                {
                    #region  达梦
                    nDm.Nodes.Add(parentNode);
                    #endregion
                }
                else if (dbs[i].AssemblyType.Equals(DbTypes.ACCESS, StringComparison.OrdinalIgnoreCase))
                {
                    #region  Access
                    nAccess.Nodes.Add(parentNode);
                    #endregion
                }
                else
                {
                    #region  其他类型
                    nCustom.Nodes.Add(parentNode);
                    #endregion
                }
            }
            // Groups are added in this fixed order and appear even when they hold no connections;
            // a caption with {0} shows the group's count.
            TreeNode[] groups = new TreeNode[] { nSQLServer, nOracle, nMySql, nSqlite, nDm, nAccess, nCustom };
            // string.Format leaves captions without {0} unchanged. For example, two SQL Server
            // entries turn "SQLServer - {0}个" into "SQLServer - 2个".
            foreach (TreeNode group in groups)
                group.Text = string.Format(group.Text, group.Nodes.Count);
            tvDBSetting.Nodes.AddRange(groups);
            // Every group is expanded, so each connection is visible without extra clicks.
            tvDBSetting.ExpandAll();
            Cursor.Current = Cursors.Default;
            // Ends the BeginUpdate batch so the tree repaints once with all groups.
            tvDBSetting.EndUpdate();
        }
        /// <summary>
        /// 根据选中节点的类型添加数据库
        /// </summary>
        private void AddDatabase(object sender, System.EventArgs e)
        {
            DialogResult result = DialogResult.None;
            // The dispatch value comes from the last mouseDown. MSSQL and ORACLE share one dialog,
            // with its type combo preset to tell them apart.
            switch (strDBType)
            {
                case DbTypes.MSSQL:
                case DbTypes.ORACLE:
                    RegisterDatabase rdb = new RegisterDatabase();
                    rdb.cmbDbType.Text = strDBType;
                    rdb.StartPosition = FormStartPosition.CenterScreen;
                    result = rdb.ShowDialog();
                    break;
                case DbTypes.MYSQL:
                    RegisterDatabaseMySql rdbMySql = new RegisterDatabaseMySql();
                    rdbMySql.cmbDbType.Text = strDBType;
                    // The MySQL dialog starts with this charset prefilled for a new entry.
                    rdbMySql.txtCharSet.Text = "gb2312";
                    rdbMySql.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbMySql.ShowDialog();
                    break;
                case DbTypes.SQLITE:
                    RegisterSqlite rdbSqlite = new RegisterSqlite();
                    rdbSqlite.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbSqlite.ShowDialog();
                    break;
                case DbTypes.DM:
                    RegisterDmDatabase rdbDm = new RegisterDmDatabase();
                    rdbDm.cmbDbType.Text = strDBType;
                    rdbDm.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbDm.ShowDialog();
                    break;
                case DbTypes.ACCESS:
                    RegisterAccess rdbAccess = new RegisterAccess();
                    rdbAccess.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbAccess.ShowDialog();
                    break;
                default:
                    RegisterCustomedDB rdbCustom = new RegisterCustomedDB();
                    rdbCustom.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbCustom.ShowDialog();
                    break;
            }
            // The tree is rebuilt only on OK, so a cancelled dialog leaves the tree unchanged.
            if (DialogResult.OK == result)
            {
                LoadTree();
            }
        }
        /// <summary>
        /// 根据选中节点的类型修改数据库配置
        /// </summary>
        private void ModifyDatabase(object sender, System.EventArgs e)
        {
            DialogResult result = DialogResult.None;
            // Uses the same dispatch as AddDatabase, but also passes the pressed node's caption as
            // DatabaseType so the dialog works on that existing entry.
            switch (strDBType)
            {
                case DbTypes.MSSQL:
                case DbTypes.ORACLE:
                    RegisterDatabase rdb = new RegisterDatabase();
                    rdb.cmbDbType.Text = strDBType;
                    rdb.DatabaseType = strDbPath;
                    rdb.StartPosition = FormStartPosition.CenterScreen;
                    result = rdb.ShowDialog();
                    break;
                case DbTypes.MYSQL:
                    RegisterDatabaseMySql rdbMySql = new RegisterDatabaseMySql();
                    rdbMySql.cmbDbType.Text = strDBType;
                    rdbMySql.DatabaseType = strDbPath;
                    rdbMySql.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbMySql.ShowDialog();
                    break;
                case DbTypes.SQLITE:
                    RegisterSqlite rdbSqlite = new RegisterSqlite();
                    rdbSqlite.DatabaseType = strDbPath;
                    rdbSqlite.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbSqlite.ShowDialog();
                    break;
                case DbTypes.DM:
                    RegisterDmDatabase rdbDm = new RegisterDmDatabase();
                    rdbDm.DatabaseType = strDbPath;
                    rdbDm.cmbDbType.Text = strDBType;
                    rdbDm.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbDm.ShowDialog();
                    break;
                case DbTypes.ACCESS:
                    RegisterAccess rdbAccess = new RegisterAccess();
                    rdbAccess.DatabaseType = strDbPath;
                    rdbAccess.StartPosition = FormStartPosition.CenterScreen;
                    result = rdbAccess.ShowDialog();
                    break;
                default:
                    RegisterCustomedDB rdbCustom = new RegisterCustomedDB();
                    rdbCustom.StartPosition = FormStartPosition.CenterScreen;
                    rdbCustom.DatabaseType = strDbPath;
                    result = rdbCustom.ShowDialog();
                    break;
            }
            if (DialogResult.OK == result)
            {
                LoadTree();
            }
        }
        /// <summary>
        /// 删除选中的数据库配置
        /// </summary>
        private void DeleteDatabase(object sender, System.EventArgs e)
        {
            // Asks for confirmation and names the entry by the pressed node's caption.
            if (MessageUtil.ShowYesNoAndTips(string.Format("您确定要删除数据库配置“{0}”吗？", strDbPath)) == DialogResult.Yes)
            {
                // Removes the entry by name, then rebuilds the tree so the node and the group
                // counts update.
                DatabaseConfig.Delete(strDbPath);
                LoadTree();
            }
        }

        //双击选择的树型数据库配置信息节点,搜索类型后调用修改
        private void mouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Relies on the preceding MouseDown of the same click having already set strDbPath and
            // strDBType for this node.
            TreeNode node = this.tvDBSetting.GetNodeAt(e.X, e.Y);
            //获取节点类型
            byte nodeLevelValue = Portal.gc.GetNodeLevel(node);
            // Only a left double-click on a node that GetNodeLevel reports as level 2 opens the
            // edit dialog.
            if (e.Button == MouseButtons.Left && nodeLevelValue == 2)
            {
                ModifyDatabase(null, null);
            }
        }

        /// <summary>
        /// 右键菜单触发的事件
        /// </summary>
        private void mouseDown(object sender, MouseEventArgs e)
        {
            TreeNode menuNode;
            byte nodeLevelValue;
            menuNode = tvDBSetting.GetNodeAt(e.X, e.Y);
            // A press outside every node returns here and keeps the previously stored caption and
            // tag.
            if (menuNode == null)
            {
                return;
            }
            //进行点击位置的选中
            this.tvDBSetting.SelectedNode = menuNode;
            strDbPath = menuNode.Text;
            // Every node built by LoadTree has a tag; the custom group's tag is an empty string.
            strDBType = menuNode.Tag.ToString();
            // The context menu is attached to the tree on the first right-click and stays attached
            // afterwards.
            if (e.Button == MouseButtons.Right)
            {
                //为树添加右键菜单
                this.tvDBSetting.ContextMenuStrip = this.menuDBSetting;
                //获取节点类型
                nodeLevelValue = Portal.gc.GetNodeLevel(menuNode);
                // Edit and Delete are enabled only for level-2 nodes. Add stays enabled, so
                // right-clicking a group can add a connection of that group's type.
                if (nodeLevelValue == 2)
                {
                    menuDelete.Enabled = true;
                    menuModify.Enabled = true;
                }
                else
                {
                    menuDelete.Enabled = false;
                    menuModify.Enabled = false;
                }
            }
        }
        #endregion
    }
}
