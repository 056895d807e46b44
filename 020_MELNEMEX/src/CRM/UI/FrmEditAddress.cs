using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Resources;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 通讯录编辑
    /// </summary>
    public partial class FrmEditAddress : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditAddress()
        {
            InitializeComponent();
            // The entity is created up front so SaveAddNew always has an instance to fill, even
            // when DisplayData loads nothing.
            qCVz9lVgJl = new AddressInfo();
            AddressType = AddressType.个人;
        }
        /// <summary>
        /// 检查输入
        /// </summary>
        public override bool CheckInput()
        {
            bool IsOk = true;
            // Trim makes a name of only spaces count as empty, but GetData saves the untrimmed
            // text.
            if (string.IsNullOrEmpty(Abfro5cZ4T.Text.Trim()))
            {
                MessageDxUtil.ShowTips("请输入用户名!");
                Abfro5cZ4T.Focus();
                IsOk = false;
            }
            return IsOk;
        }

        /// <summary>
        /// 初始化字典
        /// </summary>
        private void InitDictItem()
        {
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            if (!string.IsNullOrEmpty(this.ID))
            {
                AddressInfo entity = BLLFactory<Address>.Instance.FindByID(this.ID);
                // An ID with no stored record leaves the fields blank, yet the OK button is still
                // set by permission below.
                bool IsNew = (entity == null);
                if (!IsNew)
                {
                    // Keeping the loaded entity means a later SaveAddNew would reuse this instance
                    // rather than a fresh one.
                    this.qCVz9lVgJl = entity;
                    Abfro5cZ4T.Text = entity.Name;
                    EQDzm198ZE.Text = entity.Sex;
                    HqBrNPUwee.EditValue = entity.Birthdate;
                    YyHrdyILku.Text = entity.Email;
                    gUKr0jtvrC.Text = entity.QQ;
                    gjOr7BGRQX.Text = entity.OfficeTelephone;
                    DHRr8BdJus.Text = entity.Mobile;
                    M8Orr8bGvM.Text = entity.Fax;
                    SY7rzR4k0M.Text = entity.HomeAddress;
                    jQ9zDi0KcA.Text = entity.Company;
                    r48zET9ve5.Text = entity.Dept;
                    JUMzXC7c3f.Text = entity.Position;
                    QZ7zpINQJG.Text = entity.Other;
                    uDizOeXcI0.Text = entity.Note;
                    MewzeYC5UB.Text = entity.OfficeAddress;
                    // Creator and editor are stored as user IDs and shown as full names here.
                    ktZzcYiovt.Text = SecurityHelper.GetFullNameByID(entity.Creator);
                    XKNziQkUVZ.EditValue = entity.CreateTime;
                    VPXzFY9rKw.Text = SecurityHelper.GetFullNameByID(entity.Editor);
                    wXbzHaFoLP.EditValue = entity.EditTime;
                }
                // Either the OK or the Add permission enables saving an existing entry.
                btnOK.Enabled = (this.IsPermitOperation("btnOK") || this.IsPermitOperation("btnAdd"));
            }
            else
            {
                // A new entry shows the logged-in user and the current time as both creator and
                // last editor until it is saved.
                ktZzcYiovt.Text = this.LoginUserInfo.FullName;
                XKNziQkUVZ.DateTime = DateTime.Now;
                VPXzFY9rKw.Text = this.LoginUserInfo.FullName;
                wXbzHaFoLP.DateTime = DateTime.Now;
                btnOK.Enabled = (this.IsPermitOperation("btnOK") || this.IsPermitOperation("btnAdd"));
                // Add is only toggled for new entries; for existing ones its state is left as it
                // was.
                btnAdd.Enabled = btnOK.Enabled;
            }
            RefreshGroupList();
        }
        /// <summary>
        /// 清空界面
        /// </summary>
        public override void ClearScreen()
        {
            // A fresh entity is needed because SaveAddNew fills whatever instance this field
            // holds.
            this.qCVz9lVgJl = new AddressInfo();
            ClearControl(this);
        }
        /// <summary>
        /// 获取界面数据
        /// </summary>
        /// <param name="entity"></param>
        private void GetData(MELNEMEX.CRM.Entity.AddressInfo entity)
        {
            entity.Name = Abfro5cZ4T.Text;
            entity.Sex = EQDzm198ZE.Text;
            // Reading DateTime rather than EditValue means an empty birthday editor still yields a
            // date value.
            entity.Birthdate = HqBrNPUwee.DateTime;
            entity.Email = YyHrdyILku.Text;
            entity.QQ = gUKr0jtvrC.Text;
            entity.OfficeTelephone = gjOr7BGRQX.Text;
            entity.Mobile = DHRr8BdJus.Text;
            entity.Fax = M8Orr8bGvM.Text;
            entity.HomeAddress = SY7rzR4k0M.Text;
            entity.Company = jQ9zDi0KcA.Text;
            entity.Dept = r48zET9ve5.Text;
            entity.Position = JUMzXC7c3f.Text;
            entity.Other = QZ7zpINQJG.Text;
            entity.Note = uDizOeXcI0.Text;
            entity.OfficeAddress = MewzeYC5UB.Text;
            // Every save stamps the editor and modify time, so both change even when no field was
            // edited.
            entity.EditTime = DateTime.Now;
            entity.Editor = this.LoginUserInfo.ID.ToString();
            entity.CurrentLoginUserId = this.LoginUserInfo.ID.ToString();
        }
        /// <summary>
        /// 保存新记录
        /// </summary>
        public override bool SaveAddNew()
        {

            MELNEMEX.CRM.Entity.AddressInfo entity = this.qCVz9lVgJl;
            GetData(entity);
            // Creator, registration time, department, company and type are set only on insert, so
            // updates never overwrite them.
            entity.Creator = this.LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Dept_ID = this.LoginUserInfo.DeptId;
            entity.Company_ID = this.LoginUserInfo.CompanyId;
            // The form's AddressType, personal by default, decides which kind of entry is created.
            entity.AddressType = AddressType;
            bool IsOk = false;
            try
            {
                
                // A false result without an exception returns false silently, with no message to
                // the user.
                bool result = BLLFactory<Address>.Instance.Insert(entity);
                if (result)
                {
                    Save();
                    ProcessDataSaved(this, EventArgs.Empty);
                    IsOk = true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return IsOk;
        }

        /// <summary>
        /// 保存更新
        /// </summary>
        public override bool SaveUpdated()
        {
            // The record is reloaded rather than reusing the field, so fields this form does not
            // edit keep their stored values; a deleted record makes the save return false with no
            // message.
            MELNEMEX.CRM.Entity.AddressInfo entity = BLLFactory<Address>.Instance.FindByID(this.ID);
            bool IsOk = false;
            if (entity != null)
            {
                GetData(entity);
                try
                {
                    bool result = BLLFactory<Address>.Instance.Update(entity, entity.ID);
                    if (result)
                    {
                        Save();
                        ProcessDataSaved(this, EventArgs.Empty);
                        IsOk = true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            
            return IsOk;
        }

        #region 联系人
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            FrmAddressGroup frmSelect = new FrmAddressGroup();
            frmSelect.InitFunction(this.LoginUserInfo, this.FunctionDict);
            // The group manager is given the same address type so it works on the matching set of
            // groups.
            frmSelect.AddressType = AddressType;
            frmSelect.FormClosed += new FormClosedEventHandler(frmSelect_FormClosed);
            frmSelect.ShowDialog();
            // The list is refreshed both here and in FormClosed, so it refreshes twice after the
            // modal dialog closes.
            RefreshGroupList();
        }
        void frmSelect_FormClosed(object sender, EventArgs e)
        {
            RefreshGroupList();
        }

        #endregion
    }
}
