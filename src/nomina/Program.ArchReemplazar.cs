/*
 * Collects the pieces of one payroll request from text files on disk and hands them to Reemplazar.
 * ArchReemplazar builds each file name from a path, an identifier prefix and a fixed suffix, reads
 * each file whole, and passes the contents to Reemplazar as positional strings. Whatever
 * Reemplazar returns is returned unchanged. The reads run one after another before the call, so
 * Reemplazar sees either every file's content or is never reached.
 */
using System.IO;
using Newtonsoft.Json;
using RestSharp;

using nomina;


namespace nomina
{
public partial class Program 
{
    /// <summary>
    /// Takes ruta as a path prefix and identificador as a name prefix, so one directory can hold
    /// file sets for several identifiers side by side. No file is checked for existence first, so
    /// the first file that cannot be read throws out of this method, and the files after it are not
    /// read.
    /// </summary>
    public string ArchReemplazar(string ruta, string identificador) {

        // Holds the result of Reemplazar, which is also the method's return value.
        string dato = "";
        // Each of these locals receives the full text of one file below, and is passed to
        // Reemplazar in the same position in which it is declared and read.
        string jsonurl = "";
        string jsontoken = "";
        string jsondocumento = "";
        string jsontestid = "";
        string jsonGeneralidades = "";
        string jsonencabezado = "";
        string jsonnota = "";
        string jsoncambio = "";
        string jsoninformacion = "";

        string jsondatos = "";
        string jsoncontrato = "";
        string jsonpago = "";
        string jsoncuenta = "";
        string jsonbasico = "";
        string jsontransporte = "";
        string jsonviaticos = "";
        string jsonhoraextraDiurna = "";
        string jsonhoraextranocturna = "";
        string jsonhorarecargonocturno = "";
        string jsonhoraextradiurnadominical = "";
        string jsonhorarecargodiurnodominical = "";
        string jsonhoraextranocturnadominical = "";
        string jsonhorarecargonocturnodominical = "";
        string jsonvacaciones = "";
        string jsonprima = "";
        string jsoncesantias = "";
        string jsoninteresescesantias = "";
        string jsonincapacidades = "";
        string jsonlicensias = "";
        string jsonbonificaciones = "";
        string jsonauxilios = "";
        string jsonhuelga = "";
        string jsonotrosconceptos = "";
        string jsoncompensaciones = "";
        string jsonbonoepctv = "";
        string jsoncomisiones = "";
        string jsonpagosterceros = "";
        string jsonanticipos = "";
        string jsondotacion = "";
        string jsonapoyosostenimiento = "";
        string jsonteletrabajo = "";
        string jsonbonificacionretiro = "";
        string jsonindemnizacion = "";
        string jsonreintegro = "";
        string jsonsalud = "";
        string jsonpension = "";
        string jsonfondoseguridad = "";
        string jsonfondosubsistencia = "";
        string jsonsindicatos = "";
        string jsonsanciones = "";
        string jsonlibranzas = "";
        string jsonterceross = "";
        string jsonanticiposs = "";
        string jsonotrasdeducciones = "";
        string jsonpensionvoluntaria = "";
        string jsonretencionFuente = "";
        string jsonafc = "";
        string jsoncooperativa = "";
        string jsonembargofiscal = "";
        string jsonplancomplementario = "";
        string jsoneducacion = "";
        string jsonreintegrod = "";
        string jsondeudamayorvalor = "";
        string jsonvalornomina = "";
        string jsoninformacionnomina = "";




        // Paths are plain string concatenation with no separator added, so ruta must already end
        // in a directory separator when it names a folder: ruta "out/" with identificador "A1"
        // reads "out/A1url.txt", while ruta "out" would read "outA1url.txt". A null ruta or
        // identificador concatenates as empty, so the path falls back to being relative to the
        // current directory. Likewise an empty identificador reads plain names such as "url.txt".
        jsonurl = File.ReadAllText(ruta + identificador + "url.txt");
        jsontoken = File.ReadAllText(ruta + identificador + "token.txt");
        // File.ReadAllText returns the whole content, including any trailing newline, and nothing
        // here trims it, so a stray line break in a file reaches Reemplazar as part of the value.
        jsondocumento = File.ReadAllText(ruta + identificador + "documento_obligado.txt");
        jsontestid = File.ReadAllText(ruta + identificador + "testid.txt");
        jsonGeneralidades = File.ReadAllText(ruta + identificador + "generalidades.txt");
        jsonencabezado = File.ReadAllText(ruta + identificador + "encabezado.txt");
        jsonnota = File.ReadAllText(ruta + identificador + "nota.txt");
        jsoncambio = File.ReadAllText(ruta + identificador + "cambio_de_moneda.txt");
        jsoninformacion = File.ReadAllText(ruta + identificador + "informacion_trabajador.txt");

        // The content of nombre.txt goes into jsondatos, so the variable name and file name differ
        // here, which matters when tracing which argument comes from which file.
        jsondatos = File.ReadAllText(ruta + identificador + "nombre.txt");

        jsoncontrato = File.ReadAllText(ruta + identificador + "contrato.txt");
        jsonpago = File.ReadAllText(ruta + identificador + "pago.txt");
        jsoncuenta = File.ReadAllText(ruta + identificador + "cuenta_bancaria.txt");
        jsonbasico = File.ReadAllText(ruta + identificador + "basico.txt");
        jsontransporte = File.ReadAllText(ruta + identificador + "auxilio_transporte.txt");
        jsonviaticos = File.ReadAllText(ruta + identificador + "viaticos.txt");
        jsonhoraextraDiurna = File.ReadAllText(ruta + identificador + "horas_extra_diurna.txt");
        jsonhoraextranocturna = File.ReadAllText(ruta + identificador + "horas_extra_nocturna.txt");
        jsonhorarecargonocturno = File.ReadAllText(ruta + identificador + "horas_recargo_nocturno.txt");
        jsonhoraextradiurnadominical = File.ReadAllText(ruta + identificador + "horas_extra_diurna_dominical_festivo.txt");
        jsonhorarecargodiurnodominical = File.ReadAllText(ruta + identificador + "horas_recargo_diurno_dominical_festivo.txt");
        jsonhoraextranocturnadominical = File.ReadAllText(ruta + identificador + "horas_extra_nocturna_dominical_festivo.txt");
        jsonhorarecargonocturnodominical = File.ReadAllText(ruta + identificador + "horas_recargo_nocturno_dominical_festivo.txt");
        jsonvacaciones = File.ReadAllText(ruta + identificador + "vacaciones.txt");
        jsonprima = File.ReadAllText(ruta + identificador + "prima.txt");
        jsoncesantias = File.ReadAllText(ruta + identificador + "cesantias.txt");
        jsoninteresescesantias = File.ReadAllText(ruta + identificador + "intereses_cesantias.txt");
        jsonincapacidades = File.ReadAllText(ruta + identificador + "incapacidades.txt");
        jsonlicensias = File.ReadAllText(ruta + identificador + "licensias.txt");
        jsonbonificaciones = File.ReadAllText(ruta + identificador + "bonificaciones.txt");
        jsonauxilios = File.ReadAllText(ruta + identificador + "auxilios.txt");
        jsonhuelga = File.ReadAllText(ruta + identificador + "huelgas_legales.txt");
        // Each suffix must match the file name on disk character for character, including its
        // spelling as written here, or the read throws before Reemplazar is called.
        jsonotrosconceptos = File.ReadAllText(ruta + identificador + "otros_cobnceptos.txt");
        jsoncompensaciones = File.ReadAllText(ruta + identificador + "compensaciones.txt");
        jsonbonoepctv = File.ReadAllText(ruta + identificador + "BonoEPCTV.txt");
        jsoncomisiones = File.ReadAllText(ruta + identificador + "comisiones.txt");
        jsonpagosterceros = File.ReadAllText(ruta + identificador + "pagos_terceros.txt");
        jsonanticipos = File.ReadAllText(ruta + identificador + "anticipos.txt");
        jsondotacion = File.ReadAllText(ruta + identificador + "dotacion.txt");
        jsonapoyosostenimiento = File.ReadAllText(ruta + identificador + "apoyo_sostenimiento.txt");
        jsonteletrabajo = File.ReadAllText(ruta + identificador + "teletrabajo.txt");
        jsonbonificacionretiro = File.ReadAllText(ruta + identificador + "bonificacion_por_retiro.txt");
        jsonindemnizacion = File.ReadAllText(ruta + identificador + "indemnizacion.txt");
        jsonreintegro = File.ReadAllText(ruta + identificador + "reintegro.txt");
        // From salud.txt onward the files are read in the same order as their arguments appear in
        // the call below, so a new file inserted here needs its variable added at the matching
        // position there.
        jsonsalud = File.ReadAllText(ruta + identificador + "salud.txt");
        jsonpension = File.ReadAllText(ruta + identificador + "pension.txt");
        jsonfondoseguridad = File.ReadAllText(ruta + identificador + "fondo_seguridad_pencional.txt");
        jsonfondosubsistencia = File.ReadAllText(ruta + identificador + "fondo_subsistencia.txt");
        jsonsindicatos = File.ReadAllText(ruta + identificador + "sindicatos.txt");
        jsonsanciones = File.ReadAllText(ruta + identificador + "sanciones.txt");
        jsonlibranzas = File.ReadAllText(ruta + identificador + "libranzas.txt");
        // pagos_tercerosd.txt and anticiposd.txt are files separate from pagos_terceros.txt and
        // anticipos.txt read earlier, and reintegrod.txt below is separate from reintegro.txt.
        // Each pair feeds two different arguments, so swapping one suffix for the other still
        // compiles but sends the wrong content.
        jsonterceross = File.ReadAllText(ruta + identificador + "pagos_tercerosd.txt");
        jsonanticiposs = File.ReadAllText(ruta + identificador + "anticiposd.txt");
        jsonotrasdeducciones = File.ReadAllText(ruta + identificador + "otras_deducciones.txt");
        jsonpensionvoluntaria = File.ReadAllText(ruta + identificador + "pension_voluntaria.txt");
        jsonretencionFuente = File.ReadAllText(ruta + identificador + "retencion_fuente.txt");
        jsonafc = File.ReadAllText(ruta + identificador + "afc.txt");
        jsoncooperativa = File.ReadAllText(ruta + identificador + "cooperativa.txt");
        jsonembargofiscal = File.ReadAllText(ruta + identificador + "embargo_fiscal.txt");
        jsonplancomplementario = File.ReadAllText(ruta + identificador + "plan_complementario.txt");
        jsoneducacion = File.ReadAllText(ruta + identificador + "educacion.txt");
        jsonreintegrod = File.ReadAllText(ruta + identificador + "reintegrod.txt");
        jsondeudamayorvalor = File.ReadAllText(ruta + identificador + "deuda.txt");
        // valor_nomina.txt and informacion_nomina.txt are the last two files read and the last two
        // arguments passed.
        jsonvalornomina = File.ReadAllText(ruta + identificador + "valor_nomina.txt");
        jsoninformacionnomina = File.ReadAllText(ruta + identificador + "informacion_nomina.txt");




        // All sixty-five arguments are strings matched only by position, so the compiler cannot
        // catch two values passed in the wrong order. Any change to Reemplazar's parameter list
        // has to be mirrored here argument by argument.
        dato = Reemplazar(jsonurl, jsontoken, jsondocumento, jsontestid, jsonGeneralidades, jsonencabezado, jsonnota, jsoncambio, jsoninformacion, jsondatos, jsoncontrato, jsonpago, jsoncuenta, jsonbasico, jsontransporte, jsonviaticos, jsonhoraextraDiurna, jsonhoraextranocturna, jsonhorarecargonocturno, jsonhoraextradiurnadominical, jsonhorarecargodiurnodominical, jsonhoraextranocturnadominical, jsonhorarecargonocturnodominical, jsonvacaciones, jsonprima, jsoncesantias, jsoninteresescesantias, jsonincapacidades, jsonlicensias, jsonbonificaciones, jsonauxilios, jsonhuelga, jsonotrosconceptos, jsoncompensaciones, jsonbonoepctv, jsoncomisiones, jsonpagosterceros, jsonanticipos, jsondotacion, jsonapoyosostenimiento, jsonteletrabajo, jsonbonificacionretiro, jsonindemnizacion, jsonreintegro, jsonsalud, jsonpension, jsonfondoseguridad, jsonfondosubsistencia, jsonsindicatos, jsonsanciones, jsonlibranzas, jsonterceross, jsonanticiposs, jsonotrasdeducciones, jsonpensionvoluntaria, jsonretencionFuente, jsonafc, jsoncooperativa, jsonembargofiscal, jsonplancomplementario, jsoneducacion, jsonreintegrod, jsondeudamayorvalor, jsonvalornomina, jsoninformacionnomina);

        // Returned as Reemplazar produced it, with no further processing in this method.
        return dato;
    }
}
}
