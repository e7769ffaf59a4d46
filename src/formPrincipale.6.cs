/*
 * Builds step-by-step RTF explanations, in Italian when radioButtonita is checked and in English
 * otherwise, for plane-geometry problems: a triangle's perimeter and area from three vertices, a
 * segment's midpoint, conversions between the explicit and implicit forms of a line, the
 * perpendicular or parallel through a point, and the distance from a point to a line. Numeric
 * results are rounded to the number of decimals in arrot.Value. Besides returning the text, most
 * routines queue shapes for the plot by appending to LineeXGrafico, PuntiXGrafico or RetteXGrafico
 * and then call grafico.Invalidate() so the panel repaints with the new entries. Intermediate
 * values go into form-level fields (ab, bc, ca, a, b, c, m1app, q1app, varx1, vary1), which each
 * call overwrites. The function-plot handlers share crFX and append flag/text pairs to funzioni
 * before invalidating PannelloGraficoFX.
 */
using System;
using System.Windows.Forms;
using HelpAI;
using MateControlLibrary;

namespace Math_DrataNor
{
	///<summary>
	///Classe formPrincipale che contiene le classi, le routine ed i metodi
	///dell'applicazione Math-Matrix
	///</summary>
	public partial class formPrincipale : Form 

	{
		//-----------------CLASSI E ROUTINE DEI CALCOLI--------------------------//
		/// <summary>
		/// Funzione per lo svolgimento del triangolo
		/// </summary>
		/// <param name="xa">coordinata x di A</param>
		/// <param name="ya">coordinata y di A</param>
		/// <param name="xb">coordinata x di B</param>
		/// <param name="yb">coordinata y di B</param>
		/// <param name="xc">coordinata x di C</param>
		/// <param name="yc">coordinata y di C</param>
		private string  triangolopunti(double xa,double ya,double xb,double yb,double xc,double yc)
		{
			// Every path assigns risultato exactly once at the start and then appends to it, so
			// the returned string is either one error sentence or the full chain of RTF steps.
			string risultato;
			if(radioButtonita.Checked==true)
			{
				// && binds tighter than ||, so each parenthesis-free group compares one pair of
				// vertices and any coincident pair is rejected. Three distinct but collinear
				// points pass this check; C then lies on line AB, d comes out 0 and the area is 0.
				if(yb==ya && xa==xb || yc==yb && xc==xb || yc==ya && xc==xa)
					risultato="Non inserire due o più punti coincidenti";
				else
				{
					// Six coordinate pairs are queued in the order A,B then C,B then A,C, so each
					// consecutive group of four values holds one side of the triangle.
					LineeXGrafico.Add(xa);
					LineeXGrafico.Add(ya);
					LineeXGrafico.Add(xb);
					LineeXGrafico.Add(yb);
					LineeXGrafico.Add(xc);
					LineeXGrafico.Add(yc);
					LineeXGrafico.Add(xb);
					LineeXGrafico.Add(yb);
					LineeXGrafico.Add(xa);
					LineeXGrafico.Add(ya);
					LineeXGrafico.Add(xc);
					LineeXGrafico.Add(yc);
					// Invalidate only schedules a repaint, so the segments queued above must
					// already be in the list at this point.
					grafico.Invalidate();
					risultato=MateControl.StringaRtf("Per calcolare il perimetro troviamo le distanze AB, BC e CA\\par con la formula della distanza tra due punti Distanza = Radq((Y#b-Y#a)^2+(X#b-X#a)^2\\par")+"\n";
					// Each side is rounded to arrot.Value decimals before it is reused. Math.Round
					// accepts only 0 to 15 digits. Example A(0,0), B(4,0), C(0,3): ab = 4, bc =
					// sqrt(16+9) = 5, ca = 3.
					ab=System.Math.Round(Math.Sqrt(Math.Pow(yb-ya,2)+Math.Pow(xb-xa,2)),(int)arrot.Value);
					bc=System.Math.Round(Math.Sqrt(Math.Pow(yb-yc,2)+Math.Pow(xb-xc,2)),(int)arrot.Value);
					ca=System.Math.Round(Math.Sqrt(Math.Pow(ya-yc,2)+Math.Pow(xa-xc,2)),(int)arrot.Value);
					// The perimeter is the sum of the already rounded sides and is not rounded
					// again. For the example above, 2p = 4+5+3 = 12.
					risultato=risultato+"Ottengo quindi AB = "+ab.ToString()+", BC = "+bc.ToString()+", CA = "+ca.ToString()+".\\par Ne faccio la somma e determino il perimetro della figura 2p = "+(ab+bc+ca).ToString()+"\\par\n";
					// The area uses AB as the base and the height CH, where CH is the distance
					// from C to line AB. The three branches below find a, b and c of that line in
					// the implicit form ax+by+c=0.
					risultato=risultato+MateControl.StringaRtf("Per quanto riguarda l'area assumo AB come base. Proietto C su di essa e individuo H, che determina l'altezza CH.\\par La formula (AB*CH)/2 mi permetterà di calcolare l'area.\\par Per calcolare CH applico, tra il punto C e la retta passante per AB, la formula della distanza punto retta\\par d = (|a*x#p+b*y#p+c|)/radq(a^2+b^2).\\par Il numeratore è dato dalla forma implicita della retta per AB. Per cominciare ne determino la forma esplicita e la converto.\\par")+"\n";
					// Horizontal AB gives y = ya, stored as 0x + 1y - ya = 0. Here c holds ya
					// first and is then negated. With the example A(0,0), B(4,0), this gives a=0,
					// b=1, c=0.
					if(yb==ya)
					{
						risultato=risultato+"In questo caso quest'ultima è parallela all'asse x.\\par La retta cercata è quindi y = "+ya;
						c=ya;
						risultato=risultato+"Sposto tutti i termini a sinistra, ottenendo 0x + 1y + ("+(-c).ToString()+") = 0";
						a=0;
						b=1;
						c=-c;
					}
					else
						if(xb==xa)
					{
						// Vertical AB has no slope, so x = xa becomes 1x + 0y - xa = 0. The order
						// of the tests matters: a coincident A and B was already rejected, so both
						// tests cannot hold here.
						risultato=risultato+"In questo caso la retta cercata è parallela all'asse y. Avremo quindi la retta x = "+xa;
						c=xa;
						risultato=risultato+"Sposto tutti i termini a sinistra, ottenendo 1x + 0y + ("+(-c).ToString()+") = 0";
						a=1;
						b=0;
						c=-c;
					}
					else
					{
						// The slope is rounded before q is derived from it, so q and the later
						// distance use the rounded slope. Example A(1,2), B(3,6): m = 4/2 = 2, q =
						// 2 - 2*1 = 0.
						m1app=(System.Math.Round((yb-ya)/(xb-xa),(int)arrot.Value));
						q1app=ya-m1app*(xa);
						risultato=risultato+"La retta esplicita è y = "+m1app.ToString()+"x + "+q1app.ToString()+"\\par\n";
						// y = mx + q is moved to the left as -mx + y - q = 0. For A(1,2), B(3,6)
						// this gives a=-2, b=1, c=0.
						c=-q1app;
						a=-m1app;
						b=1;
						risultato=risultato+"Sposto tutti i termini a sinistra, ottenendo "+a.ToString()+"x + y + ("+c.ToString()+") = 0\\par\n";
					}
					// In every branch above, a or b equals 1, so the denominator sqrt(a^2+b^2) is
					// at least 1. For the example triangle: d = |0*0 + 1*3 + 0| / 1 = 3.
					risultato=risultato+MateControl.StringaRtf("Fatto ciò inserisco i valori della retta implicita nella formula della distanza punto retta, \\par utilizzando come x#p ")+MateControl.StringaRtf("e y#p")+" le coordinate del punto C, ottenendo d = "+System.Math.Round((Math.Abs(a*xc+b*yc+c))/(Math.Sqrt(Math.Pow(a,2)+Math.Pow(b,2))),(int)arrot.Value).ToString()+"\\par\n";
					// The distance is recomputed here without rounding, multiplied by the rounded
					// ab and halved, then rounded once. Example: 4*3/2 = 6.
					risultato=risultato+"Trovata l'altezza CH utilizzo la formula dell'area, ottenendo come risultato "+System.Math.Round(((ab*Math.Abs(a*xc+b*yc+c))/(Math.Sqrt(Math.Pow(a,2)+Math.Pow(b,2))))/2,(int)arrot.Value).ToString();
				}
			}
			else
			{
				// The English branch repeats the Italian computation step for step, and only the
				// text differs. A change to the arithmetic or to the queued coordinates has to be
				// made in both branches.
				if(yb==ya && xa==xb || yc==yb && xc==xb || yc==ya && xc==xa)
					risultato="Do not insert coincident points";
				else
				{
					LineeXGrafico.Add(xa);
					LineeXGrafico.Add(ya);
					LineeXGrafico.Add(xb);
					LineeXGrafico.Add(yb);
					LineeXGrafico.Add(xc);
					LineeXGrafico.Add(yc);
					LineeXGrafico.Add(xb);
					LineeXGrafico.Add(yb);
					LineeXGrafico.Add(xa);
					LineeXGrafico.Add(ya);
					LineeXGrafico.Add(xc);
					LineeXGrafico.Add(yc);
					grafico.Invalidate();
					risultato=MateControl.StringaRtf("To calculate the perimeter we find the distances AB, BC e CA\\par with the formula Distance = Radq((Y#b-Y#a)^2+(X#b-X#a)^2\\par")+"\n";
					ab=System.Math.Round(Math.Sqrt(Math.Pow(yb-ya,2)+Math.Pow(xb-xa,2)),(int)arrot.Value);
					bc=System.Math.Round(Math.Sqrt(Math.Pow(yb-yc,2)+Math.Pow(xb-xc,2)),(int)arrot.Value);
					ca=System.Math.Round(Math.Sqrt(Math.Pow(ya-yc,2)+Math.Pow(xa-xc,2)),(int)arrot.Value);
					risultato=risultato+"We obtain AB = "+ab.ToString()+", BC = "+bc.ToString()+", CA = "+ca.ToString()+".\\par Summing them we determine the perimeter 2p = "+(ab+bc+ca).ToString()+"\\par\n";
					risultato=risultato+MateControl.StringaRtf("For what concerns the area, i use AB as base. I project C on it finding H, and the height CH.\\par The formula (AB*CH)/2 allows me to calculate the area.\\par To determine Ch I apply the formula of the distance between a point and a line\\par d = (|a*x#p+b*y#p+c|)/radq(a^2+b^2),\\par using the implicit form of the line. I convert the explicit form to the implicit one.\\par")+"\n";
					if(yb==ya)
					{
						risultato=risultato+"It's parallel to x axis.\\par Theline we are looking for is in the form y = "+ya;
						c=ya;
						risultato=risultato+"I move all the terms to the left, obtaing 0x + 1y + ("+(-c).ToString()+") = 0";
						a=0;
						b=1;
						c=-c;
					}
					else
						if(xb==xa)
					{
						risultato=risultato+"It's parallel to y axis.\\par Theline we are looking for is in the form x = "+xa;
						c=xa;
						risultato=risultato+"I move all the terms to the left, obtaing 1x + 0y + ("+(-c).ToString()+") = 0";
						a=1;
						b=0;
						c=-c;
					}
					else
					{
						m1app=(System.Math.Round((yb-ya)/(xb-xa),(int)arrot.Value));
						q1app=ya-m1app*(xa);
						risultato=risultato+"The explicit form line is y = "+m1app.ToString()+"x + "+q1app.ToString()+"\\par\n";
						c=-q1app;
						a=-m1app;
						b=1;
						risultato=risultato+"I move all the terms to the left, obtaing "+a.ToString()+"x + y + ("+c.ToString()+") = 0\\par\n";
					}
					risultato=risultato+MateControl.StringaRtf("Now, i put the values of the implicit form line in the formula of the distance point-line, \\par using as x#p ")+MateControl.StringaRtf("and y#p")+" the coordinates of the point C, obtaining d = "+System.Math.Round((Math.Abs(a*xc+b*yc+c))/(Math.Sqrt(Math.Pow(a,2)+Math.Pow(b,2))),(int)arrot.Value).ToString()+"\\par\n";
					risultato=risultato+"I can now calculate the area, obtaining "+System.Math.Round(((ab*Math.Abs(a*xc+b*yc+c))/(Math.Sqrt(Math.Pow(a,2)+Math.Pow(b,2))))/2,(int)arrot.Value).ToString();
				}
			}
			// The caller receives RTF text with \par breaks. The StringaRtf pieces turn the #
			// notation into the library's formatted form before they are joined.
			return risultato;
		}
		
		//Test per la gestione delle funzioni in C#
		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			// Editing the function text sets crFX to 1, and each drawing handler resets it to 0.
			// The draw button stays enabled only while the textbox is non-empty.
			crFX=1;
			if(funzione1.Text=="")
				disegnafx1.Enabled=false;
			else
				disegnafx1.Enabled=true;
		}

		private void textBox1_TextChanged_1(object sender, System.EventArgs e)
		{
			// Same rule as the handler above, but for funzione2 and its button disegnafx2.
			crFX=1;
			if(funzione2.Text=="")
				disegnafx2.Enabled=false;
			else
				disegnafx2.Enabled=true;
		}

		private void disegnafx1_Click(object sender, System.EventArgs e)
		{
			// crFX is reset before the panel is invalidated, so the repaint sees the cleared flag.
			crFX=0;
			PannelloGraficoFX.Invalidate();
			PannelloGraficoFX.Visible=true;
			// funzioni receives a pair of entries: the flag 1 followed by the expression text. The
			// draw handlers add flag 1, and the handlers that re-enable a button add flag 0 with
			// the same text.
			funzioni.Add(1);
			funzioni.Add(funzione1.Text);
			// Disabling the button keeps the same expression from being queued twice, until the
			// text is edited or the matching 0-flag handler runs.
			disegnafx1.Enabled=false;
		}

		private void disegnafx2_Click(object sender, System.EventArgs e)
		{
			crFX=0;
			PannelloGraficoFX.Invalidate();
			PannelloGraficoFX.Visible=true;
			funzioni.Add(1);
			funzioni.Add(funzione2.Text);
			disegnafx2.Enabled=false;
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
			// Same sequence as the draw handlers, but for funzione. It queues a 0-flag pair and
			// re-enables disegnafx instead of disabling it.
			crFX=0;
			PannelloGraficoFX.Invalidate();
			PannelloGraficoFX.Visible=true;
			funzioni.Add(0);
			funzioni.Add(funzione.Text);
			disegnafx.Enabled=true;
		}

		private void elimina2_Click(object sender, System.EventArgs e)
		{
			// Queues a 0-flag pair for funzione1's text and re-enables disegnafx1. Entries already
			// in funzioni are not removed here, because the list only grows.
			crFX=0;
			PannelloGraficoFX.Invalidate();
			PannelloGraficoFX.Visible=true;
			funzioni.Add(0);
			funzioni.Add(funzione1.Text);
			disegnafx1.Enabled=true;
		}

		private void elimina2_Click_1(object sender, System.EventArgs e)
		{
			// The funzione2 counterpart of the handler above. It pairs flag 0 with funzione2's
			// text and re-enables disegnafx2.
			crFX=0;
			PannelloGraficoFX.Invalidate();
			PannelloGraficoFX.Visible=true;
			funzioni.Add(0);
			funzioni.Add(funzione2.Text);
			disegnafx2.Enabled=true;
		}

		/// <summary>
		/// funzione che determina le coordinate del punto medio di un segmento
		/// </summary>
		/// <param name="xa">coordinata x del punto A</param>
		/// <param name="ya">coordinata y del punto A</param>
		/// <param name="xb">coordinata x del punto B</param>
		/// <param name="yb">coordinata y del punto B</param>
		private string  puntomedio(double xa,double ya, double xb, double yb)
		{
			string risultato;
			// The midpoint is the mean of each coordinate and is not rounded with arrot. Example
			// A(2,4), B(6,-2): x = (6+2)/2 = 4, y = (-2+4)/2 = 1, so M = (4;1).
			if(radioButtonita.Checked==true)
			{
				risultato="Determino il punto medio del segmento delimitato dai punti, applicando le due formule:\\par\n"+MateControl.StringaRtf("x=(x#2+x#1)/2 e y=(y#2+y#1)/2\\par")+"\n";
				risultato=risultato+"Ottengo così x = ("+xb.ToString()+" + ("+xa.ToString()+"))/ 2 e y=("+yb.ToString()+" + ("+ya.ToString()+"))/2\\par\n";
				varx1=(xb+xa)/2;
				vary1=(yb+ya)/2;
				risultato=risultato+"Trovo Punto Medio =("+varx1.ToString()+";"+vary1.ToString()+")";
				// Points are queued as triplets of label, x and y, so the plot can mark the
				// midpoint with "M".
				PuntiXGrafico.Add("M");
				PuntiXGrafico.Add(varx1);
				PuntiXGrafico.Add(vary1);
				grafico.Invalidate();
			}
			else
			{
				risultato="I determine the midpoint of the segment, delimited by the points, by applying the two formulas:\\par\n"+MateControl.StringaRtf("x=(x#2+x#1)/2 e y=(y#2+y#1)/2\\par")+"\n";
				risultato=risultato+"So I obtain x = ("+xb.ToString()+" + ("+xa.ToString()+"))/ 2 and y=("+yb.ToString()+" + ("+ya.ToString()+"))/2\\par\n";
				varx1=(xb+xa)/2;
				vary1=(yb+ya)/2;
				risultato=risultato+"I find the MidPoint =("+varx1.ToString()+";"+vary1.ToString()+")";
				PuntiXGrafico.Add("M");
				PuntiXGrafico.Add(varx1);
				PuntiXGrafico.Add(vary1);
				grafico.Invalidate();
			}
			return risultato;
		}

		/// <summary>
		/// Funzione di conversione dalla forma implicita di una retta alla forma esplicita
		/// </summary>
		/// <param name="a">coefficiente della x - forma implicita</param>
		/// <param name="b">coefficiente della y - forma implicita</param>
		/// <param name="c">termine noto - forma implicita</param> 
		private string  espimp(double a,double b,double c)
		{
			string risultato;
			// A line's implicit form needs a or b to be non-zero. The guard below rejects a = b =
			// 0, which is also what keeps the divisions below away from 0/0.
			if(radioButtonita.Checked==true)
			{
				if(a==b && b==0)
				{
					risultato="a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0.";
				}
				else
				{
					// The intermediate step keeps b as the coefficient of y. Example 2x + 4y - 8 =
					// 0 becomes 4y = (-2)x + (8).
					risultato="Per passare alla forma esplicita devo spostare tutti i termini eccetto la y a destra.\\par Lo faccio e ottengo "+b.ToString()+"y = ("+(-a).ToString()+")x + ("+(-c).ToString()+")\\par\n";
					// When b is non-zero, dividing by b gives the slope -a/b and the intercept
					// -c/b. For the example: y = (-0.5)x + (2). When b is 0, a is non-zero because
					// of the guard, so the vertical line is x = -c/a. Example 3x - 6 = 0 gives x =
					// (2).
					if(b!=0)risultato=risultato+"A questo punto devo dividere ogni coefficiente per quello di y.\\par Ottengo la forma esplicità della retta: y = ("+System.Math.Round(((-a)/b),(int)arrot.Value).ToString()+")x + ("+System.Math.Round(((-c)/b),(int)arrot.Value).ToString()+")";
					else
						risultato=risultato+"A questo punto, avendo y = 0, sposto nuovamente la x a sinistra e divido ogni termine per il suo coefficiente.\\par Ottengo la forma esplicità della retta: x = ("+System.Math.Round(((-c)/a),(int)arrot.Value).ToString()+")";
				}
			}
			else
			{
				if(a==b && b==0)
				{
					risultato="a and b of each line in an implicit formula can not be equal to 0";
				}
				else
				{
					risultato="To switch to the explicit formula I have to move all the terms, except for the y, to the right.\\par I do it and I obtain "+b.ToString()+"y = ("+(-a).ToString()+")x + ("+(-c).ToString()+")\\par\n";
					if(b!=0)risultato=risultato+"At this point I have to divide every coefficient by y.\\par I obtain the explicit form of the straight line: y = ("+System.Math.Round(((-a)/b),(int)arrot.Value).ToString()+")x + ("+System.Math.Round(((-c)/b),(int)arrot.Value).ToString()+")";
					else
						risultato=risultato+"Now that I have y = 0, I move the x to the left again and I divide each term by his coefficient.\\par I obtain the explicit form of the line: x = ("+System.Math.Round(((-c)/a),(int)arrot.Value).ToString()+")";
				}
			}
			return risultato;
		}

		/// <summary>
		/// Funzione di conversione dalla forma esplicita di una retta alla forma implicita
		/// </summary>
		/// <param name="a">coefficiente della x - forma implicita</param>
		/// <param name="b">coefficiente della y - forma implicita</param>
		/// <param name="c">termine noto - forma implicita</param> 
		private string  impesp(double a,double b,double c)
		{
			string risultato;
			// Nothing is computed here. The three coefficients are written back in the order a x +
			// b y + c = 0 without rounding, and only the a = b = 0 case is rejected.
			if(radioButtonita.Checked==true)
			{
				if(a==b && b==0)
				{
					risultato="a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0.";
				}
				else
				{
					risultato="Per passare alla forma implicita devo spostare tutti i termini a sinistra.\\par Lo faccio e ottengo "+a.ToString()+"x + ("+b.ToString()+")y + ("+c.ToString()+") = 0\\par\n";
				}
			}
			else
			{
				if(a==b && b==0)
				{
					risultato="a and b of each line in an implicit formula can not be equal to 0.";
				}
				else
				{
					risultato="To switch to the implicit form I have to move all the terms to the left.\\par I do it and I obtain "+a.ToString()+"x + ("+b.ToString()+")y + ("+c.ToString()+") = 0\\par\n";
				}
			}
			return risultato;
		}

		/// <summary>
		/// Funzione che determina la retta perpendicolare alla retta selezionata passante per un punto
		/// </summary>
		/// <param name="a1">coefficiente della x - forma implicita</param>
		/// <param name="b1">coefficiente della y - forma implicita</param>
		/// <param name="c1">termine noto - forma implicita</param> 
		/// <param name="x">coordinata x del punto</param>
		/// <param name="y">coordinata y del punto</param>
		private string  perpendicolare(double a1,double b1,double c1,double x,double y)
		{
			// Works on the implicit line a1x + b1y + c1 = 0 and the point (x, y). A vertical or
			// horizontal starting line is handled separately, because one of the two slopes
			// involved would be infinite.
			string risultato;
			if(radioButtonita.Checked==true)
			{
				if(a1==b1 && b1==0)
				{
					risultato="a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0.";
				}
				else
				{
					// b1 = 0 means a vertical line, whose perpendicular is the horizontal line y =
					// y_p.
					if(b1==0)
					{
						risultato="In questo caso la retta di partenza è parallela all'asse y,\\par La retta perpendicolare cercata è quindi di tipo y=k, parallela all'asse x.\\par\n";
						risultato=risultato+"Sostituisco a k la y del punto inserito determinando la retta y = ("+y.ToString()+")";
						// Lines are queued as four entries: the label "r" followed by a, b and c
						// of the implicit form. Here y = y_p is stored as 0, 1, -y.
						RetteXGrafico.Add("r");
						RetteXGrafico.Add(0d);
						RetteXGrafico.Add(1d);
						RetteXGrafico.Add(-y);
						grafico.Invalidate();
					}
					else
					{
						// a1 = 0 means a horizontal line, so the perpendicular is the vertical
						// line x = x_p, queued as 1, 0, -x.
						if(a1==0)
						{
							risultato="In questo caso la retta di partenza è parallela all'asse x,\\par quindi la retta perpendicolare non ha coefficiente angolare perchè parallela all'asse y.\\par La retta cercata è quindi di tipo x=k.\\par\n";
							risultato=risultato+"Sostituisco nell'equazione x=k la x del punto scelto.\\par\nDetermino quindi l'equazione della retta: x = ("+x.ToString()+")";
							RetteXGrafico.Add("r");
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(0d);
							RetteXGrafico.Add(-x);
							grafico.Invalidate();
						}
						else
						{
							// m1app keeps the unrounded slope -a1/b1 in both forms; the implicit
							// form only shows it rounded, so -1/m stays finite when m rounds to 0.
							if(formaesp.Checked==true)
							{
								risultato="Ho il coefficiente angolare della retta selezionata: m = "+(-a1/b1).ToString()+"\\par\n";
								m1app=(-a1/b1);
							}
							else
							{
								risultato="Devo determinare il coefficiente angolare della retta selezionata.\\par\n";
								risultato=risultato+"La converto in forma esplicita e trovo y = ("+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+")x + ("+System.Math.Round(((-c1)/b1),(int)arrot.Value).ToString()+")\\par Isolo m e trovo m = "+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+"\\par\n";
								m1app=(-a1)/b1;
							}
							// At this point a1 and b1 are both non-zero, so m is non-zero and -1/m
							// is finite. The formaesp check above only chooses the wording of the
							// explanation.
							risultato=risultato+"Il coefficiente angolare della retta perpendicolare (mp) sarà -1/m\\par\nLo determino e trovo mp = ("+System.Math.Round((-1/m1app),(int)arrot.Value).ToString()+")\\par\n";
							risultato=risultato+"Sostituisco ora le coordinate del punto inserito nell'equazione di una retta\\par\n"+MateControl.StringaRtf("usando mp come nuovo coefficiente angolare. Ottengo y#p = mp(x#p) + q\\par")+"\nSemplifico e ottengo q.\\par\nLa retta finale perpendicolare al segmento sarà:\\par\n";
							// q = y_p - mp*x_p. Example: line x - y = 0 (m = 1) and point (2,3)
							// give mp = -1 and q = 3 + 2 = 5, so y = -x + 5.
							risultato=risultato+"y = "+System.Math.Round((-1/m1app),(int)arrot.Value).ToString()+"x + ("+System.Math.Round((y-(-1/m1app)*x),(int)arrot.Value)+")";
							RetteXGrafico.Add("r");
							// y = mp x + q is queued as -mp, 1, -q. For the example, that is 1, 1,
							// -5, which is x + y - 5 = 0. Both mp and q are rounded to arrot.Value
							// decimals before they are queued.
							RetteXGrafico.Add(-System.Math.Round((-1/m1app),(int)arrot.Value));
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(-System.Math.Round((y-(-1/m1app)*x),(int)arrot.Value));
							grafico.Invalidate();
						}
					}
				}
			}
			else
			{
				// English mirror of the perpendicular branch above. The arithmetic and the queued
				// entries must stay identical in both.
				if(a1==b1 && b1==0)
				{
					risultato="a and b of each line in an implicit formula can not be equal to 0.";
				}
				else
				{
					if(b1==0)
					{
						risultato="In this case the starting line is parallel to the Y axis\\par The perpendicular line we found is with the formula x=k, parallel to the X axis.\\par\n";
						risultato=risultato+"I substitute the k for the y of the inserted point so I determine the line y = ("+y.ToString()+")";
						RetteXGrafico.Add("r");
						RetteXGrafico.Add(0d);
						RetteXGrafico.Add(1d);
						RetteXGrafico.Add(-y);
						grafico.Invalidate();
					}
					else
					{
						if(a1==0)
						{
							risultato="In this case the starting line is parallel to the X axis,\\par so the perpendicular line does not have a slope because it is parallel to the Y axis.\\par The line we found is with the formula x = k.\\par\n";
							risultato=risultato+"In the equation x=k I substitute the x of the chosen point.\\par\nSo I determine the equation of the line: x = ("+x.ToString()+")";
							RetteXGrafico.Add("r");
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(0d);
							RetteXGrafico.Add(-x);
							grafico.Invalidate();
						}
						else
						{
							if(formaesp.Checked==true)
							{
								risultato="I have the slope of the selected line: m = "+(-a1/b1).ToString()+"\\par\n";
								m1app=(-a1/b1);
							}
							else
							{
								risultato="I've to find the slope of the selected straight line.\\par\n";
								risultato=risultato+"I convert it in the explicit form and I find y = ("+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+")x + ("+System.Math.Round(((-c1)/b1),(int)arrot.Value).ToString()+")\\par I isolate the m and I find m = "+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+"\\par\n";
								m1app=(-a1)/b1;
							}
							risultato=risultato+"The slope of the perpendicular line (mp) will be -1/m\\par\nI determine it and I find mp = ("+System.Math.Round((-1/m1app),(int)arrot.Value).ToString()+")\\par\n";
							risultato=risultato+"Now I substitute the inserted coordinates of the point in the equation of the line\\par\n"+MateControl.StringaRtf("using mp as the new slope. I obtain y#p = mp(x#p) + q\\par")+"\nI simplify and I obtain q.\\par\nThe final perpendicular line at the segment will be:\\par\n";
							risultato=risultato+"y = "+System.Math.Round((-1/m1app),(int)arrot.Value).ToString()+"x + ("+System.Math.Round((y-(-1/m1app)*x),(int)arrot.Value)+")";
							RetteXGrafico.Add("r");
							RetteXGrafico.Add(-System.Math.Round((-1/m1app),(int)arrot.Value));
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(-System.Math.Round((y-(-1/m1app)*x),(int)arrot.Value));
							grafico.Invalidate();
						}
					}
				}
			}
			return risultato;
		}

		/// <summary>
		/// Funzione che determina la retta parallela al segmento selezionato passante per un punto
		/// </summary>
		/// <param name="a1">coefficiente della x - forma implicita</param>
		/// <param name="b1">coefficiente della y - forma implicita</param>
		/// <param name="c1">termine noto - forma implicita</param> 
		/// <param name="x">coordinata x del punto</param>
		/// <param name="y">coordinata y del punto</param>
		private string parallela(double a1,double b1,double c1,double x,double y)
		{
			// Same structure as the perpendicular routine, but the new line keeps the starting
			// line's slope, so it passes through (x, y) with the same direction.
			string risultato;
			if(radioButtonita.Checked==true)
			{
				if(a1==b1 && b1==0)
				{
					risultato="a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0.";
				}
				else
				{
					// b1 = 0 means a vertical starting line. The parallel through the point is
					// therefore x = x_p.
					if(b1==0)
					{
						risultato="In questo caso la retta di partenza è parallela all'asse y,\\par La retta parallela cercata è quindi di tipo x=k, parallela all'asse y.\\par\n";
						risultato=risultato+"Sostituisco a k la x del punto inserito determinando la retta x = ("+x.ToString()+")";
						// x = k is queued as 1, 0, -k.
						RetteXGrafico.Add("r");
						RetteXGrafico.Add(1d);
						RetteXGrafico.Add(0d);
						RetteXGrafico.Add(-x);
						grafico.Invalidate();
					}
					else
					{
						if(a1==0)
						{
							risultato="In questo caso la retta di partenza è parallela all'asse y,\\par quindi la retta parallela non ha coefficiente agolare perchè anch'essa parallela all'asse y.\\par La retta cercata è quindi di tipo y=k.\\par\n";
							risultato=risultato+"Sostituisco nell'equazione y=k la y del punto scelto.\\par\nDetermino quindi l'equazione della retta: y = ("+y.ToString()+")";
							// With a1 = 0 the starting line is horizontal, and the result is the
							// horizontal line y = y_p, queued as 0, 1, -y.
							RetteXGrafico.Add("r");
							RetteXGrafico.Add(0d);
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(-y);
							grafico.Invalidate();
						}
						else
						{
							if(formaesp.Checked==true)
							{
								risultato="Ho il coefficiente angolare della retta selezionata: m = "+(-a1/b1).ToString()+"\\par\n";
								m1app=(-a1/b1);
							}
							else
							{
								risultato="Devo determinare il coefficiente angolare della retta selezionata.\\par\n";
								risultato=risultato+"La converto in forma esplicita e trovo y = ("+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+")x + ("+System.Math.Round(((-c1)/b1),(int)arrot.Value).ToString()+")\\par Isolo m e trovo m = "+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+"\\par\n";
								// The slope here is rounded before q is computed from it. In the
								// explicit-form case above it stays unrounded, so q can differ in
								// its last digits between the two modes.
								m1app=System.Math.Round(((-a1)/b1),(int)arrot.Value);
							}
							risultato=risultato+"Il coefficiente angolare della retta parallela sarà uguale a quest'ultimo.\\par\n";
							risultato=risultato+"Sostituisco ora le coordinate del punto inserito nell'equazione di una retta\\par\n"+MateControl.StringaRtf("usando m come coefficiente angolare. Ottengo y#p = m(x#p) + q\\par")+"\nSemplifico e ottengo q.\\par\nLa retta finale perpendicolare al segmento sarà:\\par\n";
							// q = y_p - m*x_p. Example: 2x - y + 1 = 0 (m = 2) and point (1,5)
							// give q = 5 - 2 = 3, so y = 2x + 3.
							risultato=risultato+"y = "+System.Math.Round(m1app,(int)arrot.Value).ToString()+"x + ("+System.Math.Round((y-m1app*x),(int)arrot.Value)+")";
							RetteXGrafico.Add("r");
							// Queued as -m, 1, -q, which is -2, 1, -3 for the example.
							RetteXGrafico.Add(-System.Math.Round(m1app,(int)arrot.Value));
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(-System.Math.Round((y-(m1app)*x),(int)arrot.Value));
							grafico.Invalidate();
						}
					}
				}
			}
			else
			{
				// English mirror of the parallel branch above. The computations and the queued
				// line entries match it exactly.
				if(a1==b1 && b1==0)
				{
					risultato="a and b of each line in an implicit formula can not be equal to 0.";
				}
				else
				{
					if(b1==0)
					{
						risultato="In this case the starting straight line is parallel to the y axis,\\par therefore the searched parallel straight line is of type x=k, parallel to the y axis.\\par\n";
						risultato=risultato+"I substitute k with the x of the inserted point determining the straight line x = ("+x.ToString()+")";
						RetteXGrafico.Add("r");
						RetteXGrafico.Add(1d);
						RetteXGrafico.Add(0d);
						RetteXGrafico.Add(-x);
						grafico.Invalidate();
					}
					else
					{
						if(a1==0)
						{
							risultato="In this case the starting straight line is parallel to y axis, so the perpendicular straight line has not an angular coefficient because it is parallel to y axis. The searched straight line is then of  type y=k.\\par\n";
							risultato=risultato+"In the equation  y=k I replace with the y of the selected point.\\par\nI determine the equation of the straight line:  y = ("+y.ToString()+")";
							RetteXGrafico.Add("r");
							RetteXGrafico.Add(0d);
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(-y);
							grafico.Invalidate();
						}
						else
						{
							if(formaesp.Checked==true)
							{
								risultato="I have the angular coefficient of the selected straight line: m = "+(-a1/b1).ToString()+"\\par\n";
								m1app=(-a1/b1);
							}
							else
							{
								risultato="I have to determine the angular coefficient of the selected straight line.\\par\n";
								risultato=risultato+"I convert it into explicit form and I find y = ("+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+")x + ("+System.Math.Round(((-c1)/b1),(int)arrot.Value).ToString()+")\\par I isolate m and I find m = "+System.Math.Round(((-a1)/b1),(int)arrot.Value).ToString()+"\\par\n";
								m1app=System.Math.Round(((-a1)/b1),(int)arrot.Value);
							}
							risultato=risultato+"The angular coefficient of the parallel straight line will be equal to the latter.\\par\n";
							risultato=risultato+"I replace now the coordinates of the  inserted point in the equation of a straight line\\par\n"+MateControl.StringaRtf("using m as angular coefficient. I get y#p = m(x#p) + q\\par")+"\nI simplify and I get q.\\par\nThe final straight line perpendicular to the segment will be:\\par\n";
							risultato=risultato+"y = "+System.Math.Round(m1app,(int)arrot.Value).ToString()+"x + ("+System.Math.Round((y-m1app*x),(int)arrot.Value)+")";
							RetteXGrafico.Add("r");
							RetteXGrafico.Add(-System.Math.Round(m1app,(int)arrot.Value));
							RetteXGrafico.Add(1d);
							RetteXGrafico.Add(-System.Math.Round((y-(m1app)*x),(int)arrot.Value));
							grafico.Invalidate();
						}
					}
				}
			}
			return risultato;
		}

		/// <summary>
		/// Funzione che calcola la distanza tra un punto e una retta
		/// </summary>
		/// <param name="a1">coefficiente della x - forma implicita</param>
		/// <param name="b1">coefficiente della y - forma implicita</param>
		/// <param name="c1">termine noto - forma implicita</param> 
		/// <param name="x">coordinata x del punto</param>
		/// <param name="y">coordinata y del punto</param>
		private string  distanzapuntoretta(double a1,double b1,double c1,double x,double y)
		{
			string risultato;
			// The guard below rejects a1 = b1 = 0, which is exactly the case where sqrt(a1^2+b1^2)
			// would be 0. Unlike the other routines, this one adds nothing to the plot.
			if(radioButtonita.Checked==true)
			{
				if(a1==b1 && b1==0)
				{
					risultato="a e b di ogni retta in forma implicita non possono essere entrambi uguali a 0.";
				}
				else
				{
					risultato=MateControl.StringaRtf("Applico la formula della distanza punto retta d = (|a*x#p+b*y#p+c|)/radq(a^2+b^2).\\par Il numeratore è dato dalla forma implicita della retta, vale a dire ")+a1.ToString()+" * x + ("+b1.ToString()+") * y + ("+c1.ToString()+") = 0.\\par\n";
					// d = |a1*x + b1*y + c1| / sqrt(a1^2 + b1^2), rounded once at the end.
					// Example: 3x + 4y - 10 = 0 and point (0,0) give |-10| / 5 = 2.
					risultato=risultato+MateControl.StringaRtf("Inserisco i valori di a, b e c della retta nella formula della distanza punto retta, \\par utilizzando come x#p ")+MateControl.StringaRtf("e y#p")+" le coordinate del punto C, ottenendo d = "+System.Math.Round((Math.Abs(a1*x+b1*y+c1))/(Math.Sqrt(Math.Pow(a1,2)+Math.Pow(b1,2))),(int)arrot.Value).ToString()+"\\par\n";
				}
			}
			else
			{
				// Same computation as the Italian branch, with English wording.
				if(a1==b1 && b1==0)
				{
					risultato="a and b of each straight line in implicit form cannot be both equal to 0.";
				}
				else
				{
					risultato=MateControl.StringaRtf("I apply the formula of the straight line point distance d = (|a*x#p+b*y#p+c|)/radq(a^2+b^2).\\par The numerator is given by the implicit form of the straight line, that means ")+a1.ToString()+" * x + ("+b1.ToString()+") * y + ("+c1.ToString()+") = 0.\\par\n";
					risultato=risultato+MateControl.StringaRtf("I insert the  values of a, b and c of the straight line in the formula\\par  of the straight line point distance, using as x#p")+MateControl.StringaRtf("and y#p")+" the coordinates of point C, obtaining d = "+System.Math.Round((Math.Abs(a1*x+b1*y+c1))/(Math.Sqrt(Math.Pow(a1,2)+Math.Pow(b1,2))),(int)arrot.Value).ToString()+"\\par\n";
				}
			}
			// Returns either the rejection message or the two-paragraph RTF derivation ending with
			// d.
			return risultato;
		}
	}
}
