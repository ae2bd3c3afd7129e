/*
 * Checks the text as a number on every change and parses it with the invariant culture, so the
 * decimal separator is a dot. Float style is used when AllowFloat is set, and integer style
 * otherwise.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
  // A TextBox for a number; while its text is no valid number, it shows InvalidValueColor.
  public class NumericTextBox : TextBox
  {
    public bool AllowFloat = true;
    public Color DefaultBgColor = SystemColors.Window;
    public Color InvalidValueColor = Color.Tomato;

    public double DoubleValue
    {
      get
      {
        double value;
        // Text that does not parse, including empty text, reads as 0.
        return Parse(out value) ? value : 0;
      }
    }

    private bool Parse(out double value)
    {
      NumberStyles style = AllowFloat ? NumberStyles.Float : NumberStyles.Integer;
      return double.TryParse(Text, style, CultureInfo.InvariantCulture, out value);
    }

    protected override void OnTextChanged(EventArgs e)
    {
      double value;
      // The colour is set before the base call raises TextChanged, so handlers already see it.
      BackColor = Parse(out value) ? DefaultBgColor : InvalidValueColor;
      base.OnTextChanged(e);
    }
  }
}
