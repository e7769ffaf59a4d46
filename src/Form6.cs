namespace Math_DrataNor
{
    /// <summary>
    /// Teoria sulle parabole.
    /// </summary>
    public class Form6 : formTesto
    {
        public Form6() : base("Teoria sulle parabole",
            "TEORIA SULLE PARABOLE\n\n" +
            "Parabola con asse parallelo all'asse y: y = ax² + bx + c, con a ≠ 0 e Delta = b² − 4ac.\n" +
            "Con a > 0 la concavità è verso l'alto, con a < 0 verso il basso.\n\n" +
            "Asse: x = −b/2a\n" +
            "Vertice: V(−b/2a ; −Delta/4a)\n" +
            "Fuoco: F(−b/2a ; (1 − Delta)/4a)\n" +
            "Direttrice: y = −(1 + Delta)/4a\n\n" +
            "Parabola dato il vertice V(xV; yV) e un punto P(xP; yP)\n" +
            "y − yV = a(x − xV)², con a = (yP − yV)/(xP − xV)².\n" +
            "Sviluppando: b = −2a·xV e c = yV + a·xV².\n" +
            "V e P non devono avere la stessa x né la stessa y.\n\n" +
            "Parabola dato il fuoco F(xF; yF) e un punto P(xP; yP)\n" +
            "Si mettono a sistema −b/2a = xF, (1 − Delta)/4a = yF e yP = a·xP² + b·xP + c.\n" +
            "Con b = −2a·xF si ottiene −4(xF − xP)²·a² + 4(yP − yF)·a + 1 = 0: due valori di a,\n" +
            "quindi due parabole, oppure nessuna se il sistema è impossibile.\n" +
            "Se xP = xF il punto è il vertice e la parabola è una sola, con a = 1/(4(yF − yP)).")
        {
        }
    }
}
