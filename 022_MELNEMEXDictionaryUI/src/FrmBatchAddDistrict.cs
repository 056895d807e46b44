/*
 * Lets a user enter many district names for one city and saves them in a single database
 * transaction. The city is shown read-only in txtCity, whose Tag must carry the numeric city id
 * before OK is clicked. On OK, each line of the text box is taken whole or split on separator
 * characters, and each non-blank piece goes through InsertDistrict with the shared transaction.
 * Either all rows commit or, on any exception, all are rolled back.
 */
namespace MELNEMEX.Dictionary.UI
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using System.Data.Common;
    using MELNEMEX.Dictionary.Entity;
    using MELNEMEX.Dictionary.BLL;

    public class FrmBatchAddDistrict : BaseForm
    {
        private IContainer components;
        private Label lblSplitMode;
        private GroupBox groupBoxSplitMode;
        private RadioButton radOnePerLine;
        private RadioButton radSplitLine;
        public TextBox txtCity;
        private Button btnOK;
        private Button btnCancel;
        private TextBox txtDistricts;
        private Label lblDistricts;
        private Label lblCity;
        public string ID;
        public string LoginID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmBatchAddDistrict()
        {
            this.ID = string.Empty;
            this.LoginID = "";
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertDistrict(string districtName, DbTransaction trans)
        {
            // Blank pieces, such as the empty string between two adjacent separators, are skipped
            // here rather than inserted.
            if (!string.IsNullOrWhiteSpace(districtName))
            {
                DistrictInfo info = new DistrictInfo();
                info.DistrictName = districtName;
                // A Tag that is null or not an integer throws here, which aborts and rolls back
                // the whole batch in the caller.
                info.CityID = Convert.ToInt32(txtCity.Tag.ToString());
                bool inserted = BLLFactory<District>.Instance.Insert(info, trans);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] lines = txtDistricts.Lines;
            if (lines != null && lines.Length > 0)
            {
                // One transaction covers every insert of this click. A null result means nothing
                // is saved and no message is shown.
                DbTransaction trans = BLLFactory<DictData>.Instance.CreateTransaction();
                if (trans != null)
                {
                    try
                    {
                        foreach (string line in lines)
                        {
                            if (radSplitLine.Checked)
                            {
                                if (!string.IsNullOrWhiteSpace(line))
                                {
                                    // Both ASCII and full-width comma and semicolon count as
                                    // separators. For example, "A,B；C" yields A, B and C. Pieces
                                    // are not trimmed, so surrounding spaces stay in the name.
                                    string[] parts = line.Split(new char[] { ',', '，', ';', '；', '/', '、' });
                                    foreach (string part in parts)
                                    {
                                        this.InsertDistrict(part, trans);
                                    }
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(line))
                                {
                                    this.InsertDistrict(line, trans);
                                }
                            }
                        }
                        // Commit only after every line succeeded. Setting DialogResult afterwards
                        // closes the modal form with OK.
                        trans.Commit();
                        base.ProcessDataSaved(this.btnOK, new EventArgs());
                        MessageUtil.ShowTips(LicenseGuard.IntegrityChecker.DecodeString(8242));
                        base.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // Rollback discards inserts already made in this batch, and the form stays
                        // open so the input can be corrected.
                        trans.Rollback();
                        LogTextHelper.Error(ex);
                        MessageUtil.ShowError(ex.Message);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// radSplitLine starts checked, so splitting is the default mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblSplitMode = new Label();
            this.groupBoxSplitMode = new GroupBox();
            this.radOnePerLine = new RadioButton();
            this.radSplitLine = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.txtDistricts = new TextBox();
            this.lblDistricts = new Label();
            this.lblCity = new Label();
            this.txtCity = new TextBox();
            this.groupBoxSplitMode.SuspendLayout();
            base.SuspendLayout();
            this.lblSplitMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSplitMode.AutoSize = true;
            this.lblSplitMode.Location = new Point(15, 0x12f);
            this.lblSplitMode.Name = LicenseGuard.IntegrityChecker.DecodeString(8740);
            this.lblSplitMode.Size = new Size(0x4d, 12);
            this.lblSplitMode.TabIndex = 0x3f;
            this.lblSplitMode.Text = LicenseGuard.IntegrityChecker.DecodeString(8756);
            this.groupBoxSplitMode.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxSplitMode.Controls.Add(this.radOnePerLine);
            this.groupBoxSplitMode.Controls.Add(this.radSplitLine);
            this.groupBoxSplitMode.Location = new Point(0x62, 0x108);
            this.groupBoxSplitMode.Name = LicenseGuard.IntegrityChecker.DecodeString(8548);
            this.groupBoxSplitMode.Size = new Size(0x225, 0x43);
            this.groupBoxSplitMode.TabIndex = 0x3e;
            this.groupBoxSplitMode.TabStop = false;
            this.radOnePerLine.AutoSize = true;
            this.radOnePerLine.Location = new Point(14, 0x25);
            this.radOnePerLine.Name = LicenseGuard.IntegrityChecker.DecodeString(8570);
            this.radOnePerLine.Size = new Size(0xe3, 0x10);
            this.radOnePerLine.TabIndex = 1;
            this.radOnePerLine.Text = LicenseGuard.IntegrityChecker.DecodeString(8588);
            this.radOnePerLine.UseVisualStyleBackColor = true;
            this.radSplitLine.AutoSize = true;
            this.radSplitLine.Checked = true;
            this.radSplitLine.Location = new Point(14, 15);
            this.radSplitLine.Name = LicenseGuard.IntegrityChecker.DecodeString(8626);
            this.radSplitLine.Size = new Size(0x1f7, 0x10);
            this.radSplitLine.TabIndex = 0;
            this.radSplitLine.TabStop = true;
            this.radSplitLine.Text = LicenseGuard.IntegrityChecker.DecodeString(8646);
            this.radSplitLine.UseVisualStyleBackColor = true;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(0x1f7, 340);
            this.btnOK.Name = LicenseGuard.IntegrityChecker.DecodeString(8404);
            this.btnOK.Size = new Size(0x45, 0x19);
            this.btnOK.TabIndex = 0x3c;
            this.btnOK.Text = LicenseGuard.IntegrityChecker.DecodeString(8418);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x24c, 340);
            this.btnCancel.Name = LicenseGuard.IntegrityChecker.DecodeString(8426);
            this.btnCancel.Size = new Size(0x45, 0x19);
            this.btnCancel.TabIndex = 0x3d;
            this.btnCancel.Text = LicenseGuard.IntegrityChecker.DecodeString(8448);
            this.txtDistricts.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.txtDistricts.Location = new Point(0x56, 0x22);
            this.txtDistricts.Multiline = true;
            this.txtDistricts.Name = LicenseGuard.IntegrityChecker.DecodeString(8834);
            this.txtDistricts.ScrollBars = ScrollBars.Both;
            this.txtDistricts.Size = new Size(0x23b, 0xe1);
            this.txtDistricts.TabIndex = 0x39;
            this.lblDistricts.AutoSize = true;
            this.lblDistricts.Location = new Point(15, 0x3d);
            this.lblDistricts.Name = LicenseGuard.IntegrityChecker.DecodeString(8376);
            this.lblDistricts.Size = new Size(0x35, 12);
            this.lblDistricts.TabIndex = 0x3a;
            this.lblDistricts.Text = LicenseGuard.IntegrityChecker.DecodeString(8868);
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new Point(15, 13);
            this.lblCity.Name = LicenseGuard.IntegrityChecker.DecodeString(8282);
            this.lblCity.Size = new Size(0x35, 12);
            this.lblCity.TabIndex = 0x35;
            this.lblCity.Text = LicenseGuard.IntegrityChecker.DecodeString(8880);
            this.txtCity.Enabled = false;
            this.txtCity.Location = new Point(0x56, 10);
            this.txtCity.Name = LicenseGuard.IntegrityChecker.DecodeString(8892);
            this.txtCity.ReadOnly = true;
            this.txtCity.Size = new Size(120, 0x15);
            this.txtCity.TabIndex = 0x33;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x29f, 0x179);
            base.Controls.Add(this.lblSplitMode);
            base.Controls.Add(this.groupBoxSplitMode);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.txtDistricts);
            base.Controls.Add(this.lblDistricts);
            base.Controls.Add(this.lblCity);
            base.Controls.Add(this.txtCity);
            base.Name = LicenseGuard.IntegrityChecker.DecodeString(8910);
            this.Text = LicenseGuard.IntegrityChecker.DecodeString(8952);
            this.groupBoxSplitMode.ResumeLayout(false);
            this.groupBoxSplitMode.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
