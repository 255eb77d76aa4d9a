/*
 * Lists one row per concepto with its employee count, quantity, devengos and deducidos, then a
 * footer whose totals and net are computed in BeforePrint from the conceptos table rather than
 * bound. Every label comes from the Etiqueta helper, and InitializeComponent reuses the Detail
 * labels' positions to place the column titles.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Informe total de la nómina de un periodo: por cada fila de "conceptos" el número de empleados, la
	/// cantidad, los devengos y los deducidos del concepto; al final los totales, el neto (devengos menos
	/// deducidos) y los empleados del periodo. Los datos vienen de InformeTotal.getInformeTotal.
	/// </summary>
	public class rptInformeTotalNomina : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private XRLabel lblPeriodo;

		private XRLine lineEncabezado;

		private DetailBand Detail;

		private XRLabel concepto;

		private XRLabel empleados;

		private XRLabel cantidad;

		private XRLabel devengos;

		private XRLabel deducidos;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotal;

		private XRLabel lblTotal;

		private XRLabel totalDevengos;

		private XRLabel totalDeducidos;

		private XRLabel lblNeto;

		private XRLabel neto;

		private XRLabel lblEmpleados;

		public rptInformeTotalNomina()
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

		private void ReportFooter_BeforePrint(object sender, PrintEventArgs e)
		{
			DataTable conceptos = ((DataSet)DataSource).Tables["conceptos"];
			// The row check is needed because Compute on an empty table returns DBNull, which
			// Convert.ToInt64 rejects; a fractional sum is rounded to the nearest even, so 1500.5
			// becomes 1500.
			long dev = conceptos.Rows.Count == 0 ? 0 : System.Convert.ToInt64(conceptos.Compute("sum(devengos)", null));
			long ded = conceptos.Rows.Count == 0 ? 0 : System.Convert.ToInt64(conceptos.Compute("sum(deducidos)", null));
			totalDevengos.Text = dev.ToString("n0");
			totalDeducidos.Text = ded.ToString("n0");
			// Net is derived here, not read from data: 2,000,000 minus 450,000 gives 1,550,000,
			// and the result can be negative.
			neto.Text = (dev - ded).ToString("n0");
		}

		/// <summary>Una etiqueta de 18 de alto, con el texto o el campo enlazado con su formato.</summary>
		private static XRLabel Etiqueta(string nombre, float x, float y, float ancho, string texto, string campo = null, string formato = "{0:n0}")
		{
			XRLabel l = new XRLabel();
			l.Name = nombre;
			l.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
			l.SizeF = new System.Drawing.SizeF(ancho, 18f);
			l.Text = texto;
			// Only bound labels are right-aligned; the Text set above stays until the binding
			// supplies its value.
			if (campo != null)
			{
				l.DataBindings.Add(new XRBinding("Text", null, campo, formato));
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			return l;
		}

		/// <summary>
		/// Column titles take X and width from the Detail labels so headings line up; the footer
		/// totals sit at 480 and 615 under devengos and deducidos and get their text only in
		/// BeforePrint.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = Etiqueta("lblTitulo", 0f, 0f, 750f, "INFORME TOTAL NÓMINA");
			lblPeriodo = Etiqueta("lblPeriodo", 0f, 24f, 750f, "[periodo.descripcion]");
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			concepto = Etiqueta("concepto", 0f, 0f, 300f, "[concepto]");
			empleados = Etiqueta("empleados", 300f, 0f, 100f, "", "conceptos.empleados");
			cantidad = Etiqueta("cantidad", 400f, 0f, 80f, "", "conceptos.cantidad", "{0:n2}");
			devengos = Etiqueta("devengos", 480f, 0f, 135f, "", "conceptos.devengos");
			deducidos = Etiqueta("deducidos", 615f, 0f, 135f, "", "conceptos.deducidos");
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotal = new DevExpress.XtraReports.UI.XRLine();
			lblTotal = Etiqueta("lblTotal", 0f, 8f, 480f, "TOTALES");
			totalDevengos = Etiqueta("totalDevengos", 480f, 8f, 135f, "");
			totalDeducidos = Etiqueta("totalDeducidos", 615f, 8f, 135f, "");
			lblNeto = Etiqueta("lblNeto", 0f, 28f, 615f, "NETO A PAGAR");
			neto = Etiqueta("neto", 615f, 28f, 135f, "");
			lblEmpleados = Etiqueta("lblEmpleados", 0f, 48f, 750f, "Empleados con movimientos: [periodo.empleados]");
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
			// Los títulos de las columnas, sobre las etiquetas de Detail.
			string[] titulos = { "CONCEPTO", "EMPLEADOS", "CANTIDAD", "DEVENGOS", "DEDUCIDOS" };
			XRLabel[] columnas = { concepto, empleados, cantidad, devengos, deducidos };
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
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { concepto, empleados, cantidad, devengos, deducidos });
			Detail.HeightF = 18f;
			Detail.Name = "Detail";
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { lineTotal, lblTotal, totalDevengos, totalDeducidos, lblNeto, neto, lblEmpleados });
			ReportFooter.HeightF = 70f;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(ReportFooter_BeforePrint);
			lineTotal.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			lineTotal.Name = "lineTotal";
			lineTotal.SizeF = new System.Drawing.SizeF(750f, 4f);
			foreach (XRLabel l in new[] { lblTotal, totalDevengos, totalDeducidos, lblNeto, neto })
			{
				l.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
				l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[5] { TopMargin, BottomMargin, PageHeader, Detail, ReportFooter });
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
