/*
 * Converts a JSON transmission response into a "key=value|" string whose fields depend on the
 * numeric codigo_error: 0 gives the cune and representation URLs, 28 or 98 give only the
 * transaction, and any other code lists error properties with descriptions.
 */
using System;

namespace nomina
{
    public partial class Program
    {
        public string desresptrans(string resp)
        {
            string respfin = "";
            dynamic d = Newtonsoft.Json.JsonConvert.DeserializeObject(resp);
            if (d.codigo_error == 0)
            {
                string obje = "";
                // The key is found by plain text search of the raw JSON, so its name appearing
                // anywhere, even inside a value, selects the PDF field.
                if (resp.IndexOf("url_representacion_pdf")!=-1)
                {
                    obje = "pdf";
                }
                else
                {
                    obje = "grafica";
                }
                respfin = "codigo_error=" + Convert.ToString(d.codigo_error) + "|transaccion=" + d.transaccion + "|";
                respfin = respfin + "cune=" + d.resultado[0].cune;
                if (obje == "pdf")
                {
                    respfin = respfin + "|url_representacion_pdf=" + d.resultado[0].url_representacion_pdf;
                }
                else
                {
                    // The graphic URL is written under the url_representacion_pdf key, so callers
                    // read one key either way.
                    respfin = respfin + "|url_representacion_pdf=" + d.resultado[0].url_representacion_grafica;
                }
                respfin = respfin + "|url_representacion_xml=" + d.resultado[0].url_representacion_xml + "|";
                respfin = respfin + "url_representacion_qr_svg=" + d.resultado[0].url_representacion_qr_svg + "|";
            }
            else
            if (d.codigo_error == 28 || d.codigo_error == 98)
            {
                respfin = "codigo_error=" + Convert.ToString(d.codigo_error) + "|transaccion=" + d.transaccion + "|";
            }
            else
            {
                respfin = "codigo_error=" + Convert.ToString(d.codigo_error) + "|descripcion_error=" + d.descripcion_error + "|";
                respfin += "resultado=";
                // Only resultado[0] is walked; each entry adds a propiedad and a descripcion
                // ending in "|;".
                foreach (dynamic reg in d.resultado[0])
                {
                    respfin = respfin + "propiedad: " + reg.propiedad + "|";
                    respfin = respfin + "descripcion:" + reg.descripcion + "|;";
                }
            }
            return respfin;
        }
    }
}
