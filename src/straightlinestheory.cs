/*
 * Builds a fixed help window with the English text on straight lines, section for section the same
 * as the Italian retteteoria text. Only the title and the string passed to the formTesto base
 * constructor differ, and no behaviour is added.
 */
namespace Math_DrataNor
{
    /// <summary>
    /// Theory on straight lines.
    /// </summary>
    public class straightlinestheory : formTesto
    {
        public straightlinestheory() : base("Theory on straight lines",
            "THEORY ON STRAIGHT LINES\n\n" +
            "Explicit form: y = mx + q (m the slope, q the y intercept).\n" +
            "Implicit form: ax + by + c = 0, with a and b not both 0.\n" +
            "From implicit to explicit (b ≠ 0): y = (−a/b)x + (−c/b); with b = 0 the line is vertical, x = −c/a.\n" +
            "From explicit to implicit: move everything to the left, −mx + y − q = 0.\n\n" +
            "Line through two points\n" +
            "m = (y2 − y1)/(x2 − x1) if x1 ≠ x2, then q = y1 − m·x1.\n" +
            "With x1 = x2 the line is x = x1; with y1 = y2 it is y = y1.\n\n" +
            "Parallel and perpendicular lines\n" +
            "Parallel: the same slope, m = m'. The parallel through P is y − yP = m(x − xP).\n" +
            "Perpendicular: m · m' = −1, that is m' = −1/m. The perpendicular through P is y − yP = (−1/m)(x − xP).\n" +
            "A vertical line is perpendicular to a horizontal one.\n\n" +
            "Point–line distance\n" +
            "d = |a·xP + b·yP + c| / √(a² + b²).\n\n" +
            "Intersection of two lines\n" +
            "Solve the system a1x + b1y + c1 = 0 and a2x + b2y + c2 = 0 (Cramer's rule):\n" +
            "D = a1·b2 − b1·a2, x = (b1·c2 − c1·b2)/D, y = (c1·a2 − a1·c2)/D.\n" +
            "With D = 0 the lines are parallel (no point) or coincident (infinitely many points).\n\n" +
            "Axis of a segment\n" +
            "The perpendicular to the segment AB through its middle point M: m' = −1/m, y − yM = m'(x − xM).\n" +
            "If A and B have the same y the axis is x = (xA + xB)/2, if they have the same x it is y = (yA + yB)/2.")
        {
        }
    }
}
