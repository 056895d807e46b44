/*
 * Shows one room type's name and day price with its per-customer-grade discounts, and lets the
 * user edit those discounts and save them. The caller sets ID before the form loads; Load looks up
 * the room type by that ID and binds the grid to its discount list. Double-clicking a row opens an
 * edit dialog, writes the confirmed values back into the row and sets isChanged. Save replaces all
 * stored discounts for the room type with the grid's rows, while Cancel asks for confirmation
 * before throwing unsaved edits away.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.OrderWater.Commons;

    public class FrmRoomDiscount : BaseForm
    {
        public FrmRoomDiscount()
        {
            InitializeComponent();
        }

        private Button btnSave;
        private DataGridView dataGridView1;
        private IContainer components;
        /// <summary>
        /// Set only by a confirmed row edit and cleared after a successful save; Save and Cancel
        /// both check it.
        /// </summary>
        private bool isChanged = false;
        private Label lblPrice;
        private Label lblRoomTypeCaption;
        private Label lblPriceCaption;
        /// <summary>
        /// Must be assigned before the form is shown, because Load reads it; if it is empty, the
        /// labels and grid stay unfilled and Save just closes the form.
        /// </summary>
        public string ID = "";
        private Label lblRoomType;
        private Button btnCancel;
        private DataGridViewTextBoxColumn colCustomerGrade;
        private DataGridViewTextBoxColumn colDiscountRate;
        private DataGridViewTextBoxColumn colDiscountPrice;
        private GroupBox gpbDiscount;
        private Label lblTips;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, cannot add or delete rows, and selects one full row at a time, so
        /// the double-click dialog is the only way to change a discount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblRoomTypeCaption = new Label();
            this.lblRoomType = new Label();
            this.lblPriceCaption = new Label();
            this.lblPrice = new Label();
            this.gpbDiscount = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.colCustomerGrade = new DataGridViewTextBoxColumn();
            this.colDiscountRate = new DataGridViewTextBoxColumn();
            this.colDiscountPrice = new DataGridViewTextBoxColumn();
            this.lblTips = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.gpbDiscount.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.lblRoomTypeCaption.AutoSize = true;
            this.lblRoomTypeCaption.Font = new Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175848), 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblRoomTypeCaption.Location = new Point(22, 24);
            this.lblRoomTypeCaption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175856);
            this.lblRoomTypeCaption.Size = new Size(72, 16);
            this.lblRoomTypeCaption.TabIndex = 0;
            this.lblRoomTypeCaption.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175872);
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.Font = new Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175884), 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblRoomType.ForeColor = Color.Blue;
            this.lblRoomType.Location = new Point(100, 24);
            this.lblRoomType.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175892);
            this.lblRoomType.Size = new Size(72, 16);
            this.lblRoomType.TabIndex = 0;
            this.lblRoomType.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175918);
            this.lblPriceCaption.AutoSize = true;
            this.lblPriceCaption.Font = new Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175930), 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblPriceCaption.Location = new Point(299, 24);
            this.lblPriceCaption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175938);
            this.lblPriceCaption.Size = new Size(40, 16);
            this.lblPriceCaption.TabIndex = 0;
            this.lblPriceCaption.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175954);
            this.lblPrice.AutoSize = true;
            this.lblPrice.Font = new Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175962), 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblPrice.ForeColor = Color.Blue;
            this.lblPrice.Location = new Point(345, 24);
            this.lblPrice.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175970);
            this.lblPrice.Size = new Size(56, 16);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(175990);
            this.gpbDiscount.Controls.Add(this.dataGridView1);
            this.gpbDiscount.Location = new Point(12, 52);
            this.gpbDiscount.Name = ("gpbBasicDiscount");
            this.gpbDiscount.Size = new Size(478, 268);
            this.gpbDiscount.TabIndex = 1;
            this.gpbDiscount.TabStop = false;
            this.gpbDiscount.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176028);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colCustomerGrade, this.colDiscountRate, this.colDiscountPrice });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(3, 17);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176040);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(472, 248);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.colCustomerGrade.HeaderText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176048);
            this.colCustomerGrade.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176060);
            this.colCustomerGrade.ReadOnly = true;
            this.colCustomerGrade.Width = 150;
            this.colDiscountRate.HeaderText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176072);
            this.colDiscountRate.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176084);
            this.colDiscountRate.ReadOnly = true;
            this.colDiscountRate.Width = 120;
            this.colDiscountPrice.HeaderText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176096);
            this.colDiscountPrice.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176108);
            this.colDiscountPrice.ReadOnly = true;
            this.colDiscountPrice.Width = 120;
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176120), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTips.ForeColor = Color.Red;
            this.lblTips.Location = new Point(15, 333);
            this.lblTips.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176128);
            this.lblTips.Size = new Size(305, 12);
            this.lblTips.TabIndex = 2;
            this.lblTips.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176144);
            this.btnSave.Location = new Point(313, 360);
            this.btnSave.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176204);
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176218);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(412, 360);
            this.btnCancel.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176226);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176248);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(502, 410);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.gpbDiscount);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblPriceCaption);
            this.Controls.Add(this.lblRoomType);
            this.Controls.Add(this.lblRoomTypeCaption);
            this.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176256);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176290);
            this.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176306);
            this.Load += new EventHandler(this.FrmRoomDiscount_Load);
            this.gpbDiscount.ResumeLayout(false);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmRoomDiscount_Load(object sender, EventArgs e)
        {
            // If the ID is missing or matches no room type, Load stops and leaves the designer
            // placeholder texts and an empty grid.
            if (string.IsNullOrEmpty(this.ID))
            {
                return;
            }

            RoomTypeInfo info = BLLFactory<RoomType>.Instance.FindByID(this.ID);
            if (info == null)
            {
                return;
            }

            this.lblRoomType.Text = info.Name;
            this.lblPrice.Text = info.DayPrice.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176322));
            // This is set before DataSource so that binding creates no extra columns beside the
            // three designer columns.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.DataSource = BLLFactory<RoomType>.Instance.GetDiscountList(info.Name);
            // These columns are addressed by index, matching the order used in
            // InitializeComponent: grade, rate, then price.
            this.dataGridView1.Columns[0].DataPropertyName = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176330);
            this.dataGridView1.Columns[1].DataPropertyName = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176360);
            this.dataGridView1.Columns[2].DataPropertyName = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176388);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            // If nothing was edited, the save is skipped and the form only closes.
            if (!string.IsNullOrEmpty(this.ID) && this.isChanged)
            {
                RoomTypeInfo info = BLLFactory<RoomType>.Instance.FindByID(this.ID);
                if (info != null)
                {
                    // Every row is converted before stored discounts for this room type are deleted,
                    // so a row that fails to convert leaves the stored discounts untouched.
                    List<RoomDiscountInfo> models = new List<RoomDiscountInfo>();
                    foreach (DataGridViewRow row in this.dataGridView1.Rows)
                    {
                        RoomDiscountInfo model = new RoomDiscountInfo();
                        // Each saved row takes its price from the room type's current day price,
                        // not from the grid.
                        model.Price = info.DayPrice;
                        model.RoomType = info.Name;
                        model.CustomerGrade = row.Cells[0].Value.ToString();
                        model.DiscountRate = Convert.ToDouble(row.Cells[1].Value.ToString());
                        model.DiscountPrice = Convert.ToDecimal(row.Cells[2].Value);
                        models.Add(model);
                    }
                    // This is a full replace: the room type's existing discounts are deleted, then
                    // every grid row is inserted again.
                    BLLFactory<RoomDiscount>.Instance.DeleteAll(info.Name);
                    foreach (RoomDiscountInfo model in models)
                    {
                        BLLFactory<RoomDiscount>.Instance.Insert(model);
                    }
                    this.isChanged = false;
                    MessageUtil.ShowTips(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176418));
                }
            }
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes when there are no edits, or when the user answers anything other
            // than No.
            if (!this.isChanged || (MessageUtil.ShowYesNoAndWarning(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176430)) != DialogResult.No))
            {
                this.Close();
            }
            else
            {
                // The button's DialogResult of Cancel would otherwise close a modal form after
                // this handler, so resetting it keeps the form open.
                this.DialogResult = DialogResult.None;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // At most one row is selected, and every path ends in break, so only that row is
            // handled.
            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                if (string.IsNullOrEmpty(this.ID))
                {
                    break;
                }
                RoomTypeInfo info = BLLFactory<RoomType>.Instance.FindByID(this.ID);
                if (info == null)
                {
                    break;
                }
                FrmEditKTVDiscount discount = new FrmEditKTVDiscount();
                discount.lblCustomerGrade.Text = info.Name;
                discount.txtPrice.Text = info.DayPrice.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(176474));
                discount.txtDiscountRate.Text = row.Cells[1].Value.ToString();
                discount.txtDiscountPrice.Text = row.Cells[2].Value.ToString();
                // If the dialog is not confirmed with OK, the row and isChanged stay as they were.
                if (discount.ShowDialog() != DialogResult.OK)
                {
                    break;
                }
                // The rate is written back to the cell as a decimal; Save later converts it again
                // through its string form.
                row.Cells[1].Value = Convert.ToDecimal(discount.txtDiscountRate.Text);
                row.Cells[2].Value = Convert.ToDecimal(discount.txtDiscountPrice.Text);
                this.isChanged = true;
                break;
            }
        }
    }
}
