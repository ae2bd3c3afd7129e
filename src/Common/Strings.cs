/*
 * Turns the numbers stored for radio and check box groups back into text. GetString maps a 1-based
 * choice to its name, and GetCombination joins the names whose bits are set; Tarczyca holds the
 * name lists.
 */
using System.Linq;

namespace Lormebex.Common
{
  public class Strings
  {
    public static string GetString(int n, string[] names)
    {
      // n must be from 1 to names.Length.
      return names[n - 1];
    }

    public static string GetCombination(int mask, string[] names)
    {
      // With three names, mask 5 gives the first and the third, joined by a comma and a space;
      // mask 0 gives an empty string.
      return string.Join(", ", names.Where((name, i) => (mask & (1 << i)) != 0));
    }

    public class Tarczyca
    {
      public static readonly string[] ECHOGENICZNOSC = { "prawidłowa", "obniżona", "podwyższona" };
      public static readonly string[] WNIOSKI = { "tarczyca prawidłowa", "wole miąższowe", "wole wieloguzkowe" };
      public static readonly string[] ZALECENIA = { "biopsja cienkoigłowa" };
      public static readonly string[] LOKALIZACJA = { "płat prawy", "płat lewy", "cieśń" };
    }
  }
}
