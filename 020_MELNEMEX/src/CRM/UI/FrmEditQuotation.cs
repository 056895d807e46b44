/*
 * Backs a quotation edit form with header fields, a contact picker and a grid of product detail
 * lines. The constructor wires the contact picker and the grid to handlers and loads the product
 * lookup list. GetDetailTable builds the rows the grid edits: empty for a new record, or the
 * stored detail lines for the order number in the form. Choosing a product in a row copies that
 * product's data into the row's other cells. CheckInput checks the order number and the name
 * fields.
 */
namespace MELNEMEX.CRM.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using MELNEMEX.Attachment;
    using MELNEMEX.Attachment.UI;
    using MELNEMEX.CRM.BLL;
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.CRM.UI.Controls;
    using MELNEMEX.Dictionary;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    public partial class FrmEditQuotation : BaseEditForm
    {
        /// <summary>
        /// Read and written only through the CustomerID property.
        /// </summary>
        private string customerID;
        private QuotationInfo tempInfo = new QuotationInfo();
        private MELNEMEX.CRM.UI.Controls.ContactUserControl contactControl;
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtName;
        private TextEdit txtOrderNo;
        private TextEdit txtContactPhone;
        private TextEdit txtContact;
        private SpinEdit spinEdit1;
        private SpinEdit spinEdit2;
        private SpinEdit spinEdit3;
        private SpinEdit spinEdit4;
        private DateEdit dateEdit1;
        private TextEdit textEdit1;
        private DateEdit dateEdit2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private MemoEdit txtNote;
        private ComboBoxEdit comboBoxEdit1;
        private AttachmentControl attachmentControl1;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem6;
        private SpinEdit spinEdit5;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private MELNEMEX.CRM.UI.Controls.OperatorSelectControl operatorSelectControl1;

        public string CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }

        /// <summary>
        /// Events are hooked only after InitializeComponent, because the controls they attach to
        /// are created there.
        /// </summary>
        public FrmEditQuotation()
        {
            this.InitializeComponent();

            this.contactControl.OnSelectedChanged += new ContactUserControl.SelectedChanged(this.contactControl_SelectedChanged);
            // The product list behind the grid's product lookup is loaded once, when the form is
            // built, so products that come into use later do not show until a new form is opened.
            this.repositoryItemSearchLookUpEdit1.DataSource = BLLFactory<Product>.Instance.GetAllInUsed();
            this.gridView1.ShowingEditor += new CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
        }

        /// <summary>
        /// Fields are checked in order and only the first empty one is reported and focused. Text
        /// of only spaces counts as empty because of Trim, so an order number of "   " fails the
        /// first check and the name is not checked at all.
        /// </summary>
        public override bool CheckInput()
        {
            bool result = true;
            if (this.txtOrderNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("<tip 1>");
                this.txtOrderNo.Focus();
                result = false;
            }
            else if (this.txtName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("<tip 2>");
                this.txtName.Focus();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Fills the combo box from the dictionary entries named in the comma-separated string.
        /// </summary>
        private void InitDictItem()
        {
            this.comboBoxEdit1.BindDictItems("询价4100,报价423");
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs whenever any cell in the detail grid changes. Only a change to the ProductID column
        /// does anything, so the SetRowCellValue calls below, which target other columns, return at
        /// once when they raise this event again.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "ProductID")
            {
                return;
            }

            // The chosen product ID is looked up again in the product store, rather than read from
            // the lookup's list, to get the full product record.
            ProductInfo product = BLLFactory<Product>.Instance.FindByID(e.Value.ToString(), null);
            if (product != null)
            {
                this.gridView1.SetRowCellValue(e.RowHandle, "ProductName", product.ProductName);
                this.gridView1.SetRowCellValue(e.RowHandle, "Specification", product.Specification);
                this.gridView1.SetRowCellValue(e.RowHandle, "Model", product.Model);
                this.gridView1.SetRowCellValue(e.RowHandle, "Unit", product.Unit);
                this.gridView1.SetRowCellValue(e.RowHandle, "MaterialCode", product.MaterialCode);
                this.gridView1.SetRowCellValue(e.RowHandle, "Color", product.Color);
                this.gridView1.SetRowCellValue(e.RowHandle, "Price", product.Price);
            }
            else
            {
                this.gridView1.SetRowCellValue(e.RowHandle, "ProductName", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Specification", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Model", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Unit", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "MaterialCode", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Color", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Price", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Quantity", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "Note", DBNull.Value);
                this.gridView1.SetRowCellValue(e.RowHandle, "DeliveryDate", DBNull.Value);
            }
        }

        /// <summary>
        /// Returns the table that backs the detail grid, with the same column names the
        /// CellValueChanged handler writes to.
        /// </summary>
        public DataTable GetDetailTable()
        {
            // Column spec: a name alone or a name with a |type suffix. ID carries the stored row's
            // key for each loaded line.
            string columns = "ID,ProductID,ProductName,Specification,Model,Unit,MaterialCode,Color,Price|decimal,Quantity|int,Note,DeliveryDate|DateTime";
            DataTable table = DataTableHelper.CreateTable(columns);
            // An empty ID means a new quotation with nothing stored yet, so the empty but fully
            // shaped table is returned and the grid starts with no rows.
            if (string.IsNullOrEmpty(this.ID))
            {
                return table;
            }

            // Detail lines are found by the order number in txtOrderNo, not by ID, so that field
            // must already hold the record's order number when this is called.
            List<QuotationDetailInfo> list = BLLFactory<QuotationDetail>.Instance.FindByOrderNo(this.txtOrderNo.Text, null);
            foreach (QuotationDetailInfo detail in list)
            {
                DataRow row = table.NewRow();
                row["ID"] = detail.ID;
                row["ProductID"] = detail.ProductID;
                row["ProductName"] = detail.ProductName;
                row["Specification"] = detail.Specification;
                row["Model"] = detail.Model;
                row["Unit"] = detail.Unit;
                row["MaterialCode"] = detail.MaterialCode;
                row["Color"] = detail.Color;
                row["Price"] = detail.Price;
                row["Quantity"] = detail.Quantity;
                row["Note"] = detail.Note;
                // A delivery date equal to 1900-01-01 is treated as no date and the cell is left
                // DBNull. A detail stored with that date shows an empty cell, while any other
                // date, such as 2024-03-05, is shown as stored.
                if (detail.DeliveryDate != Convert.ToDateTime("1900-1-1"))
                {
                    row["DeliveryDate"] = detail.DeliveryDate;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Runs when a contact is picked. The contact's name and mobile number replace whatever was
        /// typed in the two contact fields.
        /// </summary>
        private void contactControl_SelectedChanged(ContactInfo data)
        {
            this.txtContact.Text = data.Name;
            this.txtContactPhone.Text = data.Mobile;
        }
    }
}
