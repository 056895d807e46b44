
using System;
using System.Collections.Generic;
using MELNEMEX.CRM.Process;

using MELNEMEX.Framework.Commons;

using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.BaseUI;


using DevExpress.XtraEditors.DXErrorProvider;

using MELNEMEX.OrderWater.Service;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Notify.UI;

using MELNEMEX.Dictionary.Process;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditCustomer : BaseEditForm
    {
        public FrmEditCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 点击保存按钮时触发的事件
        /// </summary>
        /// <remarks>
        /// 获取要保存的实例数据，并保存数据到数据库
        ///</remarks>
        protected override void OnSaveData()
        {
            CustomerInfo entity = this.InputInfo as CustomerInfo;
            entity.TransactionTotal = this.spinTransactionTotal.Value;
            entity.TransactionFirstDay = this.dateEditTransactionFirstDay.DateTime;
            entity.TransactionLastDay = this.dateEditTransactionLastDay.DateTime;
            entity.LastContactDate = this.dateEditLastContactDate.DateTime;
            entity.Stage = (string)cmbStage.SelectedItem;
            entity.Status = (string)cmbStatus.SelectedItem;
            entity.OwnerUser = (string)cmbOwnerUser.SelectedItem;
            entity.Editor = curLoginUserInfo.ID.ToString();
            entity.EditTime = DateTime.Now;
            entity.CurrentLoginUserId = curLoginUserInfo.ID.ToString();
            if (this.InputType != InputTypeEnum.Editable)  //修改时保留原创建人
            {
                entity.Creator = curLoginUserInfo.ID.ToString();
                entity.CreateTime = DateTime.Now;
            }
            entity.Dept_ID = curLoginUserInfo.DeptId;
            entity.Company_ID = curLoginUserInfo.CompanyId;


            bool exist = BLLFactory<CustomerProcess>.Instance.IsExistKey(entity.CustomerCode, Id, null);
            if (exist)
            {
                MessageDxUtil.ShowTips("已经存在编号为:" + entity.CustomerCode + "的记录了,不能继续添加!");
                this.txtCustomerCode.SelectAll();
                this.txtCustomerCode.Focus();

                return ;
            }
            CommonBLLProcess commonBLLProcess = new CommonBLLProcess();
            try
            {
                if (this.InputType == InputTypeEnum.Editable)
                {
                    string whereSql = " Id='" + Id + "'";
                    if (BLLFactory<CustomerProcess>.Instance.IsExistRecord(whereSql, null))
                    {
                    }
                    if (commonBLLProcess.UpdateEntity(entity, "") > 0)
                    {
                        if (DataSaved != null)
                            DataSaved(new object(), new EventArgs());
                    }
                }
                else
                {
                    dllEdit.BeginEdit();
                    try
                    {
                        entity.Id = commonBLLProcess.InsertEntity(entity);
                        //结束事务
                        dllEdit.EndEdit();
                    }
                    catch (Exception exp)
                    {
                        //中止事务
                        dllEdit.AbortEdit();
                        LogTextHelper.Error(exp);
                        MessageDxUtil.ShowError(exp.Message);
                    }
                    if (entity.Id > 0)
                    {
                        if (DataSaved != null)
                            DataSaved(entity, new EventArgs());
                        MessageDxUtil.ShowTips("保存成功,继续添加下一条记录!");
                        ActiveNext();
                    }
                }
            }
            catch (EntityExsitException exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowError(string.Format(@"保存数据出错,错误原因:{0},可能的解决办法:{1}。
                有业务数据使用了改实体数据，你可以禁用该记录。", exp.Message, exp.Solution));
            }
            catch (Exception exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowError(string.Format(@"保存数据出错,错误原因:{0}.", exp.Message));
            }
        }

        /// <summary>
        /// 检查输入数据是否合法,点击保存按钮时触发的事件
        /// </summary>
        /// <remarks>
        ///  如果数据为非法则返回 false
        ///</remarks>
        protected override bool IsValidateData()
        {
            if (this.dxValidationProvider1.Validate() == false)
            {
                return false;

            }

            if (string.IsNullOrEmpty(this.txtCustomerCode.Text))
            {
                MessageDxUtil.ShowWarning("编号不能为空！");
                this.txtCustomerCode.Focus();
                return false;
            }
            else
            {
                string whereSql = " CustomerCode='"
                    + this.txtCustomerCode.Text.Trim().Replace("'", "''")
                    + "' and Id != '" + Id + "'";
                if (BLLFactory<CustomerProcess>.Instance.IsExistRecord(whereSql, null))
                {
                    MessageDxUtil.ShowWarning("编号重复！");
                    this.txtCustomerCode.Focus();
                    return false;
                }
            }


            string strListMembership = "";
            foreach (DevExpress.XtraEditors.Controls.ListBoxItem item in cblMembership.CheckedItems)
            {
                strListMembership += (",") + item.Value;
            }
            if (strListMembership == "")
            {
                MessageDxUtil.ShowWarning("必须选择所属会籍！");
                this.cblMembership.Focus();
                return false;
            }


            string strListIndustry = "";//多行
            foreach (object o in cblIndustry.CheckedItems)
            {
                strListIndustry += (",") + ((MELNEMEX.Framework.Commons.CListItem)o).Value;
            }

            var e = this.InputInfo as CustomerInfo;
            e.BusinessLicenseCode = this.txtBusinessLicenseCode.Text.Trim();
            e.Membership = strListMembership;
            e.Industry = strListIndustry;//多选

            e.CustomerCode = this.txtCustomerCode.Text.Trim();
            e.CustomerName = this.txtCustomerName.Text.Trim();
            e.BusinessLicenseCode = this.txtBusinessLicenseCode.Text.Trim();
            e.Membership = strListMembership;
            e.Industry = strListIndustry;//多选
            e.LegalPersonName = this.txtLegalPersonName.Text.Trim();
            e.IsIndivCustomer = this.chkIsIndivCustomerYes.Checked ? "Y" : "N";
            


            try
            {
                if (this.spinTransactionTotal.Value != 0
                    && !ValidateUtil.IsNumber(this.spinTransactionTotal.Text.ToString()))
                {
                    throw new Exception("交易总额必须为数字！");
                }

                e.Country = this.cmbCountry.Text;
                if (this.cmbProvince.SelectedItem != null)
                    e.Province = ((MELNEMEX.Dictionary.Entity.DistrictInfo)cmbProvince.SelectedItem).DistrictName;
                else
                    e.Province = this.cmbProvince.Text;



                if (this.cmbCity.SelectedItem != null)
                    e.City = ((MELNEMEX.Dictionary.Entity.CityInfo)cmbCity.SelectedItem).CityName;
                else
                    e.City = this.cmbCity.Text;


                e.Country_ID = 1;
                if (this.cmbProvince.SelectedItem != null)
                    e.Province_ID = ((MELNEMEX.Dictionary.Entity.DistrictInfo)cmbProvince.SelectedItem).ID;

                if (this.cmbCity.SelectedItem != null)
                    e.City_ID = ((MELNEMEX.Dictionary.Entity.CityInfo)cmbCity.SelectedItem).ID;
            }
            catch (Exception exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowWarning(exp.Message);
                return false;
            }

            return true;
        }

        private void chkIsIndivCustomerYes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsIndivCustomerYes.Checked)
            {
                chkIsIndivCustomerNo.Checked = false;
            }
            else
            {
                chkIsIndivCustomerNo.Checked = true;
            }
        }

        private void chkIsIndivCustomerNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsIndivCustomerNo.Checked)
            {
                chkIsIndivCustomerYes.Checked = false;
            }
            else
            {
                chkIsIndivCustomerYes.Checked = true;
            }
        }

        private void txtHomeAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbTag_P8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCustomerSource_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗体加载数据
        /// </summary>
        public override void OnInitControlData()
        {
            base.OnInitControlData();
            this.openFileDialog1.FilterIndex = 0;
            this.openFileDialog1.Filter = "照片文件(*.jpg,*.bmp)|*.jpg;*.bmp|所有文件|*.*";
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Title = "选择图片";

            this.saveFileDialog1.FilterIndex = 0;
            this.saveFileDialog1.Filter = "照片文件(*.jpg,*.bmp)|*.jpg;*.bmp|所有文件|*.*";
            this.saveFileDialog1.FileName = "";
            this.saveFileDialog1.Title = "下载图片";

            BindCmbProvince(cmbProvince);
            BindCmbCountry(cmbCountry);
            BindCmbStatus(cmbStatus);
            BindCmbStage(cmbStage);

            BindCmbProvince(cmbBusinessProvince);
            BindCmbcmbBusinessStatus(cmbBusinessStatus);
            BindCmbcmbBusinessStage(cmbBusinessStage);

            BindPerson(cmbOwnerUser);
            BindPerson(cmbSalesPerson);

            BindCmbPatientType(cblMembership);
            BindCmbPatientType(cblIndustry);


            if (this.InputType != InputTypeEnum.Editable)  //不是修改
            {
                UpdateBindCmbStage(this.cmbStage, "销售机会1-初期沟通");
                UpdateBindCmbStatus(this.cmbStatus, "1-重要客户");
            }

            FormHelper.SetComboBoxUnEdit(cmbCountry);
            FormHelper.SetComboBoxUnEdit(cmbCity);
            FormHelper.SetComboBoxUnEdit(cmbProvince);
            FormHelper.SetComboBoxUnEdit(cmbBusinessProvince);

            FormHelper.SetComboBoxUnEdit(cmbStatus);
            FormHelper.SetComboBoxUnEdit(cmbStage);
            FormHelper.SetComboBoxUnEdit(cmbOwnerUser);
            FormHelper.SetComboBoxUnEdit(cmbSalesPerson);
            FormHelper.SetComboBoxUnEdit(cmbMembership);
            FormHelper.SetComboBoxUnEdit(cmbIndustry);


        }

        private void BindCmbProvince(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            var list = BLLFactory<MELNEMEX.Dictionary.Process.ProvinceBLL>.Instance.FindList("", "ID asc", null);
            cmbBox.Properties.Items.AddRange(list.ToArray());
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定国家
        /// </summary>
        /// <param name="cmbBox"></param>
        private void BindCmbCountry(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            string[] list = { "中国" };
            cmbBox.Properties.Items.AddRange(list);
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定客户状态
        /// </summary>
        /// <param name="cmbBox"></param>
        private void BindCmbStatus(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            var list = BLLFactory<CompanyProcess>.Instance.GetStatus(null);
            cmbBox.Properties.Items.AddRange(list.ToArray());
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }
        /// <summary>
        /// 绑定客户阶段
        /// </summary>
        /// <param name="cmbBox"></param>
        private void BindCmbStage(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            var list = BLLFactory<CompanyProcess>.Instance.GetStage(null);
            cmbBox.Properties.Items.AddRange(list.ToArray());
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }


        private void BindCmbcmbBusinessStatus(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            var list = BLLFactory<CompanyBusinessProcess>.Instance.GetStatus(null);
            cmbBox.Properties.Items.AddRange(list.ToArray());
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }

        private void BindCmbcmbBusinessStage(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            var list = BLLFactory<CompanyBusinessProcess>.Instance.GetStage(null);
            cmbBox.Properties.Items.AddRange(list.ToArray());
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }





        /// <summary>
        /// 绑定人员
        /// </summary>
        /// <param name="cmbBox"></param>
        private void BindPerson(DevExpress.XtraEditors.ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            List<object> list = new List<object>();

            list.AddRange(MedicalSystemAPI.GetSender(false));

            cmbBox.Properties.Items.AddRange(list.ToArray());
            if (cmbBox.Properties.Items.Count > 0)
                cmbBox.SelectedIndex = 0;
        }



        /// <summary>
        /// 绑定类型
        /// </summary>
        /// <param name="checkedListBoxControl"></param>
        private void BindCmbPatientType(DevExpress.XtraEditors.BaseCheckedListBoxControl checkedListBoxControl)
        {
            checkedListBoxControl.Items.Clear();
            List<object> list = new List<object>();
            list.AddRange(MedicalSystemAPI.GePatientType(false));
            checkedListBoxControl.Items.AddRange(list.ToArray());
        }


        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCity.Text = "";
            cmbCity.Properties.Items.Clear();
            var order_id = Convert.ToInt32(((MELNEMEX.Dictionary.Entity.DistrictInfo)cmbProvince.SelectedItem).ID);
            var list2 = BLLFactory<CityBLL>.Instance.GetCityListByProvince_ID(order_id.ToString());
            if (list2 != null && list2.Count > 0)
            {

                cmbCity.Text = list2[0].CityName;
                cmbCity.Properties.Items.AddRange(list2.ToArray());
            }

        }
        /// <summary>
        /// 名片识别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdImportHomeAddress_Click(object sender, EventArgs e)
        {
            string path = EnterpriseLibrary.Configuration.AppConfiguration.GetConfigString("BusinessCardPath");
            string fileName = IdGenerator.GetId() + ".jpg";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            path = path + @"\" + fileName;

            System.Diagnostics.Process.Start(path);

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            XYReader reader = new XYReader();
            CustomerInfo customer = (CustomerInfo)this.InputInfo;
            customer.CustomerName = this.txtCustomerName.Text.Trim();


            string result = reader.Parse(customer);

        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDistrict.Text = "";

            cmbDistrict.Properties.Items.Clear();

            if (cmbCity.SelectedItem == null)
                return;

            var order_id = Convert.ToInt32(((MELNEMEX.Dictionary.Entity.CityInfo)cmbCity.SelectedItem).ID);
            var list2 = BLLFactory<DistrictBLL>.Instance.GetDistrictListByCity_ID(order_id.ToString());
            if (list2 == null)
            {
                return;
            }
            if (list2.Count < 1)
            {
                return;
            }
            cmbDistrict.Text = list2[0].DistrictName;
            cmbDistrict.Properties.Items.AddRange(list2.ToArray());
        }

        private void cmbBusinessProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBusinessCity.Text = "";
            cmbBusinessCity.Properties.Items.Clear();
            var order_id = Convert.ToInt32(((MELNEMEX.Dictionary.Entity.DistrictInfo)cmbBusinessProvince.SelectedItem).ID);
            var list2 = BLLFactory<CityBLL>.Instance.GetCityListByProvince_ID(order_id.ToString());
            if (list2 != null && list2.Count > 0)
            {

                cmbBusinessCity.Text = list2[0].CityName;
                cmbBusinessCity.Properties.Items.AddRange(list2.ToArray());
            }

        }

        private void cmbBusinessCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBusinessDistrict.Text = "";

            cmbBusinessDistrict.Properties.Items.Clear();

            if (cmbBusinessCity.SelectedItem == null)
                return;

            var order_id = Convert.ToInt32(((MELNEMEX.Dictionary.Entity.CityInfo)cmbBusinessCity.SelectedItem).ID);
            var list2 = BLLFactory<DistrictBLL>.Instance.GetDistrictListByCity_ID(order_id.ToString());
            if (list2 == null)
            {
                return;
            }
            if (list2.Count < 1)
            {
                return;
            }
            cmbBusinessDistrict.Text = list2[0].DistrictName;
            cmbBusinessDistrict.Properties.Items.AddRange(list2.ToArray());
        }





        private void btnContactPhone_Click(object sender, EventArgs e)
        {
            frmFastCall frmFastCall = new frmFastCall();
            frmFastCall.FkInfo = this.InputInfo;

            // 编辑当前实体对象
            frmFastCall.Id = this.txtCustomerCode.Text.Trim();
            frmFastCall.InputType = InputTypeEnum.Editable;
            frmFastCall.FormType = FormTypeEnum.ShowDialog;


            frmFastCall.OnDataSaved += new EventHandler(frmFastCall_DataSaved);
            frmFastCall.ShowDialog();

        }

        void frmFastCall_DataSaved(object sender, EventArgs e)
        {
            dllEdit.DataSetName = this.dllEdit.DataSetName;
            //根据控制器配置自动创建布局的Item
            FormHelper.CreateLayoutItemsByControlName(dllEdit, "ItemForLastContactRecord,ItemForFollowRemark,ItemForNextContactDate");
            //窗体数据绑定

            this.InputInfo = BLLFactory<CustomerProcess>.Instance.FindByID(this.Id);
            //刷新指定的表数据
            FormHelper.RefreshTables(dllEdit);


            System.Windows.Forms.MessageBox.Show("操作记录保存成功！");
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                string strEmail = "";

                FrmSendMail frm = new FrmSendMail();
                frm.dxValidationProvider1.SetValidationRule(frm.txtTo, null);
                this.frmSendMailTo = frm;

                if (this.txtEmail.Text != "")
                    if (ValidateUtil.IsEmail(this.txtEmail.Text))
                        strEmail = this.txtEmail.Text;

                if (this.txtOfficeMobile.Text != "")
                    if (ValidateUtil.IsEmail(this.txtOfficeMobile.Text))
                        strEmail = this.txtOfficeMobile.Text;
                if (this.txtFax.Text != "")
                    if (ValidateUtil.IsEmail(this.txtFax.Text))
                        strEmail = this.txtFax.Text;

                if (strEmail != "")
                {
                    frm.BindData(strEmail, "", "", "email");
                }

                frm.Show();
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }


        }
    }
}
