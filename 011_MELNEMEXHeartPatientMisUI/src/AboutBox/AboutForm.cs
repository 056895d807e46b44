using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.UI;

namespace AboutBox
{
	internal class AboutForm : XtraForm
	{
		private IContainer components = null;
		private TableLayoutPanel tableLayoutPanel;
		private PictureBox logoPictureBox;
		private LabelControl lblProductName;
		private LabelControl lblVersion;
		private LabelControl lblRights;
		private LabelControl lblContact;
		private TextBox txtDescription;
		private SimpleButton btnOK;
		private LabelControl lblConfiguration;

		public AboutForm()
		{
			// This must run before the block below, because those assignments write into controls
			// that only exist once it has created them.
			this.InitializeComponent();

			{

				try
				{
					AppConfig Instance = new AppConfig();
					string security = Instance.AppConfigGet("ReportProcessCode");
					string contact = Instance.AppConfigGet("SupportContact");
					string productName = Instance.AppConfigGet("ProductName");
					// The window title joins the ReportProcessCode value and the product name with
					// " - ", e.g. "A" and "B" give "A - B".
					this.Text = string.Format("{0} - {1}", security, productName);
					lblProductName.Text = productName;
					lblVersion.Text = string.Format("产品版本V{0}", AssemblyVersion());
					lblRights.Text = AssemblyCopyright();
					lblContact.Text = string.Format("技术支持：{0}", contact);
					string description = AssemblyDescription();
					txtDescription.Text = description;
					lblConfiguration.Text = AssemblyConfiguration();
				}
				catch
				{
				}

			}


		}

		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases the container; base.Dispose still runs in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));

			this.tableLayoutPanel = new TableLayoutPanel();
			this.logoPictureBox = new PictureBox();
			this.lblProductName = new LabelControl();
			this.lblVersion = new LabelControl();
			this.lblRights = new LabelControl();
			this.lblContact = new LabelControl();
			this.lblConfiguration = new LabelControl();
			this.txtDescription = new TextBox();
			this.btnOK = new SimpleButton();
			this.tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)(this.logoPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.08138F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67.91862F));
			this.tableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.lblProductName, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.lblVersion, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.lblRights, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.lblContact, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.lblConfiguration, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.txtDescription, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.btnOK, 1, 6);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Location = new Point(10, 9);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 7;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel.Size = new Size(611, 340);
			this.tableLayoutPanel.TabIndex = 0;
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.Dock = DockStyle.Fill;
			this.logoPictureBox.Image = ((Image)(resources.GetObject("logoPictureBox.Image")));
			this.logoPictureBox.Location = new Point(3, 3);
			this.logoPictureBox.Name = "logoPictureBox";
			this.tableLayoutPanel.SetRowSpan(this.logoPictureBox, 7);
			this.logoPictureBox.Size = new Size(190, 334);
			this.logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.logoPictureBox.TabIndex = 12;
			this.logoPictureBox.TabStop = false;
			// 
			// lblProductName
			// 
			this.lblProductName.Appearance.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold);
			this.lblProductName.Dock = DockStyle.Fill;
			this.lblProductName.Location = new Point(203, 0);
			this.lblProductName.Margin = new Padding(7, 0, 3, 0);
			this.lblProductName.MaximumSize = new Size(0, 19);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new Size(52, 14);
			this.lblProductName.TabIndex = 19;
			this.lblProductName.Text = "Product Name";
			// 
			// lblVersion
			// 
			this.lblVersion.Appearance.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold);
			this.lblVersion.Dock = DockStyle.Fill;
			this.lblVersion.Location = new Point(203, 28);
			this.lblVersion.Margin = new Padding(7, 0, 3, 0);
			this.lblVersion.MaximumSize = new Size(0, 19);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(26, 14);
			this.lblVersion.TabIndex = 0;
			this.lblVersion.Text = "Version";
			// 
			// lblRights
			// 
			this.lblRights.Appearance.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold);
			this.lblRights.Dock = DockStyle.Fill;
			this.lblRights.Location = new Point(203, 56);
			this.lblRights.Margin = new Padding(7, 0, 3, 0);
			this.lblRights.MaximumSize = new Size(0, 19);
			this.lblRights.Name = "lblRights";
			this.lblRights.Size = new Size(26, 14);
			this.lblRights.TabIndex = 21;
			this.lblRights.Text = "Copyright";
			// 
			// lblContact
			// 
			this.lblContact.Appearance.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold);
			this.lblContact.Dock = DockStyle.Fill;
			this.lblContact.Location = new Point(203, 84);
			this.lblContact.Margin = new Padding(7, 0, 3, 0);
			this.lblContact.MaximumSize = new Size(0, 19);
			this.lblContact.Name = "lblContact";
			this.lblContact.Size = new Size(52, 14);
			this.lblContact.TabIndex = 22;
			this.lblContact.Text = "Contact";
			// 
			// lblConfiguration
			// 
			this.lblConfiguration.Appearance.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold);
			this.lblConfiguration.Appearance.ForeColor = Color.Blue;
			this.lblConfiguration.Cursor = Cursors.Hand;
			this.lblConfiguration.Dock = DockStyle.Fill;
			this.lblConfiguration.Location = new Point(199, 115);
			this.lblConfiguration.Name = "lblConfiguration";
			this.lblConfiguration.Size = new Size(52, 14);
			this.lblConfiguration.TabIndex = 25;
			this.lblConfiguration.Text = "Configuration";
			this.lblConfiguration.ToolTip = "Click to copy";
			this.lblConfiguration.Click += new EventHandler(this.lblConfiguration_Click);
			// 
			// txtDescription
			// 
			this.txtDescription.Dock = DockStyle.Fill;
			this.txtDescription.Location = new Point(203, 175);
			this.txtDescription.Margin = new Padding(7, 3, 3, 3);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = true;
			this.txtDescription.ScrollBars = ScrollBars.Both;
			this.txtDescription.Size = new Size(405, 134);
			this.txtDescription.TabIndex = 23;
			this.txtDescription.TabStop = false;
			this.txtDescription.Text = "Description";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.DialogResult = DialogResult.Cancel;
			this.btnOK.Location = new Point(521, 315);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(87, 22);
			this.btnOK.TabIndex = 24;
			this.btnOK.Text = "OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(631, 358);
			this.Controls.Add(this.tableLayoutPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.Padding = new Padding(10, 9, 10, 9);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.KeyUp += new KeyEventHandler(this.AboutForm_KeyUp);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((ISupportInitialize)(this.logoPictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// If the title attribute is absent or empty, this falls back to the assembly's CodeBase
		/// file name without its extension, e.g. ".../App.exe" gives "App".
		/// </summary>
		public string AssemblyTitle()
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			if (customAttributes.Length > 0)
			{
				AssemblyTitleAttribute assemblyTitleAttribute = (AssemblyTitleAttribute)customAttributes[0];
				if (assemblyTitleAttribute.Title != "")
				{
					return assemblyTitleAttribute.Title;
				}
			}
			return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
		}

		public string AssemblyVersion()
		{
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		/// <summary>
		/// Like the other Assembly* getters, this reads the first matching attribute on the
		/// executing assembly and returns an empty string when none is declared.
		/// </summary>
		public string AssemblyDescription()
		{
			string result = "";
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			bool flag = customAttributes.Length != 0;
			if (flag)
			{
				result = ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
			}
			return result;
		}

		public string AssemblyProduct()
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			bool flag = customAttributes.Length != 0;
			string result;
			if (flag)
			{
				result = ((AssemblyProductAttribute)customAttributes[0]).Product;
			}
			else
			{
				result = "";
			}
			return result;
		}

		public string AssemblyCopyright()
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			bool flag = customAttributes.Length != 0;
			string result;
			if (flag)
			{
				result = ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
			}
			else
			{
				result = "";
			}
			return result;
		}

		public string AssemblyCompany()
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			bool flag = customAttributes.Length != 0;
			string result;
			if (flag)
			{
				result = ((AssemblyCompanyAttribute)customAttributes[0]).Company;
			}
			else
			{
				result = "";
			}
			return result;
		}

		public string AssemblyConfiguration()
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyConfigurationAttribute), false);
			bool flag = customAttributes.Length != 0;
			string result;
			if (flag)
			{
				result = ((AssemblyConfigurationAttribute)customAttributes[0]).Configuration;
			}
			else
			{
				result = "";
			}
			return result;
		}

		private void lblConfiguration_Click(object e, EventArgs o)
		{


			// Trim is used only to reject blank text; the untrimmed text is what gets copied.
			if (this.lblConfiguration.Text.Trim().Length > 0)
			{
				Clipboard.SetText(this.lblConfiguration.Text);

				MessageDxUtil.ShowTips("Copied to clipboard.");
			}

		}

		private void AboutForm_KeyUp(object e, KeyEventArgs o)
		{

			// Because KeyPreview is set, the form sees this key even when a child control has
			// focus; any key other than Escape is ignored.
			if (o.KeyCode != Keys.Escape)
			{
				return;
			}

			this.Close();

		}
	}
}
