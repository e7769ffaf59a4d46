/*
 * Runs the solve tab's operations through Finestra.Risolvi, which takes an operation index plus
 * name/value pairs and returns the solution text, then checks fragments of that text. A later call
 * with fewer pairs relies on the inputs left by the earlier calls, so the order of calls inside a
 * test matters. Some tests also check that RetteXGrafico and PuntiXGrafico stay empty when there
 * is nothing to draw. Others switch the language or the line form.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Math_DrataNor.Tests
{
    /// <summary>
    /// The solve tab: the 18 operations, the line forms, the rounding and the language.
    /// </summary>
    public class RisolviTest
    {
        /// <summary>
        /// Each case gives the operation index, input pairs written as name=value, and fragments
        /// separated by '|' that must all appear. Worked examples: (1;2) to (4;6) is √(9+16) = 5. x
        /// + y - 3 = 0 and x - y - 1 = 0 meet at x = 2, y = 1. y = x² - 4x + 3 has Delta 16 - 12 =
        /// 4, vertex y = -1 and directrix y = -1.25. The centroid of (3;0), (0;0), (0;4) is
        /// (1;4/3).
        /// </summary>
        [Theory]
        [InlineData(0, "xa=2 ya=3", "y - (3) = m(x - (2))|y = m(x - (2)) + (3)")]
        [InlineData(1, "xa=1 ya=2 xb=4 yb=6", "Radq((Yb-Ya)2+(Xb-Xa)2)|ottengo:\n5")]
        [InlineData(2, "xa=0 ya=0 xb=2 yb=2", "y = -1x + (2)")]
        [InlineData(3, "xa=1 ya=2 xb=3 yb=6", "y = 2x + 0")]
        [InlineData(4, "xa=2 ya=4 xb=6 yb=-2", "Punto Medio =(4;1)")]
        [InlineData(5, "xa=0 ya=0 xb=3 yb=0 xc=0 yc=4", "2p = 12|risultato 6|permetterà")]
        [InlineData(6, "era=2 erc=3", "-2x + (1)y + (-3) = 0")]
        [InlineData(7, "ra=2 rrb=4 rc=-8", "4y = (-2)x + (8)|y = (-0.5)x + (2)")]
        [InlineData(8, "ra=1 rrb=2 rc=0 xa=1 ya=1", "y = 2x + (-1)")]
        [InlineData(9, "ra=-3 rrb=1 rc=0 xa=1 ya=2", "y = 3x + (-1)")]
        [InlineData(10, "ra=3 rrb=4 rc=-5 xa=0 ya=0", "d = 1")]
        [InlineData(11, "ra=1 rrb=1 rc=-3 sa=1 sb=-1 sc=-1", "x = 2 e y = 1")]
        [InlineData(12, "ra=0 rrb=1 rc=0 sa=1 sb=0 sc=0 ta=4 tb=3 tc=-12", "2p = 12|risultato 6")]
        [InlineData(13, "ra=0 rrb=1 rc=0 sa=1 sb=0 sc=0 ta=4 tb=3 tc=-12", "A (3;0), B (0; 0), C (0;4)")]
        [InlineData(14, "ra=0 rrb=1 rc=0 sa=1 sb=0 sc=0 ta=4 tb=3 tc=-12", "M(1;1.33)")]
        [InlineData(15, "app=1 bpp=-4 cpp=3", "Delta = 4|ottenendo -1|y = -1.25")]
        [InlineData(16, "xa=1 ya=2 xb=3 yb=10", "y = (2)x^2 + (-4)x + (4)")]
        [InlineData(17, "xa=0 ya=0 xb=1 yb=0", "a1 = -0.5 a2 = 0.5")]
        public void Operation_SolvesItsExercise(int operazione, string dati, string attesi)
        {
            formPrincipale f = Finestra.Apri();
            // "xa=1 ya=2" becomes xa, 1, ya, 2: even positions stay names and odd positions are
            // parsed as decimals.
            object[] valori = dati.Split(' ').SelectMany(d => d.Split('=')).Select((v, i) => i % 2 == 0 ? (object)v : decimal.Parse(v)).ToArray();
            string soluzione = Finestra.Risolvi(f, operazione, valori);
            foreach (string atteso in attesi.Split('|')) Assert.Contains(atteso, soluzione);
            Assert.DoesNotContain("#", soluzione);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void ParallelToAVerticalLine_IsTheVerticalLineThroughThePoint()
        {
            formPrincipale f = Finestra.Apri();
            // x - 2 = 0 is vertical (b = 0), so its parallel through (3;5) is x = 3. The last four
            // entries of RetteXGrafico hold it as "r", 1, 0, -3.
            string soluzione = Finestra.Risolvi(f, 9, "ra", 1, "rrb", 0, "rc", -2, "xa", 3, "ya", 5);
            Assert.Contains("x = (3)", soluzione);
            ArrayList rette = Finestra.Campo<ArrayList>(f, "RetteXGrafico");
            Assert.Equal(new[] { "r", "1", "0", "-3" }, rette.Cast<object>().Skip(rette.Count - 4).Select(x => x.ToString()));
            Finestra.Chiudi(f);
        }

        [Fact]
        public void CoincidentPoints_GiveNoAxisAndNoLine()
        {
            formPrincipale f = Finestra.Apri();
            ArrayList rette = Finestra.Campo<ArrayList>(f, "RetteXGrafico");
            // With A = B = (1;2), operation 2 refuses, and so does operation 3 on the same kept
            // inputs. After the switch to English, the same inputs give the English messages, and
            // nothing is added to the line list.
            Assert.Contains("Il segmento inserito", Finestra.Risolvi(f, 2, "xa", 1, "ya", 2, "xb", 1, "yb", 2));
            Assert.Contains("non individuano una retta", Finestra.Risolvi(f, 3));
            Assert.Empty(rette);
            Finestra.Menu(f, "ingleseToolStripMenuItem");
            Assert.Contains("The segment is a point.", Finestra.Risolvi(f, 2));
            Assert.Contains("The points must be different.", Finestra.Risolvi(f, 3));
            Assert.Empty(rette);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void ProportionalLines_AreParallelOrCoincident()
        {
            formPrincipale f = Finestra.Apri();
            ArrayList punti = Finestra.Campo<ArrayList>(f, "PuntiXGrafico");
            // 2x + 4y + 1 = 0 and x + 2y + 3 = 0 have proportional a and b, so they are parallel.
            // Setting rc to 6 makes the first line twice the second, so they coincide. Operations
            // 12 to 14 then add t: x - y = 0 to two parallel lines, and no points may be stored.
            Assert.Contains("Le rette sono parallele", Finestra.Risolvi(f, 11, "ra", 2, "rrb", 4, "rc", 1, "sa", 1, "sb", 2, "sc", 3));
            Assert.Empty(punti);
            Assert.Contains("Le rette sono coincidenti", Finestra.Risolvi(f, 11, "rc", 6));
            Assert.Contains("Non possono essere presenti rette parallele.", Finestra.Risolvi(f, 12, "rc", 1, "ta", 1, "tb", -1, "tc", 0));
            Assert.Empty(punti);
            Assert.Contains("Non possono essere presenti rette parallele.", Finestra.Risolvi(f, 13));
            Assert.Contains("Le rette non individuano 3 punti distinti.", Finestra.Risolvi(f, 14));
            Assert.Empty(punti);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Perpendicular_ToALineWhoseSlopeRoundsToZero()
        {
            formPrincipale f = Finestra.Apri();
            // x + 1000y = 0 has slope -0.001, which shows as 0 at two decimals. The perpendicular
            // through (1;1) must still come out as y = 1000x - 999, with no infinite slope.
            string soluzione = Finestra.Risolvi(f, 8, "ra", 1, "rrb", 1000, "rc", 0, "xa", 1, "ya", 1);
            Assert.Contains("y = 1000x + (-999)", soluzione);
            Assert.DoesNotContain("Infinity", soluzione);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void ExplicitForm_ShowsAndReadsTheExplicitInputs()
        {
            formPrincipale f = Finestra.Apri();
            // Checking formaesp swaps the implicit input panel panelr for the explicit panelre.
            Finestra.C<ComboBox>(f, "operazionepunto").SelectedIndex = 8;
            Assert.True(Finestra.C<Panel>(f, "panelr").Visible);
            Assert.False(Finestra.C<Panel>(f, "panelre").Visible);
            Finestra.C<RadioButton>(f, "formaesp").Checked = true;
            Assert.False(Finestra.C<Panel>(f, "panelr").Visible);
            Assert.True(Finestra.C<Panel>(f, "panelre").Visible);
            // From the explicit line y = 2x, the perpendicular through (1;1) has slope -0.5,
            // giving y = -0.5x + 1.5.
            string soluzione = Finestra.Risolvi(f, 8, "era", 2, "erc", 0, "xa", 1, "ya", 1);
            Assert.Contains("m = 2", soluzione);
            Assert.Contains("y = -0.5x + (1.5)", soluzione);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Rounding_RecomputesTheShownSolution()
        {
            formPrincipale f = Finestra.Apri();
            // (0;0) to (1;1) is √2, shown as 1.41. Changing arrot to 3 must update the text
            // already shown to 1.414 without solving again.
            Assert.EndsWith("1.41", Finestra.Risolvi(f, 1, "xa", 0, "ya", 0, "xb", 1, "yb", 1).TrimEnd());
            Finestra.Numero(f, "arrot", 3);
            Assert.EndsWith("1.414", Finestra.Soluzione(f).TrimEnd());
            Finestra.Chiudi(f);
        }

        [Fact]
        public void English_ChangesTheListTheTextsAndTheSolutions()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.Menu(f, "ingleseToolStripMenuItem");
            ComboBox operazioni = Finestra.C<ComboBox>(f, "operazionepunto");
            Assert.True(Finestra.C<RadioButton>(f, "radioButtoneng").Checked);
            Assert.Equal(18, operazioni.Items.Count);
            Assert.Equal("Bundle of straight lines", operazioni.Items[0]);
            Assert.Equal("Perform Calc", Finestra.C<Button>(f, "eseguibutton").Text);
            string soluzione = Finestra.Risolvi(f, 17, "xa", 0, "ya", 0, "xb", 1, "yb", 0);
            Assert.Contains("Two values for each unknown are obtained.", soluzione);
            Assert.Contains("a1 = -0.5 a2 = 0.5", soluzione);

            Finestra.Menu(f, "italianoToolStripMenuItem");
            Assert.True(Finestra.C<RadioButton>(f, "radioButtonita").Checked);
            Assert.Equal("Fascio di rette per un punto", operazioni.Items[0]);
            Assert.Equal("Esegui Calcolo", Finestra.C<Button>(f, "eseguibutton").Text);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void English_ConversionsFollowTheItalianOrder()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.Menu(f, "ingleseToolStripMenuItem");
            // In English, index 6 is still explicit to implicit and index 7 implicit to explicit.
            // With b = 0, 2x - 8 = 0 becomes the vertical line x = 4.
            Assert.Equal("Convert from explicit to implicit form", Finestra.C<ComboBox>(f, "operazionepunto").Items[6]);
            Assert.Contains("-2x + (1)y + (-3) = 0", Finestra.Risolvi(f, 6, "era", 2, "erc", 3));
            string soluzione = Finestra.Risolvi(f, 7, "ra", 2, "rrb", 4, "rc", -8);
            Assert.Contains("I obtain 4y = (-2)x + (8)", soluzione);
            Assert.Contains("y = (-0.5)x + (2)", soluzione);
            Assert.Contains("x = (4)", Finestra.Risolvi(f, 7, "ra", 2, "rrb", 0, "rc", -8));
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Reset_RestoresEveryInput()
        {
            formPrincipale f = Finestra.Apri();
            // Both menu items must restore coordinates and the explicit coefficient to 0, and the
            // implicit a to 1.
            foreach (string voce in new[] { "azzeraToolStripMenuItem", "deselezionaTuttoToolStripMenuItem" })
            {
                Finestra.Numero(f, "xa", 5);
                Finestra.Numero(f, "ra", 3);
                Finestra.Numero(f, "era", 2);
                Finestra.Menu(f, voce);
                Assert.Equal(0, Finestra.C<NumericUpDown>(f, "xa").Value);
                Assert.Equal(1, Finestra.C<NumericUpDown>(f, "ra").Value);
                Assert.Equal(0, Finestra.C<NumericUpDown>(f, "era").Value);
            }
            Finestra.Chiudi(f);
        }
    }
}
