// Example host of the DG Kernel Control: a form embedding ELBEZO with a model path. The title
// shows the last context menu command the control reported through MenuEvent.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ELBEZOHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Form form = new Form { Text = "ELBEZO host", ClientSize = new Size(800, 600) };
            ELBEZO.ELBEZO control = new ELBEZO.ELBEZO { Dock = DockStyle.Fill, BackColor = Color.SteelBlue };
            control.ModelPath = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(Application.StartupPath, "Ship.mdg");
            control.MenuEvent += (sender, e) => form.Text = "ELBEZO host - " + e.Command;
            form.Controls.Add(control);
            Application.Run(form);
        }
    }
}
