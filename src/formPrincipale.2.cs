/*
 * Handlers of the main form that turn the chosen operation and the input controls into the data
 * lists the graph reads, and then draw that graph. xa_ValueChanged empties and refills the point,
 * line and parabola lists from operazionepunto.SelectedIndex, then asks for a repaint.
 * arrot_ValueChanged runs that rebuild again and clicks the solve button, but only once a solution
 * is shown. grafico_Paint reads the same lists in fixed-size groups: three entries per point, four
 * per line, segment or parabola. It draws only while cr is 0. cramerx gives the x of the crossing
 * of two lines written as a·x + b·y + c = 0, and two menu handlers set the inputs back to their
 * start values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using HelpAI;
using MateControlLibrary;
namespace Math_DrataNor
{
    public partial class formPrincipale : Form
    {
        /// <summary>
        /// Rebuilds every data list from scratch for the operation picked in operazionepunto, so no
        /// list keeps entries from an earlier operation or from earlier values. The calculation
        /// lists (puntiscelti, rettescelte, parabolescelte) hold bare numbers. Each *XGrafico list
        /// puts a name before each group of numbers for grafico_Paint. An index outside 0 to 17,
        /// such as -1 with nothing selected, matches no case: every list stays empty and only the
        /// repaint runs.
        /// </summary>
        private void xa_ValueChanged(object sender, EventArgs e)
        {
            PuntiXGrafico.Clear();
            RetteXGrafico.Clear();
            ParaboleXGrafico.Clear();
            puntiscelti.Clear();
            rettescelte.Clear();
            parabolescelte.Clear();
            // Emptying Soluzione marks the shown answer as out of date; arrot_ValueChanged treats
            // an empty Soluzione as nothing solved yet and does nothing.
            Soluzione.Text = "";
            // Cases 0 to 5 read only points: A in case 0, A and B in cases 1 to 4, and A, B and C
            // in case 5. Cases 6 and 7 read one line, and cases 8 to 10 read point A with line r.
            // Case 11 reads lines r and s, cases 12 to 14 read r, s and t, case 15 reads a
            // parabola, and cases 16 and 17 read two renamed points. Apart from the panelsfondo
            // panels and the form selectors in cases 6 and 7, this switch only ever sets panels
            // visible.
            switch (operazionepunto.SelectedIndex)
            {
                case 0:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panelpunti.Visible = true;
                    panela.Visible = true;
                    // Each point goes into puntiscelti as x then y, and into PuntiXGrafico as
                    // name, x, y. grafico_Paint steps through PuntiXGrafico three entries at a
                    // time, so the three must always be added together and in this order.
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add( xa.Value);
                    PuntiXGrafico.Add( ya.Value);
                    break;
                case 1:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add( xa.Value);
                    PuntiXGrafico.Add( ya.Value);
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add( xb.Value);
                    PuntiXGrafico.Add( yb.Value);
                    break;
                case 2:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add( xa.Value);
                    PuntiXGrafico.Add( ya.Value);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add( xb.Value);
                    PuntiXGrafico.Add( yb.Value);
                    break;
                case 3:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add( xa.Value);
                    PuntiXGrafico.Add(ya.Value);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add( xb.Value);
                    PuntiXGrafico.Add( yb.Value);
                    break;
                case 4:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    panelpunti.Visible = true;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add( xa.Value);
                    PuntiXGrafico.Add(ya.Value);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add( xb.Value);
                    PuntiXGrafico.Add( yb.Value);
                    break;
                case 5:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panela.Visible = true;
                    panelb.Visible = true;
                    // Case 5 is the only operation here that reads xc and yc, so it is the only
                    // one that shows panelc.
                    panelc.Visible = true;
                    panelpunti.Visible = true;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    puntiscelti.Add(Convert.ToDouble(xc.Value));
                    puntiscelti.Add(Convert.ToDouble(yc.Value));
                    PuntiXGrafico.Add("A");
                    PuntiXGrafico.Add( xa.Value);
                    PuntiXGrafico.Add( ya.Value);
                    PuntiXGrafico.Add("B");
                    PuntiXGrafico.Add( xb.Value);
                    PuntiXGrafico.Add( yb.Value);
                    PuntiXGrafico.Add("C");
                    PuntiXGrafico.Add( xc.Value);
                    PuntiXGrafico.Add(yc.Value);
                    break;
                case 6:
                    panelsfondopunti.Visible = false;
                    panelsfondorette.Visible = true;
                    panelre.Visible = true;
                    panelrette.Visible = true;
                    // The explicit line y = era·x + erc is stored as the implicit triple (-era, 1,
                    // -erc) of a·x + b·y + c = 0, the same shape the implicit cases use. For
                    // example, era = 2 and erc = 3 give (-2, 1, -3), and -2x + y - 3 = 0 is y = 2x
                    // + 3. RetteXGrafico gets the same three numbers after the name "r".
                    rettescelte.Add(-Convert.ToDouble(era.Value));
                    rettescelte.Add(1d);
                    rettescelte.Add(-Convert.ToDouble(erc.Value));
                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                    RetteXGrafico.Add( 1d);
                    RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                    // Case 6 always reads the explicit controls and case 7 always the implicit
                    // ones, whatever formaesp says, so both form selectors are hidden for these
                    // two operations.
                    formaesp.Visible = false;
                    formaimp.Visible = false;
                    break;
                case 7:
                    panelsfondopunti.Visible = false;
                    panelsfondorette.Visible = true;
                    panelr.Visible = true;
                    panelrette.Visible = true;
                    rettescelte.Add(Convert.ToDouble(ra.Value));
                    rettescelte.Add(Convert.ToDouble(rrb.Value));
                    rettescelte.Add(Convert.ToDouble(rc.Value));
                    RetteXGrafico.Add("r");
                    RetteXGrafico.Add( ra.Value);
                    RetteXGrafico.Add( rrb.Value);
                    RetteXGrafico.Add( rc.Value);
                    formaesp.Visible = false;
                    formaimp.Visible = false;
                    break;
                case 8:
                    // formaesp chooses the input set. When checked, line r comes from era and erc
                    // in panelre and goes through the explicit-to-implicit conversion. When not
                    // checked, it comes from ra, rrb and rc in panelr. The same choice repeats in
                    // cases 9 to 14.
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;
                        puntiscelti.Add(Convert.ToDouble(xa.Value));
                        puntiscelti.Add(Convert.ToDouble(ya.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add( xa.Value);
                        PuntiXGrafico.Add( ya.Value);
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;
                        puntiscelti.Add(Convert.ToDouble(xa.Value));
                        puntiscelti.Add(Convert.ToDouble(ya.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add( xa.Value);
                        PuntiXGrafico.Add(ya.Value);
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));


                    }
                    break;
                // Cases 8, 9 and 10 fill the lists identically and show the same panels; only the
                // selected index tells them apart.
                case 9:
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;
                        puntiscelti.Add(Convert.ToDouble(xa.Value));
                        puntiscelti.Add(Convert.ToDouble(ya.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add( xa.Value);
                        PuntiXGrafico.Add( ya.Value);
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;
                        puntiscelti.Add(Convert.ToDouble(xa.Value));
                        puntiscelti.Add(Convert.ToDouble(ya.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add( xa.Value);
                        PuntiXGrafico.Add(ya.Value);
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));


                    }
                    break;
                case 10:
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;
                        puntiscelti.Add(Convert.ToDouble(xa.Value));
                        puntiscelti.Add(Convert.ToDouble(ya.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add( xa.Value);
                        PuntiXGrafico.Add( ya.Value);
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1d);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = true;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panela.Visible = true;
                        panelpunti.Visible = true;
                        panelrette.Visible = true;
                        puntiscelti.Add(Convert.ToDouble(xa.Value));
                        puntiscelti.Add(Convert.ToDouble(ya.Value));
                        PuntiXGrafico.Add("A");
                        PuntiXGrafico.Add( xa.Value);
                        PuntiXGrafico.Add( ya.Value);
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));


                    }
                    break;
                case 11:
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        // With a second line, rettescelte holds six values: r's triple at
                        // positions 0 to 2, then s's triple at 3 to 5. With three lines, t follows
                        // at 6 to 8.
                        rettescelte.Add(-Convert.ToDouble(esa.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(esc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(-Convert.ToDouble(esa.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(esc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        rettescelte.Add(Convert.ToDouble(sa.Value));
                        rettescelte.Add(Convert.ToDouble(sb.Value));
                        rettescelte.Add(Convert.ToDouble(sc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(Convert.ToDouble(sa.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sc.Value));
                    }
                    break;
                case 12:
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelte.Visible = true;
                        panelrette.Visible = true;
                        // Three lines in explicit form, each turned into (-slope, 1, -intercept)
                        // as in case 6. That gives nine values in rettescelte and three named
                        // groups of four in RetteXGrafico.
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        rettescelte.Add(-Convert.ToDouble(esa.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(esc.Value));
                        rettescelte.Add(-Convert.ToDouble(eta.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(etc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(-Convert.ToDouble(esa.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(esc.Value));
                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add(-Convert.ToDouble(eta.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(etc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelt.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        rettescelte.Add(Convert.ToDouble(sa.Value));
                        rettescelte.Add(Convert.ToDouble(sb.Value));
                        rettescelte.Add(Convert.ToDouble(sc.Value));
                        rettescelte.Add(Convert.ToDouble(ta.Value));
                        rettescelte.Add(Convert.ToDouble(tb.Value));
                        rettescelte.Add(Convert.ToDouble(tc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(Convert.ToDouble(sa.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sc.Value));
                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add(Convert.ToDouble(ta.Value));
                        RetteXGrafico.Add(Convert.ToDouble(tb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(tc.Value));
                    }
                    break;
                case 13:
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelte.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        rettescelte.Add(-Convert.ToDouble(esa.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(esc.Value));
                        rettescelte.Add(-Convert.ToDouble(eta.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(etc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(-Convert.ToDouble(esa.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(esc.Value));
                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add(-Convert.ToDouble(eta.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(etc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelt.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        rettescelte.Add(Convert.ToDouble(sa.Value));
                        rettescelte.Add(Convert.ToDouble(sb.Value));
                        rettescelte.Add(Convert.ToDouble(sc.Value));
                        rettescelte.Add(Convert.ToDouble(ta.Value));
                        rettescelte.Add(Convert.ToDouble(tb.Value));
                        rettescelte.Add(Convert.ToDouble(tc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(Convert.ToDouble(sa.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sc.Value));
                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add(Convert.ToDouble(ta.Value));
                        RetteXGrafico.Add(Convert.ToDouble(tb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(tc.Value));
                    }
                    break;
                case 14:
                    if (formaesp.Checked)
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelre.Visible = true;
                        panelse.Visible = true;
                        panelte.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(-Convert.ToDouble(era.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(erc.Value));
                        rettescelte.Add(-Convert.ToDouble(esa.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(esc.Value));
                        rettescelte.Add(-Convert.ToDouble(eta.Value));
                        rettescelte.Add(1d);
                        rettescelte.Add(-Convert.ToDouble(etc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(-Convert.ToDouble(era.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(erc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(-Convert.ToDouble(esa.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(esc.Value));
                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add(-Convert.ToDouble(eta.Value));
                        RetteXGrafico.Add(1);
                        RetteXGrafico.Add(-Convert.ToDouble(etc.Value));
                    }
                    else
                    {
                        panelsfondopunti.Visible = false;
                        panelsfondorette.Visible = true;
                        panelr.Visible = true;
                        panels.Visible = true;
                        panelt.Visible = true;
                        panelrette.Visible = true;
                        rettescelte.Add(Convert.ToDouble(ra.Value));
                        rettescelte.Add(Convert.ToDouble(rrb.Value));
                        rettescelte.Add(Convert.ToDouble(rc.Value));
                        rettescelte.Add(Convert.ToDouble(sa.Value));
                        rettescelte.Add(Convert.ToDouble(sb.Value));
                        rettescelte.Add(Convert.ToDouble(sc.Value));
                        rettescelte.Add(Convert.ToDouble(ta.Value));
                        rettescelte.Add(Convert.ToDouble(tb.Value));
                        rettescelte.Add(Convert.ToDouble(tc.Value));
                        RetteXGrafico.Add("r");
                        RetteXGrafico.Add(Convert.ToDouble(ra.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rrb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(rc.Value));
                        RetteXGrafico.Add("s");
                        RetteXGrafico.Add(Convert.ToDouble(sa.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(sc.Value));
                        RetteXGrafico.Add("t");
                        RetteXGrafico.Add(Convert.ToDouble(ta.Value));
                        RetteXGrafico.Add(Convert.ToDouble(tb.Value));
                        RetteXGrafico.Add(Convert.ToDouble(tc.Value));
                    }
                    break;
                case 15:
                    panelsfondopunti.Visible = false;
                    panelsfondorette.Visible = false;
                    panelsfondoparabole.Visible = true;
                    py.Visible = true;
                    // The parabola is stored as (app, bpp, cpp), and grafico_Paint plots it as y =
                    // app·x² + bpp·x + cpp. With app at 0 in this case, grafico_Paint draws
                    // nothing at all.
                    parabolescelte.Add(Convert.ToDouble(app.Value));
                    parabolescelte.Add(Convert.ToDouble(bpp.Value));
                    parabolescelte.Add(Convert.ToDouble(cpp.Value));
                    ParaboleXGrafico.Add("p");
                    ParaboleXGrafico.Add(Convert.ToDouble(app.Value));
                    ParaboleXGrafico.Add(Convert.ToDouble(bpp.Value));
                    ParaboleXGrafico.Add(Convert.ToDouble(cpp.Value));
                    break;
                case 16:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panelsfondoparabole.Visible = false;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    // The same two point slots are reused, but drawn with the names V and P.
                    // label25 and label11 are renamed to match. No other case here writes these
                    // two labels, so their text stays as case 16 or 17 set it after the operation
                    // changes.
                    PuntiXGrafico.Add("V");
                    // These cases store doubles in PuntiXGrafico, while cases 0 to 5 store the raw
                    // control values; grafico_Paint only calls ToString on them.
                    PuntiXGrafico.Add(Convert.ToDouble(xa.Value));
                    PuntiXGrafico.Add(Convert.ToDouble(ya.Value));
                    PuntiXGrafico.Add("P");
                    PuntiXGrafico.Add(Convert.ToDouble(xb.Value));
                    PuntiXGrafico.Add(Convert.ToDouble(yb.Value));
                    label25.Text = "V";
                    label11.Text = "P";
                    panela.Visible = true;
                    panelb.Visible = true;
                    break;
                case 17:
                    panelsfondopunti.Visible = true;
                    panelsfondorette.Visible = false;
                    panelsfondoparabole.Visible = false;
                    puntiscelti.Add(Convert.ToDouble(xa.Value));
                    puntiscelti.Add(Convert.ToDouble(ya.Value));
                    puntiscelti.Add(Convert.ToDouble(xb.Value));
                    puntiscelti.Add(Convert.ToDouble(yb.Value));
                    // Same layout as case 16, with the first point named F instead of V.
                    PuntiXGrafico.Add("F");
                    PuntiXGrafico.Add(Convert.ToDouble(xa.Value));
                    PuntiXGrafico.Add(Convert.ToDouble(ya.Value));
                    PuntiXGrafico.Add("P");
                    PuntiXGrafico.Add(Convert.ToDouble(xb.Value));
                    PuntiXGrafico.Add(Convert.ToDouble(yb.Value));
                    label25.Text = "F";
                    label11.Text = "P";
                    panela.Visible = true;
                    panelb.Visible = true;
                    break;


            }
            // The Invalidate call queues a repaint, so grafico_Paint runs later and reads the
            // lists just built. When tabControl2 is on its third tab (index 2), grafico is hidden
            // and PannelloGraficoFX is shown and repainted instead.
            grafico.Invalidate();
            if (tabControl2.SelectedIndex == 2)
            {
                grafico.Visible = false;
                PannelloGraficoFX.Visible = true;
                PannelloGraficoFX.Invalidate();
            }
        }
        /// <summary>
        /// Reruns the whole solution when the number of decimals changes, since cramerx rounds with
        /// arrot.Value.
        /// </summary>
        private void arrot_ValueChanged(object sender, EventArgs e)
        {
            // An empty Soluzione means nothing has been solved since the last rebuild, so there is
            // no answer to round again.
            if (Soluzione.Text == "")
            {
                return;
            }
            else
            {
                PuntiXGrafico.Clear();
                RetteXGrafico.Clear();
                // xa_ValueChanged rebuilds the lists from the current inputs and empties
                // Soluzione. The button click must come after it so the solve step fills Soluzione
                // again and is not undone.
                xa_ValueChanged(sender, e);
                // grafico_Paint skips all drawing unless cr is 0, and every MateControl call gets
                // cr by reference and may change it. Resetting it here lets the next repaint draw
                // again.
                cr = 0;
                grafico.Invalidate();
                // Runs the solve button's Click handler at once, using the rebuilt lists and the
                // new arrot value.
                eseguibutton.PerformClick();
            }
        }
        /// <summary>
        /// Draws the graph from the four *XGrafico lists and LineeXGrafico on each repaint of
        /// grafico. Each list is read in groups whose size must match how xa_ValueChanged fills it:
        /// three entries for points, four for lines and parabolas. Points are drawn in black, lines
        /// in blue, segments in red and parabolas in green.
        /// </summary>
        private void grafico_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn while r, s and t all have a = b = 0, or while the parabola study
            // has its coefficient app at 0. Such an implicit line has no x or y term, so it cannot
            // be plotted. The reset menu items set ra/rrb, sa/sb and ta/tb to 1 so the graph is not
            // blank by default.
            if ((ra.Value == rrb.Value && rrb.Value == 0 && ta.Value == tb.Value && tb.Value == 0 && sa.Value == sb.Value && sb.Value == 0) || app.Value == 0 && operazionepunto.SelectedIndex == 15)
            {
            }
            else
            {
                // The cr check gates the whole drawing; it is passed by reference through every
                // MateControl call below and reset to 0 by arrot_ValueChanged.
                if (cr == 0)
                {
                    // graph settings
                    MateControl.ImpostaParametriGrafico(grafico, Xmin.Value.ToString(), Xmax.Value.ToString(), Ymin.Value.ToString(), Ymax.Value.ToString(), ref cr, true);
                    // axes and labels
                    MateControl.DisegnaAssi(grafico, e, "x;y", Color.DarkGray, 1, 9, ref cr);
                    // points
                    for (int i = 0; i < PuntiXGrafico.Count; i += 3)
                        MateControl.DisegnaPunto(PuntiXGrafico[i].ToString(), PuntiXGrafico[i+1].ToString(), PuntiXGrafico[i+2].ToString(), Color.Black, "5", grafico, e, ref cr);
                    // Each line group is name, a, b, c of a·x + b·y + c = 0. When b is 0 the line
                    // cannot be written as y = f(x), so it is drawn as a vertical segment instead
                    // of a function.
                    for (int i = 0; i < RetteXGrafico.Count; i += 4)
                        if (Convert.ToDouble(RetteXGrafico[i+2]) == 0)
                        {
                            // Solving a·x + c = 0 gives x = -c/a. For example, (2, 0, -6) gives x
                            // = 3, drawn from Ymin to Ymax.
                            double x = -Convert.ToDouble(RetteXGrafico[i+3])/Convert.ToDouble(RetteXGrafico[i+1]);
                            MateControl.DisegnaLinea(RetteXGrafico[i].ToString(), x.ToString(), Ymin.Value.ToString(), x.ToString(), Ymax.Value.ToString(), Color.Blue, "2", DashStyle.Solid, grafico, e, ref cr);
                        }
                        else
                        {
                            // Solving for y gives y = (-a·x - c)/b, so the local a, b, c here are
                            // -a, -c and b of the stored triple. For example, 2x + 4y - 8 = 0
                            // stored as (2, 4, -8) gives the text "(-2*x+(8))/(4)".
                            double a = -Convert.ToDouble(RetteXGrafico[i+1]), b = -Convert.ToDouble(RetteXGrafico[i+3]), c = Convert.ToDouble(RetteXGrafico[i+2]);
                            String es = '(' + a.ToString() + "*x+(" + b + "))/(" + c + ')';
                            MateControl.GraficoFx(RetteXGrafico[i].ToString(), es, Color.Blue, "2", grafico, e, ref cr);

                        }
                    // LineeXGrafico is read as x1, y1, x2, y2 groups drawn as unnamed red
                    // segments. This file neither clears nor fills it, so any segments it holds
                    // are drawn on every repaint.
                    for (int i = 0; i < LineeXGrafico.Count; i += 4)
                        MateControl.DisegnaLinea("", LineeXGrafico[i].ToString(), LineeXGrafico[i+1].ToString(), LineeXGrafico[i+2].ToString(), LineeXGrafico[i+3].ToString(), Color.Red, "2", System.Drawing.Drawing2D.DashStyle.Solid , grafico, e, ref cr);

                    // Each parabola group is name, a, b, c, turned into a text expression for
                    // GraficoFx.
                    for (int i = 0; i < ParaboleXGrafico.Count; i += 4)
                    {
                        // Each coefficient is wrapped in parentheses so a negative value stays
                        // valid inside the sum. For example, (1, -2, 3) gives
                        // "(1)*x^2+(-2)*x+(3)".
                        string a = '(' + ParaboleXGrafico[i + 1].ToString() + ")*x^2+(" + ParaboleXGrafico[i + 2].ToString() + ")*x+(" + ParaboleXGrafico[i + 3].ToString() + ')';                      
                        MateControl.GraficoFx(ParaboleXGrafico[i].ToString(), a, Color.Green, "2", grafico, e, ref cr);

                    }
                }
            }
        }
        /// <summary>
        /// Returns, rounded to arrot.Value decimals, the x where a·x + b·y + c = 0 meets a1·x +
        /// b1·y + c1 = 0, using Cramer's rule on the system a·x + b·y = -c, a1·x + b1·y = -c1. For
        /// example, x + y - 3 = 0 and x - y - 1 = 0 give t = -2 and ta = -4, so x = 2.
        /// </summary>
        private double cramerx(double a, double b, double c, double a1, double b1, double c1)
        {
            // t is the determinant of the x and y coefficients. It is 0 when the lines are
            // parallel or the same; the double division below then gives an infinity or NaN, which
            // Math.Round passes through unchanged.
            double t = a * b1 - b * a1;
            // The x numerator uses the moved constants -c and -c1 in place of the x column, which
            // gives -(c·b1 - b·c1).
            double ta = -(c * b1 - b * c1);
            // Math.Round with a digit count rounds a midpoint to the even digit by default, so 2.5
            // at 0 digits gives 2 and 3.5 gives 4.
            double tx = Math.Round(ta / t, (int)arrot.Value);
            return tx;
        }
        /// <summary>
        /// Puts every input back to its start value. All points go to the origin. The explicit
        /// lines become y = 0, since era = erc = 0 gives the triple (0, 1, 0). The implicit lines
        /// become x + y = 0.
        /// </summary>
        private void azzeraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xa.Value = 0;
            ya.Value = 0;
            xb.Value = 0;
            yb.Value = 0;
            xc.Value = 0;
            yc.Value = 0;
            // With a = b = 1 and c = 0, grafico_Paint builds "(-1*x+(0))/(1)", the line y = -x.
            ra.Value = 1;
            rrb.Value = 1;
            rc.Value = 0;
            sa.Value = 1;
            sb.Value = 1;
            sc.Value = 0;
            ta.Value =1;
            tb.Value = 1;
            tc.Value = 0;
            era.Value = 0;
            erc.Value = 0;
            eta.Value = 0;
            etc.Value = 0;
            esa.Value = 0;
            esc.Value = 0;
        }

        /// <summary>
        /// Uses the same assignments as azzeraToolStripMenuItem_Click; any change to the reset
        /// values has to be made in both handlers to keep the two menu items in step.
        /// </summary>
        private void deselezionaTuttoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            xa.Value = 0;
            ya.Value = 0;
            xb.Value = 0;
            yb.Value = 0;
            xc.Value = 0;
            yc.Value = 0;
            ra.Value = 1;
            rrb.Value = 1;
            rc.Value = 0;
            sa.Value = 1;
            sb.Value = 1;
            sc.Value = 0;
            ta.Value = 1;
            tb.Value = 1;
            tc.Value = 0;
            era.Value = 0;
            erc.Value = 0;
            eta.Value = 0;
            etc.Value = 0;
            esa.Value = 0;
            esc.Value = 0;
        }


    }
}
