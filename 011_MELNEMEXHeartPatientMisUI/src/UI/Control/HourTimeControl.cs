/*
 * Edits a duration as whole hours and minutes in two spin editors and exposes it through Value as
 * total minutes.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.HeartPatientMis.UI.UI.Control
{
    /// <summary>
    /// 自定义时间格式控件
    /// </summary>
    public partial class HourTimeControl : DevExpress.XtraEditors.XtraUserControl
    {
        public HourTimeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取／设置控件值
        /// </summary>
        public decimal Value
        {
            get { return numHour.Value * 60 + this.numMinute.Value * 1; }
            set
            {
                // For 135, Truncate(2.25) gives 2 hours and 135 % 60 gives 15 minutes; the getter
                // returns 2*60+15=135.
                numHour.Value = Convert.ToInt32(decimal.Truncate(value / 60));
                this.numMinute.Value = Convert.ToInt32(value % 60);
            }
        }

        private void HourTimeControl_Load(object sender, EventArgs e)
        {

        }
    }
}
