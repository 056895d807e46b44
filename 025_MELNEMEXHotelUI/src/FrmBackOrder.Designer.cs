namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.OrderWater.Commons;

    public class FrmBackOrder : BaseForm
    {
        public FrmBackOrder()
        {
            InitializeComponent();
        }

        private IContainer components;
        private Label label2;
        private Label label4;
        private Label label3;
        public NumEdit txtBackCount;
        private Button btnOK;
        private Button btnCancel;
        public Label lblAllowCount;
        public TextBox txtReason;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.lblAllowCount = new Label();
            this.txtBackCount = new NumEdit();
            this.txtReason = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 23);
            this.label2.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190850);
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190866);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(30, 58);
            this.label4.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190878);
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190894);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(174, 23);
            this.label3.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190906);
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190922);

            this.lblAllowCount.AutoSize = true;
            this.lblAllowCount.Font = new Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190934), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 134);
            this.lblAllowCount.ForeColor = Color.Blue;
            this.lblAllowCount.Location = new Point(233, 23);
            this.lblAllowCount.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190942);
            this.lblAllowCount.Size = new Size(12, 12);
            this.lblAllowCount.TabIndex = 0;
            this.lblAllowCount.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190972);

            this.txtBackCount.InputType = NumEdit.NumEditType.Integer;
            this.txtBackCount.Location = new Point(89, 20);
            this.txtBackCount.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(190978);
            this.txtBackCount.Size = new Size(71, 21);
            this.txtBackCount.TabIndex = 8;
            this.txtBackCount.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191006);

            this.txtReason.Location = new Point(89, 55);
            this.txtReason.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191012);
            this.txtReason.Size = new Size(209, 21);
            this.txtReason.TabIndex = 9;
            this.txtReason.KeyDown += new KeyEventHandler(this.OnKeyDown);

            this.btnOK.Location = new Point(140, 111);
            this.btnOK.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191034);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191048);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.OnOKClick);

            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(223, 111);
            this.btnCancel.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191056);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191078);
            this.btnCancel.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 157);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.txtBackCount);
            this.Controls.Add(this.lblAllowCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191086);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191114);
            this.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191126);
            this.Load += new EventHandler(this.FrmBackOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmBackOrder_Load(object sender, EventArgs e)
        {
        }

        private void OnOKClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            if (this.txtBackCount.Text.Length == 0)
            {
                MessageUtil.ShowTips(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191138));
                this.txtBackCount.Focus();
                return;
            }

            try
            {
                int allowCount = Convert.ToInt32(this.lblAllowCount.Text);
                int backCount = Convert.ToInt32(this.txtBackCount.Text);
                if (backCount > allowCount)
                {
                    string message = string.Format(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191156), allowCount);
                    MessageUtil.ShowTips(message);
                    this.txtBackCount.Focus();
                    return;
                }
                if (backCount <= 0)
                {
                    MessageUtil.ShowTips(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(191192));
                    this.txtBackCount.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageUtil.ShowError(ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnOKClick(null, null);
            }
        }
    }
}
