/*
 * A modal print-options dialog sets report title, bottom text, fit-to-width and page orientation
 * for the PrintableListView assigned to the public listView field before the dialog is shown. On
 * load it copies the saved printer name and orientation from SystemConfig.Default into the list
 * view's print document and into the radio buttons. Orientation changes from either radio button
 * or from page setup are written back to that config and saved at once. OK copies the text and fit
 * settings onto the list view and opens its print preview. Every handler does nothing while
 * listView is null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace MELNEMEX.Hotel.UI.Controls 
{
	///打印设置表单对外公开的成员
	public class FrmPrintOptions : System.Windows.Forms.Form
	{
		///可打印列表框的引用
		public PrintableListView listView=null;
		///报表标题的文本框控件
		public System.Windows.Forms.TextBox txtTitle;
		///报表底部内容的文本框
		public System.Windows.Forms.TextBox txtBottom;
		///是否满页打印的复选框
		public System.Windows.Forms.CheckBox chkFitToPageWidth;
		///纵向的单选按钮
		public System.Windows.Forms.RadioButton radVertical;
		///横向的单选按钮
		public System.Windows.Forms.RadioButton radHorizontal;
		///释放本表单使用的所有系统资源
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		
		/// 初始化接口组件
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.txtBottom = new System.Windows.Forms.TextBox();
			this.lblBottom = new System.Windows.Forms.Label();
			this.chkFitToPageWidth = new System.Windows.Forms.CheckBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.radVertical = new System.Windows.Forms.RadioButton();
			this.radHorizontal = new System.Windows.Forms.RadioButton();
			this.btnPageSetup = new System.Windows.Forms.Button();
			this.SuspendLayout();
			
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnOK.Text = "OK";
			this.btnOK.Size = new System.Drawing.Size(78, 23);
			this.btnOK.Name = "btnOK";
			this.btnOK.Location = new System.Drawing.Point(258, 229);
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.TabIndex = 22;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			
			
			this.lblTitle.AutoSize = true;
			this.lblTitle.Text = "Report Title";
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F);
			this.lblTitle.Size = new System.Drawing.Size(53, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Location = new System.Drawing.Point(12, 40);
			this.lblTitle.TabIndex = 25;
			
			
			this.txtTitle.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTitle.Size = new System.Drawing.Size(412, 43);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Location = new System.Drawing.Point(12, 55);
			this.txtTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtTitle.AcceptsReturn = true;
			this.txtTitle.Multiline = true;
			this.txtTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtTitle.TabIndex = 24;
			
			
			this.txtBottom.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtBottom.Size = new System.Drawing.Size(412, 82);
			this.txtBottom.Name = "txtBottom";
			this.txtBottom.Location = new System.Drawing.Point(12, 127);
			this.txtBottom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtBottom.AcceptsReturn = true;
			this.txtBottom.Multiline = true;
			this.txtBottom.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtBottom.TabIndex = 24;
			
			
			this.lblBottom.AutoSize = true;
			this.lblBottom.Text = "Bottom Text";
			this.lblBottom.Font = new System.Drawing.Font("Tahoma", 9F);
			this.lblBottom.Size = new System.Drawing.Size(53, 12);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Location = new System.Drawing.Point(12, 112);
			this.lblBottom.TabIndex = 25;
			
			
			this.chkFitToPageWidth.AutoSize = true;
			this.chkFitToPageWidth.Text = "Fit to Page Width";
			this.chkFitToPageWidth.Font = new System.Drawing.Font("Tahoma", 9F);
			this.chkFitToPageWidth.Size = new System.Drawing.Size(96, 16);
			this.chkFitToPageWidth.Name = "chkFitToPageWidth";
			this.chkFitToPageWidth.Location = new System.Drawing.Point(15, 13);
			this.chkFitToPageWidth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkFitToPageWidth.TabIndex = 26;
			
			
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Size = new System.Drawing.Size(82, 23);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Location = new System.Drawing.Point(342, 229);
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.TabIndex = 23;
			
			
			this.radVertical.AutoSize = true;
			this.radVertical.Text = "Vertical";
			this.radVertical.Size = new System.Drawing.Size(71, 16);
			this.radVertical.Name = "radVertical";
			this.radVertical.Location = new System.Drawing.Point(158, 12);
			this.radVertical.Checked = true;
			this.radVertical.TabStop = true;
			this.radVertical.TabIndex = 27;
			this.radVertical.CheckedChanged += new System.EventHandler(this.radVertical_CheckedChanged);
			
			
			this.radHorizontal.AutoSize = true;
			this.radHorizontal.Text = "Horizontal";
			this.radHorizontal.Size = new System.Drawing.Size(71, 16);
			this.radHorizontal.Name = "radHorizontal";
			this.radHorizontal.Location = new System.Drawing.Point(235, 12);
			this.radHorizontal.TabIndex = 27;
			this.radHorizontal.CheckedChanged += new System.EventHandler(this.radHorizontal_CheckedChanged);
			
			
			this.btnPageSetup.Text = "Page Setup";
			this.btnPageSetup.Size = new System.Drawing.Size(75, 23);
			this.btnPageSetup.Name = "btnPageSetup";
			this.btnPageSetup.Location = new System.Drawing.Point(349, 9);
			this.btnPageSetup.TabIndex = 28;
			this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(436, 264);
			this.Controls.Add(this.chkFitToPageWidth);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtBottom);
			this.Controls.Add(this.lblBottom);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.radVertical);
			this.Controls.Add(this.radHorizontal);
			this.Controls.Add(this.btnPageSetup);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPrintOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FrmPrintOptions_Load);
			this.Text = "Print Options";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		///报表底部内容的标签
		internal System.Windows.Forms.Label lblBottom;
		internal System.Windows.Forms.Label lblTitle;
		/// 必需的设计器变量。
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnPageSetup;
		

		
		///初始化表单组件
		public FrmPrintOptions()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Toggling orientation raises CheckedChanged on both radio buttons. Both handlers read
        /// radHorizontal.Checked, so either order stores the same landscape value.
        /// </summary>
        private void radHorizontal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (listView == null) return;

            listView.PrintDoc.DefaultPageSettings.Landscape = radHorizontal.Checked;
            MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterLandscape = radHorizontal.Checked;
            MELNEMEX.Hotel.BLL.SystemConfig.Default.Save();
        }

		private void btnPageSetup_Click(object sender, System.EventArgs e)
		{
			if (listView == null) return;

			// Orientation is adopted only when the page setup dialog returns OK.
			bool v=listView.PageSetup()==DialogResult.OK;
			if(v)
			{
				bool landscape = listView.PrintDoc.DefaultPageSettings.Landscape;
				// Setting these raises the CheckedChanged handlers, which write and save the same
				// value again.
				radHorizontal.Checked = landscape;
				radVertical.Checked = !landscape;
				MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterLandscape = landscape;
				MELNEMEX.Hotel.BLL.SystemConfig.Default.Save();
			}
		}

        private void FrmPrintOptions_Load(object sender, System.EventArgs e)
        {
            if (listView == null) return;

            listView.PrintDoc.PrinterSettings.PrinterName = MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterName;
            listView.PrintDoc.DefaultPageSettings.Landscape = MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterLandscape;
            // These assignments also raise CheckedChanged, so loading re-saves the stored
            // orientation.
            radHorizontal.Checked = MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterLandscape;
            radVertical.Checked = !MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterLandscape;
        }

        private void radVertical_CheckedChanged(object sender, System.EventArgs e)
        {
            if (listView == null) return;

            listView.PrintDoc.DefaultPageSettings.Landscape = radHorizontal.Checked;
            MELNEMEX.Hotel.BLL.SystemConfig.Default.ReportPrinterLandscape = radHorizontal.Checked;
            MELNEMEX.Hotel.BLL.SystemConfig.Default.Save();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (listView == null) return;

            listView.Title = txtTitle.Text;
            listView.FitToPage = chkFitToPageWidth.Checked;
            listView.BottomTitle = txtBottom.Text;
            // Orientation is reapplied from the radio button right before previewing.
            listView.PrintDoc.DefaultPageSettings.Landscape = radHorizontal.Checked;
            listView.PrintPreview();
        }
	}
}
