/*
 * Prints a terceros report with a page header showing the date range, one bold line for each
 * "terceros" row with its bound valor, and a nested band bound to "movimientos". A footer shows a
 * grand total that is computed as the footer prints. DataSource must be a DataSet, because the
 * footer casts it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Reporte de terceros entre dos fechas: por cada fila de "terceros" su nit, razón social y total, y
	/// sus "movimientos" por empleado y concepto; al final el total de todos. Los datos vienen de
	/// Novedades.dsReporteTerceros.
	/// </summary>
	public class rptTerceros : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblFechas;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel tercero;

		private XRLabel valorTercero;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRLabel codigo;

		private XRLabel nombre;

		private XRLabel concepto;

		private XRLabel valor;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotal;

		private XRLabel lblTotal;

		private XRLabel total;

		/// <param name="desde">Inicio del primer periodo del informe.</param>
		/// <param name="hasta">Fin del último periodo del informe.</param>
		public rptTerceros(DateTime desde, DateTime hasta)
		{
			InitializeComponent();
			// The range is set once here, so it stays fixed for this report instance; both ends
			// use dd/MM/yyyy.
			lblFechas.Text = "Del " + desde.ToString("dd/MM/yyyy") + " al " + hasta.ToString("dd/MM/yyyy");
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
			// Sums valor over every row of the terceros table and formats it with no decimals. If
			// the table has no rows, Compute returns DBNull and the label prints empty.
			total.Text = string.Format("{0:n0}", ((DataSet)DataSource).Tables["terceros"].Compute("sum(valor)", null));
		}

		/// <summary>
		/// The DetailReport sits at level 0 under the "terceros" member, so each tercero line is
		/// followed by its movimientos lines. The footer's BeforePrint hook is attached here.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			lblFechas = new DevExpress.XtraReports.UI.XRLabel();
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			tercero = new DevExpress.XtraReports.UI.XRLabel();
			valorTercero = new DevExpress.XtraReports.UI.XRLabel();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			codigo = new DevExpress.XtraReports.UI.XRLabel();
			nombre = new DevExpress.XtraReports.UI.XRLabel();
			concepto = new DevExpress.XtraReports.UI.XRLabel();
			valor = new DevExpress.XtraReports.UI.XRLabel();
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotal = new DevExpress.XtraReports.UI.XRLine();
			lblTotal = new DevExpress.XtraReports.UI.XRLabel();
			total = new DevExpress.XtraReports.UI.XRLabel();
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3] { lblTitulo, lblFechas, lineEncabezado });
			PageHeader.HeightF = 50f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.Text = "REPORTE TERCEROS";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblFechas.LocationFloat = new DevExpress.Utils.PointFloat(0f, 24f);
			lblFechas.Name = "lblFechas";
			lblFechas.SizeF = new System.Drawing.SizeF(750f, 18f);
			lblFechas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 44f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[2] { tercero, valorTercero });
			Detail.HeightF = 26f;
			Detail.Name = "Detail";
			tercero.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			tercero.LocationFloat = new DevExpress.Utils.PointFloat(0f, 6f);
			tercero.Name = "tercero";
			tercero.SizeF = new System.Drawing.SizeF(600f, 20f);
			tercero.Text = "[nit] - [razon_social]";
			valorTercero.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "terceros.valor", "{0:n0}")
			});
			valorTercero.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			valorTercero.LocationFloat = new DevExpress.Utils.PointFloat(600f, 6f);
			valorTercero.Name = "valorTercero";
			valorTercero.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorTercero.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[1] { Detail1 });
			DetailReport.DataMember = "movimientos";
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { codigo, nombre, concepto, valor });
			Detail1.HeightF = 18f;
			Detail1.Name = "Detail1";
			codigo.LocationFloat = new DevExpress.Utils.PointFloat(20f, 0f);
			codigo.Name = "codigo";
			codigo.SizeF = new System.Drawing.SizeF(100f, 18f);
			codigo.Text = "[codigo]";
			nombre.LocationFloat = new DevExpress.Utils.PointFloat(120f, 0f);
			nombre.Name = "nombre";
			nombre.SizeF = new System.Drawing.SizeF(260f, 18f);
			nombre.Text = "[nombre]";
			concepto.LocationFloat = new DevExpress.Utils.PointFloat(380f, 0f);
			concepto.Name = "concepto";
			concepto.SizeF = new System.Drawing.SizeF(220f, 18f);
			concepto.Text = "[concepto]";
			valor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.valor", "{0:n0}")
			});
			valor.LocationFloat = new DevExpress.Utils.PointFloat(600f, 0f);
			valor.Name = "valor";
			valor.SizeF = new System.Drawing.SizeF(150f, 18f);
			valor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3] { lineTotal, lblTotal, total });
			ReportFooter.HeightF = 30f;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(ReportFooter_BeforePrint);
			lineTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 4f);
			lineTotal.Name = "lineTotal";
			lineTotal.SizeF = new System.Drawing.SizeF(750f, 4f);
			lblTotal.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 8f);
			lblTotal.Name = "lblTotal";
			lblTotal.SizeF = new System.Drawing.SizeF(600f, 18f);
			lblTotal.Text = "TOTAL TERCEROS";
			lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			total.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			total.LocationFloat = new DevExpress.Utils.PointFloat(600f, 8f);
			total.Name = "total";
			total.SizeF = new System.Drawing.SizeF(150f, 18f);
			total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[6] { TopMargin, BottomMargin, PageHeader, Detail, DetailReport, ReportFooter });
			base.DataMember = "terceros";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
