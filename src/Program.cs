using System;
using System.Windows.Forms;

static class Program {

  // Run the main window.
  [STAThread]
  static void Main() {
    Application.Run(new MainForm());
  }
}
