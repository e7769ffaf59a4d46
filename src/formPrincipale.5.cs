/*
 * Saves the shown solution to a file, handles a hover pair on pictureBox7, and builds step-by-step
 * explanations in Italian or English for two problems: the perpendicular bisector of a segment
 * (asse) and the line through two points (retta). radioButtonita.Checked picks the language, and
 * both branches compute the same values. asse and retta return text with \par RTF paragraph
 * breaks. Unless the two points coincide, each also appends a label and coefficients a, b, c of
 * a*x + b*y + c = 0 to RetteXGrafico, then invalidates grafico so it repaints. Intermediate
 * results go into class-level m1app, q1app, varx1 and vary1, which keep the values of the last
 * call.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using HelpAI;
using MateControlLibrary;

#endregion

namespace Math_DrataNor
{
	public partial class formPrincipale
	{
        /// <summary>
        /// Writes one heading line that restates the problem chosen in operazionepunto, then the
        /// solution text, to the file picked in sfd. A confirmation or error message follows in the
        /// selected language.
        /// </summary>
        private void salvaSoluzioneToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // With no solution text there is nothing to write, so no dialog opens and only a
            // message is shown.
            if (Soluzione.Text != "")
            {
                // Cancelling the dialog leaves the method without writing or showing anything.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    System.IO.StreamWriter f = null;
                    try
                    {
                        // This StreamWriter constructor creates the file or overwrites an existing
                        // one, so an earlier save to the same name is replaced, not appended to.
                        f = new System.IO.StreamWriter(sfd.FileName);
                        // The selected index picks the heading. Points are read from puntiscelti
                        // as x,y pairs (A at 0-1, B at 2-3, C at 4-5) and lines from rettescelte
                        // as a,b,c triples (r at 0-2, s at 3-5, t at 6-8). Any index outside 0-17
                        // writes no heading, only the solution. Each element is unboxed with a
                        // (double) cast, which throws if it does not hold a double, and that
                        // failure lands in the catch block below.
                        switch (operazionepunto.SelectedIndex)
                        {
                            // Only the first point is used, so just puntiscelti[0] and [1] are
                            // read.
                            case 0: f.WriteLine("Determinare il fascio per il punto A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ")"); break;
                            case 1: f.WriteLine("Determinare la distanza tra il punto A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ") e B(" + ((double)puntiscelti[2]).ToString() + "; " + ((double)puntiscelti[3]).ToString() + ")"); break;
                            case 2: f.WriteLine("Determinare l'asse individuato dai punti A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ") e B(" + ((double)puntiscelti[2]).ToString() + ";" + ((double)puntiscelti[3]).ToString() + ")"); break; 
                            case 3: f.WriteLine("Determinare la retta per i punti A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ") e B(" + ((double)puntiscelti[2]).ToString() + ";" + ((double)puntiscelti[3]).ToString() + ")"); break; 
                            case 4: f.WriteLine("Determinare il punto medio tra i segmenti A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ") e B(" + ((double)puntiscelti[2]).ToString() + ";" + ((double)puntiscelti[3]).ToString() + ")"); break; 
                            // Three points use six coordinates, indices 0 through 5 of
                            // puntiscelti.
                            case 5: f.WriteLine("Determinare area e perimetro tra i punti A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + "), B(" + ((double)puntiscelti[2]).ToString() + ";" + ((double)puntiscelti[3]).ToString() + ") e C(" + ((double)puntiscelti[4]).ToString() + ";" + ((double)puntiscelti[5]).ToString() + ")"); break; 
                            // The explicit form's slope and intercept come straight from the era
                            // and erc controls' Value, not from the rettescelte list.
                            case 6: f.WriteLine("Convertire la retta dalla forma esplicita y = (" + ((double)era.Value).ToString() + ")*x + (" + ((double)erc.Value).ToString() + ") alla forma implicita."); break; 
                            // The three implicit coefficients are written in the order a, b, c,
                            // matching a*x + b*y + c.
                            case 7: f.WriteLine("Convertire la retta dalla forma implicità (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + ") alla forma esplicita."); break; 
                            // Mixes the two lists: the line is read from rettescelte[0..2] and the
                            // point from puntiscelti[0..1].
                            case 8: f.WriteLine("Determinare la retta perpendicolare a (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + ") passante per A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ")."); break; 
                            case 9: f.WriteLine("Determinare la retta parallela a (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + ") passante per A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ")."); break; 
                            case 10: f.WriteLine("Determinare la distanza tra la retta (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + ") e A(" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ")."); break; 
                            // Two lines need six coefficients: r from indices 0-2 and s from 3-5.
                            case 11: f.WriteLine("Determinare l'intersezione tra le rette r (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + ") e s (" + ((double)rettescelte[3]).ToString() + ")*x + (" + ((double)rettescelte[4]).ToString() + ")*y + (" + ((double)rettescelte[5]).ToString() + ")."); break; 
                            // Three lines need all nine entries of rettescelte, read as r, s and t
                            // in that order.
                            case 12: f.WriteLine("Determinare l'area e il perimetro del triangolo individuato dalle rette r (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + "), s (" + ((double)rettescelte[3]).ToString() + ")*x + (" + ((double)rettescelte[4]).ToString() + ")*y + (" + ((double)rettescelte[5]).ToString() + ") e t (" + ((double)rettescelte[6]).ToString() + ")*x + (" + ((double)rettescelte[7]).ToString() + ")*y + (" + ((double)rettescelte[8]).ToString() + ")."); break; 
                            case 13: f.WriteLine("Determinare l'intersezione delle rette r (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + "), s (" + ((double)rettescelte[3]).ToString() + ")*x + (" + ((double)rettescelte[4]).ToString() + ")*y + (" + ((double)rettescelte[5]).ToString() + ") e t (" + ((double)rettescelte[6]).ToString() + ")*x + (" + ((double)rettescelte[7]).ToString() + ")*y + (" + ((double)rettescelte[8]).ToString() + ")."); break; 
                            case 14: f.WriteLine("Determinare il baricentro del triangolo individuato dalle rette r (" + ((double)rettescelte[0]).ToString() + ")*x + (" + ((double)rettescelte[1]).ToString() + ")*y + (" + ((double)rettescelte[2]).ToString() + "), s (" + ((double)rettescelte[3]).ToString() + ")*x + (" + ((double)rettescelte[4]).ToString() + ")*y + (" + ((double)rettescelte[5]).ToString() + ") e t (" + ((double)rettescelte[6]).ToString() + ")*x + (" + ((double)rettescelte[7]).ToString() + ")*y + (" + ((double)rettescelte[8]).ToString() + ")."); break; 
                            // The parabola's coefficients a, b, c of y = a*x^2 + b*x + c are read
                            // from parabolescelte[0..2].
                            case 15: f.WriteLine("Studiamo la parabola di equazione y = (" + ((double)parabolescelte[0]).ToString() + ")*x^2 + (" + ((double)parabolescelte[1]).ToString() + ")*x + (" + ((double)parabolescelte[2]).ToString() + ")."); break; 
                            // The vertex takes puntiscelti[0..1] and the other point takes [2..3].
                            case 16: f.WriteLine("Determinare l'equazione della parabola dato il vertice V (" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ") e un punto P (" + ((double)puntiscelti[2]).ToString() + ";" + ((double)puntiscelti[3]).ToString() + ")"); break; 
                            // Same layout as the vertex case, with the focus in place of the
                            // vertex.
                            case 17: f.WriteLine("Determinare l'equazione delle parabole dato il fuoco F (" + ((double)puntiscelti[0]).ToString() + ";" + ((double)puntiscelti[1]).ToString() + ") e un punto P (" + ((double)puntiscelti[2]).ToString() + ";" + ((double)puntiscelti[3]).ToString() + ")"); break;
                        }
                        // Write rather than WriteLine adds no newline after the solution, so the
                        // file ends exactly as the text does.
                        f.Write(Soluzione.Text.ToString());
                        f.Close();
                        // Clearing f after a successful Close means the catch block's null check
                        // skips a writer that is already closed if anything later throws.
                        f = null;
                        // The same language switch as in asse and retta picks the message text.
                        if (radioButtonita.Checked)
                            MessageBox.Show("File salvato");
                        else
                            MessageBox.Show("File saved");
                    }
                    catch
                    {
                        // Any failure while writing, including an unwritable path, ends here with
                        // a message, and a file already opened is closed. The exception itself is
                        // discarded.
                        if (f != null) f.Close();
                        if (radioButtonita.Checked)
                            MessageBox.Show("Errore. Soluzione non salvata.");
                        else
                            MessageBox.Show("Error. Solution not saved.");
                    }
                }
            }
            else
            {
                // Reached only when Soluzione has no text.
                if (radioButtonita.Checked)
                    MessageBox.Show("Nessuna soluzione da salvare.");
                else
                    MessageBox.Show("No solutions to save.");
            }
        }

        /// <summary>
        /// Works as a pair with button11_MouseLeave. Entering pictureBox7 hides it, and a hidden
        /// control gets no more mouse events, so the picture comes back only when the pointer
        /// leaves button11.
        /// </summary>
        private void pictureBox7_MouseEnter(object sender, EventArgs e)
        {
            pictureBox7.Visible = false;
        }

        /// <summary>
        /// Restores the picture hidden by pictureBox7_MouseEnter.
        /// </summary>
        private void button11_MouseLeave(object sender, EventArgs e)
        {
            pictureBox7.Visible = true;
        }
		
		/// <summary>
		/// Builds the explanation of the perpendicular bisector of segment AB and queues that line
		/// for drawing. The branch depends on which coordinates are equal: coincident points give
		/// only a message; equal y gives a vertical bisector; equal x gives a horizontal one;
		/// otherwise slope -1/m through the midpoint. Displayed results are rounded to arrot.Value
		/// decimals, and Math.Round accepts only 0 to 15 digits.
		/// </summary>
		string asse (double xa, double ya, double  xb, double yb)
        {
            string risultato;

            if (radioButtonita.Checked)
            {
                // Coincident points are caught first, so the later branches can rely on A and B
                // differing. No line is added and grafico is not repainted.
                if (ya == yb && xa == xb) risultato = "Il segmento inserito è un punto"; else
                {
            
                    // The introduction is the same for every non-degenerate case. Each branch
                    // below appends its own steps to it.
                    risultato = "Determino il coefficiente angolare della retta a cui appartiene il segmento.\\par\n";
                    risultato = risultato + "Uso la formula: dati due punti ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#1") + ";" + MateControl.StringaRtf("y#1") + ") e ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#2") + ";" + MateControl.StringaRtf("y#2") + ")" + "\\par";
                    risultato = risultato + MateControl.StringaRtf("(y#2-y#1)/x2-x1 se x#1 diverso da x#2\\par") + "\n";

                    // Equal y makes the segment horizontal, so its bisector is the vertical line
                    // through the midpoint's x. Example: A(1;2), B(5;2) give x = (5+1)/2 = 3.
                    if (yb == ya)
                    {
                        //Se i segmenti individuano una retta parallela all'asse x
                        risultato = risultato + "In questo caso " + MateControl.StringaRtf("y#1") + "=" + MateControl.StringaRtf("y#2") + ", quindi la retta perpendicolare\\par non ha coefficiente angolare perchè parallela all'asse Y.\\par La retta cercata è quindi di tipo x=k. Troviamo il punto medio tramite la formula" + MateControl.StringaRtf(" (x#2+x#1)") + "/2.\\par\n";
                        // The two x values are shown as entered, unrounded. Only the final
                        // midpoint is rounded.
                        risultato += "Otteniamo: (" + xb + " + " + xa + ")/2 \\par\n";
                        risultato += "Sostituisco nell'equazione x=k il valore medio determinato.\\par\nDetermino quindi l'equazione della retta: x = (" + Math.Round((xb + xa) / 2, (int)arrot.Value) + ")";

                        // Each drawn line takes four consecutive entries: a label, then a, b, c of
                        // a*x + b*y + c = 0. Here 1*x + 0*y - 3 = 0 for the example above, which
                        // is x = 3.
                        RetteXGrafico.Add("Asse");
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(0);
                        RetteXGrafico.Add(-(xb + xa) / 2);

                        // Invalidate only schedules a repaint; the new entries are drawn when
                        // grafico next paints.
                        grafico.Invalidate();
                    }
                    else
                    {
                        // Since y differs here, equal x means a vertical segment, whose bisector
                        // is horizontal. Example: A(2;1), B(2;7) give y = (7+1)/2 = 4.
                        if (xb == xa)
                        {
                            risultato = risultato + "In questo caso " + MateControl.StringaRtf("x#1") + "=" + MateControl.StringaRtf("x#2") + ", quindi la retta\\par non ha coefficiente angolare perchè parallela all'asse Y.\\par La retta cercata è quindi di tipo y=k, parallela all'asse x.\\par";
                            risultato = risultato + "Troviamo il punto medio tramite la formula" + MateControl.StringaRtf("(y#2+y#1)") + "/2.\\par\n";
                            risultato += "Otteniamo: (" + yb + " + (" + ya + ")) / 2\\par";
                            risultato += "Sostituisco nell'equazione y=k il valore medio determinato.\\par\nDetermino quindi l'equazione della retta: y = (" + Math.Round((yb + ya) / 2, (int)arrot.Value) + ")";

                            // Stored as 0*x + 1*y - 4 = 0 for the example above, which is y = 4.
                            RetteXGrafico.Add("Asse");
                            RetteXGrafico.Add(0);
                            RetteXGrafico.Add(1);
                            RetteXGrafico.Add(-(yb + ya) / 2);

                            grafico.Invalidate();
                        }
                        else
                        {
                            // m1app keeps the unrounded slope, so mp and q stay finite when m
                            // rounds to 0, and the graph draws the line whose rounding is printed.
                            m1app = (yb - ya) / (xb - xa);
                            // The slope is shown rounded, while m1app, set just above, keeps the
                            // exact value for the following steps.
                            risultato = risultato + "Otteniamo: m = (" + Math.Round((yb - ya) / (xb - xa), (int)arrot.Value).ToString() + ")" + "\\par\n";
                            risultato = risultato + "Il coefficiente angolare della retta perpendicolare (mp) sarà -1/m" + "\\par\n";
                            // m1app is never zero here, because ya and yb differ in this branch.
                            risultato = risultato + "Lo determino e trovo mp = (" + Math.Round(-1 / m1app, (int)arrot.Value).ToString() + ")" + "\\par\n";
                            risultato = risultato + "Determino ora il punto medio del segmento, applicando le due formule:\\par\n" + MateControl.StringaRtf("x=(x#2+x#1)/2 e y=(y#2+y#1)/2\\par") + "\n";
                            // The midpoint is stored in class-level varx1 and vary1 and printed
                            // unrounded.
                            varx1 = (xb + xa) / 2;
                            vary1 = (yb + ya) / 2;
                            risultato = risultato + "Trovo Punto Medio =(" + varx1.ToString() + ";" + vary1.ToString() + ")" + "\\par\n";
                            risultato = risultato + "Sostituiamo ora x e y del punto medio nell'equazione di una retta" + "\\par\n";
                            risultato = risultato + "usando mp come nuovo coefficiente angolare. Ottengo y" + MateControl.StringaRtf("#(punto #medio)") + "=mp(x" + MateControl.StringaRtf("#(punto #medio)") + "+q\\par\n";
                            risultato = risultato + "Semplifico e ottengo q." + "\\par\n";
                            risultato = risultato + "La retta finale perpendicolare al segmento sarà:" + "\\par\n";
                            // The intercept comes from y_mid = -x_mid/m + q, so q = x_mid/m +
                            // y_mid, then rounded to arrot.Value decimals.
                            // Example: m = 1 and midpoint (1;1) give y = -1x + (2).
                            risultato = risultato + "y = " + Math.Round(-1 / m1app, (int)arrot.Value).ToString() + "x + (" + Math.Round((1 / m1app) * varx1 + vary1, (int)arrot.Value).ToString() + ")"; ;

                            // Entries are 1/m, 1 and -(x_mid/m + y_mid), which give y = -x/m + q.
                            // Example: A(0;0), B(4;2) give m = 0.5 and midpoint (2;1), so 2x + y -
                            // 5 = 0, which is y = -2x + 5 and passes through (2;1).
                            RetteXGrafico.Add("Asse");
                            RetteXGrafico.Add(1 / ((yb - ya) / (xb - xa)));
                            RetteXGrafico.Add(1d);
                            RetteXGrafico.Add(-((1 / m1app) * varx1 + vary1));

                            grafico.Invalidate();
                        }
                    }
                }
            }
            else
            {
                // The English branch repeats the Italian steps with the same arithmetic and graph
                // entries. Only the texts and the label differ.
                if (ya == yb && xa == xb) risultato = "The segment is a point."; else
                {

                    risultato = "I have to find the angular coefficient of the segment.\\par\n";
                    risultato = risultato + "I use the formula: with two given points ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#1") + ";" + MateControl.StringaRtf("y#1") + ") e ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#2") + ";" + MateControl.StringaRtf("y#2") + ")" + "\\par";
                    risultato = risultato + MateControl.StringaRtf("(y#2-y#1)/x2-x1 se x#1 diverso da x#2\\par") + "\n";

                    // Horizontal segment: vertical bisector x = midpoint of the x values, as in
                    // the Italian branch.
                    if (yb == ya)
                    {
                        risultato = risultato + "In this case " + MateControl.StringaRtf("y#1") + "=" + MateControl.StringaRtf("y#2") + ", then the parallel line\\par has no sloper because parallel to Y axis.\\par The line we found is with the formula x=k. " +
                                    "We find the middle point with the formula" + MateControl.StringaRtf(" (x#2+x#1)") + "/2.\\par\n";
                        risultato += "We obtain: (" + xb + " + " + xa + ")/2 \\par\n";
                        risultato += "I substitute the found value in the equation x=k.\\par\nThe straight line equation is therefore: x = (" + Math.Round((xb + xa) / 2, (int)arrot.Value) + ")";

                        // The label here is "Axis" where the Italian branch uses "Asse". The
                        // coefficients are the same.
                        RetteXGrafico.Add("Axis");
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(0);
                        RetteXGrafico.Add(-(xb + xa) / 2);

                        grafico.Invalidate();
                    }
                    else
                    {
                        // Vertical segment: horizontal bisector y = midpoint of the y values.
                        if (xb == xa)
                        {
                            risultato = risultato + "In this case " + MateControl.StringaRtf("x#1") + "=" + MateControl.StringaRtf("x#2") + ", then the line\\par has no angular coefficient because ìt's parallel to Y axis.\\par The line is therefore of the kind y=k,parallel to x axis.\\par";
                            risultato = risultato + " We find the middle point using the formula" + MateControl.StringaRtf("(y#2+y#1)") + "/2.\\par\n";
                            risultato += "We obtain: (" + yb + " + (" + ya + ")) / 2\\par";
                            risultato += "I substitute the found value in the equation y=k.\\par\nThe straight line equation is therefore: y = (" + Math.Round((yb + ya) / 2, (int)arrot.Value) + ")";

                            RetteXGrafico.Add("Axis");
                            RetteXGrafico.Add(0);
                            RetteXGrafico.Add(1);
                            RetteXGrafico.Add(-(yb + ya) / 2);

                            grafico.Invalidate(); 
                        }
                        else
                        {
                            // As in the Italian branch, the unrounded slope is kept in m1app and
                            // only the displayed values are rounded.
                            m1app = (yb - ya) / (xb - xa);
                            risultato = risultato + "We obtain: m = (" + Math.Round((yb - ya) / (xb - xa), (int)arrot.Value).ToString() + ")" + "\\par\n";
                            risultato = risultato + "The slope of the perpendicular line (mp) will be -1/m" + "\\par\n";
                            risultato = risultato + "I determine it finding mp = (" + Math.Round(-1 / m1app, (int)arrot.Value).ToString() + ")" + "\\par\n";
                            risultato = risultato + "I calculate no the middle point of the segment, applying the 2 formulas:\\par\n" + MateControl.StringaRtf("x=(x#2+x#1)/2 and y=(y#2+y#1)/2\\par") + "\n";
                            varx1 = (xb + xa) / 2;
                            vary1 = (yb + ya) / 2;
                            risultato = risultato + "I find a Middle Point =(" + varx1.ToString() + ";" + vary1.ToString() + ")" + "\\par\n";
                            risultato = risultato + "I substitute now x and y of the middle point in the equationof a straight line" + "\\par\n";
                            risultato = risultato + "using mp as new slope.I obtain y" + MateControl.StringaRtf("#(point #middle)") + "=mp(x" + MateControl.StringaRtf("#(point #middle)") + "+q\\par\n";
                            risultato = risultato + "I semplify obtaining q." + "\\par\n";
                            risultato = risultato + "The final perpendicular line to the segment will be:" + "\\par\n";
                            risultato = risultato + "y = " + Math.Round(-1 / m1app, (int)arrot.Value).ToString() + "x + (" + Math.Round((1 / m1app) * varx1 + vary1, (int)arrot.Value).ToString() + ")"; ;

                            // Same encoding as the Italian branch: 1/m, 1, -(x_mid/m + y_mid).
                            RetteXGrafico.Add("Axis");
                            RetteXGrafico.Add(1 / ((yb - ya) / (xb - xa)));
                            RetteXGrafico.Add(1d);
                            RetteXGrafico.Add(-((1 / m1app) * varx1 + vary1));

                            grafico.Invalidate();                         
                        }
                    }
                }
            }

            return risultato;
        }

        /// <summary>
        /// Builds the explanation of the line through A and B and queues it for drawing with label
        /// "r". Equal y gives y = ya, equal x gives x = xa, and otherwise y = m*x + q. Unlike asse,
        /// the slope is rounded before q is computed, so the printed and drawn line both use the
        /// rounded m.
        /// </summary>
        string retta(double xa, double ya, double  xb, double yb)
        {
            string risultato;

            if (radioButtonita.Checked)
            {
                // Coincident points do not determine a line: only the message is returned, nothing
                // is drawn.
                if (yb == ya && xa == xb) risultato = "I punti inseriti non individuano una retta in quanto sono coincidenti."; else
                {
                    risultato = "Determino il coefficiente angolare della retta." + "\\par\n";
                    risultato = risultato + "Uso la formula: dati due punti ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#1") + ";" + MateControl.StringaRtf("y#1") + ") e ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#2") + ";" + MateControl.StringaRtf("y#2") + ")" + "\\par" + " m = " + MateControl.StringaRtf("(y#2") + MateControl.StringaRtf("-y#1") + ")/(" + MateControl.StringaRtf("x#2") + MateControl.StringaRtf("-x#1)") +
                                   "se " + MateControl.StringaRtf("x#1") + " diverso da " + MateControl.StringaRtf("x#2") + "\\par\n";

                    // Equal y (with distinct points) gives a horizontal line with slope 0, and k
                    // is ya itself, printed without rounding.
                    if (yb == ya)
                    {
                        //Se i segmenti individuano una retta parallela all'asse x
                        risultato = risultato + "In questo caso " + MateControl.StringaRtf("y#1") + "=" + MateControl.StringaRtf("y#2") + ", quindi la retta\\par ha coefficiente angolare pari a 0 perchè parallela all'asse x.\\par La retta cercata è quindi di tipo y=k.\\par\n";
                        risultato = risultato + "k corrisponderà al valore della y dei due punti. Avremo quindi la retta y = " + ya.ToString();

                        // 0*x + 1*y - ya = 0, that is y = ya.
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(0d);
                        RetteXGrafico.Add(1d);
                        RetteXGrafico.Add(-ya);

                        grafico.Invalidate();
                    }
                    else
                    {
                        // Reached with ya different from yb, so equal x means a vertical line x =
                        // xa, which has no slope.
                        if (xb == xa)
                        {
                            risultato = risultato + "In questo caso " + MateControl.StringaRtf("x#1") + "=" + MateControl.StringaRtf("x#2") + ", quindi la retta\\par non ha coefficiente angolare perchè parallela all'asse Y.\\par La retta cercata è quindi di tipo x=k, parallela all'asse y.\\par\n";
                            risultato = risultato + "k corrisponderà al valore della x dei due punti. Avremo quindi la retta x = " + xa;

                            // 1*x + 0*y - xa = 0, that is x = xa.
                            RetteXGrafico.Add("r");
                            RetteXGrafico.Add(1d);
                            RetteXGrafico.Add(0d);
                            RetteXGrafico.Add(-xa);

                            grafico.Invalidate();
                        }
                        else
                        {
                            // Both coordinates differ here, so the division has a nonzero
                            // denominator and a nonzero result.
                            risultato = risultato + "Sostituiamo le coordinate dei punti nella formula e otteniamo: m = (" + Math.Round((yb - ya) / (xb - xa), (int)arrot.Value) + ")" + "\\par\n";
                            // m1app holds the rounded slope, and q is then derived from it, so the
                            // line passes exactly through A but only approximately through B.
                            // Example with 2 decimals: A(0;1), B(3;2) give m = 0.33 and q = 1 -
                            // 0.33*0 = 1, so y = 0.33x + 1.
                            m1app = Math.Round((yb - ya) / (xb - xa), (int)arrot.Value);
                            risultato = risultato + "Sostituisco nella formula di una retta le coordinate di uno dei due punti,\\par usando il coefficiente angolare trovato: \n" + MateControl.StringaRtf("y#a") + " = " + m1app.ToString() + MateControl.StringaRtf("*x#b + q\\par Eseguo i calcoli in variabile q e ottengo q = ") + (ya - m1app * xa).ToString() + "\\par\n";
                            // q is printed and stored without rounding, so it can show more digits
                            // than arrot.Value.
                            q1app = ya - m1app * xa;
                            risultato = risultato + "Utilizzo m e q per determinare la retta per i due punti, inserendoli nella formula generale y=mx+q\\par ottenendo quindi y = " + m1app.ToString() + "x + " + q1app.ToString();

                            // -m*x + 1*y - q = 0 rearranges to y = m*x + q.
                            RetteXGrafico.Add("r");
                            RetteXGrafico.Add(-m1app);
                            RetteXGrafico.Add(1d);
                            RetteXGrafico.Add(-q1app);

                            grafico.Invalidate();
                        }
                    }
                }
            }
            else
            {
                // The English branch repeats the same arithmetic and graph entries with English
                // texts.
                if (yb == ya && xa == xb) risultato = "The points must be different."; else
                {
                    risultato = "I determine the slope of the straight line." + "\\par\n";
                    risultato = risultato + "I use the formula, with two given points: ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#1") + ";" + MateControl.StringaRtf("y#1") + ") e ";
                    risultato = risultato + "(" + MateControl.StringaRtf("x#2") + ";" + MateControl.StringaRtf("y#2") + ")" + "\\par" + " m = " + MateControl.StringaRtf("(y#2") + MateControl.StringaRtf("-y#1") + ")/(" + MateControl.StringaRtf("x#2") + MateControl.StringaRtf("-x#1)") +
                                   "if " + MateControl.StringaRtf("x#1") + " different from " + MateControl.StringaRtf("x#2") + "\\par\n";

                    // Horizontal case: y = ya, encoded as 0, 1, -ya.
                    if (yb == ya)
                    {
                        //Se i segmenti individuano una retta parallela all'asse x
                        risultato = risultato + "In this case " + MateControl.StringaRtf("y#1") + "=" + MateControl.StringaRtf("y#2") + ", therefore the line\\par has slope equal to 0, because it's parallel to the x axis.\\par The line we look for is of the kind y=k.\\par\n";
                        risultato = risultato + "k will be the y value of the two points. We will find the line y = " + ya.ToString();
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(0d);
                        RetteXGrafico.Add(1d);
                        RetteXGrafico.Add(-ya);

                        grafico.Invalidate();
                    }
                    else
                    {
                        // Vertical case: x = xa, encoded as 1, 0, -xa.
                        if (xb == xa)
                        {
                            risultato = risultato + "In this case " + MateControl.StringaRtf("x#1") + "=" + MateControl.StringaRtf("x#2") + ", therefore the line\\par has no slope because it's parallel to the y axis.\\par The line we look for is of the kind x=k.\\par\n";
                            risultato = risultato + "k will be the x value of the two points. We will find the line x = " + xa;
                            RetteXGrafico.Add("r");
                            RetteXGrafico.Add(1d);
                            RetteXGrafico.Add(0d);
                            RetteXGrafico.Add(-xa);

                            grafico.Invalidate();
                        }
                        else
                        {
                            risultato = risultato + "We substitute the coordinates of the points in the formula, obtaining: m = (" + Math.Round((yb - ya) / (xb - xa), (int)arrot.Value) + ")" + "\\par\n";
                            // Rounded slope, as in the Italian branch, so q below is computed from
                            // the rounded value.
                            m1app = Math.Round((yb - ya) / (xb - xa), (int)arrot.Value);
                            risultato = risultato + "I substitute the coordinates of one point in the formula of a straight line,\\par using the angular coefficient we found: \n" + MateControl.StringaRtf("y#a") + " = " + m1app.ToString() + MateControl.StringaRtf("*x#b + q\\par Calculating the result i can find q = ") + (ya - m1app * xa).ToString() + "\\par\n";
                            q1app = ya - m1app * xa;
                            risultato = risultato + "I use m and q to dermine the straight line throught the points, putting them in the generic formula y=mx+q\\par obtaining y = " + m1app.ToString() + "x + " + q1app.ToString();

                            // Same -m, 1, -q encoding as the Italian branch, under the same label
                            // "r".
                            RetteXGrafico.Add("r");
                            RetteXGrafico.Add(-m1app);
                            RetteXGrafico.Add(1d);
                            RetteXGrafico.Add(-q1app);

                            grafico.Invalidate();
                        }
                    }
                }
            }

            // The returned text is the explanation only. The drawn line has already been queued in
            // RetteXGrafico, except for coincident points.
            return risultato;
        }
	}
}
