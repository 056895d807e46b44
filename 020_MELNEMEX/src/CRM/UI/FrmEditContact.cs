/*
 * A DevExpress edit form for one contact record, built on BaseEditForm, that holds a ContactInfo
 * instance and the id of the customer the contact belongs to. CheckInput overrides the base
 * validation hook and rejects the input when any of three required text fields is blank.
 * InitDictItem loads the selectable items of the combo and checked-combo editors: most come from
 * dictionary bindings, and the province list is read from the Province business object. The
 * editors and layout items are declared as fields of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Dictionary;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContact : BaseEditForm
    {
        /// <summary>
        /// Runs InitializeComponent first so the editor and layout fields are created before any
        /// other member uses them; until that call they are still null.
        /// </summary>
        public FrmEditContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created when the form is constructed, so it is never null when the form first opens;
        /// nothing in this code replaces or fills it.
        /// </summary>
        ContactInfo info = new ContactInfo();

        /// <summary>
        /// Starts as null like the other control fields.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The numbered names such as textEdit4 or comboBoxEdit7 say nothing about the value they
        /// edit. Only txtName, txtHandNo and txtCustomer take part in CheckInput, and the list
        /// editors get their items in InitDictItem.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtCustomer;
        private TextEdit txtName;
        private TextEdit txtHandNo;
        private TextEdit textEdit4;
        private DateEdit dateEdit1;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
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
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private AttachmentControl attachmentControl1;
        private LayoutControlItem layoutControlItem25;
        private MemoEdit txtNote;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem26;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem27;
        private ComboBoxEdit comboBoxEdit3;
        /// <summary>
        /// This and the next two are CheckedComboBoxEdit controls, so the user can tick several
        /// items at once rather than one.
        /// </summary>
        private CheckedComboBoxEdit txtHobby;
        private CheckedComboBoxEdit txtCareFocus;
        private CheckedComboBoxEdit txtInterestDemand;
        private ComboBoxEdit comboBoxEdit4;
        private ComboBoxEdit comboBoxEdit5;
        /// <summary>
        /// The tab control puts the editors on two pages, and the second page has its own
        /// layoutControl2 with its own items.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private LayoutControl layoutControl2;
        private TextEdit textEdit14;
        private TextEdit textEdit15;
        private TextEdit textEdit16;
        private TextEdit textEdit17;
        private TextEdit textEdit18;
        private TextEdit textEdit19;
        private TextEdit textEdit20;
        private TextEdit textEdit21;
        private DateEdit dateEdit2;
        private TextEdit textEdit22;
        private DateEdit dateEdit3;
        private ComboBoxEdit comboBoxEdit6;
        private ComboBoxEdit comboBoxEdit7;
        private ComboBoxEdit comboBoxEdit8;
        private ComboBoxEdit comboBoxEdit9;
        private ComboBoxEdit comboBoxEdit10;
        /// <summary>
        /// Unlike the other combo boxes, txtProvince is not bound to a dictionary; its items are
        /// rebuilt from the Province records in InitDictItem.
        /// </summary>
        private ComboBoxEdit txtProvince;
        private ComboBoxEdit comboBoxEdit11;
        private ComboBoxEdit comboBoxEdit12;
        private ComboBoxEdit comboBoxEdit13;
        private ComboBoxEdit comboBoxEdit14;
        private ComboBoxEdit comboBoxEdit15;
        private ComboBoxEdit comboBoxEdit16;
        private MemoEdit txtIntroduce;
        private ComboBoxEdit comboBoxEdit17;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private ComboBoxEdit comboBoxEdit18;
        private ComboBoxEdit comboBoxEdit19;
        private ComboBoxEdit comboBoxEdit20;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private CheckedListBoxControl checkedListBoxControl1;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem15;
        private EmptySpaceItem emptySpaceItem16;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem18;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem56;
        private SimpleButton simpleButton3;
        private LayoutControlItem layoutControlItem57;

        /// <summary>
        /// Backing field for CustomerID. It stays null until a caller sets the property, and
        /// nothing in this code reads it.
        /// </summary>
        private string customerID;

        /// <summary>
        /// A plain pass-through property with no checks, so null, empty or any other string is
        /// stored as given.
        /// </summary>
        public string CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        /// <summary>
        /// Validates the three required fields in the order txtName, txtHandNo, txtCustomer. The
        /// else-if chain stops at the first empty field, so only one tip is shown and focus lands
        /// on that field rather than on a later one. A field holding only spaces counts as empty
        /// because of the Trim. Returns false as soon as any one of the three is blank; the other
        /// fields on the form are not checked here.
        /// </summary>
        public override bool CheckInput()
        {
            // Stays true only when none of the three branches runs, so a form with all three
            // fields filled returns true.
            bool result = true;

            // Order matters: if both txtName and txtCustomer are blank, the user is sent to
            // txtName first and sees the txtCustomer tip only on the next attempt.
            if (this.txtName.Text.Trim().Length == 0)
            {
                // The tip is shown before focus moves, so when the message closes the cursor is
                // already in the field to fix.
                MessageDxUtil.ShowTips("");
                this.txtName.Focus();
                result = false;
            }
            else if (this.txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("");
                this.txtHandNo.Focus();
                result = false;
            }
            else if (this.txtCustomer.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("");
                this.txtCustomer.Focus();
                result = false;
            }

            return result;
        }

        private void InitDictItem()
        {
            // Seventeen editors are bound here, one call each. comboBoxEdit10, 11, 12, 18, 19 and
            // 20 get no items from this method, and txtProvince is filled separately below.
            comboBoxEdit1.BindDictItems("");
            comboBoxEdit2.BindDictItems("");
            comboBoxEdit4.BindDictItems("");
            comboBoxEdit5.BindDictItems("");
            // These three checked-combo editors get their items through the same BindDictItems
            // extension as the single-choice combo boxes.
            txtInterestDemand.BindDictItems("");
            txtCareFocus.BindDictItems("");
            txtHobby.BindDictItems("");
            comboBoxEdit3.BindDictItems("");
            comboBoxEdit9.BindDictItems("");
            comboBoxEdit6.BindDictItems("");
            comboBoxEdit7.BindDictItems("");
            comboBoxEdit8.BindDictItems("");
            comboBoxEdit13.BindDictItems("");
            comboBoxEdit15.BindDictItems("");
            comboBoxEdit14.BindDictItems("");
            comboBoxEdit17.BindDictItems("");
            comboBoxEdit16.BindDictItems("");

            // BeginUpdate holds back redrawing while the list is rebuilt, so the editor updates
            // once at EndUpdate rather than once per added province.
            txtProvince.Properties.BeginUpdate();
            // Clearing first means a second call to InitDictItem replaces the list instead of
            // adding every province again.
            txtProvince.Properties.Items.Clear();
            // Every province returned is added in the order GetAll returns it; an empty list
            // leaves txtProvince with no items to choose.
            List<ProvinceInfo> provinceList = BLLFactory<Province>.Instance.GetAll();
            foreach (ProvinceInfo province in provinceList)
            {
                // Each item pairs the shown ProvinceName with the province ID turned into a
                // string, so a province whose ID is 12 is stored as the value "12".
                txtProvince.Properties.Items.Add(new CListItem(province.ProvinceName, province.ID.ToString()));
            }
            // Must pair with the BeginUpdate above; the editor does not show the new items until
            // this call ends the update.
            txtProvince.Properties.EndUpdate();
        }
    }
}
