/*
 * Lets a user pick an employee, compute a vacation period for them, review it in two grids and a
 * calendar, then apply it or print a permit. The constructor loads holidays for the current and
 * next year into one list, which esFestivo reads when the calendar paints its day cells. Focusing
 * an employee row or pressing Calcular fills the shared Vacaciones object v, and
 * LlenarGridVertical and LlenarCalendario then read its results. Aplicar and Imprimir Permiso act
 * on whatever state v last received, so a calculation has to run before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using APPClass;

namespace Nomina
{
    public partial class frmOtrorgarVacaciones : DevExpress.XtraEditors.XtraForm
    {
        List<DateTime> ListFestivos;
        List<DateTime> ListFestivosAnioSiguiente;
        Vacaciones v = new Vacaciones();
        Empleado eEmpleado;
        DataTable Empleados;
        string sCodigo;

        public frmOtrorgarVacaciones(string Codigo)
        {
            sCodigo = Codigo;
            InitializeComponent();
            ListFestivos = new DiasFestivosColombia().DiasFestivos(DateTime.Now.Year);
            ListFestivosAnioSiguiente = new DiasFestivosColombia().DiasFestivos(DateTime.Now.Year + 1);
            // esFestivo only searches ListFestivos, so this merge is what lets next-year holidays
            // count. A form opened in 2024 checks both 2024 and 2025 dates.
            ListFestivos.AddRange(ListFestivosAnioSiguiente);
        }

        
        void setSabadoHabil(bool Habil)
        {
        }
        private void frmOtrorgarVacaciones_Load(object sender, EventArgs e)
        {
            LlenarGrid();

            // DataRowCollection.Find needs a primary key and throws without one. If sCodigo is not
            // in the table, Find returns null and the index becomes -1, so no row is focused.
            Empleados.PrimaryKey = new DataColumn[] { Empleados.Columns["codigo"] };
            int index = Empleados.Rows.IndexOf(Empleados.Rows.Find(sCodigo));
            // The table index is used directly as the grid row handle, so the two agree only while
            // the grid is unsorted and unfiltered. Setting the focus raises FocusedRowChanged,
            // which calculates vacations for that employee.
            gvEmpleados.FocusedRowHandle =index;
            Calendario.EditValue = System.DateTime.Now;
        }
        void LlenarGrid()
        {
            Empleados = new Empleado().dtEmpleadosVacaciones ;
            gridEmpleados.DataSource = Empleados;
        }
        private void Calendario_CustomDrawDayNumberCell(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {
            if (esFestivo(e.Date))
            {
                // Holidays and Sundays are drawn in dark red, and Handled = true skips the
                // calendar's default drawing for that cell.
                e.Graphics.DrawString(e.Date.Day.ToString(), e.Style.Font, Brushes.DarkRed, e.Bounds);
                e.Handled = true;

            }

        }
        public bool esFestivo(DateTime Fecha)
        {
            bool festivo = false;

            // DayOfWeek.ToString() gives the enum name whatever the culture, so comparing with
            // "sunday" works. IndexOf needs full DateTime equality, time of day included.
            if ((ListFestivos.IndexOf(Fecha) >= 0) || (Fecha.DayOfWeek.ToString().ToLower() == "sunday"))
            {
                festivo = true;
            }
            return festivo;


        }
        private void gvEmpleados_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as no row or the auto-filter row, have no code to read.
            if (e.FocusedRowHandle>=0)
            {
                CalcularVacaciones();
            }
        }

        /// <summary>
        /// This overload uses the default start date and day count from Vacaciones. The other
        /// overload passes the user's values.
        /// </summary>
        void CalcularVacaciones()
        {
            
            
            string codigo = gvEmpleados.GetFocusedRowCellValue("codigo").ToString();
            eEmpleado = new Empleado(codigo);
            v.eEmpleado = eEmpleado;
            v.SabadoHabil = chSabadoHabil.Checked;
            gridVacaciones.DataSource = v.dtParametrosVacaciones();
            LlenarGridVertical();
            LlenarCalendario();
        }
        void CalcularVacaciones(DateTime FechaInicial, int DiasOtorgados)
        {


            string codigo = gvEmpleados.GetFocusedRowCellValue("codigo").ToString();
            eEmpleado = new Empleado(codigo);
            v.eEmpleado = eEmpleado;
            v.SabadoHabil = chSabadoHabil.Checked;
            gridVacaciones.DataSource = v.dtParametrosVacaciones(FechaInicial,  DiasOtorgados);
            LlenarGridVertical();
            LlenarCalendario();
        }
        void LlenarGridVertical()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("fecha_inicial", typeof(DateTime));
            dt.Columns.Add("fecha_final", typeof(DateTime));
            dt.Columns.Add("dias_habiles",typeof(int));
            dt.Columns.Add("sabados", typeof(int));
            dt.Columns.Add("domingos", typeof(int));
            dt.Columns.Add("festivos", typeof(int));
            dt.Columns.Add("dias_pendientes", typeof(int));
            dt.Columns.Add("dias_otorgados", typeof(int));
            dt.Columns.Add("total", typeof(int));
           DataRow r =dt.NewRow(); 
            r["fecha_inicial"]=v.FechaInicial;
            r["fecha_final"] = v.FechaFinal;
            r["dias_habiles"] = v.DiasHabiles;
            r["sabados"] = v.Sabados;
            r["domingos"] = v.Domingos;
            r["festivos"] = v.Festivos;
            r["dias_otorgados"] = v.DiasOtorgados;
            // Worked example: 15 corresponding days minus 6 granted leaves 9 pending. This row is
            // hidden in the vertical grid.
            r["dias_pendientes"] = v.DiasCorrespondientes-v.DiasOtorgados;
            // Worked example: 6 working days, 1 Saturday, 1 Sunday and 1 holiday give a total of 9
            // calendar days.
            r["total"] = v.DiasHabiles + v.Domingos + v.Festivos + v.Sabados;
            dt.Rows.Add(r);
            vGridVacaciones.DataSource = dt;
            // Showing the computed start date lets a later Calcular reuse it unless the user edits
            // it.
            deFechaInicial.EditValue = v.FechaInicial;
          
            numDias.Minimum = 1;
            // The day picker runs from 1 up to the days the employee is owed.
            numDias.Maximum = (decimal)v.DiasCorrespondientes; 
        }
        void LlenarCalendario()
        {

            // The selection is cleared first so that days from a previous employee or calculation
            // do not stay highlighted.
            Calendario.Selection.Clear(); foreach (DateTime d in v.ListDiasHabiles)
            {
                Calendario.Selection.Add(d); 
            }  
            Calendario.Refresh();
        }

        private void chSabadoHabil_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // numDias has no decimal places, so Value.ToString() yields an integer string that
            // int.Parse accepts. Without a focused employee there is nothing to calculate.
            if (gvEmpleados.FocusedRowHandle >= 0)
            {
                CalcularVacaciones(Convert.ToDateTime( deFechaInicial.EditValue), int.Parse(numDias.Value.ToString()));
            }
         
        }

        private void btnAplicar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            // The radio choice tells AplicarVacaciones whether the days are enjoyed (Disfrutadas)
            // or paid.
            v.AplicarVacaciones(rbDisfrutadas.Checked);
            this.Close();
        }

        private void btnImprimirPermiso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Nomina.Reportes.rptSolicitudVacaciones rpt = new Reportes.rptSolicitudVacaciones();

            rpt.DataSource = v.dsPermisoVacaciones();
            // CreateDocument builds the pages from the data set before the preview opens.
            rpt.CreateDocument();
            new DevExpress.XtraReports.UI.ReportPrintTool(rpt).ShowPreview(); 
        }

        private void btnCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
