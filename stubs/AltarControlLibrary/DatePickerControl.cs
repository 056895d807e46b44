// Stand-in for AltarControlLibrary.DatePickerControl (not served by any registry): three boxes for year, month
// and day; Value reads and writes the date they hold.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltarControlLibrary
{
    public class DatePickerControl : UserControl
    {
        public TextBox txtYear;
        public TextBox txtMonth;
        public TextBox txtDay;

        public DatePickerControl()
        {
            txtYear = new TextBox { Location = new Point(0, 0), Width = 44, MaxLength = 4 };
            txtMonth = new TextBox { Location = new Point(48, 0), Width = 26, MaxLength = 2 };
            txtDay = new TextBox { Location = new Point(78, 0), Width = 26, MaxLength = 2 };
            Controls.Add(txtYear);
            Controls.Add(txtMonth);
            Controls.Add(txtDay);
            Size = new Size(106, 21);
        }

        /// <summary>The date in the three boxes, or DateTime.MinValue when they hold none.</summary>
        public DateTime Value
        {
            get
            {
                int year, month, day;
                if (int.TryParse(txtYear.Text, out year) && int.TryParse(txtMonth.Text, out month) && int.TryParse(txtDay.Text, out day)
                    && year >= 1 && year <= 9999 && month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(year, month))
                    return new DateTime(year, month, day);
                return DateTime.MinValue;
            }
            set
            {
                txtYear.Text = value.Year.ToString();
                txtMonth.Text = value.Month.ToString();
                txtDay.Text = value.Day.ToString();
            }
        }
    }
}
