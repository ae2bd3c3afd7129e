/*
 * Lays out the first thyroid page. It has numeric boxes for the width, thickness and length of
 * both lobes and the width of the isthmus, an echogenicity radio group with a text box for the
 * other choice, and the lesion list with its Selector and edit control. Below these are three
 * post-surgery rows, two of which keep their pair of radios in a panel of their own.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Tarczyca
{
  // The "Tarczyca I" page: the measurements in mm, the parenchyma, the focal lesions and the states after surgery.
  public class Page2 : UserControl
  {
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    public NumericTextBox PlatPrawySzerokosc;
    public NumericTextBox PlatPrawyGrubosc;
    public NumericTextBox PlatPrawyDlugosc;
    public NumericTextBox PlatLewySzerokosc;
    public NumericTextBox PlatLewyGrubosc;
    public NumericTextBox PlatLewyDlugosc;
    public NumericTextBox CiesnSerokosc;
    public GroupBox EchogenicznoscGroup;
    /// <summary>
    /// With TabIndex 0 to 3, GetRadioData on EchogenicznoscGroup gives prawidłowa 1, obniżona 2,
    /// podwyższona 3 and inna 4; the first three match Strings.Tarczyca.ECHOGENICZNOSC.
    /// </summary>
    public RadioButton PrawidlowaRadio;
    public RadioButton ObnizonaRadio;
    public RadioButton PodwyzszonaRadio;
    public RadioButton InnaRadio;
    public TextBox InneTextBox;
    /// <summary>
    /// This button is a direct child of the page, not of EchogenicznoscGroup, so checking it leaves
    /// the echogenicity choice alone, and a second click unchecks it.
    /// </summary>
    public ThreeStateRadio NiejednorodnaRadio;
    public CheckBox ZmianyOgniskoweCheckbox;
    public Selector ZmianyOgniskoweSelector;
    public ZmianyOgniskoweControl ZmianyOgniskoweControl;
    public CheckBox LozaCheck;
    /// <summary>
    /// Each panel keeps its two radios apart from the page's other radios, so the groups are
    /// checked independently.
    /// </summary>
    public Panel LozaPanel;
    public RadioButton LozaPrawidlowaRadio;
    public RadioButton LozaNieprawidlowaRadio;
    public TextBox LozaNieprawidlowa;
    public CheckBox SubtotalnyCheck;
    public Panel SubtotalnyPanel;
    public RadioButton SubtotalnyPrawidlowaRadio;
    public RadioButton SubtotalnyNieprawidlowaRadio;
    public TextBox Subtotalny;
    public CheckBox UsuniecieCheck;
    public TextBox Usuniecie;

    public Page2()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.label1 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.label6 = new Label();
      this.PlatPrawySzerokosc = new NumericTextBox();
      this.PlatPrawyGrubosc = new NumericTextBox();
      this.PlatPrawyDlugosc = new NumericTextBox();
      this.PlatLewySzerokosc = new NumericTextBox();
      this.PlatLewyGrubosc = new NumericTextBox();
      this.PlatLewyDlugosc = new NumericTextBox();
      this.CiesnSerokosc = new NumericTextBox();
      this.EchogenicznoscGroup = new GroupBox();
      this.PrawidlowaRadio = new RadioButton();
      this.ObnizonaRadio = new RadioButton();
      this.PodwyzszonaRadio = new RadioButton();
      this.InnaRadio = new RadioButton();
      this.InneTextBox = new TextBox();
      this.NiejednorodnaRadio = new ThreeStateRadio();
      this.ZmianyOgniskoweCheckbox = new CheckBox();
      this.ZmianyOgniskoweSelector = new Selector();
      this.ZmianyOgniskoweControl = new ZmianyOgniskoweControl();
      this.LozaCheck = new CheckBox();
      this.LozaPanel = new Panel();
      this.LozaPrawidlowaRadio = new RadioButton();
      this.LozaNieprawidlowaRadio = new RadioButton();
      this.LozaNieprawidlowa = new TextBox();
      this.SubtotalnyCheck = new CheckBox();
      this.SubtotalnyPanel = new Panel();
      this.SubtotalnyPrawidlowaRadio = new RadioButton();
      this.SubtotalnyNieprawidlowaRadio = new RadioButton();
      this.Subtotalny = new TextBox();
      this.UsuniecieCheck = new CheckBox();
      this.Usuniecie = new TextBox();

      this.label1.Location = new Point(96, 4);
      this.label1.Size = new Size(72, 20);
      this.label1.Text = "szerokość";

      this.label2.Location = new Point(176, 4);
      this.label2.Size = new Size(72, 20);
      this.label2.Text = "grubość";

      this.label3.Location = new Point(256, 4);
      this.label3.Size = new Size(72, 20);
      this.label3.Text = "długość";

      this.label4.Location = new Point(0, 28);
      this.label4.Size = new Size(88, 20);
      this.label4.Text = "Płat prawy";

      this.label5.Location = new Point(0, 52);
      this.label5.Size = new Size(88, 20);
      this.label5.Text = "Płat lewy";

      this.label6.Location = new Point(0, 76);
      this.label6.Size = new Size(88, 20);
      this.label6.Text = "Cieśń";

      this.PlatPrawySzerokosc.Location = new Point(96, 24);
      this.PlatPrawySzerokosc.Name = "PlatPrawySzerokosc";
      this.PlatPrawySzerokosc.Size = new Size(64, 20);
      this.PlatPrawySzerokosc.TabIndex = 0;

      this.PlatPrawyGrubosc.Location = new Point(176, 24);
      this.PlatPrawyGrubosc.Name = "PlatPrawyGrubosc";
      this.PlatPrawyGrubosc.Size = new Size(64, 20);
      this.PlatPrawyGrubosc.TabIndex = 1;

      this.PlatPrawyDlugosc.Location = new Point(256, 24);
      this.PlatPrawyDlugosc.Name = "PlatPrawyDlugosc";
      this.PlatPrawyDlugosc.Size = new Size(64, 20);
      this.PlatPrawyDlugosc.TabIndex = 2;

      this.PlatLewySzerokosc.Location = new Point(96, 48);
      this.PlatLewySzerokosc.Name = "PlatLewySzerokosc";
      this.PlatLewySzerokosc.Size = new Size(64, 20);
      this.PlatLewySzerokosc.TabIndex = 3;

      this.PlatLewyGrubosc.Location = new Point(176, 48);
      this.PlatLewyGrubosc.Name = "PlatLewyGrubosc";
      this.PlatLewyGrubosc.Size = new Size(64, 20);
      this.PlatLewyGrubosc.TabIndex = 4;

      this.PlatLewyDlugosc.Location = new Point(256, 48);
      this.PlatLewyDlugosc.Name = "PlatLewyDlugosc";
      this.PlatLewyDlugosc.Size = new Size(64, 20);
      this.PlatLewyDlugosc.TabIndex = 5;

      this.CiesnSerokosc.Location = new Point(96, 72);
      this.CiesnSerokosc.Name = "CiesnSerokosc";
      this.CiesnSerokosc.Size = new Size(64, 20);
      this.CiesnSerokosc.TabIndex = 6;

      this.EchogenicznoscGroup.Controls.AddRange(new Control[] { this.PrawidlowaRadio, this.ObnizonaRadio, this.PodwyzszonaRadio, this.InnaRadio, this.InneTextBox });
      this.EchogenicznoscGroup.Location = new Point(336, 0);
      this.EchogenicznoscGroup.Name = "EchogenicznoscGroup";
      this.EchogenicznoscGroup.Size = new Size(248, 120);
      this.EchogenicznoscGroup.TabIndex = 7;
      this.EchogenicznoscGroup.Text = "Echogeniczność";

      this.PrawidlowaRadio.Location = new Point(8, 16);
      this.PrawidlowaRadio.Name = "PrawidlowaRadio";
      this.PrawidlowaRadio.Size = new Size(112, 24);
      this.PrawidlowaRadio.TabIndex = 0;
      this.PrawidlowaRadio.Text = "prawidłowa";

      this.ObnizonaRadio.Location = new Point(8, 40);
      this.ObnizonaRadio.Name = "ObnizonaRadio";
      this.ObnizonaRadio.Size = new Size(112, 24);
      this.ObnizonaRadio.TabIndex = 1;
      this.ObnizonaRadio.Text = "obniżona";

      this.PodwyzszonaRadio.Location = new Point(8, 64);
      this.PodwyzszonaRadio.Name = "PodwyzszonaRadio";
      this.PodwyzszonaRadio.Size = new Size(112, 24);
      this.PodwyzszonaRadio.TabIndex = 2;
      this.PodwyzszonaRadio.Text = "podwyższona";

      this.InnaRadio.Location = new Point(8, 88);
      this.InnaRadio.Name = "InnaRadio";
      this.InnaRadio.Size = new Size(64, 24);
      this.InnaRadio.TabIndex = 3;
      this.InnaRadio.Text = "inna";

      this.InneTextBox.Location = new Point(72, 90);
      this.InneTextBox.Name = "InneTextBox";
      this.InneTextBox.Size = new Size(168, 20);
      this.InneTextBox.TabIndex = 4;

      this.NiejednorodnaRadio.Location = new Point(336, 124);
      this.NiejednorodnaRadio.Name = "NiejednorodnaRadio";
      this.NiejednorodnaRadio.Size = new Size(248, 24);
      this.NiejednorodnaRadio.TabIndex = 8;
      this.NiejednorodnaRadio.Text = "niejednorodna, widoczne podścielisko";

      this.ZmianyOgniskoweCheckbox.Location = new Point(0, 152);
      this.ZmianyOgniskoweCheckbox.Name = "ZmianyOgniskoweCheckbox";
      this.ZmianyOgniskoweCheckbox.Size = new Size(136, 24);
      this.ZmianyOgniskoweCheckbox.TabIndex = 9;
      this.ZmianyOgniskoweCheckbox.Text = "Zmiany ogniskowe";

      this.ZmianyOgniskoweSelector.Location = new Point(144, 152);
      this.ZmianyOgniskoweSelector.Name = "ZmianyOgniskoweSelector";
      this.ZmianyOgniskoweSelector.TabIndex = 10;

      this.ZmianyOgniskoweControl.Location = new Point(0, 180);
      this.ZmianyOgniskoweControl.Name = "ZmianyOgniskoweControl";
      this.ZmianyOgniskoweControl.TabIndex = 11;

      this.LozaCheck.Location = new Point(0, 288);
      this.LozaCheck.Name = "LozaCheck";
      this.LozaCheck.Size = new Size(200, 24);
      this.LozaCheck.TabIndex = 12;
      this.LozaCheck.Text = "Loża po usuniętej tarczycy";

      this.LozaPanel.Controls.AddRange(new Control[] { this.LozaPrawidlowaRadio, this.LozaNieprawidlowaRadio });
      this.LozaPanel.Location = new Point(200, 288);
      this.LozaPanel.Name = "LozaPanel";
      this.LozaPanel.Size = new Size(208, 24);
      this.LozaPanel.TabIndex = 13;

      this.LozaPrawidlowaRadio.Location = new Point(0, 0);
      this.LozaPrawidlowaRadio.Name = "LozaPrawidlowaRadio";
      this.LozaPrawidlowaRadio.Size = new Size(96, 24);
      this.LozaPrawidlowaRadio.TabIndex = 0;
      this.LozaPrawidlowaRadio.Text = "prawidłowa";

      this.LozaNieprawidlowaRadio.Location = new Point(96, 0);
      this.LozaNieprawidlowaRadio.Name = "LozaNieprawidlowaRadio";
      this.LozaNieprawidlowaRadio.Size = new Size(112, 24);
      this.LozaNieprawidlowaRadio.TabIndex = 1;
      this.LozaNieprawidlowaRadio.Text = "nieprawidłowa";

      this.LozaNieprawidlowa.Location = new Point(408, 290);
      this.LozaNieprawidlowa.Name = "LozaNieprawidlowa";
      this.LozaNieprawidlowa.Size = new Size(176, 20);
      this.LozaNieprawidlowa.TabIndex = 14;

      this.SubtotalnyCheck.Location = new Point(0, 320);
      this.SubtotalnyCheck.Name = "SubtotalnyCheck";
      this.SubtotalnyCheck.Size = new Size(200, 24);
      this.SubtotalnyCheck.TabIndex = 15;
      this.SubtotalnyCheck.Text = "Stan po operacji subtotalnej";

      this.SubtotalnyPanel.Controls.AddRange(new Control[] { this.SubtotalnyPrawidlowaRadio, this.SubtotalnyNieprawidlowaRadio });
      this.SubtotalnyPanel.Location = new Point(200, 320);
      this.SubtotalnyPanel.Name = "SubtotalnyPanel";
      this.SubtotalnyPanel.Size = new Size(208, 24);
      this.SubtotalnyPanel.TabIndex = 16;

      this.SubtotalnyPrawidlowaRadio.Location = new Point(0, 0);
      this.SubtotalnyPrawidlowaRadio.Name = "SubtotalnyPrawidlowaRadio";
      this.SubtotalnyPrawidlowaRadio.Size = new Size(96, 24);
      this.SubtotalnyPrawidlowaRadio.TabIndex = 0;
      this.SubtotalnyPrawidlowaRadio.Text = "prawidłowa";

      this.SubtotalnyNieprawidlowaRadio.Location = new Point(96, 0);
      this.SubtotalnyNieprawidlowaRadio.Name = "SubtotalnyNieprawidlowaRadio";
      this.SubtotalnyNieprawidlowaRadio.Size = new Size(112, 24);
      this.SubtotalnyNieprawidlowaRadio.TabIndex = 1;
      this.SubtotalnyNieprawidlowaRadio.Text = "nieprawidłowa";

      this.Subtotalny.Location = new Point(408, 322);
      this.Subtotalny.Name = "Subtotalny";
      this.Subtotalny.Size = new Size(176, 20);
      this.Subtotalny.TabIndex = 17;

      this.UsuniecieCheck.Location = new Point(0, 352);
      this.UsuniecieCheck.Name = "UsuniecieCheck";
      this.UsuniecieCheck.Size = new Size(200, 24);
      this.UsuniecieCheck.TabIndex = 18;
      this.UsuniecieCheck.Text = "Stan po usunięciu płata";

      this.Usuniecie.Location = new Point(200, 354);
      this.Usuniecie.Name = "Usuniecie";
      this.Usuniecie.Size = new Size(384, 20);
      this.Usuniecie.TabIndex = 19;

      this.Controls.AddRange(new Control[] {
        this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
        this.PlatPrawySzerokosc, this.PlatPrawyGrubosc, this.PlatPrawyDlugosc, this.PlatLewySzerokosc,
        this.PlatLewyGrubosc, this.PlatLewyDlugosc, this.CiesnSerokosc, this.EchogenicznoscGroup,
        this.NiejednorodnaRadio, this.ZmianyOgniskoweCheckbox, this.ZmianyOgniskoweSelector,
        this.ZmianyOgniskoweControl, this.LozaCheck, this.LozaPanel, this.LozaNieprawidlowa,
        this.SubtotalnyCheck, this.SubtotalnyPanel, this.Subtotalny, this.UsuniecieCheck, this.Usuniecie });
      this.Name = "Page2";
      this.Size = new Size(584, 464);
    }
  }
}
