/*
 * Edits one patient case in a Windows Forms dialog: GetPatientCase copies the input controls into
 * a PatientCaseInfo, SetPatientCase copies an entity back, and the button handlers validate with
 * CheckInput before calling CPatientCaseBLL to save, update or delete. The string ID, which all
 * these methods share, decides the mode. When it is empty, Load enables Add and disables Update,
 * and CheckZYH looks for a duplicate 住院号. When it is not empty, it is parsed as the integer key
 * for Update, Delete and the initial load. A successful Add stores the key returned by Save into
 * ID, so later Update and Delete clicks act on that same record.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using WIA;
using System.Globalization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.ValvaRix.BLL;

using MELNEMEX.ValvaRix.Entity;
using AltarControlLibrary;
using MELNEMEX.ValvaRix.UI;


namespace MELNEMEX.ValvaRix.UI {
	public partial class FrmEditTumor : System.Windows.Forms.Form {


		/// <summary>
		/// One business-layer instance, created with the form and shared by the duplicate check,
		/// save, update, delete and initial load.
		/// </summary>
		CPatientCaseBLL bePatientCase = new CPatientCaseBLL();
			

		#region 数据实体转换
        /// <summary>
        /// Builds a new entity from the current control values and does no validation of its own,
        /// so the callers run CheckInput first. Text boxes are copied as strings and date pickers
        /// through Value.
        /// </summary>
        private PatientCaseInfo GetPatientCase() {
            PatientCaseInfo info = new PatientCaseInfo();
            info.住院号 = txt住院号.Text;
            info.病理号 = this.txt病理号.Text;
            info.姓名 = this.txt姓名.Text;
            info.性别 = this.txt性别.Text;
            info.最后诊断 = this.txt最后诊断.Text;
            info.肿瘤标本 = this.txt肿瘤标本.Text;
            info.肿瘤部位 = this.txt肿瘤部位.Text;
            info.血液标本 = this.txt血液标本.Text;
            info.药敏结果 = this.txt药敏结果.Text;
            info.一般状况 = this.txt一般状况.Text;
            info.有无化疗项目 = this.txt有无化疗项目.Text;
            info.切除程度 = this.txt切除程度.Text;
            info.主刀医生 = this.txt主刀医生.Text;
            info.瘤周标本 = this.txt瘤周标本.Text;
            info.脑脊液标本 = this.txt脑脊液标本.Text;
            info.病理诊断 = this.txt病理诊断.Text;
            info.术后CTMRI = this.txt术后CTMRI.Text;
            info.术后患者相片 = this.txt术后患者相片.Text;
            info.术前CTMRI = this.txt术前CTMRI.Text;
            info.术前患者相片 = this.txt术前患者相片.Text;
            info.术中相片 = this.txt术中相片.Text;
            info.体表面积 = this.txt体表面积.Text;
            info.体重 = this.txt体重.Text;
            // The checkbox is stored as a string flag: checked gives "1" and unchecked gives "0",
            // which matches the == "1" test in SetPatientCase.
            info.是否已归档 = this.chk是否已归档.Checked ? "1" : "0";
            info.录像编号 = this.txt录像编号.Text;
            info.其他标本 = this.txt其他标本.Text;
            info.化疗不良反应 = this.txt化疗不良反应.Text;
            info.化疗备注 = this.txt化疗备注.Text;
            info.化疗方案 = this.txt化疗方案.Text;
            info.化疗结束日期 = this.txt化疗结束日期.Value;
            info.化疗开始日期 = this.txt化疗开始日期.Value;
            info.基本信息备注 = this.txt基本信息备注.Text;
            info.身高 = this.txt身高.Text;
            info.疗效评价 = this.txt疗效评价.Text;
            info.发病年龄 = string.IsNullOrEmpty(this.txt发病年龄.Text) ? 0 : Convert.ToDouble(this.txt发病年龄.Text);
            info.胶片地址 = this.txt胶片地址.Text;
            info.联系人1 = this.txt联系人1.Text;
            info.联系人2 = this.txt联系人2.Text;
            info.联系人3 = this.txt联系人3.Text;
            info.电话1 = this.txt电话1.Text;
            info.电话2 = this.txt电话2.Text;
            info.电话3 = this.txt电话3.Text;
            info.居住地址 = this.txt居住地址.Text;
            info.出生日期 = Convert.ToDateTime(this.txt出生日期.Value);
            info.手机1 = this.txt手机1.Text;
            info.手机2 = this.txt手机2.Text;
            info.手机3 = this.txt手机3.Text;
            info.手术备注 = this.txt手术备注.Text;
            info.手术方式 = this.txt手术方式.Text;
            info.手术名称 = this.txt手术名称.Text;
            info.术前患者相片 = this.txt术前患者相片.Text;
            info.手术日期 = this.txt手术日期.Value;
            info.首发复发 = this.txt首发复发.Text;
            info.邮编 = this.txt邮编.Text;
            info.入院日期 = Convert.ToDateTime(this.txt入院日期.Value);
            info.入院次数 = this.txt入院次数.Text;
            info.入院诊断 = this.txt入院诊断.Text;
            info.血液标本 = this.txt血液标本.Text;
            info.主管医生 = this.txt主管医生.Text;
            // An empty ID maps to key 0, which a new record carries into Save; otherwise the
            // string must parse as an Int32.
            if (string.IsNullOrEmpty(ID)) {
                info.ID = 0;
            }
            else {
                info.ID = Convert.ToInt32(ID);

            }

            return info;
        }
		/// <summary>
		/// 将实体对象转数据列表
		/// </summary>
        /// <param name="patientCaseInfo"></param>
		private void SetPatientCase(PatientCaseInfo patientCaseInfo) {
            // A null entity leaves every control unchanged instead of throwing.
            if (patientCaseInfo == null) {
                return;
            }
            this.txt住院号.Text = patientCaseInfo.住院号;
            this.txt病理号.Text = patientCaseInfo.病理号;
            this.txt姓名.Text = patientCaseInfo.姓名;
            this.txt性别.Text = patientCaseInfo.性别;
            this.txt最后诊断.Text = patientCaseInfo.最后诊断;
            this.txt肿瘤标本.Text = patientCaseInfo.肿瘤标本;
            this.txt肿瘤部位.Text = patientCaseInfo.肿瘤部位;
            this.txt血液标本.Text = patientCaseInfo.血液标本;
            this.txt药敏结果.Text = patientCaseInfo.药敏结果;
            this.txt一般状况.Text = patientCaseInfo.一般状况;
            this.txt有无化疗项目.Text = patientCaseInfo.有无化疗项目;
            this.txt切除程度.Text = patientCaseInfo.切除程度;
            this.txt主刀医生.Text = patientCaseInfo.主刀医生;
            this.txt瘤周标本.Text = patientCaseInfo.瘤周标本;
            this.txt脑脊液标本.Text = patientCaseInfo.脑脊液标本;
            this.txt病理诊断.Text = patientCaseInfo.病理诊断;
            this.txt术后CTMRI.Text = patientCaseInfo.术后CTMRI;
            this.txt术后患者相片.Text = patientCaseInfo.术后患者相片;
            this.txt术前CTMRI.Text = patientCaseInfo.术前CTMRI;
            this.txt术前患者相片.Text = patientCaseInfo.术前患者相片;
            this.txt术中相片.Text = patientCaseInfo.术中相片;
            this.txt体表面积.Text = patientCaseInfo.体表面积;
            this.txt体重.Text = patientCaseInfo.体重;

            // Only the exact string "1" ticks the box; "0", null or any other value leaves it
            // unchecked.
            this.chk是否已归档.Checked = patientCaseInfo.是否已归档 == "1" ? true : false;
            this.txt录像编号.Text = patientCaseInfo.录像编号;
            this.txt其他标本.Text = patientCaseInfo.其他标本;
            this.txt化疗不良反应.Text = patientCaseInfo.化疗不良反应;
            this.txt化疗备注.Text = patientCaseInfo.化疗备注;
            this.txt化疗方案.Text = patientCaseInfo.化疗方案;
            this.txt化疗结束日期.Value = patientCaseInfo.化疗结束日期;
            this.txt化疗开始日期.Value = patientCaseInfo.化疗开始日期;
            this.txt基本信息备注.Text = patientCaseInfo.基本信息备注;
            this.txt身高.Text = patientCaseInfo.身高;
            this.txt疗效评价.Text = patientCaseInfo.疗效评价;
            // The numeric age is shown through ToString, so a stored 0 appears as "0" rather than
            // as a blank box.
            this.txt发病年龄.Text = patientCaseInfo.发病年龄.ToString();
            this.txt胶片地址.Text = patientCaseInfo.胶片地址;
            this.txt联系人1.Text = patientCaseInfo.联系人1;
            this.txt联系人2.Text = patientCaseInfo.联系人2;
            this.txt联系人3.Text = patientCaseInfo.联系人3;
            this.txt电话1.Text = patientCaseInfo.电话1;
            this.txt电话2.Text = patientCaseInfo.电话2;
            this.txt电话3.Text = patientCaseInfo.电话3;
            this.txt居住地址.Text = patientCaseInfo.居住地址;
            this.txt出生日期.Value = Convert.ToDateTime(patientCaseInfo.出生日期);
            this.txt手机1.Text = patientCaseInfo.手机1;
            this.txt手机2.Text = patientCaseInfo.手机2;
            this.txt手机3.Text = patientCaseInfo.手机3;
            this.txt手术备注.Text = patientCaseInfo.手术备注;
            this.txt手术方式.Text = patientCaseInfo.手术方式;
            this.txt手术名称.Text = patientCaseInfo.手术名称;
            this.txt术前患者相片.Text = patientCaseInfo.术前患者相片;
            this.txt手术日期.Value = patientCaseInfo.手术日期;
            this.txt首发复发.Text = patientCaseInfo.首发复发;
            this.txt邮编.Text = patientCaseInfo.邮编;
            this.txt入院日期.Value = Convert.ToDateTime(patientCaseInfo.入院日期);
            this.txt入院次数.Text = patientCaseInfo.入院次数;
            this.txt入院诊断.Text = patientCaseInfo.入院诊断;
            this.txt血液标本.Text = patientCaseInfo.血液标本;
            this.txt主管医生.Text = patientCaseInfo.主管医生;
		}	
		#endregion		

		#region 界面操作

		/// <summary>
		/// 检查输入是否有效
		/// </summary>
		/// <returns></returns>
		private bool CheckInput()
		{               
            #region 基本信息
            // The checks run from top to bottom and stop at the first failure. A failure shows a
            // tip, moves focus to that control and returns false; only when every check passes
            // does the method return true.
            if (string.IsNullOrEmpty(this.txt病理诊断.Text))
            {
                MessageUtil.ShowTips("病理诊断不能为空！");
                txt病理诊断.Focus();
                return false;
            }
            // The age may be left blank, but any text in it must be numeric.
            if (!string.IsNullOrEmpty(this.txt发病年龄.Text) && !this.txt发病年龄.Text.IsNumeric())
            {
                MessageUtil.ShowTips("发病年龄应为数字！");
                this.txt发病年龄.Focus();

                return false;
            }

            // now and minDate bound the birth date below: any value after the current moment or
            // before 1930-01-01 midnight is refused.
            DateTime now = DateTime.Now;
            DateTime minDate = Convert.ToDateTime("1930-01-01 00:00:00");
        
            // Each mobile number must be exactly 11 characters, but only when the matching contact
            // name is filled in. A blank contact skips the check; with a contact present, a
            // 10-character entry fails.
            if (!string.IsNullOrEmpty(this.txt联系人1.Text) && this.txt手机1.Text.Length != 11)
            {
                MessageUtil.ShowTips("手机号码1位数不正确！");
                this.txt手机1.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.txt联系人2.Text) && this.txt手机2.Text.Length != 11)
            {
                MessageUtil.ShowTips("手机号码2位数不正确！");
                this.txt手机2.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.txt联系人3.Text) && this.txt手机3.Text.Length != 11)
            {
                MessageUtil.ShowTips("手机号码3位数不正确！");
                this.txt手机3.Focus();
                return false;
            }
            // The range checks run only when the birth date picker shows text; for example,
            // 1929-12-31 is earlier than minDate and is rejected by the second test.
            if (this.txt出生日期.Text != "")
            {
                if (Convert.ToDateTime(this.txt出生日期.Value) > now)
                {
                    MessageUtil.ShowTips("出生日期不能大于当前日期！");
                    this.txt出生日期.Focus();
                    return false;
                }
                if (Convert.ToDateTime(this.txt出生日期.Value) < minDate)
                {
                    MessageUtil.ShowTips("出生日期不能小于1930-01-01！");
                    this.txt出生日期.Focus();
                    return false;
                }

            }

            if (string.IsNullOrEmpty(this.txt体重.Text.Trim()))
            {
                MessageUtil.ShowTips("体重不能为空");
                this.txt体重.Focus();
                return false;
            }
            if (!this.txt体重.Text.IsNumeric())
            {
                MessageUtil.ShowTips("体重只能输入数字");
                this.txt体重.Focus();
                return false;
            }
            if (Convert.ToDouble(this.txt体重.Text) < 0 || Convert.ToDouble(this.txt体重.Text) > 150)
            {
                MessageUtil.ShowTips("体重范围应在0-150之间");
                this.txt体重.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txt身高.Text.Trim()))
            {
                MessageUtil.ShowTips("身高不能为空");
                this.txt身高.Focus();
                return false;
            }
            if (!this.txt身高.Text.IsNumeric())
            {
                MessageUtil.ShowTips("身高只能输入数字");
                this.txt身高.Focus();
                return false;
            }
            // Follows the same pattern as weight, with an upper bound of 200: "200" passes and
            // "200.5" fails.
            if (Convert.ToDouble(this.txt身高.Text) < 0 || Convert.ToDouble(this.txt身高.Text) > 200)
            {
                MessageUtil.ShowTips("身高范围应在0-200之间");
                this.txt身高.Focus();
                return false;
            }

            // Body surface area is optional; only non-blank text is tested.
            if (!string.IsNullOrEmpty(this.txt体表面积.Text.Trim()))
            {
                if (!this.txt体表面积.Text.IsNumeric())
                {
                    MessageUtil.ShowTips("体表面积只能输入数字");
                    this.txt体表面积.Focus();
                    return false;
                }
            }
            // 药敏结果 is tested with IsNumeric alone, with no blank test before it.
            if (!this.txt药敏结果.Text.IsNumeric())
            {
                MessageUtil.ShowTips("药敏结果应为数字！");
                this.txt药敏结果.Focus();
                return false;
            }
            #endregion

            #region 住院信息
            // The duplicate-key check runs before the blank 住院号 test. CheckZYH returns false
            // whenever ID is set, so editing an existing record never trips it.
            if (CheckZYH() == true)
            {
                MessageUtil.ShowTips("住院号已经存在！");
                this.txt住院号.Focus();
                return false;
            }
                // Each field in this group is required, and the first empty one stops the check.
                if (string.IsNullOrEmpty(this.txt住院号.Text))
                {
                    MessageUtil.ShowTips("住院序号不能为空！");
                    txt住院号.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt姓名.Text))
                {
                    MessageUtil.ShowTips("姓名不能为空！");
                    txt姓名.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt最后诊断.Text))
                {
                    MessageUtil.ShowTips("最后诊断器官不能为空！");
                    txt最后诊断.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt入院诊断.Text))
                {
                    MessageUtil.ShowTips("入院诊断不能为空！");
                    txt入院诊断.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt手术方式.Text))
                {
                    MessageUtil.ShowTips("手术方式不能为空！");
                    txt手术方式.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt手术名称.Text))
                {
                    MessageUtil.ShowTips("手术名器官不能为空！");
                    txt手术名称.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt主刀医生.Text))
                {
                    MessageUtil.ShowTips("主刀医生不能为空！");
                    txt主刀医生.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt是否已归档.Text))
                {
                    MessageUtil.ShowTips("我已收集种子样本不能为空！");
                    txt是否已归档.Focus();
                    return false;
                }
            #endregion

            #region 治疗信息
                // Resection degree is optional but must be numeric when given.
                if (!string.IsNullOrEmpty(this.txt切除程度.Text) && !this.txt切除程度.Text.IsNumeric())
                {
                    MessageUtil.ShowTips("切除程度应为数字！");
                    this.txt切除程度.Focus();

                    return false;
                }
                
            #endregion



			return true;                
		}
        /// <summary>
        /// Returns true only in add mode, and only when the business layer reports an existing
        /// record whose 住院号 equals the entered text; the third argument is passed as null.
        /// </summary>
        private bool CheckZYH()
        {
            if (!string.IsNullOrEmpty(ID))
            {
                return false;
            }

            return bePatientCase.IsExistKey("住院号", txt住院号.Text, null);
        }
		/// <summary>
		/// 清空数据
		/// </summary>
		private void ClearData()
		{
			// Blanks the basic, hospitalization and image text fields by setting Text to empty.
			// ID, the checkbox, the contacts and the chemotherapy fields keep their values.
			this.txt住院号.Text="";
			this.txt病理号.Text = "";
			this.txt入院日期.Text = "";
			this.txt入院次数.Text = "";
			this.txt姓名.Text="";
			this.txt性别.Text="";
            this.txt出生日期.Text="";
            this.txt入院日期.Text = "";
			this.txt最后诊断.Text="";
			this.txt手术日期.Text="";
			this.txt手术方式.Text="";
			this.txt手术名称.Text="";
			this.txt主刀医生.Text="";
			this.txt药敏结果.Text="";
			this.txt切除程度.Text="";
			this.txt体重.Text="";
			this.txt身高.Text="";
			this.txt一般状况.Text="";
			this.txt肿瘤部位.Text="";
			this.txt肿瘤标本.Text="";
			this.txt血液标本.Text="";
			this.txt术前患者相片.Text="";
			this.txt术前CTMRI.Text="";
			this.txt术中相片.Text="";	
			this.txt术后患者相片.Text="";
			this.txt术后CTMRI.Text="";
        }

        #endregion

        #region 事件
        /// <summary>
        /// Attaches the five button handlers. Each call adds another subscription, so calling it
        /// twice without RemoveControlEventHandler in between makes each click run its handler
        /// twice.
        /// </summary>
        public void GetControlEventHandler() {             
            this.btnAdd.Click += btnAdd_Click;
            this.btnUpdate.Click += btnUpdate_Click;
            this.btnDelete.Click += btnDelete_Click;
            this.btnExportRep.Click += btnExportRep_Click;
            this.btnExit.Click +=btnExit_Click;
        }
        /// <summary>
        /// Detaches the same five handlers. Removing a delegate that is not attached leaves the
        /// event unchanged, so this can be called before GetControlEventHandler.
        /// </summary>
        public void RemoveControlEventHandler() {             
            this.btnAdd.Click -=btnAdd_Click;
            this.btnUpdate.Click -=btnUpdate_Click;
            this.btnDelete.Click -=btnDelete_Click;
            this.btnExportRep.Click -= btnExportRep_Click;
             this.btnExit.Click -=btnExit_Click;
        }

		/// <summary>
		/// 新增记录
		/// </summary>
		/// <param name="s"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, EventArgs e)
		{                       
			// Nothing is saved unless CheckInput passes.
			if (this.CheckInput() == true) 
			{
                PatientCaseInfo entity = GetPatientCase();
                 
                // Save's return value becomes the new ID string. This switches the form to edit
                // mode for later Update and Delete clicks and turns off the duplicate 住院号 check.
                ID = Convert.ToString(bePatientCase.Save(entity));

				MessageUtil.ShowTips("新增成功！");
                BindData();
                this.ActiveControl.Refresh();
			}
		}		

		
		/// <summary>
		/// 更改记录
		/// </summary>
		/// <param name="s"></param>
		/// <param name="e"></param>
		private void btnUpdate_Click(object sender, EventArgs e)
		{                       
            // Update needs a loaded or just-saved record; without an ID it only shows a tip.
            if (string.IsNullOrEmpty(ID)) {
                MessageUtil.ShowTips("未选择任何行");
                return;
            }
			if(CheckInput()==true)
			{
                PatientCaseInfo entity = GetPatientCase();
                // GetPatientCase carries the parsed ID as the key, and the boolean result chooses
                // between the success and failure messages.
                if (bePatientCase.Update(entity)) {
                    MessageUtil.ShowTips("已成功更改!");
                    BindData();
                    this.ActiveControl.Refresh();
                } else {
                    MessageUtil.ShowTips("更改失败!");
                }
			}	
		}
		private void btnDelete_Click(object sender, EventArgs e)
		{
           
          
            if (string.IsNullOrEmpty(ID)) {
                MessageUtil.ShowTips("未选择任何行");
                return;
            }
            // The record is deleted only after the user answers Yes, using ID parsed as an Int32
            // as the key.
            if (MessageUtil.ShowYesNoAndTips("是否要删除该病人记录！") == DialogResult.Yes) {
                if (bePatientCase.DeleteByID(Convert.ToInt32(ID))) {
                    MessageUtil.ShowTips("删除成功!");
                    BindData();
                    this.ActiveControl.Refresh();
                } else {
                    MessageUtil.ShowTips("删除失败!");
                }
            }
		}

        private void btnExportRep_Click(object s, EventArgs e) {
            // Like Update and Delete, this needs a selected record. Any exception inside the try
            // block is logged through LogTextHelper and its message is shown to the user.
            if (string.IsNullOrEmpty(ID)) {
                MessageUtil.ShowTips("未选择任何行");
                return;
            }
           

            try {

            } catch (Exception ex) {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }


           
        }
        #endregion


        #region 查找

		#endregion

        #region  粘帖
        private void R粘帖_Click(object sender, EventArgs e)
        {
             

        }
        private void txt学费_Leave(object sender, EventArgs e)
        {
        }



        #endregion

        

        #region 界面载入
        /// <summary>
		/// 窗口加载时，预先赋一些值
		/// </summary>
		/// <param name="e"></param>
		private void FrmCheckInManage_Load(object sender,System.EventArgs e)
		{
		}	

		#endregion
        
        #region BindData

        private void BindData() {
        }
        #endregion


        #region  首发复发
        private void rdo首发_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        #endregion


        #region GetDataFromClinicalComments
        private void btnDoctorApply_Click(object sender, EventArgs e)
        {



        }

        private void btnDrgApply_Click(object sender, EventArgs e)
        {
            

        }

        private void btn患者既往史复制_Click(object sender, EventArgs e)
        {
            

        }


        #endregion

        private void 患者基本信息_Load(object sender, EventArgs e)
        {


            // The year box of each of the three date pickers is preset to the current year,
            // formatted with the invariant culture.
            datePickerControl化疗结束日期.txtYear.Text = DateTime.Now.Year.ToString(CultureInfo.InvariantCulture);
            datePickerControl化疗开始日期.txtYear.Text = DateTime.Now.Year.ToString(CultureInfo.InvariantCulture);
            datePickerControl手术日期.txtYear.Text = DateTime.Now.Year.ToString(CultureInfo.InvariantCulture);

            // The three Focus calls run in this order, with the 手术日期 picker's year box last.
            datePickerControl化疗结束日期.txtYear.Focus();
            datePickerControl化疗开始日期.txtYear.Focus();
            datePickerControl手术日期.txtYear.Focus();
           
            // An empty ID opens the form in add mode. Otherwise the record with that integer key
            // is fetched and passed, together with the form, to AxControlUtil.RefreshData.
            if (string.IsNullOrEmpty(ID)) {
                btnAdd.Enabled = true;
                btnUpdate.Enabled = false;
                EnableControl();            
            } else {
                AxControlUtil.RefreshData(this, bePatientCase.Get(Convert.ToInt32(ID)));
            }
        }

        public FrmPatient FrmPatient { get; set; }

       

        /// <summary>
        /// Validates the input.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput() {
           
            // This check runs in a fixed order and returns false at the first failure. Each field
            // is trimmed before the blank test, so text made only of spaces counts as empty.
            // Failures are reported with ShowError and focus is not moved.
            if (string.IsNullOrEmpty(txt住院号.Text.Trim())) {
                MessageUtil.ShowError("住院号不能为空!");
                  
                return false;
            }

           if (string.IsNullOrEmpty(txt病理号.Text.Trim())) {
               MessageUtil.ShowError("病理号不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt姓名.Text.Trim())) {
               MessageUtil.ShowError("姓名不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt性别.Text.Trim())) {
               MessageUtil.ShowError("性别不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt最后诊断.Text.Trim())) {
               MessageUtil.ShowError("最后诊断不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt肿瘤标本.Text.Trim())) {
               MessageUtil.ShowError("肿瘤标本不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt肿瘤部位.Text.Trim())) {
               MessageUtil.ShowError("肿瘤部位不能为空!");

               return false;
           }
          
           if (string.IsNullOrEmpty(txt药敏结果.Text.Trim())) {
               MessageUtil.ShowError("药敏结果不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt一般状况.Text.Trim())) {
               MessageUtil.ShowError("一般状况不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt有无化疗项目.Text.Trim())) {
               MessageUtil.ShowError("有无化疗项目不能为空!");

               return false;
           }
            
           if (string.IsNullOrEmpty(txt主刀医生.Text.Trim())) {
               MessageUtil.ShowError("主刀医生不能为空!");

               return false;
           }
           if (string.IsNullOrEmpty(txt主管医生.Text.Trim())) {
               MessageUtil.ShowError("主管医生不能为空!");

               return false;
           }

           // The zip code is trimmed and checked by ValidateUtil.IsValidZip; unlike the other
           // checks in this method, this one reports through ShowTips.
           if (!ValidateUtil.IsValidZip(this.txt邮编.Text.Trim())) {
               MessageUtil.ShowTips("请录入六位数邮编");
               return false;
           }
           
			return true;
        }

        private void CleanForm()
        {
            // Clearing ID first puts the form back in add mode, so the next Add runs the duplicate
            // 住院号 check again and Save creates a new record. AxControlUtil.ClearControlValue then
            // resets the controls, and the buttons are set to the same state that Load uses for
            // add mode.
            ID = null;
            AxControlUtil.ClearControlValue(this);
            btnAdd.Enabled = true;
            btnUpdate.Enabled = false;
            EnableControl();
        }
        /// <summary>
        /// 开启按钮
        /// </summary>
        void EnableControl() {
        }
    }
}
