using System;
using System.Globalization;

namespace APPClass
{
    /// <summary>Conversiones tolerantes de los valores de las celdas de las grillas.</summary>
    public class Conversiones
    {
        /// <summary>Un valor que Convert.ToBoolean no acepta (null, DBNull, texto) da false.</summary>
        public bool ConvertToBoolean(object valor)
        {
            try
            {
                return Convert.ToBoolean(valor);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lee el texto con la cultura actual (la de ToString de la celda) y si no, con punto
        /// decimal; un texto que no es número da 0.
        /// </summary>
        public float ConvertToFloat(string valor)
        {
            float f;
            if (float.TryParse(valor, NumberStyles.Float, CultureInfo.CurrentCulture, out f)
                || float.TryParse(valor, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                return f;
            return 0;
        }
    }
}
