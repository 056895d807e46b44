using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 基础资料的新增/编辑对话框：按给定的字段（属性名、标题）排出输入框。
    /// ID 为空时新增，否则载入该记录编辑后保存
    /// </summary>
    public class EntityEditDialog<T> : Form where T : class, new()
    {
        private readonly BaseBLL<T> bll;
        private readonly List<KeyValuePair<PropertyInfo, Control>> editors = new List<KeyValuePair<PropertyInfo, Control>>();
        private T entity;

        /// <summary>
        /// 要编辑的记录编号（为空表示新增）
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 字符串字段的可选项（字段名 → 选项），用下拉框输入
        /// </summary>
        protected Dictionary<string, Func<object[]>> Choices = new Dictionary<string, Func<object[]>>();

        public EntityEditDialog(BaseBLL<T> bll, string caption, params string[] fields)
        {
            this.bll = bll;
            this.Text = caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, fields.Length / 2 * 30 + 70);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                PropertyInfo property = typeof(T).GetProperty(fields[i]);
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                Control editor;
                if (type == typeof(DateTime))
                {
                    editor = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
                }
                else if (type == typeof(bool))
                {
                    editor = new CheckBox();
                }
                else if (type.IsEnum)
                {
                    ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    combo.Items.AddRange(Enum.GetNames(type));
                    editor = combo;
                }
                else if (type == typeof(string))
                {
                    editor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
                }
                else
                {
                    editor = new NumEdit { InputType = type == typeof(int) ? NumEdit.NumEditType.Integer : NumEdit.NumEditType.Currency, Text = "0" };
                }
                int y = 15 + i / 2 * 30;
                this.Controls.Add(new Label { Text = fields[i + 1] + "：", Location = new Point(15, y + 3), Size = new Size(95, 20) });
                editor.Name = "txt" + property.Name;
                editor.Location = new Point(115, y);
                editor.Size = new Size(220, 21);
                this.Controls.Add(editor);
                editors.Add(new KeyValuePair<PropertyInfo, Control>(property, editor));
            }
            Button ok = new Button { Text = "保存(&S)", Location = new Point(175, this.ClientSize.Height - 40), Size = new Size(75, 25) };
            Button cancel = new Button { Text = "取消(&C)", Location = new Point(260, this.ClientSize.Height - 40), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += btnOK_Click;
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (KeyValuePair<PropertyInfo, Control> pair in editors)
            {
                Func<object[]> choices;
                ComboBox combo = pair.Value as ComboBox;
                if (combo != null && Choices.TryGetValue(pair.Key.Name, out choices))
                {
                    combo.Items.AddRange(choices());
                }
            }
            entity = string.IsNullOrEmpty(ID) ? new T() : bll.FindByID(ID);
            if (entity == null)
            {
                entity = new T();
                ID = null;
            }
            foreach (KeyValuePair<PropertyInfo, Control> pair in editors)
            {
                object value = pair.Key.GetValue(entity, null);
                if (pair.Value is DateTimePicker)
                {
                    DateTime date = (DateTime)value;
                    ((DateTimePicker)pair.Value).Value = date == DateTime.MinValue ? DateTime.Now : date;
                }
                else if (pair.Value is CheckBox)
                {
                    ((CheckBox)pair.Value).Checked = (bool)value;
                }
                else if (!string.IsNullOrEmpty(ID) || pair.Value is NumEdit == false)
                {
                    pair.Value.Text = value == null ? "" : value.ToString();
                }
            }
        }

        /// <summary>
        /// 保存前的检查，返回错误提示（为空表示通过）
        /// </summary>
        protected virtual string CheckInput(T info)
        {
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (KeyValuePair<PropertyInfo, Control> pair in editors)
                {
                    Type type = Nullable.GetUnderlyingType(pair.Key.PropertyType) ?? pair.Key.PropertyType;
                    object value;
                    if (pair.Value is DateTimePicker)
                    {
                        value = ((DateTimePicker)pair.Value).Value;
                    }
                    else if (pair.Value is CheckBox)
                    {
                        value = ((CheckBox)pair.Value).Checked;
                    }
                    else if (type.IsEnum)
                    {
                        value = Enum.Parse(type, pair.Value.Text);
                    }
                    else if (type == typeof(string))
                    {
                        value = pair.Value.Text.Trim();
                    }
                    else
                    {
                        value = Convert.ChangeType(pair.Value.Text.Trim() == "" ? "0" : pair.Value.Text.Trim(), type);
                    }
                    pair.Key.SetValue(entity, value, null);
                }
            }
            catch (FormatException)
            {
                MessageUtil.ShowWarning("输入的数值格式不正确");
                return;
            }
            catch (ArgumentException)
            {
                MessageUtil.ShowWarning("请选择下拉列表中的项目");
                return;
            }
            string error = CheckInput(entity);
            if (!string.IsNullOrEmpty(error))
            {
                MessageUtil.ShowWarning(error);
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(ID))
                {
                    bll.Insert(entity);
                }
                else
                {
                    bll.Update(entity, ID);
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }
    }
}
