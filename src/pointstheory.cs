/*
 * Defines a window that shows a fixed English summary of formulas for points in the Cartesian
 * plane. It only passes a title and the text to the formTesto constructor and adds no behaviour of
 * its own.
 */
namespace Math_DrataNor
{
    /// <summary>
    /// Theory on points.
    /// </summary>
    public class pointstheory : formTesto
    {
        /// <summary>
        /// The text breaks lines with \n and uses Unicode symbols such as √, ², · and −. For
        /// example, for A(1; 2) and B(4; 6) the distance formula gives √(16 + 9) = 5.
        /// </summary>
        public pointstheory() : base("Theory on points",
            "THEORY ON POINTS\n\n" +
            "Distance between two points\n" +
            "Given A(xA; yA) and B(xB; yB): AB = √((yB − yA)² + (xB − xA)²).\n" +
            "With the same y the distance is |xB − xA|, with the same x it is |yB − yA|.\n\n" +
            "Middle point of a segment\n" +
            "M = ((xA + xB)/2 ; (yA + yB)/2).\n\n" +
            "Centroid of a triangle\n" +
            "G = ((xA + xB + xC)/3 ; (yA + yB + yC)/3): the point where the medians meet.\n\n" +
            "Perimeter and area of a triangle\n" +
            "2p = AB + BC + CA, with the sides found by the distance formula.\n" +
            "Area = (AB · CH)/2: AB is the base and CH the height, the distance of C from the line\n" +
            "ax + by + c = 0 through A and B: CH = |a·xC + b·yC + c| / √(a² + b²).\n\n" +
            "Bundle of lines through a point\n" +
            "The lines through P(x0; y0) are y − y0 = m(x − x0), that is y = m(x − x0) + y0,\n" +
            "one for each slope m, plus the vertical line x = x0.")
        {
        }
    }
}
