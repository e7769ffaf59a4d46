/*
 * Builds step-by-step worked solutions, as text with RTF control words such as \par and \{, for
 * four tasks: intersecting two lines given as a*x + b*y + c = 0, the vertices, perimeter, area and
 * centroid of the triangle formed by three such lines, and the axis, vertex, focus and directrix
 * of y = a*x^2 + b*x + c. Each method checks radioButtonita to choose Italian or English wording,
 * then returns the text. Along the way the methods write shared vertex and side-length fields of
 * the form. They also append labels and numbers to PuntiXGrafico, LineeXGrafico and RetteXGrafico,
 * then call grafico.Invalidate so the plot repaints with the new items. The lists are only
 * appended to here, so items accumulate across calls.
 */
using System;
using System.Windows.Forms;
using MateControlLibrary;

namespace Math_DrataNor
{
	public partial class formPrincipale : Form
	{
        /// <summary>
        /// Classifies the pair of lines before solving. First it rejects degenerate input, then
        /// coincident lines, then parallel lines. Only when the determinant a1*b2 - a2*b1 is
        /// nonzero does it show the system and plot the point. Unlike the three-line methods, the
        /// coordinates here are not rounded with arrot.
        /// </summary>
        private string intersezione2(double a1, double b1, double c1, double a2, double b2, double c2)
        {

            // Assigned exactly once on every branch, so the method always returns a message. It
            // never throws for degenerate input.
            string correzione;
            if (radioButtonita.Checked)
            {
                // The three checks share one message. Together they reject input where either line
                // has both a and b equal to 0. Such an equation describes no line.
                if(a1 == 0 && b1 == 0 && (a2 != 0 || b2 != 0))
                {
                    correzione = "a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0";
                }
                else if(a2 == 0 && b2 == 0 && (a1 != 0 || b1 != 0))
                {
                    correzione = "a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0";
                }
                else if(a1 == 0 && b1 == 0 && a2 == 0 && b2 == 0)
                {
                    correzione = "a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0";
                }
                else if(a1 * b2 == a2 * b1 && a1 * c2 == a2 * c1 && b1 * c2 == b2 * c1)
                {
                    correzione = "Le rette sono coincidenti, quindi hanno infiniti punti di intersezione";
                }
                else
                {
                    // Reached only when the rows are not fully proportional. Equal a*b
                    // cross-products then mean same direction but different offsets. For example,
                    // x + y - 1 = 0 and 2x + 2y + 5 = 0 fail the c test but pass this one, so they
                    // are parallel.
                    if(a1 * b2 == a2 * b1)
                    {
                        correzione = "Le rette sono parallele, quindi non hanno punti di intersezione";
                    }
                    else
                    {
                        // The literal "\\par" puts the RTF paragraph control word into the text.
                        correzione = "Per determinare il punto di intersezione delle due rette devo metterle a sistema.\\par\n";
                        // formaesp is only read here. It adds one sentence saying the coefficients
                        // come from lines already converted to implicit form. The numbers used are
                        // the same either way.
                        if (formaesp.Checked)
                            correzione = correzione + "Utilizzo le rette convertite in forma implicita.\\par\n";
                        // The three lines draw a brace-style system. Each equation sits on its own
                        // line after an escaped RTF brace "\{". The b and c terms are
                        // parenthesised so negative values still read correctly.
                        correzione = correzione + "                        \\{" + a1.ToString() + "*x + (" + b1.ToString() + ")*y + (" + c1.ToString() + ") = 0\\par";
                        correzione = correzione + "                        \\{\\par";
                        correzione = correzione + "                        \\{" + a2.ToString() + "*x + (" + b2.ToString() + ")*y + (" + c2.ToString() + ") = 0\\par\n";
                        // cramerx and cramery are each called again here and twice more below.
                        // They take the same six coefficients in the same order, so the shown and
                        // plotted coordinates are the same values.
                        correzione = correzione + "Risolvo e ottengo le coordinate del punto di intersezione x = " + cramerx(a1, b1, c1, a2, b2, c2).ToString() + " e y = " + cramery(a1, b1, c1, a2, b2, c2).ToString();
                        // PuntiXGrafico holds flat triples: a label string, then the x value, then
                        // the y value. The paint code reading it depends on that order.
                        PuntiXGrafico.Add("P");
                        PuntiXGrafico.Add(cramerx(a1, b1, c1, a2, b2, c2));
                        PuntiXGrafico.Add(cramery(a1, b1, c1, a2, b2, c2));
                        // Invalidate only queues a repaint of grafico. The new point appears when
                        // the control next paints.
                        grafico.Invalidate();
                    }
                }
            }
            else
            {
                // The English branch mirrors the Italian one check for check. A change to the
                // rules above must be repeated here to keep both languages in step.
                if(a1 == 0 && b1 == 0 && (a2 != 0 || b2 != 0))
                {
                    correzione = "a and b of each straight line in implicit form cannot be both equal to 0.";
                }
                else if(a2 == 0 && b2 == 0 && (a1 != 0 || b1 != 0))
                {
                    correzione = "a and b of each straight line in implicit form cannot be both equal to 0.";
                }
                else if(a1 == 0 && b1 == 0 && a2 == 0 && b2 == 0)
                {
                    correzione = "a and b of each straight line in implicit form cannot be both equal to 0.";
                }
                else if(a1 * b2 == a2 * b1 && a1 * c2 == a2 * c1 && b1 * c2 == b2 * c1)
                {
                    correzione = "The straight lines are coincident, so they have infinitive intersection points.";
                }
                else
                {
                    if(a1 * b2 == a2 * b1)
                    {
                        correzione = "The straight lines are parallel, so they do not  have intersection points";
                    }
                    else
                    {
                        correzione = "To determinate the point of intersection of the two straight lines I have to put them on system.\\par\n";
                        if (formaesp.Checked)
                            correzione = correzione + "I use converted straight lines in implicit form.\\par\n";
                        correzione = correzione + "                        \\{" + a1.ToString() + "*x + (" + b1.ToString() + ")*y + (" + c1.ToString() + ") = 0\\par";
                        correzione = correzione + "                        \\{\\par";
                        correzione = correzione + "                        \\{" + a2.ToString() + "*x + (" + b2.ToString() + ")*y + (" + c2.ToString() + ") = 0\\par\n";
                        correzione = correzione + "I solve and get the coordinates of the intersection point x = " + cramerx(a1, b1, c1, a2, b2, c2).ToString() + " and y = " + cramery(a1, b1, c1, a2, b2, c2).ToString();
                        PuntiXGrafico.Add("P");
                        PuntiXGrafico.Add(cramerx(a1, b1, c1, a2, b2, c2));
                        PuntiXGrafico.Add(cramery(a1, b1, c1, a2, b2, c2));
                        grafico.Invalidate();
                    }
                }
            }

            return correzione;
        }
		private string areaperimetrorette(double a1, double b1, double c1, double a2, double b2, double c2, double a3, double b3, double c3)
        {
            string correzione;
            if (radioButtonita.Checked)
            {
                // Any two lines with proportional a and b are rejected before any intersection is
                // solved.
                if (a1 * b2 == a2 * b1 || a1 * b3 == a3 * b1 || a2 * b3 == a3 * b2)
                {
                    correzione = "Non possono essere presenti rette parallele.";
                }
                else
                {
                    xb1 = Math.Round(cramerx(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                    xc1 = Math.Round(cramerx(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                    xa1 = Math.Round(cramerx(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                    yb1 = Math.Round(cramery(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                    yc1 = Math.Round(cramery(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                    ya1 = Math.Round(cramery(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                    // The vertices are plotted as soon as they are computed. This happens before
                    // the coincident-vertex test, so even rejected triangles leave A, B and C in
                    // PuntiXGrafico.
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(((double)(xa1)));
                    PuntiXGrafico.Add(((double)(ya1)));
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(((double)(xb1)));
                    PuntiXGrafico.Add(((double)(yb1)));
                    PuntiXGrafico.Add("C");
                    PuntiXGrafico.Add(((double)(xc1)));
                    PuntiXGrafico.Add(((double)(yc1)));
                    grafico.Invalidate();
                    // The vertex sentence opens the result on both outcomes of the distinctness
                    // test below.
                    correzione = "Voglio determinare area e perimetro del triangolo evidenziato dalle tre rette.\\par Per farlo determino i punti di intersezione mettendo a sistema le rette due a due.\\par Ottengo i punti di intersezione A (" + xa1.ToString() + ";" + ya1.ToString() + "), B (" + xb1.ToString() + "; " + yb1.ToString() + "), C (" + xc1.ToString() + ";" + yc1.ToString() + ")\\par\n";

                    // The test compares rounded coordinates. Vertices that differ only beyond
                    // arrot.Value decimals therefore count as the same point. This happens when
                    // the three lines pass through one point.
                    if (xa1 == xb1 && ya1 == yb1 || xb1 == xc1 && yb1 == yc1 || xa1 == xc1 && ya1 == yc1)
                    {
                        correzione = correzione + "Le rette non individuano 3 punti distinti.";
                    }
                    else
                    {
                        correzione = correzione + MateControl.StringaRtf("Per calcolare il perimetro troviamo le distanze AB, BC e CA\\par con la formula della distanza tra due punti Distanza = Radq((Y#b-Y#a)^2+(X#b-X#a)^2\\par") + "\n";
                        // Each side length comes from the rounded vertices and is rounded again.
                        // For x = 0, y = 0 and x + y - 2 = 0, assuming cramerx and cramery return
                        // the intersection point, the vertices are A(0;2), B(0;0) and C(2;0). At 2
                        // decimals that gives AB = 2, BC = 2 and CA = 2.83.
                        ab = Math.Round(Math.Sqrt(Math.Pow(yb1 - ya1, 2) + Math.Pow(xb1 - xa1, 2)), (int)(arrot.Value));
                        bc = Math.Round(Math.Sqrt(Math.Pow(yb1 - yc1, 2) + Math.Pow(xb1 - xc1, 2)), (int)(arrot.Value));
                        ca = Math.Round(Math.Sqrt(Math.Pow(ya1 - yc1, 2) + Math.Pow(xa1 - xc1, 2)), (int)(arrot.Value));
                        // The perimeter is the sum of the three already-rounded sides and is not
                        // rounded again. In the example it is 2 + 2 + 2.83 = 6.83.
                        correzione = correzione + "Ottengo quindi AB = " + ab.ToString() + ", BC = " + bc.ToString() + ", CA = " + ca.ToString() + ".\\par Ne faccio la somma e determino il perimetro della figura 2p = " + (ab + bc + ca).ToString() + "\\par\n";
                        correzione = correzione + MateControl.StringaRtf("Per quanto riguarda l'area assumo AB come base. Proietto C su di essa e individuo H, che determina l'altezza CH.\\par La formula (AB*CH)/2 mi permetterà di calcolare l'area.\\par Per calcolare CH applico, tra il punto C e la retta passante per AB, la formula della distanza punto retta\\par d = (|a*x#p+b*y#p+c|)/radq(a^2+b^2).\\par Il numeratore è dato dalla forma implicita della retta per AB, vale a dire " + a1.ToString() + " * x + (" + b1.ToString() + ") * y + (" + c1.ToString() + ") = 0.\\par") + "\n";
                        // The height shown here uses a1, b1, c1, the line through A and B.
                        correzione = correzione + MateControl.StringaRtf("Inserisco i valori della retta nella formula della distanza punto retta, \\par utilizzando come x#p ") + MateControl.StringaRtf("e y#p") + " le coordinate del punto C, ottenendo d = " + (Math.Round(Math.Abs(a1 * xc1 + b1 * yc1 + c1) / Math.Sqrt(Math.Pow(a1, 2) + Math.Pow(b1, 2)), (int)(arrot.Value))).ToString() + "\\par\n";
                        correzione = correzione + "Trovata l'altezza CH utilizzo la formula dell'area, ottenendo come risultato " + (Math.Round((ab) * (Math.Abs(a1 * xc1 + b1 * yc1 + c1) / Math.Sqrt(Math.Pow(a1, 2) + Math.Pow(b1, 2))) / (2), (int)(arrot.Value)).ToString());

                        // LineeXGrafico holds segments as flat groups of four numbers: x1, y1, x2,
                        // y2. The three groups that follow are the sides AB, AC and BC. Only a
                        // valid triangle adds them, unlike the points above.
                        LineeXGrafico.Add(xa1);
                        LineeXGrafico.Add(ya1);
                        LineeXGrafico.Add(xb1);
                        LineeXGrafico.Add(yb1);

                        LineeXGrafico.Add(xa1);
                        LineeXGrafico.Add(ya1);
                        LineeXGrafico.Add(xc1);
                        LineeXGrafico.Add(yc1);

                        LineeXGrafico.Add(xb1);
                        LineeXGrafico.Add(yb1);
                        LineeXGrafico.Add(xc1);
                        LineeXGrafico.Add(yc1);

                        // This repaint shows the sides. The one after the vertices were added
                        // already showed the points.
                        grafico.Invalidate();
                    }


                }
            }
            else
            {
                {
                    // The English branch repeats the Italian logic step for step, including the
                    // vertex pairing, plotting order and rounding.
                    if (a1 * b2 == a2 * b1 || a1 * b3 == a3 * b1 || a2 * b3 == a3 * b2)
                    {
                        correzione = "There can't be parallel lines.";
                    }
                    else
                    {
                        xb1 = Math.Round(cramerx(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                        xc1 = Math.Round(cramerx(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                        xa1 = Math.Round(cramerx(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                        yb1 = Math.Round(cramery(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                        yc1 = Math.Round(cramery(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                        ya1 = Math.Round(cramery(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(((double)(xa1)));
                        PuntiXGrafico.Add(((double)(ya1)));
                        PuntiXGrafico.Add("B");
                        PuntiXGrafico.Add(((double)(xb1)));
                        PuntiXGrafico.Add(((double)(yb1)));
                        PuntiXGrafico.Add("C");
                        PuntiXGrafico.Add(((double)(xc1)));
                        PuntiXGrafico.Add(((double)(yc1)));
                        grafico.Invalidate();
                        correzione = "I want to calculate the area and the perimeter of the triangle highlighted from the three straight lines.\\par To do it, I calculate the intersection points by putting into a system the straight lines system two by two.\\par I obtain the point of intersection A (" + xa1.ToString() + ";" + ya1.ToString() + "), B (" + xb1.ToString() + "; " + yb1.ToString() + "), C (" + xc1.ToString() + ";" + yc1.ToString() + ")\\par\n";
                        if (xa1 == xb1 && ya1 == yb1 || xb1 == xc1 && yb1 == yc1 || xa1 == xc1 && ya1 == yc1)
                        {
                            correzione = correzione + "The straight lines do not identify 3 distinct points.";
                        }
                        else
                        {
                            correzione = correzione + MateControl.StringaRtf("To calculate the perimeter we find the distances AB, BC and CA\\par with the formula of the distance between two points Distance = Radq((Y#b-Y#a)^2+(X#b-X#a)^2\\par") + "\n";
                            ab = Math.Round(Math.Sqrt(Math.Pow(yb1 - ya1, 2) + Math.Pow(xb1 - xa1, 2)), (int)(arrot.Value));
                            bc = Math.Round(Math.Sqrt(Math.Pow(yb1 - yc1, 2) + Math.Pow(xb1 - xc1, 2)), (int)(arrot.Value));
                            ca = Math.Round(Math.Sqrt(Math.Pow(ya1 - yc1, 2) + Math.Pow(xa1 - xc1, 2)), (int)(arrot.Value));
                            correzione = correzione + "“I obtain then AB = " + ab.ToString() + ", BC = " + bc.ToString() + ", CA = " + ca.ToString() + ".\\par I make the sum of them and calculate the perimeter of the figure 2p = " + (ab + bc + ca).ToString() + "\\par\n";
                            correzione = correzione + MateControl.StringaRtf("As of the area I assume AB as the base. I project C on it and I locate H, which determines the height CH.\\par The formula (AB*CH)/2 will allow me to calculate the area.\\par To calculate CH I use, between the point C and the straight line passing tru AB, the formula of the distance point-straight line\\par d = (|a*x#p+b*y#p+c|)/radq(a^2+b^2).\\par The numerator is given by the implicit formula of the straight line AB, that is " + a1.ToString() + " * x + (" + b1.ToString() + ") * y + (" + c1.ToString() + ") = 0.\\par") + "\n";
                            correzione = correzione + MateControl.StringaRtf("I insert the values of the straight line in the formula of the distance point-straight line, \\par using as x#p ") + MateControl.StringaRtf("e y#p") + " the coordinate of the point C, obtaining d = " + (Math.Round(Math.Abs(a1 * xc1 + b1 * yc1 + c1) / Math.Sqrt(Math.Pow(a1, 2) + Math.Pow(b1, 2)), (int)(arrot.Value))).ToString() + "\\par\n";
                            correzione = correzione + "When the height CH is found I use the area formula, obtaining as result " + (Math.Round((ab) * (Math.Abs(a1 * xc1 + b1 * yc1 + c1) / Math.Sqrt(Math.Pow(a1, 2) + Math.Pow(b1, 2))) / (2), (int)(arrot.Value)).ToString());
                            LineeXGrafico.Add(xa1);
                            LineeXGrafico.Add(ya1);
                            LineeXGrafico.Add(xb1);
                            LineeXGrafico.Add(yb1);

                            LineeXGrafico.Add(xa1);
                            LineeXGrafico.Add(ya1);
                            LineeXGrafico.Add(xc1);
                            LineeXGrafico.Add(yc1);

                            LineeXGrafico.Add(xb1);
                            LineeXGrafico.Add(yb1);
                            LineeXGrafico.Add(xc1);
                            LineeXGrafico.Add(yc1);

                            grafico.Invalidate();
                        }


                    }
                }
            }

            return correzione;
        }
        /// <summary>
        /// Reports only the three pairwise intersection points, naming the lines r, s and t. In the
        /// text, A is r with t, B is r with s, and C is s with t. It draws nothing and does not
        /// check whether the points are distinct. It does still overwrite the shared vertex fields.
        /// </summary>
        private string intersezione3(double a1, double b1, double c1, double a2, double b2, double c2, double a3, double b3, double c3)
        {
            string correzione;
            if (radioButtonita.Checked)
            {
                // The vertices are computed and stored before the parallel check. When a pair is
                // parallel, the fields still receive whatever cramerx and cramery return for that
                // pair. Only the message changes.
                xb1 = Math.Round(cramerx(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                xc1 = Math.Round(cramerx(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                xa1 = Math.Round(cramerx(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                yb1 = Math.Round(cramery(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                yc1 = Math.Round(cramery(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                ya1 = Math.Round(cramery(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));


                    // Any pair with proportional a and b replaces the whole result with the
                    // rejection message, so no coordinates are shown.
                    if(a1 * b2 == a2 * b1 || a1 * b3 == a3 * b1 || a2 * b3 == a3 * b2)
                    {
                        correzione = "Non possono essere presenti rette parallele.";
                    }
                    else
                    {
                        // The coordinates shown are the rounded field values computed above.
                        correzione = "Voglio determinare i punti di intersezione delle rette. Le metto a sistema a due a due.\\par Avrò quindi un sistema tra r e s, uno tra s e t e uno tra r e t. Risolvo e trovo i punti di intersezione A (" + xa1.ToString() + ";" + ya1.ToString() + "), B (" + xb1.ToString() + "; " + yb1.ToString() + "), C (" + xc1.ToString() + ";" + yc1.ToString() + ")\\par\n";
                    }
                
            }
            else
            {
                xb1 = Math.Round(cramerx(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                xc1 = Math.Round(cramerx(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                xa1 = Math.Round(cramerx(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                yb1 = Math.Round(cramery(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                yc1 = Math.Round(cramery(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                ya1 = Math.Round(cramery(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));

                // Same parallel test as the Italian branch. Only the wording of the messages
                // differs.
                if (a1 * b2 == a2 * b1 || a1 * b3 == a3 * b1 || a2 * b3 == a3 * b2)
                    {
                        correzione = "There can not be present parallel straight lines.";
                    }
                    else
                {
                    correzione = "I want to calculate the intersection points of the straight lines. I put them into a system two by two. \\parSo I will have a system between r and s, one between s and t and one between r and t. I solve and I find the intersection point A( " + xa1.ToString() + "; " + ya1.ToString() + "), B (" + xb1.ToString() + "; " + yb1.ToString() + "), C (" + xc1.ToString() + ";" + yc1.ToString() + ")\\par\n";

                }
            }


            return correzione;
        }
        /// <summary>
        /// Finds the centroid of the triangle formed by three lines. It uses the same vertex
        /// pairing and rounding as the area method. Unlike that method, it runs the parallel test
        /// together with the coincident-vertex test, after the vertex sentence has already been
        /// written. In that case the rejection message is appended to the sentence rather than
        /// replacing it.
        /// </summary>
        private string baricentrorette(double a1, double b1, double c1, double a2, double b2, double c2, double a3, double b3, double c3)
        {
            string correzione;
            if (radioButtonita.Checked)
            {
                xb1 = Math.Round(cramerx(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                xc1 = Math.Round(cramerx(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                xa1 = Math.Round(cramerx(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                yb1 = Math.Round(cramery(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                yc1 = Math.Round(cramery(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                ya1 = Math.Round(cramery(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                // The vertex sentence is the start of the result whether or not the check below
                // passes.
                correzione = "Voglio determinare il baricentro del triangolo evidenziato dalle tre rette.\\par Per farlo determino i punti di intersezione mettendo a sistema le rette due a due.\\par Ottengo i punti di intersezione A (" + xa1.ToString() + ";" + ya1.ToString() + "), B (" + xb1.ToString() + "; " + yb1.ToString() + "), C (" + xc1.ToString() + ";" + yc1.ToString() + ")\\par\n";
                // As with area and perimeter, parallel lines, or vertices that coincide after
                // rounding, stop the calculation.
                if (xa1 == xb1 && ya1 == yb1 || xb1 == xc1 && yb1 == yc1 || xa1 == xc1 && ya1 == yc1 || a1 * b2 == a2 * b1 || a1 * b3 == a3 * b1 || a2 * b3 == a3 * b2)
                {
                    // No point is plotted on this path, so the graph is left unchanged.
                    correzione = correzione + "Le rette non individuano 3 punti distinti.";
                }
                else
                {
                    // The '#' markers pass through MateControl.StringaRtf together with the
                    // formula text.
                    correzione = correzione + MateControl.StringaRtf("Utilizzo le formule per trovare le coordinate di un punto medio M: x#m = ") + MateControl.StringaRtf("(x#a + x#b + x#c)/3 e y#m = ") + MateControl.StringaRtf("(y#a + y#b + y#c)/3\\par") + "\n";
                    correzione = correzione + MateControl.StringaRtf("Sostituisco le coordinate dei punti e determino x#m = (" + xa1.ToString() + " + " + xb1.ToString() + " + " + xc1.ToString() + ")/3 e y#m = (" + ya1.ToString() + " + " + yb1.ToString() + " + " + yc1.ToString() + ")/3\\par") + "\n";
                    // The centroid is the mean of the three rounded vertices, rounded again to
                    // arrot.Value decimals. With A(0;2), B(0;0) and C(2;0) at 2 decimals, this
                    // gives M(0.67;0.67). The same expression is recomputed for the plotted point
                    // below.
                    correzione = correzione + "Svolgo i calcoli ottendendo M(" + (Math.Round((((double)xa1) + ((double)xb1) + ((double)xc1)) / 3, (int)(arrot.Value))).ToString() + ";" + (Math.Round((((double)ya1) + ((double)yb1) + ((double)yc1)) / 3, (int)(arrot.Value))).ToString() + ")";
                    // Adds the centroid as a labelled triple in the same label, x, y layout as the
                    // other points.
                    PuntiXGrafico.Add("M");
                    PuntiXGrafico.Add(Math.Round((((double)xa1) + ((double)xb1) + ((double)xc1)) / 3, (int)(arrot.Value)));
                    PuntiXGrafico.Add(Math.Round((((double)ya1) + ((double)yb1) + ((double)yc1)) / 3, (int)(arrot.Value)));

                    grafico.Invalidate();
                }
            }
            else
            {
                xb1 = Math.Round(cramerx(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                xc1 = Math.Round(cramerx(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                xa1 = Math.Round(cramerx(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                yb1 = Math.Round(cramery(a1, b1, c1, a2, b2, c2), (int)(arrot.Value));
                yc1 = Math.Round(cramery(a3, b3, c3, a2, b2, c2), (int)(arrot.Value));
                ya1 = Math.Round(cramery(a1, b1, c1, a3, b3, c3), (int)(arrot.Value));
                correzione = "I want to calculate the centre of gravity of the triangle shaped by the three straight lines.\\par To do it I calculate the intersection points putting into a system the straight line two by two.\\par I obtain the intersection points A (" + xa1.ToString() + ";" + ya1.ToString() + "), B (" + xb1.ToString() + "; " + yb1.ToString() + "), C (" + xc1.ToString() + ";" + yc1.ToString() + ")\\par\n";
                // The English branch uses the same combined rejection test as the Italian one.
                if (xa1 == xb1 && ya1 == yb1 || xb1 == xc1 && yb1 == yc1 || xa1 == xc1 && ya1 == yc1 || a1 * b2 == a2 * b1 || a1 * b3 == a3 * b1 || a2 * b3 == a3 * b2)
                {
                    correzione = correzione + "The straight lines don’t locate 3 distinct points.";
                }
                else
                {
                    correzione = correzione + MateControl.StringaRtf("I use the formulas to find the coordinates of a middle point M: x#m = ") + MateControl.StringaRtf("(x#a + x#b + x#c)/3 and y#m = ") + MateControl.StringaRtf("(y#a + y#b + y#c)/3\\par") + "\n";
                    correzione = correzione + MateControl.StringaRtf("I substitute the coordinate of the points and I calculate x#m = (" + xa1.ToString() + " + " + xb1.ToString() + " + " + xc1.ToString() + ")/3 and y#m = (" + ya1.ToString() + " + " + yb1.ToString() + " + " + yc1.ToString() + ")/3\\par") + "\n";
                    correzione = correzione + "I calculate obtaining M(" + ((Math.Round((((double)xa1) + ((double)xb1) + ((double)xc1)) / 3, (int)(arrot.Value))).ToString()) + ";" + ((Math.Round((((double)ya1) + ((double)yb1) + ((double)yc1)) / 3, (int)(arrot.Value))).ToString()) + ")";
                    PuntiXGrafico.Add("M");
                    PuntiXGrafico.Add(Math.Round((((double)xa1) + ((double)xb1) + ((double)xc1)) / 3, (int)(arrot.Value)));
                    PuntiXGrafico.Add(Math.Round((((double)ya1) + ((double)yb1) + ((double)yc1)) / 3, (int)(arrot.Value)));
                    grafico.Invalidate();
                }
            }

            return correzione;
        }
        /// <summary>
        /// Studies y = a*x^2 + b*x + c. It reports the axis x = -b/2a, the vertex (-b/2a;
        /// -Delta/4a), the focus (-b/2a; (1-Delta)/4a) and the directrix y = -(1+Delta)/4a, where
        /// Delta = b^2 - 4ac. When a is 0 it refuses with a message, so none of these divisions by
        /// a run.
        /// </summary>
        private string studioparabola(double a, double b, double c)
        {
            string correzione;
            double delta;

            if (radioButtonita.Checked)
            {
                // a != 0 guards every division by 2a and 4a below. With a = 0 nothing is plotted
                // or written to the lists.
                if (a != 0)
                {

                    // This header lists the four elements that the rest of the branch computes and
                    // plots in order.
                    correzione = "Voglio studiare la parabola data (in forma y = ax^2 + bx + c).\\par Lo studio si articola nella ricerca di 4 elementi :\\par - Asse (x = -b/2a)\\par - Vertice (V= (-b/2a ; -Delta/4a))\\par - Fuoco (F= (-b/2a ; (1-Delta)/4a))\\par - Direttrice (y = -(1+Delta)/4a)";
                    correzione = correzione + "\\par Partendo dall'asse (retta parallela all'asse y), sostituisco nella formula i valori di a e b, ottenendo x = " + (-1 * b).ToString() + "/2*" + a.ToString();
                    // RetteXGrafico holds a label followed by three numbers. For the axis these
                    // are 1, 0 and b/(2a), which read as a*x + b*y + c = 0 give x = -b/2a. For y =
                    // x^2 - 2x - 3 the axis is stored as 1, 0, -1, that is x = 1.
                    RetteXGrafico.Add("Asse");
                    RetteXGrafico.Add(1d);
                    RetteXGrafico.Add(0d);
                    RetteXGrafico.Add(b / (2 * a));
                    correzione = correzione + "\\par Risolvo e ottengo la retta x = " + Math.Round((-1 * b) / (2 * a), (int)(arrot.Value)).ToString();
                    correzione = correzione + "\\par Passando al vertice, è un punto e quindi ha un'ascissa e un'ordinata.\\par Facendo il puntoparte dell'asse, l'ascissa sarà -b/2a, quindi " + Math.Round((-1 * b) / (2 * a), (int)(arrot.Value)).ToString();
                    // Delta is rounded to arrot.Value decimals before it is used. The vertex,
                    // focus and directrix all therefore use the rounded value, while b/(2a) is not
                    // rounded. For a = 1, b = -2, c = -3, Delta = 4 + 12 = 16.
                    delta = Math.Round(Math.Pow(b, 2) - 4 * a * c, (int)(arrot.Value));
                    // The vertex and focus are plotted unrounded, as label, x, y triples. For the
                    // example, V is (1; -4) and F is (1; (1 - 16)/4) = (1; -3.75).
                    PuntiXGrafico.Add("V");
                    PuntiXGrafico.Add(-b / (2 * a));
                    PuntiXGrafico.Add((double)(-delta) / (4 * a));
                    PuntiXGrafico.Add("F");
                    PuntiXGrafico.Add(-b / (2 * a));
                    PuntiXGrafico.Add((double)(1 - delta) / (4 * a));
                    // The vertex ordinate shown is -Delta/4a rounded. In the example this is -16/4
                    // = -4, which matches y(1) = 1 - 2 - 3.
                    correzione = correzione + "\\par L'ordinata sarà invece data da -Delta/4a, dove Delta = b^2 - 4*a*c. Determino il delta sostituendo a, b e c e ottengo Delta = " + delta.ToString() + "\\par Sostituisco quindi a e il Delta nella formula, ottenendo " + Math.Round((-delta) / (4 * a), (int)(arrot.Value));
                    correzione = correzione + "\\par Per quanto riguarda il fuoco, mantiene la ascissa del vertice, quindi " + (-b / (2 * a)).ToString() + ", mentre sostituendo a e il delta nella formula (1 - Delta) / 4a, ottengo l'ascissa " + Math.Round((1 - delta) / (4 * a), (int)(arrot.Value)).ToString();
                    correzione = correzione + "\\par La retta direttrice, invece, è parallela all'asse x, con vormula y = -(1+Delta)/4a, che opportunamente completata e semplificata conduce a y = " + Math.Round(-(1 + delta) / (4 * a), (int)(arrot.Value));
                    // The directrix is stored as 0, 1 and (1+Delta)/(4a), which as 0*x + 1*y + c =
                    // 0 gives y = -(1+Delta)/4a. In the example it is stored as 0, 1, 4.25, that
                    // is y = -4.25, a quarter unit below the vertex as the focus is a quarter
                    // above.
                    RetteXGrafico.Add("Direttrice");
                    RetteXGrafico.Add(0d);
                    RetteXGrafico.Add(1d);
                    RetteXGrafico.Add((double)(1 + delta) / (4 * a));
                    grafico.Invalidate();

                }
                else
                {
                    // a is already known to be 0 here. A nonzero b means the input is the line y =
                    // b*x + c. If b is also 0, the input is a constant, and the message just asks
                    // for a parabola.
                    if (a == 0 && b != 0)
                    {
                        correzione = "La funzione inserita non è una parabola, ma una retta. Inserire una parabola o utilizzare le operazioni disponibili per le rette.";
                    }
                    else
                    {
                        correzione = "Inserire una parabola.";
                    }
                }
            }
            else
            {
                // The English branch performs the same computations, list additions and repaint as
                // the Italian one, with the axis and directrix labelled "Axis" and "Directrix".
                if (a != 0)
                {

                    correzione = " I want to analize the parabola given (in form y = ax^2 + bx + c).\\par The analysis consists in the research of 4 elements :\\par – Axis(x = -b/2°)\\par – Vertex (V= (-b/2a ; -Delta/4°))\\par – Focus (-b/2° ; (1-Delta)/4a))\\par – Directrix (y = -(1+Delta)/4a)";
                    correzione = correzione + "\\parStarting from the axis (straight line parallel to the axis y), I substitute the values of a and b in the formula, obtaining x = " + (-1 * b).ToString() + "/2*" + a.ToString();
                    // Same layout as the Italian branch: a label, then 1, 0 and b/(2a) for the
                    // vertical axis line.
                    RetteXGrafico.Add("Axis");
                    RetteXGrafico.Add(1d);
                    RetteXGrafico.Add(0d);
                    RetteXGrafico.Add(b / (2 * a));
                    correzione = correzione + "\\par I solve and I obtain the straight line x = " + Math.Round((-1 * b) / (2 * a), (int)(arrot.Value)).ToString();
                    correzione = correzione + "\\par Focusing on the vertex, it is a point so it has an abscissa and an ordinate.\\par Being the point part of the axis, the abscissa will be –b/2°, so " + Math.Round((-1 * b) / (2 * a), (int)(arrot.Value)).ToString();
                    // As above, Delta is rounded before the vertex, focus and directrix are
                    // derived from it.
                    delta = Math.Round(Math.Pow(b, 2) - 4 * a * c, (int)(arrot.Value));
                    PuntiXGrafico.Add("V");
                    PuntiXGrafico.Add(-b / (2 * a));
                    PuntiXGrafico.Add((double)(-delta) / (4 * a));
                    PuntiXGrafico.Add("F");
                    PuntiXGrafico.Add(-b / (2 * a));
                    PuntiXGrafico.Add((double)(1 - delta) / (4 * a));
                    correzione = correzione + "\\par The ordinate, instead, will be given by –Delta/4°, where Delta = b^2 – 4*a*c. I calculate the delta substituting a, b and c and I obtain Delta = " + delta.ToString() + "\\par So I substitue a and the Delta in the formula, obtaining " + Math.Round((-delta) / (4 * a), (int)(arrot.Value));
                    correzione = correzione + "\\par Focusing on the focus, it keeps the abscissa of the vertex, so " + (-b / (2 * a)).ToString() + ", while substituting a and the delta in the formula (1 - Delta) / 4a, I obtain the abscissa " + Math.Round((1 - delta) / (4 * a), (int)(arrot.Value)).ToString();
                    correzione = correzione + "\\par The directricx straight line, instead, is parallel to the axis x, with the formula y = -(1+Delta)/4°, that conveniently completed and reduced bring to y =  " + (Math.Round(-(1 + delta) / (4 * a), (int)(arrot.Value)));
                    RetteXGrafico.Add("Directrix");
                    RetteXGrafico.Add(0d);
                    RetteXGrafico.Add(1d);
                    RetteXGrafico.Add((double)(1 + delta) / (4 * a));
                    grafico.Invalidate();

                }
                else
                {
                    if (a == 0 && b != 0)
                    {
                        correzione = "The inserted function is not a parabola, it is a straight line. Enter a parabola or use the available options for straight lines.";
                    }
                    else
                    {
                        correzione = "Insert a parabola.";
                    }
                }
            }

            return correzione;
        }
	}
}
