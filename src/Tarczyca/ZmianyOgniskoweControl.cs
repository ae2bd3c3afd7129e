/*
 * Lays out a fixed 584x96 editor: three radio buttons grouped in one panel for the lesion's place,
 * two numeric boxes for dimensions and a multiline description box, all public so
 * ZmianyOgniskoweDataModule reads and writes them.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Tarczyca
{
  // The edit control of one focal lesion: its place, two dimensions in mm and its description.
  public class ZmianyOgniskoweControl : UserControl
  {
    /// <summary>
    /// The panel is the one container of the three place radios, so only one of them can be checked
    /// at a time.
    /// </summary>
    public Panel LokalizacjaPanel;
    public RadioButton PlatPrawyRadio;
    public RadioButton PlatLewyRadio;
    public RadioButton CiesnRadio;
    public NumericTextBox Wymiar1;
    public NumericTextBox Wymiar2;
    public TextBox Opis;
    private Label label1;
    private Label label2;
    private Label label3;

    public ZmianyOgniskoweControl()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.LokalizacjaPanel = new Panel();
      this.PlatPrawyRadio = new RadioButton();
      this.PlatLewyRadio = new RadioButton();
      this.CiesnRadio = new RadioButton();
      this.Wymiar1 = new NumericTextBox();
      this.Wymiar2 = new NumericTextBox();
      this.Opis = new TextBox();
      this.label1 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();

      this.PlatPrawyRadio.Location = new Point(0, 0);
      this.PlatPrawyRadio.Name = "PlatPrawyRadio";
      this.PlatPrawyRadio.TabIndex = 0;
      this.PlatPrawyRadio.Text = "płat prawy";
      this.PlatLewyRadio.Location = new Point(104, 0);
      this.PlatLewyRadio.Name = "PlatLewyRadio";
      this.PlatLewyRadio.TabIndex = 1;
      this.PlatLewyRadio.Text = "płat lewy";
      this.CiesnRadio.Location = new Point(208, 0);
      this.CiesnRadio.Name = "CiesnRadio";
      this.CiesnRadio.TabIndex = 2;
      this.CiesnRadio.Text = "cieśń";
      this.LokalizacjaPanel.Controls.AddRange(new Control[] { this.PlatPrawyRadio, this.PlatLewyRadio, this.CiesnRadio });
      this.LokalizacjaPanel.Location = new Point(0, 0);
      this.LokalizacjaPanel.Name = "LokalizacjaPanel";
      this.LokalizacjaPanel.Size = new Size(584, 24);
      this.LokalizacjaPanel.TabIndex = 0;

      this.label1.Location = new Point(0, 32);
      this.label1.Size = new Size(88, 20);
      this.label1.Text = "wymiary [mm]";
      this.Wymiar1.Location = new Point(88, 28);
      this.Wymiar1.Name = "Wymiar1";
      this.Wymiar1.Size = new Size(56, 20);
      this.Wymiar1.TabIndex = 1;
      this.label2.Location = new Point(148, 32);
      this.label2.Size = new Size(16, 20);
      this.label2.Text = "x";
      this.Wymiar2.Location = new Point(168, 28);
      this.Wymiar2.Name = "Wymiar2";
      this.Wymiar2.Size = new Size(56, 20);
      this.Wymiar2.TabIndex = 2;

      this.label3.Location = new Point(0, 60);
      this.label3.Size = new Size(88, 20);
      this.label3.Text = "opis";
      this.Opis.Location = new Point(88, 56);
      this.Opis.Multiline = true;
      this.Opis.Name = "Opis";
      this.Opis.Size = new Size(496, 40);
      this.Opis.TabIndex = 3;

      this.Controls.AddRange(new Control[] { this.LokalizacjaPanel, this.label1, this.Wymiar1, this.label2, this.Wymiar2, this.label3, this.Opis });
      this.Name = "ZmianyOgniskoweControl";
      this.Size = new Size(584, 96);
    }
  }
}
