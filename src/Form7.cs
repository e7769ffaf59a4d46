namespace Math_DrataNor
{
    /// <summary>
    /// Theory on parabolas.
    /// </summary>
    public class Form7 : formTesto
    {
        public Form7() : base("Theory on parabolas",
            "THEORY ON PARABOLAS\n\n" +
            "Parabola with its axis parallel to the y axis: y = ax² + bx + c, with a ≠ 0 and Delta = b² − 4ac.\n" +
            "With a > 0 it opens upwards, with a < 0 downwards.\n\n" +
            "Axis: x = −b/2a\n" +
            "Vertex: V(−b/2a ; −Delta/4a)\n" +
            "Focus: F(−b/2a ; (1 − Delta)/4a)\n" +
            "Directrix: y = −(1 + Delta)/4a\n\n" +
            "Parabola from the vertex V(xV; yV) and a point P(xP; yP)\n" +
            "y − yV = a(x − xV)², with a = (yP − yV)/(xP − xV)².\n" +
            "Expanding: b = −2a·xV and c = yV + a·xV².\n" +
            "V and P must not have the same x or the same y.\n\n" +
            "Parabola from the focus F(xF; yF) and a point P(xP; yP)\n" +
            "Solve the system −b/2a = xF, (1 − Delta)/4a = yF and yP = a·xP² + b·xP + c.\n" +
            "With b = −2a·xF it becomes −4(xF − xP)²·a² + 4(yP − yF)·a + 1 = 0: two values of a,\n" +
            "so two parabolas, or none when the system has no solution.\n" +
            "If xP = xF the point is the vertex and there is only one parabola, with a = 1/(4(yF − yP)).")
        {
        }
    }
}
