/*
 * Builds a two-level report. Each row of "fondos" prints the fund's type, name and NIT. A nested
 * DetailReport over "aportes" then lists each employee's contribution. FondoFooter follows each
 * fund's aportes and prints the fund's own empleado, empresa and total columns, which are bound
 * values and not sums of the aportes rows. The report footer then adds those fund columns in
 * ReportFooter_BeforePrint, so DataSource must be a DataSet with a "fondos" table.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Informe de seguridad social y parafiscales de un periodo: por cada fila de "fondos" (salud, fondos de
	/// pensiones, ARL, fondos parafiscales) sus "aportes" por empleado con días, IBC, parte del empleado, del
	/// empleador y total, el total del fondo, y al final el total de todos. Los datos vienen de
	/// salud.dsReporteSaludParafiscales.
	/// </summary>
	public class rptSegSocial : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblPeriodo;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel fondo;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRLabel codigo;

		private XRLabel nombre;

		private XRLabel dias;

		private XRLabel ibc;

		private XRLabel empleado;

		private XRLabel empresa;

		private XRLabel total;

		private ReportFooterBand FondoFooter;

		private XRLabel lblTotalFondo;

		private XRLabel empleadoFondo;

		private XRLabel empresaFondo;

		private XRLabel totalFondo;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotal;

		private XRLabel lblTotal;

		private XRLabel empleadoTotal;

		private XRLabel empresaTotal;

		private XRLabel totalTotal;

		/// <param name="titulo">Las fechas, año, mes y número del periodo.</param>
		public rptSegSocial(string titulo)
		{
			InitializeComponent();
			lblPeriodo.Text = titulo;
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
			DataTable fondos = ((DataSet)DataSource).Tables["fondos"];
			// There is no empty-table check here. With no fondos rows, Compute returns DBNull,
			// which string.Format prints as empty text.
			empleadoTotal.Text = string.Format("{0:n0}", fondos.Compute("sum(empleado)", null));
			empresaTotal.Text = string.Format("{0:n0}", fondos.Compute("sum(empresa)", null));
			totalTotal.Text = string.Format("{0:n0}", fondos.Compute("sum(total)", null));
		}

		/// <summary>Una etiqueta en la banda, con el texto o el campo enlazado (y su formato).</summary>
		private static XRLabel Etiqueta(string nombre, float x, float ancho, string texto, string campo = null, bool derecha = false)
		{
			XRLabel l = new XRLabel();
			l.Name = nombre;
			// Every label starts at y 0; the column titles and the report footer labels are moved
			// down after creation.
			l.LocationFloat = new DevExpress.Utils.PointFloat(x, 0f);
			l.SizeF = new System.Drawing.SizeF(ancho, 18f);
			l.Text = texto;
			if (campo != null)
			{
				l.DataBindings.Add(new XRBinding("Text", null, campo, "{0:n0}"));
			}
			// Alignment comes from derecha and not from the binding, so dias is right-aligned even
			// though it is filled through the "[dias]" text.
			if (derecha)
			{
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			return l;
		}

		/// <summary>
		/// Column titles take their text from the label name in upper case, so "ibc" becomes "IBC".
		/// They copy the label's X position, width and right alignment, and are then moved to y 46.
		/// Because of this, renaming a Detail1 label also changes its printed title.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			lblPeriodo = new DevExpress.XtraReports.UI.XRLabel();
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			fondo = new DevExpress.XtraReports.UI.XRLabel();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			codigo = Etiqueta("codigo", 0f, 80f, "[codigo]");
			nombre = Etiqueta("nombre", 80f, 250f, "[nombre]");
			dias = Etiqueta("dias", 330f, 40f, "[dias]", null, true);
			ibc = Etiqueta("ibc", 370f, 95f, "", "aportes.ibc", true);
			empleado = Etiqueta("empleado", 465f, 95f, "", "aportes.empleado", true);
			empresa = Etiqueta("empresa", 560f, 95f, "", "aportes.empresa", true);
			total = Etiqueta("total", 655f, 95f, "", "aportes.total", true);
			FondoFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lblTotalFondo = Etiqueta("lblTotalFondo", 0f, 465f, "Total [fondos.nombre]");
			empleadoFondo = Etiqueta("empleadoFondo", 465f, 95f, "", "fondos.empleado", true);
			empresaFondo = Etiqueta("empresaFondo", 560f, 95f, "", "fondos.empresa", true);
			totalFondo = Etiqueta("totalFondo", 655f, 95f, "", "fondos.total", true);
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotal = new DevExpress.XtraReports.UI.XRLine();
			lblTotal = Etiqueta("lblTotal", 0f, 465f, "TOTAL APORTES");
			empleadoTotal = Etiqueta("empleadoTotal", 465f, 95f, "", null, true);
			empresaTotal = Etiqueta("empresaTotal", 560f, 95f, "", null, true);
			totalTotal = Etiqueta("totalTotal", 655f, 95f, "", null, true);
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3] { lblTitulo, lblPeriodo, lineEncabezado });
			// Los títulos de las columnas, sobre las etiquetas de Detail1.
			foreach (XRLabel l in new[] { codigo, nombre, dias, ibc, empleado, empresa, total })
			{
				XRLabel titulo = Etiqueta("col" + l.Name, l.LocationFloat.X, l.SizeF.Width, l.Name.ToUpper(), null, l.TextAlignment == DevExpress.XtraPrinting.TextAlignment.TopRight);
				titulo.LocationFloat = new DevExpress.Utils.PointFloat(l.LocationFloat.X, 46f);
				titulo.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
				PageHeader.Controls.Add(titulo);
			}
			PageHeader.HeightF = 70f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.Text = "INFORME SEGURIDAD SOCIAL Y PARAFISCALES";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 24f);
			lblPeriodo.Name = "lblPeriodo";
			lblPeriodo.SizeF = new System.Drawing.SizeF(750f, 18f);
			lblPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 64f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { fondo });
			Detail.HeightF = 26f;
			Detail.Name = "Detail";
			fondo.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			fondo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 6f);
			fondo.Name = "fondo";
			fondo.SizeF = new System.Drawing.SizeF(750f, 20f);
			fondo.Text = "[tipo]: [nombre]  NIT [nit]";
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { Detail1, FondoFooter });
			DetailReport.DataMember = "aportes";
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { codigo, nombre, dias, ibc, empleado, empresa, total });
			Detail1.HeightF = 18f;
			Detail1.Name = "Detail1";
			FondoFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { lblTotalFondo, empleadoFondo, empresaFondo, totalFondo });
			FondoFooter.HeightF = 20f;
			FondoFooter.Name = "FondoFooter";
			foreach (XRLabel l in new[] { lblTotalFondo, empleadoFondo, empresaFondo, totalFondo })
			{
				l.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Italic);
			}
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { lineTotal, lblTotal, empleadoTotal, empresaTotal, totalTotal });
			ReportFooter.HeightF = 30f;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(ReportFooter_BeforePrint);
			lineTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			lineTotal.Name = "lineTotal";
			lineTotal.SizeF = new System.Drawing.SizeF(750f, 4f);
			foreach (XRLabel l in new[] { lblTotal, empleadoTotal, empresaTotal, totalTotal })
			{
				l.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
				l.LocationFloat = new DevExpress.Utils.PointFloat(l.LocationFloat.X, 8f);
			}
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[6] { TopMargin, BottomMargin, PageHeader, Detail, DetailReport, ReportFooter });
			base.DataMember = "fondos";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
