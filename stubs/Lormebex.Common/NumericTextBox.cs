// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common {
  /// <summary>A TextBox for a number; its background shows when the text is not one.</summary>
  public class NumericTextBox : TextBox {
    public bool AllowFloat;
    public Color DefaultBgColor = SystemColors.Window;
    public Color InvalidValueColor = Color.Tomato;

    /// <summary>The number in Text ("12.5" and "12,5" alike), 0 where there is none.</summary>
    public double DoubleValue {
      get {
        double value;
        return Parse(out value) ? value : 0;
      }
    }

    private bool Parse(out double value) {
      NumberStyles style = AllowFloat ? NumberStyles.Float : NumberStyles.Integer;
      return double.TryParse(Text.Replace(',', '.'), style, CultureInfo.InvariantCulture, out value);
    }

    protected override void OnTextChanged(EventArgs e) {
      double value;
      BackColor = Parse(out value) ? DefaultBgColor : InvalidValueColor;
      base.OnTextChanged(e);
    }
  }
}
