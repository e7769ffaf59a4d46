/*
 * Clicks the main form's buttons and menu items and checks the windows they open. Each test opens
 * a formPrincipale with Finestra.Apri and closes it with Finestra.Chiudi. A window that is not
 * modal is taken as the last entry of Application.OpenForms right after the click, so each one is
 * closed before the next click. Modal windows go through Finestra.Modale, whose callbacks receive
 * the dialog that opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Math_DrataNor.Tests
{
    /// <summary>
    /// The windows the main window opens: theory, About, Tutorial, update, help, and the saved
    /// solution.
    /// </summary>
    public class FinestreTest
    {
        static string Testo(Form finestra)
        {
            // Joins, one per line, the Text of every control named "testo", including controls
            // nested in containers. A form with no such control gives an empty string, so any
            // Contains check on it fails.
            return string.Join("\n", finestra.Controls.Find("testo", true).Select(c => c.Text));
        }

        [Fact]
        public void TheoryButtons_OpenTheTheoryInTheChosenLanguage()
        {
            formPrincipale f = Finestra.Apri();
            // Button names line up by index with the entries of italiane and inglesi: index i
            // pairs a button with the form type it must open and a text that form must show.
            var pulsanti = new[] { "button2", "button3", "parabteoria" };
            var italiane = new[] { Tuple.Create(typeof(punti), "Punto medio"), Tuple.Create(typeof(retteteoria), "Rette parallele"), Tuple.Create(typeof(Form6), "Direttrice") };
            var inglesi = new[] { Tuple.Create(typeof(pointstheory), "Middle point"), Tuple.Create(typeof(straightlinestheory), "Parallel and perpendicular"), Tuple.Create(typeof(Form7), "Directrix") };
            foreach (var lingua in new[] { italiane, inglesi })
            {
                for (int i = 0; i < 3; i++)
                {
                    Finestra.C<Button>(f, pulsanti[i]).PerformClick();
                    Form aperta = Application.OpenForms.Cast<Form>().Last();
                    Assert.IsType(lingua[i].Item1, aperta);
                    Assert.Contains(lingua[i].Item2, Testo(aperta));
                    aperta.Close();
                }
                // Checking the English radio button after the Italian pass makes the second pass,
                // over inglesi, click the same three buttons in English.
                Finestra.C<RadioButton>(f, "radioButtoneng").Checked = true;
            }
            Finestra.Chiudi(f);
        }

        [Fact]
        public void AboutAndUpdate_ShowTheAssemblysProductAndVersion()
        {
            formPrincipale f = Finestra.Apri();
            // The version is read from the assembly's own metadata, so both windows are checked
            // against whatever version is built in.
            string versione = typeof(formPrincipale).Assembly.GetName().Version.ToString();
            Finestra.Modale(() => Finestra.Menu(f, "infoSuToolStripMenuItem"), box =>
            {
                Assert.IsType<AboutBox1>(box);
                Assert.Contains("Math_DrataNor", Testo(box));
                Assert.Contains(versione, Testo(box));
            });
            Finestra.Modale(() => Finestra.C<Button>(f, "button5").PerformClick(), box =>
            {
                Assert.IsType<update>(box);
                Assert.Contains(versione, Testo(box));
            });
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Tutorial_AtStartTickedNotToShowAgain_WritesTheFlag()
        {
            formPrincipale f = null;
            try
            {
                // The tutorial is expected to open while the main form is being created, so f is
                // assigned inside the action. Ticking nonmostrare is expected to turn the second
                // line of settings.txt from "0" to "1" when the form closes.
                Finestra.Modale(() => f = Finestra.Apri("blue", "0"), box =>
                {
                    Assert.IsType<Tutorial>(box);
                    Assert.Contains("Genera esercizi", Testo(box));
                    ((CheckBox)box.Controls.Find("nonmostrare", true).Single()).Checked = true;
                });
                Finestra.Chiudi(f);
                Assert.Equal(new[] { "blue", "1" }, File.ReadAllLines("settings.txt"));
            }
            finally
            {
                // The tutorial field is static, so it is reset even when an assertion fails, and
                // later tests that open the main form do not inherit it.
                Tutorial.Class1.tutorial = 0;
            }
        }

        [Fact]
        public void Help_OpensTheTopicOfEachHelpFile()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.Menu(f, "helpToolStripMenuItem");
            Form aiuto = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal("LANMENIA Help", aiuto.Text);
            Assert.Contains("Esegui Calcolo", aiuto.Controls[0].Text);
            aiuto.Close();
            Finestra.C<TabControl>(f, "tabControl2").SelectedIndex = 2;
            Finestra.C<Button>(f, "helpgrafico").PerformClick();
            aiuto = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal("Math@Matrix Help", aiuto.Text);
            Assert.Contains("sqrt(x)", aiuto.Controls[0].Text);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void SaveSolution_WritesTheStatementAndTheSolution()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.Modale(() => Finestra.C<Button>(f, "salva").PerformClick(),
                box => Assert.Equal("Nessuna soluzione da salvare.", Finestra.Messaggio(box)));
            // Operation 1 with A(0;0) and B(3;4) gives the distance √(3²+4²) = 5, which the saved
            // file's last line must end with.
            Finestra.Risolvi(f, 1, "xa", 0, "ya", 0, "xb", 3, "yb", 4);
            string file = Path.GetFullPath("soluzione.txt");
            File.Delete(file);
            // FileName is preset on the form's sfd dialog, so the first callback only has to press
            // Save. The second callback then checks the confirmation box.
            Finestra.Campo<SaveFileDialog>(f, "sfd").FileName = file;
            Finestra.Modale(() => Finestra.Menu(f, "salvaSoluzioneToolStripMenuItem"),
                dialogo => Finestra.Tutti(dialogo).OfType<Button>().Single(b => b.Text == "Save").PerformClick(),
                box => Assert.Equal("File salvato", Finestra.Messaggio(box)));
            string[] righe = File.ReadAllLines(file);
            Assert.Equal("Determinare la distanza tra il punto A(0;0) e B(3; 4)", righe[0]);
            Assert.EndsWith("5", righe.Last());
            Finestra.Chiudi(f);
        }
    }
}
