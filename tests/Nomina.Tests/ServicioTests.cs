/*
 * Drives the nomina.Program HTTP methods against the service at the configured ServicioNomina
 * address. It checks both the raw JSON answers and the pipe-delimited key=value strings that
 * desrespnom, desresptrans, crmcli and sofecli flatten them into. Tests that need a token get one
 * from gettoken with the shared Obligado and Clave. Document numbers get a random suffix from
 * Numero, so repeated runs store new documents. Files in the working directory carry data to and
 * from the library: procesar_json reads the JSON file it is given, and Eliminar leaves
 * jsonEliminar.txt behind for inspection.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Nomina.Tests
{
    /// <summary>
    /// The library's HTTP jobs against the stand-in stubs/ServicioNomina, which tools/test.sh starts at the address of the
    /// App.config setting ServicioNomina (the same setting the library reads).
    /// </summary>
    public class ServicioTests
    {
        /// <summary>
        /// The credentials the service accepts; any other key makes gettoken return an empty
        /// string, as the first test checks.
        /// </summary>
        internal const string Obligado = "900123456", Clave = "clave-pruebas";
        /// <summary>
        /// Base address read from App.config; each test appends an endpoint path to it, e.g.
        /// Servicio + "/api/nomina/enviar".
        /// </summary>
        internal static readonly string Servicio = ConfigurationManager.AppSettings["ServicioNomina"];
        /// <summary>
        /// xUnit creates a new test class instance for every fact, so each test gets its own
        /// Program.
        /// </summary>
        private readonly nomina.Program p = new nomina.Program();

        /// <summary>
        /// Eight hex digits from a new Guid, used as a document-number suffix so stored documents
        /// from earlier runs are unlikely to clash.
        /// </summary>
        internal static string Numero() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Decodes as UTF-8 so accented text in the stored XML compares correctly.
        /// </summary>
        internal static string Descargar(string url) => new WebClient { Encoding = Encoding.UTF8 }.DownloadString(url);

        [Fact]
        public void GettokenConLaClaveDevuelveUnTokenYConOtraNada()
        {
            // A valid key must yield exactly 32 lowercase hex digits; a wrong key gives an empty
            // string rather than an exception.
            Assert.Matches("^[0-9a-f]{32}$", p.gettoken(Obligado, Clave));
            Assert.Equal("", p.gettoken(Obligado, "otra"));
        }

        [Fact]
        public void DatosObligadosDelTokenEmitido()
        {
            // datos_obligados returns the service JSON as text, so the test parses it and reads
            // resultado.
            JObject r = JObject.Parse(p.datos_obligados(p.gettoken(Obligado, Clave), Obligado));
            Assert.Equal("Comercializadora Andina S.A.S.", (string)r["resultado"]["razon_social"]);
            Assert.Equal("O-13", (string)r["resultado"]["rut"]["resp_calidades_atributos"][0]);
            // An unknown NIT gives a JSON null resultado, and a token the service never issued
            // gives codigo_error 401 in the body instead of an HTTP exception.
            Assert.Null(JObject.Parse(p.datos_obligados(p.gettoken(Obligado, Clave), "111"))["resultado"]);
            Assert.Equal(401, (int)JObject.Parse(p.datos_obligados("no-emitido", Obligado))["codigo_error"]);
        }

        [Fact]
        public void GenpdfConSuTokenDeEjemploEsRechazado()
        {
            // genpdf posts to token_obligado with the placeholder bearer YOUR_ACCESS_TOKEN, a token the service never issued.
            Assert.Equal("401", (string)JObject.Parse(p.genpdf("abc123"))["cod_error"]);
        }

        [Fact]
        public void ProcesarJsonEnviaElArchivoYElServicioGuardaElDocumento()
        {
            // The file name repeats the document number, so each run writes a distinct file.
            string numero = "NE" + Numero(), archivo = numero + ".json";
            // A minimal payroll document with one nomina entry holding header, worker and total;
            // procesar_json reads this file from disk and posts it.
            File.WriteAllText(archivo, "{\"nomina\":[{\"encabezado\":{\"prefijo\":\"NE\",\"numero_documento\":\"" + numero + "\",\"fecha_generacion\":\"2024-03-31\"},"
                + "\"informacion_trabajador\":{\"tipo_identificacion\":13,\"identificacion\":\"79845123\",\"nombre\":{\"primer_nombre\":\"Carlos\",\"primer_apellido\":\"Rojas\"}},"
                + "\"valor_nomina\":{\"valor_total_pago\":\"1393000\"}}]}");
            // The finally removes the file even when an assertion fails.
            try
            {
                // An empty testid means the plain send; the raw JSON is kept so the stored XML
                // link can be followed.
                string r = p.procesar_json(Servicio + "/api/nomina/enviar", p.gettoken(Obligado, Clave), "", Obligado, archivo);
                Assert.StartsWith("codigo_error=0|transaccion=", p.desrespnom(r));
                // The service's XML rendering must contain the same document number, proving the
                // file content reached it.
                Assert.Contains("<numero_documento>" + numero + "</numero_documento>", Descargar((string)JObject.Parse(r)["resultado"]["url_representacion_xml"]));
                // Con testid el cuerpo lleva la parte testSetId y aun así termina en el delimitador de cierre.
                Assert.StartsWith("codigo_error=0|", p.desrespnom(p.procesar_json(Servicio + "/api/nomina/enviar", p.gettoken(Obligado, Clave), "set-1", Obligado, archivo)));
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        [Fact]
        public void EliminarGuardaLaNotaYTransaccionesEmitidasLaEncuentra()
        {
            string token = p.gettoken(Obligado, Clave), numero = "NA" + Numero();
            // Eliminar takes each section as a pipe-separated key=value string, with "N/A" for an
            // empty one; the last section names the referenced document by number, cune and date.
            string r = p.Eliminar(Servicio + "/api/nomina/eliminar", token, Obligado, "", "N/A", "prefijo=NA|numero_documento=" + numero + "|fecha_generacion=2024-04-02|",
                "N/A", "N/A", "tipo_identificacion=13|identificacion=79845123", "primer_nombre=Carlos", "numero_documento=NE1001|cune=c0ffee|fecha_documento=2024-03-31");
            // The new note gets its own 96-digit hex cune, distinct from the c0ffee of the
            // document it refers to.
            string cune = (string)JObject.Parse(r)["resultado"]["cune"];
            Assert.Matches("^[0-9a-f]{96}$", cune);
            // Eliminar writes the JSON it sent to jsonEliminar.txt; the referenced cune must
            // appear under informacion_nomina.
            Assert.Equal("c0ffee", (string)JObject.Parse(File.ReadAllText("jsonEliminar.txt"))["nomina"][0]["informacion_nomina"]["cune"]);

            // The same token looks the note up by prefix and number, and the cune in the flattened
            // answer must match the one Eliminar returned.
            string t = p.desresptrans(p.transacciones_emitidas(Obligado, token, "NA", numero));
            Assert.StartsWith("codigo_error=0|", t);
            Assert.Contains("|cune=" + cune + "|", t);
        }

        [Fact]
        public void EliminarConTestidVaAHabilitacionYNoQuedaEnProduccion()
        {
            string token = p.gettoken(Obligado, Clave), numero = "NA" + Numero();
            // With a testid the url argument is replaced by the habilitacion address.
            string r = p.Eliminar("http://127.0.0.1:1/no-se-usa", token, Obligado, "set-1", "N/A", "prefijo=NA|numero_documento=" + numero + "|",
                "N/A", "N/A", "N/A", "N/A", "numero_documento=NE1001|cune=c0ffee|fecha_documento=2024-03-31");
            Assert.StartsWith("codigo_error=0|", p.desrespnom(r));
            // Habilitacion accepted the note but the production lookup answers 404, so a test-set
            // send leaves nothing in production.
            Assert.StartsWith("codigo_error=404|", p.desresptrans(p.transacciones_emitidas(Obligado, token, "NA", numero)));
        }

        [Fact]
        public void EliminarSinCuneDevuelveLosCamposQueFaltan()
        {
            // The last section has only numero_documento, so cune and fecha_documento are missing.
            string r = p.Eliminar(Servicio + "/api/nomina/eliminar", p.gettoken(Obligado, Clave), Obligado, "", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "numero_documento=NE1001");
            // Validation errors come back as codigo_error 400, and desrespnom joins each
            // property/description pair into resultado, each pair ending with "|;".
            Assert.Equal("codigo_error=400|descripcion_error=El documento tiene errores de validación|resultado="
                + "propiedad: nomina[0].informacion_nomina.cune|descripcion:El campo es obligatorio|;"
                + "propiedad: nomina[0].informacion_nomina.fecha_documento|descripcion:El campo es obligatorio|;", p.desrespnom(r));
        }

        [Fact]
        public void CrmcliClienteRegistradoYNoRegistrado()
        {
            // crmcli returns the client's CRM fields as key=value pairs in this fixed order.
            Assert.Equal("codigo=CRM-0107|nombre=Comercializadora Andina S.A.S.|documento=900123456|direccion=Calle 26 # 68-35|telefono=6017451200"
                + "|correo_electronico=compras@andina.example|n_usuario_comercial=lmartinez|cod_tipo_documento=31|cod_tipo_regimen=48|cod_tipo_contribuyente=1",
                p.crmcli(Servicio + "/ws/index.php/oportunidad/", "900123456"));
            // An unknown document gives the fixed not-registered text rather than an error.
            Assert.Equal("Cliente No registrado CRM", p.crmcli(Servicio + "/ws/index.php/oportunidad/", "111"));
            // Sin respuesta del servicio (nada escucha en el puerto 1).
            Assert.Equal("Cliente No registrado CRM", p.crmcli("http://127.0.0.1:1/", "900123456"));
        }

        [Fact]
        public void SofecliPersonaRegistradaYNoRegistrada()
        {
            // For a natural person razon_social stays empty, and the available transaction count
            // comes last.
            Assert.Equal("documento=79845123|nombre=Carlos|apellido=Rojas|razon_social=|cant_trans_disponible=40", p.sofecli(Servicio + "/api/v1/persona_obligado/", "79845123"));
            Assert.Equal("Cliente No registrado En SOFE", p.sofecli(Servicio + "/api/v1/persona_obligado/", "111"));
        }

        [Fact]
        public void MontoletrasEscribeElNumeroEnPalabras()
        {
            // The amount goes as text with a dot decimal separator: 1521000.50 is read as
            // 1,521,000 pesos and 50 centavos.
            Assert.Equal("un millón quinientos veintiún mil pesos con cincuenta centavos",
                p.montoletras(Servicio + "/api/montoletras", p.gettoken(Obligado, Clave), "1521000.50"));
        }
    }
}
