using System.Configuration;

namespace nomina
{
    public partial class Program
    {
        /// <summary>
        /// A fixed service address with its scheme and host replaced by the appSetting "ServicioNomina"
        /// (for example http://127.0.0.1:55480); without the setting the address is returned as written.
        /// </summary>
        static string Servicio(string direccion)
        {
            string servicio = ConfigurationManager.AppSettings["ServicioNomina"];
            if (string.IsNullOrEmpty(servicio))
            {
                return direccion;
            }
            return servicio.TrimEnd('/') + direccion.Substring(direccion.IndexOf('/', direccion.IndexOf("//") + 2));
        }
    }
}
