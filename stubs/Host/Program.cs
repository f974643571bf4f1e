// Stand-in for the host program: one window that loads MosznaModule, shows its pages in tabs
// and prints its report as text (to the window and to standard output). No sign-in, no printer.
using System;
using System.Drawing;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Moszna;
using Lormebex.Printing;

namespace Lormebex.Host {
  public static class Program {
    [STAThread]
    public static void Main(string[] args) {
      User.Current = new User();
      User.Current.Podpis = args.Length > 0 ? args[0] : Environment.UserName;

      MosznaModule module = new MosznaModule();
      Form okno = new Form();
      okno.Text = module.ToString();
      okno.Size = new Size(640, 720);

      TabControl zakladki = new TabControl();
      zakladki.Dock = DockStyle.Fill;
      Control[] strony = module.Control.GetPages();
      string[] nazwy = module.Control.GetNames();
      for (int i = 0; i < strony.Length; i++) {
        TabPage zakladka = new TabPage(nazwy[i]);
        zakladka.AutoScroll = true;
        strony[i].Location = new Point(8, 8);
        zakladka.Controls.Add(strony[i]);
        zakladki.TabPages.Add(zakladka);
      }
      ((IDataControl)module.Control).ConnectData(module.Data);
      module.SetData();

      TextBox raport = new TextBox();
      raport.Multiline = true;
      raport.ReadOnly = true;
      raport.ScrollBars = ScrollBars.Vertical;
      raport.Font = new Font(FontFamily.GenericMonospace, 9);
      raport.Dock = DockStyle.Bottom;
      raport.Height = 160;
      Button przycisk = new Button();
      przycisk.Text = "Raport";
      przycisk.Dock = DockStyle.Bottom;
      przycisk.Click += delegate {
        module.GetData();
        string tekst = module.Data.FillRender(new Render()).ToString();
        raport.Text = tekst.Replace("\n", "\r\n");
        Console.WriteLine(tekst);
      };

      okno.Controls.Add(zakladki);
      okno.Controls.Add(przycisk);
      okno.Controls.Add(raport);
      okno.FormClosed += delegate { module.Dispose(); };
      Application.Run(okno);
    }
  }
}
