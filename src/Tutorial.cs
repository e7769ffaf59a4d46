using System;
using System.Windows.Forms;

namespace Math_DrataNor
{
    /// <summary>
    /// The Tutorial: how to use the three tabs, and a check box that stops it from opening at
    /// start.
    /// </summary>
    public class Tutorial : formTesto
    {
        /// <summary>
        /// tutorial is 1 once the user asks not to see the Tutorial at start, else 0.
        /// formPrincipale_FormClosing writes it into settings.txt.
        /// </summary>
        public static class Class1
        {
            public static int tutorial = 0;
        }

        private CheckBox nonmostrare;

        public Tutorial() : base("Tutorial",
            "TUTORIAL (Italiano)\n\n" +
            "1. Risolvi: scegli un'operazione nell'elenco \"Operazione\". A sinistra compaiono i riquadri\n" +
            "   da compilare: punti A, B, C, rette r, s, t (in forma implicita o esplicita) o la parabola.\n" +
            "   Premi \"Esegui Calcolo\": sotto il grafico compare la soluzione passo per passo e il grafico\n" +
            "   mostra punti, rette, segmenti e parabole. \"Cifre decimali arrotondamento\" sceglie le cifre.\n" +
            "2. Genera esercizi: \"Genera esercizio\" propone un esercizio a caso, \"Esegui esercizio\" lo risolve.\n" +
            "3. Disegna grafico: scrivi una funzione di x, per esempio x^2-1, e premi \"Disegna\".\n" +
            "Gli estremi X e Y regolano il grafico; trascinalo per spostarlo, usa la rotellina per lo zoom.\n" +
            "Dal menu File salvi la soluzione, da Opzioni scegli lingua e tema.\n\n" +
            "TUTORIAL (English)\n\n" +
            "1. Solve: pick an operation in the \"Operation\" list. The boxes to fill appear on the left:\n" +
            "   points A, B, C, lines r, s, t (in implicit or explicit form) or the parabola.\n" +
            "   Press \"Perform Calc\": the step-by-step solution appears below the graph, and the graph\n" +
            "   shows the points, lines, segments and parabolas. \"Decimal digit rounding\" sets the digits.\n" +
            "2. Generate exercise: \"Generate exercise\" picks a random exercise, \"Solve exercise\" solves it.\n" +
            "3. Draw graph: type a function of x, for example x^2-1, and press \"Draw\".\n" +
            "The X and Y bounds set the graph; drag it to move it, use the mouse wheel to zoom.\n" +
            "The File menu saves the solution, Settings chooses the language and the theme.")
        {
            this.nonmostrare = new System.Windows.Forms.CheckBox();
            this.nonmostrare.AutoSize = true;
            this.nonmostrare.Checked = Class1.tutorial == 1;
            this.nonmostrare.Location = new System.Drawing.Point(10, 12);
            this.nonmostrare.Name = "nonmostrare";
            this.nonmostrare.Text = "Non mostrare più all'avvio / Don't show at start";
            this.nonmostrare.CheckedChanged += new System.EventHandler(this.nonmostrare_CheckedChanged);
            this.fondo.Controls.Add(this.nonmostrare);
        }

        private void nonmostrare_CheckedChanged(object sender, EventArgs e)
        {
            Class1.tutorial = nonmostrare.Checked ? 1 : 0;
        }
    }
}
