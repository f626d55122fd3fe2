using System;
using System.Windows.Forms;

namespace Morsecode
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.Run(new MainForm());
        }
    }

    class MainForm : Form
    {
        FileManager files = new FileManager();
        TextBox text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        internal MainForm()
        {
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Open", null, (sender, e) => Ask(new OpenFileDialog(), path => text.Text = files.Import(path)));
            menu.Items.Add("Save", null, (sender, e) => Ask(new SaveFileDialog(), path => files.Export(path, text.Text)));
            Controls.Add(text);
            Controls.Add(menu);
        }

        // A cancelled dialog does nothing.
        static void Ask(FileDialog dialog, Action<string> action)
        {
            if (dialog.ShowDialog() == DialogResult.OK)
                action(dialog.FileName);
        }
    }
}
