/*
 * Builds and posts payroll documents for Enviar and Reemplazar. Both get the base dynamic object
 * from Secciones and take nomina.nomina[0] as a dictionary. They then add the 54 payroll sections
 * by pairing seccionesNomina with their arguments by position, and hand the object to Publicar.
 * Enviar passes "N/A" to Secciones where Reemplazar passes informacion_nomina, and only Enviar
 * adds novedad. Publicar serializes the whole object, wraps it in a hand-built multipart body,
 * saves a copy of the JSON and returns the reply text.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using RestSharp;

namespace nomina
{
    public partial class Program
    {
        /// <summary>
        /// The payroll sections of Enviar and Reemplazar (arguments 11 to 64), each sent under nomina.nomina[0] with
        /// the name it has here.
        /// </summary>
        static readonly string[] seccionesNomina = {
            "contrato", "pago", "cuenta_bancaria", "basico", "auxilio_transporte", "viaticos", "horas_extra_diurna",
            "horas_extra_nocturna", "horas_recargo_nocturno", "horas_extra_diurna_dominical_festivo",
            "horas_recargo_diurno_dominical_festivo", "horas_extra_nocturna_dominical_festivo",
            "horas_recargo_nocturno_dominical_festivo", "vacaciones", "prima", "cesantias", "intereses_cesantias",
            "incapacidades", "licencias", "bonificaciones", "auxilios", "huelgas_legales", "otros_conceptos",
            "compensaciones", "BonoEPCTV", "comisiones", "pagos_terceros", "anticipos", "dotacion",
            "apoyo_sostenimiento", "teletrabajo", "bonificacion_por_retiro", "indemnizacion", "reintegro", "salud",
            "fondo_pension", "fondo_seguridad_pensional", "fondo_subsistencia", "sindicatos", "sanciones",
            "libranzas", "pagos_tercerosd", "anticiposd", "otras_deducciones", "pension_voluntaria",
            "retencion_fuente", "afc", "cooperativa", "embargo_fiscal", "plan_complementario", "educacion",
            "reintegrod", "deuda", "valor_nomina"
        };

        /// <summary>
        /// Builds a payroll document from pipe-separated "key=value" strings the way Eliminar does, adds each payroll
        /// section and the novedad section, posts it and returns the raw reply body ("" when the call throws).
        /// </summary>
        public string Enviar(
            string url, string token, string documento_obligado, string testid, string generalidades,
            string encabezado, string nota, string cambio_de_moneda, string informacion_trabajador, string nombre,
            string contrato, string pago, string cuenta_bancaria, string basico, string auxilio_transporte,
            string viaticos, string horas_extra_diurna, string horas_extra_nocturna, string horas_recargo_nocturno,
            string horas_extra_diurna_dominical_festivo, string horas_recargo_diurno_dominical_festivo,
            string horas_extra_nocturna_dominical_festivo, string horas_recargo_nocturno_dominical_festivo,
            string vacaciones, string prima, string cesantias, string intereses_cesantias, string incapacidades,
            string licencias, string bonificaciones, string auxilios, string huelgas_legales, string otros_conceptos,
            string compensaciones, string BonoEPCTV, string comisiones, string pagos_terceros, string anticipos,
            string dotacion, string apoyo_sostenimiento, string teletrabajo, string bonificacion_por_retiro,
            string indemnizacion, string reintegro, string salud, string fondo_pension,
            string fondo_seguridad_pensional, string fondo_subsistencia, string sindicatos, string sanciones,
            string libranzas, string pagos_tercerosd, string anticiposd, string otras_deducciones,
            string pension_voluntaria, string retencion_fuente, string afc, string cooperativa, string embargo_fiscal,
            string plan_complementario, string educacion, string reintegrod, string deuda, string valor_nomina,
            string novedad)
        {
            dynamic nomina = Secciones(generalidades, encabezado, nota, cambio_de_moneda, informacion_trabajador, nombre, "N/A");
            // Sections are added through the dictionary view of the first element, so they appear
            // inside nomina.nomina[0] in the serialized JSON. A key of the same name that
            // Secciones already set is overwritten.
            IDictionary<string, object> documento = nomina.nomina[0];
            // SeccionesNomina pairs this array with seccionesNomina by index, so it must follow
            // that list's order exactly. If two entries were swapped here, each value would be
            // sent under the other's name.
            SeccionesNomina(documento, new[] {
                contrato, pago, cuenta_bancaria, basico, auxilio_transporte, viaticos, horas_extra_diurna,
                horas_extra_nocturna, horas_recargo_nocturno, horas_extra_diurna_dominical_festivo,
                horas_recargo_diurno_dominical_festivo, horas_extra_nocturna_dominical_festivo,
                horas_recargo_nocturno_dominical_festivo, vacaciones, prima, cesantias, intereses_cesantias,
                incapacidades, licencias, bonificaciones, auxilios, huelgas_legales, otros_conceptos, compensaciones,
                BonoEPCTV, comisiones, pagos_terceros, anticipos, dotacion, apoyo_sostenimiento, teletrabajo,
                bonificacion_por_retiro, indemnizacion, reintegro, salud, fondo_pension, fondo_seguridad_pensional,
                fondo_subsistencia, sindicatos, sanciones, libranzas, pagos_tercerosd, anticiposd, otras_deducciones,
                pension_voluntaria, retencion_fuente, afc, cooperativa, embargo_fiscal, plan_complementario,
                educacion, reintegrod, deuda, valor_nomina });
            // Added after the 54 payroll sections. Reemplazar never adds a novedad section.
            Seccion(documento, "novedad", novedad);
            return Publicar("Enviar", url, token, documento_obligado, testid, nomina);
        }

        /// <summary>
        /// As Enviar, for the document that replaces the one named in informacion_nomina (parsed as in Eliminar).
        /// </summary>
        public string Reemplazar(
            string url, string token, string documento_obligado, string testid, string generalidades,
            string encabezado, string nota, string cambio_de_moneda, string informacion_trabajador, string nombre,
            string contrato, string pago, string cuenta_bancaria, string basico, string auxilio_transporte,
            string viaticos, string horas_extra_diurna, string horas_extra_nocturna, string horas_recargo_nocturno,
            string horas_extra_diurna_dominical_festivo, string horas_recargo_diurno_dominical_festivo,
            string horas_extra_nocturna_dominical_festivo, string horas_recargo_nocturno_dominical_festivo,
            string vacaciones, string prima, string cesantias, string intereses_cesantias, string incapacidades,
            string licencias, string bonificaciones, string auxilios, string huelgas_legales, string otros_conceptos,
            string compensaciones, string BonoEPCTV, string comisiones, string pagos_terceros, string anticipos,
            string dotacion, string apoyo_sostenimiento, string teletrabajo, string bonificacion_por_retiro,
            string indemnizacion, string reintegro, string salud, string fondo_pension,
            string fondo_seguridad_pensional, string fondo_subsistencia, string sindicatos, string sanciones,
            string libranzas, string pagos_tercerosd, string anticiposd, string otras_deducciones,
            string pension_voluntaria, string retencion_fuente, string afc, string cooperativa, string embargo_fiscal,
            string plan_complementario, string educacion, string reintegrod, string deuda, string valor_nomina,
            string informacion_nomina)
        {
            dynamic nomina = Secciones(generalidades, encabezado, nota, cambio_de_moneda, informacion_trabajador, nombre, informacion_nomina);
            IDictionary<string, object> documento = nomina.nomina[0];
            // This list must match the one in Enviar, because both depend on the same
            // seccionesNomina order.
            SeccionesNomina(documento, new[] {
                contrato, pago, cuenta_bancaria, basico, auxilio_transporte, viaticos, horas_extra_diurna,
                horas_extra_nocturna, horas_recargo_nocturno, horas_extra_diurna_dominical_festivo,
                horas_recargo_diurno_dominical_festivo, horas_extra_nocturna_dominical_festivo,
                horas_recargo_nocturno_dominical_festivo, vacaciones, prima, cesantias, intereses_cesantias,
                incapacidades, licencias, bonificaciones, auxilios, huelgas_legales, otros_conceptos, compensaciones,
                BonoEPCTV, comisiones, pagos_terceros, anticipos, dotacion, apoyo_sostenimiento, teletrabajo,
                bonificacion_por_retiro, indemnizacion, reintegro, salud, fondo_pension, fondo_seguridad_pensional,
                fondo_subsistencia, sindicatos, sanciones, libranzas, pagos_tercerosd, anticiposd, otras_deducciones,
                pension_voluntaria, retencion_fuente, afc, cooperativa, embargo_fiscal, plan_complementario,
                educacion, reintegrod, deuda, valor_nomina });
            return Publicar("Reemplazar", url, token, documento_obligado, testid, nomina);
        }

        /// <summary>
        /// valores needs at least seccionesNomina.Length (54) entries. A shorter array throws
        /// IndexOutOfRangeException, and extra entries are ignored.
        /// </summary>
        void SeccionesNomina(IDictionary<string, object> documento, string[] valores)
        {
            for (int i = 0; i < seccionesNomina.Length; i++)
            {
                Seccion(documento, seccionesNomina[i], valores[i]);
            }
        }

        /// <summary>
        /// One section as an object named nombre holding its keys as given: "N/A" leaves it out, empty segments are
        /// skipped, a later repeat overwrites, and the value is the text between the first and second '='.
        /// Vacacionesnom types cantidad_dias as decimal, so it is sent as a number.
        /// </summary>
        void Seccion(IDictionary<string, object> documento, string nombre, string texto)
        {
            // Only the exact text "N/A" leaves the section out. An empty string still adds an
            // empty object under nombre, and a null texto throws at Split.
            if (texto == "N/A")
            {
                return;
            }
            IDictionary<string, object> seccion = new ExpandoObject();
            // For example, "a=1||b=x=y|a=2" gives {a: "2", b: "x"}. The empty segment is skipped,
            // the text after the second '=' is dropped, and the later a replaces the first.
            foreach (string elemento in texto.Split('|'))
            {
                if (elemento != "")
                {
                    // A segment with no '=' splits into a single element, so subElement[1] throws
                    // IndexOutOfRangeException and no section is added.
                    string[] subElement = elemento.Split('=');
                    if (nombre == "vacaciones" && subElement[0] == "cantidad_dias")
                    {
                        // The invariant culture makes "15.5" parse as 15.5 on any machine. A comma
                        // is read as a group separator, so "15,5" gives 155, and non-numeric text
                        // throws FormatException.
                        seccion[subElement[0]] = Convert.ToDecimal(subElement[1], CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        seccion[subElement[0]] = subElement[1];
                    }
                }
            }
            // The section is assigned as a whole, so calling Seccion twice with the same name
            // keeps only the keys of the second call.
            documento[nombre] = seccion;
        }

        /// <summary>
        /// Posts the document as Eliminar does: a non-empty testid sends it to the habilitacion endpoint with a
        /// testSetId part. The JSON goes to json{operacion}.txt (overwritten), exceptions to ErrorDll{operacion}.json.
        /// </summary>
        string Publicar(string operacion, string url, string token, string documento_obligado, string testid, object nomina)
        {
            // Stays "" when the request throws, so a failed call and an empty reply body look the
            // same to the caller.
            string respuesta = "";
            // Any testid other than "", including null, switches url to what Servicio returns for
            // the habilitacion address ending in "enviar" or "reemplazar". The url argument is
            // then not used.
            if (testid != "")
            {
                url = Servicio("https://servicios-habilitacion.afacturar.com/api/nomina/" + operacion.ToLower());
            }
            // The JSON is placed into the body text first, so the later Replace calls also act on
            // any marker text found inside it.
            string json = JsonConvert.SerializeObject(nomina, Formatting.None).Trim();
            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("accept", "application/json");
            request.AddHeader("authorization", " Bearer " + token);
            if (testid == "")
            {
                // Without a test set the body has two parts, documento_obligado and data,
                // separated by CRLF lines with the boundary named in the content type.
                request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"data\"\r\n\r\nfactura\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("factura", json).Replace("documentoobligado", documento_obligado), ParameterType.RequestBody);
            }
            else
            {
                // The same body with a third part, testSetId, that carries testid.
                request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"data\"\r\n\r\nfactura\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"testSetId\"\r\n\r\nTESTID\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("factura", json).Replace("documentoobligado", documento_obligado).Replace("TESTID", testid), ParameterType.RequestBody);
            }
            // Written before the request is sent and without appending, so the file holds the last
            // JSON of this operation even when the post fails. A write error here is not caught.
            using (StreamWriter sw = new StreamWriter("json" + operacion + ".txt", false))
            {
                sw.WriteLine(json);
            }
            try
            {
                // RestSharp's Execute reports HTTP error statuses in the response instead of
                // throwing, so an error body is returned like a normal reply.
                IRestResponse response = client.Execute(request);
                respuesta = response.Content.ToString();
            }
            catch (Exception ex)
            {
                // Opened in append mode, so the file collects every failure of this operation. The
                // exception is also written to the console.
                using (StreamWriter sw = new StreamWriter("ErrorDll" + operacion + ".json", true))
                {
                    sw.WriteLine(ex);
                }
                Console.WriteLine("{0} Exception caught.", ex);
            }
            return respuesta;
        }
    }
}
