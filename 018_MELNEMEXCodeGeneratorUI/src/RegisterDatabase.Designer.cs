namespace MELNEMEX.CodeGenerator.UI
{
    partial class RegisterDatabase
    {
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDatabaseType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.CheckBox cbTrust;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPasswod;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.ComboBox cmbDbType;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterDatabase));
            this.txtDatabaseType = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPasswod = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbDbType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbTrust = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtDatabaseType
            // 
            resources.ApplyResources(this.txtDatabaseType, "WSKr2kfdxj");
            this.txtDatabaseType.Name = "WSKr2kfdxj";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "zJOrAyjGmo");
            this.label1.Name = "zJOrAyjGmo";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "U0bryI53Cs");
            this.label2.Name = "U0bryI53Cs";
            // 
            // txtServerName
            // 
            resources.ApplyResources(this.txtServerName, "jdWrvHcDUp");
            this.txtServerName.Name = "jdWrvHcDUp";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "tncrGBd6sE");
            this.label3.Name = "tncrGBd6sE";
            // 
            // txtUserId
            // 
            resources.ApplyResources(this.txtUserId, "tqarBu97sf");
            this.txtUserId.Name = "tqarBu97sf";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "aklrmQDowh");
            this.label4.Name = "aklrmQDowh";
            // 
            // txtPasswod
            // 
            resources.ApplyResources(this.txtPasswod, "TVUriWSiYJ");
            this.txtPasswod.Name = "TVUriWSiYJ";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "SmVrKMnkRi");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Name = "SmVrKMnkRi";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.ConfirmDb_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "VyDrLlx7Ix");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "VyDrLlx7Ix";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbDbType
            // 
            resources.ApplyResources(this.cmbDbType, "cmbDbType");
            this.cmbDbType.FormattingEnabled = true;
            this.cmbDbType.Name = "cmbDbType";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "PkFrE70A4o");
            this.label5.Name = "PkFrE70A4o";
            // 
            // cbTrust
            // 
            resources.ApplyResources(this.cbTrust, "KVNr5eTeK4");
            this.cbTrust.Name = "KVNr5eTeK4";
            this.cbTrust.UseVisualStyleBackColor = true;
            this.cbTrust.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // RegisterDatabase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cbTrust);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDatabaseType);
            this.Controls.Add(this.txtPasswod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbDbType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "RegisterDatabase";
            this.Activated += new System.EventHandler(this.RegisterDatabase_Activated);
            this.Load += new System.EventHandler(this.RegisterDatabase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
