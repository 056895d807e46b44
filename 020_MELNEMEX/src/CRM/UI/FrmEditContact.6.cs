/*
 * Fills and saves a contact edit form that belongs to a customer. DisplayData first fills the
 * health-condition and province lists. It then either prepares a blank entity, when PrimaryKeyId
 * equals the empty Guid string, or loads the stored contact and copies each field into its
 * control. Province and city selections reload the city and district data sources in a chain, and
 * leaving the ID-card box fills sex and birthday from the number. OnBeforeSave copies the controls
 * back into CurrentEntity, stamps audit fields and runs phone-number uniqueness checks, whose
 * outcome decides whether the save goes on.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Dictionary;
using MELNEMEX.Dictionary.UI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Notify.UI;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary> 
    /// 客户“联系人”编辑窗体。
    /// </summary>
    public partial class FrmEditContact : BaseEditForm
    {
        #region Load
        /// <summary>
        /// 装载数据
        /// </summary>
        public override void DisplayData()
        {
            // The email and chat-number prompts below are display hints shown while the boxes are
            // empty; they are not values of the controls.
            this.Text = "联系人信息";
            teEmail.Properties.NullValuePrompt = "如：contact@mail.example";
            teQq.Properties.NullValuePrompt = "如：123456789";
            // The lists are filled before the new-or-load branch, so loaded values are set on
            // controls that already hold their choices.
            LoadHealth();
            LoadCommon();
            // The empty Guid string marks a new record; OnBeforeSave repeats the same test to
            // assign a new ID and the creator fields.
            if (PrimaryKeyId == Guid.Empty.ToString())
            {
                InitNewContactInfo();
            }
            else
            {
                LoadContactInfo();
            }

        }
        #endregion

        #region 方法
        /// <summary>
        /// 验证数据完整性和正确性
        /// true 完整和正确
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            // An empty mobile number passes; only a non-empty, non-numeric value is rejected, e.g.
            // "138abc" warns and returns false, while "" returns true.
            if (!ValidateUtil.IsNumber(txtMobilePhone.Text) && !String.IsNullOrEmpty(txtMobilePhone.Text))
            {
                ShowWarn("请输入手机数字");
                return false;
            }
            return true;
        }
        #endregion

        #region 事件

        /// <summary>
        /// QQ按钮单击时触发
        /// </summary>
        private void btnQQ_Click(object sender, EventArgs e)
        {
            // Only a numeric value opens a chat, through the chat link that carries the number;
            // anything else is ignored without a message.
            if (!ValidateUtil.IsNumber(teQq.Text))
            {
                return;
            }
            try
            {
                System.Diagnostics.Process.Start(string.Format("tencent://message/?uin={0}", teQq.Text));
            }
            catch (Exception ex)
            {
                // A failure to start the link is reported with the exception message instead of
                // propagating out of the click handler.
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An invalid address stops here with a warning, and no mail form is opened.
            if (!ValidateUtil.IsEmail(teEmail.Text))
            {
                ShowWarn("请输入合法Email邮箱");
                return;
            }
            // The mail form is shown modeless, so this form stays usable; the second argument
            // joins the label text directly to the entered name, and the last two arguments are
            // passed empty.
            FrmSendMail frm = new FrmSendMail();
            frm.BindData(teEmail.Text, labelName.Text + this.txtName.Text, "", "");
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }


        /// <summary>
        /// 验证身份证。
        /// 并根据身份证填写出生年月、性别
        /// </summary>
        private void txtIDCard_Leave(object sender, EventArgs e)
        {
            //验证身份证
            if (!IDCardHelper.Validate(this.txtIDCard.Text))
            {
                // On failure, focus returns to the box and the warning label is set; Refresh
                // repaints at once so the message shows, and sex and birthday are left unchanged.
                this.txtIDCard.Select();
                this.lblIDCarWarm.Text = "身份证号码不合法！";
                this.Refresh();
                return;
            }
            else
            {
                // A valid number clears any earlier warning before sex and birthday are filled
                // from it.
                this.lblIDCarWarm.Text = "";
                this.Refresh();
            }

            //为性别赋值
            dSex.SelectedItem = IDCardHelper.GetSexName(this.txtIDCard.Text);

            //为生日赋值
            DateTime? dt = null;
            dt = IDCardHelper.GetBirthday(this.txtIDCard.Text);
            // GetBirthday can give null, in which case the birthday editor keeps its previous
            // value.
            if (dt != null)
            {
                deBirthday.EditValue = dt;
            }
        }

        /// <summary>
        /// 省份选择。联动数据绑定到市区中
        /// </summary>
        private void dProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast gives null when nothing is selected or the item is not a DictionaryInfo,
            // and the city list is then left as it was.
            DictionaryInfo item = dProvince.SelectedItem as DictionaryInfo;
            if (item == null)
            {
                return;
            }
            // The province ID filters the cities; after rebinding, the city selection is cleared
            // and the district emptied, so no value from the previous province remains.
            CityInfo searchParam = new CityInfo {AreaID =  item.ID};
            dsCity.DataSource = this.DictDAL.GetCity(searchParam);
            dCity.SelectedIndex = -1;
            dDistrict.ClearValue();
        }

        /// <summary>
        /// 市区选择。联动数据绑定到县区中
        /// </summary>
        private void dCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same chain one level down: the selected city's ID filters the district list, and
            // nothing happens when the selection is not a CityInfo.
            CityInfo item = dCity.SelectedItem as CityInfo;
            if (item == null)
            {
                return;
            }
            DistrictInfo searchParam = new DistrictInfo() { CityID = item.ID };
            dsDistrict.DataSource = this.DictDAL.GetDistrict(searchParam);
            dDistrict.SelectedIndex = -1;

            // Nationality is set to the province and city texts joined with "-" plus the district
            // text; because the district selection was just reset, that last part is whatever
            // dDistrict shows after the reset.
            dNationality.SelectedItem =
                dProvince.SelectedItem.ToString() + "-" + dCity.SelectedItem.ToString() + "-" + dDistrict.Text;
        }


        /// <summary>
        /// 数据保存前触发
        /// </summary>
        protected override bool OnBeforeSave()
        {
            // The base result is discarded; only the checks at the end of this method decide the
            // return value.
            base.OnBeforeSave();

            if (PrimaryKeyId == Guid.Empty.ToString())
            {
                // A new record gets a fresh Guid string as its ID before the fields are copied.
                this.CurrentEntity.ID = Guid.NewGuid().ToString();
            }
            //装入当前窗体数据
            this.CurrentEntity.Name = txtName.Text;
            this.CurrentEntity.Sex = dSex.Text;
            // Customer_ID comes from the form's CustomerID rather than from a control.
            this.CurrentEntity.Customer_ID =  CustomerID;
            // Birthday is stored as the editor's display text, not as a date value.
            this.CurrentEntity.Birthday = deBirthday.Text;
            this.CurrentEntity.IDCar = txtIDCard.Text;
            this.CurrentEntity.MobilePhone = txtMobilePhone.Text;
            this.CurrentEntity.TelPhone = txtTelPhone.Text;
            this.CurrentEntity.OfficePhone = txtOfficePhone.Text;
            this.CurrentEntity.OtherPhone = txtOtherPhone.Text;
            this.CurrentEntity.Email = teEmail.Text;
            this.CurrentEntity.Qq = teQq.Text;
            this.CurrentEntity.Note = meNote.Text;
            // Seq holds the numeric position as a string, e.g. 3 becomes "3"; LoadContactInfo
            // converts it back with Convert.ToInt32.
            this.CurrentEntity.Seq = nudPosition.Value.ToString();
            this.CurrentEntity.Province = dProvince.Text;
            this.CurrentEntity.City = dCity.Text;
            this.CurrentEntity.District = dDistrict.Text;
            this.CurrentEntity.Hometown = dHometown.Text;
            this.CurrentEntity.HomeAddress = dHomeAddress.Text;
            this.CurrentEntity.Nationality = dNationality.Text;
            this.CurrentEntity.Eduction = dEduction.Text;
            this.CurrentEntity.GraduateSchool = dGraduateSchool.Text;
            this.CurrentEntity.Political = dPolitical.Text;
            this.CurrentEntity.JobType = dJobType.Text;
            // Titles, Rank and Hobby read EditValue rather than Text, matching how LoadContactInfo
            // writes them.
            this.CurrentEntity.Titles = dTitles.EditValue.ToString(); ;
            this.CurrentEntity.Rank = dRank.EditValue.ToString(); ;
            this.CurrentEntity.Department = dDepartment.Text;
            this.CurrentEntity.Hobby = dHobby.EditValue.ToString(); ;
            this.CurrentEntity.Animal = dAnimal.Text;
            this.CurrentEntity.Constellation = dConstellation.Text;
            this.CurrentEntity.MarriageStatus = dMarriageStatus.Text;
            this.CurrentEntity.HealthCondition = dHealthCondition.Text;
            this.CurrentEntity.Importance = dImportance.Text;
            this.CurrentEntity.Recognition = dRecognition.Text;
            this.CurrentEntity.RelationShip = dRelationShip.Text;
            this.CurrentEntity.ResponseDemand = dResponseDemand.Text;
            this.CurrentEntity.CareFocus = dCareFocus.Text;
            this.CurrentEntity.InterestDemand = dInterestDemand.Text;
            this.CurrentEntity.BodyType = dBodyType.Text;
            this.CurrentEntity.Smoking = dSmoking.Text;
            this.CurrentEntity.Drink = dDrink.Text;
            this.CurrentEntity.Height = dHeight.Text;
            this.CurrentEntity.Weight = dWeight.Text;
            this.CurrentEntity.Vision = dVision.Text;
            this.CurrentEntity.Introduce = meHetroduce.Text;
            // Edit time and Editor are set on every save; Creator and create time are set only
            // for new records.
            this.CurrentEntity.EditTime = DateTime.Now;
            // CurrentLoginUserId is stored both as Editor and in the entity's own
            // CurrentLoginUserId field.
            this.CurrentEntity.Editor = CurrentLoginUserId;
            this.CurrentEntity.CurrentLoginUserId = CurrentLoginUserId;
            if (PrimaryKeyId == Guid.Empty.ToString())
            {
                this.CurrentEntity.Creator = CurrentLoginUserId;
                this.CurrentEntity.CreateTime = DateTime.Now;
            }
            // Department and company come from the logged-in user, so every save, including an
            // edit, stamps them again.
            this.CurrentEntity.Dept_ID = CurrentUserInfo.DeptId;
            this.CurrentEntity.Company_ID = CurrentUserInfo.CompanyId;
            //检验联系人手机号码、固定电话唯一性
            var isRepetitiveTelPhone = ContactInfoRepe();
            // The tel-phone check always runs and shows its own error; the mobile check runs only
            // when the mobile box holds non-whitespace text.
            bool isRepetitiveMobilePhone=false;
            if (!ContainEmptyCheckedMobilephone())
            {
                isRepetitiveMobilePhone = OneMobilephoneOneContact();
            }
            // The save goes on only when neither check found a repeat and Seq is not "0"; e.g. a
            // position of 0 returns false with no message.
            if (!isRepetitiveTelPhone && !isRepetitiveMobilePhone&&this.CurrentEntity.Seq!="0")
                return true;
            else
                return false;
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化 健康状况 下拉框
        /// </summary>
        private void LoadHealth()
        {
            // The dictionary entries come back through the out parameter; only each entry's Value
            // is added as a plain item, and only when the call reports success.
            bool b = this.DictDAL.GetDictionarys(DictionaryInfo.CodeDictType, DictionaryInfo.CategoryHealthCode, out listHealth);
            if (b)
            {
                foreach (var item in listHealth)
                {
                    dHealthCondition.Properties.Items.Add(item.Value);
                }
            }
        }

        /// <summary>
        /// 初始化 省份下拉框
        /// </summary>
        private void LoadCommon()
        {
            // Only the province list is filled here; the city and district lists are filled later
            // by the selection handlers.
            ListItem.LoadWithEmpty(dProvince, DictDAL.GetArea());
        }

        /// <summary>
        /// 初始化保存新数据的实体
        /// </summary>
        private void InitNewContactInfo()
        {
            // A blank entity is always created; the related-data control is set up only when a
            // CustomerID is present.
            this.CurrentEntity = new ContactInfo();
            if (!string.IsNullOrEmpty(CustomerID))
            {
                // One timestamp is shared so the create and edit times are equal; the control
                // texts are read now, while the form is being displayed, not at save time.
                DateTime boh = DateTime.Now;
                aboutControl1.BindingTableName = "ContactInfo";
                aboutControl1.ConentEntity = new ContactInfo()
                {
                    Name = txtName.Text.Trim(),
                    MobilePhone =  txtMobilePhone.Text.Trim(),
                    TelPhone =  txtTelPhone.Text.Trim(),
                    OfficePhone = txtOfficePhone.Text.Trim(),
                    OtherPhone = txtOtherPhone.Text.Trim(),
                    CreateTime = boh,
                    EditTime = boh,
                    Editor = CurrentUserInfo.UserID,
                    Creator = CurrentUserInfo.UserID,
                };
                //设置关联辅助控件数据
                aboutControl1.OperationState = Framework.Commons.OperationState.Add;
                // The related control's SubSaveForData method is handed to the base form through
                // SetDataObjectToMe1.
                SetDataObjectToMe1 = aboutControl1.SubSaveForData;
            }
        }

        /// <summary>
        /// 加载联系人数据（包括联系人的基本信息和对象关系信息）
        /// </summary>
        private void LoadContactInfo()
        {
            // The load mirrors OnBeforeSave field by field, so a new field must be added in both
            // places to round-trip.
            this.CurrentEntity = this.CustomerDAL.GetContactInfoByIds(PrimaryKeyId);
            txtName.Text = CurrentEntity.Name;
            dSex.Text = CurrentEntity.Sex;
            deBirthday.Text = CurrentEntity.Birthday;
            txtIDCard.Text = CurrentEntity.IDCar;
            txtMobilePhone.Text = CurrentEntity.MobilePhone;
            txtTelPhone.Text = CurrentEntity.TelPhone;
            txtOfficePhone.Text = CurrentEntity.OfficePhone;
            txtOtherPhone.Text = CurrentEntity.OtherPhone;
            teEmail.Text = CurrentEntity.Email;
            teQq.Text = CurrentEntity.Qq;
            meNote.Text = CurrentEntity.Note;
            // Seq must be an integer string: Convert.ToInt32 turns null into 0 and throws
            // FormatException for non-numeric text.
            nudPosition.Value = Convert.ToInt32(CurrentEntity.Seq);
            dProvince.Text = CurrentEntity.Province;
            dCity.Text = CurrentEntity.City;
            dDistrict.Text = CurrentEntity.District;
            dHometown.Text = CurrentEntity.Hometown;
            dHomeAddress.Text = CurrentEntity.HomeAddress;
            dNationality.Text = CurrentEntity.Nationality;
            dEduction.Text = CurrentEntity.Eduction;
            dGraduateSchool.Text = CurrentEntity.GraduateSchool;
            dPolitical.Text = CurrentEntity.Political;
            dJobType.Text = CurrentEntity.JobType;
            dTitles.EditValue = CurrentEntity.Titles;
            dRank.EditValue = CurrentEntity.Rank;
            dDepartment.Text = CurrentEntity.Department;
            dHobby.EditValue = CurrentEntity.Hobby;
            dAnimal.Text = CurrentEntity.Animal;
            dConstellation.Text = CurrentEntity.Constellation;
            dMarriageStatus.Text = CurrentEntity.MarriageStatus;
            dHealthCondition.Text = CurrentEntity.HealthCondition;
            dImportance.Text = CurrentEntity.Importance;
            dRecognition.Text = CurrentEntity.Recognition;
            dResponseDemand.Text = CurrentEntity.ResponseDemand;
            dCareFocus.Text = CurrentEntity.CareFocus;
            dInterestDemand.Text = CurrentEntity.InterestDemand;
            dBodyType.Text = CurrentEntity.BodyType;
            dSmoking.Text = CurrentEntity.Smoking;
            dDrink.Text = CurrentEntity.Drink;
            dVision.Text = CurrentEntity.Vision;
            dHeight.Text = CurrentEntity.Height;
            dWeight.Text = CurrentEntity.Weight;
            dRelationShip.Text = CurrentEntity.RelationShip;
            meHetroduce.Text = CurrentEntity.Introduce;
        }
        #endregion

        #region 其他辅助方法

        /// <summary>
        /// 检验联系人手机号码、固定电话是否已被使用
        /// </summary>
        /// <returns>是否被别的客户已占用</returns>
        protected bool ContactInfoRepe()
        {
            // Only the tel-phone box is checked, with PrimaryKeyId passed to the helper; a match
            // shows an error and makes OnBeforeSave return false.
            var vgContact = ContactPhoneRepeatVerifyUtil.IsExist(
                txtTelPhone.Text,
                PrimaryKeyId);
            if ( vgContact )
            {
                MessageDxUtil.ShowError("您输入的号码系统中已存在，请重新输入，谢谢！");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 判断是否一个手机号只能关联一个联系人
        /// </summary>
        /// <returns>判断是否为真</returns>
        public bool OneMobilephoneOneContact()
        {
            // The helper returns a string, and a match counts as a repeat only when it splits into
            // more than one comma-separated part, e.g. "A,B" blocks the save and lists both, while
            // "A" or null passes.
            var item = ContactPhoneRepeatVerifyUtil.IsExistMobilephone(
                txtMobilePhone.Text,
                PrimaryKeyId);
            if (item != null && item.Split(',').Length > 1)
            {
                MessageDxUtil.ShowError(
                    "检查到您输入的手机号已绑定到其他客户了，请仔细检查后重新输入，谢谢！\n绑定手机号的联系人：" +
                    item);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 是否含有空的。 如果含有，返回真 str
        /// </summary>
        /// <returns></returns>
        public bool ContainEmptyCheckedMobilephone()
        {
            // Whitespace-only text counts as empty, e.g. "   " returns true, so OnBeforeSave skips
            // the mobile check.
            if (string.IsNullOrWhiteSpace(txtMobilePhone.Text))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 排重验证：编号重复
        /// </summary>
        /// <returns></returns>
        protected override string[] GetOnlyValidationFieldValue()
        {
            // Both overrides return null instead of field values for the base form's duplicate
            // check; uniqueness here rests on the phone checks in OnBeforeSave.
            return null;
        }

        /// <summary>
        /// 排重验证：客户名称重复
        /// </summary>
        /// <returns></returns>
        protected override string GetPKTitleFieldValue()
        {
            return null;
        }
        #endregion
    }
}
