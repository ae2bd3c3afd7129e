/*
 * Builds the window around one module: its data is connected to its control and copied into the
 * pages, and its pages become tabs in the order that GetPages and GetNames return. Preview and
 * printing share one PrintDocument. Its BeginPrint reads the pages into data and builds a new
 * Render, so each run prints what is on screen at that moment, and PrintPage then asks the Render
 * for one page after another. The static helpers copy the doctor and summary fields between data
 * and a Page1 or a PageSuma.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
using Lormebex.Tarczyca;

namespace Lormebex
{
  // The program's window: the Tarczyca module's pages as tabs, and its report's preview and printing.
  public class MainForm : Form
  {
    public AbstractModule module;
    private TabControl tabControl;
    private Button podgladButton;
    private Button drukujButton;
    private PrintDocument printDocument;
    /// <summary>
    /// Set at BeginPrint and consumed by PrintPage; it keeps its position from page to page, so
    /// each print run needs a new one.
    /// </summary>
    private Render render;

    public MainForm()
    {
      module = new TarczycaModule();
      ((IDataControl) module.control).ConnectData(module.data);
      module.SetData();
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.tabControl = new TabControl();
      this.podgladButton = new Button();
      this.drukujButton = new Button();
      this.printDocument = new PrintDocument();

      Control[] pages = module.control.GetPages();
      string[] names = module.control.GetNames();
      for (int i = 0; i < pages.Length; i++)
      {
        TabPage tab = new TabPage(names[i]);
        tab.Controls.Add(pages[i]);
        this.tabControl.TabPages.Add(tab);
      }
      this.tabControl.Location = new Point(0, 0);
      this.tabControl.Size = new Size(600, 496);

      this.podgladButton.Location = new Point(368, 504);
      this.podgladButton.Size = new Size(120, 24);
      this.podgladButton.Text = "Podgląd wydruku";
      this.podgladButton.Click += new EventHandler(this.podgladButton_Click);

      this.drukujButton.Location = new Point(496, 504);
      this.drukujButton.Size = new Size(96, 24);
      this.drukujButton.Text = "Drukuj";
      this.drukujButton.Click += new EventHandler(this.drukujButton_Click);

      this.printDocument.BeginPrint += new PrintEventHandler(this.printDocument_BeginPrint);
      this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);

      this.Controls.AddRange(new Control[] { this.tabControl, this.podgladButton, this.drukujButton });
      this.ClientSize = new Size(600, 536);
      this.Text = "Lormebex - " + module.ToString();
    }

    // The report of what the pages hold now.
    public Render BuildReport()
    {
      // Reads every page into data first, so the report matches the screen.
      module.GetData();
      return module.data.FillRender(new Render());
    }

    private void printDocument_BeginPrint(object sender, PrintEventArgs e)
    {
      render = BuildReport();
    }

    private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
      // Each call continues from where the previous page stopped, and the last page returns false,
      // which ends the run.
      e.HasMorePages = render.Print(e.Graphics, e.MarginBounds);
    }

    private void podgladButton_Click(object sender, EventArgs e)
    {
      // The preview runs a whole print pass through the same handlers, so its report is built
      // again at BeginPrint.
      using (PrintPreviewDialog preview = new PrintPreviewDialog())
      {
        preview.Document = printDocument;
        preview.ShowDialog(this);
      }
    }

    private void drukujButton_Click(object sender, EventArgs e)
    {
      // Mono's preview leaves its own controller on the document.
      printDocument.PrintController = new StandardPrintController();
      // Print raises BeginPrint again, so the report is rebuilt from the current pages.
      printDocument.Print();
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      // Disposes the module's control together with the form.
      module.Dispose(true);
      base.OnFormClosed(e);
    }

    // The additional data of Page1 (the doctors) and PageSuma (the summary), from the page into data.
    public static void GetDodDane(AbstractDataModule data, Control control)
    {
      // Any control that is not a Page1 is cast to PageSuma, so passing any other page throws
      // InvalidCastException.
      if (control is Page1)
      {
        Page1 c = (Page1) control;
        data[TarczycaDataModule.LEKARZEKIER] = c.LekarzKierujacy.Text;
        data[TarczycaDataModule.LEKARZEKONS] = c.LekarzKonsultujacy.Text;
      }
      else
      {
        PageSuma c = (PageSuma) control;
        data[TarczycaDataModule.WNIOSKI] = c.Wnioski.Text;
        data[TarczycaDataModule.INNEMATERIALY] = c.InneBadania.Text;
        data[TarczycaDataModule.INNE] = c.Inne.Text;
      }
    }

    // The same, from data into the page.
    public static void SetDodDane(AbstractDataModule data, Control control)
    {
      if (control is Page1)
      {
        Page1 c = (Page1) control;
        c.LekarzKierujacy.Text = data.GetString(TarczycaDataModule.LEKARZEKIER);
        c.LekarzKonsultujacy.Text = data.GetString(TarczycaDataModule.LEKARZEKONS);
      }
      else
      {
        PageSuma c = (PageSuma) control;
        c.Wnioski.Text = data.GetString(TarczycaDataModule.WNIOSKI);
        c.InneBadania.Text = data.GetString(TarczycaDataModule.INNEMATERIALY);
        c.Inne.Text = data.GetString(TarczycaDataModule.INNE);
      }
    }
  }
}
