/*
 * Prints a cheque from a dsCheque dataset: the amount as a grouped number and in words, the payee
 * code and name, and a legend line in a nested detail band. Positions are in tenths of a
 * millimetre on a 2159 by 2794 page. Before the date table prints, xrFecha_BeforePrint spreads the
 * bound date text over its cells, one character each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Nomina.Reportes
{
	public class rptCheque : XtraReport
	{
		private IContainer components;

		private DetailBand Detail;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		private XRTable xrFecha;

		private XRTableRow xrTableRow1;

		private XRTableCell anio1;

		private XRTableCell anio2;

		private XRTableCell anio3;

		private XRTableCell anio4;

		private XRTableCell mes1;

		private XRTableCell mes2;

		private XRTableCell dia1;

		private XRTableCell dia2;

		private Datasets.dsCheque dsCheque1;

		private XRLabel xrLabel1;

		private XRLabel xrLabel2;

		private XRLabel xrLabel3;

		private DetailReportBand DetailReport;

		private DetailBand Detail1;

		private XRLabel xrLabel4;

		public rptCheque()
		{
			InitializeComponent();
		}

		private void xrFecha_BeforePrint(object sender, PrintEventArgs e)
		{
			// All three texts are captured before any cell is reassigned below.
			string textoAnio = anio1.Text;
			string textoMes = mes1.Text;
			string textoDia = dia1.Text;
			// The year cells each take one character of anio1's four-digit year, so 2015 gives 2,
			// 0, 1, 5.
			anio1.Text = textoAnio.Substring(0, 1);
			anio2.Text = textoAnio.Substring(1, 1);
			anio3.Text = textoAnio.Substring(2, 1);
			anio4.Text = textoAnio.Substring(3, 1);
			mes1.Text = textoMes.Substring(5, 1);
			mes2.Text = textoMes.Substring(6, 1);
			dia1.Text = textoDia.Substring(8, 1);
			dia2.Text = textoDia.Substring(9, 1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			xrFecha = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			anio1 = new DevExpress.XtraReports.UI.XRTableCell();
			anio2 = new DevExpress.XtraReports.UI.XRTableCell();
			anio3 = new DevExpress.XtraReports.UI.XRTableCell();
			anio4 = new DevExpress.XtraReports.UI.XRTableCell();
			mes1 = new DevExpress.XtraReports.UI.XRTableCell();
			mes2 = new DevExpress.XtraReports.UI.XRTableCell();
			dia1 = new DevExpress.XtraReports.UI.XRTableCell();
			dia2 = new DevExpress.XtraReports.UI.XRTableCell();
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			dsCheque1 = new Nomina.Datasets.dsCheque();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			((ISupportInitialize)xrFecha).BeginInit();
			((ISupportInitialize)dsCheque1).BeginInit();
			((ISupportInitialize)this).BeginInit();
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[4] { xrLabel3, xrLabel2, xrLabel1, xrFecha });
			Detail.Dpi = 254f;
			Detail.HeightF = 702.5527f;
			Detail.Name = "Detail";
			Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "movimiento_docu.monto_escrito")
			});
			xrLabel3.Dpi = 254f;
			xrLabel3.Font = new System.Drawing.Font("Times New Roman", 7f);
			xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(288.2295f, 226.5753f);
			xrLabel3.Name = "xrLabel3";
			xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel3.SizeF = new System.Drawing.SizeF(1292.4f, 58.41992f);
			xrLabel3.StylePriority.UseFont = false;
			xrLabel3.Text = "NOVECIENTOS TREINTA Y SEIS MIL QUINIENTOS VENTIDOS PESOS CON CERO";
			xrLabel2.Dpi = 254f;
			xrLabel2.Font = new System.Drawing.Font("Times New Roman", 7f);
			xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(142.5791f, 138f);
			xrLabel2.Name = "xrLabel2";
			xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(23, 5, 0, 0, 254f);
			xrLabel2.SizeF = new System.Drawing.SizeF(1235.129f, 58.42001f);
			xrLabel2.StylePriority.UseFont = false;
			xrLabel2.StylePriority.UsePadding = false;
			xrLabel2.Text = "[cheque.codigo] - [cheque.nombre]";
			xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.valor", "{0:n0}")
			});
			xrLabel1.Dpi = 254f;
			xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1380.583f, 34.99996f);
			xrLabel1.Name = "xrLabel1";
			xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel1.SizeF = new System.Drawing.SizeF(304.2373f, 44.97917f);
			xrLabel1.Text = "xrLabel1";
			xrFecha.Dpi = 254f;
			xrFecha.Font = new System.Drawing.Font("Times New Roman", 9f);
			xrFecha.LocationFloat = new DevExpress.Utils.PointFloat(965.6667f, 34.99996f);
			xrFecha.Name = "xrFecha";
			xrFecha.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[1] { xrTableRow1 });
			xrFecha.SizeF = new System.Drawing.SizeF(365.7598f, 44.97917f);
			xrFecha.StylePriority.UseFont = false;
			xrFecha.StylePriority.UseTextAlignment = false;
			xrFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			xrFecha.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrFecha_BeforePrint);
			xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[8] { anio1, anio2, anio3, anio4, mes1, mes2, dia1, dia2 });
			xrTableRow1.Dpi = 254f;
			xrTableRow1.Name = "xrTableRow1";
			xrTableRow1.Weight = 1.0;
			anio1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:yyyy}")
			});
			anio1.Dpi = 254f;
			anio1.Font = new System.Drawing.Font("Times New Roman", 9f);
			anio1.Name = "anio1";
			anio1.StylePriority.UseFont = false;
			anio1.Text = "2";
			anio1.Weight = 0.18;
			anio2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:yyyy}")
			});
			anio2.Dpi = 254f;
			anio2.Name = "anio2";
			anio2.Text = "0";
			anio2.Weight = 0.18000000000000005;
			anio3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:yyyy}")
			});
			anio3.Dpi = 254f;
			anio3.Name = "anio3";
			anio3.Text = "1";
			anio3.Weight = 0.18000000000000005;
			anio4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:yyyy}")
			});
			anio4.Dpi = 254f;
			anio4.Name = "anio4";
			anio4.Text = "5";
			anio4.Weight = 0.17999999999999994;
			mes1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:MM}")
			});
			mes1.Dpi = 254f;
			mes1.Name = "mes1";
			mes1.Text = "0";
			mes1.Weight = 0.17999999999999994;
			mes2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:MM}")
			});
			mes2.Dpi = 254f;
			mes2.Name = "mes2";
			mes2.Text = "8";
			mes2.Weight = 0.18000000000000016;
			dia1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:dd}")
			});
			dia1.Dpi = 254f;
			dia1.Name = "dia1";
			dia1.Text = "1";
			dia1.Weight = 0.17999999999999994;
			dia2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cheque.fecha", "{0:dd}")
			});
			dia2.Dpi = 254f;
			dia2.Name = "dia2";
			dia2.Text = "4";
			dia2.Weight = 0.17999999999999994;
			TopMargin.Dpi = 254f;
			TopMargin.HeightF = 160.2917f;
			TopMargin.Name = "TopMargin";
			TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			BottomMargin.Dpi = 254f;
			BottomMargin.HeightF = 89f;
			BottomMargin.Name = "BottomMargin";
			BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			dsCheque1.DataSetName = "dsCheque";
			dsCheque1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[1] { Detail1 });
			DetailReport.Dpi = 254f;
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[1] { xrLabel4 });
			Detail1.Dpi = 254f;
			Detail1.HeightF = 254f;
			Detail1.Name = "Detail1";
			xrLabel4.Dpi = 254f;
			xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(193.1458f, 89f);
			xrLabel4.Multiline = true;
			xrLabel4.Name = "xrLabel4";
			xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel4.SizeF = new System.Drawing.SizeF(1707.634f, 58.41999f);
			xrLabel4.Text = "[parametros.leyenda] [cheque.codigo] - [cheque.nombre] [cheque.fecha]";
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[4] { Detail, TopMargin, BottomMargin, DetailReport });
			base.DataMember = "parametros";
			base.DataSource = dsCheque1;
			base.Dpi = 254f;
			base.Margins = new System.Drawing.Printing.Margins(122, 122, 160, 89);
			base.PageHeight = 2794;
			base.PageWidth = 2159;
			base.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			base.Version = "14.1";
			((ISupportInitialize)xrFecha).EndInit();
			((ISupportInitialize)dsCheque1).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
