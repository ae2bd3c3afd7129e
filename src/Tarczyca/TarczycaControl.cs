/*
 * Builds a four-page editor: the constructor creates the shared first page plus Page2, Page3 and a
 * summary page. GetPages and GetNames hand these pages and their tab titles to the host in
 * matching order, and ConnectData binds Page2's focal-lesion selector to the data list stored
 * under the matching key.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Common;

//--------------------------------------------------------------------------------
namespace Lormebex.Tarczyca
{
  public class TarczycaControl : System.Windows.Forms.UserControl, IAbstractControl, IDataControl
  {
    public Common.Page1 Page1;
    public Page2 Page2;
    public Page3 Page3;
    public PageSuma PageSuma;
    public TarczycaDataModule Data;
    private System.ComponentModel.Container components;

    //--------------------------------------------------------------------------------
    public TarczycaControl()
    {
      Page1 = new Common.Page1();
      Page2 = new Page2();
      Page3 = new Page3();
      PageSuma = new PageSuma();

      InitializeComponent();
      Page1.groupBoxOpcjeBadania.Visible = true;
    }

    //--------------------------------------------------------------------------------
    public Control[] GetPages()
    {
      // Keep this order in step with GetNames, since the name at each index labels the page at the
      // same index.
      return (new Control[] { Page1, Page2, Page3, PageSuma });
    }

    //--------------------------------------------------------------------------------
    public string[] GetNames()
    {
      // The fourth title comes from the summary page's own field rather than a literal.
      return (new string[] { "Dane badania", "Tarczyca I", "Tarczyca II", PageSuma.tytul });
    }

    //--------------------------------------------------------------------------------
    public void ConnectData(AbstractDataModule data)
    {
      // The cast throws InvalidCastException if the stored entry is not a DataList.
      this.Page2.ZmianyOgniskoweSelector.Connect(
        this.Page2.ZmianyOgniskoweControl,
        typeof(ZmianyOgniskoweDataModule), data,
        (DataList)data[TarczycaDataModule.ZMIANY_OGNISKOWE_KEY]
      );
    }

    //--------------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
    }


    //--------------------------------------------------------------------------------
    private void InitializeComponent()
    {
      this.Name = "TarczycaControl";
      this.Size = new System.Drawing.Size(648, 584);
    }
  }
}
