/*
 * Builds a dockable side window holding an Outlook-style bar of up to three bands and opens a form
 * in the main dialog when an entry is clicked. Each band is added only if the user has the band's
 * permission from Portal.gc.HasFunction, and each entry in it needs its own permission as well. A
 * click goes from the entry's caption, through a lookup table, to a case number, and then to a
 * ShowContent call with a title and a form type. The bar depends on the image list and host panel
 * that the designer code creates, so those must exist before the bar is built.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using UtilityLibrary.WinControls;
using UtilityLibrary.Collections;

using MELNEMEX.Security;
using MELNEMEX.OrderWater.Commons;


namespace MELNEMEX.Hotel.UI
{
	/// <summary>
	/// MainToolWindow
	/// </summary>
	public class MainToolWindow : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		#region 变量
		private OutlookBar outlookBar = null;
		private AppConfig CurrentConfig = new AppConfig();
		private System.ComponentModel.IContainer components=null;
		/// <summary>
		/// One image list, shared as both the small and the large list of every band.
		/// </summary>
		private ImageList smallImageList;
		/// <summary>
		/// Filled host for the Outlook bar, created in InitializeComponent and handed the bar at
		/// the end of InitOutlookBar.
		/// </summary>
		private Panel panel1;
		private ImageList imageList1;
		#endregion

		#region Constructors
		public MainToolWindow()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			// Must come after InitializeComponent, since InitOutlookBar reads smallImageList and
			// panel1, which are null until the designer code creates them.
			InitOutlookBar();
		}
		#endregion

		/// <summary>
		/// Builds the bands from the permissions held when the window is constructed. A band whose
		/// permission is present but whose entries are all denied is still added, with no items.
		/// </summary>
		private void InitOutlookBar()
		{
			outlookBar = new OutlookBar();

			//添加消息操作栏
			if (Portal.gc.HasFunction("DSP_WorkState"))
			{
				// The band needs DSP_WorkState; each entry below is checked again against its own
				// function name.
				OutlookBarBand station = new OutlookBarBand("  消息操 作栏");
				station.SmallImageList = smallImageList;
				station.LargeImageList = smallImageList;
				// The second OutlookBarItem argument is not used by the click handler, which goes
				// only by the caption text.
				if (Portal.gc.HasFunction("DSP_AllowOrder"))
					station.Items.Add(new OutlookBarItem("允许接单", 0));
				if (Portal.gc.HasFunction("DSP_PauseOrder"))
					station.Items.Add(new OutlookBarItem("暂停接单", 1));
				if (Portal.gc.HasFunction("DSP_LoginRecord"))
					station.Items.Add(new OutlookBarItem("注销消息", 2));
				if (Portal.gc.HasFunction("DSP_AreaConfig"))
					station.Items.Add(new OutlookBarItem("区域配置", 3));
				if (Portal.gc.HasFunction("DSP_HighUrban"))
					station.Items.Add(new OutlookBarItem("高峰时段", 4));
				if (Portal.gc.HasFunction("DSP_Nodensity"))
					station.Items.Add(new OutlookBarItem("非高峰时段", 5));
				if (Portal.gc.HasFunction("BookingMonitor"))
					station.Items.Add(new OutlookBarItem("预约单监控", 6));
				station.Background = SystemColors.AppWorkspace;
				station.TextColor = Color.White;
				outlookBar.Bands.Add(station);
			}

			//预约其他
			if (Portal.gc.HasFunction("BookingManage"))
			{
				// Opened only with BookingManage; its entries reuse the same image list as the
				// first band.
				OutlookBarBand other = new OutlookBarBand("  预约 其他");
				other.SmallImageList = smallImageList;
				other.LargeImageList = smallImageList;
				if (Portal.gc.HasFunction("BookingManageOrder"))
					other.Items.Add(new OutlookBarItem("预约单管理", 0));
				if (Portal.gc.HasFunction("BookingOpers"))
					other.Items.Add(new OutlookBarItem("预约单一览", 1));
				if (Portal.gc.HasFunction("BookingDispatchRegister"))
					other.Items.Add(new OutlookBarItem("预约单发单登记", 3));
				if (Portal.gc.HasFunction("BookingTransfer"))
					other.Items.Add(new OutlookBarItem("预约单转单", 4));
				if (Portal.gc.HasFunction("BookingView"))
					other.Items.Add(new OutlookBarItem("预约单查看", 5));
				if (Portal.gc.HasFunction("BookingForward"))
					other.Items.Add(new OutlookBarItem("预约单转发", 6));
				other.Background = SystemColors.AppWorkspace;
				other.TextColor = Color.White;
				outlookBar.Bands.Add(other);
			}

			//显示区域消息
			if (Portal.gc.HasFunction("InformationMapQuery"))
			{
				// Shown only with InformationMapQuery; entry captions here must match keys in the
				// click handler's table to do anything.
				OutlookBarBand map = new OutlookBarBand("  地图显示 区域");
				map.SmallImageList = smallImageList;
				map.LargeImageList = smallImageList;
				if (Portal.gc.HasFunction("InformationNew"))
					map.Items.Add(new OutlookBarItem("新进消息", 0));
				if (Portal.gc.HasFunction("InformationProcess"))
					map.Items.Add(new OutlookBarItem("处理消息", 1));
				if (Portal.gc.HasFunction("InformationAll"))
					map.Items.Add(new OutlookBarItem("全部消息", 3));
				if (Portal.gc.HasFunction("DispatchRecord"))
					map.Items.Add(new OutlookBarItem("调度记录单", 4));
				if (Portal.gc.HasFunction("InformationMap"))
					map.Items.Add(new OutlookBarItem("信息地图", 5));
				if (Portal.gc.HasFunction("RecordPlayback"))
					map.Items.Add(new OutlookBarItem("录音回放", 6));
				map.Background = SystemColors.AppWorkspace;
				map.TextColor = Color.White;
				outlookBar.Bands.Add(map);
			}

			// If none of the three top-level functions is held, no band is added, and band 0 is
			// still requested on an empty bar.
			outlookBar.Dock = DockStyle.Fill;
			//display default band
			outlookBar.SetCurrentBand(0);

			outlookBar.ItemClicked += new UtilityLibrary.WinControls.OutlookBarItemClickedHandler(outlookBar_ItemClicked);
			outlookBar.ItemDropped += new UtilityLibrary.WinControls.OutlookBarItemDroppedHandler(outlookBar_ItemDropped);

			// Adding the bar to panel1 makes it part of the control tree, so it is disposed with
			// the form rather than through components.
			panel1.Controls.AddRange(new Control[] { outlookBar});
		}

		#region Dispose
		/// <summary>
		/// 释放资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal; components holds the two ImageLists created with it in
			// InitializeComponent.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// 设计器支持所需的方法。
		/// 不要使用代码编辑器来修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainToolWindow));
			this.smallImageList = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// smallImageList
			// 
			this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
			this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.smallImageList.Images.SetKeyName(0, "");
			this.smallImageList.Images.SetKeyName(1, "");
			this.smallImageList.Images.SetKeyName(2, "");
			this.smallImageList.Images.SetKeyName(3, "");
			this.smallImageList.Images.SetKeyName(4, "");
			this.smallImageList.Images.SetKeyName(5, "");
			this.smallImageList.Images.SetKeyName(6, "");
			this.smallImageList.Images.SetKeyName(7, "");
			this.smallImageList.Images.SetKeyName(8, "");
			this.smallImageList.Images.SetKeyName(9, "");
			this.smallImageList.Images.SetKeyName(10, "");
			this.smallImageList.Images.SetKeyName(11, "");
			this.smallImageList.Images.SetKeyName(12, "");
			this.smallImageList.Images.SetKeyName(13, "");
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(192, 493);
			this.panel1.TabIndex = 0;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "AddImage");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			// 
			// MainToolWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(192, 493);
			this.Controls.Add(this.panel1);
			this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
			this.HideOnClose = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainToolWindow";
			this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
			this.TabText = "MainToolWindow";
			this.Text = "业务维护工具栏";
			this.Load += new System.EventHandler(this.MainToolWindow_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Resolves the clicked caption to a case number and opens the matching form. For example,
		/// "预约单查看" maps to 17, which opens BookingManageBase under that title.
		/// </summary>
		private void outlookBar_ItemClicked(OutlookBarBand band,OutlookBarItem item)
		{
			string itemText = (string)item.Text;
            int index ;
            // Rebuilt on every click. The numbers are independent of the OutlookBarItem arguments,
            // so "预约单监控" is 12 here although it was added with 6.
            Dictionary<string, int> dict = new Dictionary<string, int>()//Case后是字符串  返回的switch参数则是从该字符串映射出来的int
                {
                  {"允许接单",0},
                  {"暂停接单",1},
                  {"注销消息",2},
                  {"区域配置",3},
                  {"高峰时段",4},
                  {"非高峰时段",5},

                  {"新进消息",6},
                  {"处理消息",7},
                  {"全部消息",8},
                  {"调度记录单",9},
                  {"信息地图",10},
                  {"录音回放",11},

                  {"预约单监控",12},

                  {"预约单管理",13},
                  {"预约单一览",14},
                  {"预约单发单登记",15},
                  {"预约单转单",16},
                  {"预约单查看",17},
                  {"预约单转发",18}
                };
            // A null caption, or any caption not in the table, ends the click with nothing opened.
            if (itemText == null || !dict.TryGetValue(itemText, out index))
                return;

            switch (index)
            {
                // Cases 0 and 1 open the same form type and differ only in the title passed to
                // ShowContent.
                case 0:
                    Portal.gc.MainDialog.ShowContent("允许接单", typeof(DSP_WorkStateConfigForm));
                    break;
                case 1:
                    Portal.gc.MainDialog.ShowContent("暂停接单", typeof(DSP_WorkStateConfigForm));
                    break;
                case 2:
                    Portal.gc.MainDialog.ShowContent("注销消息", typeof(DSP_LoginRecordForm));
                    break;
                case 3:
                    Portal.gc.MainDialog.ShowContent("区域配置", typeof(DSP_AreaConfigForm));
                    break;
                case 4:
                    Portal.gc.MainDialog.ShowContent("高峰时段", typeof(DSP_HighUrbanForm));
                    break;
                case 5:
                    Portal.gc.MainDialog.ShowContent("非高峰时段", typeof(DSP_NodensityConfig));
                    break;
                case 6:
                    Portal.gc.MainDialog.ShowContent("新进消息", typeof(BookingMainForm));
                    break;
                case 7:
                    Portal.gc.MainDialog.ShowContent("处理消息", typeof(BookingSystemSetting));
                    break;
                case 8:
                    Portal.gc.MainDialog.ShowContent("全部消息", typeof(DSP_LoginRecordForm));
                    break;
                case 9:
                    Portal.gc.MainDialog.ShowContent("调度记录单", typeof(DispachMainform));
                    break;
                case 10:
                    Portal.gc.MainDialog.ShowContent("信息地图", typeof(DSP_AreaDispaly));
                    break;
                case 11:
                    Portal.gc.MainDialog.ShowContent("录音回放", typeof(DemoApp));
                    break;
                case 12:
                    Portal.gc.MainDialog.ShowContent("预约单监控", typeof(BookingDspMonitorForm));
                    break;
                case 13:
                    Portal.gc.MainDialog.ShowContent("预约单管理", typeof(BookingManage));
                    break;
                case 14:
                    Portal.gc.MainDialog.ShowContent("预约单一览", typeof(BookingOpers));
                    break;
                case 15:
                    Portal.gc.MainDialog.ShowContent("预约单发单登记", typeof(DispachMainform));
                    break;
                case 16:
                    Portal.gc.MainDialog.ShowContent("预约单转单", typeof(BookingDispatchSeeForm));
                    break;
                case 17:
                    Portal.gc.MainDialog.ShowContent("预约单查看", typeof(BookingManageBase));
                    break;
                case 18:
                    Portal.gc.MainDialog.ShowContent("预约单转发", typeof(BookingDispatchForm));
                    break;
                // Unreachable from the table, whose values are 0 to 18, and each of those has its
                // own case.
                default:
                    break ;
            }
            
        }

		void outlookBar_ItemDropped(OutlookBarBand band,OutlookBarItem item)
		{
		}

		private void MainToolWindow_Load(object sender, System.EventArgs e)
		{
		}
	}
}
