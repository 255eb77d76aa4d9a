/*
 * Turns a JSON response string from a payroll document service into one pipe-delimited key=value
 * line. A zero codigo_error yields the transaction, the cune and the PDF or graphic, XML and QR
 * SVG URLs. Codes 28 and 98 yield only the code and transaction. Any other code yields the error
 * description plus property and description pairs.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using RestSharp;
using Newtonsoft.Json;

namespace nomina
{
    public partial class Program

    {
        public string desrespnom(string resp)
        {
            string reponom = "";
            dynamic respuestafac = JsonConvert.DeserializeObject(resp);

            if (respuestafac.codigo_error == 0)
            {
                string tipodoc = "";
                // The key is searched for in the raw JSON text, not the parsed object; when it is
                // absent, url_representacion_grafica is written under the url_representacion_pdf
                // label, so callers read one key either way.
                if (resp.IndexOf("url_representacion_pdf") != -1)
                {
                    tipodoc = "pdf";

                }
                else
                {
                    tipodoc = "grafica";
                }

                reponom = @"codigo_error=" + Convert.ToString(respuestafac.codigo_error) + "|transaccion=" + respuestafac.transaccion + "|";
                reponom = reponom + @"cune=" + respuestafac.resultado.cune;
                if (tipodoc == "pdf")
                {
                    reponom = reponom + "|url_representacion_pdf=" + respuestafac.resultado.url_representacion_pdf;
                }
                else
                {

                    reponom = reponom + "|url_representacion_pdf=" + respuestafac.resultado.url_representacion_grafica;

                }
                reponom = reponom + "|url_representacion_xml=" + respuestafac.resultado.url_representacion_xml + "|";
                reponom = reponom + "url_representacion_qr_svg=" + respuestafac.resultado.url_representacion_qr_svg + "|";

            }

            else
            {

                if (respuestafac.codigo_error == 28 || respuestafac.codigo_error == 98)
                {

                    reponom = @"codigo_error=" + Convert.ToString(respuestafac.codigo_error) + "|transaccion=" + respuestafac.transaccion + "|";
                }

                else
                {
                    reponom = @"codigo_error=" + Convert.ToString(respuestafac.codigo_error) + "|descripcion_error=" + respuestafac.descripcion_error + "|";
                    reponom = reponom + "resultado=";

                    // Only the first element of resultado is walked. Each entry appends
                    // "propiedad: X|descripcion:Y|;", so two entries give two such groups in
                    // order.
                    foreach (var error in respuestafac.resultado[0])
                    {
                        reponom = reponom + "propiedad: " + error.propiedad + "|";
                        reponom = reponom + "descripcion:" + error.descripcion + "|;";
                    }

                }

            }




            return reponom;

        }

    }
}
