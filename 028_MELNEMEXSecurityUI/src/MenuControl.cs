/*
 * Shows every menu as a parent/child tree in a drop-down lookup and lets callers read or set the
 * chosen menu ID. Init loads all menus through the BLL factory into a DataTable and adds a root
 * "全部菜单" row keyed "_NA_", then binds the table to the lookup. The control's Load event and the
 * side button both call Init. Value translates between the root key "_NA_" and "-1" for callers.
 * The inner editor's EditValueChanged is passed on through this control's own event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Entity;


namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 菜单下拉表格
    /// </summary>
    public partial class MenuControl : UserControl
    {

        /// <summary>
        /// 文本更改事件
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// 初始化一个<see cref="MenuControl"/>类型的新实例
        /// </summary>
        public MenuControl()
        {
            InitializeComponent();
            // The lookup editor exists only after InitializeComponent, so the handler is attached
            // here.
            winTreeListLookUp.EditValueChanged += new EventHandler(winTreeListLookUp_EditValueChanged);
        }

        /// <summary>
        /// 文本更改触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winTreeListLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // The event is raised only when a handler is attached, and the sender passed on is the
            // inner lookup editor, not this control.
            if (EditValueChanged != null)
            {
                EditValueChanged(sender, e);
            }
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MenuControl_Load(object sender, EventArgs e)
        {
            // Init is skipped in design mode so the designer never calls the BLL.
            if (!this.DesignMode)
            {
                Init();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public  void Init()
        {
            // ID and PID are required because they become the tree's key and parent fields below.
            DataTable dataSource = DataTableHelper.CreateTable("ID,PID,Name,FunctionId,SystemType_ID,Seq,State,");
            List<MenuInfo> details = BLLFactory<MELNEMEX.Security.BLL.Menu>.Instance.GetAll(null);
            DataRow dataRow = null;
            foreach (MenuInfo item in details)
            {
                dataRow = dataSource.NewRow();
                dataRow["State"] = 0;
                // IDs are stored as strings, so EditValue holds strings that Value compares with
                // "_NA_" and passes back as-is.
                dataRow["ID"] = item.ID.ToString();
                dataRow["PID"] = item.PID.ToString();
                dataRow["Name"] = item.Name;
                dataRow["FunctionId"] = item.FunctionId;
                dataRow["SystemType_ID"] = item.SystemType_ID;
                dataRow["Seq"] = item.Seq;
                dataSource.Rows.Add(dataRow);
            }
            // The root row gets PID "-1" and is inserted at index 0. Its ID "_NA_" is what Value
            // maps to "-1".
            dataRow = dataSource.NewRow();
            dataRow["ID"] = "_NA_";
            dataRow["PID"] = "-1";
            dataRow["Name"] = "全部菜单";
            dataSource.Rows.InsertAt(dataRow, 0);
            winTreeList.SelectImageList = imageList1;
            winTreeList.StateImageList = imageList1;
            winTreeListLookUp.Properties.TreeList.KeyFieldName = "ID";
            // A row is nested under the row whose ID equals its PID.
            winTreeListLookUp.Properties.TreeList.ParentFieldName = "PID";
            winTreeListLookUp.Properties.DataSource = dataSource;
            winTreeListLookUp.Properties.ValueMember = "ID";
            winTreeListLookUp.Properties.DisplayMember = "Name";
        }

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        /// <value>用户控件文本</value>
        public override string Text
        {
            get
            {
                return winTreeListLookUp.Text;
            }
            set
            {
                winTreeListLookUp.Text = value;
            }
        }

        /// <summary>
        /// 控件值
        /// </summary>
        public string Value
        {
            get
            {
                // For example, a null EditValue or "_NA_" gives "-1", and an EditValue of "12"
                // gives "12".
                string strReturn = "-1";
                if (winTreeListLookUp.EditValue == null || winTreeListLookUp.EditValue.ToString() == "_NA_")
                {
                    strReturn = "-1";
                }
                else
                {
                    strReturn = winTreeListLookUp.EditValue.ToString();
                }
                return strReturn;
            }
            set
            {
                // "-1" selects the root row. Any other string is assigned directly and must equal
                // some row's ID string to select it.
                if (value == "-1")
                {
                    winTreeListLookUp.EditValue = "_NA_";
                }
                else
                {
                    winTreeListLookUp.EditValue = value;
                }
            }
        }

        /// <summary>
        /// 清除按钮值
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Rebuilds and rebinds a new DataTable from the BLL, in the same way as on Load.
            if (!this.DesignMode)
            {
                Init();
            }
        }
    }
}
