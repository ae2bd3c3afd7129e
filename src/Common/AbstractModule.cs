/*
 * Pairs a module's page control with its data module. Subclasses implement GetData and SetData to
 * move values between the two. Dispose casts the control to Control, so it must be one.
 */
using System.Windows.Forms;

namespace Lormebex.Common
{
  public abstract class AbstractModule
  {
    public IAbstractControl control;
    public AbstractDataModule data;

    public abstract void GetData();
    public abstract void SetData();

    public virtual void Dispose(bool disposing)
    {
      if (disposing)
        ((Control) control).Dispose();
    }
  }

  public interface IAbstractControl
  {
    Control[] GetPages();
    string[] GetNames();
  }

  public interface IDataControl
  {
    void ConnectData(AbstractDataModule data);
  }
}
