/*
 * Entry point: enables visual styles, then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace Lormebex
{
  public class Program
  {
    [STAThread]
    public static void Main()
    {
      Application.EnableVisualStyles();
      Application.Run(new MainForm());
    }
  }
}
