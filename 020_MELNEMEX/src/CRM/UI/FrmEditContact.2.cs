using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.BLL;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Aspose.Cells;
using MELNEMEX.Security.UI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContact : BaseEditForm
    {
        /// <summary>
        /// Record shown on the form. DisplayGroup and DisplayAttachment read it unguarded, so it
        /// must be non-null before DisplayData reaches them; ClearScreen supplies a fresh instance
        /// for a new contact.
        /// </summary>
        private ContactInfo _Info = new ContactInfo();

        public override void DisplayData()
        {
            // Runs before any field is filled, so whatever it sets up is in place before the
            // record's values are written to the controls.
            VGG4NilEvc();

            if (!string.IsNullOrEmpty(ID))
            {
                ContactInfo info = BLLFactory<Contact>.Instance.FindByID(ID);
                if (info != null)
                {
                    _Info = info;
                    // CustomerID is taken from the stored record, so an existing contact always
                    // shows its own customer even if the form was opened with another one.
                    CustomerID = _Info.Customer_ID;
                    rKty60hmyu.Text = _Info.Name;
                    z0AywCX7ow.Text = _Info.HandNo;
                    R1SyCwP64f.Text = _Info.IDCarNo;
                    mBxyWceBP8.DateTime = _Info.Birthday;
                    pJLVDSG0y8.Text = _Info.Sex;
                    PKsyRQjInp.Text = _Info.OfficePhone;
                    Ya2yZT4wQK.Text = _Info.HomePhone;
                    DhAyUbl1Vv.Text = _Info.Mobile;
                    ovYyf65Jnl.Text = _Info.Fax;
                    Ya3yTwNl5B.Text = _Info.Address;
                    HualHQuAuk.Text = _Info.ZipCode;
                    jZQy1e5JUB.Text = _Info.Email;
                    g76yMoblmQ.Text = _Info.Qq;
                    FLCylSQWda.Text = _Info.Note;
                    v4wlMw7RDd.EditValue = _Info.Importance;
                    lRwlgkoKXG.EditValue = _Info.Recognition;
                    KyAl1BkpI7.EditValue = _Info.RelationShip;
                    RXtljDVntg.Text = _Info.ResponseDemand;
                    McPl5ehIb9.Text = _Info.GraduateSchool;
                    Cl0lTerfp5.Text = _Info.Eduction;
                    lIRlfT7h5r.Text = _Info.HealthCondition;
                    MRAlZiv1a6.Text = _Info.Smoking;
                    VsrlU8Fdda.Text = _Info.Drink;
                    FnQyVjsYbV.Text = _Info.Nationality;
                    Nv3yowBInh.Text = _Info.Hometown;
                    YBGyjy514f.Text = _Info.Titles;
                    OsPlAJ01he.Text = _Info.Department;
                    DTHlkFUNx9.Text = _Info.BodyType;
                    g1QlOkA1o3.Text = _Info.Animal;
                    ne1lmGwjk8.Text = _Info.Constellation;
                    rfQlEKfuUl.Text = _Info.Province;
                    zfTlXvGGxX.Text = _Info.City;
                    Keqy8kVnuc.Text = _Info.MarriageStatus;
                    L3jyrTDmKt.Text = _Info.Hobby;
                    hd9yzBHKOO.Text = _Info.CareFocus;
                    KUulDGYdJG.Text = _Info.InterestDemand;
                    BYXVE4haOI.Text = _Info.JobType;
                    jIBVXauHIO.Text = _Info.Rank;
                    FCblu6ls8a.Text = _Info.Height;
                    U0slLFq6px.Text = _Info.Weight;
                    j0ul6NODwJ.Text = _Info.Vision;
                    WjXlsshpvo.Text = _Info.Introduce;
                    jZqlwaD1QW.Text = SecurityHelper.GetFullNameByID(_Info.Creator);
                    A2IlCHctp1.DateTime = _Info.CreateTime;
                    I6llWnqpTN.Text = SecurityHelper.GetFullNameByID(_Info.Editor);
                    mhxlRMXFBn.DateTime = _Info.EditTime;

                    // A deleted record still loads and shows, but its caption is marked in red so
                    // it is not taken for an active contact.
                    if (_Info.Deleted)
                    {
                        VTll0gM710.Text = "(已删除)";
                        VTll0gM710.AppearanceItemCaption.ForeColor = Color.Red;
                    }
                }

                // Save is enabled by the edit right even when no record matched the ID, so in that
                // case OK stays available over empty fields.
                btnOK.Enabled = HasFunction("Contact/Edit");
            }
            else//新增
            {
                // The add-another button follows the add right only for a new contact; in edit
                // mode it is left as it was.
                btnOK.Enabled = HasFunction("Contact/Add");
                btnAdd.Enabled = btnOK.Enabled;

                // For a new contact the audit fields show the current user and time as a preview.
                mhxlRMXFBn.DateTime = DateTime.Now;
                I6llWnqpTN.Text = LoginUserInfo.FullName;
                A2IlCHctp1.DateTime = DateTime.Now;
                jZqlwaD1QW.Text = LoginUserInfo.FullName;
            }

            if (!string.IsNullOrEmpty(CustomerID))
            {
                kQqyLxHqUW.Text = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                // With no customer known, the customer selection panel is shown so one can be
                // chosen.
                SM1Vgvwgrq.ContentVisible = true;
            }

            // Order matters: DisplayAttachment reads the customer name written just above, so the
            // name must be set first.
            DisplayGroup();
            DisplayAttachment(_Info);
        }

        /// <summary>
        /// 显示联系人组
        /// </summary>
        void DisplayGroup()
        {
            List<ContactGroupInfo> listgroup = MELNEMEX.Framework.ControlUtil.BLLFactory<ContactGroup>.Instance.GetByContact(_Info.ID);
            List<string> lstname = new List<string>();
            foreach (ContactGroupInfo temp in listgroup)
            {
                lstname.Add(temp.ID);
            }

            // Every group in the current user's tree is listed; only groups the contact already
            // belongs to are ticked, matched by ID.
            List<ContactGroupNodeInfo> list = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.ContactGroup>.Instance.GetTree(LoginUserInfo.ID.ToString());
            // BeginUpdate/EndUpdate keep the list from repainting once per added item.
            DveVHoNAN8.BeginUpdate();
            DveVHoNAN8.Items.Clear();
            foreach (ContactGroupNodeInfo temp in list)
            {
                bool bl = lstname.Contains(temp.ID);
                DveVHoNAN8.Items.Add(new MELNEMEX.Framework.Commons.CListItem(temp.Name, temp.ID), bl);
            }
            DveVHoNAN8.EndUpdate();
        }

        /// <summary>
        /// 显示附件
        /// </summary>
        private void DisplayAttachment(ContactInfo info)
        {
            // GUID and user are always set, so attachments can be shown even without a customer.
            id9y4GJhst.AttachmentGUID = info.AttachGUID;
            id9y4GJhst.userId = LoginUserInfo.Name;

            string customerName = kQqyLxHqUW.Text;
            // Without a customer name there is no folder to use, so the panel is left
            // uninitialised.
            if (string.IsNullOrEmpty(customerName))
            {
                return;
            }

            // Attachments are grouped in a folder per customer name, e.g. a customer named Acme
            // gives "Customer/Acme".
            string attachmentDir = string.Format("Customer/{0}", customerName);
            id9y4GJhst.Init(attachmentDir, CustomerID, LoginUserInfo.Name);
        }

        public override void ClearScreen()
        {
            // A blank record keeps _Info non-null for the display methods that read it.
            _Info = new ContactInfo();

            base.ClearScreen();
        }
    }
}
