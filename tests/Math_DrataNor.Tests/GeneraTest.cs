/*
 * Tests the generate tab, index 1 of tabControl2. There, genera draws a random exercise,
 * eseguiesercizio solves it, and the solution text and the grafico panel are checked. Esegui pins
 * the exercise and its operands by overwriting the drawn values, so the results are predictable.
 * The tests call it right after Apri to cover a first solve with no earlier state.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Math_DrataNor.Tests
{
    /// <summary>
    /// The generate tab: random exercises, and chosen ones right after start.
    /// </summary>
    public class GeneraTest
    {
        /// <summary>
        /// "Genera esercizio", then the exercise and its operands are fixed as if drawn at random,
        /// then "Esegui esercizio".
        /// </summary>
        static string Esegui(formPrincipale f, int esercizio, params double[] operandi)
        {
            Finestra.C<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Finestra.C<Button>(f, "genera").PerformClick();
            // Imposta runs after genera, so its values replace the ones that were just drawn.
            Finestra.Imposta(f, "random", esercizio);
            // Operands fill these fields in order, so at most nine can be given.
            string[] nomi = { "qw", "we", "er", "rt", "ty", "ui", "op", "sd", "df" };
            for (int i = 0; i < operandi.Length; i++) Finestra.Imposta(f, nomi[i], operandi[i]);
            Finestra.C<Button>(f, "eseguiesercizio").PerformClick();
            return Finestra.Soluzione(f);
        }

        [Fact]
        public void RandomExercises_AlwaysSolveAndDraw()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.C<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Panel grafico = Finestra.C<Panel>(f, "grafico");
            // Forty random rounds: each must show determina, give a non-empty solution and paint
            // the panel. The pixel count is not checked here.
            for (int i = 0; i < 40; i++)
            {
                Finestra.C<Button>(f, "genera").PerformClick();
                Assert.True(Finestra.C<Label>(f, "determina").Visible);
                Finestra.C<Button>(f, "eseguiesercizio").PerformClick();
                Assert.NotEqual("", Finestra.Soluzione(f));
                Finestra.Pixel(grafico, Color.Blue);
            }
            Finestra.Chiudi(f);
        }

        [Fact]
        public void SolvedDistance_AsksTheGraphToRepaint()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.C<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Finestra.C<Button>(f, "genera").PerformClick();
            Finestra.Imposta(f, "random", 1);
            bool ridisegna = false;
            Finestra.C<Panel>(f, "grafico").Invalidated += (s, e) => ridisegna = true;
            Finestra.C<Button>(f, "eseguiesercizio").PerformClick();
            Assert.True(ridisegna);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void ParallelLine_RightAfterStart_TakesTheSlopeOfItsLine()
        {
            formPrincipale f = Finestra.Apri();
            // Exercise 7 with operands 2, 4, 1, 1, 1 must give y = -0.5x + 1.5, which passes
            // through (1;1). With formaesp checked, the same exercise must report the slope m =
            // -0.5 instead.
            Assert.Contains("y = -0.5x + (1.5)", Esegui(f, 7, 2, 4, 1, 1, 1));
            Finestra.C<RadioButton>(f, "formaesp").Checked = true;
            Assert.Contains("m = -0.5", Esegui(f, 7, 2, 4, 1, 1, 1));
            Finestra.Chiudi(f);
        }

        [Fact]
        public void TriangleFromLines_RightAfterStart_UsesItsFirstLineAsBase()
        {
            formPrincipale f = Finestra.Apri();
            // The operands are three a, b, c triples: y = 0, x = 0 and 4x + 3y - 12 = 0. They
            // bound the triangle (0;0), (3;0), (0;4), with sides 3, 4 and 5, so its perimeter is
            // 12 and its area is 6.
            string soluzione = Esegui(f, 11, 0, 1, 0, 0, 0, 1, 4, 3, -12);
            Assert.Contains("0 * x + (1) * y + (0) = 0", soluzione);
            Assert.Contains("2p = 12", soluzione);
            Assert.Contains("risultato 6", soluzione);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Conversions_ShowTheFormAskedFor()
        {
            formPrincipale f = Finestra.Apri();
            // Exercise 8 turns 2x + 4y - 8 = 0 into y = -0.5x + 2. Exercise 9 turns y = 2x + 3
            // into -2x + y - 3 = 0, which is then expected in RetteXGrafico as "r" followed by its
            // three coefficients.
            Assert.Contains("y = (-0.5)x + (2)", Esegui(f, 8, 2, 4, -8));
            Assert.Contains("-2x + (1)y + (-3) = 0", Esegui(f, 9, 2, 3));
            ArrayList rette = Finestra.Campo<ArrayList>(f, "RetteXGrafico");
            Assert.Equal(new[] { "r", "-2", "1", "-3" }, rette.Cast<object>().Select(x => x.ToString()));
            Finestra.Chiudi(f);
        }
    }
}
