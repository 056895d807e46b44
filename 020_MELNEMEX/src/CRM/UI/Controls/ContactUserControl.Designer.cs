namespace MELNEMEX.CRM.UI.Controls
{
    partial class ContactUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ComboBoxEdit
            // 
            this.ComboBoxEdit.Location = new System.Drawing.Point(3, 3);
            this.ComboBoxEdit.Margin = new System.Windows.Forms.Padding(1);
            this.ComboBoxEdit.Name = "";
            this.ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEdit.Size = new System.Drawing.Size(123, 20);
            this.ComboBoxEdit.TabIndex = 6;
            this.ComboBoxEdit.ToolTip = "";
            this.ComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.ContactEdit_SelectedIndexChanged);
            // 
            // ContactUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ComboBoxEdit);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximumSize = new System.Drawing.Size(0, 25);
            this.MinimumSize = new System.Drawing.Size(80, 25);
            this.Name = "";
            this.Size = new System.Drawing.Size(128, 25);
            this.Load += new System.EventHandler(this.ContactUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit;
    }
}
