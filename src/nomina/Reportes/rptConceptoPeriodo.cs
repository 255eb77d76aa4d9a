/*
 * Report layout built in code. Each conceptos row fills the Detail band with the concept name and
 * type, and the nested DetailReport over movimientos lists each employee's line. A footer then
 * shows the concept's totals, taken from the conceptos row itself rather than summed here.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Resumen de conceptos por periodo: por cada fila de "conceptos" su nombre, sus "movimientos" por
	/// empleado y periodo y el total del concepto. Los datos vienen de Deducciones.getConceptosXPeriodo.
	/// </summary>
	public class rptConceptoPeriodo : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblCodigo;

		private XRLabel lblNombre;

		private XRLabel lblPeriodo;

		private XRLabel lblCantidad;

		private XRLabel lblValor;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel concepto;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRLabel codigo;

		private XRLabel nombre;

		private XRLabel periodo;

		private XRLabel cantidad;

		private XRLabel valor;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotal;

		private XRLabel lblTotal;

		private XRLabel totalCantidad;

		private XRLabel totalValor;

		public rptConceptoPeriodo()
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

		/// <summary>
		/// Columns start at 0, 100, 360, 530 and 620, and their widths add up to 750, which is the
		/// page width of 850 minus the two 50 margins. The line format #,#.## prints zero as blank
		/// and 1234.5 as 1,234.5, while the total's #,0.## prints zero as 0.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			lblCodigo = new DevExpress.XtraReports.UI.XRLabel();
			lblNombre = new DevExpress.XtraReports.UI.XRLabel();
			lblPeriodo = new DevExpress.XtraReports.UI.XRLabel();
			lblCantidad = new DevExpress.XtraReports.UI.XRLabel();
			lblValor = new DevExpress.XtraReports.UI.XRLabel();
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			concepto = new DevExpress.XtraReports.UI.XRLabel();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			codigo = new DevExpress.XtraReports.UI.XRLabel();
			nombre = new DevExpress.XtraReports.UI.XRLabel();
			periodo = new DevExpress.XtraReports.UI.XRLabel();
			cantidad = new DevExpress.XtraReports.UI.XRLabel();
			valor = new DevExpress.XtraReports.UI.XRLabel();
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotal = new DevExpress.XtraReports.UI.XRLine();
			lblTotal = new DevExpress.XtraReports.UI.XRLabel();
			totalCantidad = new DevExpress.XtraReports.UI.XRLabel();
			totalValor = new DevExpress.XtraReports.UI.XRLabel();
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { lblTitulo, lblCodigo, lblNombre, lblPeriodo, lblCantidad, lblValor, lineEncabezado });
			PageHeader.HeightF = 62f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.Text = "RESUMEN DE CONCEPTOS POR PERIODO";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblCodigo.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblCodigo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 36f);
			lblCodigo.Name = "lblCodigo";
			lblCodigo.SizeF = new System.Drawing.SizeF(100f, 20f);
			lblCodigo.Text = "CODIGO";
			lblNombre.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblNombre.LocationFloat = new DevExpress.Utils.PointFloat(100f, 36f);
			lblNombre.Name = "lblNombre";
			lblNombre.SizeF = new System.Drawing.SizeF(260f, 20f);
			lblNombre.Text = "EMPLEADO";
			lblPeriodo.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(360f, 36f);
			lblPeriodo.Name = "lblPeriodo";
			lblPeriodo.SizeF = new System.Drawing.SizeF(170f, 20f);
			lblPeriodo.Text = "PERIODO";
			lblCantidad.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblCantidad.LocationFloat = new DevExpress.Utils.PointFloat(530f, 36f);
			lblCantidad.Name = "lblCantidad";
			lblCantidad.SizeF = new System.Drawing.SizeF(90f, 20f);
			lblCantidad.Text = "CANTIDAD";
			lblCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblValor.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblValor.LocationFloat = new DevExpress.Utils.PointFloat(620f, 36f);
			lblValor.Name = "lblValor";
			lblValor.SizeF = new System.Drawing.SizeF(130f, 20f);
			lblValor.Text = "VALOR";
			lblValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 56f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { concepto });
			Detail.HeightF = 26f;
			Detail.Name = "Detail";
			concepto.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			concepto.LocationFloat = new DevExpress.Utils.PointFloat(0f, 6f);
			concepto.Name = "concepto";
			concepto.SizeF = new System.Drawing.SizeF(750f, 20f);
			concepto.Text = "[concepto] ([tipo])";
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { Detail1, ReportFooter });
			DetailReport.DataMember = "movimientos";
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { codigo, nombre, periodo, cantidad, valor });
			Detail1.HeightF = 18f;
			Detail1.Name = "Detail1";
			codigo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			codigo.Name = "codigo";
			codigo.SizeF = new System.Drawing.SizeF(100f, 18f);
			codigo.Text = "[codigo]";
			nombre.LocationFloat = new DevExpress.Utils.PointFloat(100f, 0f);
			nombre.Name = "nombre";
			nombre.SizeF = new System.Drawing.SizeF(260f, 18f);
			nombre.Text = "[nombre]";
			periodo.LocationFloat = new DevExpress.Utils.PointFloat(360f, 0f);
			periodo.Name = "periodo";
			periodo.SizeF = new System.Drawing.SizeF(170f, 18f);
			periodo.Text = "[periodo]";
			cantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.cantidad", "{0:#,#.##}")
			});
			cantidad.LocationFloat = new DevExpress.Utils.PointFloat(530f, 0f);
			cantidad.Name = "cantidad";
			cantidad.SizeF = new System.Drawing.SizeF(90f, 18f);
			cantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			valor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.valor", "{0:n0}")
			});
			valor.LocationFloat = new DevExpress.Utils.PointFloat(620f, 0f);
			valor.Name = "valor";
			valor.SizeF = new System.Drawing.SizeF(130f, 18f);
			valor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { lineTotal, lblTotal, totalCantidad, totalValor });
			ReportFooter.HeightF = 28f;
			ReportFooter.Name = "ReportFooter";
			lineTotal.LocationFloat = new DevExpress.Utils.PointFloat(530f, 0f);
			lineTotal.Name = "lineTotal";
			lineTotal.SizeF = new System.Drawing.SizeF(220f, 4f);
			lblTotal.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 4f);
			lblTotal.Name = "lblTotal";
			lblTotal.SizeF = new System.Drawing.SizeF(530f, 18f);
			lblTotal.Text = "TOTAL [concepto]";
			lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			totalCantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "conceptos.cantidad", "{0:#,0.##}")
			});
			totalCantidad.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			totalCantidad.LocationFloat = new DevExpress.Utils.PointFloat(530f, 4f);
			totalCantidad.Name = "totalCantidad";
			totalCantidad.SizeF = new System.Drawing.SizeF(90f, 18f);
			totalCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			totalValor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "conceptos.valor", "{0:n0}")
			});
			totalValor.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			totalValor.LocationFloat = new DevExpress.Utils.PointFloat(620f, 4f);
			totalValor.Name = "totalValor";
			totalValor.SizeF = new System.Drawing.SizeF(130f, 18f);
			totalValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[5] { TopMargin, BottomMargin, PageHeader, Detail, DetailReport });
			base.DataMember = "conceptos";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
