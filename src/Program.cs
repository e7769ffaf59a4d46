using System;
using System.Windows.Forms;

namespace Math_DrataNor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new formPrincipale());
        }
    }
}
