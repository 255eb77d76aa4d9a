/*
 * Tests the two file-driven submission entry points of nomina.Program. Each test writes one text
 * file per section name into a fresh temp folder, then calls ArchEnviar or ArchReemplazar with
 * that folder and the file prefix. It then checks either the reply decoded by desrespnom or the
 * XML the service stored, which it downloads through the representation URL in the JSON reply. One
 * test instead reads the request JSON the sender leaves in jsonEnviar.txt in the working
 * directory. Dispose removes the folder, so every test starts from an empty set of files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Nomina.Tests
{
    /// <summary>ArchEnviar and ArchReemplazar from the section files of one employee, against the stand-in service.</summary>
    public class EnviarTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every Fact, so each test gets its own Program; it
        /// supplies gettoken, both senders and desrespnom.
        /// </summary>
        private readonly nomina.Program p = new nomina.Program();
        /// <summary>
        /// The path ends in a separator because Escribir builds file names by plain concatenation:
        /// ruta + "e1" + section + ".txt". A number from ServicioTests.Numero keeps folders of
        /// separate runs apart.
        /// </summary>
        private readonly string ruta = Path.Combine(Path.GetTempPath(), "enviar-" + ServicioTests.Numero()) + Path.DirectorySeparatorChar;

        // The files both readers read, and the ArchReemplazar spellings.
        private static readonly string[] archivos = {
            "url", "token", "documento_obligado", "testid", "generalidades", "encabezado", "nota", "cambio_de_moneda",
            "informacion_trabajador", "nombre", "contrato", "pago", "cuenta_bancaria", "basico", "auxilio_transporte", "viaticos",
            "horas_extra_diurna", "horas_extra_nocturna", "horas_recargo_nocturno", "horas_extra_diurna_dominical_festivo",
            "horas_recargo_diurno_dominical_festivo", "horas_extra_nocturna_dominical_festivo", "horas_recargo_nocturno_dominical_festivo",
            "vacaciones", "prima", "cesantias", "intereses_cesantias", "incapacidades", "licencias", "bonificaciones", "auxilios",
            "huelgas_legales", "otros_conceptos", "compensaciones", "BonoEPCTV", "comisiones", "pagos_terceros", "anticipos", "dotacion",
            "apoyo_sostenimiento", "teletrabajo", "bonificacion_por_retiro", "indemnizacion", "reintegro", "salud", "fondo_pension",
            "fondo_seguridad_pensional", "fondo_subsistencia", "sindicatos", "sanciones", "libranzas", "pagos_tercerosd", "anticiposd",
            "otras_deducciones", "pension_voluntaria", "retencion_fuente", "afc", "cooperativa", "embargo_fiscal", "plan_complementario",
            "educacion", "reintegrod", "deuda", "valor_nomina", "novedad",
            "licensias", "otros_cobnceptos", "pension", "fondo_seguridad_pencional", "informacion_nomina" };

        /// <summary>
        /// Each value is a run of key=value pairs split by '|', and the url picks the service
        /// operation. The token comes from a live gettoken call, so building the dictionary already
        /// needs the service. numero serves as both transmission identifier and document number, so
        /// the stored document can be matched to this call. The totals agree: devengos 1300000 +
        /// 65000 = 1365000, deducciones 52000 + 30000 = 82000, pago 1365000 − 82000 = 1283000.
        /// </summary>
        private Dictionary<string, string> Empleado(string operacion, string numero) => new Dictionary<string, string>
        {
            ["url"] = ServicioTests.Servicio + "/api/nomina/" + operacion,
            ["token"] = p.gettoken(ServicioTests.Obligado, ServicioTests.Clave),
            ["documento_obligado"] = ServicioTests.Obligado,
            ["testid"] = "",
            ["generalidades"] = "tipo_ambiente_dian=2|version=1|identificador_transmision=" + numero + "|",
            ["encabezado"] = "fecha_generacion=2024-03-31|hora_generacion=10:00:00|prefijo=NE|numero_documento=" + numero + "|periodo_nomina=5|novedad=false|",
            ["informacion_trabajador"] = "tipo_identificacion=13|identificacion=79845123|correo_electronico=carlos.rojas@correo.example",
            ["nombre"] = "primer_nombre=Carlos|primer_apellido=Rojas",
            ["basico"] = "dias_trabajados=30|sueldo_trabajado=1300000",
            ["vacaciones"] = "tipo=comunes|cantidad_dias=1.5|pago=65000",
            ["salud"] = "porcentaje=4|deduccion=52000",
            ["pagos_tercerosd"] = "deduccion=30000",
            ["valor_nomina"] = "valor_total_devengos=1365000|valor_total_deducciones=82000|valor_total_pago=1283000",
        };

        /// <summary>
        /// Writes a file for every name in archivos, whether or not the dictionary has it; missing
        /// sections get the text "N/A", which the last test shows the sender leaves out of the
        /// JSON. CreateDirectory is a no-op when the folder exists, so a second call in one test
        /// overwrites the same files. The returned prefix is what the senders take as their second
        /// argument.
        /// </summary>
        private string Escribir(Dictionary<string, string> secciones)
        {
            Directory.CreateDirectory(ruta);
            foreach (string a in archivos)
                File.WriteAllText(ruta + "e1" + a + ".txt", secciones.TryGetValue(a, out string v) ? v : "N/A");
            return "e1";
        }

        public void Dispose()
        {
            // Recursive delete; the Exists check covers a test that fails before Escribir has
            // created the folder.
            if (Directory.Exists(ruta))
                Directory.Delete(ruta, true);
        }

        /// <summary>
        /// Reads resultado.url_representacion_xml from the JSON reply, downloads that XML and
        /// returns its "nomina" element, so the assertions see what the service kept rather than
        /// what was sent.
        /// </summary>
        private static XElement Guardado(string respuesta) =>
            XElement.Parse(ServicioTests.Descargar((string)JObject.Parse(respuesta)["resultado"]["url_representacion_xml"])).Element("nomina");

        [Fact]
        public void ArchEnviarGuardaLasSeccionesYLlavesDeLosArchivos()
        {
            string numero = ServicioTests.Numero();
            string r = p.ArchEnviar(ruta, Escribir(Empleado("enviar", numero)));

            // desrespnom flattens the JSON reply into a pipe-separated line; an accepted document
            // starts with error code 0 followed by a transaction field.
            Assert.StartsWith("codigo_error=0|transaccion=", p.desrespnom(r));
            XElement n = Guardado(r);
            Assert.Equal(numero, (string)n.Element("encabezado").Element("numero_documento"));
            // Keys from the nombre file end up nested inside informacion_trabajador in the stored
            // document, not at its top level.
            Assert.Equal("Rojas", (string)n.Element("informacion_trabajador").Element("nombre").Element("primer_apellido"));
            Assert.Equal("1300000", (string)n.Element("basico").Element("sueldo_trabajado"));
            Assert.Equal("1.5", (string)n.Element("vacaciones").Element("cantidad_dias"));
            Assert.Equal("4", (string)n.Element("salud").Element("porcentaje"));
            Assert.Equal("30000", (string)n.Element("pagos_tercerosd").Element("deduccion"));
            Assert.Equal("1283000", (string)n.Element("valor_nomina").Element("valor_total_pago"));
        }

        [Fact]
        public void ArchReemplazarGuardaElReemplazoDeLosArchivosConSusNombres()
        {
            string numero = ServicioTests.Numero();
            // A replacement must cite the document it replaces, so the same number is sent first
            // and the cune is taken from that reply.
            string cune = (string)JObject.Parse(p.ArchEnviar(ruta, Escribir(Empleado("enviar", numero))))["resultado"]["cune"];

            Dictionary<string, string> s = Empleado("reemplazar", numero);
            // licencias and the misspelled licensias get different values; the stored result shows
            // "remunerada", so on the ArchReemplazar path the licensias file is the one read for
            // that section.
            s["licencias"] = "tipo=maternidad";
            s["licensias"] = "tipo=remunerada|cantidad=1|pago=43333";
            // In the same way, the file named pension feeds the fondo_pension element of the
            // stored document.
            s["pension"] = "porcentaje=4|deduccion=52000";
            s["informacion_nomina"] = "numero_documento=" + numero + "|cune=" + cune + "|fecha_documento=2024-03-31";
            string r = p.ArchReemplazar(ruta, Escribir(s));

            Assert.StartsWith("codigo_error=0|", p.desrespnom(r));
            XElement n = Guardado(r);
            Assert.Equal(cune, (string)n.Element("informacion_nomina").Element("cune"));
            Assert.Equal("remunerada", (string)n.Element("licencias").Element("tipo"));
            Assert.Equal("52000", (string)n.Element("fondo_pension").Element("deduccion"));
            // vacaciones is unchanged from Empleado, which confirms the sections outside the
            // replacement spellings still come through.
            Assert.Equal("1.5", (string)n.Element("vacaciones").Element("cantidad_dias"));
        }

        [Fact]
        public void ArchEnviarSinPrefijoNiIdentificacionDevuelveElError()
        {
            Dictionary<string, string> s = Empleado("enviar", ServicioTests.Numero());
            // Drops the prefix pair from the header and cuts the worker data down to its id type,
            // leaving two required fields missing.
            s["encabezado"] = s["encabezado"].Replace("prefijo=NE|", "");
            s["informacion_trabajador"] = "tipo_identificacion=13";
            // Each validation error comes back as "propiedad: path|descripcion:text|;", in the
            // order shown, under code 400.
            Assert.Equal("codigo_error=400|descripcion_error=El documento tiene errores de validación|resultado="
                + "propiedad: nomina[0].encabezado.prefijo|descripcion:El campo es obligatorio|;"
                + "propiedad: nomina[0].informacion_trabajador.identificacion|descripcion:El campo es obligatorio|;",
                p.desrespnom(p.ArchEnviar(ruta, Escribir(s))));
        }

        [Fact]
        public void SeccionesNAOmitidasSegmentosVaciosSaltadosYLlavesTipadas()
        {
            Dictionary<string, string> s = Empleado("enviar", ServicioTests.Numero());
            // Empty segments between pipes are skipped, and a repeated key keeps its last value,
            // so pago ends as 700000.
            s["prima"] = "||cantidad=30||pago=650000|pago=700000|";
            s["novedad"] = "cune=abc123";
            // The reply is ignored here; only the request JSON that the sender wrote to
            // jsonEnviar.txt is inspected.
            p.ArchEnviar(ruta, Escribir(s));

            JToken n = JObject.Parse(File.ReadAllText("jsonEnviar.txt"))["nomina"][0];
            // Sections whose file holds "N/A" are absent, including informacion_nomina, which an
            // ArchEnviar call never fills.
            Assert.Null(n["cesantias"]);
            Assert.Null(n["informacion_nomina"]);
            Assert.True(JToken.DeepEquals(new JObject { ["cantidad"] = "30", ["pago"] = "700000" }, n["prima"]));
            // Values are typed per key: cantidad_dias becomes a JSON float and periodo_nomina an
            // integer, while porcentaje and prima's keys stay strings.
            Assert.Equal(JTokenType.Float, n["vacaciones"]["cantidad_dias"].Type);
            Assert.Equal(1.5m, (decimal)n["vacaciones"]["cantidad_dias"]);
            Assert.Equal(JTokenType.String, n["salud"]["porcentaje"].Type);
            Assert.Equal("abc123", (string)n["novedad"]["cune"]);
            Assert.Equal(5, (int)n["encabezado"]["periodo_nomina"]);
        }
    }
}
