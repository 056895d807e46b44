namespace MELNEMEX.Security.UI
{
    partial class MenuControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuControl));
            this.winTreeListLookUp = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.winTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFunctionId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSystemType_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSeq = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.winTreeListLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winTreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // winTreeListLookUp
            // 
            this.winTreeListLookUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winTreeListLookUp.Location = new System.Drawing.Point(0, 0);
            this.winTreeListLookUp.Name = "winTreeListLookUp";
            this.winTreeListLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.winTreeListLookUp.Properties.ImmediatePopup = true;
            this.winTreeListLookUp.Properties.NullText = "";
            this.winTreeListLookUp.Properties.NullValuePrompt = "请选择菜单";
            this.winTreeListLookUp.Properties.NullValuePromptShowForEmptyValue = true;
            this.winTreeListLookUp.Properties.PopupFormSize = new System.Drawing.Size(600, 0);
            this.winTreeListLookUp.Properties.TreeList = this.winTreeList;
            this.winTreeListLookUp.Size = new System.Drawing.Size(145, 20);
            this.winTreeListLookUp.TabIndex = 8;
            // 
            // winTreeList
            // 
            this.winTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colFunctionId,
            this.colSystemType_ID,
            this.colSeq});
            this.winTreeList.Location = new System.Drawing.Point(-77, -87);
            this.winTreeList.Name = "winTreeList";
            this.winTreeList.OptionsBehavior.EnableFiltering = true;
            this.winTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.winTreeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.winTreeList.Size = new System.Drawing.Size(400, 200);
            this.winTreeList.TabIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "菜单名称";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 65;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 200;
            // 
            // colFunctionId
            // 
            this.colFunctionId.Caption = "功能ID";
            this.colFunctionId.FieldName = "FunctionId";
            this.colFunctionId.Name = "colFunctionId";
            this.colFunctionId.Visible = true;
            this.colFunctionId.VisibleIndex = 1;
            this.colFunctionId.Width = 100;
            // 
            // colSystemType_ID
            // 
            this.colSystemType_ID.Caption = "系统编号";
            this.colSystemType_ID.FieldName = "SystemType_ID";
            this.colSystemType_ID.Name = "colSystemType_ID";
            this.colSystemType_ID.Visible = true;
            this.colSystemType_ID.VisibleIndex = 2;
            this.colSystemType_ID.Width = 100;
            // 
            // colSeq
            // 
            this.colSeq.Caption = "排序";
            this.colSeq.FieldName = "Seq";
            this.colSeq.Name = "colSeq";
            this.colSeq.Visible = true;
            this.colSeq.VisibleIndex = 3;
            this.colSeq.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "menu.png");
            this.imageList1.Images.SetKeyName(1, "function.png");
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(149, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(32, 20);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // MenuControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.winTreeListLookUp);
            this.Name = "MenuControl";
            this.Size = new System.Drawing.Size(181, 20);
            this.Load += new System.EventHandler(this.MenuControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.winTreeListLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winTreeList)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TreeListLookUpEdit winTreeListLookUp;
        private DevExpress.XtraTreeList.TreeList winTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFunctionId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSystemType_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSeq;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
