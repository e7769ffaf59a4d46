/*
 * xUnit tests of the main window's start, title bar and themes, driven through the Finestra
 * helpers. Each test opens a real window after Finestra.Apri has written settings.txt in the
 * working directory. All tests share that file, and Finestra turns off parallel runs so they do
 * not overwrite it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Math_DrataNor.Tests
{
    /// <summary>
    /// The start, the title bar and the themes.
    /// </summary>
    public class AvvioTest
    {
        [Fact]
        public void Start_RestoresThemeFromSettingsAndWritesItBack()
        {
            // The theme "green" is written before construction, so the form must pick it up at
            // start.
            formPrincipale f = Finestra.Apri("green");
            Assert.True(Finestra.Campo<ToolStripMenuItem>(f, "verdeToolStripMenuItem").Checked);
            Assert.Equal(Color.SeaGreen, Finestra.C<Panel>(f, "Muovi").BackColor);
            ComboBox operazioni = Finestra.C<ComboBox>(f, "operazionepunto");
            Assert.Equal(18, operazioni.Items.Count);
            Assert.Equal("Fascio di rette per un punto", operazioni.Items[0]);
            Finestra.Chiudi(f);
            // Closing writes the theme and the tutorial flag back, here unchanged as "1".
            Assert.Equal(new[] { "green", "1" }, File.ReadAllLines("settings.txt"));

            // On the first run there is no settings file yet: closing writes one.
            f = Finestra.Apri("green");
            // Apri wrote "1", yet the expected flag is "0", so what close writes depends on the
            // file being absent at that moment.
            File.Delete("settings.txt");
            Finestra.Chiudi(f);
            Assert.Equal(new[] { "green", "0" }, File.ReadAllLines("settings.txt"));
        }

        [Fact]
        public void TitleBar_DragsTheWindowAndMaximiseToggles()
        {
            formPrincipale f = Finestra.Apri();
            Point prima = f.Location;
            Panel muovi = Finestra.C<Panel>(f, "Muovi");
            // Pressing at (5;5) and moving to (25;15) is an offset of 20 and 10 pixels, which the
            // window must follow exactly.
            Finestra.Mouse(muovi, "OnMouseDown", 5, 5);
            Finestra.Mouse(muovi, "OnMouseMove", 25, 15);
            Finestra.Mouse(muovi, "OnMouseUp", 25, 15);
            Assert.Equal(new Point(prima.X + 20, prima.Y + 10), f.Location);

            Finestra.Chiudi(f);

            // Xvfb has no window manager to maximise a shown window, so the toggle is checked on
            // a window not shown yet, whose state the form keeps itself.
            using (formPrincipale nascosta = new formPrincipale())
            {
                // Gestore invokes the private handler by reflection, with the form as sender.
                Finestra.Gestore(nascosta, "maximise_Click");
                Assert.Equal(FormWindowState.Maximized, nascosta.WindowState);
                Finestra.Gestore(nascosta, "maximise_Click");
                Assert.Equal(FormWindowState.Normal, nascosta.WindowState);
            }
        }

        [Fact]
        public void Themes_RecolourTheWindowShowTheirButtonsAndPersist()
        {
            formPrincipale f = Finestra.Apri();
            // Each theme pairs a menu item with its title bar colour and the one button panel that
            // should be visible. Orange comes last, so the settings file must end up saying
            // "orange".
            var temi = new[]
            {
                new { Voce = "neroToolStripMenuItem", Colore = Color.Black, Pannello = "panel5" },
                new { Voce = "verdeToolStripMenuItem", Colore = Color.SeaGreen, Pannello = "panel4" },
                new { Voce = "bluToolStripMenuItem", Colore = SystemColors.HotTrack, Pannello = "panel10" },
                new { Voce = "arancioneToolStripMenuItem", Colore = Color.SaddleBrown, Pannello = "orangecontrolcontrol" },
            };
            foreach (var tema in temi)
            {
                Finestra.Menu(f, tema.Voce);
                // Colours are compared through ToArgb, because a system colour and a plain colour
                // with the same value are not equal as Color values.
                Assert.Equal(tema.Colore.ToArgb(), Finestra.C<Panel>(f, "Muovi").BackColor.ToArgb());
                // For every theme exactly one of the four panels is visible.
                foreach (string pannello in new[] { "panel5", "panel4", "panel10", "orangecontrolcontrol" })
                    Assert.Equal(pannello == tema.Pannello, Finestra.C<Panel>(f, pannello).Visible);
            }
            Finestra.Chiudi(f);
            Assert.Equal("orange", File.ReadAllLines("settings.txt")[0]);
        }
    }
}
