// HelpAI.cs: a plain stand-in for the HelpAI help viewer, written from the program's calls; it is
// not the original library. It shows one topic of a plain-text help file, where a line "[topic]"
// opens each section.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace HelpAI
{
    public static class HelpAI
    {
        /// <summary>
        /// Opens a window titled titolo with the section argomento of the help file found beside
        /// the program, or a short message naming the file when it is not there.
        /// </summary>
        public static void ShowHelp(string file, string titolo, int unused, string argomento)
        {
            string percorso = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            StringBuilder testo = new StringBuilder();
            if (!File.Exists(percorso))
            {
                testo.Append("File di aiuto non trovato / Help file not found: " + file);
            }
            else
            {
                bool dentro = false;
                foreach (string riga in File.ReadAllLines(percorso, Encoding.UTF8))
                {
                    if (riga.StartsWith("[") && riga.EndsWith("]")) dentro = riga == "[" + argomento + "]";
                    else if (dentro) testo.AppendLine(riga);
                }
            }
            Form finestra = new Form { Text = titolo, Name = "HelpAI", Width = 640, Height = 520, StartPosition = FormStartPosition.CenterScreen };
            finestra.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = testo.ToString() });
            finestra.Show();
        }
    }
}
