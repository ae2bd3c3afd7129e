/*
 * Base for an exam's data: it keeps the patient and the exam date under two keys, copies them to
 * and from a Page1, and starts the report with the exam title, the patient and the date.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Common
{
  public abstract class MainDataModule : AbstractDataModule
  {
    public static readonly string PACJENT_KEY = "pacjent";
    public static readonly string DATA_BADANIA_KEY = "data_badania";
    protected string name;

    public abstract string NazwaBadania();

    public override void Initialize()
    {
      this[PACJENT_KEY] = "";
      // SetData and FillRender cast this value back to DateTime, so the key must always hold one.
      this[DATA_BADANIA_KEY] = DateTime.Today;
    }

    /// <summary>
    /// Every page other than Page1 is ignored here, so each page can be passed through this method.
    /// </summary>
    public override void GetData(Control control)
    {
      if (control is Page1)
      {
        Page1 c = (Page1) control;
        this[PACJENT_KEY] = c.Pacjent.Text;
        // .Date drops the time of day.
        this[DATA_BADANIA_KEY] = c.DataBadania.Value.Date;
      }
    }

    public override void SetData(Control control)
    {
      if (control is Page1)
      {
        Page1 c = (Page1) control;
        c.Pacjent.Text = GetString(PACJENT_KEY);
        c.DataBadania.Value = (DateTime) this[DATA_BADANIA_KEY];
      }
    }

    public override Render FillRender(Render render)
    {
      // The title is bold, and the font is then set back so the following lines print in the
      // default font.
      render.Font(Render.DefaultBoldFont);
      render.Write("Badanie USG: " + NazwaBadania());
      render.NewLine();
      render.Font(Render.DefaultFont);
      render.Write("Pacjent: " + GetString(PACJENT_KEY));
      render.NewLine();
      // The invariant culture and the dd.MM.yyyy pattern give a two-digit day and month with dots
      // between the parts.
      render.Write("Data badania: " + ((DateTime) this[DATA_BADANIA_KEY]).ToString("dd.MM.yyyy", INV));
      render.NewLine();
      return render;
    }
  }
}
