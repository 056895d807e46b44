/*
 * A small fixed-size dialog for entering a discount rate. It holds one numeric text box and OK and
 * Cancel buttons whose DialogResult values decide how the dialog closes. Pressing Enter in the box
 * also closes it with OK. The caller reads the entered rate from the public text box afterward.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmDiscount : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDiscountRate;
        /// <summary>
        /// Public so the caller can read the rate once the dialog closes; it is set to point-style
        /// numeric input in InitializeComponent.
        /// </summary>
        public System.Windows.Forms.NumEdit txtDiscountRate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    ((System.IDisposable)(this.components)).Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            if (!goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.aZiVkw6iON5(564))
            {
                return;
            }
            this.lblDiscountRate = new System.Windows.Forms.Label();
            this.txtDiscountRate = new System.Windows.Forms.NumEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            lblDiscountRate.AutoSize = true;
            lblDiscountRate.Location = new System.Drawing.Point(28, 35);
            lblDiscountRate.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(36930);
            lblDiscountRate.Size = new System.Drawing.Size(53, 12);
            lblDiscountRate.TabIndex = 0;
            lblDiscountRate.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(36946);
            txtDiscountRate.InputType = System.Windows.Forms.NumEdit.NumEditType.OnlyPoint;
            txtDiscountRate.Location = new System.Drawing.Point(87, 32);
            txtDiscountRate.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(36958);
            txtDiscountRate.Size = new System.Drawing.Size(162, 21);
            this.txtDiscountRate.TabIndex = 7;
            txtDiscountRate.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(36992);
            this.txtDiscountRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscountRate_KeyUp);
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(174, 89);
            btnCancel.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(36998);
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 8;
            btnCancel.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(37020);
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(80, 89);
            btnOK.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(37028);
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 8;
            btnOK.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(37042);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 136);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtDiscountRate);
            this.Controls.Add(this.lblDiscountRate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(37050);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(37076);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmDiscount()
        {
            // Runs before the designer controls are created, so it cannot touch any of them.
            InitializeProtection();
            this.components = null;
            CallBaseConstructor(this);
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtDiscountRate_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it, so Enter
            // acts like clicking OK.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeProtection()
        {
            vLTQpaNPsFNq39XENY.IZrkksFfuV4o4xDOaO.Y5KVQWLzXbhL0();
        }
    }
}
