using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.CRM.UI.Controls
{
    /// <summary>
    /// 经办人选择控件: a drop-down of the users by full name; Text is the chosen user's ID, as the edit dialogs
    /// store it in their Operator field.
    /// </summary>
    public class OperatorSelectControl : UserControl
    {
        private readonly ComboBox comboBox = new ComboBox();

        public OperatorSelectControl()
        {
            comboBox.Dock = DockStyle.Fill;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.DisplayMember = "FullName";
            comboBox.ValueMember = "ID";
            Controls.Add(comboBox);
            Height = comboBox.Height;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode || comboBox.DataSource != null)
                return;
            string text = pendingText;
            comboBox.DataSource = BLLFactory<User>.Instance.GetSimpleUsers();
            Text = text;
        }

        private string pendingText;

        public override string Text
        {
            get
            {
                return comboBox.SelectedValue != null ? comboBox.SelectedValue.ToString() : pendingText ?? "";
            }
            set
            {
                pendingText = value;
                if (comboBox.DataSource == null)
                    return;
                int id;
                List<SimpleUserInfo> users = (List<SimpleUserInfo>)comboBox.DataSource;
                int index = int.TryParse(value, out id) ? users.FindIndex(u => u.ID == id) : -1;
                comboBox.SelectedIndex = index;
            }
        }
    }
}
