namespace MELNEMEX.CRM.UI.Controls
{
    partial class ManufacturerControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbManufacture = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManufacture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbManufacture
            // 
            this.cmbManufacture.Location = new System.Drawing.Point(0, 3);
            this.cmbManufacture.Margin = new System.Windows.Forms.Padding(1);
            this.cmbManufacture.Name = "cmb_manufacture";
            this.cmbManufacture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbManufacture.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbManufacture.Size = new System.Drawing.Size(293, 20);
            this.cmbManufacture.TabIndex = 5;
            this.cmbManufacture.ToolTip = "制造商";
            this.cmbManufacture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                                    | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // ManufacturerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.cmbManufacture);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(0, 25);
            this.Name = "ManufacturerControl";
            this.Size = new System.Drawing.Size(296, 25);
            this.Load += new System.EventHandler(this.ManufacturerControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbManufacture.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cmbManufacture;

    }
}
