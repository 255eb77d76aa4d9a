/*
 * Builds a report over the encabezado table that prints a title, the periods line and up to two
 * optional sections, each a title band with column headings followed by a nested detail report of
 * rows. The constructor flags decide which sections stay; the NovedadesXEmpleado section sits at
 * Level 0 and the NovedadesAcumulado section at Level 1, so per-employee rows print before the
 * general totals.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Novedades por periodo: los periodos del "encabezado" y, según se pida, las novedades acumuladas
	/// por empleado ("NovedadesXEmpleado") y el acumulado general por novedad ("NovedadesAcumulado").
	/// Los datos vienen de Novedades.getReporteNovedades.
	/// </summary>
	public class rptNovedadesXPeriodo : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private PageHeaderBand PageHeader;

		private XRLabel lblTitulo;

		private DetailBand Detail;

		private XRLabel periodos;

		private DetailReportBand drEmpleados;

		private DetailBand DetailTituloEmpleados;

		private XRLabel lblEmpleados;

		private XRLabel lblCodigo;

		private XRLabel lblNombre;

		private XRLabel lblNovedad;

		private XRLabel lblCantidad;

		private XRLabel lblValor;

		private XRLine lineEmpleados;

		private DetailReportBand drFilasEmpleados;

		private DetailBand DetailEmpleados;

		private XRLabel codigo;

		private XRLabel nombre;

		private XRLabel novedad;

		private XRLabel cantidad;

		private XRLabel valor;

		private DetailReportBand drAcumulado;

		private DetailBand DetailTituloAcumulado;

		private XRLabel lblAcumulado;

		private XRLabel lblNovedadAcumulado;

		private XRLabel lblTipo;

		private XRLabel lblNumEmpleados;

		private XRLabel lblCantidadAcumulado;

		private XRLabel lblValorAcumulado;

		private XRLine lineAcumulado;

		private DetailReportBand drFilasAcumulado;

		private DetailBand DetailAcumulado;

		private XRLabel novedadAcumulado;

		private XRLabel tipo;

		private XRLabel empleados;

		private XRLabel cantidadAcumulado;

		private XRLabel valorAcumulado;

		/// <param name="porEmpleado">Muestra las novedades acumuladas por empleado.</param>
		/// <param name="acumulado">Muestra el acumulado general por novedad.</param>
		public rptNovedadesXPeriodo(bool porEmpleado, bool acumulado)
		{
			// Bands are removed only after InitializeComponent has added them; removing an outer
			// detail report drops its title band and row band together, so with both flags false
			// only the title and the periods line print.
			InitializeComponent();
			if (!porEmpleado)
			{
				Bands.Remove(drEmpleados);
			}
			if (!acumulado)
			{
				Bands.Remove(drAcumulado);
			}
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
		/// Bold uses Arial 9, the report's own size; labels created with empty text get their value
		/// from a binding added later in InitializeComponent.
		/// </summary>
		private static XRLabel Etiqueta(string nombre, float x, float y, float ancho, string texto, bool negrilla, bool derecha)
		{
			XRLabel etiqueta = new XRLabel();
			etiqueta.Name = nombre;
			etiqueta.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
			etiqueta.SizeF = new System.Drawing.SizeF(ancho, 18f);
			etiqueta.Text = texto;
			if (negrilla)
			{
				etiqueta.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			}
			if (derecha)
			{
				etiqueta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			return etiqueta;
		}

		/// <summary>
		/// Titles share X and width with the row labels below them, so valor at 620 with width 130
		/// ends at 750; "{0:#,#.##}" prints 2.5 as 2.5 and a zero quantity as blank.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			drEmpleados = new DevExpress.XtraReports.UI.DetailReportBand();
			DetailTituloEmpleados = new DevExpress.XtraReports.UI.DetailBand();
			lineEmpleados = new DevExpress.XtraReports.UI.XRLine();
			drFilasEmpleados = new DevExpress.XtraReports.UI.DetailReportBand();
			DetailEmpleados = new DevExpress.XtraReports.UI.DetailBand();
			drAcumulado = new DevExpress.XtraReports.UI.DetailReportBand();
			DetailTituloAcumulado = new DevExpress.XtraReports.UI.DetailBand();
			lineAcumulado = new DevExpress.XtraReports.UI.XRLine();
			drFilasAcumulado = new DevExpress.XtraReports.UI.DetailReportBand();
			DetailAcumulado = new DevExpress.XtraReports.UI.DetailBand();
			periodos = Etiqueta("periodos", 0f, 0f, 750f, "Periodos: [periodos]", false, false);
			lblEmpleados = Etiqueta("lblEmpleados", 0f, 10f, 750f, "ACUMULADO POR EMPLEADO", true, false);
			lblCodigo = Etiqueta("lblCodigo", 0f, 32f, 100f, "CODIGO", true, false);
			lblNombre = Etiqueta("lblNombre", 100f, 32f, 250f, "EMPLEADO", true, false);
			lblNovedad = Etiqueta("lblNovedad", 350f, 32f, 180f, "NOVEDAD", true, false);
			lblCantidad = Etiqueta("lblCantidad", 530f, 32f, 90f, "CANTIDAD", true, true);
			lblValor = Etiqueta("lblValor", 620f, 32f, 130f, "VALOR", true, true);
			codigo = Etiqueta("codigo", 0f, 0f, 100f, "[codigo]", false, false);
			nombre = Etiqueta("nombre", 100f, 0f, 250f, "[nombre]", false, false);
			novedad = Etiqueta("novedad", 350f, 0f, 180f, "[novedad]", false, false);
			cantidad = Etiqueta("cantidad", 530f, 0f, 90f, "", false, true);
			valor = Etiqueta("valor", 620f, 0f, 130f, "", false, true);
			lblAcumulado = Etiqueta("lblAcumulado", 0f, 10f, 750f, "ACUMULADO GENERAL", true, false);
			lblNovedadAcumulado = Etiqueta("lblNovedadAcumulado", 0f, 32f, 250f, "NOVEDAD", true, false);
			lblTipo = Etiqueta("lblTipo", 250f, 32f, 150f, "TIPO", true, false);
			lblNumEmpleados = Etiqueta("lblNumEmpleados", 400f, 32f, 130f, "EMPLEADOS", true, true);
			lblCantidadAcumulado = Etiqueta("lblCantidadAcumulado", 530f, 32f, 90f, "CANTIDAD", true, true);
			lblValorAcumulado = Etiqueta("lblValorAcumulado", 620f, 32f, 130f, "VALOR", true, true);
			novedadAcumulado = Etiqueta("novedadAcumulado", 0f, 0f, 250f, "[novedad]", false, false);
			tipo = Etiqueta("tipo", 250f, 0f, 150f, "[tipo]", false, false);
			empleados = Etiqueta("empleados", 400f, 0f, 130f, "[empleados]", false, true);
			cantidadAcumulado = Etiqueta("cantidadAcumulado", 530f, 0f, 90f, "", false, true);
			valorAcumulado = Etiqueta("valorAcumulado", 620f, 0f, 130f, "", false, true);
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { lblTitulo });
			PageHeader.HeightF = 30f;
			PageHeader.Name = "PageHeader";
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.Text = "NOVEDADES POR PERIODO";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { periodos });
			Detail.HeightF = 18f;
			Detail.Name = "Detail";
			drEmpleados.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { DetailTituloEmpleados, drFilasEmpleados });
			drEmpleados.Level = 0;
			drEmpleados.Name = "drEmpleados";
			DetailTituloEmpleados.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { lblEmpleados, lblCodigo, lblNombre, lblNovedad, lblCantidad, lblValor, lineEmpleados });
			DetailTituloEmpleados.HeightF = 56f;
			DetailTituloEmpleados.Name = "DetailTituloEmpleados";
			lineEmpleados.LocationFloat = new DevExpress.Utils.PointFloat(0f, 50f);
			lineEmpleados.Name = "lineEmpleados";
			lineEmpleados.SizeF = new System.Drawing.SizeF(750f, 6f);
			drFilasEmpleados.Bands.AddRange(new DevExpress.XtraReports.UI.Band[1] { DetailEmpleados });
			drFilasEmpleados.DataMember = "NovedadesXEmpleado";
			drFilasEmpleados.Level = 0;
			drFilasEmpleados.Name = "drFilasEmpleados";
			DetailEmpleados.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { codigo, nombre, novedad, cantidad, valor });
			DetailEmpleados.HeightF = 18f;
			DetailEmpleados.Name = "DetailEmpleados";
			cantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "NovedadesXEmpleado.cantidad", "{0:#,#.##}")
			});
			valor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "NovedadesXEmpleado.valor", "{0:n0}")
			});
			drAcumulado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { DetailTituloAcumulado, drFilasAcumulado });
			drAcumulado.Level = 1;
			drAcumulado.Name = "drAcumulado";
			DetailTituloAcumulado.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[7] { lblAcumulado, lblNovedadAcumulado, lblTipo, lblNumEmpleados, lblCantidadAcumulado, lblValorAcumulado, lineAcumulado });
			DetailTituloAcumulado.HeightF = 56f;
			DetailTituloAcumulado.Name = "DetailTituloAcumulado";
			lineAcumulado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 50f);
			lineAcumulado.Name = "lineAcumulado";
			lineAcumulado.SizeF = new System.Drawing.SizeF(750f, 6f);
			drFilasAcumulado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[1] { DetailAcumulado });
			drFilasAcumulado.DataMember = "NovedadesAcumulado";
			drFilasAcumulado.Level = 0;
			drFilasAcumulado.Name = "drFilasAcumulado";
			DetailAcumulado.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { novedadAcumulado, tipo, empleados, cantidadAcumulado, valorAcumulado });
			DetailAcumulado.HeightF = 18f;
			DetailAcumulado.Name = "DetailAcumulado";
			cantidadAcumulado.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "NovedadesAcumulado.cantidad", "{0:#,#.##}")
			});
			valorAcumulado.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "NovedadesAcumulado.valor", "{0:n0}")
			});
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[6] { TopMargin, BottomMargin, PageHeader, Detail, drEmpleados, drAcumulado });
			base.DataMember = "encabezado";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
