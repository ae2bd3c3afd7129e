/*
 * Stores the items in an ArrayList behind 1-based access, so item n is list entry n - 1.
 */
using System;
using System.Collections;

namespace Lormebex.Common
{
  // The items of one AbstractDataModule type, numbered from 1.
  public class DataList
  {
    public readonly Type type;
    private ArrayList items = new ArrayList();

    public DataList(Type type)
    {
      this.type = type;
    }

    public int Count
    {
      get { return items.Count; }
    }

    /// <summary>
    /// n must be from 1 to Count; 0 or Count + 1 throws.
    /// </summary>
    public AbstractDataModule this[int n]
    {
      get { return (AbstractDataModule) items[n - 1]; }
    }

    public void Add(AbstractDataModule item)
    {
      items.Add(item);
    }

    public void RemoveAt(int n)
    {
      items.RemoveAt(n - 1);
    }
  }
}
