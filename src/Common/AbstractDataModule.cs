/*
 * Holds a data module's values in a string-keyed table and moves them between that table and
 * Windows Forms controls. The typed getters go through Convert, so a missing key reads as 0, false
 * or an empty string. Subclasses override Initialize, GetData, SetData and FillRender to set
 * defaults, read and write their pages, and add to a report. Radio and check box groups are
 * numbered by TabIndex: a radio group becomes the 1-based index of its checked button, and a check
 * box group becomes a bit mask. Child lists are DataList values stored under a key and edited
 * through a Selector.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Common
{
  public class AbstractDataModule
  {
    public static readonly CultureInfo INV = CultureInfo.InvariantCulture;
    /// <summary>
    /// A missing key reads as null, and setting a key again replaces its value.
    /// </summary>
    private Hashtable values = new Hashtable();

    public object this[string key]
    {
      get { return values[key]; }
      set { values[key] = value; }
    }

    public virtual void Initialize() { }
    public virtual void GetData(Control control) { }
    public virtual void SetData(Control control) { }
    public virtual Render FillRender(Render render) { return render; }

    public int GetInt(string key) { return Convert.ToInt32(this[key]); }
    public double GetDouble(string key) { return Convert.ToDouble(this[key]); }
    public string GetString(string key) { return Convert.ToString(this[key]); }
    public bool GetBool(string key) { return Convert.ToBoolean(this[key]); }

    /// <summary>
    /// Text that does not parse, including null or empty text, stores 0, because TryParse leaves n
    /// at 0 when it fails.
    /// </summary>
    public void SetInt(string key, string text)
    {
      int n;
      int.TryParse(text, out n);
      this[key] = n;
    }

    public static bool Empty(string text)
    {
      return text == null || text.Trim().Length == 0;
    }

    /// <summary>
    /// A value is empty when it is false, a numeric zero, or text that is null or whitespace; for
    /// example, 0.0 and "  " are both empty.
    /// </summary>
    public bool EmptyVal(string key)
    {
      object v = this[key];
      if (v is bool)
        return !(bool) v;
      if (v is int || v is double)
        return Convert.ToDouble(v) == 0;
      return Empty(Convert.ToString(v));
    }

    /// <summary>
    /// Returns true only when every key is empty, and also when no keys are given.
    /// </summary>
    public bool EmptyAll(params string[] keys)
    {
      return keys.All(EmptyVal);
    }

    /// <summary>
    /// Takes only the direct children, sorted by TabIndex, so that each position matches the order
    /// set on the page.
    /// </summary>
    private static T[] Ordered<T>(Control container) where T : Control
    {
      return container.Controls.OfType<T>().OrderBy(c => c.TabIndex).ToArray();
    }

    public int GetRadioData(Control container)
    {
      // FindIndex gives -1 when no button is checked, so the result is 0; with the second of three
      // buttons checked, the result is 2.
      return Array.FindIndex(Ordered<RadioButton>(container), r => r.Checked) + 1;
    }

    /// <summary>
    /// An n of 0 or one out of range unchecks every button.
    /// </summary>
    public void SetRadioData(int n, Control container)
    {
      RadioButton[] radios = Ordered<RadioButton>(container);
      for (int i = 0; i < radios.Length; i++)
        radios[i].Checked = i + 1 == n;
    }

    public void SetRadioData(string key, Control container)
    {
      SetRadioData(GetInt(key), container);
    }

    /// <summary>
    /// Bit i stands for the i-th box in TabIndex order; with boxes 1 and 3 checked, the mask is 1 |
    /// 4 = 5.
    /// </summary>
    public int GetCheckBoxData(Control container)
    {
      CheckBox[] boxes = Ordered<CheckBox>(container);
      int mask = 0;
      for (int i = 0; i < boxes.Length; i++)
        if (boxes[i].Checked)
          mask |= 1 << i;
      return mask;
    }

    public void SetCheckBoxData(int mask, Control container)
    {
      CheckBox[] boxes = Ordered<CheckBox>(container);
      for (int i = 0; i < boxes.Length; i++)
        boxes[i].Checked = (mask & (1 << i)) != 0;
    }

    /// <summary>
    /// Writes the controls' values into the item the selector shows, and does nothing when it shows
    /// none.
    /// </summary>
    public void GetChildData(string key, Control control, Selector selector)
    {
      if (selector.Position > 0)
        ((DataList) this[key])[selector.Position].GetData(control);
    }

    /// <summary>
    /// Only hands the stored list to the selector, which then shows the list's first item.
    /// </summary>
    public void SetChildData(string key, Control control, Selector selector)
    {
      selector.SetList((DataList) this[key]);
    }
  }
}
