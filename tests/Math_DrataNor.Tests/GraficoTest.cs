/*
 * Checks the solve tab's grafico panel and the draw tab's PannelloGraficoFX by counting pixels of
 * a colour with Finestra.Pixel: blue for curves and black for points. Other tests drive the
 * panel's mouse handlers through Finestra.Mouse. They then read the new bounds from the Xmin,
 * Xmax, Ymin and Ymax spinners, using MateControl.PassoX and PassoY as units per pixel.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MateControlLibrary;
using Xunit;

namespace Math_DrataNor.Tests
{
    /// <summary>
    /// The two graph panels: what they draw, their bounds, pan and zoom.
    /// </summary>
    public class GraficoTest
    {
        [Fact]
        public void SolvedLine_IsDrawnWithItsPoints()
        {
            formPrincipale f = Finestra.Apri();
            Panel grafico = Finestra.C<Panel>(f, "grafico");
            Assert.Equal(0, Finestra.Pixel(grafico, Color.Blue));
            // Operation 3 through (1;2) and (3;6) is the line y = 2x. The 200 blue and 20 black
            // pixels are lower bounds, not exact counts.
            Finestra.Risolvi(f, 3, "xa", 1, "ya", 2, "xb", 3, "yb", 6);
            Assert.True(Finestra.Pixel(grafico, Color.Blue) > 200);
            Assert.True(Finestra.Pixel(grafico, Color.Black) > 20);
            // The parabola's a, left at 0, does not hide the line.
            Finestra.Numero(f, "app", 0);
            // Solving again with the same inputs, after app is set to 0, must still draw the line.
            Finestra.Risolvi(f, 3);
            Assert.True(Finestra.Pixel(grafico, Color.Blue) > 200);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void SolvedLine_IsDrawnWhereTheDecimalSeparatorIsAComma()
        {
            CultureInfo prima = Thread.CurrentThread.CurrentCulture;
            // Under it-IT the decimal separator is a comma, so the line through (0;0.5) and (1;1)
            // prints as y = 0,5x + 0,5 and must still be drawn. The finally block restores the
            // thread's culture for the tests that follow.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                formPrincipale f = Finestra.Apri();
                Assert.Contains("y = 0,5x + 0,5", Finestra.Risolvi(f, 3, "xa", 0, "ya", 0.5, "xb", 1, "yb", 1));
                Assert.True(Finestra.Pixel(Finestra.C<Panel>(f, "grafico"), Color.Blue) > 200);
                Finestra.Chiudi(f);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = prima;
            }
        }

        [Fact]
        public void DrawTab_PlotsAndRemovesAFunctionAndRejectsAText()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.C<TabControl>(f, "tabControl2").SelectedIndex = 2;
            Assert.True(Finestra.C<SplitContainer>(f, "splitContainer1").Panel1Collapsed);
            Assert.False(Finestra.C<RichTextBox>(f, "Soluzione").Visible);
            Panel pannello = Finestra.C<Panel>(f, "PannelloGraficoFX");
            Assert.True(pannello.Visible);

            Finestra.C<TextBox>(f, "funzione").Text = "x^2";
            Finestra.C<Button>(f, "disegnafx").PerformClick();
            Assert.True(Finestra.Pixel(pannello, Color.Blue) > 200);
            Finestra.C<Button>(f, "elimina").PerformClick();
            Assert.Equal(0, Finestra.Pixel(pannello, Color.Blue));

            Finestra.C<TextBox>(f, "funzione1").Text = "x+";
            Finestra.C<Button>(f, "disegnafx1").PerformClick();
            // The invalid text "x+" is expected to raise its message box during the repaint that
            // Pixel triggers, not during the button click itself.
            Finestra.Modale(() => Finestra.Pixel(pannello, Color.Blue),
                box => Assert.StartsWith("x+ non è una funzione", Finestra.Messaggio(box)));
            Application.DoEvents();
            Finestra.Chiudi(f);
        }

        [Fact]
        public void DrawTab_ActsOnTheNewestRequest()
        {
            formPrincipale f = Finestra.Apri();
            Finestra.C<TabControl>(f, "tabControl2").SelectedIndex = 2;
            Panel pannello = Finestra.C<Panel>(f, "PannelloGraficoFX");
            Finestra.C<TextBox>(f, "funzione").Text = "x^2-4";
            // The clicks alternate draw and delete and end on draw, so the panel must show the
            // curve of the newest request.
            foreach (string bottone in new[] { "disegnafx", "elimina", "disegnafx", "elimina", "disegnafx" })
                Finestra.C<Button>(f, bottone).PerformClick();
            Assert.True(Finestra.Pixel(pannello, Color.Blue) > 200);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Drag_MovesTheBoundsByThePixelsTimesPassoX()
        {
            formPrincipale f = Finestra.Apri();
            Panel grafico = Finestra.C<Panel>(f, "grafico");
            // The paint triggered here is expected to set PassoX and PassoY. With the default
            // bounds of -10 to 10, PassoX is 20 units divided by the client width.
            Finestra.Pixel(grafico, Color.Blue);
            double passoX = MateControl.PassoX, passoY = MateControl.PassoY;
            Assert.Equal(20.0 / grafico.ClientSize.Width, passoX, 9);
            // Dragging 10 pixels right and 4 pixels down shifts both x bounds by -10·PassoX and
            // raises Ymax by 4·PassoY. For example, a width of 400 gives PassoX = 0.05 and Xmin =
            // -10.5.
            Finestra.Mouse(grafico, "OnMouseDown", 100, 100);
            Finestra.Mouse(grafico, "OnMouseMove", 110, 104);
            Finestra.Mouse(grafico, "OnMouseUp", 110, 104);
            Assert.Equal(-10 - 10 * passoX, (double)Finestra.C<NumericUpDown>(f, "Xmin").Value, 6);
            Assert.Equal(10 - 10 * passoX, (double)Finestra.C<NumericUpDown>(f, "Xmax").Value, 6);
            Assert.Equal(10 + 4 * passoY, (double)Finestra.C<NumericUpDown>(f, "Ymax").Value, 6);
            Finestra.Chiudi(f);
        }

        [Fact]
        public void Bounds_StayOneUnitApartAndTheWheelZooms()
        {
            formPrincipale f = Finestra.Apri();
            NumericUpDown xmin = Finestra.C<NumericUpDown>(f, "Xmin"), xmax = Finestra.C<NumericUpDown>(f, "Xmax");
            NumericUpDown ymin = Finestra.C<NumericUpDown>(f, "Ymin"), ymax = Finestra.C<NumericUpDown>(f, "Ymax");
            // Setting Xmin to 5 raises Xmax.Minimum to 6, and setting Ymax to -3 lowers
            // Ymin.Maximum to -4, so each pair stays at least one unit apart. The bounds are then
            // put back to ±10.
            xmin.Value = 5;
            Assert.Equal(6, xmax.Minimum);
            ymax.Value = -3;
            Assert.Equal(-4, ymin.Maximum);
            xmin.Value = -10;
            ymax.Value = 10;

            Panel grafico = Finestra.C<Panel>(f, "grafico");
            // A wheel delta of +120 halves each range, from ±10 to ±5. A delta of -120 doubles it
            // back.
            Finestra.Mouse(grafico, "OnMouseWheel", 50, 50, 120);
            Assert.Equal(new decimal[] { -5, 5, -5, 5 }, new[] { xmin.Value, xmax.Value, ymin.Value, ymax.Value });
            Finestra.Mouse(grafico, "OnMouseWheel", 50, 50, -120);
            Assert.Equal(new decimal[] { -10, 10, -10, 10 }, new[] { xmin.Value, xmax.Value, ymin.Value, ymax.Value });
            Finestra.Chiudi(f);
        }
    }
}
