/*
 * Handles the main window's colour themes, language choice, saved settings, tab switching, and
 * panning and zooming of the graph, and builds step-by-step solution text for two point problems.
 * Each theme handler recolours a fixed set of controls, shows one decorative control, and stores a
 * theme word in the shared field color. formPrincipale_FormClosing writes that word to the first
 * line of settings.txt, and formPrincipale_Load reads it back on the next start. The second line
 * of that file is a tutorial flag, read by formPrincipale_Shown and rewritten on closing. Dragging
 * and the mouse wheel on either graph surface move or resize the area by changing the Xmin, Xmax,
 * Ymin and Ymax bounds, with x1/y1, x2/y2 and MousePremutografico as shared drag state.
 */
using MateControlLibrary;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HelpAI;

namespace Math_DrataNor
{
    public partial class formPrincipale : Form
    {
        #region 

        /// <summary>
        /// Sets the English radio button and clears the Italian menu check; later text and tooltips
        /// choose their language by testing radioButtonita.Checked.
        /// </summary>
        private void ingleseToolStripMenuItem_Click(object sender, EventArgs e)
        {
           italianoToolStripMenuItem.Checked = false;
            radioButtonita.Checked = false;
            radioButtoneng.Checked = true;
        }

        /// <summary>
        /// Orange theme: clears the other three theme checks, so only one theme item is checked
        /// after any theme handler runs.
        /// </summary>
        private void arancioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
             verdeToolStripMenuItem.Checked = false;
            neroToolStripMenuItem.Checked = false;
            bluToolStripMenuItem.Checked = false;
            arancioneToolStripMenuItem.Checked = true;
            // Every control recoloured here is also recoloured by the green, blue and black
            // handlers, so a control added to only one handler keeps the old theme's colour after
            // a switch.
            panelestremi.BackColor = Color.SaddleBrown;
            panel2.BackColor = Color.SaddleBrown;
            panel3.BackColor = Color.SaddleBrown;
            Muovi.BackColor = Color.SaddleBrown;
            panel8.BackColor = Color.SaddleBrown;
            label35.BackColor = Color.SaddleBrown;
            menuStrip1.BackColor = Color.SaddleBrown;
            label36.BackColor = Color.SaddleBrown;

            radioButtonita.BackColor = Color.SaddleBrown;
            radioButtoneng.BackColor = Color.SaddleBrown;

            esciToolStripMenuItem.BackColor = Color.SaddleBrown;
            teoriaSuiPuntiToolStripMenuItem.BackColor = Color.SaddleBrown;
            teoriaSulleRetteToolStripMenuItem.BackColor = Color.SaddleBrown;
            infoSuToolStripMenuItem.BackColor = Color.SaddleBrown;
            helpToolStripMenuItem.BackColor = Color.SaddleBrown;
            linguaToolStripMenuItem.BackColor = Color.SaddleBrown;
            temaToolStripMenuItem.BackColor = Color.SaddleBrown;
            teoriaparabolemenu.BackColor = Color.SaddleBrown;

            panel10.BackColor = Color.SaddleBrown;
            italianoToolStripMenuItem.BackColor = Color.SaddleBrown;
            ingleseToolStripMenuItem.BackColor = Color.SaddleBrown;

            // Exactly one of panel10 (blue), panel4 (green), panel5 (black) and
            // orangecontrolcontrol (orange) is visible after each theme handler.
            panel10.Visible = false;
            panel4.Visible = false;
            panel5.Visible = false;
            orangecontrolcontrol.Visible = true;
            risolvi.BackColor = Color.Linen;
            panelsfondopunti.BackColor = Color.Linen;
            panelsfondorette.BackColor = Color.Linen;
            button6.BackColor = Color.Chocolate;
            button6.FlatAppearance.BorderColor = Color.SaddleBrown;
            tutorialToolStripMenuItem.BackColor = Color.SaddleBrown;

            statusbar.BackColor = Color.SaddleBrown;

            aggiornaToolStripMenuItem.BackColor = Color.SaddleBrown;
            salvaSoluzioneToolStripMenuItem.BackColor = Color.SaddleBrown;

            salva.BackColor = Color.SaddleBrown;
            salva.FlatAppearance.BorderColor = Color.SaddleBrown;

            // The value saved as the first line of settings.txt on closing; formPrincipale_Load
            // compares it against this same word, so the strings in the four handlers and in Load
            // must match.
            color = "orange";

        }

        /// <summary>
        /// Green theme: same control set and check handling as the orange handler, with SeaGreen
        /// bars and Honeydew backgrounds.
        /// </summary>
        private void verdeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            verdeToolStripMenuItem.Checked = true;
            neroToolStripMenuItem.Checked = false;
            bluToolStripMenuItem.Checked = false;
            arancioneToolStripMenuItem.Checked = false;
            panelestremi.BackColor = Color.SeaGreen;
            panel2.BackColor = Color.SeaGreen;
            panel3.BackColor = Color.SeaGreen;
            Muovi.BackColor = Color.SeaGreen;
            panel8.BackColor = Color.SeaGreen;
            label35.BackColor = Color.SeaGreen;
            menuStrip1.BackColor = Color.SeaGreen;
            label36.BackColor = Color.SeaGreen;

            radioButtonita.BackColor = Color.SeaGreen;
            radioButtoneng.BackColor = Color.SeaGreen;

            esciToolStripMenuItem.BackColor = Color.SeaGreen;
            teoriaSuiPuntiToolStripMenuItem.BackColor = Color.SeaGreen;
            teoriaSulleRetteToolStripMenuItem.BackColor = Color.SeaGreen;
            infoSuToolStripMenuItem.BackColor = Color.SeaGreen;
            helpToolStripMenuItem.BackColor = Color.SeaGreen;
            linguaToolStripMenuItem.BackColor = Color.SeaGreen;
            temaToolStripMenuItem.BackColor = Color.SeaGreen;
            teoriaparabolemenu.BackColor = Color.SeaGreen;

            panel10.BackColor = Color.SeaGreen;
            italianoToolStripMenuItem.BackColor = Color.SeaGreen;
            ingleseToolStripMenuItem.BackColor = Color.SeaGreen;

            panel10.Visible = false;
            panel4.Visible = true;
            panel5.Visible = false;
            orangecontrolcontrol.Visible = false;
            risolvi.BackColor = Color.Honeydew;
            panelsfondopunti.BackColor = Color.Honeydew;
            panelsfondorette.BackColor = Color.Honeydew;
            button6.BackColor = Color.MediumSeaGreen;
            button6.FlatAppearance.BorderColor = Color.SeaGreen;

            tutorialToolStripMenuItem.BackColor = Color.SeaGreen;

            statusbar.BackColor = Color.SeaGreen;

            aggiornaToolStripMenuItem.BackColor = Color.SeaGreen;
            salvaSoluzioneToolStripMenuItem.BackColor = Color.SeaGreen;


            // The save button's border is set to the same colour as its background.
            salva.BackColor = Color.SeaGreen;
            salva.FlatAppearance.BorderColor = Color.SeaGreen;
            // Stored for formPrincipale_FormClosing; Load turns "green" back into this handler.
            color = "green";
        }
        /// <summary>
        /// Blue theme, also applied by formPrincipale_Load when settings.txt cannot be read.
        /// </summary>
        private void bluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            verdeToolStripMenuItem.Checked = false;
            neroToolStripMenuItem.Checked = false;
            arancioneToolStripMenuItem.Checked = false;
            bluToolStripMenuItem.Checked = true;
            // KnownColor.HotTrack is a Windows system colour, so the actual shade of the blue
            // theme follows the user's system colour settings.
            panelestremi.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            panel2.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            panel3.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            Muovi.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            panel8.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            label35.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            menuStrip1.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            label36.BackColor = Color.FromKnownColor(KnownColor.HotTrack);

            radioButtonita.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            radioButtoneng.BackColor = Color.FromKnownColor(KnownColor.HotTrack);

            esciToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            teoriaSuiPuntiToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            teoriaSulleRetteToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            infoSuToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            helpToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            linguaToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            temaToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            risolvi.BackColor = Color.AliceBlue;
            panel10.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            italianoToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            ingleseToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);

            // panel10 is both recoloured and shown only by this handler; the other three handlers
            // hide it.
            panel10.Visible = true;
            panel4.Visible = false;
            panel5.Visible = false;
            orangecontrolcontrol.Visible = false;

            button6.BackColor = Color.CornflowerBlue;
            button6.FlatAppearance.BorderColor = Color.FromKnownColor(KnownColor.HotTrack);

            panelsfondopunti.BackColor = Color.AliceBlue;
            panelsfondorette.BackColor = Color.AliceBlue;

            tutorialToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            // Written as the first line of settings.txt on closing, and matched by the "blue" test
            // in formPrincipale_Load.
            color = "blue";

            statusbar.BackColor = Color.FromKnownColor(KnownColor.HotTrack);


            aggiornaToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            salvaSoluzioneToolStripMenuItem.BackColor = Color.FromKnownColor(KnownColor.HotTrack);

            salva.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
            salva.FlatAppearance.BorderColor = Color.FromKnownColor(KnownColor.HotTrack);
            teoriaparabolemenu.BackColor = Color.FromKnownColor(KnownColor.HotTrack);




        }
        /// <summary>
        /// Black theme, also used by formPrincipale_Load for any first line it does not recognise,
        /// including an empty file.
        /// </summary>
        private void neroToolStripMenuItem_Click(object sender, EventArgs e)
        {

            verdeToolStripMenuItem.Checked = false;
            neroToolStripMenuItem.Checked = true;
            bluToolStripMenuItem.Checked = false;
            arancioneToolStripMenuItem.Checked = false;
            panelestremi.BackColor = Color.Black;
            panel2.BackColor = Color.Black;
            panel3.BackColor = Color.Black;
            Muovi.BackColor = Color.Black;
            panel8.BackColor = Color.Black;
            label35.BackColor = Color.Black;
            menuStrip1.BackColor = Color.Black;
            label36.BackColor = Color.Black;

            teoriaparabolemenu.BackColor = Color.Black;

            radioButtonita.BackColor = Color.Black;
            radioButtoneng.BackColor = Color.Black;

            esciToolStripMenuItem.BackColor = Color.Black;
            teoriaSuiPuntiToolStripMenuItem.BackColor = Color.Black;
            teoriaSulleRetteToolStripMenuItem.BackColor = Color.Black;
            infoSuToolStripMenuItem.BackColor = Color.Black;
            helpToolStripMenuItem.BackColor = Color.Black;
            linguaToolStripMenuItem.BackColor = Color.Black;
            temaToolStripMenuItem.BackColor = Color.Black;
            risolvi.BackColor = Color.Gainsboro;
            panel10.BackColor = Color.Black;
            panelsfondopunti.BackColor = Color.Gainsboro;
            panelsfondorette.BackColor = Color.Gainsboro;
            italianoToolStripMenuItem.BackColor = Color.Black;
            ingleseToolStripMenuItem.BackColor = Color.Black;

            panel10.Visible = false;
            panel4.Visible = false;
            panel5.Visible = true;
            orangecontrolcontrol.Visible = false;

            button6.BackColor = Color.DimGray;
            button6.FlatAppearance.BorderColor = Color.Black;

            tutorialToolStripMenuItem.BackColor = Color.Black;
            // Saved to settings.txt on closing; Load has no "black" test, but black is its
            // fallback, so the result is the same.
            color = "black";


            statusbar.BackColor = Color.Black;


            aggiornaToolStripMenuItem.BackColor = Color.Black;
            salvaSoluzioneToolStripMenuItem.BackColor = Color.Black;

            salva.BackColor = Color.Black;
            salva.FlatAppearance.BorderColor = Color.Black;

        }
        /// <summary>
        /// pictureBox4 disappears as soon as the pointer enters it and reappears only when the
        /// pointer leaves chiudiv, so this handler and chiudiv_MouseLeave work as a pair across two
        /// controls.
        /// </summary>
        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
            pictureBox4.Visible = false;
        }
        /// <summary>
        /// Same pairing as pictureBox4: hidden on entry, shown again by chiudib_MouseLeave.
        /// </summary>
        private void pictureBox6_MouseEnter(object sender, EventArgs e)
        {
            pictureBox6.Visible = false;
        }
        /// <summary>
        /// Restores pictureBox4, which pictureBox4_MouseEnter hid.
        /// </summary>
        private void chiudiv_MouseLeave(object sender, EventArgs e)
        {
            pictureBox4.Visible = true;
        }
        /// <summary>
        /// Restores pictureBox6, which pictureBox6_MouseEnter hid.
        /// </summary>
        private void chiudib_MouseLeave(object sender, EventArgs e)
        {
            pictureBox6.Visible = true;
        }
        /// <summary>
        /// Applies the saved theme, then fills the operation list in the language selected by
        /// radioButtonita at load time.
        /// </summary>
        private void formPrincipale_Load(object sender, EventArgs e)
        {
            try
            {
                // The first line of settings.txt holds the theme word written by
                // formPrincipale_FormClosing.
                StreamReader lettura = new StreamReader("settings.txt");
                string stato = lettura.ReadLine();
                // PerformClick runs the theme menu item's Click handler, so loading a theme uses
                // exactly the same code as the user picking it from the menu. Example: a first
                // line of "green" runs verdeToolStripMenuItem_Click; "purple" or an empty file
                // falls to the black theme.
                if (stato == "blue") bluToolStripMenuItem.PerformClick();
                else if (stato == "green") verdeToolStripMenuItem.PerformClick();
                else if (stato == "orange") arancioneToolStripMenuItem.PerformClick();
                else neroToolStripMenuItem.PerformClick();
                lettura.Close();
                lettura = null;
            }
            catch
            {
                // Reached when the file is missing or cannot be read, which on a first start gives
                // the blue theme.
                bluToolStripMenuItem.PerformClick();
            }

            // Both lists below hold 18 entries in the same order, so an entry's index refers to
            // the same operation in either language.
            if (radioButtonita.Checked)
            {
                // Clearing first keeps entries from piling up if the list already holds items.
                operazionepunto.Items.Clear();
                operazionepunto.Items.Add("Fascio di rette per un punto");
                operazionepunto.Items.Add("Distanza punto-punto");
                operazionepunto.Items.Add("Asse del segmento");
                operazionepunto.Items.Add("Retta per due punti");
                operazionepunto.Items.Add("Punto medio segmento");
                operazionepunto.Items.Add("Area e perimetro triangolo definito");
                operazionepunto.Items.Add("Converti da forma esplicita a implicita");
                operazionepunto.Items.Add("Converti da forma implicita a esplicita");
                operazionepunto.Items.Add("Retta perpendicolare per un punto");
                operazionepunto.Items.Add("Retta parallela per un punto");
                operazionepunto.Items.Add("Distanza punto retta");
                operazionepunto.Items.Add("Intersezione rette");
                operazionepunto.Items.Add("Area e perimetro triangolo definito");
                operazionepunto.Items.Add("Punti intersezione");
                operazionepunto.Items.Add("Baricentro triangolo definito");
                operazionepunto.Items.Add("Studio parabola");
                operazionepunto.Items.Add("Parabola dato vertice (V) e un punto (P)");
                operazionepunto.Items.Add("Parabola dato fuoco (F) e un punto (P)");
            }

            else
            {
                // English entries, in the same order as the Italian list above.
                operazionepunto.Items.Clear();
                operazionepunto.Items.Add("Bundle of straight lines");
                operazionepunto.Items.Add("Point-point distance");
                operazionepunto.Items.Add("Segment axis");
                operazionepunto.Items.Add("Line through two points");
                operazionepunto.Items.Add("Segment middle point");
                operazionepunto.Items.Add("Area and perimeter of the defined triangle");
                operazionepunto.Items.Add("Convert from explicit to implicit form");
                operazionepunto.Items.Add("Convert from implicit to explicit form");
                operazionepunto.Items.Add("Perpendicular line through a point");
                operazionepunto.Items.Add("Parallel line through a point");
                operazionepunto.Items.Add("Point-line distance");
                operazionepunto.Items.Add("Straight lines intersection");
                operazionepunto.Items.Add("Area and perimeter of the defined triangle");
                operazionepunto.Items.Add("Intersection points");
                operazionepunto.Items.Add("Defined triangle centroid");
                operazionepunto.Items.Add("Parabola analysis");
                operazionepunto.Items.Add("Parabola through summit (V) and a point (P)");
                operazionepunto.Items.Add("Parabola through focus (F) and a point (P)");
            }


        }
        /// <summary>
        /// The second line of settings.txt is the tutorial flag. Only "0" opens the tutorial here;
        /// a file without a second line reads as "0". A missing file lands in the catch, which
        /// also opens the tutorial.
        /// </summary>
        private void formPrincipale_Shown(object sender, EventArgs e)
        {
            try
            {
                StreamReader lettura = new StreamReader("settings.txt");
                lettura.ReadLine();
                // A file with only a theme line gives null here, which the ?? turns into "0".
                string stato = lettura.ReadLine() ?? "0";
                if (stato == "0")
                {
                    Tutorial tuto = new Tutorial();
                    // ShowDialog blocks until the tutorial window is closed, so the main form
                    // waits behind it.
                    tuto.ShowDialog();
                }
                lettura.Close();
                lettura = null;
            }
            catch
            {
                // Any failure to open or read settings.txt also shows the tutorial once.
                Tutorial tuto = new Tutorial();
                tuto.ShowDialog();
            }


        }
        /// <summary>
        /// Rewrites settings.txt as two lines: the current theme word, then the tutorial flag.
        /// Example: with color "blue", Tutorial.Class1.tutorial equal to 0 and a stored flag of
        /// "0", the file becomes "blue" then "0".
        /// </summary>
        private void formPrincipale_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The old flag must be read before the StreamWriter is created, because opening
                // the writer truncates the file. The reader must also be closed first, or the
                // writer cannot open the same file. On the first run the file is created empty,
                // and a missing flag reads as "0", as in formPrincipale_Shown.
                StreamReader lettura = new StreamReader(new FileStream("settings.txt", FileMode.OpenOrCreate));
                lettura.ReadLine();
                string stato = lettura.ReadLine() ?? "0";
                lettura.Close();
                lettura = null;
                StreamWriter wr = new StreamWriter("settings.txt");
                // color is set by whichever theme handler ran last, including the one Load
                // triggered, so a theme is normally present here.
                wr.WriteLine(color.ToString());
                // The flag stays "0" only while both the tutorial state and the stored flag are 0.
                // Once "1" is written, the next close reads "1" from the file and writes "1"
                // again, so the tutorial stops opening automatically from then on.
                if (Tutorial.Class1.tutorial == 0 && stato == "0")
                {
                    wr.WriteLine("0");
                }

                else wr.WriteLine("1");
                // Closing the writer flushes the two lines to disk; errors anywhere in this block
                // are swallowed by the empty catch, so closing the form is never held up by a
                // settings failure.
                wr.Close();
                wr = null;
            }
            catch
            { }
        }
        /// <summary>
        /// Opens the tutorial on demand from the menu, modal like the automatic one in
        /// formPrincipale_Shown.
        /// </summary>
        private void tutorialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tutorial tuto = new Tutorial();
            tuto.ShowDialog();
        }
        /// <summary>
        /// Passes the help file name, a window caption, 0 and the topic string to HelpAI.ShowHelp.
        /// </summary>
        private void helpgrafico_Click(object sender, EventArgs e)
        {
            HelpAI.HelpAI.ShowHelp("Math@Matrix.Hlp", "Math@Matrix Help", 0, "Disegna Funzioni");
        }
        /// <summary>
        /// Tabs 0 and 1 use the grafico surface and the solution box; tab 2 uses PannelloGraficoFX
        /// with the side panel collapsed. Any other index changes nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears all four collections of items to plot, then invalidates grafico so it
            // repaints without them before being shown.
            if (tabControl2.SelectedIndex == 0)
            {
                PannelloGraficoFX.Visible = false;
                PuntiXGrafico.Clear();
                RetteXGrafico.Clear();
                LineeXGrafico.Clear();
                ParaboleXGrafico.Clear();
                grafico.Invalidate();
                grafico.Visible = true;
                splitContainer1.Panel1Collapsed = false;
                Soluzione.Rtf = "";
                Soluzione.Visible = true;
                imprecisioni.Visible = true;
            }
            // Same reset as tab 0: plotted items are cleared, the solution text is emptied and
            // grafico is shown in place of PannelloGraficoFX.
            if (tabControl2.SelectedIndex == 1)
            {
                PuntiXGrafico.Clear();
                RetteXGrafico.Clear();
                LineeXGrafico.Clear();
                ParaboleXGrafico.Clear();
                grafico.Invalidate();
                Soluzione.Rtf = "";
                Soluzione.Visible = true;
                imprecisioni.Visible = true;
                grafico.Visible = true;
                PannelloGraficoFX.Visible = false;
                splitContainer1.Panel1Collapsed = false;
            }
            // Here the plot collections are left as they are; only visibility, the collapsed panel
            // and the emptied solution text change.
            if (tabControl2.SelectedIndex == 2)
            {
                grafico.Visible = false;
                PannelloGraficoFX.Visible = true;
                splitContainer1.Panel1Collapsed = true;
                Soluzione.Rtf = "";
                Soluzione.Visible = false;
                imprecisioni.Visible = false;
            }
        }
        /// <summary>
        /// Opens the update window modally.
        /// </summary>
        private void aggiornaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            update update = new update();
            update.ShowDialog();
        }
        #endregion

        #region Controlli Grafici
        /// <summary>
        /// Pans while a button is held on grafico: the pixel movement since the last event is
        /// scaled by MateControl.PassoX and PassoY and applied to both bounds of each axis. Each
        /// bound changes only if its new value stays within that control's Minimum and Maximum.
        /// </summary>
        private void grafico_MouseMove(object sender, MouseEventArgs e)
        {
            if (MousePremutografico)
            {

                // Example: with PassoX 0.1, dragging 10 pixels to the right gives difX 1, so Xmin
                // and Xmax both drop by 1 and the shown area moves left while the drawing follows
                // the mouse.
                decimal difX = (decimal)(e.X - x1) * (decimal)MateControl.PassoX;
                if (Xmax.Value - difX >= Xmax.Minimum && Xmax.Value - difX <= Xmax.Maximum) Xmax.Value -= difX;
                if (Xmin.Value - difX >= Xmin.Minimum && Xmin.Value - difX <= Xmin.Maximum) Xmin.Value -= difX;
                // Screen Y grows downward, so the sign is the reverse of X: dragging 10 pixels
                // down with PassoY 0.1 raises Ymin and Ymax by 1.
                decimal difY = (decimal)(e.Y - y1) * (decimal)MateControl.PassoY;
                if (Ymax.Value + difY >= Ymax.Minimum && Ymax.Value + difY <= Ymax.Maximum) Ymax.Value += difY;
                if (Ymin.Value + difY >= Ymin.Minimum && Ymin.Value + difY <= Ymin.Maximum) Ymin.Value += difY;

                // The anchor moves to the current point, so each event applies only the movement
                // since the previous event, not the total since the button went down.
                x1 = e.X;
                y1 = e.Y;

            }
        }
        /// <summary>
        /// Ends the drag started in grafico_MouseDown and restores the normal cursor.
        /// </summary>
        private void grafico_MouseUp(object sender, MouseEventArgs e)
        {
            MousePremutografico = false;
            grafico.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Pans the same shared bounds as grafico_MouseMove, but keeps its own anchor in x2 and y2,
        /// set by PannelloGraficoFX_MouseDown.
        /// </summary>
        private void PannelloGraficoFX_MouseMove(object sender, MouseEventArgs e)
        {
            if (MousePremutografico)
            {

                decimal difX = (decimal)(e.X - x2) * (decimal)MateControl.PassoX;
                if (Xmax.Value - difX >= Xmax.Minimum && Xmax.Value - difX <= Xmax.Maximum) Xmax.Value -= difX;
                if (Xmin.Value - difX >= Xmin.Minimum && Xmin.Value - difX <= Xmin.Maximum) Xmin.Value -= difX;
                decimal difY = (decimal)(e.Y - y2) * (decimal)MateControl.PassoY;
                if (Ymax.Value + difY >= Ymax.Minimum && Ymax.Value + difY <= Ymax.Maximum) Ymax.Value += difY;
                if (Ymin.Value + difY >= Ymin.Minimum && Ymin.Value + difY <= Ymin.Maximum) Ymin.Value += difY;


                x2 = e.X;
                y2 = e.Y;

            }
        }
        /// <summary>
        /// Clears the drag flag, which is shared with grafico, so releasing on either surface stops
        /// panning on both.
        /// </summary>
        private void PannelloGraficoFX_MouseUp(object sender, MouseEventArgs e)
        {
            MousePremutografico = false;
            PannelloGraficoFX.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Stores the drag anchor and starts panning; grafico_MouseMove does nothing until this
        /// flag is set.
        /// </summary>
        private void grafico_MouseDown(object sender, MouseEventArgs e)
        {
            x1 = e.X;
            y1 = e.Y;
            MousePremutografico = true;
            grafico.Cursor = Cursors.SizeAll;
        }
        /// <summary>
        /// Shows the tooltip for 1000 ms, in Italian when radioButtonita is checked and in English
        /// otherwise.
        /// </summary>
        private void button2_MouseEnter(object sender, EventArgs e)
        {
            if (radioButtonita.Checked) tooltip.Show("Teoria sui punti", button2, 1000);
            else tooltip.Show("Theory on points", button2, 1000);
        }
        /// <summary>
        /// Same tooltip pattern as button2, for the parabola theory button.
        /// </summary>
        private void parabteoria_MouseEnter(object sender, EventArgs e)
        {
            if (radioButtonita.Checked) tooltip.Show("Teoria sulle parabole", parabteoria, 1000);
            else tooltip.Show("Theory on parables", parabteoria, 1000);
        }
        /// <summary>
        /// Same tooltip pattern as button2, for the straight lines theory button.
        /// </summary>
        private void button3_MouseEnter(object sender, EventArgs e)
        {
            if (radioButtonita.Checked) tooltip.Show("Teoria sulle rette", button3, 1000);
            else tooltip.Show("Theory on straight lines", button3, 1000);
        }

        /// <summary>
        /// The text is shown only when Italian is selected.
        /// </summary>
        private void button6_MouseEnter(object sender, EventArgs e)
        {
            if (radioButtonita.Checked) tooltip.Show("Help", button6, 1000);
        }
        /// <summary>
        /// Starts a drag on PannelloGraficoFX, using x2 and y2 as the anchor.
        /// </summary>
        private void PannelloGraficoFX_MouseDown(object sender, MouseEventArgs e)
        {
            x2 = e.X;
            y2 = e.Y;
            MousePremutografico = true;
            PannelloGraficoFX.Cursor = Cursors.SizeAll;
        }
        /// <summary>
        /// Wheel up narrows each axis to half its width around its centre; wheel down widens it to
        /// double. A bound that would pass its control's limit is set to the limit instead, and
        /// grafico is repainted only if some bound changed. A Delta of 0 changes nothing.
        /// </summary>
        private void PannelloGraficoFX_MouseWheel(object sender, MouseEventArgs e)
        {
            bool Aggiorna = false;
            if (e.Delta > 0)
            {
                // Each bound moves inward by a quarter of the width, so the width halves. Example:
                // Xmin -10 and Xmax 10 give passo 5, leaving -5 and 5.
                decimal passo = (Xmax.Value - Xmin.Value) / 4;
                // For a bound already at its limit the inner test is false, so nothing is changed
                // or flagged.
                if (Xmin.Value + passo > Xmin.Maximum)
                {
                    if (Xmin.Value != Xmin.Maximum)
                    {
                        Xmin.Value = Xmin.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmin.Value += passo;
                    Aggiorna = true;
                }

                // passo was computed before Xmin moved, so both bounds shift by the same amount.
                if (Xmax.Value - passo < Xmax.Minimum)
                {
                    if (Xmax.Value != Xmax.Minimum)
                    {
                        Xmax.Value = Xmax.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmax.Value -= passo;
                    Aggiorna = true;
                }

                // The Y step comes from the Y width alone, so each axis keeps its own scale.
                passo = (Ymax.Value - Ymin.Value) / 4;
                if (Ymin.Value + passo > Ymin.Maximum)
                {
                    if (Ymin.Value != Ymin.Maximum)
                    {
                        Ymin.Value = Ymin.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymin.Value += passo;
                    Aggiorna = true;
                }

                if (Ymax.Value - passo < Ymax.Minimum)
                {
                    if (Ymax.Value != Ymax.Minimum)
                    {
                        Ymax.Value = Ymax.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymax.Value -= passo;
                    Aggiorna = true;
                }
            }
            else if (e.Delta < 0)
            {
                // Each bound moves outward by half the width, so the width doubles. Example: Xmin
                // -10 and Xmax 10 give passo 10, leaving -20 and 20.
                decimal passo = (Xmax.Value - Xmin.Value) / 2;
                if (Xmin.Value - passo < Xmin.Minimum)
                {
                    if (Xmin.Value != Xmin.Minimum)
                    {
                        Xmin.Value = Xmin.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmin.Value -= passo;
                    Aggiorna = true;
                }

                if (Xmax.Value + passo > Xmax.Maximum)
                {
                    if (Xmax.Value != Xmax.Maximum)
                    {
                        Xmax.Value = Xmax.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmax.Value += passo;
                    Aggiorna = true;
                }

                passo = (Ymax.Value - Ymin.Value) / 2;
                if (Ymin.Value - passo < Ymin.Minimum)
                {
                    if (Ymin.Value != Ymin.Minimum)
                    {
                        Ymin.Value = Ymin.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymin.Value -= passo;
                    Aggiorna = true;
                }
                ;
                if (Ymax.Value + passo > Ymax.Maximum)
                {
                    if (Ymax.Value != Ymax.Maximum)
                    {
                        Ymax.Value = Ymax.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymax.Value += passo;
                    Aggiorna = true;
                }

            }
            // The redraw is requested on grafico.
            if (Aggiorna) grafico.Invalidate();
        }
        /// <summary>
        /// Same zoom rules as PannelloGraficoFX_MouseWheel, applied when the wheel turns over
        /// grafico.
        /// </summary>
        private void grafico_MouseWheel(object sender, MouseEventArgs e)
        {
            bool Aggiorna = false;
            if (e.Delta > 0)
            {
                // Zoom in: a quarter-width step on each side halves the visible range.
                decimal passo = (Xmax.Value - Xmin.Value) / 4;
                if (Xmin.Value + passo > Xmin.Maximum)
                {
                    if (Xmin.Value != Xmin.Maximum)
                    {
                        Xmin.Value = Xmin.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmin.Value += passo;
                    Aggiorna = true;
                }

                if (Xmax.Value - passo < Xmax.Minimum)
                {
                    if (Xmax.Value != Xmax.Minimum)
                    {
                        Xmax.Value = Xmax.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmax.Value -= passo;
                    Aggiorna = true;
                }

                passo = (Ymax.Value - Ymin.Value) / 4;
                if (Ymin.Value + passo > Ymin.Maximum)
                {
                    if (Ymin.Value != Ymin.Maximum)
                    {
                        Ymin.Value = Ymin.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymin.Value += passo;
                    Aggiorna = true;
                }

                if (Ymax.Value - passo < Ymax.Minimum)
                {
                    if (Ymax.Value != Ymax.Minimum)
                    {
                        Ymax.Value = Ymax.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymax.Value -= passo;
                    Aggiorna = true;
                }
            }
            else if (e.Delta < 0)
            {
                // Zoom out: a half-width step on each side doubles the visible range, clamped at
                // the controls' limits.
                decimal passo = (Xmax.Value - Xmin.Value) / 2;
                if (Xmin.Value - passo < Xmin.Minimum)
                {
                    if (Xmin.Value != Xmin.Minimum)
                    {
                        Xmin.Value = Xmin.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmin.Value -= passo;
                    Aggiorna = true;
                }

                if (Xmax.Value + passo > Xmax.Maximum)
                {
                    if (Xmax.Value != Xmax.Maximum)
                    {
                        Xmax.Value = Xmax.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Xmax.Value += passo;
                    Aggiorna = true;
                }

                passo = (Ymax.Value - Ymin.Value) / 2;
                if (Ymin.Value - passo < Ymin.Minimum)
                {
                    if (Ymin.Value != Ymin.Minimum)
                    {
                        Ymin.Value = Ymin.Minimum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymin.Value -= passo;
                    Aggiorna = true;
                }
                ;
                if (Ymax.Value + passo > Ymax.Maximum)
                {
                    if (Ymax.Value != Ymax.Maximum)
                    {
                        Ymax.Value = Ymax.Maximum;
                        Aggiorna = true;
                    }
                }
                else
                {
                    Ymax.Value += passo;
                    Aggiorna = true;
                }
            }
            // A redraw is requested only when a bound changed.
            if (Aggiorna) grafico.Invalidate();
        }

        #endregion
        /// <summary>
        /// Tooltip for button5, shown for 1000 ms in the selected language.
        /// </summary>
        private void button5_MouseEnter(object sender, EventArgs e)
        {
            if (radioButtonita.Checked) tooltip.Show("Novità aggiornamento", button5, 1000);
            else tooltip.Show("Update features", button5, 1000);
        }
        /// <summary>
        /// Stampa fascio di rette per il punto
        /// </summary>
        /// <param name="x">coordinata x del punto</param>
        /// <param name="y">coordinata y del punto</param>
        private string fascio(double x, double y)
        {
            // Builds RTF text. The symbols marked with # go through MateControl.StringaRtf, and
            // \par starts a new paragraph in the solution box.
            if (radioButtonita.Checked)
            {
                // The general point-slope formula is shown first, before the chosen coordinates
                // are put in.
                string output = "Applico ai punti la forumla y - " + MateControl.StringaRtf("y#0") + " = m(x - " + MateControl.StringaRtf("x#0") + ")\\par Sostituisco quindi le coordinate del punto selezionato a " + MateControl.StringaRtf("y#0") + " e " + MateControl.StringaRtf("x#0") + "\n";
                // Values are wrapped in parentheses so negative numbers read correctly. They use
                // double.ToString with the current culture, so 2.5 may appear as 2,5.
                output = output + MateControl.StringaRtf("y - (" + y.ToString() + ") = m(x - (" + x.ToString() + "))\\par") + "\n";
                output = output + MateControl.StringaRtf("Sposto i termini noti a destra e lascio solo la y a sinistra.\\par Ottengo il fascio per il punto selezionato:\\par") + "\n";
                // The last line is the pencil of lines through the point. Example: x 2 and y -3
                // give "y = m(x - (2)) + (-3)".
                output += MateControl.StringaRtf("y = m(x - (" + x.ToString() + ")) + (" + y.ToString() + ")");
                return output;
            }
            else
            {
                // English wording of the same steps, with the same formula pieces in the same
                // order.
                string output = "I apply the formula y - " + MateControl.StringaRtf("y#0") + " = m(x - " + MateControl.StringaRtf("x#0") + ")\\par I substitute then the coordinates of the point a " + MateControl.StringaRtf("y#0") + " e " + MateControl.StringaRtf("x#0") + "\n";
                output = output + MateControl.StringaRtf("y - (" + y.ToString() + ") = m(x - (" + x.ToString() + "))\\par") + "\n";
                output = output + MateControl.StringaRtf("I move the known numbers to the right and i leave only the y To the left.\\par I obtain the bundle for the selected point:\\par") + "\n";
                output += MateControl.StringaRtf("y = m(x - (" + x.ToString() + ")) + (" + y.ToString() + ")");
                return output;
            }
        }
        /// <summary>
        /// Stampa la soluzione più semplice della distanza
        /// </summary>
        /// <param name="xa">x punto A</param>
        /// <param name="ya">y punto A</param>
        /// <param name="xb">x punto B</param>
        /// <param name="yb">y punto B</param>
        private string distanza(double xa, double ya, double xb, double yb)
        {

            // Shows the formula, then the formula with the points' coordinates put in, then the
            // numeric result rounded to arrot.Value decimal places.
            if (radioButtonita.Checked)
            {
                string output = MateControl.StringaRtf("Applico la formula Distanza = Radq((Y#b-Y#a)^2+(X#b-X#a)^2) ai punti ottenendo:\\par") + "\n";
                // The coordinates are joined as doubles in the current culture's format, wrapped
                // in parentheses so negative values read correctly.
                output = output + MateControl.StringaRtf("Distanza = Radq((" + yb + " - (" + ya + "))^2 + (" + xb + " - (" + xa + "))^2)\\par") + "\n";
                output = output + "Eseguo i calcoli e ottengo:\\par\n";
                // Math.Round accepts only 0 to 15 digits, so arrot.Value must stay in that range.
                // Example: A(1,2) and B(4,6) give sqrt(16 + 9) = 5.
                output = output + Math.Round(Math.Sqrt(Math.Pow((yb - ya), 2) + Math.Pow((xb - xa), 2)), (int)arrot.Value).ToString();
                return output;
            }
            else
            {
                // English wording of the same steps; the same computation follows.
                string output = MateControl.StringaRtf("I apply the formula of the Distance = Radq((Y#b-Y#a)^2+(X#b-X#a)^2) to the points, obtaining:\\par") + "\n";
                output = output + MateControl.StringaRtf("Distance = Radq((" + yb + " - (" + ya + "))^2 + (" + xb + " - (" + xa + "))^2)\\par") + "\n";
                output = output + "Solving it, I obtain:\\par\n";
                output = output + Math.Round(Math.Sqrt(Math.Pow((yb - ya), 2) + Math.Pow((xb - xa), 2)), (int)arrot.Value).ToString();
                return output;
            }
        }
        #region Stampa
        /// <summary>
        /// Tooltip for the save button, shown for 1000 ms in the selected language.
        /// </summary>
        private void salva_MouseEnter(object sender, EventArgs e)
        {
            if (radioButtonita.Checked) tooltip.Show("Salva soluzione", salva, 1000);
            else tooltip.Show("Save solution", salva, 1000);
        }
        #endregion
    }
}
