/*
 * Pay-slip layout built in code. Each liquidacion row prints its header in the Detail band. The
 * nested DetailReport then lists that row's movimientos with concept, quantity, earnings and
 * deductions, and its footer shows the totals and net pay.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Desprendible de pago: por cada fila de "liquidacion" (un empleado en un periodo) los datos de la entidad,
	/// del empleado y del periodo, las líneas de devengos y deducciones de sus "movimientos", los totales y el
	/// neto a pagar. Los datos vienen de Empleado.getDesprendiblePagoEmpleado o getRangoDesprendibles.
	/// </summary>
	public class rptDesprendiblePago : XtraReport
	{
		private IContainer components;

		private DetailBand Detail;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private XRLabel lblEntidad;

		private XRLabel lblNit;

		private XRLabel lblTitulo;

		private XRLabel lblEmpleado;

		private XRLabel lblSueldo;

		private XRLabel lblCargo;

		private XRLabel lblCentro;

		private XRLabel lblPeriodo;

		private XRLabel lblFechas;

		private XRTable tblEncabezado;

		private XRTableRow rowEncabezado;

		private XRTableCell celConcepto;

		private XRTableCell celCantidad;

		private XRTableCell celDevengos;

		private XRTableCell celDeducidos;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRTable tblMovimiento;

		private XRTableRow rowMovimiento;

		private XRTableCell concepto;

		private XRTableCell cantidad;

		private XRTableCell devengos;

		private XRTableCell deducidos;

		private ReportFooterBand ReportFooter;

		private XRLine lineTotales;

		private XRTable tblTotales;

		private XRTableRow rowTotales;

		private XRTableCell celTotales;

		private XRTableCell celVacia;

		private XRTableCell totalDevengos;

		private XRTableCell totalDeducidos;

		private XRLabel lblNeto;

		private XRLabel neto;

		private XRLine lineFin;

		public rptDesprendiblePago()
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
		/// All three tables are 750 wide, with cell weights 3.4, 1.2, 1.7 and 1.7 out of 8. That
		/// gives concepto 318.75, cantidad 112.5 and each money column 159.375, which keeps the
		/// header, lines and totals aligned, so change the weights in all three tables together.
		/// Totals and neto are bound to liquidacion fields, so they show what the data supplies,
		/// not sums of the printed lines.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			lblEntidad = new DevExpress.XtraReports.UI.XRLabel();
			lblNit = new DevExpress.XtraReports.UI.XRLabel();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			lblEmpleado = new DevExpress.XtraReports.UI.XRLabel();
			lblSueldo = new DevExpress.XtraReports.UI.XRLabel();
			lblCargo = new DevExpress.XtraReports.UI.XRLabel();
			lblCentro = new DevExpress.XtraReports.UI.XRLabel();
			lblPeriodo = new DevExpress.XtraReports.UI.XRLabel();
			lblFechas = new DevExpress.XtraReports.UI.XRLabel();
			tblEncabezado = new DevExpress.XtraReports.UI.XRTable();
			rowEncabezado = new DevExpress.XtraReports.UI.XRTableRow();
			celConcepto = new DevExpress.XtraReports.UI.XRTableCell();
			celCantidad = new DevExpress.XtraReports.UI.XRTableCell();
			celDevengos = new DevExpress.XtraReports.UI.XRTableCell();
			celDeducidos = new DevExpress.XtraReports.UI.XRTableCell();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			tblMovimiento = new DevExpress.XtraReports.UI.XRTable();
			rowMovimiento = new DevExpress.XtraReports.UI.XRTableRow();
			concepto = new DevExpress.XtraReports.UI.XRTableCell();
			cantidad = new DevExpress.XtraReports.UI.XRTableCell();
			devengos = new DevExpress.XtraReports.UI.XRTableCell();
			deducidos = new DevExpress.XtraReports.UI.XRTableCell();
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			lineTotales = new DevExpress.XtraReports.UI.XRLine();
			tblTotales = new DevExpress.XtraReports.UI.XRTable();
			rowTotales = new DevExpress.XtraReports.UI.XRTableRow();
			celTotales = new DevExpress.XtraReports.UI.XRTableCell();
			celVacia = new DevExpress.XtraReports.UI.XRTableCell();
			totalDevengos = new DevExpress.XtraReports.UI.XRTableCell();
			totalDeducidos = new DevExpress.XtraReports.UI.XRTableCell();
			lblNeto = new DevExpress.XtraReports.UI.XRLabel();
			neto = new DevExpress.XtraReports.UI.XRLabel();
			lineFin = new DevExpress.XtraReports.UI.XRLine();
			((ISupportInitialize)tblEncabezado).BeginInit();
			((ISupportInitialize)tblMovimiento).BeginInit();
			((ISupportInitialize)tblTotales).BeginInit();
			((ISupportInitialize)this).BeginInit();
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[10] { lblEntidad, lblNit, lblTitulo, lblEmpleado, lblSueldo, lblCargo, lblCentro, lblPeriodo, lblFechas, tblEncabezado });
			Detail.HeightF = 165f;
			Detail.Name = "Detail";
			lblEntidad.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblEntidad.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblEntidad.Name = "lblEntidad";
			lblEntidad.SizeF = new System.Drawing.SizeF(750f, 22f);
			lblEntidad.Text = "[entidad]";
			lblEntidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblNit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "liquidacion.nit", "NIT. {0}")
			});
			lblNit.LocationFloat = new DevExpress.Utils.PointFloat(0f, 22f);
			lblNit.Name = "lblNit";
			lblNit.SizeF = new System.Drawing.SizeF(750f, 18f);
			lblNit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblTitulo.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 42f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 22f);
			lblTitulo.Text = "DESPRENDIBLE DE PAGO";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblEmpleado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 72f);
			lblEmpleado.Name = "lblEmpleado";
			lblEmpleado.SizeF = new System.Drawing.SizeF(460f, 18f);
			lblEmpleado.Text = "Empleado: [codigo] - [nombre]";
			lblSueldo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "liquidacion.sueldo", "Sueldo básico: {0:n0}")
			});
			lblSueldo.LocationFloat = new DevExpress.Utils.PointFloat(460f, 72f);
			lblSueldo.Name = "lblSueldo";
			lblSueldo.SizeF = new System.Drawing.SizeF(290f, 18f);
			lblSueldo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblCargo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 90f);
			lblCargo.Name = "lblCargo";
			lblCargo.SizeF = new System.Drawing.SizeF(460f, 18f);
			lblCargo.Text = "Cargo: [cargo]";
			lblCentro.LocationFloat = new DevExpress.Utils.PointFloat(460f, 90f);
			lblCentro.Name = "lblCentro";
			lblCentro.SizeF = new System.Drawing.SizeF(290f, 18f);
			lblCentro.Text = "Centro de costo: [centro]";
			lblCentro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 108f);
			lblPeriodo.Name = "lblPeriodo";
			lblPeriodo.SizeF = new System.Drawing.SizeF(460f, 18f);
			lblPeriodo.Text = "Periodo: [nombremes] de [anio] - periodo [periodo]";
			lblFechas.LocationFloat = new DevExpress.Utils.PointFloat(460f, 108f);
			lblFechas.Name = "lblFechas";
			lblFechas.SizeF = new System.Drawing.SizeF(290f, 18f);
			lblFechas.Text = "Del [fecha_inicial] al [fecha_final]";
			lblFechas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			tblEncabezado.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			tblEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 138f);
			tblEncabezado.Name = "tblEncabezado";
			tblEncabezado.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[1] { rowEncabezado });
			tblEncabezado.SizeF = new System.Drawing.SizeF(750f, 22f);
			rowEncabezado.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[4] { celConcepto, celCantidad, celDevengos, celDeducidos });
			rowEncabezado.Name = "rowEncabezado";
			rowEncabezado.Weight = 1.0;
			celConcepto.Name = "celConcepto";
			celConcepto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celConcepto.Text = "CONCEPTO";
			celConcepto.Weight = 3.4;
			celCantidad.Name = "celCantidad";
			celCantidad.Text = "CANTIDAD";
			celCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			celCantidad.Weight = 1.2;
			celDevengos.Name = "celDevengos";
			celDevengos.Text = "DEVENGOS";
			celDevengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			celDevengos.Weight = 1.7;
			celDeducidos.Name = "celDeducidos";
			celDeducidos.Text = "DEDUCCIONES";
			celDeducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			celDeducidos.Weight = 1.7;
			TopMargin.HeightF = 50f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[2] { Detail1, ReportFooter });
			DetailReport.DataMember = "movimientos";
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { tblMovimiento });
			Detail1.HeightF = 20f;
			Detail1.Name = "Detail1";
			tblMovimiento.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			tblMovimiento.Name = "tblMovimiento";
			tblMovimiento.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[1] { rowMovimiento });
			tblMovimiento.SizeF = new System.Drawing.SizeF(750f, 20f);
			rowMovimiento.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[4] { concepto, cantidad, devengos, deducidos });
			rowMovimiento.Name = "rowMovimiento";
			rowMovimiento.Weight = 1.0;
			concepto.Name = "concepto";
			concepto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			concepto.Text = "[concepto]";
			concepto.Weight = 3.4;
			cantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.cantidad", "{0:#,0.##}")
			});
			cantidad.Name = "cantidad";
			cantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			cantidad.Weight = 1.2;
			devengos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.devengos", "{0:n0}")
			});
			devengos.Name = "devengos";
			devengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			devengos.Weight = 1.7;
			deducidos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimientos.deducidos", "{0:n0}")
			});
			deducidos.Name = "deducidos";
			deducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			deducidos.Weight = 1.7;
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[5] { lineTotales, tblTotales, lblNeto, neto, lineFin });
			ReportFooter.HeightF = 100f;
			ReportFooter.Name = "ReportFooter";
			lineTotales.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lineTotales.Name = "lineTotales";
			lineTotales.SizeF = new System.Drawing.SizeF(750f, 6f);
			tblTotales.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			tblTotales.LocationFloat = new DevExpress.Utils.PointFloat(0f, 6f);
			tblTotales.Name = "tblTotales";
			tblTotales.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[1] { rowTotales });
			tblTotales.SizeF = new System.Drawing.SizeF(750f, 20f);
			rowTotales.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[4] { celTotales, celVacia, totalDevengos, totalDeducidos });
			rowTotales.Name = "rowTotales";
			rowTotales.Weight = 1.0;
			celTotales.Name = "celTotales";
			celTotales.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celTotales.Text = "TOTALES";
			celTotales.Weight = 3.4;
			celVacia.Name = "celVacia";
			celVacia.Weight = 1.2;
			totalDevengos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "liquidacion.devengos", "{0:n0}")
			});
			totalDevengos.Name = "totalDevengos";
			totalDevengos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			totalDevengos.Weight = 1.7;
			totalDeducidos.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "liquidacion.deducidos", "{0:n0}")
			});
			totalDeducidos.Name = "totalDeducidos";
			totalDeducidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			totalDeducidos.Weight = 1.7;
			lblNeto.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			lblNeto.LocationFloat = new DevExpress.Utils.PointFloat(0f, 34f);
			lblNeto.Name = "lblNeto";
			lblNeto.SizeF = new System.Drawing.SizeF(540f, 22f);
			lblNeto.Text = "NETO A PAGAR";
			lblNeto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			neto.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "liquidacion.neto", "{0:n0}")
			});
			neto.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			neto.LocationFloat = new DevExpress.Utils.PointFloat(540f, 34f);
			neto.Name = "neto";
			neto.SizeF = new System.Drawing.SizeF(210f, 22f);
			neto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lineFin.LocationFloat = new DevExpress.Utils.PointFloat(0f, 80f);
			lineFin.Name = "lineFin";
			lineFin.SizeF = new System.Drawing.SizeF(750f, 6f);
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[4] { Detail, TopMargin, BottomMargin, DetailReport });
			base.DataMember = "liquidacion";
			base.Font = new System.Drawing.Font("Arial", 9f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)tblEncabezado).EndInit();
			((ISupportInitialize)tblMovimiento).EndInit();
			((ISupportInitialize)tblTotales).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
