/*
 * Lays out the first page. MainDataModule reads and writes Pacjent and DataBadania, and MainForm's
 * GetDodDane and SetDodDane handle the two doctor fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
  // The "Dane badania" page: the patient, the exam's date and the doctors.
  public class Page1 : UserControl
  {
    public TextBox Pacjent;
    public DateTimePicker DataBadania;
    /// <summary>
    /// The group starts hidden, so the doctor fields appear only when other code makes it visible.
    /// </summary>
    public GroupBox groupBoxOpcjeBadania;
    public TextBox LekarzKierujacy;
    public TextBox LekarzKonsultujacy;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;

    public Page1()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.Pacjent = new TextBox();
      this.DataBadania = new DateTimePicker();
      this.groupBoxOpcjeBadania = new GroupBox();
      this.LekarzKierujacy = new TextBox();
      this.LekarzKonsultujacy = new TextBox();
      this.label1 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();
      this.label4 = new Label();

      this.label1.Location = new Point(8, 12);
      this.label1.Text = "Pacjent";
      this.Pacjent.Location = new Point(136, 8);
      this.Pacjent.Name = "Pacjent";
      this.Pacjent.Size = new Size(440, 20);
      this.Pacjent.TabIndex = 0;

      this.label2.Location = new Point(8, 44);
      this.label2.Text = "Data badania";
      this.DataBadania.Location = new Point(136, 40);
      this.DataBadania.Name = "DataBadania";
      this.DataBadania.Size = new Size(240, 20);
      this.DataBadania.TabIndex = 1;

      this.groupBoxOpcjeBadania.Controls.AddRange(new Control[] { this.label3, this.LekarzKierujacy, this.label4, this.LekarzKonsultujacy });
      this.groupBoxOpcjeBadania.Location = new Point(0, 80);
      this.groupBoxOpcjeBadania.Name = "groupBoxOpcjeBadania";
      this.groupBoxOpcjeBadania.Size = new Size(584, 80);
      this.groupBoxOpcjeBadania.TabIndex = 2;
      this.groupBoxOpcjeBadania.Text = "Opcje badania";
      this.groupBoxOpcjeBadania.Visible = false;

      this.label3.Location = new Point(8, 24);
      this.label3.Size = new Size(128, 23);
      this.label3.Text = "Lekarz kierujący";
      this.LekarzKierujacy.Location = new Point(136, 20);
      this.LekarzKierujacy.Name = "LekarzKierujacy";
      this.LekarzKierujacy.Size = new Size(440, 20);
      this.LekarzKierujacy.TabIndex = 0;

      this.label4.Location = new Point(8, 52);
      this.label4.Size = new Size(128, 23);
      this.label4.Text = "Lekarz konsultujący";
      this.LekarzKonsultujacy.Location = new Point(136, 48);
      this.LekarzKonsultujacy.Name = "LekarzKonsultujacy";
      this.LekarzKonsultujacy.Size = new Size(440, 20);
      this.LekarzKonsultujacy.TabIndex = 1;

      this.Controls.AddRange(new Control[] { this.label1, this.Pacjent, this.label2, this.DataBadania, this.groupBoxOpcjeBadania });
      this.Name = "Page1";
      this.Size = new Size(584, 464);
    }
  }
}
