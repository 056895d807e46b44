/*
 * A DevExpress grid lookup editor that can grow its own list: text that matches no row in a
 * DataTable data source is added as a new row, with the same string in the display and value
 * columns. Both the ProcessNewValue handler and the Text setter search the table by the display
 * column, escaping single quotes, and add a row only when nothing matches. DisableAddNew and
 * design mode turn this off. The static constructor calls the repository item's registration, and
 * Properties returns the base settings cast to that item type.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Data;
namespace MELNEMEX.CRM.UI.Controls
{
    public partial class CustomGridLookUpEdit : GridLookUpEdit
    {
       

        /// <summary>
        /// Runs once, before the first instance is created.
        /// </summary>
        static CustomGridLookUpEdit()
        {
            RepositoryItemCustomGridLookUpEdit.RegisterCustomGridLookUpEdit();
        }

        public CustomGridLookUpEdit()
        {
            Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            Properties.NullText = "";
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Properties.NullValuePrompt = "";
            this.Properties.ValidateOnEnterKey = true;
            this.Properties.ImmediatePopup = true;
            // ProcessNewValue is raised when the entered text matches no lookup item, which is
            // where new rows get added.
            this.ProcessNewValue += new ProcessNewValueEventHandler(CustomGridLookUpEdit_ProcessNewValue);
            
        }

       

        /// <summary>
        /// Defaults to false, so adding new rows is on unless this is set.
        /// </summary>
        [Browsable(true)]
        [Description("是否禁止新增内容")]
        public bool DisableAddNew
        {
            get;
            set;
        }

         private void CustomGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Returns without setting Handled, so the editor treats the unmatched value by its
            // default behaviour.
            if (DesignMode || DisableAddNew)
            {
                return;
            }
            string displayMember = this.Properties.DisplayMember;
            string valueMember = this.Properties.ValueMember;
            string val = e.DisplayValue.ToString();   
            DataTable dataSource = this.Properties.DataSource as DataTable;
            // A data source that is not a DataTable is marked handled with no row added.
            if (dataSource == null)
            {
                e.Handled = true;
                return;
            }


            // For example, typing O'Brien with display member Name gives the filter "Name =
            // 'O''Brien'".
            DataRow[] rows = dataSource.Select(string.Format("{0} = '{1}'", displayMember, val.Replace("'", "''")));
            if(rows!=null&&rows.Length>0)
            {
                e.Handled = true;
                return;
            }
            DataRow row = dataSource.NewRow();
            row[displayMember] = val;
            // The typed text also becomes the key, so the new item's value equals its display
            // text.
            row[valueMember] = val;
            dataSource.Rows.Add(row);
            // Commits the row as Unchanged, so a later GetChanges or adapter update will not see
            // it as an insert.
            dataSource.AcceptChanges();
            e.Handled = true;
        }

         public override string EditorTypeName
         {
             get
             {
                 return "CustomGridLookUpEdit";
             }
         }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomGridLookUpEdit Properties
        {
            get
            {
                return base.Properties as RepositoryItemCustomGridLookUpEdit;
            }
        }

        public override string Text
        {
            get
            {
                return (string)base.Text;
            }
            set
            {
                //基本的两个关键字段
                string displayMember = this.Properties.DisplayMember;
                string valueMember = this.Properties.ValueMember;
                DataTable dataSource = this.Properties.DataSource as DataTable;
                if (DesignMode || dataSource == null || DisableAddNew || value == null)
                {
                    base.Text = value;
                    return;
                }
                string searchValue = value;
                // Same lookup as in the ProcessNewValue handler.
                DataRow[] rows = dataSource.Select(string.Format("{0} = '{1}'", displayMember, searchValue.Replace("'", "''")));
                //如果找到这个row  ,就不新增记录了。
                if (rows != null &&rows.Length>0)
                {
                    base.Text = value;
                    return;
                }
                //没有找到，才新增，并且加入到数据集中；
                DataRow row = dataSource.NewRow();
                row[displayMember] = searchValue;
                row[valueMember] = searchValue;
                dataSource.Rows.Add(row);
                dataSource.AcceptChanges();
                // Set after the row is added, so the text already has an item to match.
                base.Text = value;
            }
        }
    }
}
