using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 界面控件辅助类
    /// </summary>
    public static partial class ControlBinder
    {
        /// <summary>Empties every input of the container and of the containers inside it.</summary>
        public static void ClearAllInput(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBoxBase)
                    ((TextBoxBase)control).Text = "";
                else if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = -1;
                else if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is ListBox)
                    ((ListBox)control).Items.Clear();
                else if (control is DevExpress.XtraEditors.CheckEdit)
                    ((DevExpress.XtraEditors.CheckEdit)control).Checked = false;
                else if (control is DevExpress.XtraEditors.BaseEdit && !(control is DevExpress.XtraEditors.PictureEdit))
                    ((DevExpress.XtraEditors.BaseEdit)control).EditValue = null;
                else if (control.HasChildren)
                    ClearAllInput(control);
            }
        }
    }
}
