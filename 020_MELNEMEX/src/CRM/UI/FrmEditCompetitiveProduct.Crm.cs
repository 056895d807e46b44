using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 竞争产品信息: adds or edits one competitive product (opened from the competitive product list). The first
    /// commit's FrmEditCompetitiveProduct.cs/.2/.3 are other products' versions of this dialog (none of their fields
    /// are in CompetitiveProductInfo, no designer code) and stay out of the build.
    /// </summary>
    public class FrmEditCompetitiveProduct : BaseEditForm
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly CompetitorControl txtCompetitor = new CompetitorControl();
        private readonly TextEdit txtHandNo = new TextEdit();
        private readonly TextEdit txtProductName = new TextEdit();
        private readonly TextEdit txtProductType = new TextEdit();
        private readonly TextEdit txtModel = new TextEdit();
        private readonly TextEdit txtSpecification = new TextEdit();
        private readonly TextEdit txtMaterialCode = new TextEdit();
        private readonly TextEdit txtBarCode = new TextEdit();
        private readonly TextEdit txtUnit = new TextEdit();
        private readonly TextEdit txtColor = new TextEdit();
        private readonly TextEdit txtProductSize = new TextEdit();
        private readonly TextEdit txtManufacture = new TextEdit();
        private readonly TextEdit txtPurchasePrice = new TextEdit();
        private readonly TextEdit txtSalePrice = new TextEdit();
        private readonly MemoEdit txtNote = new MemoEdit();

        public FrmEditCompetitiveProduct()
        {
            this.Text = "竞争产品信息";
            this.ClientSize = new Size(620, 400);
            panel.Location = new Point(12, 12);
            panel.Size = new Size(596, 330);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.ColumnCount = 4;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Add("竞争对手", txtCompetitor, "产品编号", txtHandNo);
            txtCompetitor.AutoSize = false;
            txtCompetitor.Dock = DockStyle.None;
            txtCompetitor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCompetitor.Height = 25;
            Add("产品名称", txtProductName, "产品类型", txtProductType);
            Add("型号", txtModel, "规格", txtSpecification);
            Add("物料编码", txtMaterialCode, "条形码", txtBarCode);
            Add("单位", txtUnit, "颜色", txtColor);
            Add("尺寸", txtProductSize, "生产厂家", txtManufacture);
            Add("进货价", txtPurchasePrice, "销售价", txtSalePrice);
            CrmScreenHelper.AddMemoRow(panel, "备注", txtNote, 60);
            this.Controls.Add(panel);
        }

        private void Add(string caption1, Control editor1, string caption2, Control editor2)
        {
            CrmScreenHelper.AddEditorRow(panel, caption1, editor1, caption2, editor2);
        }

        /// <summary>新产品所属竞争对手的ID (the competitor chosen in the list's tree)</summary>
        public string CompetitorID { get; set; }

        public override void DisplayData()
        {
            CompetitiveProductInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<CompetitiveProduct>.Instance.FindByID(ID);
            if (info != null)
            {
                CompetitorID = info.Competitor_ID;
                txtHandNo.Text = info.HandNo;
                txtProductName.Text = info.ProductName;
                txtProductType.Text = info.ProductType;
                txtModel.Text = info.Model;
                txtSpecification.Text = info.Specification;
                txtMaterialCode.Text = info.MaterialCode;
                txtBarCode.Text = info.BarCode;
                txtUnit.Text = info.Unit;
                txtColor.Text = info.Color;
                txtProductSize.Text = info.ProductSize;
                txtManufacture.Text = info.Manufacture;
                txtPurchasePrice.Text = info.PurchasePrice.ToString();
                txtSalePrice.Text = info.SalePrice.ToString();
                txtNote.Text = info.Note;
            }
            txtCompetitor.Text = CompetitorID;
        }

        public override bool CheckInput()
        {
            decimal price;
            if (txtProductName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入产品名称");
                txtProductName.Focus();
                return false;
            }
            foreach (TextEdit edit in new TextEdit[] { txtPurchasePrice, txtSalePrice })
            {
                if (edit.Text.Trim().Length > 0 && !decimal.TryParse(edit.Text, out price))
                {
                    MessageUtil.ShowTips("价格必须是数字");
                    edit.Focus();
                    return false;
                }
            }
            return true;
        }

        private void SetInfo(CompetitiveProductInfo info)
        {
            decimal price;
            info.Competitor_ID = txtCompetitor.Text;
            info.HandNo = txtHandNo.Text;
            info.ProductName = txtProductName.Text;
            info.ProductType = txtProductType.Text;
            info.Model = txtModel.Text;
            info.Specification = txtSpecification.Text;
            info.MaterialCode = txtMaterialCode.Text;
            info.BarCode = txtBarCode.Text;
            info.Unit = txtUnit.Text;
            info.Color = txtColor.Text;
            info.ProductSize = txtProductSize.Text;
            info.Manufacture = txtManufacture.Text;
            info.PurchasePrice = decimal.TryParse(txtPurchasePrice.Text, out price) ? price : 0;
            info.SalePrice = decimal.TryParse(txtSalePrice.Text, out price) ? price : 0;
            info.Note = txtNote.Text;
            info.Editor = LoginUserInfo == null ? null : LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
            info.CurrentLoginUserId = info.Editor;
        }

        public override bool SaveAddNew()
        {
            CompetitiveProductInfo info = new CompetitiveProductInfo();
            SetInfo(info);
            info.Creator = info.Editor;
            info.CreateTime = DateTime.Now;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            return BLLFactory<CompetitiveProduct>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            CompetitiveProductInfo info = BLLFactory<CompetitiveProduct>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<CompetitiveProduct>.Instance.Update(info, info.ID);
        }
    }
}
