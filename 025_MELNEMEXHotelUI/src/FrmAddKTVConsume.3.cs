/*
 * Handles the bar production side of the KTV consumption form: buttons whose Tag holds a hotkey
 * are registered and their clicks are routed to print, order, single-item table transfer or
 * add-service actions. The transfer path reads the one selected list row, asks for a target room
 * in a dialog, sends the move to ktvSuite for merchandise or to room otherwise, then reloads the
 * dishes. The print path walks PosList, and for each unprinted dish bound for one of the two bar
 * printers in the logged-in room, collects the unprinted leaves of the matching tree into the
 * shared printList and sends them to a GoodsDeptPrinter. Saving hands PosList back through
 * ktvSuite before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using System.Drawing.Printing;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Hotel.UI.Controls;
using System.Collections;
using System.IO.Ports;
namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 吧台出品界面
    /// </summary>
    public partial class FrmAddKTVConsume : BaseForm
    {
        #region Method 自动统计
        /// <summary>
        /// 自动统计
        /// </summary>
        private void TotalValue()
        {
        }
        #endregion

        #region Method 快捷方式功能

        /// <summary>
        /// 系统CTRL+P快捷功能
        /// </summary>
        private void SystemCTRLPWay()
        {
            // Only a selected leaf is checked; a leaf with no parent is a top-level item, which is
            // rejected with a tip and focus moves to the list. With no selection, or with a
            // non-leaf selected, the table dialog opens directly.
            if (treeView1.SelectedNode != null && treeView1.SelectedNode.Nodes.Count == 0)
            {
                TreeNode tn = this.treeView1.SelectedNode.Parent;
                if (tn == null)
                {
                    MessageUtil.ShowTips(ExceptionMessage.Select_One_PrintItem);
                    lvData.Focus();
                    return;
                }
            }
            // Opens the table selection dialog for the current room with the flag set to true; its
            // result is not read here.
            TableSelect tableSelect = new TableSelect(this.roomNo, true);
            tableSelect.ShowDialog();
        }

        /// <summary>
        /// 系统CTRL+O快捷功能
        /// </summary>
        private void SystemCTRLOWay()
        {
        }

        /// <summary>
        /// 系统CTRL+T快捷功能
        /// </summary>
        private void SystemCTRLTWay()
        {
        }
        #endregion

        #region Method 其他方法
        /// <summary>
        /// 保存退出
        /// </summary>
        private void SaveAndClose()
        {
            // BackConsumption receives the whole PosList with pkid, the consume type and the room
            // number; only on success is pkid cleared and the form closed, so on failure the form
            // stays open with its data intact.
            bool succ = ktvSuite.BackConsumption(PosList, pkid, ConsumeType, this.roomNo);
            if (succ == true)
            {
                pkid = null;
                this.Close();
            }
        }

        /// <summary>
        /// 单品转台
        /// </summary>
        private void TransformTable()
        {

            LogHelper.Debug("被执行转台Order_ID=" + Order_ID + "  PosList.Count =" + PosList.Count);
            // The transfer runs only when the check button exists and is unchecked; when it is
            // checked the click does nothing and shows no message.
            if (kryptonCheckButton1 != null)
            {
                if (kryptonCheckButton1.Checked == false)
                {
                    // Exactly one selected row is required; zero rows and several rows both fall
                    // to the tip below.
                    if (this.lvData.SelectedItems.Count == 1)
                    {

                        KTVConsumerListInfo item = GetKTVConsumerListInfo();
                        if (item == null)
                        {
                            MessageUtil.ShowWarning("没有选择要转台的菜！");
                            return;
                        }
                        // Only the ID and ChangDI of the selected item are copied into the object
                        // sent to the transfer calls.
                        KTVConsumerListInfo saveinfo = new KTVConsumerListInfo();
                        saveinfo.ID = item.ID;
                        saveinfo.ChangDI = item.ChangDI;

                        SKTableSelect st = new SKTableSelect(true);
                        st.ShowDialog();
                        // Nothing is transferred if the dialog is closed without confirming.
                        if (st.isOK == true)
                        {
                            string srcroomno = item.RoomNo;
                            string dstroomno = st.SelectRoomNo;
                            LogHelper.Debug("单品转台" + srcroomno + "=》" + dstroomno);
                            bool result;
                            // Merchandise rows are moved through ktvSuite, every other consumer
                            // type through room.
                            if (item.ConsumerType == EnumConsumerType.Merch.ToString())
                                result = ktvSuite.TransferConsumption(srcroomno, dstroomno, saveinfo);
                            else
                                result = room.TransferKTVConsumption(srcroomno, dstroomno, saveinfo);
                            if (result == true)
                            {
                                MessageUtil.ShowTips("转台成功！");
                            }
                            else
                            {
                                MessageUtil.ShowError("转台失败！");
                            }
                            // The dish list is reloaded after both success and failure, as long as
                            // a room number is set, so the list shows the state after the attempt.
                            if (this.roomNo != null && this.roomNo.Length > 0)
                            {
                                LoadDish();
                            }
                        }
                    }
                    else
                    {
                        MessageUtil.ShowTips("只能转台一个项目！");
                    }
                }
            }
            
        }

        /// <summary>
        /// 找台时间查询
        /// </summary>
        private void FindTable()
        {
        }


        /// <summary>
        /// 根据当前台号定位位置，显示当前台号及前后台号
        /// </summary>
        /// <param name="selectIndex">当前台号索引位置</param>
        private void ShowRoomNoI(int selectIndex)
        {
        }

        /// <summary>
        /// 扣库存操作
        /// </summary>
        /// <param name="roomid"></param>
        private void AddStockQuantity(int roomid)
        {
            KTVGoods kg = new KTVGoods();
            // Items are looked up by the room id as a string; each item's stock is then adjusted
            // by its quantity converted to an int.
            List<KTVConsumerListInfo> myPosList = kg.GetRealCategoryItemById(roomid.ToString());
            foreach (KTVConsumerListInfo info in myPosList)
            {
                // A failed item is only logged and the loop goes on, so items before and after it
                // stay adjusted.
                if (!kg.AddStockQuantiy(info.ItemNo, info.ItemType, Convert.ToInt32(info.Quantity)))
                {
                    LogHelper.Error("扣库存失败！");
                }
            }
        }

        #endregion

        #region Method 出品操作
        /// <summary>
        /// 全部发送
        /// </summary>
        private void SendAllRePrint()
        {
            TreeView tv = null;
            int i = 0;

                // Entries are checked in order; one is printed only if it is an unprinted dish,
                // its printer category is one of the two bar printers and its room matches the
                // logged-in room.
                for (i = 0; i < PosList.Count; i++)
                {
                    KTVConsumerListInfo info = PosList[i];
                    //// 0：未打印，1：已打印，2：催菜，3：已落单，4：重新打印
                    if (info.PrintStatus == "0" && info.ConsumerType == EnumConsumerType.Dish.ToString())
                    {
                        if (info.PrinterCategory == "Taiwan1_PrinterInfo" || info.PrinterCategory == "Taiwan2_PrinterInfo")  //只打印出品记录
                        {
                            if (info.RoomNo == BasicInfo.LoginRoomNoInfo.RoomNo)
                            {
                                // Printing also requires row to be null; when row holds a node the
                                // entry is skipped.
                                if (row == null)
                                {
                                    tv = GetSelectTreeView(false, info.ItemNo);
                                    // A missing tree for the item shows a warning and returns, so
                                    // the remaining PosList entries are not processed.
                                    if (tv == null)
                                    {
                                        MessageUtil.ShowWarning(ExceptionMessage.Print_Type_Notexist_Warning, info.ItemNo);
                                        return;
                                    }

                                    // Every unprinted leaf of the tree is added to printList,
                                    // which is then printed as a whole.
                                    foreach (TreeNode node in tv.Nodes)
                                    {
                                        PrintMessageForNode(node);
                                    }
                                    {
                                        GoodsDeptPrinter dp = new GoodsDeptPrinter(info.PrinterCategory);
                                        //创建打印对象
                                        dp.OpenDrawerType = "Print";
                                        dp.SwitchToPrint(roomNo, printList);
                                    }
                                    // Only the current entry is removed from printList after
                                    // printing; other leaves collected from the tree remain in the
                                    // field for later iterations.
                                    printList.Remove(info);
                                }
                            }
                        }
                    }
                 }
            }

        #endregion 

        #region Method 厨打目录构造
        /// <summary>
        /// printList is filled by the recursive collection below and printed by SendAllRePrint; row
        /// gates printing in SendAllRePrint.
        /// </summary>
        List<KTVConsumerListInfo> printList = new List<KTVConsumerListInfo>();
        TreeNode row = null;
        TreeNode mainRow = null;
        private void PrintMessageForNode(TreeNode printnode)
        {
            // Recurses depth first: inner nodes pass on to their children and only leaves are
            // examined, so collected items keep tree order. Each leaf's Tag is cast to
            // KTVConsumerListInfo, so a leaf with another kind of Tag throws, and a null Tag leads
            // to a null reference on the status check.
            if (printnode.Nodes.Count == 0)
            {
                KTVConsumerListInfo pfi = (KTVConsumerListInfo)printnode.Tag;
                // 0：未打印，1：已打印，2：催菜，3：已落单，4：重新打印
                // PrintType 1：印单，2：印单和出品，3：出品
                if ((pfi.PrintStatus == "0"))
                {
                    printList.Add(pfi);
                }
            }
            else
            {
                foreach (TreeNode n in printnode.Nodes)
                {
                    PrintMessageForNode(n);
                }
            }
        }
        #endregion

        #region Method 快捷按钮

        /// <summary>
        /// Maps a button's Tag text to the button; filled by LoadCtrlHotKey.
        /// </summary>
        Hashtable htCtrlHotKeyList = null;
        /// <summary>
        ///加载CTRL+Key快捷功能
        /// </summary>
        private void LoadCtrlHotKey()
        {
            htCtrlHotKeyList = new Hashtable();
            // Only direct child controls of the form are scanned, so buttons inside panels or
            // other containers are not registered.
            foreach (Control c in this.Controls)
            {
                if (c is Button && c.Tag != null)
                {
                    string key = c.Tag.ToString();
                    // Empty tags are ignored and the first button with a given tag wins; later
                    // duplicates get neither an entry nor the click handler. Calling this method
                    // again would subscribe the handler a second time on each button.
                    if (key != String.Empty && !htCtrlHotKeyList.Contains(key))
                    {
                        htCtrlHotKeyList.Add(key, c);
                        c.Click += new EventHandler(ControlHotKeyButton_Click);
                    }
                }
            }
        }
        /// <summary>
        ///快捷按钮单击事件
        /// </summary>
        private void ControlHotKeyButton_Click(object sender, EventArgs e)
        {
             // Focus moves to the tree before dispatch, for every registered button, including
             // ones that match none of the cases below.
             this.treeView1.Focus();
            // Buttons are matched by reference; each match runs one action and returns.
            if (sender == print)
            {
                SystemCTRLPWay();
                return;
            }
            if (sender == Order)
            {
                //点菜+传菜
                SystemCTRLOWay();
                return;
            }

            if (sender == SwitchTable)
            {
                //单品转台
                TransformTable();
                return;
            }
            if (sender == addpvg)
            {
                //增加一项服务项目
                AddPrividea();
                return;
            }
        }

        #endregion

        #region Method 水单隐藏与显示

        private void DishProductionStatus()
        {
        }
        #endregion

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            bool succ = false;
            return succ;
        }
    }
}
