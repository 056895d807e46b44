using System.ComponentModel;

namespace System.Windows.Forms
{
    /// <summary>
    /// 只接受数字输入的文本框：按输入类型限制可以输入的字符
    /// </summary>
    public class NumEdit : TextBox
    {
        /// <summary>
        /// 数字输入类型
        /// </summary>
        public enum NumEditType
        {
            Currency,
            Decimal,
            DecimalNumber = Decimal,
            Double,
            Float = Double,
            Integer,
            Int = Integer,
            IntegerPositive,
            Int_Un = IntegerPositive,
            OnlyNumber,
            OnlyPoint,
            货币 = Currency,
            八位小数 = Decimal
        }

        private NumEditType inputType = NumEditType.Integer;

        public NumEdit()
        {
            this.TextAlign = HorizontalAlignment.Right;
        }

        [DefaultValue(NumEditType.Integer)]
        public NumEditType InputType
        {
            get { return inputType; }
            set { inputType = value; }
        }

        private bool AllowsPoint
        {
            get { return inputType == NumEditType.Currency || inputType == NumEditType.Decimal || inputType == NumEditType.Double || inputType == NumEditType.OnlyPoint; }
        }

        private bool AllowsSign
        {
            get { return inputType != NumEditType.IntegerPositive && inputType != NumEditType.OnlyNumber && inputType != NumEditType.OnlyPoint; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c) || char.IsDigit(c))
            {
                base.OnKeyPress(e);
                return;
            }
            if (c == '.' && AllowsPoint && !this.Text.Contains("."))
            {
                base.OnKeyPress(e);
                return;
            }
            if (c == '-' && AllowsSign && this.SelectionStart == 0 && !this.Text.Contains("-"))
            {
                base.OnKeyPress(e);
                return;
            }
            e.Handled = true;
        }
    }
}
