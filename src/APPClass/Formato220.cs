/*
 * Builds yearly income and withholding certificates for a list of employees and writes them as
 * Excel or PDF files. For each employee, GenerarReporte gathers the header pairs from Datos and
 * the valued boxes from getCasillasEmpleado. It then passes both to EscribirExcel or EscribirPdf,
 * which lay them out under the same Seccion headings. The static methods read and edit the
 * concept-to-box mapping that those sums depend on. The employee list and the year are fixed at
 * construction and drive every query and file name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Formato 220 de la DIAN: el certificado de ingresos y retenciones por rentas de trabajo y de pensiones
    /// de cada empleado en un año. Cada casilla suma los movimientos (tbl_nomina) de los periodos del año
    /// cuyos conceptos la agrupación (tbl_conceptos220, frmParametros220) lleva a esa casilla.
    /// </summary>
    public class Formato220
    {
        private List<Empleado> empleados;
        private int anio;
        /// <summary>
        /// Used only to format the PDF amounts.
        /// </summary>
        private static readonly CultureInfo co = new CultureInfo("es-CO");

        public Formato220(List<Empleado> empleados, int anio)
        {
            this.empleados = empleados;
            this.anio = anio;
        }

        /// <summary>
        /// Escribe en la carpeta los certificados de los empleados: tipo "xls" un .xlsx por empleado, "pdf" un PDF
        /// por empleado, "xpdf" un solo PDF con todos. Informa el avance con la hora como UserState y devuelve
        /// las rutas escritas.
        /// </summary>
        public List<string> GenerarReporte(string tipo, BackgroundWorker bw, string carpeta)
        {
            // The entity is read once for all employees from the lowest-id row of tbl_parametro;
            // if there is no row, the NIT and razón social print empty.
            List<string> archivos = new List<string>();
            DataTable entidad = Conexion.Consultar("select nit, nombre_entidad from tbl_parametro order by id limit 1");
            Document unico = null;
            // For xpdf, a single shared document is opened before the loop and listed once; the
            // other types list one file per employee.
            if (tipo == "xpdf")
            {
                string archivo = Path.Combine(carpeta, "Certificados220_" + anio + ".pdf");
                unico = AbrirPdf(archivo);
                archivos.Add(archivo);
            }
            for (int i = 0; i < empleados.Count; i++)
            {
                Empleado e = empleados[i];
                List<string[]> datos = Datos(entidad, e);
                DataTable casillas = getCasillasEmpleado(e.codigo);
                // File name without extension, e.g. Certificado220_2023_1001 inside carpeta for
                // employee code 1001; the extension is added per type.
                string nombre = Path.Combine(carpeta, "Certificado220_" + anio + "_" + e.codigo);
                if (tipo == "xls")
                {
                    EscribirExcel(datos, casillas, nombre + ".xlsx");
                    archivos.Add(nombre + ".xlsx");
                }
                else if (tipo == "pdf")
                {
                    Document doc = AbrirPdf(nombre + ".pdf");
                    EscribirPdf(doc, datos, casillas);
                    doc.Close();
                    archivos.Add(nombre + ".pdf");
                }
                else
                {
                    // Every employee after the first starts on a new page, so each certificate
                    // begins at the top of its own page.
                    if (i > 0)
                        unico.NewPage();
                    EscribirPdf(unico, datos, casillas);
                }
                // Percent done by integer division: with 3 employees the reports are 33, 66 and
                // 100. ReportProgress throws unless the worker has WorkerReportsProgress set.
                bw.ReportProgress((i + 1) * 100 / empleados.Count, DateTime.Now);
            }
            // Closing the shared document after the loop finishes that file; the per-employee PDFs
            // are closed inside the loop.
            if (unico != null)
                unico.Close();
            return archivos;
        }

        /// <summary>
        /// Las casillas de valores del formato (casilla, descripcion, grupo) con su valor para el empleado en el
        /// año; la del total de ingresos brutos (grupo T) suma las de ingresos (grupo I).
        /// </summary>
        public DataTable getCasillasEmpleado(string codigo)
        {
            // A correlated subquery sums tbl_nomina.valor for the employee over every period of
            // the year whose concept is mapped to that box. coalesce turns a box with no movements
            // into 0 instead of null.
            DataTable dt = Conexion.Consultar(
                "select c.casilla, c.descripcion, c.grupo, coalesce((select sum(n.valor) from tbl_nomina n " +
                "join tbl_periodos p on p.id = n.periodo_id join tbl_conceptos220 a on a.concepto_id = n.concepto_id " +
                "where a.casilla = c.casilla and n.codigo = @codigo and p.anio = @anio), 0) as valor " +
                "from tbl_casillas220 c order by c.casilla",
                new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("anio", anio));
            decimal ingresos = 0;
            foreach (DataRow r in dt.Rows)
                if (r["grupo"].ToString() == "I")
                    ingresos += Convert.ToDecimal(r["valor"]);
            foreach (DataRow r in dt.Rows)
                if (r["grupo"].ToString() == "T")
                    r["valor"] = ingresos;
            return dt;
        }

        /// <summary>Las casillas a las que se puede llevar un concepto (casilla y "casilla - descripción"); la del total no.</summary>
        public static DataTable getCasillas()
        {
            return Conexion.Consultar(
                "select casilla, casilla || ' - ' || descripcion as descripcion from tbl_casillas220 where grupo <> 'T' order by casilla");
        }

        /// <summary>Los conceptos de liquidación (id, nombre, tipo) y la casilla en que suman (vacía: en ninguna).</summary>
        public static DataTable getAgrupacion()
        {
            // Both joins are left joins, so every concept appears, with a null tipo or casilla
            // when it has none.
            return Conexion.Consultar(
                "select c.id, c.nombre, t.nombre as tipo, a.casilla from tbl_conceptos c " +
                "left join tbl_tipos_concepto t on t.id = c.tipo_concepto left join tbl_conceptos220 a on a.concepto_id = c.id " +
                "order by c.nombre, c.id");
        }

        /// <summary>Lleva el concepto a la casilla; sin casilla lo saca del certificado.</summary>
        public static void AsignarCasilla(int concepto, int? casilla)
        {
            // With ON CONFLICT each concept holds at most one box, and assigning it again moves
            // it; PostgreSQL needs a unique constraint on concepto_id for this. A null casilla
            // deletes the mapping, so the concept's values then count in no box.
            if (casilla == null)
                Conexion.Ejecutar("delete from tbl_conceptos220 where concepto_id = @concepto", new NpgsqlParameter("concepto", concepto));
            else
                Conexion.Ejecutar(
                    "insert into tbl_conceptos220 (concepto_id, casilla) values (@concepto, @casilla) " +
                    "on conflict (concepto_id) do update set casilla = excluded.casilla",
                    new NpgsqlParameter("concepto", concepto), new NpgsqlParameter("casilla", casilla.Value));
        }

        /// <summary>Los datos del retenedor y del trabajador (rótulo, valor); un valor null marca un título.</summary>
        private List<string[]> Datos(DataTable entidad, Empleado e)
        {
            string nit = entidad.Rows.Count > 0 ? entidad.Rows[0]["nit"].ToString() : "";
            string razon = entidad.Rows.Count > 0 ? entidad.Rows[0]["nombre_entidad"].ToString() : "";
            // A pair with a null value is a heading: EscribirExcel sets it in bold and EscribirPdf
            // spans it over both columns in grey. The tipo de documento is always "13", and the
            // fecha de expedición is the day the report runs.
            return new List<string[]>
            {
                new string[] { "Retenedor", null },
                new string[] { "5. Número de Identificación Tributaria (NIT)", nit },
                new string[] { "11. Razón social", razon },
                new string[] { "Trabajador", null },
                new string[] { "24. Tipo de documento", "13" },
                new string[] { "25. Número de identificación", e.codigo },
                new string[] { "26-27. Apellidos", e.apellido },
                new string[] { "28-29. Nombres", e.nombre },
                new string[] { "30. Período de la certificación: de", anio + "-01-01" },
                new string[] { "31. a", anio + "-12-31" },
                new string[] { "32. Fecha de expedición", DateTime.Today.ToString("yyyy-MM-dd") }
            };
        }

        private string Titulo
        {
            get { return "Certificado de Ingresos y Retenciones por Rentas de Trabajo y de Pensiones"; }
        }

        private string Subtitulo
        {
            get { return "Formulario 220 - Año gravable " + anio; }
        }

        /// <summary>El título de la sección antes de la casilla (ingresos antes de la primera, aportes antes de la 1.ª de aportes).</summary>
        private static string Seccion(DataTable casillas, int fila)
        {
            // Relies on the rows being ordered by casilla with the A boxes contiguous. For groups
            // I, I, T, A, A the headings fall before rows 0 and 3 and nowhere else.
            string grupo = casillas.Rows[fila]["grupo"].ToString();
            string anterior = fila == 0 ? "" : casillas.Rows[fila - 1]["grupo"].ToString();
            if (fila == 0)
                return "Concepto de los ingresos";
            if (grupo == "A" && anterior != "A")
                return "Concepto de los aportes";
            return null;
        }

        private void EscribirExcel(List<string[]> datos, DataTable casillas, string archivo)
        {
            using (XLWorkbook libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.Worksheets.Add("Formato 220");
                hoja.Column(1).Width = 95;
                hoja.Column(2).Width = 9;
                hoja.Column(3).Width = 18;
                hoja.Cell(1, 1).Value = Titulo;
                hoja.Cell(1, 1).Style.Font.Bold = true;
                hoja.Cell(2, 1).Value = Subtitulo;
                // Row 1 holds the title, row 2 the subtitle and row 3 is blank. The data pairs
                // start at row 4, with labels in column 1 and values in column 3.
                int f = 4;
                foreach (string[] d in datos)
                {
                    hoja.Cell(f, 1).Value = d[0];
                    if (d[1] == null)
                        hoja.Cell(f, 1).Style.Font.Bold = true;
                    else
                        hoja.Cell(f, 3).Value = d[1];
                    f++;
                }
                for (int i = 0; i < casillas.Rows.Count; i++)
                {
                    string seccion = Seccion(casillas, i);
                    if (seccion != null)
                    {
                        // A heading takes one blank row and then a row of its own, so the box row
                        // after it moves down by two.
                        f++;
                        hoja.Cell(f, 1).Value = seccion;
                        hoja.Cell(f, 2).Value = "Casilla";
                        hoja.Cell(f, 3).Value = "Valor";
                        hoja.Range(f, 1, f, 3).Style.Font.Bold = true;
                        f++;
                    }
                    DataRow r = casillas.Rows[i];
                    hoja.Cell(f, 1).Value = r["descripcion"].ToString();
                    // casilla and valor must convert to numbers; the cells keep them as numbers,
                    // and the value is shown with the #,##0 format.
                    hoja.Cell(f, 2).Value = Convert.ToInt32(r["casilla"]);
                    hoja.Cell(f, 3).Value = Convert.ToDouble(r["valor"]);
                    hoja.Cell(f, 3).Style.NumberFormat.Format = "#,##0";
                    if (r["grupo"].ToString() == "T")
                        hoja.Range(f, 1, f, 3).Style.Font.Bold = true;
                    f++;
                }
                libro.SaveAs(archivo);
            }
        }

        private static Document AbrirPdf(string archivo)
        {
            // Letter page with 40-point margins; FileMode.Create replaces any existing file of the
            // same name. The caller must Close the returned document to finish the file.
            Document doc = new Document(PageSize.Letter, 40, 40, 40, 40);
            PdfWriter.GetInstance(doc, new FileStream(archivo, FileMode.Create));
            doc.Open();
            return doc;
        }

        private static Font Letra(bool negrilla, float tamano)
        {
            // Standard Helvetica, not embedded, with the CP1252 encoding so that accented Spanish
            // letters such as á and ñ are in its character set.
            return new Font(BaseFont.CreateFont(negrilla ? BaseFont.HELVETICA_BOLD : BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED), tamano);
        }

        private void EscribirPdf(Document doc, List<string[]> datos, DataTable casillas)
        {
            Font normal = Letra(false, 9), negrilla = Letra(true, 9);
            doc.Add(new Paragraph(Titulo, Letra(true, 12)));
            doc.Add(new Paragraph(Subtitulo, Letra(false, 10)));
            doc.Add(new Paragraph(" ", normal));

            // Header pairs at 60/40 width.
            PdfPTable tabla = new PdfPTable(2) { WidthPercentage = 100 };
            tabla.SetWidths(new float[] { 60, 40 });
            foreach (string[] d in datos)
            {
                if (d[1] == null)
                {
                    tabla.AddCell(new PdfPCell(new Phrase(d[0], negrilla)) { Colspan = 2, BackgroundColor = new BaseColor(230, 230, 230) });
                    continue;
                }
                tabla.AddCell(new PdfPCell(new Phrase(d[0], normal)));
                tabla.AddCell(new PdfPCell(new Phrase(d[1], normal)));
            }
            doc.Add(tabla);
            doc.Add(new Paragraph(" ", normal));

            // Box table at 70/8/22 width. A heading row fills its three cells with the heading,
            // "Casilla" and "Valor" in grey, just before the box it precedes.
            tabla = new PdfPTable(3) { WidthPercentage = 100 };
            tabla.SetWidths(new float[] { 70, 8, 22 });
            for (int i = 0; i < casillas.Rows.Count; i++)
            {
                string seccion = Seccion(casillas, i);
                if (seccion != null)
                {
                    foreach (string t in new string[] { seccion, "Casilla", "Valor" })
                        tabla.AddCell(new PdfPCell(new Phrase(t, negrilla)) { BackgroundColor = new BaseColor(230, 230, 230) });
                }
                DataRow r = casillas.Rows[i];
                Font letra = r["grupo"].ToString() == "T" ? negrilla : normal;
                tabla.AddCell(new PdfPCell(new Phrase(r["descripcion"].ToString(), letra)));
                tabla.AddCell(new PdfPCell(new Phrase(r["casilla"].ToString(), letra)) { HorizontalAlignment = Element.ALIGN_CENTER });
                // N0 in es-CO gives no decimals and '.' as the group separator, so 1462000 shows
                // as 1.462.000.
                tabla.AddCell(new PdfPCell(new Phrase(Convert.ToDecimal(r["valor"]).ToString("N0", co), letra)) { HorizontalAlignment = Element.ALIGN_RIGHT });
            }
            doc.Add(tabla);
        }
    }
}
