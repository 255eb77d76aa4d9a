/*
 * Lists each personal row with its nested movimientos, then a per-employee footer bound to the
 * personal row's devengos, deducidos and neto columns. The report footer prints once and is filled
 * in BeforePrint by summing those same personal columns, so DataSource must be a DataSet holding a
 * personal table.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Devengos y deducidos por empleado: por cada fila de "personal" sus "movimientos" (concepto,
	/// devengos, deducidos), sus totales y el neto a pagar; al final los totales de todos. Los datos vienen
	/// de Novedades.getNovedadesMensuales(periodos, codigos, false).
	/// </summary>
	public class rptDevengosDeducidos : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblDesde;

		private XRLabel lblHasta;

		private XRLabel lblConcepto;

		private XRLabel lblDevengos;

		private XRLabel lblDeducidos;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel empleado;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRLabel concepto;

		private XRLabel devengos;

		private XRLabel deducidos;

		/// <summary>
		/// Footer of DetailReport, so it prints after each employee's movimientos rows rather than
		/// once per report.
		/// </summary>
		private ReportFooterBand ReportFooter1;

		private XRLine lineTotales;

		private XRLabel lblTotales;

		private XRLabel totalDevengos;

		private XRLabel totalDeducidos;

		private XRLabel lblNeto;

		private XRLabel neto;

		private ReportFooterBand ReportFooter;

		private XRLine lineGeneral;

		private XRLabel lblGeneral;

		private XRLabel generalDevengos;

		private XRLabel generalDeducidos;

		private XRLabel lblNetoGeneral;

		private XRLabel netoGeneral;

		public rptDevengosDeducidos()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Los totales de todos los empleados, de los totales de "personal".</summary>
		private void ReportFooter_BeforePrint(object sender, PrintEventArgs e)
		{
			DataTable personal = ((DataSet)DataSource).Tables["personal"];
			// A null filter sums over every row; with no rows Compute returns DBNull, which
			// formats as empty text.
			generalDevengos.Text = string.Format("{0:n0}", personal.Compute("sum(devengos)", null));
			generalDeducidos.Text = string.Format("{0:n0}", personal.Compute("sum(deducidos)", null));
			netoGeneral.Text = string.Format("{0:n0}", personal.Compute("sum(neto)", null));
		}

		/// <summary>
		/// Widths of 750 fill the 850-wide page less its two 50 margins; the "{0:#,#}" format on
		/// movimientos leaves a zero amount blank.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			lblDesde = new DevExpress.XtraReports.UI.XRLabel();
			lblHasta = new DevExpress.XtraReports.UI.XRLabel();
			lblConcepto = new DevExpress.XtraReports.UI.XRLabel();
			lblDevengos = new DevExpress.XtraReports.UI.XRLabel();
			lblDeducidos = new DevExpress.XtraReports.UI.XRLabel();
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			empleado = new DevExpress.XtraReports.UI.XRLabel();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			concepto = new DevExpress.XtraReports.UI.XRLabel();
			devengos = new DevExpress.XtraReports.UI.XRLabel();
			deducidos = new DevExpress.XtraReports.UI.XRLabel();
			ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotales = new DevExpress.XtraReports.UI.XRLine();
			lblTotales = new DevExpress.XtraReports.UI.XRLabel();
			totalDevengos = new DevExpress.XtraReports.UI.XRLabel();
			totalDeducidos = new DevExpress.XtraReports.UI.XRLabel();
			lblNeto = new DevExpress.XtraReports.UI.XRLabel();
			neto = new DevExpress.XtraReports.UI.XRLabel();
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineGeneral = new DevExpress.XtraReports.UI.XRLine();
			lblGeneral = new DevExpress.XtraReports.UI.XRLabel();
			generalDevengos = new DevExpress.XtraReports.UI.XRLabel();
			generalDeducidos = new DevExpress.XtraReports.UI.XRLabel();
			lblNetoGeneral = new DevExpress.XtraReports.UI.XRLabel();
			netoGeneral = new DevExpress.XtraReports.UI.XRLabel();
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { lblTitulo, lblDesde, lblHasta, lblConcepto, lblDevengos, lblDeducidos, lineEncabezado });
			PageHeader.HeightF = 70f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.Text = "DEVENGOS Y DEDUCIDOS";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblDesde.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "fechas.inicio", "Del {0:dd/MM/yyyy}")
			});
			lblDesde.LocationFloat = new DevExpress.Utils.PointFloat(0f, 24f);
			lblDesde.Name = "lblDesde";
			lblDesde.SizeF = new System.Drawing.SizeF(375f, 18f);
			lblDesde.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblHasta.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "fechas.fin", "al {0:dd/MM/yyyy}")
			});
			lblHasta.LocationFloat = new DevExpress.Utils.PointFloat(375f, 24f);
			lblHasta.Name = "lblHasta";
			lblHasta.SizeF = new System.Drawing.SizeF(375f, 18f);
			lblConcepto.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblConcepto.LocationFloat = new DevExpress.Utils.PointFloat(0f, 46f);
			lblConcepto.Name = "lblConcepto";
			lblConcepto.SizeF = new System.Drawing.SizeF(450f, 18f);
			lblConcepto.Text = "CONCEPTO";
			lblDevengos.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblDevengos.LocationFloat = new DevExpress.Utils.PointFloat(450f, 46f);
			lblDevengos.Name = "lblDevengos";
			lblDevengos.SizeF = new System.Drawing.SizeF(150f, 18f);
			lblDevengos.Text = "DEVENGOS";
			lblDevengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblDeducidos.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblDeducidos.LocationFloat = new DevExpress.Utils.PointFloat(600f, 46f);
			lblDeducidos.Name = "lblDeducidos";
			lblDeducidos.SizeF = new System.Drawing.SizeF(150f, 18f);
			lblDeducidos.Text = "DEDUCIDOS";
			lblDeducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 64f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { empleado });
			Detail.HeightF = 26f;
			Detail.Name = "Detail";
			empleado.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			empleado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 6f);
			empleado.Name = "empleado";
			empleado.SizeF = new System.Drawing.SizeF(750f, 20f);
			empleado.Text = "[codigo] - [nombre]";
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { Detail1, ReportFooter1 });
			DetailReport.DataMember = "movimientos";
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3] { concepto, devengos, deducidos });
			Detail1.HeightF = 18f;
			Detail1.Name = "Detail1";
			concepto.LocationFloat = new DevExpress.Utils.PointFloat(20f, 0f);
			concepto.Name = "concepto";
			concepto.SizeF = new System.Drawing.SizeF(430f, 18f);
			concepto.Text = "[concepto]";
			devengos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.devengos", "{0:#,#}")
			});
			devengos.LocationFloat = new DevExpress.Utils.PointFloat(450f, 0f);
			devengos.Name = "devengos";
			devengos.SizeF = new System.Drawing.SizeF(150f, 18f);
			devengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			deducidos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.deducidos", "{0:#,#}")
			});
			deducidos.LocationFloat = new DevExpress.Utils.PointFloat(600f, 0f);
			deducidos.Name = "deducidos";
			deducidos.SizeF = new System.Drawing.SizeF(150f, 18f);
			deducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[6] { lineTotales, lblTotales, totalDevengos, totalDeducidos, lblNeto, neto });
			ReportFooter1.HeightF = 44f;
			ReportFooter1.Name = "ReportFooter1";
			lineTotales.LocationFloat = new DevExpress.Utils.PointFloat(450f, 0f);
			lineTotales.Name = "lineTotales";
			lineTotales.SizeF = new System.Drawing.SizeF(300f, 4f);
			lblTotales.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblTotales.LocationFloat = new DevExpress.Utils.PointFloat(0f, 4f);
			lblTotales.Name = "lblTotales";
			lblTotales.SizeF = new System.Drawing.SizeF(450f, 18f);
			lblTotales.Text = "TOTALES";
			lblTotales.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			totalDevengos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "personal.devengos", "{0:n0}")
			});
			totalDevengos.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			totalDevengos.LocationFloat = new DevExpress.Utils.PointFloat(450f, 4f);
			totalDevengos.Name = "totalDevengos";
			totalDevengos.SizeF = new System.Drawing.SizeF(150f, 18f);
			totalDevengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			totalDeducidos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "personal.deducidos", "{0:n0}")
			});
			totalDeducidos.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			totalDeducidos.LocationFloat = new DevExpress.Utils.PointFloat(600f, 4f);
			totalDeducidos.Name = "totalDeducidos";
			totalDeducidos.SizeF = new System.Drawing.SizeF(150f, 18f);
			totalDeducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblNeto.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblNeto.LocationFloat = new DevExpress.Utils.PointFloat(0f, 22f);
			lblNeto.Name = "lblNeto";
			lblNeto.SizeF = new System.Drawing.SizeF(600f, 18f);
			lblNeto.Text = "NETO A PAGAR";
			lblNeto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			neto.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "personal.neto", "{0:n0}")
			});
			neto.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			neto.LocationFloat = new DevExpress.Utils.PointFloat(600f, 22f);
			neto.Name = "neto";
			neto.SizeF = new System.Drawing.SizeF(150f, 18f);
			neto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[6] { lineGeneral, lblGeneral, generalDevengos, generalDeducidos, lblNetoGeneral, netoGeneral });
			ReportFooter.HeightF = 48f;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(ReportFooter_BeforePrint);
			lineGeneral.LocationFloat = new DevExpress.Utils.PointFloat(0f, 4f);
			lineGeneral.Name = "lineGeneral";
			lineGeneral.SizeF = new System.Drawing.SizeF(750f, 4f);
			lblGeneral.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			lblGeneral.LocationFloat = new DevExpress.Utils.PointFloat(0f, 8f);
			lblGeneral.Name = "lblGeneral";
			lblGeneral.SizeF = new System.Drawing.SizeF(450f, 18f);
			lblGeneral.Text = "TOTAL GENERAL";
			lblGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			generalDevengos.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			generalDevengos.LocationFloat = new DevExpress.Utils.PointFloat(450f, 8f);
			generalDevengos.Name = "generalDevengos";
			generalDevengos.SizeF = new System.Drawing.SizeF(150f, 18f);
			generalDevengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			generalDeducidos.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			generalDeducidos.LocationFloat = new DevExpress.Utils.PointFloat(600f, 8f);
			generalDeducidos.Name = "generalDeducidos";
			generalDeducidos.SizeF = new System.Drawing.SizeF(150f, 18f);
			generalDeducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblNetoGeneral.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			lblNetoGeneral.LocationFloat = new DevExpress.Utils.PointFloat(0f, 26f);
			lblNetoGeneral.Name = "lblNetoGeneral";
			lblNetoGeneral.SizeF = new System.Drawing.SizeF(600f, 18f);
			lblNetoGeneral.Text = "NETO A PAGAR";
			lblNetoGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			netoGeneral.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			netoGeneral.LocationFloat = new DevExpress.Utils.PointFloat(600f, 26f);
			netoGeneral.Name = "netoGeneral";
			netoGeneral.SizeF = new System.Drawing.SizeF(150f, 18f);
			netoGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
