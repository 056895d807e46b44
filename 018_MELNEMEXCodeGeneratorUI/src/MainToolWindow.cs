using System;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Commands;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 数据库树窗口：数据库 → 表/视图/存储过程 → 字段。右键可刷新、设置别名、生成实体类。
    /// </summary>
    public partial class MainToolWindow : DockContent
    {
        private System.Windows.Forms.TreeView tvDatabase;
        private ContextMenuStrip menuTree;
        private ToolStripMenuItem menuRefresh;
        private ToolStripMenuItem menuAlias;
        private ToolStripMenuItem menuEntity;
        private ImageList imageList;

        public MainToolWindow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tvDatabase = new System.Windows.Forms.TreeView();
            this.menuTree = new ContextMenuStrip();
            this.menuRefresh = new ToolStripMenuItem();
            this.menuAlias = new ToolStripMenuItem();
            this.menuEntity = new ToolStripMenuItem();
            this.imageList = new ImageList();
            this.SuspendLayout();
            // 
            // imageList: database, folder, table, view, procedure, column (blank placeholders)
            // 
            for (int i = 0; i < 7; i++)
            {
                this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            }
            // 
            // menuTree
            // 
            this.menuRefresh.Text = "刷新";
            this.menuRefresh.Click += new EventHandler(this.menuRefresh_Click);
            this.menuAlias.Text = "设置别名...";
            this.menuAlias.Click += new EventHandler(this.menuAlias_Click);
            this.menuEntity.Text = "生成实体类";
            this.menuEntity.Click += new EventHandler(this.menuEntity_Click);
            this.menuTree.Items.AddRange(new ToolStripItem[] { this.menuRefresh, this.menuAlias, this.menuEntity });
            // 
            // tvDatabase
            // 
            this.tvDatabase.Dock = DockStyle.Fill;
            this.tvDatabase.HideSelection = false;
            this.tvDatabase.ImageList = this.imageList;
            this.tvDatabase.Name = "tvDatabase";
            this.tvDatabase.ContextMenuStrip = this.menuTree;
            this.tvDatabase.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvDatabase_NodeMouseClick);
            // 
            // MainToolWindow
            // 
            this.ClientSize = new System.Drawing.Size(260, 500);
            this.Controls.Add(this.tvDatabase);
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
            this.HideOnClose = true;
            this.Name = "MainToolWindow";
            this.Load += new EventHandler(this.MainToolWindow_Load);
            this.TabText = "数据库";
            this.Text = "数据库";
            this.ResumeLayout(false);
        }

        // The database chosen last time is opened when the window first shows.
        private void MainToolWindow_Load(object sender, EventArgs e)
        {
            MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting setting = new MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting();
            setting.Load();
            if (!string.IsNullOrEmpty(setting.DatabaseType))
            {
                LoadSchema(null);
            }
        }

        /// <summary>
        /// 重读当前数据库的结构并重建树；searchContent 为要选中并展开的数据库名。
        /// </summary>
        public void LoadSchema(string searchContent)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DbInstanceInfo dbInstance = Portal.gc.RefreshDatabase();
                new FillTablesCommand(this, tvDatabase, dbInstance, searchContent).Execute();
                AddColumnNodes(dbInstance);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError("读取数据库结构失败：" + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // Each table and view node gets its columns as children: "name (type)", and the alias when it differs.
        private void AddColumnNodes(DbInstanceInfo dbInstance)
        {
            foreach (TreeNode databaseNode in tvDatabase.Nodes)
            {
                DatabaseInfo database = Portal.gc.GetDatabase(databaseNode.Text);
                if (database == null)
                {
                    continue;
                }
                foreach (TreeNode folder in databaseNode.Nodes)
                {
                    foreach (TreeNode tableNode in folder.Nodes)
                    {
                        string kind = tableNode.Tag as string;
                        if (kind != "Table" && kind != "View")
                        {
                            continue;
                        }
                        foreach (ITableInfo table in database.TableViewList)
                        {
                            if (table.Name.Name.ToString() != tableNode.Text)
                            {
                                continue;
                            }
                            if (table.Name.Alias.ToString() != table.Name.Name.ToString())
                            {
                                tableNode.ToolTipText = table.Name.Alias.ToString();
                            }
                            foreach (ColumnInfo column in table.ColumnList.Values)
                            {
                                string text = column.Name.Name.ToString();
                                TreeNode columnNode = new TreeNode(text, 6, 6);
                                columnNode.Tag = "Column";
                                columnNode.Name = text;
                                columnNode.ToolTipText = column.DataType
                                    + (column.Name.Alias.ToString() != text ? " → " + column.Name.Alias : string.Empty);
                                tableNode.Nodes.Add(columnNode);
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选中节点所在的数据库名。
        /// </summary>
        public string GetSelectedDatabaseName()
        {
            TreeNode node = tvDatabase.SelectedNode;
            if (node == null)
            {
                return tvDatabase.Nodes.Count > 0 ? tvDatabase.Nodes[0].Text : null;
            }
            while (node.Parent != null)
            {
                node = node.Parent;
            }
            return node.Text;
        }

        /// <summary>
        /// 选中的表或视图名（选中字段时为其所在的表）。
        /// </summary>
        public string GetSelectedTableName()
        {
            TreeNode node = tvDatabase.SelectedNode;
            if (node == null)
            {
                return null;
            }
            if ((node.Tag as string) == "Column")
            {
                node = node.Parent;
            }
            string kind = node.Tag as string;
            return kind == "Table" || kind == "View" ? node.Text : null;
        }

        private void tvDatabase_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvDatabase.SelectedNode = e.Node;
        }

        private void menuRefresh_Click(object sender, EventArgs e)
        {
            LoadSchema(GetSelectedDatabaseName());
        }

        private void menuEntity_Click(object sender, EventArgs e)
        {
            Portal.gc.Quick_FieldEntity(GetSelectedDatabaseName());
        }

        // The alias of the selected table or column is stored in the alias tables and used in the generated names.
        private void menuAlias_Click(object sender, EventArgs e)
        {
            TreeNode node = tvDatabase.SelectedNode;
            string tableName = GetSelectedTableName();
            if (node == null || tableName == null)
            {
                MessageUtil.ShowWarning("请选择表或字段。");
                return;
            }
            bool isColumn = (node.Tag as string) == "Column";
            string name = isColumn ? node.Text : tableName;
            string alias = Microsoft.VisualBasic.Interaction.InputBox(
                string.Format("“{0}”的别名：", name), "设置别名", Portal.gc.GetAlias(tableName, isColumn ? name : null), -1, -1);
            if (string.IsNullOrEmpty(alias))
            {
                return;
            }
            Portal.gc.SaveAlias(tableName, isColumn ? name : null, alias);
            LoadSchema(GetSelectedDatabaseName());
        }
    }
}
