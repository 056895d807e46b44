/*
 * Edit form for a contact group, where the user names the group and moves contacts between an
 * available list (cbxAllAddress) and the group's member list (lstAddress). BinGrop fills both
 * lists from the contacts the IAddress service returns for the logged-in user, putting those whose
 * ID is in the given member list on the right. An existing group gets its members through
 * GetAllAddress; a new group starts with every contact on the left. Save builds an
 * AddressGroupInfo from the name and the right-hand list, links each member back to the group,
 * sends it through the IAddressGroup proxy, raises DataSaved and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditAddressGroup : BaseEditForm
    {
        private IAddressGroup _Service = ServiceProxyFactory.Create<IAddressGroup>();

        protected override void BindModelToForm(BaseModel model)
        {
            AddressGroupInfo addressGroup =  model as AddressGroupInfo;
            // Members come from a fresh service lookup by the group's ID, not from the passed
            // model.
            this.txtName.Text = addressGroup.Name;
            this.GetAllAddress(addressGroup.ID);
        }

        //添加客户
        protected override void AddNewModel()
        {
            base.AddNewModel();
            // Passing null means no contact counts as a member, so every loaded contact lands in
            // the available list.
            this.BinGrop(null);
        }

        //验证数据
        protected override bool CheckInput()
        {
            // A group needs a non-blank name and at least one member.
            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                MessageDxUtil.ShowTips("请输入分组名称");
                return false;
            }
            else if (this.lstAddress.Items.Count <= 0)
            {
                MessageDxUtil.ShowTips("请先把联系人添加到当前分组,再进行保存操作.");
                return false;
            }
            else
                return true;
        }

        protected override BaseModel GetModelFromScreen()
        {
            AddressGroupInfo addressGroup = new AddressGroupInfo();
            // The ID is carried over from CurrentModel; the member list is rebuilt from the
            // right-hand list on every call.
            addressGroup.ID = CurrentModel.ID;
            addressGroup.Name = this.txtName.Text.Trim();

            addressGroup.AddressInfos = new List<AddressInfo>();
            foreach (var item in this.lstAddress.Items)
            {
                // Each entry's Value holds the AddressInfo that BinGrop put there.
                AddressInfo address = (item as CheckedListItem).Value as AddressInfo;
                addressGroup.AddressInfos.Add(address);
            }
            return addressGroup;
            
        }

        protected override void Save()
        {
            AddressGroupInfo addressGroup = this.GetModelFromScreen() as AddressGroupInfo;

            //修改分组信息
            addressGroup.Name = this.txtName.Text.Trim();

            //设置新的分组联系人
            foreach (var item in addressGroup.AddressInfos)
            {
                var address = item;
                if (address == null) continue;
                // Each member's group list is replaced by a list holding only this group, linking
                // every member back to it; null entries are skipped.
                address.AddressGroupList = new List<AddressGroupInfo>();
                address.AddressGroupList.Add(addressGroup);

            }
                
            ServiceProxyFactory.DoServiceProxy<IAddressGroup>(serviceProxy =>
            {
                serviceProxy.WcfObject.SaveData(addressGroup);
            });
            // There is no catch here, so an exception from the proxy leaves Save before DataSaved
            // and Close.
            DataSaved(addressGroup);

            Close();
        }

        protected override void ProcessPermissionControl()
        {
            AddPremissionControl(this.lstAddress);
        }

        #region 设置分组管理人
        /// <summary>
        /// 得到所有联系人
        /// </summary>
        /// <param name="addressGroupID"></param>
        private void GetAllAddress(long addressGroupID)
        {
            // The empty group is replaced by the service result inside the callback; its
            // AddressInfos become the member list handed to BinGrop.
            AddressGroupInfo addressGroup = new AddressGroupInfo();

            ServiceProxyFactory.DoServiceProxy<IAddressGroup>(serviceProxy =>
            {
                addressGroup = serviceProxy.WcfObject.GetByID(addressGroupID);
            });
            
            BinGrop(addressGroup.AddressInfos);

        }

        /// <summary>
        /// 每个Item列表
        /// </summary>
        /// <param name="addressInfoList"></param>
        private void BinGrop(IList<AddressInfo> addressInfoList)
        {
            //左边 可选的列表
            this.cbxAllAddress.Items.Clear();
            // Both lists are cleared first so repeated calls do not add entries twice.
            this.lstAddress.Items.Clear();
            //右边 已选的列表

            AddressInfo loaderParam = new AddressInfo();
            List<AddressInfo> addressList = null;

            ServiceProxyFactory.DoServiceProxy<IAddress>(serviceProxy =>
            {
                // The query passes a blank AddressInfo, an empty string and the logged-in user's
                // ID; whatever it returns is split between the two lists.
                addressList = serviceProxy.WcfObject.GetByLocation(loaderParam, "", LoginUserInfo.ID.ToString()).ToList();
            });

            //衔接List,Tree----
            if (addressList != null && addressList.Count > 0)
            {
                foreach (var item in addressList)
                {
                    // Membership is matched by ID, not by object. Example: the service returns IDs
                    // 1, 2, 3 and the group holds 2, so 1 and 3 go to the available list and 2 to
                    // the members. SingleOrDefault throws if the group list holds the same ID
                    // twice.
                    var exists = addressInfoList == null ? null : addressInfoList.Where(c => c.ID == item.ID).SingleOrDefault();
                    if (exists == null)
                    {
                        this.cbxAllAddress.Items.Add(new CheckedListItem(item, item.Name));
                    }
                    else
                    {
                        this.lstAddress.Items.Add(new CheckedListItem(item, item.Name));
                    }
                }
            }
        }
        #endregion

        //点击左边添加
        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            //已添加已分组的不可再进行分组操作
            this.lstAddress.BeginUpdate();
            // The loop counts down because each move removes an item from cbxAllAddress, which
            // shrinks CheckedItems; walking backwards keeps the remaining indices valid.
            int i = this.cbxAllAddress.CheckedItems.Count - 1;
            while (i >= 0)
            {
                // Entries are CheckedListItem objects, so the as-string cast gives null and they
                // pass; only a non-empty plain string entry would be skipped.
                if (string.IsNullOrEmpty(cbxAllAddress.CheckedItems[i] as string))
                {
                    CheckedListItem item = (CheckedListItem)cbxAllAddress.CheckedItems[i];
                    lstAddress.Items.Add(item);
                    cbxAllAddress.Items.Remove(item);
                }
                i--;
            }
            // BeginUpdate and EndUpdate suspend redrawing of the member list while items are
            // moved.
            this.lstAddress.EndUpdate();
        }
        //点击右边移除
        private void btnRemoveAddress_Click(object sender, EventArgs e)
        {
            //已添加分组的条案不可再进行移除操作
            this.cbxAllAddress.BeginUpdate();
            // This is the same backward walk as the add handler, since removing from lstAddress
            // shrinks its CheckedItems. Moved items go to the end of the available list, not back
            // to their earlier place.
            int i = this.lstAddress.CheckedItems.Count - 1;
            while (i >= 0)
            {
                CheckedListItem item = (CheckedListItem)this.lstAddress.CheckedItems[i];
                this.cbxAllAddress.Items.Add(item);
                this.lstAddress.Items.Remove(item);
                i--;
            }

            this.cbxAllAddress.EndUpdate();
        }
    }
}
