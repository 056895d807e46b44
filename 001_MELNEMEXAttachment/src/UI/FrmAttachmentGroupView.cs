/*
 * Declares the form's controls and builds them in InitializeComponent. It creates two image lists
 * filled from the resource stream, toolbar buttons, two check boxes and a view-type combo above a
 * three-column list view with a context menu, each wired to the handlers in the other partial
 * file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MELNEMEX.Attachment.UI
{
	public partial class FrmAttachmentGroupView : MELNEMEX.Framework.BaseUI.BaseForm
	{
		private System.ComponentModel.IContainer components = null;

		private ImageList imgLargeIco;

		private ImageList imgSmallIco;

		private DevExpress.XtraEditors.SimpleButton btnAddNew;

		private DevExpress.XtraEditors.CheckEdit cheMulitSelect;

		private DevExpress.XtraEditors.SimpleButton btnDelete;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.SimpleButton btnRefresh;

		private ColumnHeader colAdddate;

		private DevExpress.XtraEditors.SimpleButton btnDownLoad;

		private DevExpress.XtraEditors.ComboBoxEdit cbViewType;

		private ColumnHeader colFileName;

		private ListView lstvFile;

		private ColumnHeader colFileSize;

		private DevExpress.XtraEditors.CheckEdit cheCheckAll;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem tsmenuOpen;

		private ToolStripMenuItem tsmenuDelete;

		private ToolStripMenuItem tsmenuRefresh;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// RefreshData clears the two list items and the 28 preloaded images added here when the
		/// form loads outside design mode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MELNEMEX.Attachment.UI.FrmAttachmentGroupView));
			System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(new string[3]
			{
				Resources2.StringLookup.GetString(3294),
				Resources2.StringLookup.GetString(3318),
				Resources2.StringLookup.GetString(3328)
			}, 0);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[3]
			{
				Resources2.StringLookup.GetString(3352),
				Resources2.StringLookup.GetString(3378),
				Resources2.StringLookup.GetString(3390)
			}, 0);
			imgLargeIco = new System.Windows.Forms.ImageList();
			imgSmallIco = new System.Windows.Forms.ImageList();
			btnAddNew = new DevExpress.XtraEditors.SimpleButton();
			cheMulitSelect = new DevExpress.XtraEditors.CheckEdit();
			btnDelete = new DevExpress.XtraEditors.SimpleButton();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			colAdddate = new System.Windows.Forms.ColumnHeader();
			btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
			cbViewType = new DevExpress.XtraEditors.ComboBoxEdit();
			colFileName = new System.Windows.Forms.ColumnHeader();
			lstvFile = new System.Windows.Forms.ListView();
			colFileSize = new System.Windows.Forms.ColumnHeader();
			cheCheckAll = new DevExpress.XtraEditors.CheckEdit();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
			tsmenuOpen = new System.Windows.Forms.ToolStripMenuItem();
			tsmenuDelete = new System.Windows.Forms.ToolStripMenuItem();
			tsmenuRefresh = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)cheMulitSelect.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cbViewType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cheCheckAll.Properties).BeginInit();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			imgLargeIco.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(Resources2.StringLookup.GetString(3472));
			imgLargeIco.TransparentColor = System.Drawing.Color.Transparent;
			imgLargeIco.Images.SetKeyName(0, Resources2.StringLookup.GetString(3610));
			imgLargeIco.Images.SetKeyName(1, "");
			imgLargeIco.Images.SetKeyName(2, "");
			imgLargeIco.Images.SetKeyName(3, "");
			imgLargeIco.Images.SetKeyName(4, "");
			imgLargeIco.Images.SetKeyName(5, "");
			imgLargeIco.Images.SetKeyName(6, "");
			imgLargeIco.Images.SetKeyName(7, "");
			imgLargeIco.Images.SetKeyName(8, "");
			imgLargeIco.Images.SetKeyName(9, "");
			imgLargeIco.Images.SetKeyName(10, "");
			imgLargeIco.Images.SetKeyName(11, "");
			imgLargeIco.Images.SetKeyName(12, "");
			imgLargeIco.Images.SetKeyName(13, "");
			imgLargeIco.Images.SetKeyName(14, "");
			imgLargeIco.Images.SetKeyName(15, "");
			imgLargeIco.Images.SetKeyName(16, "");
			imgLargeIco.Images.SetKeyName(17, "");
			imgLargeIco.Images.SetKeyName(18, "");
			imgLargeIco.Images.SetKeyName(19, "");
			imgLargeIco.Images.SetKeyName(20, "");
			imgLargeIco.Images.SetKeyName(21, "");
			imgLargeIco.Images.SetKeyName(22, "");
			imgLargeIco.Images.SetKeyName(23, "");
			imgLargeIco.Images.SetKeyName(24, "");
			imgLargeIco.Images.SetKeyName(25, "");
			imgLargeIco.Images.SetKeyName(26, "");
			imgLargeIco.Images.SetKeyName(27, "");
			imgSmallIco.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(Resources2.StringLookup.GetString(4040));
			imgSmallIco.TransparentColor = System.Drawing.Color.Transparent;
			imgSmallIco.Images.SetKeyName(0, Resources2.StringLookup.GetString(3610));
			imgSmallIco.Images.SetKeyName(1, "");
			imgSmallIco.Images.SetKeyName(2, "");
			imgSmallIco.Images.SetKeyName(3, "");
			imgSmallIco.Images.SetKeyName(4, "");
			imgSmallIco.Images.SetKeyName(5, "");
			imgSmallIco.Images.SetKeyName(6, "");
			imgSmallIco.Images.SetKeyName(7, "");
			imgSmallIco.Images.SetKeyName(8, "");
			imgSmallIco.Images.SetKeyName(9, "");
			imgSmallIco.Images.SetKeyName(10, "");
			imgSmallIco.Images.SetKeyName(11, "");
			imgSmallIco.Images.SetKeyName(12, "");
			imgSmallIco.Images.SetKeyName(13, "");
			imgSmallIco.Images.SetKeyName(14, "");
			imgSmallIco.Images.SetKeyName(15, "");
			imgSmallIco.Images.SetKeyName(16, "");
			imgSmallIco.Images.SetKeyName(17, "");
			imgSmallIco.Images.SetKeyName(18, "");
			imgSmallIco.Images.SetKeyName(19, "");
			imgSmallIco.Images.SetKeyName(20, "");
			imgSmallIco.Images.SetKeyName(21, "");
			imgSmallIco.Images.SetKeyName(22, "");
			imgSmallIco.Images.SetKeyName(23, "");
			imgSmallIco.Images.SetKeyName(24, "");
			imgSmallIco.Images.SetKeyName(25, "");
			imgSmallIco.Images.SetKeyName(26, "");
			imgSmallIco.Images.SetKeyName(27, "");
			btnAddNew.Location = new System.Drawing.Point(372, 12);
			btnAddNew.Name = Resources2.StringLookup.GetString(4088);
			btnAddNew.Size = new System.Drawing.Size(60, 21);
			btnAddNew.TabIndex = 9;
			btnAddNew.Text = Resources2.StringLookup.GetString(4110);
			btnAddNew.Click += new System.EventHandler(btnAddNew_Click);
			cheMulitSelect.Location = new System.Drawing.Point(199, 13);
			cheMulitSelect.Name = Resources2.StringLookup.GetString(4278);
			cheMulitSelect.Properties.Caption = Resources2.StringLookup.GetString(4300);
			cheMulitSelect.Size = new System.Drawing.Size(75, 19);
			cheMulitSelect.TabIndex = 13;
			cheMulitSelect.CheckedChanged += new System.EventHandler(cheMulitSelect_CheckedChanged);
			btnDelete.Location = new System.Drawing.Point(579, 12);
			btnDelete.Name = Resources2.StringLookup.GetString(4118);
			btnDelete.Size = new System.Drawing.Size(60, 21);
			btnDelete.TabIndex = 10;
			btnDelete.Text = Resources2.StringLookup.GetString(4140);
			btnDelete.Click += new System.EventHandler(btnDelete_Click);
			labelControl1.Location = new System.Drawing.Point(8, 16);
			labelControl1.Name = Resources2.StringLookup.GetString(4232);
			labelControl1.Size = new System.Drawing.Size(72, 14);
			labelControl1.TabIndex = 12;
			labelControl1.Text = Resources2.StringLookup.GetString(4262);
			btnRefresh.Location = new System.Drawing.Point(441, 12);
			btnRefresh.Name = Resources2.StringLookup.GetString(4312);
			btnRefresh.Size = new System.Drawing.Size(60, 21);
			btnRefresh.TabIndex = 7;
			btnRefresh.Text = Resources2.StringLookup.GetString(4336);
			btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
			colAdddate.Text = Resources2.StringLookup.GetString(3460);
			colAdddate.Width = 128;
			btnDownLoad.Location = new System.Drawing.Point(510, 12);
			btnDownLoad.Name = Resources2.StringLookup.GetString(4148);
			btnDownLoad.Size = new System.Drawing.Size(60, 21);
			btnDownLoad.TabIndex = 8;
			btnDownLoad.Text = Resources2.StringLookup.GetString(4174);
			btnDownLoad.Click += new System.EventHandler(btnDownLoad_Click);
			cbViewType.EditValue = Resources2.StringLookup.GetString(3118);
			cbViewType.Location = new System.Drawing.Point(84, 13);
			cbViewType.Name = Resources2.StringLookup.GetString(4198);
			cbViewType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			cbViewType.Properties.Items.AddRange(new object[3]
			{
				Resources2.StringLookup.GetString(3118),
				Resources2.StringLookup.GetString(3128),
				Resources2.StringLookup.GetString(4224)
			});
			cbViewType.Size = new System.Drawing.Size(100, 20);
			cbViewType.TabIndex = 11;
			cbViewType.SelectedIndexChanged += new System.EventHandler(cbViewType_SelectedIndexChanged);
			colFileName.Text = Resources2.StringLookup.GetString(3436);
			colFileName.Width = 353;
			lstvFile.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			lstvFile.CheckBoxes = true;
			lstvFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3]
			{
				colFileName,
				colFileSize,
				colAdddate
			});
			lstvFile.ContextMenuStrip = contextMenuStrip1;
			listViewItem.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			lstvFile.Items.AddRange(new System.Windows.Forms.ListViewItem[2]
			{
				listViewItem,
				listViewItem2
			});
			lstvFile.LargeImageList = imgLargeIco;
			lstvFile.Location = new System.Drawing.Point(8, 43);
			lstvFile.Name = Resources2.StringLookup.GetString(3414);
			lstvFile.Size = new System.Drawing.Size(667, 292);
			lstvFile.SmallImageList = imgSmallIco;
			lstvFile.TabIndex = 6;
			lstvFile.UseCompatibleStateImageBehavior = false;
			lstvFile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lstvFile_MouseDoubleClick);
			colFileSize.Text = Resources2.StringLookup.GetString(3448);
			colFileSize.Width = 178;
			cheCheckAll.Location = new System.Drawing.Point(280, 14);
			cheCheckAll.Name = Resources2.StringLookup.GetString(4344);
			cheCheckAll.Properties.Caption = Resources2.StringLookup.GetString(4372);
			cheCheckAll.Size = new System.Drawing.Size(75, 19);
			cheCheckAll.TabIndex = 13;
			cheCheckAll.CheckedChanged += new System.EventHandler(cheCheckAll_CheckedChanged);
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				tsmenuOpen,
				tsmenuDelete,
				tsmenuRefresh
			});
			contextMenuStrip1.Name = Resources2.StringLookup.GetString(4384);
			contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
			tsmenuOpen.Image = (System.Drawing.Image)componentResourceManager.GetObject(Resources2.StringLookup.GetString(4412));
			tsmenuOpen.Name = Resources2.StringLookup.GetString(4452);
			tsmenuOpen.Size = new System.Drawing.Size(152, 22);
			tsmenuOpen.Text = Resources2.StringLookup.GetString(4480);
			tsmenuOpen.Click += new System.EventHandler(tsmenuOpen_Click);
			tsmenuDelete.Image = (System.Drawing.Image)componentResourceManager.GetObject(Resources2.StringLookup.GetString(4502));
			tsmenuDelete.Name = Resources2.StringLookup.GetString(4538);
			tsmenuDelete.Size = new System.Drawing.Size(152, 22);
			tsmenuDelete.Text = Resources2.StringLookup.GetString(4562);
			tsmenuDelete.Click += new System.EventHandler(tsmenuDelete_Click);
			tsmenuRefresh.Image = (System.Drawing.Image)componentResourceManager.GetObject(Resources2.StringLookup.GetString(4578));
			tsmenuRefresh.Name = Resources2.StringLookup.GetString(4616);
			tsmenuRefresh.Size = new System.Drawing.Size(152, 22);
			tsmenuRefresh.Text = Resources2.StringLookup.GetString(4642);
			tsmenuRefresh.Click += new System.EventHandler(tsmenuRefresh_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(683, 346);
			base.Controls.Add(btnAddNew);
			base.Controls.Add(cheCheckAll);
			base.Controls.Add(cheMulitSelect);
			base.Controls.Add(btnDelete);
			base.Controls.Add(labelControl1);
			base.Controls.Add(btnRefresh);
			base.Controls.Add(btnDownLoad);
			base.Controls.Add(cbViewType);
			base.Controls.Add(lstvFile);
			base.Name = Resources2.StringLookup.GetString(4890);
			Text = Resources2.StringLookup.GetString(4938);
			base.TopMost = true;
			base.Load += new System.EventHandler(FrmAttachment_Load);
			((System.ComponentModel.ISupportInitialize)cheMulitSelect.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cbViewType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cheCheckAll.Properties).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
