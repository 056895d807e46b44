/*
 * Turns the lines of field text typed into the form into entity property code. On load the form
 * sets the default modifier and fills the field type list. On Generate, GetLines splits the input
 * into lines, and each line is parsed into a FieldCodeInfo. The collected list is then written
 * either as auto-properties or as field declarations followed by matching properties, and the
 * result goes to the read-only output box and the clipboard. The prefix, modifier choice, type
 * list and both check boxes are read only at generation time, so changes to them take effect on
 * the next click.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.Core;
using MELNEMEX.CodeGenerator.Setting;

#endregion
namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 根据字段文本生成实体的字段和属性代码
    /// </summary>
    public partial class FrmEntityProperty : DockContent
    {
        public FrmEntityProperty()
        {
            InitializeComponent();
        }

        private void FrmEntityProperty_Load(object sender, EventArgs e)
        {
            // Setting the default modifier and the type list before any click means a line that
            // gives only a name still gets both values from the form.
            rbDefaultModifier.Checked = true;
            InitFieldTypes();

            ToolTip toolTip = new ToolTip();
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(txtFieldText, "FIELD_TEXT_TIP");
        }

        #region 初始化字段类型
        /// <summary>
        /// 初始化字段类型列表
        /// </summary>
        private void InitFieldTypes()
        {
            // Clearing first keeps the list from doubling if this runs again. Selecting index 0
            // makes the first entry the fallback type, which is read back through
            // cbxFieldType.Text.
            cbxFieldType.Items.Clear();
            cbxFieldType.Items.Add("FIELD_TYPE_1");
            cbxFieldType.Items.Add("FIELD_TYPE_2");
            cbxFieldType.Items.Add("FIELD_TYPE_3");
            cbxFieldType.Items.Add("FIELD_TYPE_4");
            cbxFieldType.Items.Add("FIELD_TYPE_5");
            cbxFieldType.Items.Add("FIELD_TYPE_6");
            cbxFieldType.Items.Add("FIELD_TYPE_7");
            cbxFieldType.Items.Add("FIELD_TYPE_8");
            cbxFieldType.Items.Add("FIELD_TYPE_9");
            cbxFieldType.Items.Add("FIELD_TYPE_10");
            cbxFieldType.Items.Add("FIELD_TYPE_11");
            cbxFieldType.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// 获取输入文本中的非空行
        /// </summary>
        private List<string> GetLines()
        {
            // Splits the input on the separator pattern and keeps every non-empty piece. A
            // whitespace-only piece is kept, and it later parses to zero parts.
            List<string> lines = new List<string>();
            Regex regex = new Regex("LINE_SEPARATOR", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            string[] parts = regex.Split(txtFieldText.Text);
            foreach (string part in parts)
            {
                if (!string.IsNullOrEmpty(part))
                {
                    lines.Add(part);
                }
            }
            return lines;
        }

        #region 生成属性代码

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            List<FieldCodeInfo> fieldList = fieldList = new List<FieldCodeInfo>();
            List<string> lines = GetLines();
            FieldCodeInfo fieldCodeInfo;
            foreach (string line in lines)
            {
                fieldCodeInfo = new FieldCodeInfo();
                string content = line.Trim();
                // The remark is searched for in the untrimmed line. A separator at index 0 is not
                // taken as a remark, so the whole line stays content. Otherwise everything from
                // the first separator on, with all separators removed and trimmed, becomes the
                // remark.
                int remarkIndex = line.IndexOf("REMARK_SEPARATOR");
                if (remarkIndex > 0)
                {
                    fieldCodeInfo.Remark = line.Substring(remarkIndex).Replace("REMARK_SEPARATOR", "").Trim();
                    content = line.Substring(0, remarkIndex).Trim();
                }

                // Spaces separate the parts; adjacent spaces add no empty parts and do not
                // count toward the limit of three.
                string[] strSplit = content.Replace("REMOVED_TOKEN", "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // A line with more than three parts stops the whole run with a tip. Entries
                // already parsed are dropped and the output box is left as it was.
                if (strSplit.Length > 3)
                {
                    MessageUtil.ShowTips("TOO_MANY_PARTS_TIP");
                    return;
                }

                // Defaults come from the form and are overwritten by whatever the line supplies.
                // For example, "a b c" gives modifier a, type b and name c, while "b c" gives type
                // b and name c with the chosen modifier. "c" takes both type and modifier from the
                // form. A line with no parts is still added, with an empty name.
                fieldCodeInfo.FieldName = "";
                fieldCodeInfo.FieldType = cbxFieldType.Text;
                fieldCodeInfo.FieldModifier = rbDefaultModifier.Checked ? "MODIFIER_DEFAULT" : "MODIFIER_ALTERNATE";
                if (strSplit.Length == 3)
                {
                    fieldCodeInfo.FieldName = strSplit[2];
                    fieldCodeInfo.FieldType = strSplit[1];
                    fieldCodeInfo.FieldModifier = strSplit[0];
                }
                else if (strSplit.Length == 2)
                {
                    fieldCodeInfo.FieldName = strSplit[1];
                    fieldCodeInfo.FieldType = strSplit[0];
                }
                else if (strSplit.Length == 1)
                {
                    fieldCodeInfo.FieldName = strSplit[0];
                }
                fieldList.Add(fieldCodeInfo);
            }

            StringBuilder fieldText = new StringBuilder();
            // Auto-property mode ignores the field prefix and modifier. Each entry becomes an
            // optional summary from its remark, an optional attribute line, and a property named
            // by passing the field name through StringUtil.ToProperCase.
            if (cbxAutoProperty.Checked)
            {
                foreach (FieldCodeInfo fieldInfo in fieldList)
                {
                    if (!string.IsNullOrEmpty(fieldInfo.Remark))
                    {
                        fieldText.AppendLine("SUMMARY_BEGIN");
                        fieldText.AppendFormat("SUMMARY_TEXT", fieldInfo.Remark);
                        fieldText.AppendLine("SUMMARY_END");
                    }
                    if (cbxAddAttribute.Checked)
                    {
                        fieldText.AppendFormat("ATTRIBUTE_LINE");
                    }
                    fieldText.AppendFormat("PROPERTY_HEADER", "PROPERTY_MODIFIER", fieldInfo.FieldType, StringUtil.ToProperCase(fieldInfo.FieldName));
                    fieldText.Append("PROPERTY_OPEN");
                    fieldText.AppendFormat("AUTO_GETTER");
                    fieldText.AppendFormat("AUTO_SETTER");
                    fieldText.Append("PROPERTY_CLOSE");
                    fieldText.AppendLine();
                }
                fieldText.AppendLine();
            }
            else
            {
                //先生成私有字段
                foreach (FieldCodeInfo fieldInfo in fieldList)
                {
                    // All field declarations are written before any property. A remark becomes a
                    // trailing comment on its declaration, and is empty otherwise.
                    string remark = "";
                    if (!string.IsNullOrEmpty(fieldInfo.Remark))
                    {
                        remark = string.Format("FIELD_COMMENT", fieldInfo.Remark);
                    }
                    fieldText.AppendFormat("FIELD_DECLARATION", fieldInfo.FieldModifier, fieldInfo.FieldType,
                        string.Format("FIELD_NAME", txtFieldPrefix.Text, fieldInfo.FieldName), remark);
                }
                fieldText.AppendLine();

                //再生成对应字段的属性
                foreach (FieldCodeInfo fieldInfo in fieldList)
                {
                    if (!string.IsNullOrEmpty(fieldInfo.Remark))
                    {
                        fieldText.AppendLine("SUMMARY_BEGIN");
                        fieldText.AppendFormat("SUMMARY_TEXT", fieldInfo.Remark);
                        fieldText.AppendLine("SUMMARY_END");
                    }
                    if (cbxAddAttribute.Checked)
                    {
                        fieldText.AppendFormat("ATTRIBUTE_LINE");
                    }
                    fieldText.AppendFormat("PROPERTY_HEADER", "PROPERTY_MODIFIER", fieldInfo.FieldType, StringUtil.ToProperCase(fieldInfo.FieldName));
                    fieldText.Append("PROPERTY_OPEN");
                    // The prefix-plus-name format is rebuilt with the same arguments as in the
                    // declaration, so the getter and setter refer to exactly the field declared
                    // above.
                    fieldText.AppendFormat("FIELD_GETTER", string.Format("FIELD_NAME", txtFieldPrefix.Text, fieldInfo.FieldName));
                    fieldText.AppendFormat("FIELD_SETTER", string.Format("FIELD_NAME", txtFieldPrefix.Text, fieldInfo.FieldName));
                    fieldText.Append("PROPERTY_CLOSE");
                    fieldText.AppendLine();
                }
                fieldText.AppendLine();
            }

            // The same text is shown and copied. It is never empty, since each branch appends at
            // least one line break, and Clipboard.SetText rejects an empty string.
            txtPropertyText.Text = fieldText.ToString();
            Clipboard.SetText(fieldText.ToString());
            this.lblMessage.Text = string.Format("GENERATED_TIP");
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes this docked content window.
            this.Close();
        }
    }
}
