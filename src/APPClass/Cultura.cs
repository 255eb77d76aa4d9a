using System.Globalization;
using System.Threading;

namespace APPClass
{
    public class Cultura
    {
        /// <summary>Deja el punto como separador decimal de la cultura del hilo actual.</summary>
        public void DefinirSeparadorDecimalPunto()
        {
            CultureInfo c = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            c.NumberFormat.NumberDecimalSeparator = ".";
            if (c.NumberFormat.NumberGroupSeparator == ".")
                c.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = c;
        }
    }
}
