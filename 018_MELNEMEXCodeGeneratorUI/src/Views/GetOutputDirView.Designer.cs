namespace MELNEMEX.CodeGenerator.UI.Views
{
    partial class GetOutputDirView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetOutputDirView));
            this.btnBrowse = new PinkieControls.ButtonXP();
            this.txtNoPrefixOfTableName = new System.Windows.Forms.TextBox();
            this.txtOutputDir = new System.Windows.Forms.TextBox();
            this.txtRootNameSpace = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleDescription = null;
            this.btnBrowse.AccessibleName = null;
            resources.ApplyResources(this.btnBrowse, "HLbRu6Jj2F");
            this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnBrowse.BackgroundImage = null;
            this.btnBrowse.DefaultScheme = true;
            this.btnBrowse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBrowse.Font = null;
            this.btnBrowse.Hint = "";
            this.btnBrowse.Name = "HLbRu6Jj2F";
            this.btnBrowse.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtNoPrefixOfTableName
            // 
            this.txtNoPrefixOfTableName.AccessibleDescription = null;
            this.txtNoPrefixOfTableName.AccessibleName = null;
            resources.ApplyResources(this.txtNoPrefixOfTableName, "lMKRNLXh7c");
            this.txtNoPrefixOfTableName.BackgroundImage = null;
            this.txtNoPrefixOfTableName.Font = null;
            this.txtNoPrefixOfTableName.Name = "lMKRNLXh7c";
            // 
            // txtOutputDir
            // 
            this.txtOutputDir.AccessibleDescription = null;
            this.txtOutputDir.AccessibleName = null;
            resources.ApplyResources(this.txtOutputDir, "y2VRfN83sK");
            this.txtOutputDir.BackgroundImage = null;
            this.txtOutputDir.Font = null;
            this.txtOutputDir.Name = "y2VRfN83sK";
            // 
            // txtRootNameSpace
            // 
            this.txtRootNameSpace.AccessibleDescription = null;
            this.txtRootNameSpace.AccessibleName = null;
            resources.ApplyResources(this.txtRootNameSpace, "HO2ReucygR");
            this.txtRootNameSpace.BackgroundImage = null;
            this.txtRootNameSpace.Font = null;
            this.txtRootNameSpace.Name = "HO2ReucygR";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "KHIRTOrgHR");
            this.label1.Font = null;
            this.label1.Name = "KHIRTOrgHR";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "IuaR79PWOd");
            this.label2.Font = null;
            this.label2.Name = "IuaR79PWOd";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "e0QRZfg8aS");
            this.label3.Font = null;
            this.label3.Name = "e0QRZfg8aS";
            // 
            // GetOutputDirView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtNoPrefixOfTableName);
            this.Controls.Add(this.txtOutputDir);
            this.Controls.Add(this.txtRootNameSpace);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Font = null;
            this.Icon = null;
            this.Name = "GetOutputDirView";
            this.Load += new System.EventHandler(this.GetOutputDirView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtOutputDir;
        private System.Windows.Forms.Label label1;
        private PinkieControls.ButtonXP btnBrowse;
        private System.Windows.Forms.TextBox txtNoPrefixOfTableName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRootNameSpace;
    }
}
