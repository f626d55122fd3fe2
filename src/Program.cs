/*
 * Shows a text editor that opens and saves plain text through FileManager and writes the Morse
 * chart to an Excel workbook through ExcelExport. Each menu item hands a file dialog and a path
 * callback to Ask, which runs the callback only once the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Morsecode
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Exceptions on the UI thread, such as a failed import, show only their message and
            // leave the form running.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.Run(new MainForm());
        }
    }

    class MainForm : Form
    {
        /// <summary>
        /// Maps 49 keys (26 upper-case letters, ten digits and 13 punctuation marks) to dots and
        /// dashes.
        /// </summary>
        internal static readonly Dictionary<string, string> Chart = new Dictionary<string, string>
        {
            { "A", ".-" }, { "B", "-..." }, { "C", "-.-." }, { "D", "-.." }, { "E", "." }, { "F", "..-." }, { "G", "--." },
            { "H", "...." }, { "I", ".." }, { "J", ".---" }, { "K", "-.-" }, { "L", ".-.." }, { "M", "--" }, { "N", "-." },
            { "O", "---" }, { "P", ".--." }, { "Q", "--.-" }, { "R", ".-." }, { "S", "..." }, { "T", "-" }, { "U", "..-" },
            { "V", "...-" }, { "W", ".--" }, { "X", "-..-" }, { "Y", "-.--" }, { "Z", "--.." }, { "1", ".----" },
            { "2", "..---" }, { "3", "...--" }, { "4", "....-" }, { "5", "....." }, { "6", "-...." }, { "7", "--..." },
            { "8", "---.." }, { "9", "----." }, { "0", "-----" }, { ".", ".-.-.-" }, { ",", "--..--" }, { ":", "---..." },
            { "?", "..--.." }, { "'", ".----." }, { "-", "-....-" }, { "/", "-..-." }, { "(", "-.--." }, { ")", "-.--.-" },
            { "\"", ".-..-." }, { "=", "-...-" }, { "+", ".-.-." }, { "@", ".--.-." }
        };

        FileManager files = new FileManager();
        ExcelExport excel = new ExcelExport();
        TextBox text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public MainForm()
        {
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Open", null, (sender, e) => Ask(new OpenFileDialog(), path => text.Text = files.Import(path)));
            menu.Items.Add("Save", null, (sender, e) => Ask(new SaveFileDialog(), path => files.Export(path, text.Text)));
            menu.Items.Add("Export chart", null, (sender, e) => Ask(new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" }, path => excel.PreserveToFile(Chart, path)));
            // The fill text box is added before the menu so that docking places the menu at the
            // top first and the text box takes the space left below it.
            Controls.Add(text);
            Controls.Add(menu);
        }

        static void Ask(FileDialog dialog, Action<string> action)
        {
            // Cancelling or closing the dialog skips the action, so no file is read or written.
            if (dialog.ShowDialog() == DialogResult.OK)
                action(dialog.FileName);
        }
    }
}
