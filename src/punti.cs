/*
 * Defines a window that shows a fixed Italian summary of formulas for points in the Cartesian
 * plane. It only passes a title and the text to the formTesto constructor and adds no behaviour of
 * its own.
 */
namespace Math_DrataNor
{
    /// <summary>
    /// Teoria sui punti.
    /// </summary>
    public class punti : formTesto
    {
        /// <summary>
        /// The text breaks lines with \n and uses Unicode symbols. For example, for A(0; 0), B(6;
        /// 0) and C(0; 3) the centroid formula gives G = (6/3 ; 3/3) = (2 ; 1).
        /// </summary>
        public punti() : base("Teoria sui punti",
            "TEORIA SUI PUNTI\n\n" +
            "Distanza tra due punti\n" +
            "Dati A(xA; yA) e B(xB; yB): AB = √((yB − yA)² + (xB − xA)²).\n" +
            "Con la stessa y la distanza è |xB − xA|, con la stessa x è |yB − yA|.\n\n" +
            "Punto medio di un segmento\n" +
            "M = ((xA + xB)/2 ; (yA + yB)/2).\n\n" +
            "Baricentro di un triangolo\n" +
            "G = ((xA + xB + xC)/3 ; (yA + yB + yC)/3): è il punto d'incontro delle mediane.\n\n" +
            "Perimetro e area di un triangolo\n" +
            "2p = AB + BC + CA, con i lati trovati con la formula della distanza.\n" +
            "Area = (AB · CH)/2: AB è la base e CH l'altezza, cioè la distanza di C dalla retta\n" +
            "ax + by + c = 0 che passa per A e B: CH = |a·xC + b·yC + c| / √(a² + b²).\n\n" +
            "Fascio di rette per un punto\n" +
            "Le rette che passano per P(x0; y0) sono y − y0 = m(x − x0), cioè y = m(x − x0) + y0,\n" +
            "una per ogni valore del coefficiente angolare m, più la retta verticale x = x0.")
        {
        }
    }
}
