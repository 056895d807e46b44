using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 窗体与实体间的取值: the controls named after an entity's properties ("txt" + name, "chk" + name).
    /// </summary>
    public static partial class AxControlUtil
    {
        /// <summary>Shows each property of the entity in the control named "txt"/"chk" + its name, where there is one.</summary>
        public static void RefreshData(Control form, object entity)
        {
            if (entity == null)
                return;
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(entity))
            {
                object value = property.GetValue(entity);
                Control text = Find(form, "txt" + property.Name);
                if (text is DateTimePicker)
                {
                    DateTimePicker picker = (DateTimePicker)text;
                    if (value is DateTime && (DateTime)value >= picker.MinDate && (DateTime)value <= picker.MaxDate)
                        picker.Value = (DateTime)value;
                }
                else if (text != null)
                {
                    text.Text = Convert.ToString(value);
                }
                CheckBox check = Find(form, "chk" + property.Name) as CheckBox;
                if (check != null)
                    check.Checked = Convert.ToString(value) == "1" || (value is bool && (bool)value);
            }
        }

        /// <summary>Empties the form's input controls.</summary>
        public static void ClearControlValue(Control form)
        {
            foreach (Control control in form.Controls)
            {
                if (control is TextBoxBase || control is ComboBox)
                    control.Text = "";
                else if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is DateTimePicker)
                    ((DateTimePicker)control).Value = DateTime.Now;
                else if (control.HasChildren)
                    ClearControlValue(control);
            }
        }

        private static Control Find(Control form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}
