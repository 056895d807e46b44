using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI
{
    partial class RegisterCustomedDB
    {
        #region 变量设置

        #region 变量申明
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private Label label4;
        private TextBox txtAssemblyName;
        private TextBox txtAssemblyType;
        private TextBox txtConnectString;
        private Label label2;
        private TextBox txtDatabaseType;
        private GroupBox groupBox1;
        private Label label3;
        private Label label1;
        #endregion

        #endregion

        #region 组件设计
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RegisterCustomedDB));
            this.btnOK = new System.Windows.Forms.Button();
            this.txtConnectString = new System.Windows.Forms.TextBox();
            this.txtAssemblyName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAssemblyType = new System.Windows.Forms.TextBox();
            this.txtDatabaseType = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "YS1rke4qCD");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Name = "YS1rke4qCD";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtConnectString
            // 
            resources.ApplyResources(this.txtConnectString, "vI0rul9BJL");
            this.txtConnectString.Name = "vI0rul9BJL";
            // 
            // txtAssemblyName
            // 
            resources.ApplyResources(this.txtAssemblyName, "jS5rNSb72b");
            this.txtAssemblyName.Name = "jS5rNSb72b";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "CfErfY1aqR");
            this.label1.Name = "CfErfY1aqR";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "qCQreB2tgN");
            this.label2.Name = "qCQreB2tgN";
            // 
            // txtAssemblyType
            // 
            resources.ApplyResources(this.txtAssemblyType, "Sk9rTGpq68");
            this.txtAssemblyType.Name = "Sk9rTGpq68";
            // 
            // txtDatabaseType
            // 
            resources.ApplyResources(this.txtDatabaseType, "wmcr7C9dlX");
            this.txtDatabaseType.Name = "wmcr7C9dlX";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtConnectString);
            this.groupBox1.Controls.Add(this.txtAssemblyName);
            this.groupBox1.Controls.Add(this.txtAssemblyType);
            this.groupBox1.Controls.Add(this.txtDatabaseType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox1, "pPXrZbutGq");
            this.groupBox1.Name = "pPXrZbutGq";
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "J3TrS2umOL");
            this.label3.Name = "J3TrS2umOL";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "aMxr4SMtsQ");
            this.label4.Name = "aMxr4SMtsQ";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "fYDrQBSxtM");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "fYDrQBSxtM";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RegisterCustomedDB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "RegisterCustomedDB";
            this.Load += new System.EventHandler(this.RegisterCustomedDB_Load);
            this.Activated += new System.EventHandler(this.RegisterCustomedDB_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
