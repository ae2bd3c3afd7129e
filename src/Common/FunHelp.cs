using Lormebex.Printing;

namespace Lormebex.Common
{
  public class FunHelp
  {
    // The end of a report: each additional note that is filled in, behind its label.
    public static Render lastPagePrint(Render render, string inneMaterialy, string lekarzKons, string wnioski, string inne, string lekarzKier)
    {
      render.NewLine();
      Line(render, "Wnioski: ", wnioski);
      Line(render, "Inne badania: ", inneMaterialy);
      Line(render, "Inne: ", inne);
      Line(render, "Lekarz kierujący: ", lekarzKier);
      Line(render, "Lekarz konsultujący: ", lekarzKons);
      return render;
    }

    private static void Line(Render render, string label, string text)
    {
      if (!AbstractDataModule.Empty(text))
      {
        render.Write(label + text);
        render.NewLine();
      }
    }
  }
}
