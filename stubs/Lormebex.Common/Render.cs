// Stand-in for the host program's report printer (Lormebex.Printing): writes the report as plain text.
using System.Collections;
using System.Drawing;
using System.Text;

namespace Lormebex.Printing {
  public class Render {
    public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10);
    public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
    public static readonly Font DefaultUnderlineFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Underline);

    private StringBuilder text = new StringBuilder();
    private Stack margins = new Stack();
    private int margin;
    private int column;

    // Plain text has one font: the report's text is the same in any.
    public void Font(Font font) {
    }

    public void Write(string s) {
      if (column == 0) {
        text.Append(' ', margin);
        column = margin;
      }
      text.Append(s);
      column += s.Length;
    }

    public void NewLine() {
      text.Append('\n');
      column = 0;
    }

    // The column where it is called becomes the margin of the lines that follow.
    public void SetMargin() {
      margins.Push(margin);
      margin = column;
    }

    public void ResetMargin() {
      margin = (int)margins.Pop();
    }

    public override string ToString() {
      return text.ToString();
    }
  }
}
