/*
 * Rebuilds a TreeView from a database instance's catalog, giving each database a top-level node
 * with group nodes for its tables, views and procedures, plus packages when the instance's
 * assembly type matches a resource string. After filling, it selects and expands any top-level
 * database node whose text equals the search text passed to the constructor. Errors are logged and
 * shown in a message box rather than rethrown, and the finally block restores the cursor and tree
 * drawing in every case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.Windows.Commands
{
    /// <summary>
    /// 展开数据库下所有的对象节点
    /// </summary>
    public class FillTablesCommand : AbstractGUICommand
    {
        readonly TreeView treeView;
        readonly DbInstanceInfo dbInstance;

        /// <summary>
        /// Database name to select after the tree is filled; it is compared only against top-level
        /// node text.
        /// </summary>
        string searchContent;

        /// <summary>
        /// Only stores its arguments; nothing touches the tree until Execute runs.
        /// </summary>
        public FillTablesCommand(IWin32Window owner, TreeView treeView, DbInstanceInfo dbInstance, string searchContent)
            : base(owner)
        {
            this.treeView = treeView;
            this.dbInstance = dbInstance;
            this.searchContent = searchContent;
        }

        public override void Execute()
        {
            try
            {
                // Clearing first means every Execute call replaces the whole tree rather than
                // appending to it.
                treeView.Nodes.Clear();
                IDictionary<string, DatabaseInfo> databaseList = dbInstance.DatabaseList;
                treeView.BeginUpdate();
                Cursor.Current = Cursors.WaitCursor;
                foreach (KeyValuePair<string, DatabaseInfo> entry in databaseList)
                {
                    // Both image indexes point into the tree's ImageList: 1 for databases, 2 for
                    // group nodes, 3 for tables, 4 for views, and 5 shared by procedures and
                    // packages.
                    TreeNode node = new TreeNode(entry.Value.Name.Name.ToString(), 1, 1);
                    node.Tag = ResourceUtil.GetByCode(2800);
                    TreeNode tableParentNode = new TreeNode(ResourceUtil.GetByCode(8092), 2, 2);
                    // Each group node's Tag holds the same resource string as its text, while leaf
                    // nodes get fixed strings that mark their kind.
                    tableParentNode.Tag = ResourceUtil.GetByCode(8092);
                    foreach (KeyValuePair<string, TableInfo> table in entry.Value.TableList)
                    {
                        TreeNode tableNode = new TreeNode(table.Value.Name.Name.ToString(), 3, 3);
                        tableNode.Tag = "Table";
                        tableParentNode.Nodes.Add(tableNode);
                    }

                    TreeNode viewParentNode = new TreeNode(ResourceUtil.GetByCode(8122), 2, 2);
                    viewParentNode.Tag = ResourceUtil.GetByCode(8122);
                    foreach (KeyValuePair<string, ViewInfo> view in entry.Value.ViewList)
                    {
                        TreeNode viewNode = new TreeNode(view.Value.Name.Name.ToString(), 4, 4);
                        viewNode.Tag = "View";
                        viewParentNode.Nodes.Add(viewNode);
                    }
                    TreeNode procedureParentNode = new TreeNode(ResourceUtil.GetByCode(8148), 2, 2);
                    procedureParentNode.Tag = ResourceUtil.GetByCode(8148);
                    foreach (var entity in entry.Value.ProcedureList)
                    {
                        TreeNode procedureNode = new TreeNode(entity.Value.Name.Name.ToString(), 5, 5);
                        procedureNode.Tag = "Procedure";
                        procedureParentNode.Nodes.Add(procedureNode);
                    }

                    // Only when this comparison holds does a database get a fourth group for
                    // packages; otherwise PackageList is never read.
                    if (dbInstance.AssemblyTypeShortName == ResourceUtil.GetByCode(8194))
                    {
                        LogTextHelper.Debug(dbInstance.DatabaseType);
                        TreeNode packageParentNode = new TreeNode(ResourceUtil.GetByCode(8210), 2, 2);
                        packageParentNode.Tag = ResourceUtil.GetByCode(8210);
                        foreach (var entity in entry.Value.PackageList)
                        {
                            TreeNode packageNode = new TreeNode(entity.Value.Name.Name.ToString(), 5, 5);
                            packageNode.Tag = "Package";
                            packageParentNode.Nodes.Add(packageNode);
                        }

                        // The group order set here is the order the child nodes appear under each
                        // database.
                        node.Nodes.AddRange(new TreeNode[] { tableParentNode, viewParentNode, procedureParentNode, packageParentNode });
                        treeView.Nodes.Add(node);
                    }
                    else
                    {
                        node.Nodes.AddRange(new TreeNode[] { tableParentNode, viewParentNode, procedureParentNode });
                        treeView.Nodes.Add(node);
                    }

                }

                //查找节点
                foreach (TreeNode innerNode in treeView.Nodes)
                {
                    // String equality here is exact and case-sensitive. If several databases
                    // match, each is expanded but the last one ends up selected.
                    if (innerNode.Text == this.searchContent)
                    {
                        treeView.SelectedNode = innerNode;
                        innerNode.Expand();
                    }
                }

            }
            catch (Exception ex)
            {
                // Nodes already added before the failure stay in the tree, so a partial tree can
                // be left showing.
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
            finally
            {
                // These two steps also run when an exception is thrown, so the wait cursor and
                // the suspended drawing do not stay in place after an error.
                Cursor.Current = Cursors.Default;
                treeView.EndUpdate();
            }
        }
    }
}
