/*
 * Builds a DevExpress report in code over a DataSet. Each row of the "personal" table prints in
 * the main Detail band. A nested DetailReport over "movimientos" then lists that employee's lines,
 * followed by a footer bound to the employee's own devengos, deducidos and neto columns. Page
 * header titles copy the position, width and alignment of the movimientos labels so the titles
 * line up with the columns. The grand totals are not bound; ReportFooter_BeforePrint fills them at
 * print time, so DataSource must be a DataSet with a "personal" table by then.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Prenómina del periodo abierto: por cada fila de "personal" el empleado con su centro y sueldo, sus
	/// "movimientos" (concepto, cantidad, devengos, deducidos) y sus totales con el neto a pagar; al final el
	/// número de empleados y los totales de todos. Los datos vienen de InformeTotal.getPrenomina; el diseño
	/// puede guardarse y leerse del archivo Prenomina.repx, por eso el número de empleados se escribe al
	/// imprimir y no en el constructor.
	/// </summary>
	public class rptPrenomina : XtraReport
	{
		private IContainer components;

		/// <summary>
		/// Comes from the caller and is never counted from the rows, so the printed count can
		/// differ from personal.Rows.Count.
		/// </summary>
		private readonly int numeroEmpleados;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblPeriodo;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel empleado;

		private XRLabel centro;

		private XRLabel sueldo;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRLabel concepto;

		private XRLabel cantidad;

		private XRLabel devengos;

		private XRLabel deducidos;

		private ReportFooterBand EmpleadoFooter;

		private XRLabel lblTotalesEmpleado;

		private XRLabel devengosEmpleado;

		private XRLabel deducidosEmpleado;

		private XRLabel lblNetoEmpleado;

		private XRLabel netoEmpleado;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotal;

		private XRLabel lblEmpleados;

		private XRLabel totalDevengos;

		private XRLabel totalDeducidos;

		private XRLabel lblNeto;

		private XRLabel neto;

		/// <param name="empleados">El número de empleados (filas de "personal").</param>
		public rptPrenomina(int empleados)
		{
			InitializeComponent();
			numeroEmpleados = empleados;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void ReportFooter_BeforePrint(object sender, PrintEventArgs e)
		{
			DataTable personal = ((DataSet)DataSource).Tables["personal"];
			// Compute returns DBNull on an empty table, which Convert.ToInt64 cannot take, so an
			// empty table gives 0; a fractional sum is rounded to a whole number.
			long dev = personal.Rows.Count == 0 ? 0 : System.Convert.ToInt64(personal.Compute("sum(devengos)", null));
			long ded = personal.Rows.Count == 0 ? 0 : System.Convert.ToInt64(personal.Compute("sum(deducidos)", null));
			lblEmpleados.Text = "TOTAL EMPLEADOS: " + numeroEmpleados;
			totalDevengos.Text = dev.ToString("n0");
			totalDeducidos.Text = ded.ToString("n0");
			// The net is derived from the two sums: 2000000 devengos minus 300000 deducidos prints
			// 1,700,000 with the culture's group separator.
			neto.Text = (dev - ded).ToString("n0");
		}

		/// <summary>Una etiqueta de 18 de alto, con el texto o el campo enlazado con su formato.</summary>
		private static XRLabel Etiqueta(string nombre, float x, float y, float ancho, string texto, string campo = null, string formato = "{0:n0}")
		{
			XRLabel l = new XRLabel();
			l.Name = nombre;
			l.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
			l.SizeF = new System.Drawing.SizeF(ancho, 18f);
			// Bracketed names in texto, such as [centro], are filled from the current row when the
			// band prints.
			l.Text = texto;
			if (campo != null)
			{
				// A null data source makes the binding use the report's own DataSet; campo is a
				// "table.column" path and formato a composite format, so "Sueldo: {0:n0}" prints
				// "Sueldo: 1,200,000".
				l.DataBindings.Add(new XRBinding("Text", null, campo, formato));
				// Bound labels are right-aligned, and the header titles copy this, so the unbound
				// concepto column and its title stay left-aligned.
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			return l;
		}

		/// <summary>
		/// The labels are created first because the column-title loop reads the X position, width
		/// and alignment of the movimientos labels.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = Etiqueta("lblTitulo", 0f, 0f, 750f, "PRENÓMINA");
			lblPeriodo = Etiqueta("lblPeriodo", 0f, 24f, 750f, "[periodo.descripcion]");
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			empleado = Etiqueta("empleado", 0f, 6f, 400f, "[codigo] - [nombre]");
			centro = Etiqueta("centro", 400f, 6f, 200f, "[centro]");
			sueldo = Etiqueta("sueldo", 600f, 6f, 150f, "", "personal.sueldo", "Sueldo: {0:n0}");
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			concepto = Etiqueta("concepto", 20f, 0f, 330f, "[concepto]");
			cantidad = Etiqueta("cantidad", 350f, 0f, 100f, "", "movimientos.cantidad", "{0:n2}");
			devengos = Etiqueta("devengos", 450f, 0f, 150f, "", "movimientos.devengos");
			deducidos = Etiqueta("deducidos", 600f, 0f, 150f, "", "movimientos.deducidos");
			EmpleadoFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lblTotalesEmpleado = Etiqueta("lblTotalesEmpleado", 20f, 2f, 430f, "Totales");
			devengosEmpleado = Etiqueta("devengosEmpleado", 450f, 2f, 150f, "", "personal.devengos");
			deducidosEmpleado = Etiqueta("deducidosEmpleado", 600f, 2f, 150f, "", "personal.deducidos");
			lblNetoEmpleado = Etiqueta("lblNetoEmpleado", 20f, 20f, 580f, "Neto a pagar");
			netoEmpleado = Etiqueta("netoEmpleado", 600f, 20f, 150f, "", "personal.neto");
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotal = new DevExpress.XtraReports.UI.XRLine();
			lblEmpleados = Etiqueta("lblEmpleados", 0f, 8f, 450f, "");
			totalDevengos = Etiqueta("totalDevengos", 450f, 8f, 150f, "");
			totalDeducidos = Etiqueta("totalDeducidos", 600f, 8f, 150f, "");
			lblNeto = Etiqueta("lblNeto", 0f, 28f, 600f, "NETO A PAGAR");
			neto = Etiqueta("neto", 600f, 28f, 150f, "");
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3] { lblTitulo, lblPeriodo, lineEncabezado });
			PageHeader.HeightF = 70f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// Los títulos de las columnas de los movimientos.
			string[] titulos = { "CONCEPTO", "CANTIDAD", "DEVENGOS", "DEDUCIDOS" };
			XRLabel[] columnas = { concepto, cantidad, devengos, deducidos };
			for (int i = 0; i < columnas.Length; i++)
			{
				XRLabel titulo = Etiqueta("col" + columnas[i].Name, columnas[i].LocationFloat.X, 46f, columnas[i].SizeF.Width, titulos[i]);
				titulo.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
				titulo.TextAlignment = columnas[i].TextAlignment;
				PageHeader.Controls.Add(titulo);
			}
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 64f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3] { empleado, centro, sueldo });
			Detail.HeightF = 26f;
			Detail.Name = "Detail";
			empleado.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { Detail1, EmpleadoFooter });
			DetailReport.DataMember = "movimientos";
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { concepto, cantidad, devengos, deducidos });
			Detail1.HeightF = 18f;
			Detail1.Name = "Detail1";
			EmpleadoFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { lblTotalesEmpleado, devengosEmpleado, deducidosEmpleado, lblNetoEmpleado, netoEmpleado });
			EmpleadoFooter.HeightF = 40f;
			EmpleadoFooter.Name = "EmpleadoFooter";
			foreach (XRLabel l in new[] { lblTotalesEmpleado, devengosEmpleado, deducidosEmpleado, lblNetoEmpleado, netoEmpleado })
			{
				l.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Italic);
			}
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[6] { lineTotal, lblEmpleados, totalDevengos, totalDeducidos, lblNeto, neto });
			ReportFooter.HeightF = 50f;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(ReportFooter_BeforePrint);
			lineTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			lineTotal.Name = "lineTotal";
			lineTotal.SizeF = new System.Drawing.SizeF(750f, 4f);
			foreach (XRLabel l in new[] { lblEmpleados, totalDevengos, totalDeducidos, lblNeto, neto })
			{
				l.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			}
			foreach (XRLabel l in new[] { totalDevengos, totalDeducidos, lblNeto, neto })
			{
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[6] { TopMargin, BottomMargin, PageHeader, Detail, DetailReport, ReportFooter });
			base.DataMember = "personal";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
