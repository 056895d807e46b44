/*
 * Shows manufacturers in a drop-down that allows no typed text, filling it from the business
 * layer's full manufacturer list when the constructor runs outside design time. Each entry pairs a
 * name with an ID, and the Text property reads the selected entry's Value and writes through
 * SetComboBoxItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI.Controls
{
    /// <summary>
    /// 制造商
    /// </summary>
    public partial class ManufacturerControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 空构造
        /// </summary>
        public ManufacturerControl()
        {
            InitializeComponent();
            
            // The list loads once when the control is created; call RefreshData again to reload
            // it.
            RefreshData();
        }

        /// <summary>
        /// 选中项文本
        /// </summary>
        public override string Text
        {
            get
            {
                string text = "";
                CListItem item = cmbManufacture.SelectedItem as CListItem;
                if (item != null)
                {
                    // Returns the Value that RefreshData sets to the manufacturer ID, not the
                    // shown name; with nothing selected the result is an empty string.
                    text = (string)item.Value;
                }
                return text;
            }
            set
            {
                cmbManufacture.SetComboBoxItem(value);
            }
        }

        /// <summary>
        /// 当前是否设置设计视图
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool result = false;

                // Design time counts as either the LicenseManager design mode or a host process
                // named devenv, compared case-insensitively.
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) result = true;
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("devenv".ToUpper())) result = true;

                return result;
            }
        }

        void ManufacturerControl_Load(object sender, EventArgs e) { }

        /// <summary>
        /// 刷新所有数据
        /// </summary>
        public void RefreshData()
        {
            if (!DesignMode)
            {
                IList<ManufacturerInfo> list = BLLFactory<Manufacturer>.Instance.GetAll();
                // BeginUpdate and EndUpdate group the clear and the adds so the list redraws once.
                cmbManufacture.Properties.BeginUpdate();
                // Clearing first stops repeated refreshes from adding duplicate entries.
                cmbManufacture.Properties.Items.Clear();
                foreach (ManufacturerInfo item in list)
                {
                    cmbManufacture.Properties.Items.Add(new CListItem(item.Name, item.ID));
                }
                cmbManufacture.Properties.EndUpdate();
            }
        }
    }
}
