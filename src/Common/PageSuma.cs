/*
 * Lays out three multiline text boxes for the summary. MainForm's GetDodDane and SetDodDane copy
 * them to and from the data module.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
  // The summary page: conclusions, other exams and other notes.
  public class PageSuma : UserControl
  {
    public string tytul = "Podsumowanie";
    public TextBox Wnioski;
    public TextBox InneBadania;
    public TextBox Inne;
    private Label label1;
    private Label label2;
    private Label label3;

    public PageSuma()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.Wnioski = new TextBox();
      this.InneBadania = new TextBox();
      this.Inne = new TextBox();
      this.label1 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();

      this.label1.Location = new Point(0, 8);
      this.label1.Text = "Wnioski";
      this.Wnioski.Location = new Point(0, 32);
      this.Wnioski.Multiline = true;
      this.Wnioski.Name = "Wnioski";
      this.Wnioski.Size = new Size(584, 120);
      this.Wnioski.TabIndex = 0;

      this.label2.Location = new Point(0, 160);
      this.label2.Text = "Inne badania";
      this.InneBadania.Location = new Point(0, 184);
      this.InneBadania.Multiline = true;
      this.InneBadania.Name = "InneBadania";
      this.InneBadania.Size = new Size(584, 120);
      this.InneBadania.TabIndex = 1;

      this.label3.Location = new Point(0, 312);
      this.label3.Text = "Inne";
      this.Inne.Location = new Point(0, 336);
      this.Inne.Multiline = true;
      this.Inne.Name = "Inne";
      this.Inne.Size = new Size(584, 120);
      this.Inne.TabIndex = 2;

      this.Controls.AddRange(new Control[] { this.label1, this.Wnioski, this.label2, this.InneBadania, this.label3, this.Inne });
      this.Name = "PageSuma";
      this.Size = new Size(584, 464);
    }
  }
}
