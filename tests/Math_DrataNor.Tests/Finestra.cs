using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Math_DrataNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Math_DrataNor.Tests
{
    /// <summary>
    /// Opens the main window as the program does and reaches its controls by name.
    /// </summary>
    static class Finestra
    {
        /// <summary>
        /// Writes settings.txt (theme, tutorial flag) and shows a new main window.
        /// </summary>
        public static formPrincipale Apri(string tema = "blue", string tutorial = "1")
        {
            File.WriteAllLines("settings.txt", new[] { tema, tutorial });
            formPrincipale f = new formPrincipale();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static void Chiudi(Form f)
        {
            foreach (Form altra in Application.OpenForms.Cast<Form>().Where(x => x != f).ToList()) altra.Close();
            f.Close();
            f.Dispose();
            Application.DoEvents();
        }

        public static T C<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// A private field of the form: a menu item, a list or a number.
        /// </summary>
        public static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Imposta(object o, string nome, object valore)
        {
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, valore);
        }

        /// <summary>
        /// Runs a handler of the form, as its control would.
        /// </summary>
        public static void Gestore(Form f, string nome)
        {
            f.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        /// <summary>
        /// Every control inside c, at any depth.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Tutti(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Tutti(x)) yield return y;
            }
        }

        /// <summary>
        /// The text of a message box (Mono keeps it in msgbox_text).
        /// </summary>
        public static string Messaggio(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        public static void Menu(Form f, string nome)
        {
            Campo<ToolStripMenuItem>(f, nome).PerformClick();
            Application.DoEvents();
        }

        public static void Numero(Form f, string nome, decimal valore)
        {
            C<NumericUpDown>(f, nome).Value = valore;
        }

        public static string Soluzione(Form f)
        {
            return C<RichTextBox>(f, "Soluzione").Text;
        }

        /// <summary>
        /// Chooses the operation, sets the inputs ("xa", 1, "ya", 2 …) and runs "Esegui Calcolo".
        /// </summary>
        public static string Risolvi(Form f, int operazione, params object[] valori)
        {
            C<ComboBox>(f, "operazionepunto").SelectedIndex = operazione;
            for (int i = 0; i < valori.Length; i += 2) Numero(f, (string)valori[i], Convert.ToDecimal(valori[i + 1]));
            C<Button>(f, "eseguibutton").PerformClick();
            return Soluzione(f);
        }

        /// <summary>
        /// Raises a mouse event of the control as the mouse would (OnMouseDown, OnMouseWheel …).
        /// </summary>
        public static void Mouse(Control c, string evento, int x, int y, int delta = 0)
        {
            typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, delta) });
        }

        /// <summary>
        /// Paints the control into a bitmap and counts the pixels of that colour.
        /// </summary>
        public static int Pixel(Control c, Color colore)
        {
            using (Bitmap b = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
                int n = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).ToArgb() == colore.ToArgb()) n++;
                return n;
            }
        }

        /// <summary>
        /// Runs azione, which opens modal windows one after another; each of leggi gets its
        /// window once it is open, then that window is closed.
        /// </summary>
        public static void Modale(Action azione, params Action<Form>[] leggi)
        {
            Timer timer = new Timer { Interval = 200 };
            Exception errore = null;
            Form ultima = null;
            int letti = 0;
            timer.Tick += (s, e) =>
            {
                Form modale = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (modale == null || modale == ultima || letti == leggi.Length) return;
                ultima = modale;
                try { leggi[letti++](modale); } catch (Exception ex) { errore = errore ?? ex; }
                if (!modale.IsDisposed && modale.Visible) modale.Close();
            };
            timer.Start();
            azione();
            timer.Dispose();
            if (errore != null) throw errore;
            Assert.Equal(leggi.Length, letti);
        }
    }
}
