using System;
using System.Windows.Forms;
using System.Timers;

namespace Math_DrataNor
{
    public partial class formPrincipale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the exercise chosen by random. Each case appends a label and then its numbers to
        /// the graph lists, and then shows the solution text. A value of random outside 0 to 14
        /// matches no case and does nothing. The lists are only appended to here, never cleared, so
        /// repeated clicks add more entries.
        /// </summary>
        private void eseguiesercizio_Click(object sender, EventArgs e) //METODO DEL CLICK DEL BOTTONE ESEGUI ESERCIZIO
        {
            switch (random) //INIZIO SWITCH
            {
                // Each point is stored as a label followed by its x and y, so a reader of
                // PuntiXGrafico steps through the list in groups of three.
                case 1://CASO 1:DISTANZA DI DUE PUNTI
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);//SALVA quw,we,er,rt
                    // The RTF text is built as inizio, then the case result, then a closing "}".
                    // So each case method returns only the body text.
                    Soluzione.Rtf = inizio + (distanza(qw, we, er, rt)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 0://CASO ZERO: FASCIO DI RETTE
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);//SALVA quw,we
                    Soluzione.Rtf = inizio + (fascio(qw, we)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 2:////CASO 2: RETTA PASSANTE PER DUE PUNTI
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);//SALVA quw,we,er,rt
                    Soluzione.Rtf = inizio + (retta(qw, we, er, rt)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 3://CASO 3: ASSE DI UN SEGMENTO
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);//SALVA quw,we,er,rt
                    Soluzione.Rtf = inizio + (asse(qw, we, er, rt)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 4://CASO 4: PUNTO MEDIO SEGMENTO PASSANTE PER DUE PUNTI
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);//SALVA quw,we,er,rt
                    Soluzione.Rtf = inizio + (puntomedio(qw, we, er, rt)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 5://CASO 5: AREA E PERIMETRO DI UN TRIANGOLO ATTRAVERSO PUNTI
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);
                    PuntiXGrafico.Add("C");
                    PuntiXGrafico.Add(ty);
                    PuntiXGrafico.Add(ui);//SALVA quw,we,er,rt,ty,ui
                    Soluzione.Rtf = inizio + (triangolopunti(qw, we, er, rt, ty, ui)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 6://CASO 6: RETTA PERPENDICOLARE
                    PuntiXGrafico.Add("A");
                    // In this case the point comes from rt, ty and the line from qw, we, er. Here
                    // qw is a line coefficient, not the x of point A.
                    PuntiXGrafico.Add(rt);
                    PuntiXGrafico.Add(ty);
                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add(qw);
                    RetteXGrafico.Add(we);
                    RetteXGrafico.Add(er);//SALVA quw, we, er, rt, ty
                    Soluzione.Rtf = inizio + (perpendicolare(qw, we, er, rt, ty)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 7://CASO 7: RETTA PARALLELA
                    PuntiXGrafico.Add("A");
                    // The same split as case 6: rt, ty make point A and qw, we, er make line r.
                    PuntiXGrafico.Add(rt);
                    PuntiXGrafico.Add(ty);
                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add(qw);
                    RetteXGrafico.Add(we);
                    RetteXGrafico.Add(er);//SALVA quw, we, er, rt, ty       
                    Soluzione.Rtf = inizio + (parallela(qw, we, er, rt, ty)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 8://CASO 8: IMPLICITA --> ESPLICITA
                    // Lines are stored as a label followed by three numbers, so a reader of
                    // RetteXGrafico steps through the list in groups of four. Only qw, we, er are
                    // used in this case.
                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add(qw);
                    RetteXGrafico.Add(we);
                    RetteXGrafico.Add(er);//SALVA quw, we, er,no rt,no ty
                    Soluzione.Rtf = inizio + (espimp(qw, we, er)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 9://CASO 9: ESPLICITA --> IMPLICITA
                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add(-qw);
                    RetteXGrafico.Add(1d);
                    RetteXGrafico.Add(-we);//SALVA quw, we
                    Soluzione.Rtf = inizio + (impesp(-qw, 1, -we)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 10://CASO 10: INTERSEZIONE 2 RETTE
                    RetteXGrafico.Add("r");
                    // Line r is stored as ui, ty, rt, in the reverse of the order the values are
                    // passed to intersezione2. Line s keeps qw, we, er.
                    RetteXGrafico.Add(ui);
                    RetteXGrafico.Add(ty);
                    RetteXGrafico.Add(rt);
                    RetteXGrafico.Add("s");
                    RetteXGrafico.Add(qw);
                    RetteXGrafico.Add(we);
                    RetteXGrafico.Add(er);//SALVA quw, we, er, ui,ty,rt
                    Soluzione.Rtf = inizio + (intersezione2(qw, we, er, ui, ty, rt)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 11://CASO 11: AREA E PERIMETRO TRIANGOLO DATE TRE RETTE
                    RetteXGrafico.Add("r");
                    // The same layout as case 10: r takes ui, ty, rt, s takes qw, we, er, and t
                    // takes op, sd, df.
                    RetteXGrafico.Add(ui);
                    RetteXGrafico.Add(ty);
                    RetteXGrafico.Add(rt);
                    RetteXGrafico.Add("s");
                    RetteXGrafico.Add(qw);
                    RetteXGrafico.Add(we);
                    RetteXGrafico.Add(er);
                    RetteXGrafico.Add("t");
                    RetteXGrafico.Add(op);
                    RetteXGrafico.Add(sd);
                    RetteXGrafico.Add(df);//SALVA quw, we, er,ui,ty,rt,op,sd,df
                    Soluzione.Rtf = inizio + (areaperimetrorette(qw, we, er, ui, ty, rt, op, sd, df)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 12://CASO 12: STUDIO PARABOLA
                    // A parabola is stored as a label and three numbers in ParaboleXGrafico, in
                    // the same layout as lines.
                    ParaboleXGrafico.Add("p");
                    ParaboleXGrafico.Add(qw);
                    ParaboleXGrafico.Add(we);
                    ParaboleXGrafico.Add(er);//SALVA quw, we, er
                    Soluzione.Rtf = inizio + (studioparabola(qw, we, er)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 13://CASO 13: PARABOLA DATO PUNTO E VERTICE
                    PuntiXGrafico.Add("P");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("V");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);//SALVA quw, we, er, rt
                    // The vertex coordinates er, rt go in first and the point qw, we second. This
                    // is the reverse of the order stored for the graph, where P comes before V.
                    Soluzione.Rtf = inizio + (parabolapuntovertice(er, rt, qw, we)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
                case 14://CASO 14: PARABOLA DATO PUNTO E FUOCO
                    PuntiXGrafico.Add("P");
                    PuntiXGrafico.Add(qw);
                    PuntiXGrafico.Add(we);
                    PuntiXGrafico.Add("F");
                    PuntiXGrafico.Add(er);
                    PuntiXGrafico.Add(rt);//SALVA quw, we, er, rt
                    // As in case 13, the focus er, rt is passed before the point qw, we, while the
                    // graph list stores P first.
                    Soluzione.Rtf = inizio + (parabolapuntofuoco(er, rt, qw, we)) + "}";//ESEGUI IL METODO DEL CASO E VISUALIZZA NELLA RICHTEXTBOX
                    break;
            }//FINE SWITCH
            grafico.Invalidate();
        }//FINE METODO

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
