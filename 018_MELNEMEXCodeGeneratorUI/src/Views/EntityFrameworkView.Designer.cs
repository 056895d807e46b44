namespace MELNEMEX.CodeGenerator.UI.Views
{
    partial class EntityFrameworkView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntityFrameworkView));
            this.label2 = new System.Windows.Forms.Label();
            this.txtOutputDir = new System.Windows.Forms.TextBox();
            this.ckbWcfService = new System.Windows.Forms.CheckBox();
            this.ckbWebService = new System.Windows.Forms.CheckBox();
            this.txtNameSpace = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbWebMvc = new System.Windows.Forms.CheckBox();
            this.ckbCreateWebProject = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtOutputDir
            // 
            resources.ApplyResources(this.txtOutputDir, "txtOutputDir");
            this.txtOutputDir.Name = "txtOutputDir";
            // 
            // ckbWcfService
            // 
            resources.ApplyResources(this.ckbWcfService, "ckbWcfService");
            this.ckbWcfService.Name = "ckbWcfService";
            this.ckbWcfService.UseVisualStyleBackColor = true;
            // 
            // ckbWebService
            // 
            resources.ApplyResources(this.ckbWebService, "ckbWebService");
            this.ckbWebService.ForeColor = System.Drawing.Color.Red;
            this.ckbWebService.Name = "ckbWebService";
            this.ckbWebService.UseVisualStyleBackColor = true;
            this.ckbWebService.CheckedChanged += new System.EventHandler(this.ckbWebService_CheckedChanged);
            // 
            // txtNameSpace
            // 
            resources.ApplyResources(this.txtNameSpace, "txtNameSpace");
            this.txtNameSpace.Name = "txtNameSpace";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ckbWebMvc
            // 
            resources.ApplyResources(this.ckbWebMvc, "ckbWebMvc");
            this.ckbWebMvc.ForeColor = System.Drawing.Color.Red;
            this.ckbWebMvc.Name = "ckbWebMvc";
            this.ckbWebMvc.UseVisualStyleBackColor = true;
            this.ckbWebMvc.CheckedChanged += new System.EventHandler(this.ckbWebMvc_CheckedChanged);
            // 
            // ckbCreateWebProject
            // 
            resources.ApplyResources(this.ckbCreateWebProject, "ckbCreateWebProject");
            this.ckbCreateWebProject.Name = "ckbCreateWebProject";
            this.ckbCreateWebProject.UseVisualStyleBackColor = true;
            // 
            // EntityFrameworkView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNameSpace);
            this.Controls.Add(this.ckbWebService);
            this.Controls.Add(this.ckbWebMvc);
            this.Controls.Add(this.ckbCreateWebProject);
            this.Controls.Add(this.ckbWcfService);
            this.Controls.Add(this.txtOutputDir);
            this.Controls.Add(this.label2);
            this.Name = "EntityFrameworkView";
            this.Load += new System.EventHandler(this.EntityFrameworkView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOutputDir;
        private System.Windows.Forms.CheckBox ckbWcfService;
        private System.Windows.Forms.CheckBox ckbWebService;
        private System.Windows.Forms.CheckBox ckbWebMvc;
        private System.Windows.Forms.TextBox txtNameSpace;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbCreateWebProject;
    }
}
