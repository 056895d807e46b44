/*
 * Edits a numeric range in two spin boxes, one for the minimum and one for the maximum. On load,
 * the inherited Filter text is split on '~' and parsed into the boxes, and the inherited Hint
 * becomes the heading. OK (or Enter, through numeric_KeyUp) turns the entered bounds into the
 * inherited Suffix and Prefix strings, then calls ProcessDataSearch. Clear calls ProcessDataClear
 * with the inherited Label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Dialogs2;
using Strings = StringResources.StringResources;

namespace RangeSearchDialogs
{
    internal class RangeSearchForm : DataEditorForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton m_btnOK;
        private DevExpress.XtraEditors.SimpleButton m_btnClear;
        private DevExpress.XtraEditors.SimpleButton m_btnCancel;
        private DevExpress.XtraEditors.LabelControl m_lblLabel;
        private System.Windows.Forms.NumericUpDown m_acvMin;
        private DevExpress.XtraEditors.LabelControl m_lblMinSign;
        private System.Windows.Forms.NumericUpDown m_acvMax;
        private DevExpress.XtraEditors.LabelControl m_lblMaxSign;

        public RangeSearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.m_btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_acvMin = new System.Windows.Forms.NumericUpDown();
            this.m_lblMinSign = new DevExpress.XtraEditors.LabelControl();
            this.m_acvMax = new System.Windows.Forms.NumericUpDown();
            this.m_lblMaxSign = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_acvMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_acvMax)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.m_btnOK.DialogResult = DialogResult.OK;
            this.m_btnOK.Location = new Point(125, 112);
            this.m_btnOK.Name = Strings.rDSaDvQdkg(58524);
            this.m_btnOK.Size = new Size(75, 29);
            this.m_btnOK.TabIndex = 0;
            this.m_btnOK.Text = Strings.rDSaDvQdkg(58538);
            this.m_btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // m_btnClear
            // 
            this.m_btnClear.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.m_btnClear.DialogResult = DialogResult.Cancel;
            this.m_btnClear.Location = new Point(211, 112);
            this.m_btnClear.Name = Strings.rDSaDvQdkg(58546);
            this.m_btnClear.Size = new Size(75, 29);
            this.m_btnClear.TabIndex = 0;
            this.m_btnClear.Text = Strings.rDSaDvQdkg(58566);
            this.m_btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.m_btnCancel.DialogResult = DialogResult.Cancel;
            this.m_btnCancel.Location = new Point(297, 112);
            this.m_btnCancel.Name = Strings.rDSaDvQdkg(58574);
            this.m_btnCancel.Size = new Size(75, 29);
            this.m_btnCancel.TabIndex = 0;
            this.m_btnCancel.Text = Strings.rDSaDvQdkg(58596);
            // 
            // m_lblLabel
            // 
            this.m_lblLabel.AutoSize = true;
            this.m_lblLabel.Font = new System.Drawing.Font(Strings.rDSaDvQdkg(58604), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblLabel.Location = new Point(13, 13);
            this.m_lblLabel.Name = Strings.rDSaDvQdkg(58612);
            this.m_lblLabel.Size = new Size(76, 16);
            this.m_lblLabel.TabIndex = 1;
            this.m_lblLabel.Text = Strings.rDSaDvQdkg(58640);
            // 
            // m_acvMin
            // 
            this.m_acvMin.Location = new Point(89, 55);
            this.m_acvMin.Name = Strings.rDSaDvQdkg(58652);
            this.m_acvMin.Size = new Size(120, 21);
            this.m_acvMin.TabIndex = 2;
            // 
            // m_lblMinSign
            // 
            this.m_lblMinSign.AutoSize = true;
            this.m_lblMinSign.Font = new System.Drawing.Font(Strings.rDSaDvQdkg(58672), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblMinSign.Location = new Point(58, 55);
            this.m_lblMinSign.Name = Strings.rDSaDvQdkg(58680);
            this.m_lblMinSign.Size = new Size(25, 16);
            this.m_lblMinSign.TabIndex = 3;
            this.m_lblMinSign.Text = Strings.rDSaDvQdkg(58696);
            // 
            // m_acvMax
            // 
            this.m_acvMax.Location = new Point(252, 57);
            this.m_acvMax.Name = Strings.rDSaDvQdkg(58702);
            this.m_acvMax.Size = new Size(120, 21);
            this.m_acvMax.TabIndex = 2;
            // 
            // m_lblMaxSign
            // 
            this.m_lblMaxSign.AutoSize = true;
            this.m_lblMaxSign.Font = new System.Drawing.Font(Strings.rDSaDvQdkg(58718), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblMaxSign.Location = new Point(221, 57);
            this.m_lblMaxSign.Name = Strings.rDSaDvQdkg(58726);
            this.m_lblMaxSign.Size = new Size(25, 16);
            this.m_lblMaxSign.TabIndex = 3;
            this.m_lblMaxSign.Text = Strings.rDSaDvQdkg(58742);
            // 
            // RangeSearchForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(392, 166);
            this.Controls.Add(this.m_lblMaxSign);
            this.Controls.Add(this.m_lblMinSign);
            this.Controls.Add(this.m_acvMax);
            this.Controls.Add(this.m_acvMin);
            this.Controls.Add(this.m_lblLabel);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnClear);
            this.Controls.Add(this.m_btnOK);
            this.Name = Strings.rDSaDvQdkg(58748);
            this.Text = Strings.rDSaDvQdkg(58790);
            this.Load += new EventHandler(RangeSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_acvMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_acvMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Only Enter acts; it sets the OK result and runs the same logic as the OK button, whose
        /// handler never reads its sender or args, so nulls are enough.
        /// </summary>
        private void numeric_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            btnOK_Click(null, null);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ProcessDataClear(Label);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Load sets both boxes' Text to "", so an untouched box still has empty text and adds
            // no bound.
            if (m_acvMin.Text.Length > 0)
            {
                Suffix = string.Format(Strings.rDSaDvQdkg(58806), m_acvMin.Value);
                Prefix = string.Format(Strings.rDSaDvQdkg(58816), m_acvMin.Value);
            }

            // The maximum part is appended to the current Suffix and Prefix; if no minimum was
            // entered, these still hold whatever value they had before.
            if (m_acvMax.Text.Length > 0)
            {
                Suffix = string.Concat(Suffix, string.Format(Strings.rDSaDvQdkg(58826), m_acvMax.Value));
                Prefix = string.Concat(Prefix, string.Format(Strings.rDSaDvQdkg(58842), m_acvMax.Value));
            }

            ProcessDataSearch(null, null);
        }

        private void RangeSearchForm_Load(object sender, EventArgs e)
        {
            string[] parts = null;
            decimal startValue = 0;
            bool valid = false;

            m_acvMin.Text = "";
            m_acvMax.Text = "";
            m_lblLabel.Text = Hint;

            if (!string.IsNullOrEmpty(Filter))
            {
                // A Filter of "5~10" gives a minimum of 5 and a maximum of 10. "5" sets only the
                // minimum. "~10" fails to parse its first part, so the minimum stays empty.
                parts = Filter.Split(new char[] { '~' });
                if (parts != null && parts.Length > 0)
                {
                    valid = decimal.TryParse(parts[0].Trim(), out startValue);
                    if (valid)
                    {
                        // The bounds are widened before Value is set, because NumericUpDown throws
                        // if Value falls outside Minimum..Maximum. With the default Maximum of
                        // 100, a start value of 150 raises Maximum to 150.
                        m_acvMin.Minimum = Math.Min(m_acvMin.Minimum, startValue);
                        m_acvMin.Maximum = Math.Max(m_acvMin.Maximum, startValue);
                        m_acvMin.Value = startValue;
                    }

                    if (parts.Length > 1)
                    {
                        valid = decimal.TryParse(parts[1].Trim(), out startValue);
                        if (valid)
                        {
                            m_acvMax.Minimum = Math.Min(m_acvMax.Minimum, startValue);
                            m_acvMax.Maximum = Math.Max(m_acvMax.Maximum, startValue);
                            m_acvMax.Value = startValue;
                        }
                    }
                }
            }

            m_acvMin.Focus();
        }
    }
}
