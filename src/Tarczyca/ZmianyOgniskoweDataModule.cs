/*
 * Keeps one lesion as four keyed values shared by every method, copies them from a
 * ZmianyOgniskoweControl in GetData and back into it in SetData, and prints them as one
 * comma-separated line in FillRender.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Tarczyca
{
  // One focal lesion of the thyroid.
  public class ZmianyOgniskoweDataModule : AbstractDataModule
  {
    public static readonly string LOKALIZACJA_KEY = "lokalizacja";
    public static readonly string WYMIAR1_KEY = "wymiar1";
    public static readonly string WYMIAR2_KEY = "wymiar2";
    public static readonly string OPIS_KEY = "opis";

    public override void Initialize()
    {
      this[LOKALIZACJA_KEY] = 1;
      this[WYMIAR1_KEY] = 0.0;
      this[WYMIAR2_KEY] = 0.0;
      this[OPIS_KEY] = "";
    }

    public override void GetData(Control control)
    {
      // The cast throws InvalidCastException for any other control, so this module must only be
      // paired with a ZmianyOgniskoweControl.
      ZmianyOgniskoweControl c = (ZmianyOgniskoweControl) control;
      this[LOKALIZACJA_KEY] = GetRadioData(c.LokalizacjaPanel);
      this[WYMIAR1_KEY] = c.Wymiar1.DoubleValue;
      this[WYMIAR2_KEY] = c.Wymiar2.DoubleValue;
      this[OPIS_KEY] = c.Opis.Text;
    }

    public override void SetData(Control control)
    {
      ZmianyOgniskoweControl c = (ZmianyOgniskoweControl) control;
      SetRadioData(LOKALIZACJA_KEY, c.LokalizacjaPanel);
      // Dimensions go back to the text boxes with the same INV format that FillRender prints them
      // with.
      c.Wymiar1.Text = GetDouble(WYMIAR1_KEY).ToString(INV);
      c.Wymiar2.Text = GetDouble(WYMIAR2_KEY).ToString(INV);
      c.Opis.Text = GetString(OPIS_KEY);
    }

    // One line, such as "płat prawy, wymiary 12 x 8 mm, hipoechogeniczna z halo".
    public override Render FillRender(Render render)
    {
      List<string> parts = new List<string>();
      if (!EmptyVal(LOKALIZACJA_KEY))
        parts.Add(Strings.GetString(GetInt(LOKALIZACJA_KEY), Strings.Tarczyca.LOKALIZACJA));
      // Each dimension is kept only if not empty, so with 12 and an empty second value the part
      // reads "wymiary 12 mm".
      List<string> wymiary = new List<string>();
      foreach (string key in new string[] { WYMIAR1_KEY, WYMIAR2_KEY })
        if (!EmptyVal(key))
          wymiary.Add(GetDouble(key).ToString(INV));
      if (wymiary.Count > 0)
        parts.Add("wymiary " + string.Join(" x ", wymiary) + " mm");
      if (!EmptyVal(OPIS_KEY))
        parts.Add(GetString(OPIS_KEY));
      // With every value empty the parts list is empty and only a single space is written before
      // the line break.
      render.Write(" " + string.Join(", ", parts));
      render.NewLine();
      return render;
    }
  }
}
