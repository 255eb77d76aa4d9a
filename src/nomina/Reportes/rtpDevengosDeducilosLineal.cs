/*
 * Prints a payroll grid with one row per employee and one column per earning or deduction concept,
 * followed by totals. The constructor stores a DataSet, a periods string and a trimmed title, and
 * the print events read them later. Before the page header prints, the title is set, either from
 * the caller's text or from the period dates. Before the detail band prints, fillTableReport
 * pivots the movement rows into a new DataTable, and Detail_BeforePrint renders that table as HTML
 * into the one rich-text control. The renderer picks each cell's format by column position, so it
 * relies on the column order fillTableReport builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
    /// <summary>
    /// Report whose only dynamic content is an HTML table in xrContent. Its columns come from the
    /// concepts found in the movement data, so their number varies from run to run. The header
    /// labels and logo are bound to the Parametros table of dsParametros.
    /// </summary>
    public class rtpDevengosDeducilosLineal : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container disposed in Dispose; it holds bindingSource1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Receives the whole generated HTML table, including its header and totals row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrContent;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private Nomina.Datasets.dsParametros dsParametros;
        /// <summary>
        /// Data source of the report, pointing at dsParametros, which feeds the header bindings.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        
        /// <summary>
        /// Must hold the tables movimientos (codigo, concepto, devengos, deducidos), personal
        /// (codigo, nombre) and fechas (inicio, fin), which the methods below read by name.
        /// </summary>
        System.Data.DataSet dsReporte;
        /// <summary>
        /// Passed unchanged to DiasTrabajadosPeriodos for each employee.
        /// </summary>
        string Periodos;
        string titulo;
        private DevExpress.XtraReports.UI.XRLabel xrTitulo;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;

        /// <summary>
        /// Fields are set before InitializeComponent, which wires the BeforePrint handlers that
        /// read them.
        /// </summary>
        public rtpDevengosDeducilosLineal(System.Data.DataSet dsReporte, string Periodos, string titulo)
        {
            this.dsReporte = dsReporte;
            this.Periodos = Periodos;
            // Trimming makes a title of only spaces empty, so the page header falls back to the
            // date-based title.
            this.titulo = titulo.TrimEnd().TrimStart();
            InitializeComponent();
        }
        /// <summary>
        /// Runs when the detail band prints and rebuilds the full table, header, body and totals,
        /// each time.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {

            System.Data.DataTable table = fillTableReport();

            // The header loop emits one th per column, and the body emits one td per column per
            // row, so all rows stay aligned.
            string sHtmlTable = "<table style='width:97%; font-size: 8pt; border-collapse: collapse;'>\n";
            sHtmlTable += "<thead style='font-family: calibri; font-size:8pt'>\n";
            sHtmlTable += "<tr>\n";


            int nCont = 0;

            foreach (System.Data.DataColumn column in table.Columns)
            {
                // The third column (NOMBRES) gets a fixed width of 200 so long names have room.
                if ((nCont == 2))
                {
                    sHtmlTable += "<th style='border: 1px solid black;' width='200'>" + column.ColumnName + "</th>\n";
                    nCont++;
                }
                else
                {
                    sHtmlTable += "<th style='border: 1px solid black;'>" + column.ColumnName + "</th>\n";
                    nCont++;
                }
            }
            sHtmlTable += "</tr>\n";
            sHtmlTable += "</thead>\n";
            sHtmlTable += "<tbody style='font-family: calibri; font-size:7.5pt'>\n";

            foreach (System.Data.DataRow row in table.Rows)
            {
                // nCont is the column index within the row. Formats follow fillTableReport's
                // order: 0 Nro, 1 CEDULA, 2 NOMBRES, 3 ASIGNACION BASICA, 4 DIAS, then amounts.
                nCont = 0;
                sHtmlTable += "<tr>\n";

                foreach (System.Data.DataColumn column in table.Columns)
                {
                    
                    
                   // Row number and days are centred.
                   if ((nCont == 0) || (nCont == 4))
                    {
                        sHtmlTable += "<td style='border: 1px solid black; text-align:center;'>" + row[column.ColumnName].ToString() + "</td>\n";
                        nCont++;
                    }
                    else if (nCont == 1)
                    {
                        string cadena=  row[column.ColumnName].ToString() ;
                        // The id number is printed with group separators: "12345678" becomes
                        // 12,345,678 under a culture that groups with commas.
                        cadena = string.Format("{0:n0}", int.Parse(cadena));
                        sHtmlTable += "<td style='border: 1px solid black; text-align:center;'>" + cadena + "</td>\n";
                        nCont++;
                    }
                    else if ((nCont == 3) || (nCont>4))
                    {
                        string cadena = row[column.ColumnName].ToString();
                        // A concept the employee has no movement for is left as DBNull, which
                        // prints as an empty string. It is shown as 0. Money may carry decimals
                        // (a salary of 1.500.000,40), so the text is read as a double.
                        if (cadena == "") cadena = "0";                        
                        // The n0 format rounds to whole units, so 1500000.40 prints as 1,500,000.
                        cadena = string.Format("{0:n0}", double.Parse(cadena));
                        sHtmlTable += "<td style='border: 1px solid black; text-align:right;'>" + cadena + "</td>\n";
                        nCont++;
                    }
                    else
                    {
                        // Only index 2, the names, falls here and keeps its default alignment.
                        sHtmlTable += "<td style='border: 1px solid black;'>" + row[column.ColumnName].ToString() + "</td>\n";
                        nCont++;
                    }
                }
                sHtmlTable += "</tr>\n";
            }
            sHtmlTable += "</tbody>\n";
            sHtmlTable += "<tfoot>\n";
            sHtmlTable += "<tr>\n";
            // TOTALES spans the first three columns, so the loop below emits cells only for
            // indexes above 2 to keep the cell count equal to the header's.
            sHtmlTable += "<td colspan='3' style='border: 1px solid black;text-align:center;font-family: calibri; font-size:7.5pt;font-weight: bold;'> TOTALES </td>\n";
            nCont = 0;
            foreach (System.Data.DataColumn column in table.Columns)
            {
                if (nCont >2)
                {
                    try
                    {
                        // Compute("sum") fails on a column whose type can't be summed (the amount
                        // columns are all numeric). The catch adds the cells by parsing each
                        // one instead, counting unparsable or empty cells as 0. For example, cells
                        // "100", "" and "250" give 350.
                        Object sum = table.Compute("sum([" + column.ColumnName + "])", null);
                        // The days total is centred like the days column, and money totals are
                        // right-aligned.
                        if (nCont == 4)
                        { sHtmlTable += "<td style='border: 1px solid black;text-align:center;font-family: calibri; font-size:7.5pt;font-weight: bold;'>" + string.Format("{0:n0}", sum) + "</td>\n";}
                        else
                        { sHtmlTable += "<td style='border: 1px solid black;text-align:right;font-family: calibri; font-size:7.5pt;font-weight: bold;'>" + string.Format("{0:n0}", sum) + "</td>\n"; }
                        
                    }
                    catch (System.Data.DataException)
                    {
                        int suma = 0;
                        foreach (DataRow row in table.Rows)
                        {
                            int valor = 0;
                            try { valor = int.Parse(row[column.ColumnName].ToString()); }
                            catch { valor = 0; }
                            suma = suma + valor;
                        }
                        sHtmlTable += "<td style='border: 1px solid black;text-align:right;font-family: calibri; font-size:7.5pt;font-weight: bold;'>" + string.Format("{0:n0}", suma) + "</td>\n";
                    }
                }
                // Incremented for every column, skipped ones included, so nCont keeps matching the
                // column index.
                nCont++;
            }
            sHtmlTable += "</tr>\n";
            sHtmlTable += "</tfoot>\n";
            sHtmlTable += "</table>\n";

            xrContent.Html = sHtmlTable;
        }
        /// <summary>
        /// Pivots the movements: five fixed columns, then one column per earning concept, TOTAL
        /// DEVENGADO, one column per deduction concept, TOTAL DEDUCIDO and NETO A PAGAR. One row
        /// per personnel record, numbered in name order.
        /// </summary>
        private System.Data.DataTable fillTableReport()
        {
            
            System.Data.DataTable tabla_nueva = new System.Data.DataTable();
            tabla_nueva.Columns.Add("Nro", typeof(int));
            tabla_nueva.Columns.Add("CEDULA", typeof(string));
            tabla_nueva.Columns.Add("NOMBRES", typeof(string));
            tabla_nueva.Columns.Add("ASIGNACION BASICA", typeof(double));
            tabla_nueva.Columns.Add("DIAS", typeof(int));
            // Select returns one row per movement, so a concept repeats. A second Add of the same
            // name throws DuplicateNameException, which the empty catch swallows, leaving one
            // column per concept in order of first appearance.
            foreach (System.Data.DataRow dr in dsReporte.Tables["movimientos"].Select("devengos>0"))
            {       
                
                try
                {
                    // The column holds the amount, a double like the totals, whatever the type
                    // of the concept's name.
                    System.Type tipo_conceptos = typeof(double);
           
                    string nombre_conceptos = dr["concepto"].ToString();
                    // The column is shown as SUELDO; the value lookup later maps the name back to
                    // SALARIO BASICO.
                    if (nombre_conceptos == "SALARIO BASICO") nombre_conceptos = "SUELDO";					
                    tabla_nueva.Columns.Add(nombre_conceptos, tipo_conceptos);
                }
                catch
                { }
                
            }
            
            tabla_nueva.Columns.Add("TOTAL DEVENGADO",typeof(double));
            
            
            foreach (System.Data.DataRow dr in dsReporte.Tables["movimientos"].Select("deducidos>0"))
            {               
                
                try
                {
                    System.Type tipo_conceptos = typeof(double);                    
                    string nombre_conceptos = dr["concepto"].ToString();
                    tabla_nueva.Columns.Add(nombre_conceptos, tipo_conceptos);
                }
                catch { }
            }
            
            tabla_nueva.Columns.Add("TOTAL DEDUCIDO", typeof(double));
            tabla_nueva.Columns.Add("NETO A PAGAR", typeof(double));
            int nro = 1;
            // ToTable copies the rows in the sorted order, so Nro follows alphabetical order by
            // nombre.
            System.Data.DataView vista = dsReporte.Tables["personal"].DefaultView;
            vista.Sort = "nombre asc";
            foreach (System.Data.DataRow rw in vista.ToTable().Rows)
            {
                System.Data.DataRow nueva_fila = tabla_nueva.NewRow();

                // Id, name and basic salary come from the employee object opened by codigo, not
                // from the personal row's own columns.
                APPClass.Empleado e = new APPClass.Empleado(rw["codigo"].ToString());
                e.AbrirEmpleado(false);
                nueva_fila["Nro"] = nro;
                nueva_fila["CEDULA"] = e.codigo;
                nueva_fila["NOMBRES"] = e.apellido + " " + e.nombre;
                nueva_fila["ASIGNACION BASICA"] = e.sueldo;
                APPClass.Periodos objPeriodo = new APPClass.Periodos();
                int dias_laborados = objPeriodo.DiasTrabajadosPeriodos(Periodos, e.codigo);
                nueva_fila["DIAS"] = dias_laborados;
                // The inner loop tries every column against this employee's movements. Repeated
                // passes write the same sums, so the result doesn't depend on how many movement
                // rows there are.
                foreach (System.Data.DataRow dr in dsReporte.Tables["movimientos"].Select("devengos>0 and codigo='" + e.codigo + "'"))
                {
                    
                    foreach (System.Data.DataColumn cl in tabla_nueva.Columns)
                    {
                        
                        string viejo=cl.ColumnName;
						if (viejo=="SUELDO") viejo="SALARIO BASICO";
                        if (dsReporte.Tables["movimientos"].Select("devengos>0 and codigo='" + e.codigo + "' and concepto='" + viejo + "'").Length != 0)
                        {
                            // Sums every movement of the concept: two HORAS EXTRA rows of 50000
                            // and 30000 give 80000 in that cell.
                            Object resultado_devengo = dsReporte.Tables["movimientos"].Compute("sum(devengos)", "devengos>0 and codigo = '" + e.codigo + "' and concepto= '" + viejo + "'");
                            nueva_fila[cl.ColumnName] = System.Convert.ToDouble(resultado_devengo);
                        }
                    }
                }
                // Sums all of the employee's devengos regardless of concept.
                nueva_fila["TOTAL DEVENGADO"] = dsReporte.Tables["movimientos"].Compute("sum(devengos)", "codigo = '" + e.codigo + "'");
                
                foreach (System.Data.DataRow dr in dsReporte.Tables["movimientos"].Select("deducidos>0 and codigo='" + e.codigo + "'"))
                {                    
                    foreach (System.Data.DataColumn cl in tabla_nueva.Columns)
                    {
                        if (dsReporte.Tables["movimientos"].Select("deducidos>0 and codigo='" + e.codigo + "' and concepto='" + cl.ColumnName + "'").Length != 0)
                        {    
                            // Same lookup for deductions, with no name mapping since deduction
                            // columns keep the concept name.
                            Object resultado_deducido = dsReporte.Tables["movimientos"].Compute("sum(deducidos)", "codigo = '" + e.codigo + "' and concepto= '" + cl.ColumnName + "'");
                            nueva_fila[cl.ColumnName]=System.Convert.ToDouble(resultado_deducido);
                        }
                    }
                }
                nueva_fila["TOTAL DEDUCIDO"] = dsReporte.Tables["movimientos"].Compute("sum(deducidos)", "codigo = '" + e.codigo + "'");
                // Net pay is earnings minus deductions: 1800000 - 144000 = 1656000.
                nueva_fila["NETO A PAGAR"] = (System.Convert.ToDouble(nueva_fila["TOTAL DEVENGADO"])-System.Convert.ToDouble(nueva_fila["TOTAL DEDUCIDO"]));
                tabla_nueva.Rows.Add(nueva_fila);
                nro++;
            }
            // With no employee rows the sum is DBNull; no day was worked.
            int suma_dias=tabla_nueva.Rows.Count == 0 ? 0 : int.Parse(tabla_nueva.Compute("sum(dias)", null).ToString());
            // Drops the days column when no one worked any day; the renderer's positional formats
            // then shift by one column.
            if (suma_dias == 0) tabla_nueva.Columns.Remove("Dias");
            return tabla_nueva;
        }

        /// <summary>
        /// Uses the first row of fechas for both dates, formatted with the fixed pattern
        /// dd/MM/yyyy.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
        {

            DateTime fecha1 = System.Convert.ToDateTime(dsReporte.Tables["fechas"].Rows[0]["inicio"]);
            DateTime fecha2 = System.Convert.ToDateTime(dsReporte.Tables["fechas"].Rows[0]["fin"]);
            if (titulo.Length>0)
            {
                this.xrTitulo.Text = this.titulo;
            }
            else
            { 
                this.xrTitulo.Text = "NOMINA CORRESPONDIENTE AL PERIODO COMPRENDIDO ENTRE EL " + fecha1.ToString("dd/MM/yyyy") + " y el " + fecha2.ToString("dd/MM/yyyy");
            }

        }
        #region Designer generated code

        /// <summary>
        /// Designer layout: landscape Legal page of 1400 by 850, a header with entity name, NIT and
        /// logo bound to Parametros, a detail band holding only xrContent, and a footer with
        /// signature lines. It also registers the two BeforePrint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rtpDevengosDeducilosLineal));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrContent = new DevExpress.XtraReports.UI.XRRichText();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsParametros = new Nomina.Datasets.dsParametros();
            ((System.ComponentModel.ISupportInitialize)(this.xrContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrContent});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrContent
            // 
            this.xrContent.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Right;
            this.xrContent.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrContent.LocationFloat = new DevExpress.Utils.PointFloat(21.87497F, 0F);
            this.xrContent.Name = "xrContent";
            this.xrContent.SerializableRtfString = resources.GetString("xrContent.SerializableRtfString");
            this.xrContent.SizeF = new System.Drawing.SizeF(1347.125F, 23F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 72.66668F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 16F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrLine2,
            this.xrLabel1,
            this.xrLabel4,
            this.xrLine6,
            this.xrLabel14,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLine4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLine1});
            this.ReportFooter.HeightF = 390.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(21.8749F, 218.2917F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "ANDRES FELIPE MORA CASTRO";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(973.3749F, 84.49999F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(330.2083F, 8.416664F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(973.3749F, 107.5833F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Director Financiero";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(973.3748F, 92.91668F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "DIEGO ALBERTO SUAREZ LOPEZ";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(21.8749F, 209.8752F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(330.2083F, 8.416664F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(21.8749F, 232.9583F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Director Administrativo";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(973.375F, 232.9583F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "CPESP Contadora";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(973.375F, 218.2917F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "MARTA LUCIA ORTIZ GARCIA";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(973.375F, 209.875F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(330.2083F, 8.416664F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(21.87489F, 92.91668F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "PEDRO PABLO VARGAS TORRES";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(21.875F, 107.5833F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(330.2084F, 14.66667F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Gerente";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(21.875F, 84.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(330.2083F, 8.416664F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitulo,
            this.xrLabel10,
            this.xrLabel9,
            this.xrPictureBox1});
            this.PageHeader.HeightF = 78.125F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
            // 
            // xrTitulo
            // 
            this.xrTitulo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTitulo.LocationFloat = new DevExpress.Utils.PointFloat(68.75F, 46F);
            this.xrTitulo.Name = "xrTitulo";
            this.xrTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitulo.SizeF = new System.Drawing.SizeF(1300.25F, 20.04165F);
            this.xrTitulo.StylePriority.UseFont = false;
            this.xrTitulo.StylePriority.UseTextAlignment = false;
            this.xrTitulo.Text = "xrTitulo";
            this.xrTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parametros.nit", "NIT.{0}")});
            this.xrLabel10.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(68.75F, 23.00002F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(1300.25F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "xrLabel10";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parametros.nombre_entidad")});
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(68.75F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1300.25F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "Parametros.logo1")});
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(58.33333F, 54.58333F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dsParametros;
            this.bindingSource1.Position = 0;
            // 
            // dsParametros
            // 
            this.dsParametros.DataSetName = "dsParametros";
            this.dsParametros.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rtpDevengosDeducilosLineal
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.PageHeader});
            this.DataSource = this.bindingSource1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(14, 7, 73, 16);
            this.PageHeight = 850;
            this.PageWidth = 1400;
            this.PaperKind = System.Drawing.Printing.PaperKind.Legal;
            this.ShowPrintMarginsWarning = false;
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Releases the components container before the base report's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
    }
