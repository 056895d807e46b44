using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Dictionary.UI
{
    /// <summary>
    /// 城市行政区: the cities of a province and the districts of a city; districts are added in a batch through
    /// FrmBatchAddDistrict, which is handed the selected city.
    /// </summary>
    public partial class FrmCityDistrict : BaseDock
    {
        private ComboBox cmbProvince;
        private ListBox lstCity;
        private ListBox lstDistrict;
        private Button btnBatchAdd;
        private Label lblProvince;

        public FrmCityDistrict()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            cmbProvince.DisplayMember = "ProvinceName";
            cmbProvince.DataSource = BLLFactory<Province>.Instance.GetAll();
        }

        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProvinceInfo province = cmbProvince.SelectedItem as ProvinceInfo;
            lstCity.DisplayMember = "CityName";
            lstCity.DataSource = province == null ? new List<CityInfo>() : BLLFactory<City>.Instance.GetCitysByProvinceID(province.ID);
        }

        private void lstCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDistricts();
        }

        private void BindDistricts()
        {
            CityInfo city = lstCity.SelectedItem as CityInfo;
            lstDistrict.DisplayMember = "DistrictName";
            lstDistrict.DataSource = city == null ? new List<DistrictInfo>() : BLLFactory<District>.Instance.GetDistrictByCity(city.ID);
        }

        private void btnBatchAdd_Click(object sender, EventArgs e)
        {
            CityInfo city = lstCity.SelectedItem as CityInfo;
            if (city == null)
                return;
            FrmBatchAddDistrict dlg = new FrmBatchAddDistrict();
            dlg.txtCity.Text = city.CityName;
            dlg.txtCity.Tag = city.ID;
            dlg.OnDataSaved += (s, args) => BindDistricts();
            dlg.ShowDialog();
        }

        private void InitializeComponent()
        {
            lblProvince = new Label { Text = "省份", Location = new Point(12, 15), AutoSize = true };
            cmbProvince = new ComboBox { Name = "cmbProvince", Location = new Point(60, 12), Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbProvince.SelectedIndexChanged += cmbProvince_SelectedIndexChanged;
            lstCity = new ListBox { Name = "lstCity", Location = new Point(12, 45), Size = new Size(228, 380), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lstCity.SelectedIndexChanged += lstCity_SelectedIndexChanged;
            lstDistrict = new ListBox { Name = "lstDistrict", Location = new Point(252, 45), Size = new Size(300, 380), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            btnBatchAdd = new Button { Name = "btnBatchAdd", Text = "批量添加行政区", Location = new Point(252, 10), Width = 140 };
            btnBatchAdd.Click += btnBatchAdd_Click;
            Controls.AddRange(new Control[] { lblProvince, cmbProvince, lstCity, lstDistrict, btnBatchAdd });
            Name = "FrmCityDistrict";
            Text = "城市行政区";
            Size = new Size(700, 480);
        }
    }
}
