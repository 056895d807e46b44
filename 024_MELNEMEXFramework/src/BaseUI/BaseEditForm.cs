using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 编辑窗体基类: the dialog that adds or edits one record. ID empty means a new record. On load it shows the
    /// record (DisplayData); Save (btnOK) checks the input and calls SaveAddNew or SaveUpdated, tells the opener
    /// through OnDataSaved and closes; "New" (btnAdd) saves and clears the screen for the next record; the navigator
    /// moves through IDList.
    /// </summary>
    public partial class BaseEditForm : BaseForm
    {
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;
        protected SimpleButton btnAdd;
        protected PictureBox picPrint;
        protected DataNavigator dataNavigator1;

        public BaseEditForm()
        {
            InitializeBaseComponent();
        }

        /// <summary>The key of the record shown; empty when adding.</summary>
        public string ID { get; set; }

        /// <summary>The keys of the list the record was opened from, for the navigator.</summary>
        public List<string> IDList { get; set; } = new List<string>();

        /// <summary>The record object a screen keeps while it edits.</summary>
        public object CurrentModel { get; set; }

        /// <summary>True once the dialog has saved something.</summary>
        public bool DataSaved { get; protected set; }

        private void InitializeBaseComponent()
        {
            this.btnAdd = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.picPrint = new PictureBox();
            this.dataNavigator1 = new DataNavigator();
            this.SuspendLayout();
            this.ClientSize = new Size(500, 300);
            int y = this.ClientSize.Height - 33;

            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新建(&N)";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Location = new Point(this.ClientSize.Width - 260, y);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.TabIndex = 100;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);

            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "保存(&S)";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Location = new Point(this.ClientSize.Width - 175, y);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.TabIndex = 101;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Location = new Point(this.ClientSize.Width - 90, y);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.TabIndex = 102;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.picPrint.Name = "picPrint";
            this.picPrint.Size = new Size(24, 24);
            this.picPrint.Location = new Point(this.ClientSize.Width - 300, y);
            this.picPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.picPrint.Cursor = Cursors.Hand;
            this.picPrint.Visible = false;
            this.picPrint.Click += new EventHandler(this.picPrint_Click);

            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Location = new Point(12, y - 5);
            this.dataNavigator1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.dataNavigator1.PositionChanged += new EventHandler(this.dataNavigator1_PositionChanged);

            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.picPrint);
            this.Controls.Add(this.dataNavigator1);
            this.AcceptButton = null;
            this.CancelButton = this.btnCancel;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        /// <summary>Shows the record of ID (or an empty screen when ID is empty); runs on load.</summary>
        public virtual void DisplayData()
        {
        }

        /// <summary>False (after telling the user) when the input can't be saved.</summary>
        public virtual bool CheckInput()
        {
            return true;
        }

        /// <summary>Saves a new record; true on success.</summary>
        public virtual bool SaveAddNew()
        {
            return true;
        }

        /// <summary>Saves the record of ID; true on success.</summary>
        public virtual bool SaveUpdated()
        {
            return true;
        }

        /// <summary>Readies the screen for a new record: ID empty, the editors emptied, then shown again.</summary>
        public virtual void ClearScreen()
        {
            this.ID = "";
            ClearEditors(this);
            DisplayData();
        }

        private static void ClearEditors(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseEdit edit)
                {
                    if (c is CheckEdit check) check.Checked = false;
                    else if (!(c is PictureEdit)) edit.EditValue = null;
                    continue;
                }
                if (c is TextBoxBase box && !box.ReadOnly)
                {
                    box.Text = "";
                    continue;
                }
                if (c.HasChildren)
                    ClearEditors(c);
            }
        }

        public override void FormOnLoad()
        {
            base.FormOnLoad();
            DisplayData();
            BindNavigator();
        }

        private void BindNavigator()
        {
            bool show = IDList != null && IDList.Count > 1 && !string.IsNullOrEmpty(ID);
            dataNavigator1.Visible = show;
            if (show)
                dataNavigator1.SetRange(IDList.Count, IDList.IndexOf(ID));
        }

        private void dataNavigator1_PositionChanged(object sender, EventArgs e)
        {
            int position = dataNavigator1.Position;
            if (IDList == null || position < 0 || position >= IDList.Count)
                return;
            this.ID = IDList[position];
            DisplayData();
        }

        /// <summary>Checks and saves; true when the record was saved.</summary>
        private bool SaveEntity()
        {
            if (!CheckInput())
                return false;
            bool success = string.IsNullOrEmpty(ID) ? SaveAddNew() : SaveUpdated();
            if (success)
                DataSaved = true;
            return success;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveEntity())
                {
                    ProcessDataSaved(sender, e);
                    this.DialogResult = DialogResult.OK;
                    if (!this.Modal)
                        this.Close();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveEntity())
                {
                    ProcessDataSaved(sender, e);
                    ClearScreen();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DataSaved ? DialogResult.OK : DialogResult.Cancel;
            if (!this.Modal)
                this.Close();
        }

        /// <summary>Prints a picture of the dialog.</summary>
        private void picPrint_Click(object sender, EventArgs e)
        {
            Bitmap image = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(image, new Rectangle(0, 0, this.Width, this.Height));
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.PrintPage += delegate(object s, PrintPageEventArgs args) { args.Graphics.DrawImage(image, args.MarginBounds.Location); };
                preview.Document = document;
                preview.ShowDialog(this);
            }
            image.Dispose();
        }
    }

    /// <summary>
    /// 记录导航: first / previous / next / last buttons and "n / count" over a list of records; moving raises
    /// PositionChanged.
    /// </summary>
    public partial class DataNavigator : UserControl
    {
        private readonly Label label = new Label();
        private int count;
        private int position = -1;

        public DataNavigator()
        {
            this.Size = new Size(200, 30);
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.WrapContents = false;
            panel.Controls.Add(MakeButton("|<", delegate { Position = 0; }));
            panel.Controls.Add(MakeButton("<", delegate { Position = position - 1; }));
            label.AutoSize = true;
            label.Margin = new Padding(4, 8, 4, 0);
            panel.Controls.Add(label);
            panel.Controls.Add(MakeButton(">", delegate { Position = position + 1; }));
            panel.Controls.Add(MakeButton(">|", delegate { Position = count - 1; }));
            this.Controls.Add(panel);
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(28, 24);
            button.Click += click;
            return button;
        }

        public event EventHandler PositionChanged;

        /// <summary>The index of the current record.</summary>
        public int Position
        {
            get { return position; }
            set
            {
                int p = Math.Max(0, Math.Min(count - 1, value));
                if (p == position || count == 0)
                    return;
                position = p;
                label.Text = string.Format("{0} / {1}", position + 1, count);
                if (PositionChanged != null)
                    PositionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Sets the number of records and the current one without raising PositionChanged.</summary>
        public void SetRange(int recordCount, int current)
        {
            count = recordCount;
            position = Math.Max(0, Math.Min(recordCount - 1, current));
            label.Text = string.Format("{0} / {1}", position + 1, count);
        }
    }
}
