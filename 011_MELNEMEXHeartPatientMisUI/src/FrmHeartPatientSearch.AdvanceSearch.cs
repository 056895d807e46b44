/*
 * Builds an advanced-search dialog for heart patient records on first use and reuses it
 * afterwards. The dialog receives field types and column aliases from the HeartPatient business
 * layer, a comma-separated display column list, and one entry per searchable column. Each entry's
 * label is either fixed text or a lookup through Portal.GlobalControlInstance.GetDictData. When
 * the dialog raises ConditionChanged, the handler stores the new condition and reloads the patient
 * list.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatientSearch : BaseDock
    {
        #region 根据分类添加查询项
        private void BuildColumnList(object sender, EventArgs e)
        {
            // The form is built only on the first call, and later calls reopen the same instance.
            // Its column list and entered state therefore persist between openings, and the
            // handler below is attached once rather than on every click.
            if (advanceSearchForm == null)
            {
                advanceSearchForm = new FrmAdvanceSearch();

                #region 添加查询项

                // Field types and aliases are fetched from the business layer once per form
                // lifetime, not each time the dialog opens.
                advanceSearchForm.FieldTypeTable = BLLFactory<HeartPatient>.Instance.GetFieldTypeList();
                advanceSearchForm.ColumnNameAlias = BLLFactory<HeartPatient>.Instance.GetColumnNameAlias();
                // These 31 names match the keys passed to AddColumnListItem below, in the same
                // order, so keep both in step when adding or removing a column.
                advanceSearchForm.DisplayColumns = "EarliestHandleDateTime,MaterialMedicalChest,MaterialMedicalStomach,StatusRemark,AssessmentTime,SystolicBloodPress,BiMark,BiTime,Bilirubin,Albumin,BoneImaging,BoneReportResults,BoneOtherResult,BoneDesc,ChestCtReport,CtReportResults,ChestOther,ChestDesc,BodyCtReport,Ctreportresultsbody,BodyCtOther,BodyCtOther1,BodyCtDesc,BrainHead,PetHead,PetBodySstc,PetBody,PetBodyDesc,PrognosticNutritionIndex,DidNotReviewRemark,Count";

                #region 基本信息
 advanceSearchForm.AddColumnListItem("EarliestHandleDateTime", "最早处理时间", false);
 // Dictionary labels like this one are looked up once, while the form is being built, and the
 // resulting string is stored as the label.
 advanceSearchForm.AddColumnListItem("MaterialMedicalChest", Portal.GlobalControlInstance.GetDictData("医用材料评价一期-胸部"), false);
 advanceSearchForm.AddColumnListItem("MaterialMedicalStomach", Portal.GlobalControlInstance.GetDictData("医用材料评价一期-腹-总觉"), false);
 advanceSearchForm.AddColumnListItem("StatusRemark", Portal.GlobalControlInstance.GetDictData("状态备注"), false);
 advanceSearchForm.AddColumnListItem("AssessmentTime", Portal.GlobalControlInstance.GetDictData("评估时间"), true);
 advanceSearchForm.AddColumnListItem("SystolicBloodPress", Portal.GlobalControlInstance.GetDictData("收缩压"), true);
 advanceSearchForm.AddColumnListItem("BiMark", "BI", false);
 advanceSearchForm.AddColumnListItem("BiTime", "BI评估时间", false);
 advanceSearchForm.AddColumnListItem("Bilirubin", "胆红素", false);
 advanceSearchForm.AddColumnListItem("Albumin", Portal.GlobalControlInstance.GetDictData("白蛋白"), false);
 advanceSearchForm.AddColumnListItem("BoneImaging", Portal.GlobalControlInstance.GetDictData("骨显像SSTC"), false);
 advanceSearchForm.AddColumnListItem("BoneReportResults", Portal.GlobalControlInstance.GetDictData("骨显像-阳性部位"), false);
 advanceSearchForm.AddColumnListItem("BoneOtherResult", Portal.GlobalControlInstance.GetDictData("骨显像-其他"), false);
 advanceSearchForm.AddColumnListItem("BoneDesc", "骨显像描述", false);
 advanceSearchForm.AddColumnListItem("ChestCtReport", "胸部CTSSTC", false);
 advanceSearchForm.AddColumnListItem("CtReportResults", "CT显像-阳性部位", false);
 advanceSearchForm.AddColumnListItem("ChestOther", "CT结果-清除", false);
 advanceSearchForm.AddColumnListItem("ChestDesc", "胸部CT描述", false);
 advanceSearchForm.AddColumnListItem("BodyCtReport", "身体CTSSTC", false);
 advanceSearchForm.AddColumnListItem("Ctreportresultsbody", "身体CT显像-阳性部位", false);
 advanceSearchForm.AddColumnListItem("BodyCtOther", "身体CT-清除", false);
 advanceSearchForm.AddColumnListItem("BodyCtOther1", "身体CT-清除", false);
 advanceSearchForm.AddColumnListItem("BodyCtDesc", "身体CT-注解", false);
 advanceSearchForm.AddColumnListItem("BrainHead", "脑显像SSTC", false);
 advanceSearchForm.AddColumnListItem("PetHead", "PET-脑（中枢）", false);
 advanceSearchForm.AddColumnListItem("PetBodySstc", "PETSSTC", false);
 advanceSearchForm.AddColumnListItem("PetBody", "PET-全身", false);
 advanceSearchForm.AddColumnListItem("PetBodyDesc", "PET-全身-描述", false);
 advanceSearchForm.AddColumnListItem("PrognosticNutritionIndex", "预后营养指数", false);
 advanceSearchForm.AddColumnListItem("DidNotReviewRemark", "未取材复查原因备注", false);
 advanceSearchForm.AddColumnListItem("Count", "检查项数目", false);
 #endregion 

                #endregion

                // Subscribing inside the null check means each ConditionChanged event runs
                // OnConditionChanged exactly once.
                advanceSearchForm.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(OnConditionChanged);
            }

            // Shown modally on every call, including the first one that built the form.
            advanceSearchForm.ShowDialog();
        }

        void OnConditionChanged(SearchCondition e)
        {
            // The condition is stored before LoadPatients runs, so the requery starts only after
            // CurrentCondition holds the dialog's latest value.
            CurrentCondition = e;//赋值查询条件
            LoadPatients();//每次点击 条件控件都会根据条件重新查询pager数据
        }
        #endregion
    }
}
