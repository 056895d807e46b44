/*
 * Drives the contact edit form, moving data between a ContactInfo entity and its input controls.
 * In add mode it fills in the logged-in user's full name as the owner, binds the custom attributes
 * and loads the province list from the Province business layer. When an existing record is loaded,
 * every control is filled from the entity, including the dropdowns, the creator control and the
 * attachment control. Before saving, the values flow back the other way. After a save the screen
 * is cleared and the attachment control gets a new GUID, so the next entry starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.Utils;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContact : BaseEditForm
    {
        #region 
        //主键属性
        public override object Pkey
        {
            get
            {
                // The key is the ID of the current ContactInfo, read through the form's
                // CurrentEntity on each call.
                ContactInfo model = this.CurrentEntity as ContactInfo;
                return model.ID;
            }
        }
        /// <summary>
        /// 用户分组Key
        /// </summary>
        private Guid _pkey;
        /// <summary>
        /// 用户分组主键属性
        /// </summary>
        public Guid Gkey
        {
            // Plain backing field for the group key; nothing in this file reads or writes it.
            get { return _pkey; }
            set { _pkey = value; }
        }
        #endregion

        #region 生命周期
        /// <summary>
        /// 新增界面初始化
        /// </summary>
        public override void AfterAddInit()
        {
            //绑定所属人
            Customer_ID.Text = LoginUserInfo.FullName;            
            //加载自定义属性
            Call_BindCustAttr(ContactInfo.CurrentTableCode);

            cmb_Province.BindDictItems("Province");
            // BeginUpdate postpones the editor's refresh while the items are rebuilt. EndUpdate
            // sits in the finally block, so the editor is unlocked even if loading the provinces
            // throws.
            cmb_Province.Properties.BeginUpdate(); //下拉开启批量更新
            try
            {
                cmb_Province.Properties.Items.Clear();
                // Each item shows ProvinceName and holds the province ID as a string.
                // SetBindEntity, however, stores the combo's Text, so the saved province is the
                // displayed name rather than this ID.
                List<ProvinceInfo> provinceList = BLLFactory<Province>.Instance.GetAll();
                foreach (ProvinceInfo model in provinceList)
                {
                    cmb_Province.Properties.Items.Add(new CListItem(model.ProvinceName, model.ID.ToString()));
                }  
            }
            finally
            {
                cmb_Province.Properties.EndUpdate();
            }           
            
        }
        public override void AfterInitInfo()
        {
            ContactInfo info = this.CurrentEntity as ContactInfo;
            // A null entity, or one that is not a ContactInfo, returns at once and leaves every
            // control with its current contents.
            if (info == null) return;
            //绑定所属人
            Customer_ID.Text = info.Customer_ID;
            HandNo.Text = info.HandNo;  
            Name.Text = info.Name;
            IDCarNo.Text = info.IDCarNo;
            Birthday.SetDateTime(info.Birthday);
            Sex.Text = info.Sex;
            
            OfficePhone.Text = info.OfficePhone;
            HomePhone.Text = info.HomePhone;
            Fax.Text = info.Fax;
            Mobile.Text = info.Mobile;
            Address.Text = info.Address;
            ZipCode.Text = info.ZipCode;

            Email.Text = info.Email;
            Qq.Text = info.Qq;          
            Note.Text = info.Note;
            Seq.Text = info.Seq; 

            // The province, city and district are stored as text, and they are pushed back into
            // the dropdowns through the shared SetDropDownValue helper.
            MELNEMEX.CRM.UI.ExtensionMethod.SetDropDownValue(cmb_Province, info.Province);
            MELNEMEX.CRM.UI.ExtensionMethod.SetDropDownValue(cmb_City, info.City);
            MELNEMEX.CRM.UI.ExtensionMethod.SetDropDownValue(cmb_District, info.District);

            Hometown.Text = info.Hometown;
            HomeAddress.Text = info.HomeAddress;
            Nationality.Text = info.Nationality;
            Eduction.Text = info.Eduction;
            GraduateSchool.Text = info.GraduateSchool;
            Political.Text = info.Political;
            JobType.Text = info.JobType;
            Titles.Text = info.Titles;
            Rank.Text = info.Rank;
            Department.Text = info.Department;
            Hobby.Text = info.Hobby;
            Animal.Text = info.Animal;
            Constellation.Text = info.Constellation;
            MarriageStatus.Text = info.MarriageStatus;
            HealthCondition.Text = info.HealthCondition;
            Importance.Text = info.Importance;
            Recognition.Text = info.Recognition;
            RelationShip.Text =info.RelationShip;
            ResponseDemand.Text = info.ResponseDemand;
            CareFocus.Text = info.CareFocus;
            InterestDemand.Text = info.InterestDemand;
            BodyType.Text = info.BodyType;
            Smoking.Text = info.Smoking;
            Drink.Text = info.Drink;
            Height.Text = info.Height;
            Weight.Text = info.Weight;
            Vision.Text = info.Vision;
            Introduce.Text = info.Introduce;
            Creator.Text = info.Creator;
            // The creator is shown twice: as plain text in Creator and as the user ID of the
            // creator control.
            this.creatorControl1.UserID = info.Creator;
            CreateTime.SetDateTime(info.CreateTime);
            Editor.Text = info.Editor;
            EditTime.SetDateTime(info.EditTime);
            Deleted.Checked = info.Deleted;

            // Linking the attachment control to the entity's AttachGUID shows the files already
            // attached to this contact. SetBindEntity reads the GUID back so the link survives a
            // save.
            this.attachmentControl1.AttachmentGUID = info.AttachGUID;
        }
        #endregion

        #region 设置绑定实体，保存
        /// <summary>
        /// 设置绑定实体
        /// </summary>
        public override void SetBindEntity()
        {
            // This method relies on CurrentEntity already being a ContactInfo. It overwrites every
            // listed field with the control values and does not check whether they changed.
            ContactInfo info = this.CurrentEntity as ContactInfo;
            info.Customer_ID = Customer_ID.Text;
            info.HandNo = HandNo.Text;
            // Only Name and IDCarNo are trimmed; for example, " Li " is saved as "Li". All other
            // text fields are stored exactly as typed.
            info.Name = Name.Text.Trim();
            info.IDCarNo = IDCarNo.Text.Trim();
            // Date fields take the editor's DateTime, whatever the control currently holds.
            info.Birthday = Birthday.DateTime;
            info.Sex = Sex.Text;
            info.OfficePhone = OfficePhone.Text;
            info.HomePhone = HomePhone.Text;
            info.Fax = Fax.Text;
            info.Mobile = Mobile.Text;
            info.Address = Address.Text;
            info.ZipCode = ZipCode.Text;
            info.Email = Email.Text;
            info.Qq = Qq.Text;          
            info.Note = Note.Text;
            info.Seq = Seq.Text;

            info.Province = cmb_Province.Text;
            info.City = cmb_City.Text;
            info.District = cmb_District.Text;
            info.Hometown = Hometown.Text;
            info.HomeAddress = HomeAddress.Text;
            info.Nationality = Nationality.Text;
            info.Eduction = Eduction.Text;
            info.GraduateSchool = GraduateSchool.Text;
            info.Political = Political.Text;
            info.JobType = JobType.Text;
            info.Titles = Titles.Text;
            info.Rank = Rank.Text;
            info.Department = Department.Text;
            info.Hobby = Hobby.Text;
            info.Animal = Animal.Text;
            info.Constellation = Constellation.Text;
            info.MarriageStatus = MarriageStatus.Text;
            info.HealthCondition = HealthCondition.Text;
            info.Importance = Importance.Text;
            info.Recognition = Recognition.Text;
            info.RelationShip = RelationShip.Text;
            info.ResponseDemand = ResponseDemand.Text;
            info.CareFocus = CareFocus.Text;
            info.InterestDemand = InterestDemand.Text;
            info.BodyType = BodyType.Text;
            info.Smoking = Smoking.Text;
            info.Drink = Drink.Text;
            info.Height = Height.Text;
            info.Weight = Weight.Text;
            info.Vision = Vision.Text;
            info.Introduce = Introduce.Text;
            info.Creator = Creator.Text;
            info.CreateTime = CreateTime.DateTime;
            info.Editor = Editor.Text;
            info.EditTime = EditTime.DateTime;
            info.Qq = Qq.Text;
            info.Deleted = Deleted.Checked;


            // Whatever GUID the attachment control holds at this point becomes the entity's
            // AttachGUID. After AfterSave this is the new GUID created there.
            info.AttachGUID = this.attachmentControl1.AttachmentGUID; 
        }
        /// <summary>
        /// 新增清屏
        /// </summary>
        public override void AfterSave()
        {
            // The screen is cleared first, then the attachment control starts a new GUID, so files
            // added for the next contact are not linked to the record just saved. The user passed
            // here is LoginUserInfo.Name, whereas the owner field uses FullName.
            ClearScreen();
            this.attachmentControl1.Init(Guid.NewGuid().ToString(), null, LoginUserInfo.Name);
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public override void ClearScreen()
        {
            // The base reset runs first, so the owner name and the rebound custom attributes set
            // after it are the values the cleared form is left with.
            base.ClearScreen();
            //绑定所属人
            Customer_ID.Text = LoginUserInfo.FullName;
            Call_BindCustAttr(ContactInfo.CurrentTableCode);
        }
        #endregion
    }
}
