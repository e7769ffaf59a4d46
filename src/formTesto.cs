/*
 * Provides a shared window that shows a fixed text read-only above a bottom OK button that closes
 * it. Subclasses pass a title and the text to the protected constructor, and the base class does
 * the rest.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Math_DrataNor
{
    /// <summary>
    /// The window that the theory windows, the About box, the Tutorial and the update window
    /// share: a read-only text filling the window and a button at the bottom that closes it.
    /// </summary>
    public class formTesto : Form
    {
        protected RichTextBox testo;
        protected Panel fondo;
        protected Button chiudi;

        /// <summary>
        /// The program's version, from the assembly.
        /// </summary>
        protected static string Versione
        {
            get { return typeof(formTesto).Assembly.GetName().Version.ToString(); }
        }

        protected formTesto(string titolo, string contenuto)
        {
            // InitializeComponent must run first because it creates testo, which is null until
            // then, so setting its Text earlier would throw.
            InitializeComponent();
            this.Text = titolo;
            this.testo.Text = contenuto;
        }

        private void InitializeComponent()
        {
            this.testo = new System.Windows.Forms.RichTextBox();
            this.fondo = new System.Windows.Forms.Panel();
            this.chiudi = new System.Windows.Forms.Button();
            this.fondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // testo
            // 
            this.testo.BackColor = System.Drawing.Color.White;
            this.testo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.testo.Name = "testo";
            this.testo.ReadOnly = true;
            // 
            // fondo
            // 
            this.fondo.Controls.Add(this.chiudi);
            this.fondo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fondo.Name = "fondo";
            this.fondo.Size = new System.Drawing.Size(640, 40);
            // 
            // chiudi
            // 
            this.chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chiudi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.chiudi.Location = new System.Drawing.Point(552, 8);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(80, 26);
            this.chiudi.Text = "OK";
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // formTesto
            // 
            this.AcceptButton = this.chiudi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.testo);
            this.Controls.Add(this.fondo);
            this.Name = this.GetType().Name;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.fondo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
