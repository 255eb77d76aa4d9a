/*
 * Builds a single-level report over the DataSet table "riesgos", with one Detail row per employee.
 * The header shows the month passed to the constructor and fills the ARL name and NIT from the
 * "arl" table through bracketed fields. Column titles are generated from the Detail labels and
 * copy their X position, width and alignment. Footer totals are not bound;
 * ReportFooter_BeforePrint computes them from the DataSource, which must be a DataSet containing
 * "riesgos".
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Aportes a riesgos laborales de un mes: la ARL de la entidad ("arl") y por cada fila de "riesgos" el
	/// empleado, su centro, días, IBC, tarifa y aporte; al final el total del IBC y de los aportes. Los datos
	/// vienen de RiesgosProfesionales.getDSReporteRiesgos.
	/// </summary>
	public class rptRiesgos : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblMes;

		private XRLabel lblArl;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel codigo;

		private XRLabel nombre;

		private XRLabel centro;

		private XRLabel dias;

		private XRLabel ibc;

		private XRLabel tarifa;

		private XRLabel aporte;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotal;

		private XRLabel lblTotal;

		private XRLabel totalIbc;

		private XRLabel totalAporte;

		/// <param name="titulo">El año y el mes del informe.</param>
		public rptRiesgos(string titulo)
		{
			InitializeComponent();
			// lblMes exists only after InitializeComponent has run, so the title can only be set
			// after that call.
			lblMes.Text = titulo;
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
			DataTable riesgos = ((DataSet)DataSource).Tables["riesgos"];
			// Here the count is the row count itself: 12 rows print "TOTAL 12 EMPLEADOS".
			lblTotal.Text = "TOTAL " + riesgos.Rows.Count + " EMPLEADOS";
			// An empty table prints "0" instead of formatting the DBNull that Compute returns.
			totalIbc.Text = riesgos.Rows.Count == 0 ? "0" : string.Format("{0:n0}", riesgos.Compute("sum(ibc)", null));
			totalAporte.Text = riesgos.Rows.Count == 0 ? "0" : string.Format("{0:n0}", riesgos.Compute("sum(aporte)", null));
		}

		/// <summary>Una etiqueta de 18 de alto, con el texto o el campo enlazado con su formato.</summary>
		private static XRLabel Etiqueta(string nombre, float x, float y, float ancho, string texto, string campo = null, string formato = "{0:n0}")
		{
			XRLabel l = new XRLabel();
			l.Name = nombre;
			l.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
			l.SizeF = new System.Drawing.SizeF(ancho, 18f);
			l.Text = texto;
			if (campo != null)
			{
				// A null data source binds against the report's DataSet; the "table.column" path
				// picks the value and formato shapes it.
				l.DataBindings.Add(new XRBinding("Text", null, campo, formato));
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			return l;
		}

		/// <summary>
		/// tarifa uses "{0:0.000%}", which multiplies by 100, so 0.00522 prints as 0.522%. The
		/// other bound columns use whole numbers with group separators.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = Etiqueta("lblTitulo", 0f, 0f, 750f, "REPORTE RIESGOS PROFESIONALES");
			lblMes = Etiqueta("lblMes", 0f, 24f, 750f, "");
			lblArl = Etiqueta("lblArl", 0f, 42f, 750f, "ARL: [arl.nombre]  NIT [arl.nit]");
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			codigo = Etiqueta("codigo", 0f, 0f, 70f, "[codigo]");
			nombre = Etiqueta("nombre", 70f, 0f, 230f, "[nombre]");
			centro = Etiqueta("centro", 300f, 0f, 150f, "[centro]");
			dias = Etiqueta("dias", 450f, 0f, 40f, "", "riesgos.dias");
			ibc = Etiqueta("ibc", 490f, 0f, 95f, "", "riesgos.ibc");
			tarifa = Etiqueta("tarifa", 585f, 0f, 70f, "", "riesgos.tarifa", "{0:0.000%}");
			aporte = Etiqueta("aporte", 655f, 0f, 95f, "", "riesgos.aporte");
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotal = new DevExpress.XtraReports.UI.XRLine();
			lblTotal = Etiqueta("lblTotal", 0f, 8f, 490f, "");
			totalIbc = Etiqueta("totalIbc", 490f, 8f, 95f, "");
			totalAporte = Etiqueta("totalAporte", 655f, 8f, 95f, "");
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { lblTitulo, lblMes, lblArl, lineEncabezado });
			PageHeader.HeightF = 88f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lblArl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// Los títulos de las columnas, sobre las etiquetas de Detail.
			string[] titulos = { "CÓDIGO", "NOMBRE", "CENTRO", "DÍAS", "IBC", "TARIFA", "APORTE" };
			XRLabel[] columnas = { codigo, nombre, centro, dias, ibc, tarifa, aporte };
			for (int i = 0; i < columnas.Length; i++)
			{
				XRLabel titulo = Etiqueta("col" + columnas[i].Name, columnas[i].LocationFloat.X, 64f, columnas[i].SizeF.Width, titulos[i]);
				titulo.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
				titulo.TextAlignment = columnas[i].TextAlignment;
				PageHeader.Controls.Add(titulo);
			}
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 82f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { codigo, nombre, centro, dias, ibc, tarifa, aporte });
			Detail.HeightF = 18f;
			Detail.Name = "Detail";
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { lineTotal, lblTotal, totalIbc, totalAporte });
			ReportFooter.HeightF = 30f;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(ReportFooter_BeforePrint);
			lineTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			lineTotal.Name = "lineTotal";
			lineTotal.SizeF = new System.Drawing.SizeF(750f, 4f);
			foreach (XRLabel l in new[] { lblTotal, totalIbc, totalAporte })
			{
				l.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[5] { TopMargin, BottomMargin, PageHeader, Detail, ReportFooter });
			base.DataMember = "riesgos";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
