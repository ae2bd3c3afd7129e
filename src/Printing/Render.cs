using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;

namespace Lormebex.Printing
{
  // Records what a data module writes into its report and lays it out on pages.
  public class Render
  {
    public static readonly Font DefaultFont = new Font("Arial", 10);
    public static readonly Font DefaultBoldFont = new Font("Arial", 10, FontStyle.Bold);
    public static readonly Font DefaultUnderlineFont = new Font("Arial", 10, FontStyle.Underline);

    private const string NEW_LINE = "\n", SET_MARGIN = "\u0001", RESET_MARGIN = "\u0002";
    private static readonly StringFormat format = new StringFormat(StringFormat.GenericTypographic);

    private class Piece
    {
      public string Text;
      public Font Font;
    }

    private ArrayList pieces = new ArrayList();
    private Font font = DefaultFont;
    private int next;      // the first piece that no page has printed yet
    private float margin;  // the left margin of the following lines, from the page's left

    static Render()
    {
      format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
    }

    public void Font(Font f)
    {
      font = f;
    }

    private void Add(string text)
    {
      pieces.Add(new Piece { Text = text, Font = font });
    }

    // A word, a single space or a line's end each make one piece; lines break only at spaces.
    public void Write(string text)
    {
      foreach (Match m in Regex.Matches(text.Replace("\r", ""), "[^ \n]+|[ \n]"))
        Add(m.Value);
    }

    public void NewLine() { Add(NEW_LINE); }
    public void SetMargin() { Add(SET_MARGIN); }
    public void ResetMargin() { Add(RESET_MARGIN); }

    // Draws the next page into bounds; true while more pages follow.
    public bool Print(Graphics g, Rectangle bounds)
    {
      float x = bounds.Left + margin, y = bounds.Top, lineHeight = 0;
      for (; next < pieces.Count; next++)
      {
        Piece p = (Piece) pieces[next];
        float height = p.Font.GetHeight(g);
        if (p.Text == NEW_LINE)
        {
          y += Math.Max(lineHeight, height);
          x = bounds.Left + margin;
          lineHeight = 0;
          continue;
        }
        if (p.Text == SET_MARGIN || p.Text == RESET_MARGIN)
        {
          margin = p.Text == SET_MARGIN ? x - bounds.Left : 0;
          if (lineHeight == 0)
            x = bounds.Left + margin;
          continue;
        }
        string text = p.Text.Replace('_', ' ');
        float width = g.MeasureString(text, p.Font, PointF.Empty, format).Width;
        if (x + width > bounds.Right && x > bounds.Left + margin)
        {
          y += lineHeight;
          x = bounds.Left + margin;
          lineHeight = 0;
          if (text == " ")
            continue;
        }
        if (y + height > bounds.Bottom && y > bounds.Top)
          return true;
        g.DrawString(text, p.Font, Brushes.Black, x, y, format);
        x += width;
        lineHeight = Math.Max(lineHeight, height);
      }
      return false;
    }

    public override string ToString()
    {
      StringBuilder text = new StringBuilder();
      foreach (Piece p in pieces)
      {
        if (p.Text == NEW_LINE)
          text.AppendLine();
        else if (p.Text != SET_MARGIN && p.Text != RESET_MARGIN)
          text.Append(p.Text.Replace('_', ' '));
      }
      return text.ToString();
    }
  }
}
