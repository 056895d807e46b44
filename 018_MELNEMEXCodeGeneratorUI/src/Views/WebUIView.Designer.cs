namespace MELNEMEX.CodeGenerator.UI.Views
{
    partial class WebUIView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebUIView));
            this.cb_AutoOpen = new System.Windows.Forms.CheckBox();
            this.tb_Tables = new System.Windows.Forms.TextBox();
            this.lb_ProjectPath = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_AutoOpen
            // 
            resources.ApplyResources(this.cb_AutoOpen, "cb_AutoOpen");
            this.cb_AutoOpen.Name = "cb_AutoOpen";
            this.cb_AutoOpen.UseVisualStyleBackColor = true;
            // 
            // tb_Tables
            // 
            resources.ApplyResources(this.tb_Tables, "tb_Tables");
            this.tb_Tables.Name = "tb_Tables";
            // 
            // lb_ProjectPath
            // 
            resources.ApplyResources(this.lb_ProjectPath, "lb_ProjectPath");
            this.lb_ProjectPath.Name = "lb_ProjectPath";
            // 
            // WebUIView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_AutoOpen);
            this.Controls.Add(this.tb_Tables);
            this.Controls.Add(this.lb_ProjectPath);
            this.Name = "WebUIView";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cb_AutoOpen;
        private System.Windows.Forms.TextBox tb_Tables;
        private System.Windows.Forms.Label lb_ProjectPath;
    }
}
