/*
 * Builds a fixed window listing what the program offers, first in Italian, then in English, under
 * a heading with the version.
 */
namespace Math_DrataNor
{
    /// <summary>
    /// The update news: the version and what it offers.
    /// </summary>
    public class update : formTesto
    {
        /// <summary>
        /// The version is whatever Versione holds when this constructor runs, since the string is
        /// joined at that point. The counts stated here (18 operations, three functions, four
        /// themes) are plain text and are not checked against the program.
        /// </summary>
        public update() : base("Novità aggiornamento / Update features",
            "Versione / Version " + Versione + "\n\n" +
            "Novità\n" +
            "- Risolvi: 18 operazioni su punti, rette e parabole, con la soluzione passo per passo e il grafico.\n" +
            "- Genera esercizi: esercizi a caso da risolvere e disegnare.\n" +
            "- Disegna grafico: fino a tre funzioni di x, con spostamento e zoom.\n" +
            "- Due lingue, italiano e inglese, e quattro temi: blu, verde, nero e arancione.\n\n" +
            "Features\n" +
            "- Solve: 18 operations on points, lines and parabolas, with the step-by-step solution and the graph.\n" +
            "- Generate exercise: random exercises to solve and draw.\n" +
            "- Draw graph: up to three functions of x, with pan and zoom.\n" +
            "- Two languages, Italian and English, and four themes: blue, green, black and orange.")
        {
        }
    }
}
