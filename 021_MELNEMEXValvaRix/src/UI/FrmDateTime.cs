using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 选择日期
    /// </summary>
    public class FrmDateTime : Form
    {
        private MonthCalendar calendar;
        private Button btnOK;
        private Button btnCancel;

        public FrmDateTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选定的日期
        /// </summary>
        public DateTime SelectedDate
        {
            get { return this.calendar.SelectionStart.Date; }
            set { this.calendar.SetDate(value); }
        }

        private void calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.calendar = new MonthCalendar();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.calendar.Location = new Point(10, 10);
            this.calendar.MaxSelectionCount = 1;
            this.calendar.MinDate = Constants.DefaultMinDate.AddYears(-120);
            this.calendar.Name = "calendar";
            this.calendar.DateSelected += new DateRangeEventHandler(this.calendar_DateSelected);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(60, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(145, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(250, 220);
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDateTime";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择日期";
            this.ResumeLayout(false);
        }
    }
}
