// Example of the nomina library: writes the section files of one employee, sends the payroll document with
// ArchEnviar, then replaces it with ArchReemplazar and deletes it with Eliminar, printing desrespnom of each reply.
// The service is the one at the App.config setting ServicioNomina (the stand-in stubs/ServicioNomina).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Ejemplo
{
    static class Ejemplo
    {
        // The files ArchEnviar reads, then the names that only ArchReemplazar reads with the section each one holds.
        static readonly string[] archivos = {
            "url", "token", "documento_obligado", "testid", "generalidades", "encabezado", "nota", "cambio_de_moneda",
            "informacion_trabajador", "nombre", "contrato", "pago", "cuenta_bancaria", "basico", "auxilio_transporte", "viaticos",
            "horas_extra_diurna", "horas_extra_nocturna", "horas_recargo_nocturno", "horas_extra_diurna_dominical_festivo",
            "horas_recargo_diurno_dominical_festivo", "horas_extra_nocturna_dominical_festivo", "horas_recargo_nocturno_dominical_festivo",
            "vacaciones", "prima", "cesantias", "intereses_cesantias", "incapacidades", "licencias", "bonificaciones", "auxilios",
            "huelgas_legales", "otros_conceptos", "compensaciones", "BonoEPCTV", "comisiones", "pagos_terceros", "anticipos", "dotacion",
            "apoyo_sostenimiento", "teletrabajo", "bonificacion_por_retiro", "indemnizacion", "reintegro", "salud", "fondo_pension",
            "fondo_seguridad_pensional", "fondo_subsistencia", "sindicatos", "sanciones", "libranzas", "pagos_tercerosd", "anticiposd",
            "otras_deducciones", "pension_voluntaria", "retencion_fuente", "afc", "cooperativa", "embargo_fiscal", "plan_complementario",
            "educacion", "reintegrod", "deuda", "valor_nomina", "novedad" };
        /// <summary>
        /// Each key is an extra file name and each value is the key of s whose text goes into it,
        /// so one section can be written under two names: E001pension.txt and E001fondo_pension.txt
        /// both hold the fondo_pension text.
        /// </summary>
        static readonly Dictionary<string, string> otrosNombres = new Dictionary<string, string> {
            ["licensias"] = "licencias", ["otros_cobnceptos"] = "otros_conceptos", ["pension"] = "fondo_pension",
            ["fondo_seguridad_pencional"] = "fondo_seguridad_pensional", ["informacion_nomina"] = "informacion_nomina" };

        static void Main()
        {
            // Base address of the payroll service; every route used below is appended to it.
            string servicio = ConfigurationManager.AppSettings["ServicioNomina"];
            var p = new nomina.Program();
            // The obligado of the stand-in's data file.
            string obligado = "900123456", token = p.gettoken(obligado, "clave-pruebas");
            // Sections are keyed by file name, each a list of campo=valor pairs separated by '|';
            // any name of archivos or otrosNombres left out is written as N/A. The amounts agree:
            // devengos 1213333 + 162000 + 86667 = 1462000, deducciones 52000 + 52000 = 104000 (4 %
            // of the 1300000 sueldo each), pago 1462000 - 104000 = 1358000.
            var s = new Dictionary<string, string>
            {
                ["url"] = servicio + "/api/nomina/enviar",
                ["token"] = token,
                ["documento_obligado"] = obligado,
                ["testid"] = "",
                ["generalidades"] = "tipo_ambiente_dian=2|version=1|identificador_transmision=E001-2024-03|nombre=Nomina|tipo=escritorio|",
                ["encabezado"] = "fecha_liquidacion_inicio=2024-03-01|fecha_liquidacion_fin=2024-03-31|fecha_generacion=2024-03-31|hora_generacion=10:00:00"
                    + "|prefijo=NE|numero_documento=NE1001|periodo_nomina=5|pais=CO|tiempo_laborado=440|departamento=11|ciudad=11001|idioma=es|moneda=COP|novedad=false|",
                ["nota"] = "Nomina de marzo",
                ["cambio_de_moneda"] = "N/A",
                ["informacion_trabajador"] = "tipo_identificacion=13|identificacion=79845123|correo_electronico=carlos.rojas@correo.example"
                    + "|numero_movil=3001234567|pais=CO|departamento=11|ciudad=11001|direccion=Carrera 7 # 45-10",
                ["nombre"] = "primer_nombre=Carlos|otros_nombres=Andres|primer_apellido=Rojas|segundo_apellido=Perez",
                ["contrato"] = "tipo_contrato=2|salario_integral=false|fecha_ingreso=2023-01-16|sueldo=1300000",
                ["pago"] = "forma=1|metodo=42|fecha_pago=2024-03-31",
                ["cuenta_bancaria"] = "banco=Bancolombia|tipo_cuenta=Ahorros|numero_cuenta=12345678901",
                ["basico"] = "dias_trabajados=28|sueldo_trabajado=1213333",
                ["auxilio_transporte"] = "auxilio=162000",
                ["vacaciones"] = "tipo=comunes|fecha_inicio=2024-03-28|fecha_fin=2024-03-29|cantidad_dias=2|pago=86667",
                ["salud"] = "porcentaje=4|deduccion=52000",
                ["fondo_pension"] = "porcentaje=4|deduccion=52000",
                ["valor_nomina"] = "valor_base=1300000|valor_total_devengos=1462000|valor_total_deducciones=104000|valor_total_pago=1358000",
            };
            // The trailing separator is needed because Escribir builds each path as ruta + "E001"
            // + name + ".txt", giving files such as nomina-ejemplo/E001nota.txt.
            string ruta = Path.Combine(Path.GetTempPath(), "nomina-ejemplo") + Path.DirectorySeparatorChar;

            Escribir(ruta, s);
            // The "E001" prefix given to ArchEnviar must be the one Escribir put on every file
            // name.
            string r = p.ArchEnviar(ruta, "E001");
            Console.WriteLine("Enviar:     " + p.desrespnom(r));
            // The cune of the accepted document is read from resultado.cune of the JSON reply. A
            // reply that is not JSON makes JObject.Parse throw, and a reply without resultado
            // throws a NullReferenceException here.
            string informacion_nomina = "numero_documento=NE1001|cune=" + JObject.Parse(r)["resultado"]["cune"] + "|fecha_documento=2024-03-31";

            // The replacement: one more day of vacation, in a document of its own number.
            s["url"] = servicio + "/api/nomina/reemplazar";
            // Replace changes the text only if that exact substring is present, as it is in the
            // encabezado built above.
            s["encabezado"] = s["encabezado"].Replace("prefijo=NE|numero_documento=NE1001", "prefijo=NA|numero_documento=NA1001");
            // 27 days at 1300000 / 30 are 1170000. With 3 vacation days (130000), devengos still
            // total 1170000 + 162000 + 130000 = 1462000, so valor_nomina stays valid unchanged.
            s["basico"] = "dias_trabajados=27|sueldo_trabajado=1170000";
            s["vacaciones"] = "tipo=comunes|fecha_inicio=2024-03-27|fecha_fin=2024-03-29|cantidad_dias=3|pago=130000";
            // informacion_nomina is not in archivos, so only the otrosNombres loop writes it. On
            // the first Escribir it was absent and its file held N/A; now it names NE1001 and its
            // cune.
            s["informacion_nomina"] = informacion_nomina;
            // WriteAllText overwrites, so every file from the first send is replaced with the new
            // content.
            Escribir(ruta, s);
            Console.WriteLine("Reemplazar: " + p.desrespnom(p.ArchReemplazar(ruta, "E001")));

            // Eliminar takes the sections as strings rather than files. Its encabezado carries a
            // number and dates of its own, and informacion_nomina still names NE1001 with the cune
            // from the first reply.
            r = p.Eliminar(servicio + "/api/nomina/eliminar", token, obligado, "", s["generalidades"],
                "fecha_generacion=2024-04-02|hora_generacion=09:00:00|prefijo=NA|numero_documento=NA1002|", "N/A", "N/A",
                s["informacion_trabajador"], s["nombre"], informacion_nomina);
            Console.WriteLine("Eliminar:   " + p.desrespnom(r));
        }

        static void Escribir(string ruta, Dictionary<string, string> s)
        {
            // CreateDirectory does nothing if the folder already exists, so repeated calls reuse
            // it.
            Directory.CreateDirectory(ruta);
            foreach (string a in archivos)
                File.WriteAllText(ruta + "E001" + a + ".txt", s.TryGetValue(a, out string v) ? v : "N/A");
            foreach (var a in otrosNombres)
                File.WriteAllText(ruta + "E001" + a.Key + ".txt", s.TryGetValue(a.Value, out string v) ? v : "N/A");
        }
    }
}
