/*
 * Lays out a one-page vacation leave form in a single detail band, printed once for each row of
 * the report's "permiso" data member. Dates come through bindings formatted dd/MM/yyyy, and the
 * other values come from bracketed field names inside label text.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	/// <summary>
	/// Solicitud y permiso de vacaciones de un empleado: la entidad, el empleado, las fechas de salida y
	/// de regreso y los días del otorgamiento, con las firmas. Una fila de la tabla "permiso" de
	/// Vacaciones.dsPermisoVacaciones por permiso.
	/// </summary>
	public class rptSolicitudVacaciones : XtraReport
	{
		private IContainer components;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private DetailBand Detail;

		private XRLabel lblEntidad;

		private XRLabel lblNit;

		private XRLabel lblTitulo;

		private XRLabel lblFecha;

		private XRLabel fecha;

		private XRLabel lblEmpleado;

		private XRLabel lblCargo;

		private XRLabel lblIngreso;

		private XRLabel fechaing;

		private XRLabel lblTexto;

		private XRLabel lblSalida;

		private XRLabel valorSalida;

		private XRLabel lblRegreso;

		private XRLabel valorRegreso;

		private XRLabel lblHabiles;

		private XRLabel valorHabiles;

		private XRLabel lblSabados;

		private XRLabel valorSabados;

		private XRLabel lblDomingos;

		private XRLabel valorDomingos;

		private XRLabel lblFestivos;

		private XRLabel valorFestivos;

		private XRLabel lblTotal;

		private XRLabel valorTotal;

		private XRLabel lblPendientes;

		private XRLabel valorPendientes;

		private XRLabel lblFirmaEmpleado;

		private XRLabel lblFirmaAutoriza;

		private XRLine lineEncabezado;

		private XRLine lineEmpleado;

		private XRLine lineAutoriza;

		public rptSolicitudVacaciones()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is skipped when called from a finalizer (disposing false) or when no
			// container was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every control sits in Detail at a fixed position within a 750-wide area, which is the
		/// 850 page width minus the 50 and 50 side margins. The day-count rows are spaced 20 apart,
		/// from Y 250 to 390, so adding a row means shifting the rows below it.
		/// </summary>
		private void InitializeComponent()
		{
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			lblEntidad = new DevExpress.XtraReports.UI.XRLabel();
			lblNit = new DevExpress.XtraReports.UI.XRLabel();
			lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
			lblFecha = new DevExpress.XtraReports.UI.XRLabel();
			fecha = new DevExpress.XtraReports.UI.XRLabel();
			lblEmpleado = new DevExpress.XtraReports.UI.XRLabel();
			lblCargo = new DevExpress.XtraReports.UI.XRLabel();
			lblIngreso = new DevExpress.XtraReports.UI.XRLabel();
			fechaing = new DevExpress.XtraReports.UI.XRLabel();
			lblTexto = new DevExpress.XtraReports.UI.XRLabel();
			lblSalida = new DevExpress.XtraReports.UI.XRLabel();
			valorSalida = new DevExpress.XtraReports.UI.XRLabel();
			lblRegreso = new DevExpress.XtraReports.UI.XRLabel();
			valorRegreso = new DevExpress.XtraReports.UI.XRLabel();
			lblHabiles = new DevExpress.XtraReports.UI.XRLabel();
			valorHabiles = new DevExpress.XtraReports.UI.XRLabel();
			lblSabados = new DevExpress.XtraReports.UI.XRLabel();
			valorSabados = new DevExpress.XtraReports.UI.XRLabel();
			lblDomingos = new DevExpress.XtraReports.UI.XRLabel();
			valorDomingos = new DevExpress.XtraReports.UI.XRLabel();
			lblFestivos = new DevExpress.XtraReports.UI.XRLabel();
			valorFestivos = new DevExpress.XtraReports.UI.XRLabel();
			lblTotal = new DevExpress.XtraReports.UI.XRLabel();
			valorTotal = new DevExpress.XtraReports.UI.XRLabel();
			lblPendientes = new DevExpress.XtraReports.UI.XRLabel();
			valorPendientes = new DevExpress.XtraReports.UI.XRLabel();
			lblFirmaEmpleado = new DevExpress.XtraReports.UI.XRLabel();
			lblFirmaAutoriza = new DevExpress.XtraReports.UI.XRLabel();
			lineEncabezado = new DevExpress.XtraReports.UI.XRLine();
			lineEmpleado = new DevExpress.XtraReports.UI.XRLine();
			lineAutoriza = new DevExpress.XtraReports.UI.XRLine();
			((ISupportInitialize)this).BeginInit();
			TopMargin.HeightF = 60f;
			TopMargin.Name = "TopMargin";
			BottomMargin.HeightF = 50f;
			BottomMargin.Name = "BottomMargin";
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[31]
			{
				lblEntidad, lblNit, lblTitulo, lblFecha, fecha, lblEmpleado, lblCargo, lblIngreso, fechaing, lblTexto, lblSalida, valorSalida, lblRegreso, valorRegreso, lblHabiles, valorHabiles, lblSabados, valorSabados, lblDomingos, valorDomingos, lblFestivos, valorFestivos, lblTotal, valorTotal, lblPendientes, valorPendientes, lblFirmaEmpleado, lblFirmaAutoriza, lineEncabezado, lineEmpleado, lineAutoriza
			});
			Detail.HeightF = 520f;
			Detail.Name = "Detail";
			lblEntidad.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
			lblEntidad.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			lblEntidad.Name = "lblEntidad";
			lblEntidad.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblEntidad.Text = "[nombre_entidad]";
			lblEntidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lblNit.LocationFloat = new DevExpress.Utils.PointFloat(0f, 24f);
			lblNit.Name = "lblNit";
			lblNit.SizeF = new System.Drawing.SizeF(750f, 18f);
			lblNit.Text = "NIT. [nit]";
			lblNit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lblTitulo.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
			lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 56f);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.SizeF = new System.Drawing.SizeF(750f, 24f);
			lblTitulo.Text = "SOLICITUD Y PERMISO DE VACACIONES";
			lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lblFecha.LocationFloat = new DevExpress.Utils.PointFloat(500f, 100f);
			lblFecha.Name = "lblFecha";
			lblFecha.SizeF = new System.Drawing.SizeF(100f, 18f);
			lblFecha.Text = "FECHA:";
			lblFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			fecha.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "permiso.fecha", "{0:dd/MM/yyyy}")
			});
			fecha.LocationFloat = new DevExpress.Utils.PointFloat(600f, 100f);
			fecha.Name = "fecha";
			fecha.SizeF = new System.Drawing.SizeF(150f, 18f);
			fecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblEmpleado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 130f);
			lblEmpleado.Name = "lblEmpleado";
			lblEmpleado.SizeF = new System.Drawing.SizeF(750f, 18f);
			lblEmpleado.Text = "EMPLEADO: [codigo] - [nombre]";
			lblCargo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 150f);
			lblCargo.Name = "lblCargo";
			lblCargo.SizeF = new System.Drawing.SizeF(750f, 18f);
			lblCargo.Text = "CARGO: [cargo]";
			lblIngreso.LocationFloat = new DevExpress.Utils.PointFloat(0f, 170f);
			lblIngreso.Name = "lblIngreso";
			lblIngreso.SizeF = new System.Drawing.SizeF(170f, 18f);
			lblIngreso.Text = "FECHA DE INGRESO:";
			fechaing.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "permiso.fechaing", "{0:dd/MM/yyyy}")
			});
			fechaing.LocationFloat = new DevExpress.Utils.PointFloat(170f, 170f);
			fechaing.Name = "fechaing";
			fechaing.SizeF = new System.Drawing.SizeF(150f, 18f);
			lblTexto.LocationFloat = new DevExpress.Utils.PointFloat(0f, 205f);
			lblTexto.Multiline = true;
			lblTexto.Name = "lblTexto";
			lblTexto.SizeF = new System.Drawing.SizeF(750f, 36f);
			lblTexto.Text = "Por medio de la presente se concede al empleado el disfrute de [dias_otorgados] días hábiles de vacaciones, así:";
			lblSalida.LocationFloat = new DevExpress.Utils.PointFloat(100f, 250f);
			lblSalida.Name = "lblSalida";
			lblSalida.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblSalida.Text = "FECHA DE SALIDA";
			valorSalida.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "permiso.fecha_inicial", "{0:dd/MM/yyyy}")
			});
			valorSalida.LocationFloat = new DevExpress.Utils.PointFloat(400f, 250f);
			valorSalida.Name = "valorSalida";
			valorSalida.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorSalida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblRegreso.LocationFloat = new DevExpress.Utils.PointFloat(100f, 270f);
			lblRegreso.Name = "lblRegreso";
			lblRegreso.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblRegreso.Text = "FECHA DE REGRESO";
			valorRegreso.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "permiso.fecha_final", "{0:dd/MM/yyyy}")
			});
			valorRegreso.LocationFloat = new DevExpress.Utils.PointFloat(400f, 270f);
			valorRegreso.Name = "valorRegreso";
			valorRegreso.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorRegreso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblHabiles.LocationFloat = new DevExpress.Utils.PointFloat(100f, 290f);
			lblHabiles.Name = "lblHabiles";
			lblHabiles.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblHabiles.Text = "DIAS HABILES";
			valorHabiles.LocationFloat = new DevExpress.Utils.PointFloat(400f, 290f);
			valorHabiles.Name = "valorHabiles";
			valorHabiles.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorHabiles.Text = "[dias_habiles]";
			valorHabiles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblSabados.LocationFloat = new DevExpress.Utils.PointFloat(100f, 310f);
			lblSabados.Name = "lblSabados";
			lblSabados.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblSabados.Text = "SABADOS";
			valorSabados.LocationFloat = new DevExpress.Utils.PointFloat(400f, 310f);
			valorSabados.Name = "valorSabados";
			valorSabados.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorSabados.Text = "[sabados]";
			valorSabados.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblDomingos.LocationFloat = new DevExpress.Utils.PointFloat(100f, 330f);
			lblDomingos.Name = "lblDomingos";
			lblDomingos.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblDomingos.Text = "DOMINGOS";
			valorDomingos.LocationFloat = new DevExpress.Utils.PointFloat(400f, 330f);
			valorDomingos.Name = "valorDomingos";
			valorDomingos.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorDomingos.Text = "[domingos]";
			valorDomingos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblFestivos.LocationFloat = new DevExpress.Utils.PointFloat(100f, 350f);
			lblFestivos.Name = "lblFestivos";
			lblFestivos.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblFestivos.Text = "FESTIVOS";
			valorFestivos.LocationFloat = new DevExpress.Utils.PointFloat(400f, 350f);
			valorFestivos.Name = "valorFestivos";
			valorFestivos.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorFestivos.Text = "[festivos]";
			valorFestivos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(100f, 370f);
			lblTotal.Name = "lblTotal";
			lblTotal.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblTotal.Text = "TOTAL DIAS CALENDARIO";
			valorTotal.LocationFloat = new DevExpress.Utils.PointFloat(400f, 370f);
			valorTotal.Name = "valorTotal";
			valorTotal.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorTotal.Text = "[total]";
			valorTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblPendientes.LocationFloat = new DevExpress.Utils.PointFloat(100f, 390f);
			lblPendientes.Name = "lblPendientes";
			lblPendientes.SizeF = new System.Drawing.SizeF(300f, 20f);
			lblPendientes.Text = "DIAS PENDIENTES";
			valorPendientes.LocationFloat = new DevExpress.Utils.PointFloat(400f, 390f);
			valorPendientes.Name = "valorPendientes";
			valorPendientes.SizeF = new System.Drawing.SizeF(150f, 20f);
			valorPendientes.Text = "[dias_pendientes]";
			valorPendientes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			lblFirmaEmpleado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 496f);
			lblFirmaEmpleado.Name = "lblFirmaEmpleado";
			lblFirmaEmpleado.SizeF = new System.Drawing.SizeF(300f, 18f);
			lblFirmaEmpleado.Text = "EL EMPLEADO";
			lblFirmaEmpleado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lblFirmaAutoriza.LocationFloat = new DevExpress.Utils.PointFloat(450f, 496f);
			lblFirmaAutoriza.Name = "lblFirmaAutoriza";
			lblFirmaAutoriza.SizeF = new System.Drawing.SizeF(300f, 18f);
			lblFirmaAutoriza.Text = "AUTORIZADO POR";
			lblFirmaAutoriza.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			lineEncabezado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 46f);
			lineEncabezado.Name = "lineEncabezado";
			lineEncabezado.SizeF = new System.Drawing.SizeF(750f, 6f);
			lineEmpleado.LocationFloat = new DevExpress.Utils.PointFloat(0f, 490f);
			lineEmpleado.Name = "lineEmpleado";
			lineEmpleado.SizeF = new System.Drawing.SizeF(300f, 4f);
			lineAutoriza.LocationFloat = new DevExpress.Utils.PointFloat(450f, 490f);
			lineAutoriza.Name = "lineAutoriza";
			lineAutoriza.SizeF = new System.Drawing.SizeF(300f, 4f);
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[3] { TopMargin, BottomMargin, Detail });
			base.DataMember = "permiso";
			base.Font = new System.Drawing.Font("Arial", 10f);
			base.Margins = new System.Drawing.Printing.Margins(50, 50, 60, 50);
			base.PageHeight = 1100;
			base.PageWidth = 850;
			base.Version = "14.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
