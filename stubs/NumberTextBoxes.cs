// Stand-in for the Syncfusion Essential Tools number boxes CurrencyTextBox, DoubleTextBox, IntegerTextBox
// and PercentTextBox (Syncfusion.Windows.Forms.Tools), which no registry serves: text boxes holding a
// number. Setting the value shows it as text in the current culture (currency, number, whole number,
// percent); what the user types is parsed back into the value; TextChanged fires either way, and leaving
// the box shows the value formatted again. A PercentTextBox shows 10 % and gives 0.1.
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum SpecialCultureValues { None }

    // Common part of the four boxes; not a Syncfusion type.
    public abstract class NumberTextBox : TextBoxExt
    {
        private decimal number;
        private bool showing;

        public bool AccessibilityEnabled { get; set; }
        public Color ReadOnlyBackColor { get; set; }

        protected decimal Number
        {
            get { return number; }
            set { number = value; Show(); }
        }

        // Format string for decimal.ToString, e.g. "C"; the value is multiplied by 100 for "P".
        protected abstract string FormatString { get; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (!showing)
                number = Parse(Text);
            base.OnTextChanged(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            Show();
            base.OnLeave(e);
        }

        private void Show()
        {
            showing = true;
            Text = number.ToString(FormatString, CultureInfo.CurrentCulture);
            showing = false;
        }

        // Symbols (currency, percent) and spaces are ignored; text that is no number gives 0.
        private decimal Parse(string text)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            string signs = format.NumberDecimalSeparator + format.NumberGroupSeparator + format.NegativeSign;
            string digits = new string(text.Where(c => char.IsDigit(c) || signs.IndexOf(c) >= 0).ToArray());
            decimal value;
            if (!decimal.TryParse(digits, NumberStyles.Number, format, out value))
                return 0;
            return FormatString == "P" ? value / 100 : value;
        }
    }

    public class CurrencyTextBox : NumberTextBox
    {
        public decimal DecimalValue { get { return Number; } set { Number = value; } }
        public int CurrencyDecimalDigits { get; set; }
        public CultureInfo Culture { get; set; }
        public SpecialCultureValues SpecialCultureValue { get; set; }
        protected override string FormatString => "C";
    }

    public class DoubleTextBox : NumberTextBox
    {
        public double DoubleValue { get { return (double)Number; } set { Number = (decimal)value; } }
        public Color PositiveColor { get; set; }
        protected override string FormatString => "N";
    }

    public class IntegerTextBox : NumberTextBox
    {
        public long IntegerValue { get { return (long)Number; } set { Number = value; } }
        protected override string FormatString => "N0";
    }

    public class PercentTextBox : NumberTextBox
    {
        public double DoubleValue { get { return (double)Number; } set { Number = (decimal)value; } }
        protected override string FormatString => "P";
    }
}
