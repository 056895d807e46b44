using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Attachment.UI;
using MELNEMEX.CRM.UI.Controls;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户投诉 dialog: the designer code, which was not recovered.
    /// </summary>
    public partial class FrmEditComplaint
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtCustomer = new TextEdit();
            this.simpleButton2 = new SimpleButton();
            this.txtComplaintNo = new TextEdit();
            this.txtComplaintDate = new DateEdit();
            this.txtContact = new ContactUserControl();
            this.txtTel = new TextEdit();
            this.txtEmail = new TextEdit();
            this.txtSource = new ComboBoxEdit();
            this.txtReason = new ComboBoxEdit();
            this.txtCategory = new ComboBoxEdit();
            this.txtLevelType = new ComboBoxEdit();
            this.txtWeight = new ComboBoxEdit();
            this.txtStatus = new ComboBoxEdit();
            this.txtTitle = new TextEdit();
            this.txtContent = new MemoEdit();
            this.txtFinalOpinion = new MemoEdit();
            this.txtRemark = new MemoEdit();
            this.txtOperator = new OperatorSelectControl();
            this.attachmentControl = new AttachmentControl();
            this.simpleButton1 = new SimpleButton();
            this.txtCreator = new TextEdit();
            this.txtCreateTime = new DateEdit();
            this.SuspendLayout();

            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Size = new Size(680, 470);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.txtCustomer.Properties.ReadOnly = true;
            this.simpleButton2.Text = "选择客户";
            this.simpleButton2.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            this.txtCreator.Properties.ReadOnly = true;
            this.txtCreateTime.Properties.ReadOnly = true;
            this.layoutControlItem1 = AddItem(this.txtCustomer, "客户名称", 0, 0, 440, 24);
            this.layoutControlItem21 = AddItem(this.simpleButton2, "", 440, 0, 100, 24);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem2 = AddItem(this.txtComplaintNo, "投诉编号", 0, 28, 330, 24);
            this.layoutControlItem3 = AddItem(this.txtComplaintDate, "投诉日期", 330, 28, 330, 24);
            this.layoutControlItem20 = AddItem(this.txtContact, "联系人", 0, 56, 220, 24);
            this.layoutControlItem4 = AddItem(this.txtTel, "手机", 220, 56, 220, 24);
            this.layoutControlItem5 = AddItem(this.txtEmail, "Email", 440, 56, 220, 24);
            this.layoutControlItem7 = AddItem(this.txtSource, "投诉来源", 0, 84, 220, 24);
            this.layoutControlItem8 = AddItem(this.txtReason, "投诉原因", 220, 84, 220, 24);
            this.layoutControlItem9 = AddItem(this.txtCategory, "投诉类别", 440, 84, 220, 24);
            this.layoutControlItem10 = AddItem(this.txtLevelType, "重要程度", 0, 112, 220, 24);
            this.layoutControlItem11 = AddItem(this.txtWeight, "紧急程度", 220, 112, 220, 24);
            this.layoutControlItem12 = AddItem(this.txtStatus, "处理状态", 440, 112, 220, 24);
            this.layoutControlItem6 = AddItem(this.txtTitle, "投诉主题", 0, 140, 660, 24);
            this.layoutControlItem13 = AddItem(this.txtContent, "投诉内容", 0, 168, 660, 70);
            this.layoutControlItem14 = AddItem(this.txtFinalOpinion, "处理意见", 0, 242, 660, 60);
            this.layoutControlItem15 = AddItem(this.txtRemark, "备注", 0, 306, 660, 44);
            this.layoutControlItem22 = AddItem(this.txtOperator, "处理人", 0, 354, 330, 24);
            this.layoutControlItem18 = AddItem(this.attachmentControl, "附件", 330, 354, 330, 24);
            this.layoutControlItem16 = AddItem(this.txtCreator, "创建人", 0, 382, 330, 24);
            this.layoutControlItem17 = AddItem(this.txtCreateTime, "创建时间", 330, 382, 330, 24);
            this.layoutControlItem19 = new LayoutControlItem();

            this.ClientSize = new Size(680, 510);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditComplaint";
            this.Text = "客户投诉";
            this.Load += new System.EventHandler(this.FrmEditComplaint_Load);
            this.ResumeLayout(false);
        }

        private LayoutControlItem AddItem(Control control, string text, int x, int y, int width, int height)
        {
            return CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, new LayoutControlItem(), control, text, x, y, width, height);
        }
    }
}
