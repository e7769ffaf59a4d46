/*
 * Builds step-by-step RTF solutions for analytic-geometry exercises and creates random practice
 * prompts, as part of the main form. A click on eseguibutton reads the selected operation index
 * and unboxes the chosen values from the ArrayLists puntiscelti, rettescelte and parabolescelte.
 * It then calls a solver, and the returned text, prefixed with inizio, replaces Soluzione.Rtf. The
 * two parabola solvers here write Italian or English according to radioButtonita, append each
 * parabola found to ParaboleXGrafico as a label followed by a, b and c, and invalidate grafico so
 * it repaints. button2_Click empties all four graph lists before a new exercise, picks a prompt,
 * and fills the fields qw to df with random operands shown in Var.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MateControlLibrary;

namespace Math_DrataNor
{	
	public partial class formPrincipale : Form
	{
		#region parabolapuntovertice
		
		/// <summary>
		/// Finds the vertical-axis parabola from vertex (xv, yv) and point (xp, yp). It solves yp −
		/// yv = a(xp − xv)^2 for a and expands y = a(x − xv)^2 + yv, so b = −2·a·xv and c = yv +
		/// a·xv^2. Example: V(1;2), P(3;10) gives a = 8/4 = 2, b = −4 and c = 2 + 2 = 4, and 2·9 −
		/// 12 + 4 = 10 checks. It returns only the body text; eseguibutton_Click puts inizio in
		/// front of it.
		/// </summary>
		private string parabolapuntovertice(double xv, double yv, double xp, double yp){
			string stringone; 
			// The radio button only picks the language of the text; both branches compute the same
			// a, b and c.
			if(radioButtonita.Checked == true){
				  // xp ≠ xv keeps the divisor (xp − xv)^2 nonzero. yp ≠ yv keeps a from being 0,
				  // which would give the horizontal line y = yv rather than a parabola.
				  if (xv != xp && yv != yp){ 
				   
				   // \\par in the C# literal becomes the RTF control word \par, which starts a new
				   // paragraph in Soluzione.
				   stringone = "Per determinare la parabola di vertice dato passante per P, utilizzo la formula\\par " 
				   + MateControl.StringaRtf("y#p-(y#v)") + " = a(" +  MateControl.StringaRtf("x#p-(x#v)") + ")" + MateControl.StringaRtf("^2");

				   stringone = stringone + "\\par In questa formula andrò a sostituire le coordinate date, ottenendo un a che inserirò "
				                         + "nella formula" + MateControl.StringaRtf("y-(y#v)") + " = a(" 
				                         + MateControl.StringaRtf("x-(x#v)") + ")" + MateControl.StringaRtf("^2")
				                         + ", determinando l'equazione della parabola in forma y=ax^2+bx+c";

				   stringone = stringone + "\\par Partendo dal primo passaggio ottengo quindi " + yp.ToString() + "-(" 
				                         + yv.ToString() + ") = a(" + xp.ToString() + "-(" + xv.ToString() + "))" + MateControl.StringaRtf("^2");
				                         
				   // a is rounded to arrot.Value decimals before b and c are derived from it. b
				   // and c therefore follow the rounded a and are not rounded themselves, so they
				   // can show more digits than a, e.g. a = 0.33 and xv = 1.1 give b = −0.726.
				   // Math.Round accepts only 0 to 15 digits and throws outside that range.
				   double a = Math.Round(( yp - yv ) / (Math.Pow(xp-xv,2)) , (int) arrot.Value);
				   double c = yv + (a * Math.Pow(xv,2));
				   double b = -2 * xv * a;

				   stringone = stringone + "\\par Risolvo e ottengo a = " + a.ToString();
				   stringone = stringone + "\\par A questo punto sostituisco a nella seconda equazione, ottenendo y-(" 
				                         + yv.ToString() + ") = " + a.ToString() + "(x-(" + xv.ToString() + "))" + MateControl.StringaRtf("^2");

				   stringone = stringone + "\\par Semplifico e ottengo y = (" + a.ToString() + ")x^2 + (" + b.ToString() + ")x + (" + c.ToString() + ")";


				   // Each parabola is stored as four consecutive strings: a label, then a, b and
				   // c. The focus solver below uses the same grouping.
				   ParaboleXGrafico.Add("p");
				   ParaboleXGrafico.Add(a.ToString());
				   ParaboleXGrafico.Add(b.ToString());
				   ParaboleXGrafico.Add(c.ToString());
				   // Invalidate only requests a repaint; grafico redraws from the lists later on
				   // the UI thread.
				   grafico.Invalidate();
				   return stringone;				   
				   
				  } else { stringone = "Il punto e il vertice non possono essere allineati orizzontalmente o verticalmente per determinare una parabola"; return stringone;}
			}else{
				  // The English branch mirrors the Italian one step for step, so any change to the
				  // arithmetic must be made in both.
				  if (xv != xp && yv != yp){ 
				   
				   stringone = "In order to determinate the parabola with the given vertex passing through P, use the formula\\par " + MateControl.StringaRtf("y#p-(y#v)") 
				           + " = a(" +  MateControl.StringaRtf("x#p-(x#v)") + ")" + MateControl.StringaRtf("^2");

				   stringone = stringone + "\\par In this formula, the given coordinates will be replaced, getting an 'a' which "
				                         + "is inserted in the formula " + MateControl.StringaRtf("y-(y#v)") + " = a(" 
				                         + MateControl.StringaRtf("x-(x#v)") + ")" + MateControl.StringaRtf("^2")
				                         + ", resulting in the parabola equation like y =ax^2+bx+c";

				   stringone = stringone + "\\par Starting with the first pass, hence " + yp.ToString() + "-(" 
				                         + yv.ToString() + ") = a(" + xp.ToString() + "-(" + xv.ToString() + "))" + MateControl.StringaRtf("^2 is obtained.");
				                         
				   double a = Math.Round(( yp - yv ) / (Math.Pow(xp-xv,2)) , (int) arrot.Value);
				   double c = yv + (a * Math.Pow(xv,2));
				   double b = -2 * xv * a;

				   stringone = stringone + "\\par Solving, a = " + a.ToString() + "is obtained. ";
				   stringone = stringone + "\\par At this point, a is replaced in the second equation, getting y-(" 
				                         + yv.ToString() + ") = " + a.ToString() + "(x-(" + xv.ToString() + "))" + MateControl.StringaRtf("^2");

				   stringone = stringone + "\\par Simplifying, y = (" + a.ToString() + ")x^2 + (" + b.ToString() + ")x + (" + c.ToString() + ") is obtained.";
				   

				   ParaboleXGrafico.Add("p");
				   ParaboleXGrafico.Add(a.ToString());
				   ParaboleXGrafico.Add(b.ToString());
				   ParaboleXGrafico.Add(c.ToString());
				   grafico.Invalidate();
				   return stringone;				   
				   
				  } else { stringone = "The point and the vertex can not be aligned horizontally or vertically in order to determinate a parabola."; return stringone;}
				
			}
			     
	    }
			
		#endregion
		
	   #region parabolapuntofuoco
		
        /// <summary>
        /// Finds the parabolas y = ax^2 + bx + c with focus (xf, yf) through P(xp, yp). The focus x
        /// gives b = −2a·xf, and P on the curve gives c = yp − a·xp^2 + 2a·xp·xf. Putting both into
        /// (1 − Δ)/(4a) = yf leaves A·a^2 + B·a + 1 = 0, with A = −4(xf − xp)^2 and B = 4yp − 4yf.
        /// There are three cases: different x (two parabolas), same x with different y (one
        /// parabola), and coinciding points (message only).
        /// </summary>
        private string parabolapuntofuoco(double xf, double yf, double xp, double yp){
       	
			string stringone;
			if(radioButtonita.Checked == true){
				  // With xf ≠ xp, A is strictly negative, so the quadratic has two real roots
				  // whose product 1/A is negative: one parabola opens upward and the other
				  // downward.
				  if (xf != xp){

				       stringone = "Vogliamo determinare le equazioni delle 2 parabole passanti per un punto e aventi lo stesso fuoco, entrambi dati.\\par\n";

				       stringone += "Per farlo creiamo un sistema di tre equazioni e tre incognite, come il seguente.\\par "
				                 + "Utilizziamo la formula della x del fuoco, della sua y e dell'equazione della parabola.\\par";

				       // \\{ is the RTF escape for a literal brace; one is printed at the start of
				       // each line to draw the left bracket of the equation system.
				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = x del fuoco\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = y del fuoco\\par";
				       stringone += "\\{ y del punto = a*(x del punto)^2 + b*(x del punto) + c\\par";
				       stringone += "\\{";

				       stringone += "\\par Sostituendo i dati, ottengo\\par";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = " + xf.ToString() + "\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = " + yf.ToString() + "\\par";
				       stringone += "\\{ " + yp.ToString() + " = a*(" + xp.ToString() + ")^ 2 + b*(" + xp.ToString() + ") + c\\par";
				       stringone += "\\{\\par";

				       stringone += "\\par Sostituisco Delta con b^2-4ac, e risolvo utilizzando il metodo di sostituzione."
				                  + " Essendo il sistema di secondo grado, ottengo due parabole.\\par\n";

				       // a1 and a2 are the + and − roots of A·a^2 + B·a + 1 = 0, with the
				       // discriminant B^2 − 4A written out inline. Example: F(0;1), P(2;1) gives A
				       // = −16, B = 0 and a discriminant of 64, so a1 = 8/−32 = −0.25 and a2 =
				       // −8/−32 = 0.25.
				       double a1 = Math.Round(( - 4*yp + 4*yf + Math.Sqrt( Math.Pow(4*yp - 4*yf,2) - 4 * (-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2)+8*xf*xp)  ))/ (2*(-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2) + 8*xp*xf)),(int) arrot.Value);
				       double a2 = Math.Round(( - 4*yp + 4*yf - Math.Sqrt( Math.Pow(4*yp - 4*yf,2) - 4 * (-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2)+8*xf*xp)  ))/ (2*(-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2) + 8*xp*xf)),(int) arrot.Value);
				       // b and c are built from the already rounded a values and then rounded
				       // again.
				       double b1 = Math.Round( -2 * a1 * xf, (int) arrot.Value);
				       double b2 = Math.Round( -2 * a2 * xf, (int) arrot.Value);
				       // Continuing F(0;1), P(2;1): b1 = b2 = 0, c1 = 1 + 1 = 2 and c2 = 1 − 1 =
				       // 0. So p1 is y = −0.25x^2 + 2 and p2 is y = 0.25x^2, both with focus (0;1)
				       // and both through (2;1).
				       double c1 = Math.Round( yp - a1 * Math.Pow(xp,2)+2*a1 *xp*xf, (int) arrot.Value);
				       double c2 = Math.Round( yp - a2 * Math.Pow(xp,2)+2*a2 *xp*xf, (int) arrot.Value);

				       // The test recomputes the discriminant passed to Math.Sqrt. a1 to c2 are
				       // computed before it, and a negative value would have made them NaN, so on
				       // that path they are neither shown nor stored.
				       if (Math.Pow(4*yp - 4*yf,2) - 4 * (-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2)+8*xf*xp) < 0) {
				       	  stringone += "Il sistema viene impossibile, quindi non ci sono parabole esistenti con il punto e il fuoco dati.";return stringone;

				        } else {				       
				       		stringone = stringone + "Ottengo i due valori per ogni incognita.\\par a1 = " + a1.ToString() + " a2 = " + a2.ToString() 
								+ " b1 = " + b1.ToString() + " b2 = " + b2.ToString() + " c1 = " + c1.ToString() + " c2 = " + c2.ToString() + "\\par\n";

				       		stringone = stringone + "Le due parabole saranno quindi p1 di equazione " + a1.ToString() + "x^2 + ( " + b1.ToString()
									+ ")x + (" + c1.ToString() + ") e p2 di equazione " + a2.ToString() + "x^2 + ( " + b2.ToString() + ")x + ("
				                    + c2.ToString() + ")";

				       		// Compares the rounded coefficients. Since the exact roots have
				       		// opposite signs, they can match only when rounding takes both a
				       		// values to zero.
				       		if(a1 == a2 && b1 == b2 && c1 == c2) stringone +="\\par Nel grafico, le due parabole sono coincidenti.";

				       		// Two four-entry groups, labelled p1 and p2, are appended without
				       		// clearing the list; button2_Click is what empties it before a new
				       		// exercise.
				       		ParaboleXGrafico.Add("p1");
				       		ParaboleXGrafico.Add(a1.ToString());
				       		ParaboleXGrafico.Add(b1.ToString());
				       		ParaboleXGrafico.Add(c1.ToString());
				       		ParaboleXGrafico.Add("p2");
				       		ParaboleXGrafico.Add(a2.ToString());
				       		ParaboleXGrafico.Add(b2.ToString());
				       		ParaboleXGrafico.Add(c2.ToString());
				       		grafico.Invalidate();
				       		return stringone;				       	
				            }
				        }
				  else  if (xf == xp && yf != yp){

				       // Reached when P lies on the vertical line through F but differs from it.
				       // On a vertical-axis parabola such a point can only be the vertex, so the
				       // third equation is the vertex condition −Δ/(4a) = yp.
				       stringone = "Essendo in questo caso il vertice e il punto allineati, il punto è anche il vertice della parabola."
				                        + " \\par Di conseguenza la paravola dato fuoco e vertice è solo una e la determino con il sistema seguente: \\par \n";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = x del fuoco\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = y del fuoco\\par";
				       stringone += "\\{ -Delta/(4*a) = y del punto/vertice\\par";
				       stringone += "\\{";

				       stringone += "\\par Sostituendo i dati, ottengo\\par";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = " + xf.ToString() + "\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = " + yf.ToString() + "\\par";
				       stringone += "\\{ -Delta/(4*a) = " + yp.ToString() + "\\par";
				       stringone += "\\{\\par";

				       stringone += "\\par Sostituisco Delta con b^2-4ac, e risolvo utilizzando il metodo di sostituzione."
				                 + " Essendo il sistema di secondo grado, ottengo due parabole.\\par\n";

				       // The focus lies 1/(4a) above the vertex, so yf = yp + 1/(4a) gives a =
				       // 1/(4(yf − yp)), written here as −1/(4yp − 4yf). yf ≠ yp keeps the divisor
				       // nonzero. Example: F(0;2), P(0;1) gives a = −1/(4 − 8) = 0.25, b = 0 and c
				       // = 1, i.e. y = 0.25x^2 + 1 with focus at 1 + 1 = 2.
				       double a1 = Math.Round( -1 / (4*yp - 4*yf),(int) arrot.Value);
				       double b1 = Math.Round( -2 * a1 * xf, (int) arrot.Value);
				       // c = yp + a·xf^2 is the constant term of a(x − xf)^2 + yp, the vertex form
				       // with P as vertex.
				       double c1 = Math.Round( yp + Math.Pow(xf,2) * a1, (int) arrot.Value);

				       stringone = stringone + "Ottengo i valori di ogni incognita.\\par a1 = " + a1.ToString() + " b1 = " + b1.ToString() + " c1 = " + c1.ToString() + "\\par\n";

				       stringone = stringone + "La parabola sarà quindi p1 di equazione " + a1.ToString() + "x^2 + ( " + b1.ToString()+ ")x + ("
				                + c1.ToString() + ")" ;

				       // Only one group, labelled p1, is appended in this case.
				       ParaboleXGrafico.Add("p1");
				       ParaboleXGrafico.Add(a1.ToString());
				       ParaboleXGrafico.Add(b1.ToString());
				       ParaboleXGrafico.Add(c1.ToString());

				       grafico.Invalidate();
				       return stringone;

				}else{stringone = "Il punto e il fuoco non devono coincidere per determinare almeno una parabola." ;return stringone;
				 }
			}else{  if (xf != xp){

				       // This is the English text; the arithmetic below repeats the Italian branch
				       // exactly, so formula edits must be made in both places.
				       stringone = "We want to determinate the equations of the two parabolas passing through a point and having the same focus point, both given.\\par\n";

				       stringone += "In order to do it, a system of three equations and three unknowns is created, as the following.\\par "
				                 + "The formula of the x of the focus point, the one of its y and the parabola equation are used.\\par";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = x of the focus.\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = y of the focus\\par";
				       stringone += "\\{ y of the point = a*(x of the point)^2 + b*(x of the point) + c\\par";
				       stringone += "\\{";

				       stringone += "\\par Replacing the data, we obtain\\par";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = " + xf.ToString() + "\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = " + yf.ToString() + "\\par";
				       stringone += "\\{ " + yp.ToString() + " = a*(" + xp.ToString() + ")^ 2 + b*(" + xp.ToString() + ") + c\\par";
				       stringone += "\\{\\par";

				       stringone += "\\par Delta is replaced with ' b^2-4ac ', and it can be solved using the substitution method. "
				                  + " Being a second degree system, two parabolas are obtained.\\par\n";

				       // These are the same roots as in the Italian branch: the + root first, then
				       // the − root, over 2A.
				       double a1 = Math.Round(( - 4*yp + 4*yf + Math.Sqrt( Math.Pow(4*yp - 4*yf,2) - 4 * (-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2)+8*xf*xp)  ))/ (2*(-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2) + 8*xp*xf)),(int) arrot.Value);
				       double a2 = Math.Round(( - 4*yp + 4*yf - Math.Sqrt( Math.Pow(4*yp - 4*yf,2) - 4 * (-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2)+8*xf*xp)  ))/ (2*(-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2) + 8*xp*xf)),(int) arrot.Value);
				       double b1 = Math.Round( -2 * a1 * xf, (int) arrot.Value);
				       double b2 = Math.Round( -2 * a2 * xf, (int) arrot.Value);
				       double c1 = Math.Round( yp - a1 * Math.Pow(xp,2)+2*a1 *xp*xf, (int) arrot.Value);
				       double c2 = Math.Round( yp - a2 * Math.Pow(xp,2)+2*a2 *xp*xf, (int) arrot.Value);

				       if (Math.Pow(4*yp - 4*yf,2) - 4 * (-4*Math.Pow(xf,2) - 4*Math.Pow(xp,2)+8*xf*xp) < 0) {
				       	  stringone += "The system is impossible, hence there are not existing parabolas with given point and given focus point.";
				       	  return stringone;

				        } else {
				       		stringone = stringone + "Two values for each unknown are obtained.\\par a1 = " + a1.ToString() + " a2 = " + a2.ToString()
								+ " b1 = " + b1.ToString() + " b2 = " + b2.ToString() + " c1 = " + c1.ToString() + " c2 = " + c2.ToString() + "\\par\n";

				       		stringone = stringone + "The two parabolas will be p1 in equation. " + a1.ToString() + "x ^2 + ( " + b1.ToString()
									+ ")x + (" + c1.ToString() + ") and p2 of equation " + a2.ToString() + "x^2 + ( " + b2.ToString() + ")x + ("
				                    + c2.ToString() + ")";

				       		if(a1 == a2 && b1 == b2 && c1 == c2) stringone +="\\par In the graph, the two parabolas are coincident.";


				       		ParaboleXGrafico.Add("p1");
				       		ParaboleXGrafico.Add(a1.ToString());
				       		ParaboleXGrafico.Add(b1.ToString());
				       		ParaboleXGrafico.Add(c1.ToString());
				       		ParaboleXGrafico.Add("p2");
				       		ParaboleXGrafico.Add(a2.ToString());
				       		ParaboleXGrafico.Add(b2.ToString());
				       		ParaboleXGrafico.Add(c2.ToString());
				       		grafico.Invalidate();
				       		return stringone;
				       	
				        }
				  } else if (xf == xp && yf != yp){

				       // English counterpart of the single-parabola case, in which P directly
				       // above or below F is taken as the vertex.
				       stringone = "In this case, the point and the vertex are aligned, so the point is also the vertex of the parabola. "
				                        + "\\par The parabola with given focus point and given vertex is the only one and it can be determinate"
				                        + " using the following system: \\par \n";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = x of the focus\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = y of the focus\\par";
				       stringone += "\\{ -Delta/(4*a) = y of the point/vertex\\par";
				       stringone += "\\{";

				       stringone += "\\par I substitute the datas and I obtain\\par";

				       stringone += "\\{\\par";
				       stringone += "\\{ -b/2a = " + xf.ToString() + "\\par";
				       stringone += "\\{ (1-Delta)/(4*a) = " + yf.ToString() + "\\par";
				       stringone += "\\{ -Delta/(4*a) = " + yp.ToString() + "\\par";
				       stringone += "\\{\\par";

				       stringone += "\\par I substitute the Delta with b^2-4ac and i solve using the substitution method. "
				                  + "I obtain two parabolas.\\par\n";

				       double a1 = Math.Round( -1 / (4*yp - 4*yf),(int) arrot.Value);
				       double b1 = Math.Round( -2 * a1 * xf, (int) arrot.Value);
				       double c1 = Math.Round( yp + Math.Pow(xf,2) * a1, (int) arrot.Value);

				       stringone = stringone + "The values for each unknown are obtained.\\par a1 = " + a1.ToString()
				       	+ " b1 = " + b1.ToString() + " c1 = " + c1.ToString() + "\\par\n";

				       stringone = stringone + "The parabola will be 'p1' in equation " + a1.ToString() + "x ^2 + ( " + b1.ToString()
				                           + ")x + (" + c1.ToString() + ")" ;

				       ParaboleXGrafico.Add("p1");
				       ParaboleXGrafico.Add(a1.ToString());
				       ParaboleXGrafico.Add(b1.ToString());
				       ParaboleXGrafico.Add(c1.ToString());

				       grafico.Invalidate();
				       return stringone;

				}else{
						// Reached only when F and P coincide, since both earlier tests have
						// already failed.
						stringone = "The point and the focus point must not coincide in order to determinate at least one parabola.";
						return stringone;
				 }
			}



		}
		#endregion
		
				
		
		#region EseguiEsercizio_click
		
        /// <summary>
        /// Runs the exercise selected in operazionepunto by passing the chosen values to the
        /// matching solver. Each (double) cast unboxes an ArrayList item and throws
        /// InvalidCastException unless that item is a boxed double. Each list must hold at least as
        /// many entries as the case reads. An index outside 0 to 17 leaves Soluzione unchanged.
        /// </summary>
        private void eseguibutton_Click(object sender, EventArgs e)
		{
          // Both arms dispatch identically; the language of the output is decided inside each
          // solver through the same radio button.
          if(radioButtonita.Checked == true){
          // ita
				switch(operazionepunto.SelectedIndex)
				{
					// Indices 0 to 5 read only points, two coordinates per point, starting from
					// puntiscelti[0].
					case 0:
						// Assigning Rtf replaces the whole content of Soluzione with the new
						// solution.
						Soluzione.Rtf = inizio + fascio((double)puntiscelti[0],(double)puntiscelti[1]) + "}";
						break;
					case 1:
						Soluzione.Rtf = inizio + distanza((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 2:
						Soluzione.Rtf = inizio + asse((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 3:
						Soluzione.Rtf = inizio + retta((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 4:
						Soluzione.Rtf = inizio + puntomedio((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 5:
						Soluzione.Rtf = inizio + triangolopunti((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3],(double)puntiscelti[4],(double)puntiscelti[5])+ "}";
						break;
					case 6:
						// Indices 6 and 7 take one line as three coefficients from
						// rettescelte[0..2].
						Soluzione.Rtf = inizio + impesp((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2])+ "}";
						break;
					case 7:
						Soluzione.Rtf = inizio + espimp((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2])+ "}";
						break;
					case 8:
						// Indices 8 to 10 pair the line in rettescelte[0..2] with the point in
						// puntiscelti[0..1].
						Soluzione.Rtf = inizio + perpendicolare((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 9:
						Soluzione.Rtf = inizio + parallela((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 10:
						Soluzione.Rtf = inizio + distanzapuntoretta((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 11:
						// Takes two lines, i.e. six coefficients in rettescelte order.
						Soluzione.Rtf = inizio + intersezione2((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5])+ "}";
						break;
					case 12:
						// Indices 12 to 14 read three lines, i.e. nine coefficients.
						Soluzione.Rtf = inizio + areaperimetrorette((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5],(double)rettescelte[6],(double)rettescelte[7],(double)rettescelte[8])+ "}";
						break;
					case 13 :
						Soluzione.Rtf = inizio + intersezione3((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5],(double)rettescelte[6],(double)rettescelte[7],(double)rettescelte[8])+ "}";
						break;
					case 14:
						Soluzione.Rtf = inizio + baricentrorette((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5],(double)rettescelte[6],(double)rettescelte[7],(double)rettescelte[8])+ "}";
						break;
					case 15:
						// The coefficients come from parabolescelte[0..2].
						Soluzione.Rtf = inizio + studioparabola((double)parabolescelte[0],(double)parabolescelte[1],(double)parabolescelte[2]);
						break;
					case 16:
						// The first chosen point is passed as the vertex and the second as P.
						Soluzione.Rtf = inizio + parabolapuntovertice((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3]);
						break;
					case 17:
						// The first chosen point is passed as the focus and the second as P.
						Soluzione.Rtf = inizio + parabolapuntofuoco((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3]);
						break;
				}
			}else{
				switch(operazionepunto.SelectedIndex)
				{
					case 0:
						Soluzione.Rtf = inizio + fascio((double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 1:
						Soluzione.Rtf = inizio + distanza((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 2:
						Soluzione.Rtf = inizio + asse((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 3:
						Soluzione.Rtf = inizio + retta((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 4:
						Soluzione.Rtf = inizio + puntomedio((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3])+ "}";
						break;
					case 5:
						Soluzione.Rtf = inizio + triangolopunti((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3],(double)puntiscelti[4],(double)puntiscelti[5]) + "}";
						break;
					case 6:
						Soluzione.Rtf = inizio + impesp((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2])+ "}";
						break;
					case 7:
						Soluzione.Rtf = inizio + espimp((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2])+ "}";
						break;
					case 8:
						Soluzione.Rtf = inizio + perpendicolare((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 9:
						Soluzione.Rtf = inizio + parallela((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 10:
						Soluzione.Rtf = inizio + distanzapuntoretta((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)puntiscelti[0],(double)puntiscelti[1])+ "}";
						break;
					case 11:
						Soluzione.Rtf = inizio + intersezione2((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5])+ "}";
						break;
					case 12:
						Soluzione.Rtf = inizio + areaperimetrorette((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5],(double)rettescelte[6],(double)rettescelte[7],(double)rettescelte[8])+ "}";
						break;
					case 13 :
						Soluzione.Rtf = inizio + intersezione3((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5],(double)rettescelte[6],(double)rettescelte[7],(double)rettescelte[8])+ "}";
						break;
					case 14:
						Soluzione.Rtf = inizio + baricentrorette((double)rettescelte[0],(double)rettescelte[1],(double)rettescelte[2],(double)rettescelte[3],(double)rettescelte[4],(double)rettescelte[5],(double)rettescelte[6],(double)rettescelte[7],(double)rettescelte[8])+ "}";
						break;
					case 15:
						Soluzione.Rtf = inizio + studioparabola((double)parabolescelte[0],(double)parabolescelte[1],(double)parabolescelte[2]);
						break;
					case 16:
						Soluzione.Rtf = inizio + parabolapuntovertice((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3]);
						break;
					case 17:
						Soluzione.Rtf = inizio + parabolapuntofuoco((double)puntiscelti[0],(double)puntiscelti[1],(double)puntiscelti[2],(double)puntiscelti[3]);
						break;
				}
		}
		}
		
		#endregion
		
        
		/// <summary>
		/// Marks the mouse button as released by clearing the shared MousePremuto flag.
		/// </summary>
		private void Muovi_MouseUp_1(object sender, MouseEventArgs e)
		{
			MousePremuto = false;
		}
		
		#region RETTA
		
		/// <summary>
		/// Creates a random practice exercise. It picks a prompt, wipes the graph and the previous
		/// solution, and draws nine operands into the fields qw to df. It then writes into Var the
		/// operands that prompt needs. The chosen index stays in the field random.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
		  // coseda holds 15 prompts, at indices 0 to 14, matched one to one with the switch below.
		  // The repeated texts at 8–9 and 13–14 are told apart only by what each case writes into
		  // Var.
		  ArrayList coseda = new ArrayList();
		  coseda.Add( "Determinare il fascio per il punto ");
		  coseda.Add( "Determinare la distanza tra i due punti ");
		  coseda.Add( "Determinare la retta passante per i due punti ");
		  coseda.Add( "Determinare l'asse del segmento determinato dai punti ");
		  coseda.Add( "Determinare il punto medio del segmento determinato dai punti ");
		  coseda.Add( "Determinare il perimetro e l'area del triangolo individuato dai punti ");
		  coseda.Add( "Determinare la retta perpendicolare ");
		  coseda.Add( "Determinare la retta parallela ");
		  coseda.Add( "Convertire la retta ");
		  coseda.Add( "Convertire la retta ");
		  coseda.Add( "Determinare l'intersezione tra le rette ");
		  coseda.Add( "Determinare il perimetro e l'area del triangolo individuato dalle rette ");
		  coseda.Add( "Studiare la parabola di equazione ");
		  coseda.Add( "Determinare l'equazione della parabola dati un punto ");
		  coseda.Add( "Determinare l'equazione della parabola dati un punto ");
		  
		  Random ranindex = new Random();
		  // Next's upper bound is exclusive, so 0 to 14 covers every prompt; a new prompt also
		  // needs this bound raised and a new case added.
		  random = ranindex.Next(0,15);
		  determina.Text =  coseda[random].ToString() ;
		  
		  // All four graph lists are emptied before the Invalidate so the old drawings disappear;
		  // the parabola solvers only ever append to ParaboleXGrafico.
		  RetteXGrafico.Clear();
		  PuntiXGrafico.Clear();
		  LineeXGrafico.Clear();
		  ParaboleXGrafico.Clear();
		  grafico.Invalidate();
		  
		  Soluzione.Text = "";
		  
		  // The operands are drawn from the same generator as the index: a second Random made
		  // in the same tick would repeat its sequence.
		  Random ranmatrix = ranindex;
		  // Each operand lies in −30 to 29, since the upper bound is exclusive. Zero and repeated
		  // values can both occur.
		  qw = ranmatrix.Next(-30, 30);
	      we = ranmatrix.Next(-30, 30);
	      er = ranmatrix.Next(-30, 30);
	      rt = ranmatrix.Next(-30, 30);
	      ty = ranmatrix.Next(-30, 30);
		  ui = ranmatrix.Next(-30, 30);
		  op = ranmatrix.Next(-30, 30);
		  sd = ranmatrix.Next(-30, 30);
		  df = ranmatrix.Next(-30, 30); 
		  
		  // Each case uses only the operands its prompt needs; case 11 is the only one that uses
		  // all nine.
		  switch(random){
		  	case 1 :
		  		Var.Text = " A (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e B (" + er.ToString()+ ";" + rt.ToString()+ ")";
		  		break;
		  	case 0 :
		  		Var.Text = " A (" + qw.ToString()+ ";" + we.ToString()+ ")"; break;
		  	case 2 :
		  		Var.Text = " A (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e B (" + er.ToString()+ ";" + rt.ToString()+ ")";
		  		break;
		  	case 3 :
		  		Var.Text = " A (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e B (" + er.ToString()+ ";" + rt.ToString()+ ")";
		  		break;
		  	case 4 :
		  		Var.Text = " A (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e B (" + er.ToString()+ ";" + rt.ToString()+ ")";
		  		break;
		  	case 5 : 
		  		Var.Text = " A (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e B (" + er.ToString()+ ";" + rt.ToString()+ ")" + " e C (" + ty.ToString() + ";" + ui.ToString()+ ")";
		  		break;
		  	case 6 : 
		  		// For prompts 6 and 7 the line coefficients are qw, we and er, and the point is
		  		// (rt; ty).
		  		Var.Text = "a " + qw.ToString()+ "*x + (" + we.ToString()+ ")*y + (" + er.ToString()+ ") = 0 e passante per "
		  		+ " A(" + rt.ToString()+ "; " + ty.ToString()+ ")";
		  		break;
		  	case 7 :
		  		Var.Text = "a " + qw.ToString()+ "*x + (" + we.ToString()+ ")*y + (" + er.ToString()+ ") = 0 e passante per "
		  		+ " A(" + rt.ToString()+ "; " + ty.ToString()+ ")";
		  		break;
		  	case 8 : 
		  		Var.Text = qw.ToString()+ "*x + (" + we.ToString()+ ")*y + (" + er.ToString()+ ") = 0 implicita alla forma esplicita";
		  		break;	
		  	case 9 : 
		  		Var.Text = "y = (" + qw.ToString()+ ")*x + (" + we.ToString()+ ") esplicita alla forma implicita";
		  		break;
		  	case 10 :
		  		// The second line takes its coefficients as ui, ty and rt, the reverse of the
		  		// order in which they were drawn.
		  		Var.Text = "(" + qw.ToString()+ ")*x + (" + we.ToString()+ ")*y + (" + er.ToString()+ ") e " + 
		  		ui.ToString()+ "*x + (" + ty.ToString()+ ")*y + (" + rt.ToString()+ ") = 0";
		  		break;
		  	case 11 :
		  		Var.Text = "(" + qw.ToString()+ ")*x + (" + we.ToString()+ ")*y + (" + er.ToString()+ ") , " + 
		  		ui.ToString()+ "*x + (" + ty.ToString()+ ")*y + (" + rt.ToString()+ ") = 0 e (" + 
		  		op.ToString()+ ")*x + (" + sd.ToString()+ ")*y + (" + df.ToString()+ ") = 0";
		  		break;
		  	case 12 :
		  		Var.Text = "y = " + qw.ToString()+ "x^2 + (" + we.ToString()+ ")*x + (" + er.ToString()+ ")"; break;
		  	case 13 :
		  		// P is listed first here, then the vertex V (and the focus F in case 14).
		  		Var.Text = " P (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e il vertice V (" + er.ToString()+ ";" + rt.ToString()+ ")";
		  		break;
		  	case 14 :
		  		Var.Text = " P (" + qw.ToString()+ ";" + we.ToString()+ ")"
		  		+ " e il fuoco F (" + er.ToString()+ ";" + rt.ToString()+ ")";
		  		break;
		 }
		  
		  // The prompt and its values are shown, and eseguiesercizio is enabled, only after Var
		  // has been filled.
		  determina.Visible = true;
		  Var.Visible = true;
		  eseguiesercizio.Enabled = true;
		}
		
		#endregion
		
	}
}
