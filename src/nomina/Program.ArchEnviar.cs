/*
 * Collects a set of named string values, each kept in its own text file, and passes them in one
 * call to Enviar, returning the string that Enviar returns. Every path is built by joining the
 * prefix ruta, the identifier and a fixed file name, so all files sharing one identifier form a
 * single input set. All 65 files are read in declaration order before Enviar is called, and none
 * of the values is checked, trimmed or converted. If any read fails, the exception leaves the
 * method and Enviar is never reached.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace nomina
{
    public partial class Program
    {
        /// <summary>
        /// Paths are plain string concatenation with no separator added: with ruta "C:\datos\" and
        /// identificador "42" the first read opens "C:\datos\42url.txt", but with ruta "C:\datos"
        /// it opens "C:\datos42url.txt". A caller that passes a folder must therefore end it with a
        /// separator.
        /// </summary>
        public string ArchEnviar(string ruta, string identificador)
        {
            // The empty value is never returned, because it is always replaced by Enviar's result,
            // and any exception from a read or from Enviar leaves the method without returning.
            string respuesta = "";
            // ReadAllText returns the whole file content as is, so a trailing newline or space in
            // url.txt reaches Enviar unchanged. A missing file throws FileNotFoundException and a
            // missing folder throws DirectoryNotFoundException, both before any later file is
            // opened.
            string url = System.IO.File.ReadAllText(ruta + identificador + "url.txt");
            string token = System.IO.File.ReadAllText(ruta + identificador + "token.txt");
            // Every file below is required; an empty file is accepted and gives an empty string,
            // but an absent file stops the whole method, so even unused values need a file.
            string documento_obligado = System.IO.File.ReadAllText(ruta + identificador + "documento_obligado.txt");
            string testid = System.IO.File.ReadAllText(ruta + identificador + "testid.txt");
            string generalidades = System.IO.File.ReadAllText(ruta + identificador + "generalidades.txt");
            string encabezado = System.IO.File.ReadAllText(ruta + identificador + "encabezado.txt");
            string nota = System.IO.File.ReadAllText(ruta + identificador + "nota.txt");
            string cambio_de_moneda = System.IO.File.ReadAllText(ruta + identificador + "cambio_de_moneda.txt");
            string informacion_trabajador = System.IO.File.ReadAllText(ruta + identificador + "informacion_trabajador.txt");
            string nombre = System.IO.File.ReadAllText(ruta + identificador + "nombre.txt");
            string contrato = System.IO.File.ReadAllText(ruta + identificador + "contrato.txt");
            string pago = System.IO.File.ReadAllText(ruta + identificador + "pago.txt");
            string cuenta_bancaria = System.IO.File.ReadAllText(ruta + identificador + "cuenta_bancaria.txt");
            string basico = System.IO.File.ReadAllText(ruta + identificador + "basico.txt");
            string auxilio_transporte = System.IO.File.ReadAllText(ruta + identificador + "auxilio_transporte.txt");
            string viaticos = System.IO.File.ReadAllText(ruta + identificador + "viaticos.txt");
            string horas_extra_diurna = System.IO.File.ReadAllText(ruta + identificador + "horas_extra_diurna.txt");
            string horas_extra_nocturna = System.IO.File.ReadAllText(ruta + identificador + "horas_extra_nocturna.txt");
            string horas_recargo_nocturno = System.IO.File.ReadAllText(ruta + identificador + "horas_recargo_nocturno.txt");
            // The longer file names must match exactly, since the file name is built from this
            // literal and no fallback name is tried.
            string horas_extra_diurna_dominical_festivo = System.IO.File.ReadAllText(ruta + identificador + "horas_extra_diurna_dominical_festivo.txt");
            string horas_recargo_diurno_dominical_festivo = System.IO.File.ReadAllText(ruta + identificador + "horas_recargo_diurno_dominical_festivo.txt");
            string horas_extra_nocturna_dominical_festivo = System.IO.File.ReadAllText(ruta + identificador + "horas_extra_nocturna_dominical_festivo.txt");
            string horas_recargo_nocturno_dominical_festivo = System.IO.File.ReadAllText(ruta + identificador + "horas_recargo_nocturno_dominical_festivo.txt");
            string vacaciones = System.IO.File.ReadAllText(ruta + identificador + "vacaciones.txt");
            string prima = System.IO.File.ReadAllText(ruta + identificador + "prima.txt");
            string cesantias = System.IO.File.ReadAllText(ruta + identificador + "cesantias.txt");
            string intereses_cesantias = System.IO.File.ReadAllText(ruta + identificador + "intereses_cesantias.txt");
            string incapacidades = System.IO.File.ReadAllText(ruta + identificador + "incapacidades.txt");
            string licencias = System.IO.File.ReadAllText(ruta + identificador + "licencias.txt");
            string bonificaciones = System.IO.File.ReadAllText(ruta + identificador + "bonificaciones.txt");
            string auxilios = System.IO.File.ReadAllText(ruta + identificador + "auxilios.txt");
            string huelgas_legales = System.IO.File.ReadAllText(ruta + identificador + "huelgas_legales.txt");
            string otros_conceptos = System.IO.File.ReadAllText(ruta + identificador + "otros_conceptos.txt");
            string compensaciones = System.IO.File.ReadAllText(ruta + identificador + "compensaciones.txt");
            // This file name is mixed case, so on a case-sensitive file system the file must be
            // named "BonoEPCTV.txt" with the same capitals, or the read throws.
            string BonoEPCTV = System.IO.File.ReadAllText(ruta + identificador + "BonoEPCTV.txt");
            string comisiones = System.IO.File.ReadAllText(ruta + identificador + "comisiones.txt");
            string pagos_terceros = System.IO.File.ReadAllText(ruta + identificador + "pagos_terceros.txt");
            string anticipos = System.IO.File.ReadAllText(ruta + identificador + "anticipos.txt");
            string dotacion = System.IO.File.ReadAllText(ruta + identificador + "dotacion.txt");
            string apoyo_sostenimiento = System.IO.File.ReadAllText(ruta + identificador + "apoyo_sostenimiento.txt");
            string teletrabajo = System.IO.File.ReadAllText(ruta + identificador + "teletrabajo.txt");
            string bonificacion_por_retiro = System.IO.File.ReadAllText(ruta + identificador + "bonificacion_por_retiro.txt");
            string indemnizacion = System.IO.File.ReadAllText(ruta + identificador + "indemnizacion.txt");
            string reintegro = System.IO.File.ReadAllText(ruta + identificador + "reintegro.txt");
            // From here the files feed a second group of Enviar parameters. Names that repeat an
            // earlier one with a trailing "d" (pagos_tercerosd, anticiposd, reintegrod) are
            // separate files from pagos_terceros, anticipos and reintegro, and each must exist on
            // its own.
            string salud = System.IO.File.ReadAllText(ruta + identificador + "salud.txt");
            string fondo_pension = System.IO.File.ReadAllText(ruta + identificador + "fondo_pension.txt");
            string fondo_seguridad_pensional = System.IO.File.ReadAllText(ruta + identificador + "fondo_seguridad_pensional.txt");
            string fondo_subsistencia = System.IO.File.ReadAllText(ruta + identificador + "fondo_subsistencia.txt");
            string sindicatos = System.IO.File.ReadAllText(ruta + identificador + "sindicatos.txt");
            string sanciones = System.IO.File.ReadAllText(ruta + identificador + "sanciones.txt");
            string libranzas = System.IO.File.ReadAllText(ruta + identificador + "libranzas.txt");
            // pagos_tercerosd.txt is read independently of pagos_terceros.txt; the two may hold
            // different content, and one existing does not stand in for the other.
            string pagos_tercerosd = System.IO.File.ReadAllText(ruta + identificador + "pagos_tercerosd.txt");
            string anticiposd = System.IO.File.ReadAllText(ruta + identificador + "anticiposd.txt");
            string otras_deducciones = System.IO.File.ReadAllText(ruta + identificador + "otras_deducciones.txt");
            string pension_voluntaria = System.IO.File.ReadAllText(ruta + identificador + "pension_voluntaria.txt");
            string retencion_fuente = System.IO.File.ReadAllText(ruta + identificador + "retencion_fuente.txt");
            string afc = System.IO.File.ReadAllText(ruta + identificador + "afc.txt");
            string cooperativa = System.IO.File.ReadAllText(ruta + identificador + "cooperativa.txt");
            string embargo_fiscal = System.IO.File.ReadAllText(ruta + identificador + "embargo_fiscal.txt");
            string plan_complementario = System.IO.File.ReadAllText(ruta + identificador + "plan_complementario.txt");
            string educacion = System.IO.File.ReadAllText(ruta + identificador + "educacion.txt");
            string reintegrod = System.IO.File.ReadAllText(ruta + identificador + "reintegrod.txt");
            string deuda = System.IO.File.ReadAllText(ruta + identificador + "deuda.txt");
            // valor_nomina and novedad are the last two reads, so a problem with either file shows
            // up only after the other 63 files have been read successfully.
            string valor_nomina = System.IO.File.ReadAllText(ruta + identificador + "valor_nomina.txt");
            string novedad = System.IO.File.ReadAllText(ruta + identificador + "novedad.txt");

            // Arguments are positional and all of type string, so swapping two of them still
            // compiles. The order here must follow Enviar's parameter list exactly, or values
            // reach the wrong parameters without any error.
            respuesta = Enviar(url, token, documento_obligado, testid, generalidades, encabezado, nota, cambio_de_moneda,
                informacion_trabajador, nombre, contrato, pago, cuenta_bancaria, basico, auxilio_transporte, viaticos,
                horas_extra_diurna, horas_extra_nocturna, horas_recargo_nocturno, horas_extra_diurna_dominical_festivo,
                horas_recargo_diurno_dominical_festivo, horas_extra_nocturna_dominical_festivo,
                horas_recargo_nocturno_dominical_festivo, vacaciones, prima, cesantias, intereses_cesantias,
                incapacidades, licencias, bonificaciones, auxilios, huelgas_legales, otros_conceptos, compensaciones,
                BonoEPCTV, comisiones, pagos_terceros, anticipos, dotacion, apoyo_sostenimiento, teletrabajo,
                bonificacion_por_retiro, indemnizacion, reintegro, salud, fondo_pension, fondo_seguridad_pensional,
                fondo_subsistencia, sindicatos, sanciones, libranzas, pagos_tercerosd, anticiposd, otras_deducciones,
                pension_voluntaria, retencion_fuente, afc, cooperativa, embargo_fiscal, plan_complementario, educacion,
                reintegrod, deuda, valor_nomina, novedad);
            // Returns Enviar's string unchanged, with no wrapping or inspection, so callers see
            // exactly what Enviar produced.
            return respuesta;
        }
    }
}
