// MateControl.cs: a small replacement for the MateControlLibrary graph and RTF library, written
// from the calls that formPrincipale makes; it is not the original library. It keeps only the
// members the program calls. Expressions are compiled by the Flee package.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Flee.PublicTypes;

namespace MateControlLibrary
{
    public static class MateControl
    {
        public enum Languages { Italian, English }

        /// <summary>
        /// Graph units per pixel of the panel last set up by ImpostaParametriGrafico.
        /// </summary>
        public static double PassoX, PassoY;

        static Languages lingua = Languages.Italian;
        static readonly Dictionary<Control, Vista> viste = new Dictionary<Control, Vista>();

        /// <summary>
        /// The visible range of one panel and its size in pixels.
        /// </summary>
        class Vista
        {
            public double XMin, XMax, YMin, YMax;
            public int W, H;
            public bool Griglia;
            public float X(double x) { return (float)((x - XMin) / (XMax - XMin) * W); }
            public float Y(double y) { return (float)((YMax - y) / (YMax - YMin) * H); }
        }

        /// <summary>
        /// Sets the language of the notes the library writes on a panel.
        /// </summary>
        public static void SetLanguage(Languages lang, bool unused)
        {
            lingua = lang;
        }

        /// <summary>
        /// Sets the visible range of the panel and PassoX / PassoY. A light grid is drawn when
        /// griglia is true. Bounds that cannot be read leave the panel without a range and add 1
        /// to cr.
        /// </summary>
        public static void ImpostaParametriGrafico(Control pannello, string xmin, string xmax, string ymin, string ymax, ref int cr, bool griglia)
        {
            Vista v = new Vista { W = pannello.ClientSize.Width, H = pannello.ClientSize.Height, Griglia = griglia };
            if (!Numero(xmin, out v.XMin) || !Numero(xmax, out v.XMax) || !Numero(ymin, out v.YMin) || !Numero(ymax, out v.YMax)
                || !(v.XMax > v.XMin) || !(v.YMax > v.YMin))
            {
                viste.Remove(pannello);
                cr++;
                return;
            }
            viste[pannello] = v;
            PassoX = (v.XMax - v.XMin) / Math.Max(v.W, 1);
            PassoY = (v.YMax - v.YMin) / Math.Max(v.H, 1);
        }

        /// <summary>
        /// Draws the grid (when asked), the two axes where 0 is in view, their tick marks and
        /// numbers, and the axis names ("x;y") at their ends.
        /// </summary>
        public static void DisegnaAssi(Control pannello, PaintEventArgs e, string nomi, Color colore, int spessore, int carattere, ref int cr)
        {
            Vista v;
            if (!viste.TryGetValue(pannello, out v))
            {
                Nota(e, "Estremi del grafico non validi", "Invalid graph bounds", cr);
                return;
            }
            string[] nome = nomi.Split(';');
            double passoX = Tacca(v.XMax - v.XMin, v.W), passoY = Tacca(v.YMax - v.YMin, v.H);
            float x0 = v.X(0), y0 = v.Y(0);
            bool assex = v.YMin <= 0 && v.YMax >= 0, assey = v.XMin <= 0 && v.XMax >= 0;
            using (Pen griglia = new Pen(Color.Gainsboro))
            using (Pen penna = new Pen(colore, spessore))
            using (Brush pennello = new SolidBrush(colore))
            using (Font font = new Font(FontFamily.GenericSansSerif, carattere))
            {
                for (double k = Math.Ceiling(v.XMin / passoX); k * passoX <= v.XMax; k++)
                {
                    float px = v.X(k * passoX);
                    if (v.Griglia) e.Graphics.DrawLine(griglia, px, 0, px, v.H);
                    if (assex && k != 0)
                    {
                        e.Graphics.DrawLine(penna, px, y0 - 3, px, y0 + 3);
                        e.Graphics.DrawString(Testo(k * passoX), font, pennello, px + 1, y0 + 3);
                    }
                }
                for (double k = Math.Ceiling(v.YMin / passoY); k * passoY <= v.YMax; k++)
                {
                    float py = v.Y(k * passoY);
                    if (v.Griglia) e.Graphics.DrawLine(griglia, 0, py, v.W, py);
                    if (assey && k != 0)
                    {
                        e.Graphics.DrawLine(penna, x0 - 3, py, x0 + 3, py);
                        e.Graphics.DrawString(Testo(k * passoY), font, pennello, x0 + 4, py - carattere);
                    }
                }
                if (assex)
                {
                    e.Graphics.DrawLine(penna, 0, y0, v.W, y0);
                    e.Graphics.DrawString(nome[0], font, pennello, v.W - 3 * carattere, y0 - 2 * carattere - 4);
                }
                if (assey && nome.Length > 1)
                {
                    e.Graphics.DrawLine(penna, x0, 0, x0, v.H);
                    e.Graphics.DrawString(nome[1], font, pennello, x0 - 2 * carattere - 4, 2);
                }
            }
        }

        /// <summary>
        /// Draws a filled dot of the given size in pixels at (x;y), with its name beside it.
        /// </summary>
        public static void DisegnaPunto(string nome, string x, string y, Color colore, string dimensione, Control pannello, PaintEventArgs e, ref int cr)
        {
            Vista v;
            double px, py, d;
            if (!viste.TryGetValue(pannello, out v)) return;
            if (!Numero(x, out px) || !Numero(y, out py) || !Numero(dimensione, out d))
            {
                Nota(e, "Punto non valido: " + nome, "Invalid point: " + nome, cr++);
                return;
            }
            if (!Finito(px) || !Finito(py) || px < v.XMin - (v.XMax - v.XMin) || px > v.XMax + (v.XMax - v.XMin)
                || py < v.YMin - (v.YMax - v.YMin) || py > v.YMax + (v.YMax - v.YMin)) return;
            float sx = v.X(px), sy = v.Y(py), r = (float)d / 2;
            using (Brush pennello = new SolidBrush(colore))
            {
                e.Graphics.FillEllipse(pennello, sx - r, sy - r, 2 * r, 2 * r);
                Nome(e, nome, pennello, sx + r + 2, sy - r - 14);
            }
        }

        /// <summary>
        /// Draws the segment from (x1;y1) to (x2;y2) in graph units, with its name, if any, beside
        /// its middle.
        /// </summary>
        public static void DisegnaLinea(string nome, string x1, string y1, string x2, string y2, Color colore, string spessore, DashStyle stile, Control pannello, PaintEventArgs e, ref int cr)
        {
            Vista v;
            double ax, ay, bx, by, w;
            if (!viste.TryGetValue(pannello, out v)) return;
            if (!Numero(x1, out ax) || !Numero(y1, out ay) || !Numero(x2, out bx) || !Numero(y2, out by) || !Numero(spessore, out w))
            {
                Nota(e, "Linea non valida: " + nome, "Invalid line: " + nome, cr++);
                return;
            }
            if (!Finito(ax) || !Finito(ay) || !Finito(bx) || !Finito(by)) return;
            PointF a = new PointF(v.X(ax), v.Y(ay)), b = new PointF(v.X(bx), v.Y(by));
            if (!Taglia(ref a, ref b, v)) return;
            using (Pen penna = new Pen(colore, (float)w) { DashStyle = stile })
            using (Brush pennello = new SolidBrush(colore))
            {
                e.Graphics.DrawLine(penna, a, b);
                Nome(e, nome, pennello, (a.X + b.X) / 2 + 4, (a.Y + b.Y) / 2 + 4);
            }
        }

        /// <summary>
        /// Plots y = espressione(x) across the panel's x range, one sample a pixel column. The
        /// curve breaks where a value is not finite or lies far outside the view. A text that does
        /// not compile draws nothing, writes a note and adds 1 to cr.
        /// </summary>
        public static void GraficoFx(string nome, string espressione, Color colore, string spessore, Control pannello, PaintEventArgs e, ref int cr)
        {
            Vista v;
            ExpressionContext contesto;
            IGenericExpression<double> f;
            double w;
            if (!viste.TryGetValue(pannello, out v)) return;
            if (!Compila(espressione, out contesto, out f) || !Numero(spessore, out w))
            {
                Nota(e, "Funzione non valida: " + espressione, "Invalid function: " + espressione, cr++);
                return;
            }
            double margine = 10 * (v.YMax - v.YMin);
            List<PointF> tratto = new List<PointF>();
            PointF? posizioneNome = null;
            using (Pen penna = new Pen(colore, (float)w))
            using (Brush pennello = new SolidBrush(colore))
            {
                for (int px = 0; px <= v.W; px++)
                {
                    contesto.Variables["x"] = v.XMin + px * (v.XMax - v.XMin) / Math.Max(v.W, 1);
                    double y;
                    try { y = f.Evaluate(); } catch (ArithmeticException) { y = double.NaN; }
                    if (Finito(y) && y >= v.YMin - margine && y <= v.YMax + margine)
                    {
                        tratto.Add(new PointF(px, v.Y(y)));
                        if (posizioneNome == null && y >= v.YMin && y <= v.YMax) posizioneNome = tratto[tratto.Count - 1];
                    }
                    else
                    {
                        Traccia(e, penna, tratto);
                    }
                }
                Traccia(e, penna, tratto);
                if (posizioneNome != null) Nome(e, nome, pennello, posizioneNome.Value.X + 4, posizioneNome.Value.Y + 4);
            }
        }

        /// <summary>
        /// True when the text compiles as an expression in x.
        /// </summary>
        public static bool Is_Function(string testo)
        {
            ExpressionContext contesto;
            IGenericExpression<double> f;
            return Compila(testo, out contesto, out f);
        }

        /// <summary>
        /// Turns the text into RTF: '#' followed by a run of letters and digits, or by a
        /// parenthesised group, becomes a subscript, '^' the same way a superscript, and characters
        /// above 127 become \uN? escapes. RTF already in the text passes through unchanged.
        /// </summary>
        public static string StringaRtf(string testo)
        {
            StringBuilder rtf = new StringBuilder();
            int i = 0;
            while (i < testo.Length)
            {
                char c = testo[i];
                int fine = (c == '#' || c == '^') && i + 1 < testo.Length ? FineGruppo(testo, i + 1) : i + 1;
                if (fine > i + 1)
                {
                    string gruppo = testo.Substring(i + 1, fine - i - 1);
                    if (gruppo[0] == '(') gruppo = gruppo.Substring(1, gruppo.Length - 2);
                    rtf.Append(c == '#' ? "{\\sub " : "{\\super ").Append(StringaRtf(gruppo)).Append('}');
                    i = fine;
                    continue;
                }
                if (c > 127) rtf.Append("\\u").Append((short)c).Append('?');
                else rtf.Append(c);
                i++;
            }
            return rtf.ToString();
        }

        /// <summary>
        /// The index just past the run of letters and digits, or the parenthesised group, that
        /// starts at inizio; inizio itself when there is none.
        /// </summary>
        static int FineGruppo(string testo, int inizio)
        {
            if (testo[inizio] == '(')
            {
                int livello = 0;
                for (int j = inizio; j < testo.Length; j++)
                {
                    if (testo[j] == '(') livello++;
                    else if (testo[j] == ')' && --livello == 0) return j + 1;
                }
                return inizio;
            }
            int k = inizio;
            while (k < testo.Length && char.IsLetterOrDigit(testo[k])) k++;
            return k;
        }

        static bool Compila(string testo, out ExpressionContext contesto, out IGenericExpression<double> f)
        {
            contesto = new ExpressionContext();
            f = null;
            if (string.IsNullOrWhiteSpace(testo)) return false;
            contesto.Imports.AddType(typeof(Math));
            contesto.Options.IntegersAsDoubles = true;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                contesto.ParserOptions.DecimalSeparator = ',';
                contesto.ParserOptions.FunctionArgumentSeparator = ';';
                contesto.ParserOptions.RecreateParser();
            }
            contesto.Variables["x"] = 0.0;
            try
            {
                f = contesto.CompileGeneric<double>(testo);
                return true;
            }
            catch (ExpressionCompileException)
            {
                return false;
            }
        }

        static bool Numero(string testo, out double valore)
        {
            return double.TryParse(testo, NumberStyles.Float, CultureInfo.CurrentCulture, out valore);
        }

        static bool Finito(double valore)
        {
            return !double.IsNaN(valore) && !double.IsInfinity(valore);
        }

        /// <summary>
        /// A readable step between tick marks: 1, 2 or 5 times a power of ten, about 50 pixels.
        /// </summary>
        static double Tacca(double ampiezza, int pixel)
        {
            double grezzo = ampiezza * 50 / Math.Max(pixel, 1);
            double potenza = Math.Pow(10, Math.Floor(Math.Log10(grezzo)));
            double n = grezzo / potenza;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * potenza;
        }

        static string Testo(double valore)
        {
            return Math.Round(valore, 10).ToString(CultureInfo.CurrentCulture);
        }

        static void Traccia(PaintEventArgs e, Pen penna, List<PointF> tratto)
        {
            if (tratto.Count > 1) e.Graphics.DrawLines(penna, tratto.ToArray());
            tratto.Clear();
        }

        static void Nome(PaintEventArgs e, string nome, Brush pennello, float x, float y)
        {
            if (string.IsNullOrEmpty(nome)) return;
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
                e.Graphics.DrawString(nome, font, pennello, x, y);
        }

        /// <summary>
        /// Writes a short note in red on the given line of the panel, in the language set.
        /// </summary>
        static void Nota(PaintEventArgs e, string italiano, string inglese, int riga)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
                e.Graphics.DrawString(lingua == Languages.Italian ? italiano : inglese, font, Brushes.Red, 4, 4 + 14 * (riga % 20));
        }

        /// <summary>
        /// Cuts the segment a-b to the panel, a few pixels wider (Liang-Barsky). False when none
        /// of it is in view.
        /// </summary>
        static bool Taglia(ref PointF a, ref PointF b, Vista v)
        {
            double t0 = 0, t1 = 1, dx = b.X - a.X, dy = b.Y - a.Y;
            double[] p = { -dx, dx, -dy, dy };
            double[] q = { a.X + 10, v.W + 10 - a.X, a.Y + 10, v.H + 10 - a.Y };
            for (int i = 0; i < 4; i++)
            {
                if (p[i] == 0)
                {
                    if (q[i] < 0) return false;
                    continue;
                }
                double t = q[i] / p[i];
                if (p[i] < 0) t0 = Math.Max(t0, t);
                else t1 = Math.Min(t1, t);
            }
            if (t0 > t1) return false;
            PointF inizio = new PointF((float)(a.X + t0 * dx), (float)(a.Y + t0 * dy));
            b = new PointF((float)(a.X + t1 * dx), (float)(a.Y + t1 * dy));
            a = inizio;
            return true;
        }
    }
}
