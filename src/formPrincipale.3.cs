/*
 * Handles part of the main form: switching tabs, choosing a geometry operation and plotting a
 * typed function. Choosing an operation in operazionepunto clears and refills puntiscelti,
 * rettescelte and parabolescelte with input numbers. It also refills PuntiXGrafico, RetteXGrafico
 * and ParaboleXGrafico with a name followed by coordinates or coefficients, then repaints grafico.
 * Function plotting runs through the list funzioni and the flag crFX: disegnafx_Click appends a
 * flag and an expression and sets crFX to 0, and pannellograficofx_Paint draws only while crFX is
 * 0. Editing the expression sets crFX to 1 again. cramery returns the y of two lines'
 * intersection, rounded to the digits set in arrot.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using MateControlLibrary;
using System.Drawing;
using System.Drawing.Drawing2D;
using HelpAI;

namespace Math_DrataNor {
    /// <summary>
    /// Description of formPrincipale.
    /// </summary>
    public partial class formPrincipale : Form {
        /// <summary>
        /// Runs when the tab is entered and is also called from fxtab_Enter. It empties the
        /// rich-text solution box before hiding it and imprecisioni, so old text does not reappear
        /// when tabPage2_Enter makes them visible again.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e) {
            Soluzione.Rtf = "";
            Soluzione.Visible = false;
            imprecisioni.Visible = false;
        }
        
        /// <summary>
        /// Restores visibility only, not content, because tabPage3_Enter has already erased the
        /// text. fxtab_Leave calls this directly instead of relying on a tab event.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e) {
            Soluzione.Visible = true;
            imprecisioni.Visible = true;
        }
                
        /// <summary>
        /// Solves for y in the pair a·x + b·y + c = 0 and a1·x + b1·y + c1 = 0, with the constant
        /// terms on the left; this is why the numerator is negated. Example: x + y − 3 = 0 and x −
        /// y − 1 = 0 give a determinant of 1·(−1) − 1·1 = −2 and a numerator of −(1·(−1) − 1·(−3))
        /// = −2, so y = 1.
        /// </summary>
        double cramery(double a, double b, double c, double a1, double b1, double c1) {
            double determinante;
            double numeratorey;
            double valorey;
            // This is zero when the two lines are parallel or the same. Double division by zero
            // then yields infinity or NaN instead of throwing, and Math.Round returns those values
            // unchanged.
            determinante = a * b1 - b * a1;
            numeratorey = -(a * c1 - a1 * c);
            // The decimal in arrot is truncated to an int and used as the count of fractional
            // digits. Math.Round throws ArgumentOutOfRangeException if that count is below 0 or
            // above 15.
            valorey = Math.Round(numeratorey / determinante, (int)arrot.Value);
            return valorey;
        }
                
        /// <summary>
        /// Hover swap: entering pictureBox3 hides it, and close_MouseLeave shows it again when the
        /// pointer leaves whichever control that handler is attached to.
        /// </summary>
        void pictureBox3_MouseEnter(object sender, EventArgs e) {
            pictureBox3.Visible = false;
        }
        
        /// <summary>
        /// Counterpart of pictureBox3_MouseEnter. Without it, pictureBox3 would stay hidden after
        /// the first hover.
        /// </summary>
        void close_MouseLeave(object sender, EventArgs e) {
            pictureBox3.Visible = true;
        }

        /// <summary>
        /// Rebuilds the input state for the chosen operation. It clears the seven lists and hides
        /// the optional panels, then each case shows the panels it needs and copies the current
        /// control values into the lists. The lists are a snapshot taken at selection time, and
        /// this handler does not refresh them when the controls change later. An index outside
        /// 0–17, including −1 when nothing is selected, matches no case and leaves the lists empty
        /// and those panels hidden.
        /// </summary>
        void operazionepunto_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing first matters because every case only appends. Without it, values from the
            // previous operation would sit in front of the new ones.
            puntiscelti.Clear();
            rettescelte.Clear();
            parabolescelte.Clear();
            
            // Every optional panel starts hidden, and each case turns on only the panels it reads.
            // The two form radio buttons start visible, and only cases 6 and 7 hide them.
            panelsfondorette.Visible = false;
            panelsfondopunti.Visible = false;
            panelsfondoparabole.Visible = false;
            panela.Visible = false;
            panelb.Visible = false;
            panelc.Visible = false;
            panelr.Visible = false;
            panels.Visible = false;
            panelt.Visible = false;
            panelre.Visible = false;
            panelse.Visible = false;
            panelte.Visible = false;
            py.Visible = false;
            qy.Visible = false;
            formaimp.Visible = true;
            formaesp.Visible = true;
            // LineeXGrafico is cleared here, but no case below adds to it, so it is empty once
            // this handler finishes.
            PuntiXGrafico.Clear();
            RetteXGrafico.Clear();
            ParaboleXGrafico.Clear();
            LineeXGrafico.Clear();

            // Point captions default to A and B, and cases 16 and 17 overwrite them. Adding a char
            // to an empty string produces a one-character string.
            label25.Text = 'A' + "";
            label11.Text = 'B' + "";
            eseguibutton.Visible = true;
            // Layouts: puntiscelti holds flat x, y pairs, while rettescelte and parabolescelte
            // hold flat coefficient triples. In the XGrafico lists a name string precedes each
            // group, so each point entry takes three items and each line or parabola entry takes
            // four.
            switch (operazionepunto.SelectedIndex) {

                case 0:        //punto medio      
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panelpunti.Visible = true;
                    panela.Visible = true;

                    // Point A alone is recorded: two numbers in puntiscelti and three items, "A",
                    // xa and ya, in PuntiXGrafico.
                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);

                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(xa.Value);
                    PuntiXGrafico.Add(ya.Value);
                    break;
                case 1:        //punto medio 2

                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;

                    // Appending A's numbers before B's gives puntiscelti = [xa, ya, xb, yb], the
                    // same order that cases 2 to 4 produce.
                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);

                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(xa.Value);
                    PuntiXGrafico.Add(ya.Value);

                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);

                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(xb.Value);
                    PuntiXGrafico.Add(yb.Value);

                    break;
                case 2:        //distanza

                    // Cases 2, 3 and 4 share identical handling: the A and B panels are shown, and
                    // both points are stored as [xa, ya, xb, yb] plus two named entries for
                    // drawing.
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;

                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);
                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);


                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(xa.Value);
                    PuntiXGrafico.Add(ya.Value);

                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(xb.Value);
                    PuntiXGrafico.Add(yb.Value);
                    break;
                case 3:        //simmetria

                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;

                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);
                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);

                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(xa.Value);
                    PuntiXGrafico.Add(ya.Value);

                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(xb.Value);
                    PuntiXGrafico.Add(yb.Value);

                    break;
                case 4:        //divisione segmento

                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;

                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);
                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);

                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(xa.Value);
                    PuntiXGrafico.Add(ya.Value);

                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(xb.Value);
                    PuntiXGrafico.Add(yb.Value);
                    break;

                case 5:        //baricentro triangolo
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelc.Visible = true;
                    panelpunti.Visible = true;

                    // Three vertices give six numbers. For example, A(0,0), B(3,0), C(0,3) yields
                    // puntiscelti = [0, 0, 3, 0, 0, 3].
                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);
                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);
                    puntiscelti.Add((double)xc.Value);
                    puntiscelti.Add((double)yc.Value);
                    
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add(xa.Value);
                    PuntiXGrafico.Add(ya.Value);

                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add(xb.Value);
                    PuntiXGrafico.Add(yb.Value);

                    PuntiXGrafico.Add("C");
                    PuntiXGrafico.Add(xc.Value);
                    PuntiXGrafico.Add(yc.Value);
                    break;
                case 6:        //ricerca retta c
                    // This case always reads the explicit-form inputs era and erc, whatever
                    // formaesp says.
                    panelsfondopunti.Visible = false;
                    panelsfondorette.Visible = true;
                    panelre.Visible = true;
                    panelrette.Visible = true;


                    // The line y = era·x + erc is rewritten as −era·x + 1·y − erc = 0 and stored
                    // as the triple (a, b, c). For y = 2x + 3 that gives (−2, 1, −3), which
                    // matches the a·x + b·y + c = 0 form that cramery expects.
                    rettescelte.Add(((double)era.Value * (-1)));
                    rettescelte.Add(1d);
                    rettescelte.Add((double)erc.Value * (-1));

                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add((double)era.Value * (-1));
                    RetteXGrafico.Add(1d);
                    RetteXGrafico.Add((double)erc.Value * (-1));


                    // The explicit/implicit choice does not apply to cases 6 and 7, so both radio
                    // buttons are hidden.
                    formaesp.Visible = false;
                    formaimp.Visible = false;
                    break;

                case 7:        //ricerca retta
                    panelsfondopunti.Visible = false;
                    panelsfondorette.Visible = true;
                    panelr.Visible = true;
                    panelrette.Visible = true;

                    // Implicit-form coefficients are stored exactly as entered, in the order ra,
                    // rrb, rc.
                    rettescelte.Add((double)ra.Value);
                    rettescelte.Add((double)rrb.Value);
                    rettescelte.Add((double)rc.Value);

                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add(ra.Value);
                    RetteXGrafico.Add(rrb.Value);
                    RetteXGrafico.Add(rc.Value);

                    formaesp.Visible = false;
                    formaimp.Visible = false;
                    break;
                case 8:        //intersezione2rette  

                    // Cases 8 to 14 read formaesp only here, at selection. Switching the radio
                    // button afterwards leaves the lists in the old form until this handler runs
                    // again.
                    if (formaesp.Checked) {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;

                        // Point A plus one line r. The explicit branch converts r as in case 6,
                        // and the implicit branch copies ra, rrb and rc unchanged.
                        puntiscelti.Add((double)xa.Value);
                        puntiscelti.Add((double)ya.Value);


                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(xa.Value);
                        PuntiXGrafico.Add(ya.Value);

                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));



                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)erc.Value * (-1));

                    }
                    else {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;

                        puntiscelti.Add((double)xa.Value);
                        puntiscelti.Add((double)ya.Value);

                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(xa.Value);
                        PuntiXGrafico.Add(ya.Value);

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);


                    }
                    break;
                case 9:        //retta passante per 2 punti
                    // Collects the same data and shows the same panels as case 8: point A and line
                    // r in either form.
                    if (formaesp.Checked) {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;

                        puntiscelti.Add((double)xa.Value);
                        puntiscelti.Add((double)ya.Value);

                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(xa.Value);
                        PuntiXGrafico.Add(ya.Value);

                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)erc.Value * (-1));
                    }
                    else {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;

                        puntiscelti.Add((double)xa.Value);
                        puntiscelti.Add((double)ya.Value);

                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(xa.Value);
                        PuntiXGrafico.Add(ya.Value);

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);
                    }
                    break;
                case 10:        //parallela retta
                    // Again the same point-and-line data as cases 8 and 9; only the selected index
                    // distinguishes them.
                    if (formaesp.Checked) {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;

                        puntiscelti.Add((double)xa.Value);
                        puntiscelti.Add((double)ya.Value);

                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(xa.Value);
                        PuntiXGrafico.Add(ya.Value);

                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1d);
                        RetteXGrafico.Add((double)erc.Value * (-1));
                    }
                    else {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;

                        puntiscelti.Add((double)xa.Value);
                        puntiscelti.Add((double)ya.Value);

                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add(xa.Value);
                        PuntiXGrafico.Add(ya.Value);

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);
                    }
                    break;
                case 11:        //intersezione di 2 rette
                    if (formaesp.Checked) {
                        // Two lines r and s and no point, so the points panel stays hidden. For y
                        // = x + 1 and y = −x + 3 this branch stores [−1, 1, −1, 1, 1, −3], and
                        // cramery applied to those two triples gives y = 2.
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelrette.Visible = true;


                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));

                        rettescelte.Add(((double)esa.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)esc.Value * (-1));

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)erc.Value * (-1));

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)esa.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)esc.Value * (-1));

                    }
                    else {
                        // The implicit branch stores r's and s's coefficients unchanged: six
                        // numbers in rettescelte and eight items in RetteXGrafico.
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);

                        rettescelte.Add((double)sa.Value);
                        rettescelte.Add((double)sb.Value);
                        rettescelte.Add((double)sc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)sa.Value);
                        RetteXGrafico.Add((double)sb.Value);
                        RetteXGrafico.Add((double)sc.Value);
                    }
                    break;
                case 12:        //triade di rette
                    // Three lines r, s and t make nine coefficients in rettescelte and twelve
                    // items in RetteXGrafico.
                    if (formaesp.Checked) {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelte.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));
                        rettescelte.Add(((double)esa.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)esc.Value * (-1));
                        rettescelte.Add(((double)eta.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)etc.Value * (-1));

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)erc.Value * (-1));

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)esa.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)esc.Value * (-1));

                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add((double)eta.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)etc.Value * (-1));

                    }
                    else {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelt.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);
                        rettescelte.Add((double)sa.Value);
                        rettescelte.Add((double)sb.Value);
                        rettescelte.Add((double)sc.Value);
                        rettescelte.Add((double)ta.Value);
                        rettescelte.Add((double)tb.Value);
                        rettescelte.Add((double)tc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)sa.Value);
                        RetteXGrafico.Add((double)sb.Value);
                        RetteXGrafico.Add((double)sc.Value);

                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add((double)ta.Value);
                        RetteXGrafico.Add((double)tb.Value);
                        RetteXGrafico.Add((double)tc.Value);
                    }
                    break;
                case 13:        //triade di rette
                    // Collects exactly the same panels and data as case 12.
                    if (formaesp.Checked) {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelte.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));
                        rettescelte.Add(((double)esa.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)esc.Value * (-1));
                        rettescelte.Add(((double)eta.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)etc.Value * (-1));

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)erc.Value * (-1));

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)esa.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)esc.Value * (-1));

                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add((double)eta.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)etc.Value * (-1));
                    }
                    else {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelt.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);
                        rettescelte.Add((double)sa.Value);
                        rettescelte.Add((double)sb.Value);
                        rettescelte.Add((double)sc.Value);
                        rettescelte.Add((double)ta.Value);
                        rettescelte.Add((double)tb.Value);
                        rettescelte.Add((double)tc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)sa.Value);
                        RetteXGrafico.Add((double)sb.Value);
                        RetteXGrafico.Add((double)sc.Value);

                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add((double)ta.Value);
                        RetteXGrafico.Add((double)tb.Value);
                        RetteXGrafico.Add((double)tc.Value);
                    }
                    break;
                case 14:        //triade di rette
                    // Identical to cases 12 and 13 in panels and data; only the selected index
                    // tells the three apart.
                    if (formaesp.Checked) {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelte.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add(((double)era.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)erc.Value * (-1));
                        rettescelte.Add(((double)esa.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)esc.Value * (-1));
                        rettescelte.Add(((double)eta.Value * (-1)));
                        rettescelte.Add(1d);
                        rettescelte.Add((double)etc.Value * (-1));

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)era.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)erc.Value * (-1));

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)esa.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)esc.Value * (-1));

                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add((double)eta.Value * (-1));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add((double)etc.Value * (-1));
                    }
                    else {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelt.Visible = true;
                        panelrette.Visible = true;

                        rettescelte.Add((double)ra.Value);
                        rettescelte.Add((double)rrb.Value);
                        rettescelte.Add((double)rc.Value);
                        rettescelte.Add((double)sa.Value);
                        rettescelte.Add((double)sb.Value);
                        rettescelte.Add((double)sc.Value);
                        rettescelte.Add((double)ta.Value);
                        rettescelte.Add((double)tb.Value);
                        rettescelte.Add((double)tc.Value);

                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add((double)ra.Value);
                        RetteXGrafico.Add((double)rrb.Value);
                        RetteXGrafico.Add((double)rc.Value);

                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add((double)sa.Value);
                        RetteXGrafico.Add((double)sb.Value);
                        RetteXGrafico.Add((double)sc.Value);

                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add((double)ta.Value);
                        RetteXGrafico.Add((double)tb.Value);
                        RetteXGrafico.Add((double)tc.Value);
                    }
                    break;
                case 15:        //parabole
                    // A parabola takes one coefficient triple from app, bpp and cpp. Here py is
                    // made visible, and none of the point or line panels are shown.
                    panelsfondopunti.Visible = false;
                    panelsfondorette.Visible = false;
                    panelsfondoparabole.Visible = true;
                    py.Visible = true;

                    parabolescelte.Add((double)app.Value);
                    parabolescelte.Add((double)bpp.Value);
                    parabolescelte.Add((double)cpp.Value);

                    ParaboleXGrafico.Add("p");
                    ParaboleXGrafico.Add((double)app.Value);
                    ParaboleXGrafico.Add((double)bpp.Value);
                    ParaboleXGrafico.Add((double)cpp.Value);
                    break;
                case 16:    //vettori
                    // The points are named V and P, both in PuntiXGrafico and on label25 and
                    // label11. puntiscelti keeps the same [xa, ya, xb, yb] layout as the two-point
                    // cases.
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panelsfondoparabole.Visible = false;

                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);
                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);

                    PuntiXGrafico.Add("V");
                    PuntiXGrafico.Add((double)xa.Value);
                    PuntiXGrafico.Add((double)ya.Value);

                    PuntiXGrafico.Add("P");
                    PuntiXGrafico.Add((double)xb.Value);
                    PuntiXGrafico.Add((double)yb.Value);


                    label25.Text = 'V' + "";
                    label11.Text = 'P' + "";

                    panela.Visible = true;
                    panelb.Visible = true;

                    break;

                case 17:    //vettore forza

                    // Same data as case 16, but the first point is named F instead of V.
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panelsfondoparabole.Visible = false;


                    puntiscelti.Add((double)xa.Value);
                    puntiscelti.Add((double)ya.Value);
                    puntiscelti.Add((double)xb.Value);
                    puntiscelti.Add((double)yb.Value);

                    PuntiXGrafico.Add("F");
                    PuntiXGrafico.Add((double)xa.Value);
                    PuntiXGrafico.Add((double)ya.Value);

                    PuntiXGrafico.Add("P");
                    PuntiXGrafico.Add((double)xb.Value);
                    PuntiXGrafico.Add((double)yb.Value);

                    label25.Text = 'F' + "";
                    label11.Text = 'P' + "";

                    panela.Visible = true;
                    panelb.Visible = true;
                    break;
            }
            // Invalidate only queues a repaint, so grafico redraws from the newly filled lists
            // after this handler returns. Clearing the solution text keeps it from describing the
            // previous operation.
            grafico.Invalidate();
            Soluzione.Text = "";
        }
        
        /// <summary>
        /// Runs once when a user resize ends, not during the drag. It picks the visible plot
        /// surface from tabControl2's selected tab (index 2 means the function panel) and makes
        /// that surface repaint at its new size.
        /// </summary>
        void formPrincipale_ResizeEnd(object sender, EventArgs e) {
            if (tabControl2.SelectedIndex == 2) {
                grafico.Visible = false;
                PannelloGraficoFX.Visible = true;
                PannelloGraficoFX.Invalidate();
            }
            else {
                grafico.Visible = true;
                PannelloGraficoFX.Visible = false;
                grafico.Invalidate();
            }
        }
                
        /// <summary>
        /// Draws only while crFX is 0; otherwise this handler adds nothing to the panel. The axis
        /// range comes from Xmin, Xmax, Ymin and Ymax as strings, and crFX is passed by reference,
        /// so the MateControl calls can change it.
        /// </summary>
        void pannellograficofx_Paint(object sender, PaintEventArgs e) {
            if (crFX == 0) {
                MateControl.ImpostaParametriGrafico(PannelloGraficoFX, Xmin.Value.ToString(), Xmax.Value.ToString(), Ymin.Value.ToString(), Ymax.Value.ToString(), ref crFX, false);
                MateControl.DisegnaAssi(PannelloGraficoFX, e, "x;y", Color.DarkGray, 1, 9, ref crFX);
                
                // funzioni holds pairs of a flag and an expression text; only the newest pair is
                // acted on.
                int n = funzioni.Count;
                // Fewer than two items means no expression has been submitted, so only the axes
                // are drawn. Example: after one click with expression text T, funzioni is [1, T],
                // so n is 2, index 0 reads "1" and T at index 1 is plotted.
                if (n >= 2) {
                    // A flag of "1" and a valid expression are both required to plot; a flag of
                    // "1" with a text that is no function gets the message, naming that text.
                    if (funzioni[n - 2].ToString() == "1" && MateControl.Is_Function(funzioni[n - 1].ToString())) {
                        MateControl.GraficoFx("Fx", funzioni[n - 1].ToString(), Color.Blue, "2", PannelloGraficoFX, e, ref crFX);
                    } else if (funzioni[n - 2].ToString() == "1") {
                        // The message language follows the Italian radio button; anything else
                        // falls back to English. crFX is set to 1 first, so the repaint after the
                        // message closes does not show it again.
                        crFX = 1;
                        if (radioButtonita.Checked) MessageBox.Show(funzioni[n - 1] + " non è una funzione o la sintassi non è corretta. Controllare le Istruzioni dei Grafici.");
                        else
                            MessageBox.Show(funzioni[n - 1] + " is not a function or the syntax is not correct. Check the Istructions of the Graphs.");
                    }
                }
            }
        }
        
        /// <summary>
        /// crFX = 0 is what lets the next paint draw. Invalidate only marks the panel for
        /// repainting, so the two Add calls below finish before pannellograficofx_Paint reads
        /// funzioni.
        /// </summary>
        void disegnafx_Click(object sender, EventArgs e) {
            crFX = 0;
            PannelloGraficoFX.Invalidate();
            PannelloGraficoFX.Visible = true;
            // The integer 1 is the flag that the paint handler later compares, through ToString,
            // with the string "1".
            funzioni.Add(1);
            funzioni.Add(funzione.Text);
            
            // The button stays disabled until the expression text changes, so a second click
            // without editing cannot append another pair.
            disegnafx.Enabled = false;
        }
        
        /// <summary>
        /// Setting crFX to 1 on every edit stops the panel from drawing, so a repaint before the
        /// next click shows neither the axes nor the old plot. The button is enabled only while the
        /// text is non-empty.
        /// </summary>
        void textBox1_TextChanged(object sender, EventArgs e) {
            crFX = 1;
            if (funzione.Text == "") disegnafx.Enabled = false;
            else disegnafx.Enabled = true;
        }
        
        /// <summary>
        /// Swaps the static plot for the function panel and collapses the first panel of
        /// splitContainer1. It then reuses tabPage3_Enter to clear and hide the solution controls.
        /// </summary>
        void fxtab_Enter(object sender, EventArgs e) {
            grafico.Visible = false;
            PannelloGraficoFX.Visible = true;
            splitContainer1.Panel1Collapsed = true;
            tabPage3_Enter(sender, e);
        }
        
        /// <summary>
        /// Reverses fxtab_Enter step by step, calling tabPage2_Enter to show the solution controls
        /// again.
        /// </summary>
        void fxtab_Leave(object sender, EventArgs e) {
            PannelloGraficoFX.Visible = false;
            grafico.Visible = true;
            splitContainer1.Panel1Collapsed = false;
            tabPage2_Enter(sender, e);
        }
        
        /// <summary>
        /// The change handler is called directly before the checked states are updated, so it runs
        /// while radioButtonita and radioButtoneng still hold their previous values. Setting
        /// radioButtonita.Checked afterwards raises CheckedChanged again only if the value actually
        /// changes.
        /// </summary>
        void italianoToolStripMenuItem_Click(object sender, EventArgs e) {
            radioButtonita_CheckedChanged(sender, e);
            ingleseToolStripMenuItem.Checked = false;
            radioButtonita.Checked = true;
            radioButtoneng.Checked = false;
        }
    }
}
