/*
 * Goods-management menu form, built from coloured buttons whose click handlers each open a
 * separate dialog modally. Some buttons share a handler: two open FrmGoods and two open
 * FrmPurchase. The form cannot be resized, because its minimum and maximum sizes are both 707x439
 * and its maximize and minimize boxes are off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
	/// <summary>
	/// Summary description for FrmProductManage.
	/// </summary>
	public class FrmProductManage : BaseForm
	{

        /// <summary>
        /// Optional container for designer components; Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnManufacture;
        private MELNEMEX.Hotel.UI.Controls.VistaButton vistaButton1;
        private MELNEMEX.Hotel.UI.Controls.VistaButton vistaButton2;
        private MELNEMEX.Hotel.UI.Controls.VistaButton vistaButton3;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnEmployeeManage;
        private System.Windows.Forms.GroupBox groupBox1;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnStockManage;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnGoodsType;
        private MELNEMEX.Hotel.UI.Controls.VistaButton vistaButton4;
        private MELNEMEX.Hotel.UI.Controls.VistaButton vistaButton5;
        private MELNEMEX.Hotel.UI.Controls.VistaButton vistaButton6;
		/// <summary>
		/// InitializeComponent must run here, since it creates every button and attaches its Click
		/// handler; until then the button fields are null.
		/// </summary>
		public FrmProductManage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Guards the case where no component container was ever assigned.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductManage));
            this.btnManufacture = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.vistaButton1 = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.vistaButton2 = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.vistaButton3 = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnEmployeeManage = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vistaButton5 = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.vistaButton4 = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnStockManage = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnGoodsType = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.vistaButton6 = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnManufacture
            // 
            this.btnManufacture.BackColor = System.Drawing.Color.Transparent;
            this.btnManufacture.ButtonColor = System.Drawing.Color.Red;
            this.btnManufacture.ButtonText = "生产厂家";
            this.btnManufacture.Location = new System.Drawing.Point(55, 32);
            this.btnManufacture.Name = "btnManufacture";
            this.btnManufacture.Size = new System.Drawing.Size(121, 38);
            this.btnManufacture.TabIndex = 2;
            this.btnManufacture.Click += new System.EventHandler(this.btnManufacture_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton1.ButtonColor = System.Drawing.Color.Red;
            this.vistaButton1.ButtonText = "商品信息";
            this.vistaButton1.Location = new System.Drawing.Point(55, 117);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(121, 38);
            this.vistaButton1.TabIndex = 2;
            this.vistaButton1.Click += new System.EventHandler(this.btnGoods_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton2.ButtonColor = System.Drawing.Color.Red;
            this.vistaButton2.ButtonText = "房间商品";
            this.vistaButton2.Location = new System.Drawing.Point(513, 32);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Size = new System.Drawing.Size(121, 38);
            this.vistaButton2.TabIndex = 2;
            this.vistaButton2.Click += new System.EventHandler(this.btnGoods_Click);
            // 
            // vistaButton3
            // 
            this.vistaButton3.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton3.ButtonColor = System.Drawing.Color.Red;
            this.vistaButton3.ButtonText = "代购购入";
            this.vistaButton3.Location = new System.Drawing.Point(513, 200);
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.Size = new System.Drawing.Size(121, 38);
            this.vistaButton3.TabIndex = 2;
            this.vistaButton3.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnEmployeeManage
            // 
            this.btnEmployeeManage.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployeeManage.ButtonColor = System.Drawing.Color.Red;
            this.btnEmployeeManage.ButtonText = "商品退货";
            this.btnEmployeeManage.Location = new System.Drawing.Point(513, 117);
            this.btnEmployeeManage.Name = "btnEmployeeManage";
            this.btnEmployeeManage.Size = new System.Drawing.Size(121, 38);
            this.btnEmployeeManage.TabIndex = 2;
            this.btnEmployeeManage.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnGoodsType);
            this.groupBox1.Controls.Add(this.vistaButton4);
            this.groupBox1.Controls.Add(this.vistaButton5);
            this.groupBox1.Controls.Add(this.btnStockManage);
            this.groupBox1.Location = new System.Drawing.Point(36, 287);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 96);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // vistaButton5
            // 
            this.vistaButton5.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton5.ButtonColor = System.Drawing.Color.Blue;
            this.vistaButton5.ButtonText = "入库浏览";
            this.vistaButton5.Location = new System.Drawing.Point(169, 31);
            this.vistaButton5.Name = "vistaButton5";
            this.vistaButton5.Size = new System.Drawing.Size(119, 41);
            this.vistaButton5.TabIndex = 1;
            this.vistaButton5.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // vistaButton4
            // 
            this.vistaButton4.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton4.ButtonColor = System.Drawing.Color.Blue;
            this.vistaButton4.ButtonText = "销售浏览";
            this.vistaButton4.Location = new System.Drawing.Point(318, 31);
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.Size = new System.Drawing.Size(119, 41);
            this.vistaButton4.TabIndex = 1;
            this.vistaButton4.Click += new System.EventHandler(this.btnSaleSearch_Click);
            // 
            // btnStockManage
            // 
            this.btnStockManage.BackColor = System.Drawing.Color.Transparent;
            this.btnStockManage.ButtonColor = System.Drawing.Color.Blue;
            this.btnStockManage.ButtonText = "库存查询";
            this.btnStockManage.Location = new System.Drawing.Point(19, 31);
            this.btnStockManage.Name = "btnStockManage";
            this.btnStockManage.Size = new System.Drawing.Size(119, 41);
            this.btnStockManage.TabIndex = 1;
            this.btnStockManage.Click += new System.EventHandler(this.btnStockManage_Click);
            // 
            // btnGoodsType
            // 
            this.btnGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.btnGoodsType.ButtonColor = System.Drawing.Color.Blue;
            this.btnGoodsType.ButtonText = "成本分析";
            this.btnGoodsType.Location = new System.Drawing.Point(477, 31);
            this.btnGoodsType.Name = "btnGoodsType";
            this.btnGoodsType.Size = new System.Drawing.Size(119, 41);
            this.btnGoodsType.TabIndex = 1;
            this.btnGoodsType.Click += new System.EventHandler(this.btnCostAnalyze_Click);
            // 
            // vistaButton6
            // 
            this.vistaButton6.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton6.ButtonColor = System.Drawing.Color.Red;
            this.vistaButton6.ButtonText = "出库管理";
            this.vistaButton6.Location = new System.Drawing.Point(55, 200);
            this.vistaButton6.Name = "vistaButton6";
            this.vistaButton6.Size = new System.Drawing.Size(121, 38);
            this.vistaButton6.TabIndex = 2;
            this.vistaButton6.Click += new System.EventHandler(this.btnDispatchManage_Click);
            // 
            // FrmProductManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(691, 401);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEmployeeManage);
            this.Controls.Add(this.vistaButton3);
            this.Controls.Add(this.vistaButton2);
            this.Controls.Add(this.vistaButton6);
            this.Controls.Add(this.vistaButton1);
            this.Controls.Add(this.btnManufacture);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(707, 439);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(707, 439);
            this.Name = "FrmProductManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "商品管理";
            this.Text = "商品管理";
            this.Load += new System.EventHandler(this.FrmProductManage_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

        #region 窗体事件
        private void FrmProductManage_Load(object sender, EventArgs e)
        {
           
        }
        #endregion

        //生成厂家商品
        private void btnManufacture_Click(object sender, EventArgs e)
        {
            // A fresh instance is built on each click, so no dialog state carries over between
            // openings.
            FrmManufacture frmManufacture = new FrmManufacture();
            // ShowDialog blocks until the dialog closes, so this menu form cannot be used while
            // the dialog is open.
            frmManufacture.ShowDialog();
        }

        #region 菜单事件
        /// <summary>
        /// Wired to vistaButton1 (商品信息) and vistaButton2 (房间商品).
        /// </summary>
        private void btnGoods_Click(object sender, EventArgs e)
        {
            // Both buttons wired here open the same goods dialog, so they behave identically.
            FrmGoods frm = new FrmGoods();
            frm.ShowDialog();
        }

        //KTV商品管理
        private void btnKTVGoods_Click(object sender, EventArgs e)
        {
            FrmKTVGoods frm = new FrmKTVGoods();
            frm.ShowDialog();
        }

        //自助制作商品管理
        private void btnTeaGoods_Click(object sender, EventArgs e)
        {
            FrmTeaGoods frm = new FrmTeaGoods();
            frm.ShowDialog();
        }

        /// <summary>
        /// Wired to vistaButton3 (代购购入) and vistaButton5 (入库浏览).
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            // Shared by a red button and a blue one; both open the same purchase dialog.
            FrmPurchase frmPurchase = new FrmPurchase();
            frmPurchase.ShowDialog();
        }

        /// <summary>
        /// Wired to btnEmployeeManage (商品退货).
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            FrmReturn frmReturn = new FrmReturn();
            frmReturn.ShowDialog();
        }

        private void btnTypeManage_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Wired to btnStockManage (库存查询).
        /// </summary>
        private void btnStockManage_Click(object sender, EventArgs e)
        {
            // Like the other menu handlers, this creates a new dialog and waits for it to close.
            FrmStockSearch frmStock = new FrmStockSearch();
            frmStock.ShowDialog();
        }

        /// <summary>
        /// Wired to btnGoodsType (成本分析).
        /// </summary>
        private void btnCostAnalyze_Click(object sender, EventArgs e)
        {
            FrmCostAnalyze frm = new FrmCostAnalyze();
            frm.ShowDialog();
        }

        /// <summary>
        /// Wired to vistaButton4 (销售浏览).
        /// </summary>
        private void btnSaleSearch_Click(object sender, EventArgs e)
        {
            FrmSaleSearch frmSearch = new FrmSaleSearch();
            frmSearch.ShowDialog();
        }

        /// <summary>
        /// Wired to vistaButton6 (出库管理).
        /// </summary>
        private void btnDispatchManage_Click(object sender, EventArgs e)
        {
            FrmStockDispatch frmDisp = new FrmStockDispatch();
            frmDisp.ShowDialog();
        }
        #endregion
    }
}
