using System;
using System.Linq;
using System.Windows.Forms;

namespace Lormebex.Common
{
  // A RadioButton that a click unchecks again, so that its group can be left with none checked.
  public class ThreeStateRadio : RadioButton
  {
    public ThreeStateRadio()
    {
      AutoCheck = false;
    }

    protected override void OnClick(EventArgs e)
    {
      bool check = !Checked;
      base.OnClick(e);
      Checked = check;
      if (check)
        foreach (RadioButton other in Parent.Controls.OfType<RadioButton>().Where(r => r != this))
          other.Checked = false;
    }
  }
}
