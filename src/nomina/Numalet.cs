using System;
using System.Globalization;
using Humanizer;

namespace nomina
{
    /// <summary>
    /// Escribe un valor en letras (español): la parte entera en palabras y los centavos como NN/100.
    /// </summary>
    public class Numalet
    {
        private static readonly CultureInfo es = new CultureInfo("es");

        public string ToCustomCardinal(decimal valor)
        {
            decimal absoluto = Math.Abs(Math.Round(valor, 2));
            long entero = (long)Math.Truncate(absoluto);
            int centavos = (int)((absoluto - entero) * 100);
            string letras = entero.ToWords(es);
            if (valor < 0)
                letras = "menos " + letras;
            return string.Format("{0} con {1:00}/100", letras, centavos).ToUpper(es);
        }
    }
}
