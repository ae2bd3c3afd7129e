/*
 * Keeps one item of a DataList in the connected edit control at a time. Before it moves away or
 * adds an item, it writes the control's values into the current item; after it moves, it loads the
 * new item's values. Connect must be called before any button is used, because the list, control
 * and type are unset until then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
  // Walks the items of a DataList, one at a time shown in an edit control.
  public class Selector : UserControl
  {
    private Button Poprzedni;
    private Button Nastepny;
    private Button Dodaj;
    private Button Usun;
    private Label Pozycja;
    private Control control;
    private Type type;
    private DataList list;

    // The 1-based place of the item shown, 0 when there is none.
    public int Position;

    public Selector()
    {
      InitializeComponent();
    }

    public void Connect(Control control, Type type, AbstractDataModule data, DataList list)
    {
      this.control = control;
      this.type = type;
      SetList(list);
    }

    public void SetList(DataList list)
    {
      this.list = list;
      // Shows the first item, or none (Position 0) when the list is empty.
      ShowItem(Math.Min(1, list.Count));
    }

    private void ShowItem(int n)
    {
      Position = n;
      // The control is disabled while no item is shown.
      control.Enabled = n > 0;
      if (n > 0)
        list[n].SetData(control);
      Pozycja.Text = n + " / " + list.Count;
    }

    private void StoreItem()
    {
      if (Position > 0)
        list[Position].GetData(control);
    }

    private void MoveTo(int n)
    {
      // A move out of range, such as < on item 1, does nothing and leaves any edits in the control
      // unsaved.
      if (n < 1 || n > list.Count)
        return;
      StoreItem();
      ShowItem(n);
    }

    private void Dodaj_Click(object sender, EventArgs e)
    {
      StoreItem();
      // type needs a parameterless constructor; the new item gets its defaults and is shown as the
      // last one.
      AbstractDataModule item = (AbstractDataModule) Activator.CreateInstance(type);
      item.Initialize();
      list.Add(item);
      ShowItem(list.Count);
    }

    private void Usun_Click(object sender, EventArgs e)
    {
      if (Position == 0)
        return;
      // The removed item is not stored first. Removing item 3 of 3 shows item 2, and removing the
      // only item shows 0 / 0.
      list.RemoveAt(Position);
      ShowItem(Math.Min(Position, list.Count));
    }

    private void InitializeComponent()
    {
      this.Poprzedni = new Button();
      this.Nastepny = new Button();
      this.Dodaj = new Button();
      this.Usun = new Button();
      this.Pozycja = new Label();

      this.Poprzedni.Location = new Point(0, 0);
      this.Poprzedni.Name = "Poprzedni";
      this.Poprzedni.Size = new Size(24, 24);
      this.Poprzedni.Text = "<";
      this.Poprzedni.Click += (sender, e) => MoveTo(Position - 1);

      this.Pozycja.Location = new Point(24, 4);
      this.Pozycja.Size = new Size(48, 20);
      this.Pozycja.TextAlign = ContentAlignment.MiddleCenter;

      this.Nastepny.Location = new Point(72, 0);
      this.Nastepny.Name = "Nastepny";
      this.Nastepny.Size = new Size(24, 24);
      this.Nastepny.Text = ">";
      this.Nastepny.Click += (sender, e) => MoveTo(Position + 1);

      this.Dodaj.Location = new Point(104, 0);
      this.Dodaj.Name = "Dodaj";
      this.Dodaj.Size = new Size(48, 24);
      this.Dodaj.Text = "Dodaj";
      this.Dodaj.Click += new EventHandler(this.Dodaj_Click);

      this.Usun.Location = new Point(152, 0);
      this.Usun.Name = "Usun";
      this.Usun.Size = new Size(48, 24);
      this.Usun.Text = "Usuń";
      this.Usun.Click += new EventHandler(this.Usun_Click);

      this.Controls.AddRange(new Control[] { this.Poprzedni, this.Pozycja, this.Nastepny, this.Dodaj, this.Usun });
      this.Name = "Selector";
      this.Size = new Size(200, 24);
    }
  }
}
