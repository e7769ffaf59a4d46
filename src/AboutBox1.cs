using System.Reflection;

namespace Math_DrataNor
{
    /// <summary>
    /// The About box: product, version, description and copyright from the assembly's
    /// attributes.
    /// </summary>
    public class AboutBox1 : formTesto
    {
        public AboutBox1() : base("Info su " + Prodotto, Informazioni())
        {
        }

        static string Prodotto
        {
            get { return typeof(AboutBox1).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product; }
        }

        static string Informazioni()
        {
            Assembly assembly = typeof(AboutBox1).Assembly;
            return Prodotto + "\n\n" +
                "Versione / Version " + Versione + "\n\n" +
                assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description + "\n\n" +
                assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }
    }
}
