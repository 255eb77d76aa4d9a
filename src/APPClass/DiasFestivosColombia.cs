using System;
using System.Collections.Generic;
using System.Linq;

namespace APPClass
{
    /// <summary>
    /// Días festivos de Colombia (Ley 51 de 1983, "Ley Emiliani"): los de fecha fija, los que se
    /// trasladan al lunes siguiente cuando no caen en lunes y los que dependen de la Pascua.
    /// </summary>
    public class DiasFestivosColombia
    {
        /// <summary>Los festivos del año, a medianoche y en orden.</summary>
        public List<DateTime> DiasFestivos(int anio)
        {
            List<DateTime> festivos = new List<DateTime>();
            // Fijos: año nuevo, día del trabajo, independencia, batalla de Boyacá, inmaculada
            // concepción y navidad.
            foreach (int[] f in new[] { new[] { 1, 1 }, new[] { 5, 1 }, new[] { 7, 20 }, new[] { 8, 7 }, new[] { 12, 8 }, new[] { 12, 25 } })
                festivos.Add(new DateTime(anio, f[0], f[1]));
            // Trasladables: reyes magos, san José, san Pedro y san Pablo, asunción, día de la raza,
            // todos los santos e independencia de Cartagena.
            foreach (int[] f in new[] { new[] { 1, 6 }, new[] { 3, 19 }, new[] { 6, 29 }, new[] { 8, 15 }, new[] { 10, 12 }, new[] { 11, 1 }, new[] { 11, 11 } })
                festivos.Add(Lunes(new DateTime(anio, f[0], f[1])));
            // Según la Pascua: jueves y viernes santo; ascensión (+39), corpus christi (+60) y
            // sagrado corazón (+68), estos tres al lunes siguiente.
            DateTime pascua = Pascua(anio);
            festivos.Add(pascua.AddDays(-3));
            festivos.Add(pascua.AddDays(-2));
            festivos.Add(Lunes(pascua.AddDays(39)));
            festivos.Add(Lunes(pascua.AddDays(60)));
            festivos.Add(Lunes(pascua.AddDays(68)));
            return festivos.Distinct().OrderBy(d => d).ToList();
        }

        /// <summary>La fecha, o el lunes siguiente si no es lunes.</summary>
        static DateTime Lunes(DateTime fecha)
        {
            return fecha.AddDays((8 - (int)fecha.DayOfWeek) % 7);
        }

        /// <summary>Domingo de Pascua del calendario gregoriano (algoritmo de Meeus/Jones/Butcher).</summary>
        static DateTime Pascua(int anio)
        {
            int a = anio % 19, b = anio / 100, c = anio % 100, d = b / 4, e = b % 4;
            int f = (b + 8) / 25, g = (b - f + 1) / 3, h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
            int mes = (h + l - 7 * m + 114) / 31, dia = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(anio, mes, dia);
        }
    }
}
