/*
 * Runs the main window's shared behaviour: switching the interface between Italian and English,
 * keeping the graph's axis bounds ordered, and handling the custom title-bar buttons and window
 * dragging. radioButtonita is the one language switch that every handler here reads. Its change
 * handler rebuilds the operation list and all captions, chooses which graph panel is visible, and
 * then reruns the operation-selection handler. The four axis-bound handlers tighten each other's
 * limits and repaint whichever of grafico or PannelloGraficoFX is showing. Dragging stores the
 * cursor position inside Muovi on mouse down, and mouse move then shifts the form by how far the
 * cursor has moved from that point.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using HelpAI;
using MateControlLibrary;

namespace Math_DrataNor {
    public partial class formPrincipale : Form {
        /// <summary>
        /// These collections are untyped ArrayLists, so anything read back from them has to be cast
        /// to the type that was stored.
        /// </summary>
        ArrayList puntiscelti = new ArrayList();
        ArrayList rettescelte = new ArrayList();
        ArrayList parabolescelte = new ArrayList();

        ArrayList PuntiXGrafico = new ArrayList();
        ArrayList RetteXGrafico = new ArrayList();
        ArrayList ParaboleXGrafico = new ArrayList();
        ArrayList LineeXGrafico = new ArrayList();
        ArrayList funzioni = new ArrayList();

        string color;
        double varx1 = 0.0;
        double vary1 = 0.0;

        double m1app = 0.0;
        double q1app = 0.0;

        double ab = 0.0;
        double bc = 0.0;
        double ca = 0.0;
        double a = 0.0;
        double b = 0.0;
        double c = 0.0;

        double xa1 = 0.0;
        double xb1 = 0.0;
        double xc1 = 0.0;
        double ya1 = 0.0;
        double yb1 = 0.0;
        double yc1 = 0.0;


        /// <summary>
        /// x and y hold the cursor position inside Muovi at mouse down; Muovi_MouseMove_1 subtracts
        /// them from later positions to get the drag offset.
        /// </summary>
        int x = 0;
        int y = 0;
        int x1 = 0;
        int y1 = 0;
        int x2 = 0;
        int y2 = 0;

        double qw=0.0, we = 0.0, er = 0.0, rt = 0.0, ty = 0.0, ui = 0.0, op = 0.0, sd = 0.0, df = 0.0;

        /// <summary>
        /// RTF header text with a font table, a colour table and paragraph settings; it opens the
        /// document group without closing it, so whatever is appended after it has to supply the
        /// closing brace.
        /// </summary>
        string inizio = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1040{\\fonttbl{\\f0\\fnil\\fcharset0 Calibri;}}" +
            "{\\colortbl ;\\red46\\green96\\blue156;}" +
            "{\\*\\generator Msftedit 5.41.21.2510;}\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\cf1\\lang16\\f0\\fs22";

        ToolTip tooltip = new ToolTip();
        int random = 0;
        int cr = 0;     //contatore per il grafico delle rette
        int crFX = 0;   //contatore per il grafico delle funzioni
        /// <summary>
        /// Set by Muovi_MouseDown_1; while it is true, Muovi_MouseMove_1 moves the form.
        /// </summary>
        bool MousePremuto = false;
        bool MousePremutografico = false;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private ComboBox operazionepunto;
        private Label label1;
        private SplitContainer splitContainer1;
        private Label label21;
        private Button close;
        private Label label35;
        private Panel panel11;
        private Panel panel8;
        private Panel panel10;
        private Panel panel7;
        private Button maximise;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private RadioButton radioButtoneng;
        private RadioButton radioButtonita;
        private Panel panel12;
        private Button eseguibutton;
        private Button mostrateoriarette;
        private Panel panelt;
        private Label label8;
        private Label label6;
        private NumericUpDown tc;
        private NumericUpDown ta;
        private NumericUpDown tb;
        private Label label27;
        private Label label26;
        private Panel panels;
        private Label label3;
        private Label label9;
        private NumericUpDown sc;
        private NumericUpDown sa;
        private NumericUpDown sb;
        private Label label7;
        private Label label5;
        private Panel panelr;
        private Label label30;
        private NumericUpDown rc;
        private NumericUpDown rrb;
        private NumericUpDown ra;
        private Label label18;
        private Label label19;
        private Label label20;
        private RichTextBox Soluzione;
        private NumericUpDown arrot;
        private Label label15;
        private Panel panelestremi;
        private Label label28;
        private Label label17;
        private Label label16;
        private Label labelestremi;
        private NumericUpDown Ymin;
        private NumericUpDown Ymax;
        private NumericUpDown Xmin;
        private NumericUpDown Xmax;
        private Label label29;
        private Label label31;
        private Label label32;
        private Panel grafico;
        private Panel panelte;
        private NumericUpDown etc;
        private NumericUpDown eta;
        private Label label34;
        private Label label37;
        private Panel panelre;
        private NumericUpDown erc;
        private NumericUpDown era;
        private Label label39;
        private Label label40;
        private Panel panelse;
        private NumericUpDown esc;
        private NumericUpDown esa;
        private Label label33;
        private Label label38;
        private RadioButton formaimp;
        private RadioButton formaesp;
        private Label label41;
        private Label label42;
        private Label label43;
        private PictureBox pictureBox3;
        private Panel panelc;
        private NumericUpDown yc;
        private NumericUpDown xc;
        private Label label12;
        private Label label13;
        private Label label14;
        private Panel panelb;
        private NumericUpDown yb;
        private NumericUpDown xb;
        private Label label2;
        private Label label10;
        private Label label11;
        private Button teoriabutton;
        private Panel panela;
        private NumericUpDown ya;
        private NumericUpDown xa;
        private Label label23;
        private Label label24;
        private Label label25;
        private TabControl tabControl2;
        private TabPage risolvi;
        private TabPage generatab;
        private PictureBox pictureBox5;
        private Label Var;
        private Label determina;
        private Button genera;
        private TabPage fxtab;
        private TextBox funzione;
        private Button disegnafx;
        private Panel PannelloGraficoFX;
        private Panel panel2;
        private Panel panel3;
        private Button button3;
        private Button button2;
        private Button button6;
        private Button minimise;
        private Panel Muovi;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem filemenu;
        private ToolStripMenuItem azzeraToolStripMenuItem;
        private ToolStripMenuItem deselezionaTuttoToolStripMenuItem;
        private ToolStripMenuItem esciToolStripMenuItem;
        private ToolStripMenuItem visualizzaToolStripMenuItem;
        private ToolStripMenuItem teoriaSuiPuntiToolStripMenuItem;
        private ToolStripMenuItem teoriaSulleRetteToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem infoSuToolStripMenuItem;
        private Label label36;
        private ToolStripMenuItem opzioniToolStripMenuItem;
        private ToolStripMenuItem linguaToolStripMenuItem;
        private ToolStripMenuItem italianoToolStripMenuItem;
        private ToolStripMenuItem ingleseToolStripMenuItem;
        private ToolStripMenuItem temaToolStripMenuItem;
        private ToolStripMenuItem bluToolStripMenuItem;
        private ToolStripMenuItem verdeToolStripMenuItem;
        private ToolStripMenuItem neroToolStripMenuItem;
        private Panel panel4;
        private Button button1;
        private PictureBox pictureBox4;
        private Button button4;
        private Button chiudiv;
        private Panel panel5;
        private Button button8;
        private PictureBox pictureBox6;
        private Button button9;
        private Button chiudib;
        private Label label4;
        private RichTextBox istruzioni;
        private RichTextBox instructions;
        private ToolStripMenuItem tutorialToolStripMenuItem;
        private Label imprecisioni;
        private Panel statusbar;
        private Label label45;
        private Label label44;
        private Button helpgrafico;
        private ToolStripMenuItem aggiornaToolStripMenuItem;
        private Button eseguiesercizio;
        private Button button5;
        private Label label46;
        private Panel panelrette;
        private Panel panelpunti;
        private ToolStripMenuItem salvaSoluzioneToolStripMenuItem;
        private SaveFileDialog sfd;
        private Button salva;
        private Panel panelsfondopunti;
        private Panel panelsfondorette;
        private ToolStripMenuItem arancioneToolStripMenuItem;
        private Panel orangecontrolcontrol;
        private Button button7;
        private PictureBox pictureBox7;
        private Button button10;
        private Button button11;
        private Panel panelsfondoparabole;
        private Panel py;
        private Panel qy;
        private Label label58;
        private NumericUpDown cpq;
        private NumericUpDown bpq;
        private NumericUpDown apq;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label22;
        private NumericUpDown cpp;
        private NumericUpDown bpp;
        private NumericUpDown app;
        private Label label47;
        private Label label48;
        private Label label49;
        private Panel panel13;
        private Label label50;
        private Button teoriaparabole;
        private Button parabteoria;
        private ToolStripMenuItem teoriaparabolemenu;
        private Button elimina1;
        private Label label52;
        private TextBox funzione1;
        private Button disegnafx1;
        private Button elimina2;
        private Label label51;
        private TextBox funzione2;
        private Button disegnafx2;
        private Button elimina;
        private Label label53;

        /// <summary>
        /// Control fields declared without an initializer stay null until this call creates and
        /// lays them out, so no handler here can run safely before it returns.
        /// </summary>
        public formPrincipale() {
            InitializeComponent();
        }

        //Apri form Teoria Punti
        private void button3_Click(object sender, EventArgs e) {
            // The language is read from radioButtonita at click time, and the Italian and English
            // theory windows are separate forms. Show opens the window modeless, so each click
            // adds another window next to the main one.
            if (radioButtonita.Checked) {
                punti punti = new punti();
                punti.Show();
            } else {
                pointstheory pointstheory = new pointstheory();
                pointstheory.Show();
            }
        }

        //Apri form Teoria Parabole
        private void teoriaparabole_Click(object sender, EventArgs e) {
            // Same language choice as the point-theory button, with a separate form for each
            // language.
            if (radioButtonita.Checked) {
                Form6 parab = new Form6();
                parab.Show();
            } else {
                Form7 parab = new Form7();
                parab.Show();
            }
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        //Apri form Help
        private void helpToolStripMenuItem_Click(object sender, EventArgs e) {
            HelpAI.HelpAI.ShowHelp("LANMENIA.Hlp", "LANMENIA Help", 0, "LANMENIA");
        }

        //Apri form Info
        private void infoSuToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutBox1 A1 = new AboutBox1();
            // ShowDialog is modal and blocks the main window until the about box closes, unlike
            // the theory windows opened with Show.
            A1.ShowDialog();
        }

        private void Xmin_ValueChanged(object sender, EventArgs e) {
            // Keeps Xmax at least one above Xmin. Example: Xmin set to -5 makes Xmax.Minimum -4.
            // If Xmax was below that, NumericUpDown raises its Value to the new Minimum, which can
            // fire Xmax_ValueChanged in turn.
            Xmax.Minimum = Xmin.Value + 1;
            // Only one graph panel is visible at a time (the language handler guarantees this), so
            // visibility decides which one is repainted for the new bounds.
            if (grafico.Visible) {
                grafico.Invalidate();
            } else {
                PannelloGraficoFX.Invalidate();
                // After queuing the repaint, fxtab_Enter is called directly with this event's
                // sender and arguments, as if the function tab had just been entered.
                fxtab_Enter(sender, e);
            }
        }

        private void Xmax_ValueChanged(object sender, EventArgs e) {
            // Mirror of the Xmin rule: Xmin can never reach Xmax. Example: Xmax set to 8 makes
            // Xmin.Maximum 7, and a larger Xmin is clamped down to 7. Together the two handlers
            // keep Xmin < Xmax whichever one the user edits.
            Xmin.Maximum = Xmax.Value - 1;
            if (grafico.Visible) {
                grafico.Invalidate();
            } else {
                PannelloGraficoFX.Invalidate();
                fxtab_Enter(sender, e);
            }
        }

        private void Ymin_ValueChanged(object sender, EventArgs e) {
            // Same ordering rule on the vertical axis: Ymax stays at least one above Ymin.
            Ymax.Minimum = Ymin.Value + 1;
            if (grafico.Visible) {
                grafico.Invalidate();
            } else {
                PannelloGraficoFX.Invalidate();
                fxtab_Enter(sender, e);
            }
        }

        private void Ymax_ValueChanged(object sender, EventArgs e) {
            // Ymin.Maximum follows Ymax, so the vertical range never collapses or inverts.
            Ymin.Maximum = Ymax.Value - 1;
            if (grafico.Visible) {
                grafico.Invalidate();
            } else {
                PannelloGraficoFX.Invalidate();
                fxtab_Enter(sender, e);
            }
        }

        private void maximise_Click(object sender, EventArgs e) {
            // Toggles between maximized and normal. Minimized is not tested, because this button
            // is reached only while the window is on screen.
            if (WindowState == FormWindowState.Maximized) {
                WindowState = FormWindowState.Normal;
            } else {
                WindowState = FormWindowState.Maximized;
            }
            // Runs the resize-end handler by hand so its layout code also runs after a
            // button-driven state change, not only after the user drags the border.
            formPrincipale_ResizeEnd(sender, e);
        }

        private void close_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void minimise_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }

        private void radioButtonita_CheckedChanged(object sender, EventArgs e) {
            // Both lists hold eighteen entries in the same order, so a given SelectedIndex points
            // to the same position whichever language is active. Any entry added, removed or moved
            // must change in both lists together.
            if (radioButtonita.Checked) {
                // Clearing the items also drops the current selection, so the chosen operation is
                // not carried across a language switch.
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
            } else {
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
            // Rewrites every visible caption for the chosen language; the else branch covers
            // English, because unchecking radioButtonita is the only way the other language is
            // selected.
            if (radioButtonita.Checked) {
                label15.Text = "Cifre decimali arrotondamento:";
                esciToolStripMenuItem.Text = "Esci";
                infoSuToolStripMenuItem.Text = "Info su...";
                eseguibutton.Text = "Esegui Calcolo";
                teoriabutton.Text = "Mostra Teoria";
                label21.Text = "Punti";
                label46.Text = "Rette";
                label1.Text = "Operazione";
                visualizzaToolStripMenuItem.Text = "Visualizza";
                mostrateoriarette.Text = "Mostra Teoria";
                labelestremi.Text = "Estremi";
                formaesp.Text = "Forma Esplicita";
                formaimp.Text = "Forma Implicita";
                salvaSoluzioneToolStripMenuItem.Text = "Salva soluzione...";
                eseguiesercizio.Text = "Esegui esercizio";
                teoriaSuiPuntiToolStripMenuItem.Text = "Teoria sui punti";
                teoriaSulleRetteToolStripMenuItem.Text = "Teoria sulle rette";
                generatab.Text = "Genera esercizi";
                arancioneToolStripMenuItem.Text = "Arancione";
                genera.Text = "Genera esercizio";
                risolvi.Text = "Risolvi";
                fxtab.Text = "Disegna grafico";
                disegnafx.Text = "Disegna";
                opzioniToolStripMenuItem.Text = "Opzioni";
                linguaToolStripMenuItem.Text = "Lingua";
                italianoToolStripMenuItem.Text = "Italiano";
                ingleseToolStripMenuItem.Text = "Inglese";
                // Keeps the Language menu check marks in step with the radio buttons, so both ways
                // of choosing the language show the same state.
                italianoToolStripMenuItem.Checked = true;
                ingleseToolStripMenuItem.Checked = false;
                temaToolStripMenuItem.Text = "Tema";
                verdeToolStripMenuItem.Text = "Verde";
                bluToolStripMenuItem.Text = "Blu";
                neroToolStripMenuItem.Text = "Nero";
                imprecisioni.Text = "Eventuali imprecisioni nel grafico sono dovute all'approssimazione selezionata";
                aggiornaToolStripMenuItem.Text = "Aggiorna...";
                teoriaparabolemenu.Text = "Teoria sulle parabole";
                // The instructions are kept in two separate rich text boxes, one per language, and
                // only the matching one is made visible.
                instructions.Visible = false;
                istruzioni.Visible = true;
                // The MateControl library has its own language setting, which is switched here
                // along with the form's captions.
                MateControl.SetLanguage(MateControl.Languages.Italian, false);
            } else {
                label15.Text = "Decimal digit rounding:";
                esciToolStripMenuItem.Text = "Exit";
                infoSuToolStripMenuItem.Text = "Info about...";
                eseguibutton.Text = "Perform Calc";
                teoriabutton.Text = "Show Theory";
                label21.Text = "Points";
                label46.Text = "Straight lines";
                label1.Text = "Operation";
                visualizzaToolStripMenuItem.Text = "View";
                teoriaparabolemenu.Text = "Theory on parables";
                salvaSoluzioneToolStripMenuItem.Text = "Save solution...";
                mostrateoriarette.Text = "Show Theory";
                labelestremi.Text = "Extremities";
                formaesp.Text = "Explicit Form";
                formaimp.Text = "Implicit Form";
                temaToolStripMenuItem.Text = "Theme";
                eseguiesercizio.Text = "Solve exercise";
                teoriaSuiPuntiToolStripMenuItem.Text = "Theory on points";
                teoriaSulleRetteToolStripMenuItem.Text = "Theory on straight lines";
                generatab.Text = "Generate exercise";
                arancioneToolStripMenuItem.Text = "Orange";
                genera.Text = "Generate exercise";
                risolvi.Text = "Solve";
                fxtab.Text = "Draw graph";
                disegnafx.Text = "Draw";
                opzioniToolStripMenuItem.Text = "Settings";
                linguaToolStripMenuItem.Text = "Language";
                italianoToolStripMenuItem.Text = "Italian";
                ingleseToolStripMenuItem.Text = "English";
                italianoToolStripMenuItem.Checked = false;
                ingleseToolStripMenuItem.Checked = true;
                verdeToolStripMenuItem.Text = "Green";
                bluToolStripMenuItem.Text = "Blue";
                neroToolStripMenuItem.Text = "Black";
                imprecisioni.Text = "Possible imprecisions in the graph are due to the selected rounding";
                aggiornaToolStripMenuItem.Text = "Update...";
                instructions.Visible = true;
                istruzioni.Visible = false;
                MateControl.SetLanguage(MateControl.Languages.English, false);
            }
            // With the third tab selected, the function-graph panel replaces grafico; otherwise
            // grafico is shown. Keeping exactly one visible is what the axis-bound handlers rely
            // on when they choose what to repaint.
            if (tabControl2.SelectedIndex == 2) {
                grafico.Visible = false;
                PannelloGraficoFX.Visible = true;
                PannelloGraficoFX.Invalidate();
            } else {
                grafico.Visible = true;
                PannelloGraficoFX.Visible = false;
                grafico.Invalidate();
            }
            // Reruns the selection handler with this event's arguments, so whatever depends on the
            // (now cleared) operation choice is recomputed against the rebuilt list.
            operazionepunto_SelectedIndexChanged(sender, e);
        }

        private void mostrateoriarette_Click(object sender, EventArgs e) {
            // Picks the Italian or English straight-line theory form from the radio button, the
            // same pattern as the other theory buttons.
            if (radioButtonita.Checked) {
                retteteoria retteteoria = new retteteoria();
                retteteoria.Show();
            } else {
                straightlinestheory retteteoria = new straightlinestheory();
                retteteoria.Show();
            }
        }

        private void panel13_Paint(object sender, PaintEventArgs e) {

        }

        private void Muovi_MouseDown_1(object sender, MouseEventArgs e) {
            // e.X and e.Y are relative to Muovi, not to the screen, so they give the grab point
            // inside the bar.
            x = e.X;
            y = e.Y;
            MousePremuto = true;
        }

        private void Muovi_MouseMove_1(object sender, MouseEventArgs e) {
            // Moves only while the button press recorded in MousePremuto is active; ordinary
            // hovering over Muovi does nothing.
            if (MousePremuto) {
                // Adds the cursor's offset from the grab point to the form's location. Example:
                // grabbed at (50,10), the cursor now at (60,12) moves the form by (10,2). Because
                // Muovi moves with the form, the cursor returns to (50,10) relative to Muovi and
                // later moves start from there again.
                this.Location = new Point(this.Location.X+ e.X - x, this.Location.Y + e.Y - y);
            }
        }
    }

}
