/*
 * Builds a query filter from the search form's controls, runs a paged query through the business
 * layer and shows the results in the pager grid. It also opens the add dialog and the Excel import
 * dialog, and reloads the grid when either finishes. CreateSearchClauseBySearchControl reuses
 * CurrentCondition when it is set and otherwise builds a fresh SearchCondition from every control.
 * The search button and the Enter key clear CurrentCondition first, so those paths always rebuild
 * the filter from the controls. LoadPatients is the shared refresh path used by search, add and
 * import completion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.WinControl;

namespace  MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    public partial class FrmHeartPatientSearch : BaseDock
    {
        /// <summary>
        /// 根据查询条件构造SQL语句的Where条件
        /// </summary>
        private string CreateSearchClauseBySearchControl()
		{
			// A stored CurrentCondition takes precedence, and when it is non-null none of the
			// control values below are read.
			SearchCondition sc = CurrentCondition;
			if (sc == null)
			{
				// Each condition pairs a column expression from the string resources with a
				// control value, and the combo boxes are matched with the Like operator.
				sc = new SearchCondition();
				sc.AddCondition(StringResources.rDSaDvQdkg(17576), AdmissionTypeCombo.Text.Trim(), SqlOperator.Like);
				// The range helpers take a From and a To control, so one call can add a lower
				// bound, an upper bound or both for the same column.
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(17586), PatientCodeFrom, PatientCodeTo);
				AddDateSearchCondition(sc, StringResources.rDSaDvQdkg(17596), VisitDateFrom, VisitDateTo);
				// Null is passed as the lower control, so this column gets only an upper bound,
				// taken from CutoffDate.
				AddDateSearchCondition(sc, StringResources.rDSaDvQdkg(17624), null, CutoffDate);
				AddDateSearchCondition(sc, StringResources.rDSaDvQdkg(17646), DischargeDateFrom, DischargeDateTo);
				AddDateSearchCondition(sc, StringResources.rDSaDvQdkg(17674), FollowUpFrom, FollowUpTo);
				// The ward and status combo texts are passed without Trim, unlike the other
				// combos, so any surrounding spaces become part of the matched value.
				sc.AddCondition(StringResources.rDSaDvQdkg(17694), WardCombo.Text, SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17726), StatusCombo.Text, SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17748), EducationCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17778), MaritalStatusCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17804), GenderCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17840), TreatmentCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17864), OccupationCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17894), ExerciseCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17902), DrinkingCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17910), SmokingCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(17932), BloodTypeCombo.Text.Trim(), SqlOperator.Like);
				// The name, phone, card and address controls go through AddNumericSearchCondition,
				// while age, weight and height below use the separate
				// AddNumericRangeSearchCondition helper.
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(17950), NameFrom, NameTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(17992), PhoneFrom, PhoneTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18026), CardNoFrom, CardNoTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18038), AddressFrom, AddressTo);
				sc.AddCondition(StringResources.rDSaDvQdkg(18054), HeartDiseaseCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18068), NyhaClassCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18078), CategoryCombo.Text.Trim(), SqlOperator.Like);
				AddNumericRangeSearchCondition(sc, StringResources.rDSaDvQdkg(18106), AgeFrom, AgeTo);
				AddNumericRangeSearchCondition(sc, StringResources.rDSaDvQdkg(18134), WeightFrom, WeightTo);
				AddNumericRangeSearchCondition(sc, StringResources.rDSaDvQdkg(18162), HeightFrom, HeightTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18202), PressureFrom, PressureTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18216), PulseFrom, PulseTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18232), BmiFrom, BmiTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18248), ScoreFrom, ScoreTo);
				AddNumericSearchCondition(sc, StringResources.rDSaDvQdkg(18264), LevelFrom, LevelTo);
				sc.AddCondition(StringResources.rDSaDvQdkg(18280), InsuranceCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18302), DiagnosisCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18328), ResultCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18352), OutcomeCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18388), ProvinceCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18418), CityCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18452), DistrictCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18482), DepartmentCombo.Text.Trim(), SqlOperator.Like);
				sc.AddCondition(StringResources.rDSaDvQdkg(18506), FollowUpCombo.Text.Trim(), SqlOperator.Like);
			}

            // The built SQL is cast to string, and every occurrence of a resource-provided
            // fragment is removed before the clause is returned.
            string retStr = ((string)BuildSearchConditionSql(sc)).Replace(StringResources.rDSaDvQdkg(18526), "");
            return retStr;
		}

        private void btn_Search_Click(object sender, EventArgs e)
        {

            // Clearing the stored condition makes CreateSearchClauseBySearchControl build the
            // filter from the current control values.
            CurrentCondition = null;//清除原来的查询条件
            LoadPatients();

        }

        private void LoadPatients()
        {
            // The display columns and column aliases are set before the query, so the grid shows
            // the new page with its configured headers.
            SetDisplayColumns(GridPager, StringResources.rDSaDvQdkg(18540));
            GridPager.ColumnNameAlias = BLLFactory<HeartPatient>.Instance.GetColumnNameAlias();

            //获得SQL语句的Where字句
            string strWhereClause = this.CreateSearchClauseBySearchControl();

            // The pager's PagerInfo is passed along, so the query returns the page that the pager
            // describes rather than every matching row.
            List<HeartPatientInfo> lstHeartPatientInfo = BLLFactory<HeartPatient>.Instance.FindWithPager(strWhereClause,
                GridPager.PagerInfo);
            // The list is wrapped in a SortableBindingList so the grid can sort the rows it is
            // bound to.
            SetDataSource(GridPager, new SortableBindingList<HeartPatientInfo>(lstHeartPatientInfo));
            SetPrintTitle(GridPager, StringResources.rDSaDvQdkg(18766));

        }

        private void OnAddClicked(object sender, EventArgs e)
        {
            FrmEditHeartPatient dlg = new FrmEditHeartPatient();
            // The save handler is attached before ShowDialog so that saves made inside the dialog
            // reach OnEditFormDataSaved. The grid reloads only when the dialog returns OK.
            AddDataSavedHandler(dlg, new EventHandler(OnEditFormDataSaved));
            if (DialogResult.OK != dlg.ShowDialog())
                return;
            LoadPatients();
        }


        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a search, and every other key is ignored here.
            if (e.KeyCode != Keys.Return)
                return;

            // Null sender and arguments are passed because btn_Search_Click does not use either of
            // them.
            btn_Search_Click(null, null);
        }
        private void OnImportClicked(object sender, EventArgs e)
        {
            // The template file name is formatted from ImportDirectory, then passed both as given
            // and combined with the application startup path.
            string strXmlFile = string.Format(StringResources.rDSaDvQdkg(18790), ImportDirectory);

            FrmImportExcelData frmImportExcelData = new FrmImportExcelData();
            SetImportTemplate(frmImportExcelData, strXmlFile, Path.Combine(Application.StartupPath, strXmlFile));
            // ParseRowAndInsert is registered as the save handler, and OnImportFinished as the
            // refresh handler that reloads the grid.
            AddDataSaveHandler(frmImportExcelData, new FrmImportExcelData.SaveDataHandler(ParseRowAndInsert));
            AddRefreshDataHandler(frmImportExcelData, new EventHandler(OnImportFinished));
            // The dialog result is ignored, so any reload after an import depends only on the
            // refresh handler.
            frmImportExcelData.ShowDialog();
        }

        private void OnImportFinished(object sender, EventArgs e)
        {
            // CurrentCondition is not cleared here, so a stored condition is reused for the
            // reload.
            LoadPatients();
        }

    }
}
