/*
 * Builds a fixed help window in Italian about the analytic geometry of straight lines. It covers
 * the explicit and implicit forms, the line through two points, parallels and perpendiculars,
 * point–line distance, intersection by Cramer's rule and the axis of a segment. It passes a title
 * and one long text to the formTesto base constructor and adds no behaviour of its own.
 */
namespace Math_DrataNor
{
    /// <summary>
    /// Teoria sulle rette.
    /// </summary>
    public class retteteoria : formTesto
    {
        /// <summary>
        /// The text is joined from literals, and each blank line ("\n\n") opens a section. For
        /// example, x + y − 2 = 0 and x − y = 0 give D = 1·(−1) − 1·1 = −2, x = (1·0 −
        /// (−2)·(−1))/(−2) = 1 and y = ((−2)·1 − 1·0)/(−2) = 1, so the lines meet at (1;1).
        /// </summary>
        public retteteoria() : base("Teoria sulle rette",
            "TEORIA SULLE RETTE\n\n" +
            "Forma esplicita: y = mx + q (m coefficiente angolare, q ordinata all'origine).\n" +
            "Forma implicita: ax + by + c = 0, con a e b non entrambi nulli.\n" +
            "Da implicita a esplicita (b ≠ 0): y = (−a/b)x + (−c/b); con b = 0 la retta è verticale, x = −c/a.\n" +
            "Da esplicita a implicita: si porta tutto a sinistra, −mx + y − q = 0.\n\n" +
            "Retta per due punti\n" +
            "m = (y2 − y1)/(x2 − x1) se x1 ≠ x2, poi q = y1 − m·x1.\n" +
            "Con x1 = x2 la retta è x = x1; con y1 = y2 è y = y1.\n\n" +
            "Rette parallele e perpendicolari\n" +
            "Parallele: stesso coefficiente angolare, m = m'. La parallela per P è y − yP = m(x − xP).\n" +
            "Perpendicolari: m · m' = −1, cioè m' = −1/m. La perpendicolare per P è y − yP = (−1/m)(x − xP).\n" +
            "Una retta verticale è perpendicolare a una orizzontale.\n\n" +
            "Distanza punto–retta\n" +
            "d = |a·xP + b·yP + c| / √(a² + b²).\n\n" +
            "Intersezione di due rette\n" +
            "Si mettono a sistema a1x + b1y + c1 = 0 e a2x + b2y + c2 = 0 (regola di Cramer):\n" +
            "D = a1·b2 − b1·a2, x = (b1·c2 − c1·b2)/D, y = (c1·a2 − a1·c2)/D.\n" +
            "Con D = 0 le rette sono parallele (nessun punto) o coincidenti (infiniti punti).\n\n" +
            "Asse di un segmento\n" +
            "È la perpendicolare al segmento AB nel suo punto medio M: m' = −1/m, y − yM = m'(x − xM).\n" +
            "Se A e B hanno la stessa y l'asse è x = (xA + xB)/2, se hanno la stessa x è y = (yA + yB)/2.")
        {
        }
    }
}
