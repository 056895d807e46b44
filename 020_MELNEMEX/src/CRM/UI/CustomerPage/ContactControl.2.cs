/*
 * Handles the contact page's add actions: one contact is entered through the edit dialog, or many
 * are imported from a spreadsheet whose rows become contact records one at a time. Both paths end
 * in LoadOneTypeData so the grid shows the saved rows. The single-add path reloads after the
 * dialog returns OK, and the import path reloads through the import form's DataSaved event. Each
 * imported row is matched to an existing customer by name before its contact is inserted.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.DictionaryDx;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.SecurityDx;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class ContactControl : BasePageControl
    {
        /// <summary>
        /// Opens the edit form bound to the current CustomerID, with the login user and function
        /// dictionary passed in before it is shown. The list is reloaded only when the dialog
        /// returns OK, so cancelling leaves the grid as it was.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) {
            FrmEditContact _frmEditContact = new FrmEditContact();
            _frmEditContact.DataSaved += _frmEditContact_DataSaved;
            _frmEditContact.CustomerID = CustomerID;
            _frmEditContact.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK != _frmEditContact.ShowDialog()) return;
            LoadOneTypeData();
        }

        private void grvContact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the double-click handler with null arguments, so that handler must
                // not depend on sender or e.
                grvContact_DoubleClick(null, null);
            }
        }

        private void btnNewBatch_Click(object sender, EventArgs e) {
            // The template name built from GraTAcr0Hu is handed to the import form both as it is
            // and resolved against the application's startup folder.
            string _localPath = string.Format("", GraTAcr0Hu);
            FrmImportExcelData _frmImport = new FrmImportExcelData();
            _frmImport.SetTemplate(_localPath, Path.Combine(Application.StartupPath, _localPath));
            // The import form passes each spreadsheet row to ExcelData_OnSaveData, and DataSaved
            // reloads the list once saving is done.
            _frmImport.SaveDataF = new FrmImportExcelData.SaveDataHandler(ExcelData_OnSaveData);
            _frmImport.DataSaved += DataSaved;
            _frmImport.ShowDialog();
        }

        #region ...数据加载及编辑处理

        private void DataSaved(object sender, EventArgs e)
        {
            LoadOneTypeData();
        }

        /// <summary>
        /// Maps one imported row to a ContactInfo and returns the result of inserting it. A row
        /// with an empty customer name is skipped by returning false, while a name with no matching
        /// customer throws ArgumentException instead.
        /// </summary>
        private bool ExcelData_OnSaveData(DataRow row)
        {
            bool ret = false;
            DateTime birthday;
            CustomerInfo ci;

            string customerName = row[""].ToString();
            if (string.IsNullOrEmpty(customerName))
                return false;

            ci = (CustomerInfo)BLLFactory<Customer>.Instance.GetCustomerInfo(customerName);
            if (ci == null)
                throw new ArgumentException(string.Format("", customerName));

            DateTime minDate = Convert.ToDateTime("");

            ContactInfo _info = new ContactInfo();
            // The contact is linked by the found customer's ID, not by the name typed in the row.
            _info.CustomerID = ci.ID;
            _info.ContactName = row[""].ToString();
            _info.DutyName = row[""].ToString();
            _info.Sex = row[""].ToString();

            // Birthday is set only when the cell parses as a date later than minDate, and
            // otherwise keeps its default. AnniversaryDay below follows the same rule and reuses
            // the birthday variable.
            bool Mkr_Birthday = DateTime.TryParse(row[""].ToString(), out birthday);
            if (Mkr_Birthday && birthday > minDate)
                _info.Birthday = birthday;

            _info.HandPhone = row[""].ToString();
            _info.Phone = row[""].ToString();
            _info.Fax = row[""].ToString();
            _info.Email = row[""].ToString();
            _info.MsnQq = row[""].ToString();
            _info.PostNo = row[""].ToString();
            _info.Addr = row[""].ToString();
            _info.WorkUnit = row[""].ToString();
            _info.FavoriteActivity = row[""].ToString();
            _info.Nationality = row[""].ToString();
            _info.KeyPosition = row[""].ToString();
            _info.Description = row[""].ToString();
            _info.KeyPerson = row[""].ToString();
            _info.Company = row[""].ToString();
            _info.Character = row[""].ToString();
            _info.LDTall = row[""].ToString();
            _info.Zip = row[""].ToString();
            _info.SalesAge = row[""].ToString();
            _info.TenementAddr = row[""].ToString();
            _info.Title = row[""].ToString();
            _info.HomePhone = row[""].ToString();
            _info.OfficePhone = row[""].ToString();
            _info.OfficeAddress = row[""].ToString();
            _info.HomeAddress = row[""].ToString();
            _info.Hobby = row[""].ToString();
            _info.Animal = row[""].ToString();
            _info.Constellation = row[""].ToString();
            _info.MarriageStatus = row[""].ToString();
            _info.Health = row[""].ToString();
            _info.Education = row[""].ToString();
            _info.GraduateSchool = row[""].ToString();
            _info.Major = row[""].ToString();
            _info.NativePlace = row[""].ToString();
            _info.BloodType = row[""].ToString();
            _info.Religion = row[""].ToString();
            _info.Height = row[""].ToString();
            _info.Weight = row[""].ToString();
            _info.IDCardNo = row[""].ToString();
            _info.Relation = row[""].ToString();
            _info.Introduction = row[""].ToString();
            _info.Source = row[""].ToString();
            _info.Note = row[""].ToString();
            _info.Department = row[""].ToString();

            Mkr_Birthday = DateTime.TryParse(row[""].ToString(), out birthday);
            if (Mkr_Birthday && birthday > minDate)
                _info.AnniversaryDay = birthday;

            ret = BLLFactory<Contact>.Instance.Insert(_info);

            return ret;
        }
        #endregion


    }
}
