namespace MELNEMEX.CodeGenerator.UI
{
    partial class FrmEntityProperty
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntityProperty));
            this.txtFieldText = new System.Windows.Forms.TextBox();
            this.lblFieldText = new System.Windows.Forms.Label();
            this.txtPropertyText = new System.Windows.Forms.TextBox();
            this.lblPropertyText = new System.Windows.Forms.Label();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.txtFieldPrefix = new System.Windows.Forms.TextBox();
            this.rbAlternateModifier = new System.Windows.Forms.RadioButton();
            this.rbDefaultModifier = new System.Windows.Forms.RadioButton();
            this.cbxFieldType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpPropertyOptions = new System.Windows.Forms.GroupBox();
            this.cbxAddAttribute = new System.Windows.Forms.CheckBox();
            this.cbxAutoProperty = new System.Windows.Forms.CheckBox();
            this.grpOptions.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grpPropertyOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFieldText
            // 
            resources.ApplyResources(this.txtFieldText, "txtFieldText");
            this.txtFieldText.Name = "txtFieldText";
            // 
            // lblFieldText
            // 
            resources.ApplyResources(this.lblFieldText, "lblFieldText");
            this.lblFieldText.Name = "lblFieldText";
            // 
            // txtPropertyText
            // 
            resources.ApplyResources(this.txtPropertyText, "txtPropertyText");
            this.txtPropertyText.BackColor = System.Drawing.SystemColors.Info;
            this.txtPropertyText.Name = "txtPropertyText";
            this.txtPropertyText.ReadOnly = true;
            // 
            // lblPropertyText
            // 
            resources.ApplyResources(this.lblPropertyText, "lblPropertyText");
            this.lblPropertyText.Name = "lblPropertyText";
            // 
            // grpOptions
            // 
            resources.ApplyResources(this.grpOptions, "grpOptions");
            this.grpOptions.Controls.Add(this.txtFieldPrefix);
            this.grpOptions.Controls.Add(this.rbAlternateModifier);
            this.grpOptions.Controls.Add(this.rbDefaultModifier);
            this.grpOptions.Controls.Add(this.cbxFieldType);
            this.grpOptions.Controls.Add(this.label1);
            this.grpOptions.Controls.Add(this.label2);
            this.grpOptions.Controls.Add(this.label3);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.TabStop = false;
            // 
            // txtFieldPrefix
            // 
            resources.ApplyResources(this.txtFieldPrefix, "txtFieldPrefix");
            this.txtFieldPrefix.Name = "txtFieldPrefix";
            // 
            // rbAlternateModifier
            // 
            resources.ApplyResources(this.rbAlternateModifier, "rbAlternateModifier");
            this.rbAlternateModifier.Name = "rbAlternateModifier";
            this.rbAlternateModifier.UseVisualStyleBackColor = true;
            // 
            // rbDefaultModifier
            // 
            resources.ApplyResources(this.rbDefaultModifier, "rbDefaultModifier");
            this.rbDefaultModifier.Checked = true;
            this.rbDefaultModifier.Name = "rbDefaultModifier";
            this.rbDefaultModifier.TabStop = true;
            this.rbDefaultModifier.UseVisualStyleBackColor = true;
            // 
            // cbxFieldType
            // 
            this.cbxFieldType.FormattingEnabled = true;
            resources.ApplyResources(this.cbxFieldType, "cbxFieldType");
            this.cbxFieldType.Name = "cbxFieldType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnGenerate
            // 
            resources.ApplyResources(this.btnGenerate, "btnGenerate");
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessage});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Spring = true;
            // 
            // grpPropertyOptions
            // 
            resources.ApplyResources(this.grpPropertyOptions, "grpPropertyOptions");
            this.grpPropertyOptions.Controls.Add(this.cbxAutoProperty);
            this.grpPropertyOptions.Controls.Add(this.cbxAddAttribute);
            this.grpPropertyOptions.Name = "grpPropertyOptions";
            this.grpPropertyOptions.TabStop = false;
            // 
            // cbxAddAttribute
            // 
            resources.ApplyResources(this.cbxAddAttribute, "cbxAddAttribute");
            this.cbxAddAttribute.Name = "cbxAddAttribute";
            this.cbxAddAttribute.UseVisualStyleBackColor = true;
            // 
            // cbxAutoProperty
            // 
            resources.ApplyResources(this.cbxAutoProperty, "cbxAutoProperty");
            this.cbxAutoProperty.Name = "cbxAutoProperty";
            this.cbxAutoProperty.UseVisualStyleBackColor = true;
            // 
            // FrmEntityProperty
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPropertyOptions);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.lblPropertyText);
            this.Controls.Add(this.lblFieldText);
            this.Controls.Add(this.txtPropertyText);
            this.Controls.Add(this.txtFieldText);
            this.Name = "FrmEntityProperty";
            this.Load += new System.EventHandler(this.FrmEntityProperty_Load);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpPropertyOptions.ResumeLayout(false);
            this.grpPropertyOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TextBox txtFieldText;
        private System.Windows.Forms.Label lblFieldText;
        private System.Windows.Forms.TextBox txtPropertyText;
        private System.Windows.Forms.Label lblPropertyText;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.ComboBox cbxFieldType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbAlternateModifier;
        private System.Windows.Forms.RadioButton rbDefaultModifier;
        private System.Windows.Forms.TextBox txtFieldPrefix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.GroupBox grpPropertyOptions;
        private System.Windows.Forms.CheckBox cbxAddAttribute;
        private System.Windows.Forms.CheckBox cbxAutoProperty;
    }
}
