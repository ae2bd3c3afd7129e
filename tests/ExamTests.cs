/*
 * Drives the thyroid exam form end to end through its controls, the data module behind them and
 * the report built from them. xUnit creates a new class instance per test, so each test gets a
 * fresh MainForm and reaches its pages and data through casts of form.module. Most tests fill
 * controls, call BuildReport and check the report text. The last test drives Render.Print directly
 * on a small bitmap.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
using Lormebex.Tarczyca;
using Xunit;

namespace Lormebex.Tests
{
  // Each test starts the main window as Main does and works through its pages.
  public class ExamTests
  {
    private readonly MainForm form = new MainForm();
    private TarczycaControl Pages { get { return (TarczycaControl) form.module.control; } }
    private TarczycaDataModule Data { get { return (TarczycaDataModule) form.module.data; } }

    /// <summary>
    /// Each part is searched from the end of the previous match, so parts must appear in order
    /// without overlapping: for "a b" with parts "a" and "b", "a" is found at 0, at becomes 1, and
    /// "b" is found at 2.
    /// </summary>
    private static void AssertInOrder(string text, params string[] parts)
    {
      int at = 0;
      foreach (string part in parts)
      {
        int found = text.IndexOf(part, at, StringComparison.Ordinal);
        Assert.True(found >= 0, "\"" + part + "\" missing after position " + at + " in:\n" + text);
        at = found + part.Length;
      }
    }

    private void Click(string text)
    {
      // Single throws unless exactly one button in the selector has this caption.
      Pages.Page2.ZmianyOgniskoweSelector.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
    }

    [Fact]
    public void StartShowsTheFourTabsFilledFromInitialize()
    {
      TabControl tabs = form.Controls.OfType<TabControl>().Single();
      Assert.Equal(new[] { "Dane badania", "Tarczyca I", "Tarczyca II", "Podsumowanie" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
      Assert.Same(Pages.Page2, tabs.TabPages[1].Controls[0]);
      Assert.Equal("Lormebex - Tarczyca", form.Text);
      Assert.Equal(User.Current.Podpis, Pages.Page3.BadanieWykonalCombo.Text);
      Assert.True(Pages.Page2.PrawidlowaRadio.Checked);
      Assert.True(Pages.Page2.LozaPrawidlowaRadio.Checked);
      Assert.Equal("0", Pages.Page3.WykonanoZdjecTextBox.Text);
    }

    [Fact]
    public void WhatSetDataShowsComesBackFromGetData()
    {
      object[][] values = {
        new object[] { TarczycaDataModule.ECHOGENICZNOSC_KEY, 3 },
        new object[] { TarczycaDataModule.WNIOSKI_KEY, 2 },
        new object[] { TarczycaDataModule.ZALECENIA_KEY, 1 },
        new object[] { TarczycaDataModule.LOZA_KEY, 2 },
        new object[] { TarczycaDataModule.PLAT_LEWY_DL_KEY, 12.5 },
        new object[] { TarczycaDataModule.ZDJECIA_KEY, 4 },
        new object[] { TarczycaDataModule.KOMENTARZ_KEY, "torbiel" },
        new object[] { TarczycaDataModule.PODSCIELOSKO_KEY, true },
        new object[] { TarczycaDataModule.LEKARZEKIER, "dr Nowak" },
        new object[] { TarczycaDataModule.INNE, "uwagi" },
        new object[] { MainDataModule.PACJENT_KEY, "Jan Kowalski" },
        new object[] { MainDataModule.DATA_BADANIA_KEY, new DateTime(2026, 3, 5) } };
      foreach (object[] v in values)
        Data[(string) v[0]] = v[1];
      // Clearing every value before GetData proves that what comes back was read from the
      // controls, not left in the data module.
      form.module.SetData();
      foreach (object[] v in values)
        Data[(string) v[0]] = null;
      form.module.GetData();
      // Assert.Equal compares the boxed objects with Equals, so each value must come back with its
      // type too, such as 12.5 as a double and 3 as an int.
      foreach (object[] v in values)
        Assert.Equal(v[1], Data[(string) v[0]]);

      // a click on the checked conclusion leaves the group with none
      Pages.Page3.WoleMiazszoweRadio.PerformClick();
      form.module.GetData();
      // The test expects 0 as the stored value once no conclusion is checked.
      Assert.Equal(0, Data[TarczycaDataModule.WNIOSKI_KEY]);
    }

    [Fact]
    public void AMeasurementThatIsNoNumberIsMarkedAndLeftOut()
    {
      Page2 p = Pages.Page2;
      p.PlatPrawySzerokosc.Text = "2x";
      p.PlatPrawyGrubosc.Text = "15";
      p.PlatPrawyDlugosc.Text = "40";
      Pages.Page3.WykonanoZdjecTextBox.Text = "2.5";
      // A text that does not parse is marked with InvalidValueColor; 2.5 counts as invalid for the
      // photo count, while 15 keeps the default color.
      Assert.Equal(p.PlatPrawySzerokosc.InvalidValueColor, p.PlatPrawySzerokosc.BackColor);
      Assert.Equal(p.PlatPrawyGrubosc.DefaultBgColor, p.PlatPrawyGrubosc.BackColor);
      Assert.Equal(Pages.Page3.WykonanoZdjecTextBox.InvalidValueColor, Pages.Page3.WykonanoZdjecTextBox.BackColor);

      string report = form.BuildReport().ToString();
      // Replace drops the carriage returns that AppendLine adds on Windows. The no-break space
      // keeps number and unit in one Render piece, because Write splits only at spaces and line
      // ends.
      Assert.Contains("Płat prawy: grubość 15\u00A0mm długość 40\u00A0mm\n", report.Replace("\r", ""));
      Assert.DoesNotContain("szerokość", report);
    }

    [Fact]
    public void FocalLesionsAreAddedWalkedAndRemoved()
    {
      ZmianyOgniskoweControl edit = Pages.Page2.ZmianyOgniskoweControl;
      form.Show();
      form.Controls.OfType<TabControl>().Single().SelectedIndex = 1;
      Pages.Page2.ZmianyOgniskoweCheckbox.Checked = true;
      // With the checkbox set but no lesion added yet, the editor is still disabled.
      Assert.False(edit.Enabled);
      Click("Dodaj");
      edit.Wymiar1.Text = "12";
      edit.Wymiar2.Text = "8";
      edit.Opis.Text = "hipoechogeniczna z halo";
      Click("Dodaj");
      edit.PlatLewyRadio.Checked = true;
      edit.Wymiar1.Text = "5";
      edit.Opis.Text = "torbiel";
      Click("<");
      Assert.Equal("hipoechogeniczna z halo", edit.Opis.Text);
      Click(">");

      // A lesion with no Wymiar2 lists only its first dimension, as in 5 mm. The first lesion
      // keeps the right lobe, which was never changed.
      AssertInOrder(form.BuildReport().ToString(), "Zmiany ogniskowe:",
        "1. płat prawy, wymiary 12 x 8 mm, hipoechogeniczna z halo", "2. płat lewy, wymiary 5 mm, torbiel");

      Click("<");
      Click("Usuń");
      // Once Usuń removes the first lesion, the editor shows the remaining one, which the report
      // renumbers as 1.
      Assert.Equal("torbiel", edit.Opis.Text);
      string report = form.BuildReport().ToString();
      Assert.Contains("1. płat lewy, wymiary 5 mm, torbiel", report);
      Assert.DoesNotContain("2. płat", report);
    }

    /// <summary>
    /// Fills fields on each of the four pages, so the report tests can check every section.
    /// </summary>
    private void FillExam()
    {
      Pages.Page1.Pacjent.Text = "Jan Kowalski";
      Pages.Page1.DataBadania.Value = new DateTime(2026, 3, 5);
      Pages.Page1.LekarzKierujacy.Text = "dr Nowak";
      Page2 p = Pages.Page2;
      p.PlatPrawySzerokosc.Text = "20";
      p.PlatPrawyGrubosc.Text = "15";
      p.PlatPrawyDlugosc.Text = "40";
      p.PlatLewySzerokosc.Text = "18";
      p.PlatLewyGrubosc.Text = "14.5";
      p.PlatLewyDlugosc.Text = "38";
      p.CiesnSerokosc.Text = "3";
      p.NiejednorodnaRadio.Checked = true;
      Pages.Page3.WoleMiazszoweRadio.Checked = true;
      Pages.Page3.BiopsjaCheckBox.Checked = true;
      Pages.Page3.Komentarz.Text = "Badanie pilne.";
      Pages.Page3.WykonanoZdjecTextBox.Text = "2";
      Pages.PageSuma.Wnioski.Text = "kontrola za rok";
      Pages.PageSuma.InneBadania.Text = "TSH";
    }

    [Fact]
    public void TheReportHoldsTheWholeExamInOrder()
    {
      FillExam();
      // Right lobe volume traced: π × 40 × 15 × 20 / 6000 = 2π, rounded to 6.28. For the left
      // lobe, 38 × 14.5 × 18 = 9918, which divided by 6000 and multiplied by π gives about 5.19.
      AssertInOrder(form.BuildReport().ToString(),
        "Badanie USG: Tarczyca", "Pacjent: Jan Kowalski", "Data badania: 05.03.2026",
        "Płat prawy: szerokość 20\u00A0mm grubość 15\u00A0mm długość 40\u00A0mm objętość " + Math.Round(Math.PI * 40 * 15 * 20 / 6000.0, 2).ToString(),
        "Płat lewy: szerokość 18\u00A0mm grubość 14.5\u00A0mm długość 38\u00A0mm objętość " + Math.Round(Math.PI * 38 * 14.5 * 18 / 6000.0, 2).ToString(),
        "Cieśń: grubość 3\u00A0mm", "Echogeniczność miąższu tarczycy : prawidłowa, widoczne podścielisko",
        "Wnioski diagnostyczne: wole miąższowe", "Zalecenia diagnostyczne: biopsja cienkoigłowa",
        "Badanie pilne.", "Wykonano zdjęć: 2", "Wnioski: kontrola za rok", "Inne badania: TSH",
        "Lekarz kierujący: dr Nowak", "Badanie wykonał: " + User.Current.Podpis);
    }

    [Fact]
    public void AfterRemovalTheReportHoldsOnlyTheLoza()
    {
      FillExam();
      // With the loża check set, the report drops the lobe lines and echogenicity but keeps the
      // later sections.
      Pages.Page2.LozaCheck.Checked = true;
      Pages.Page2.LozaNieprawidlowaRadio.Checked = true;
      Pages.Page2.LozaNieprawidlowa.Text = "wznowa";
      string report = form.BuildReport().ToString();
      AssertInOrder(report, "Pacjent: Jan Kowalski", "Loża po usuniętej tarczycy: nieprawidłowa: wznowa",
        "Badanie pilne.", "Wykonano zdjęć: 2", "Wnioski: kontrola za rok", "Badanie wykonał: ");
      Assert.DoesNotContain("Płat", report);
      Assert.DoesNotContain("Echogeniczność", report);
    }

    [Fact]
    public void ALongReportTakesMorePagesAndUnderscoreNeverBreaks()
    {
      using (Bitmap bitmap = new Bitmap(400, 400))
      using (Graphics g = Graphics.FromImage(bitmap))
      {
        float width = g.MeasureString("Zmiany ogniskowe:", Render.DefaultUnderlineFont).Width;
        // The box is 70% as wide as the heading and 1.5 lines tall, so a second line never fits:
        // Print returns true rather than draw past Bottom once y has left Top.
        Rectangle oneLine = new Rectangle(10, 10, (int) (width * 0.7), (int) (Render.DefaultFont.GetHeight(g) * 1.5));

        Render joined = new Render();
        joined.Font(Render.DefaultUnderlineFont);
        joined.Write("Zmiany_ogniskowe:");
        // The underscore keeps the heading one piece, and a piece at a line's start is drawn even
        // when it overflows, so everything fits on one page.
        Assert.False(joined.Print(g, oneLine));

        Render spaced = new Render();
        spaced.Write("Zmiany ogniskowe:");
        // Split at the space, ogniskowe: wraps to a second line that does not fit, so Print
        // reports another page, and the next call prints the rest.
        Assert.True(spaced.Print(g, oneLine));
        Assert.False(spaced.Print(g, oneLine));
      }
    }
  }
}
