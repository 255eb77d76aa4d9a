/*
 * Tests pay stubs, e-mailed stubs and cheques produced from the employee list. The constructor
 * makes a fresh period the only open one, gives two of three employees salary and health
 * movements, and deletes any saved stub layout. Each test opens frmEmpleados through Empleados
 * with some rows selected, clicks a button, and reads the resulting print preview through Vista.
 * Dialogs opened by that click, such as the period range or the cheque form, are filled by
 * AlAbrir's timer while the click is still blocked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using APPClass;
using Nomina.ReportForms;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Desprendibles de pago, envío por correo y cheques (issue [desprendibles]).</summary>
    public class DesprendiblesTests
    {
        /// <summary>
        /// Codes used for cleanup; 3030 is seeded with no movements.
        /// </summary>
        static readonly string[] Codigos = { "3010", "3020", "3030" };
        readonly int periodo, salario, salud;

        /// <summary>
        /// Un periodo abierto (abril de 2031, el único abierto) con los movimientos de dos empleados: ANA (con
        /// correo) gana 2.000.000 y paga 80.000 de salud, LUIS (sin correo) gana 600.000 y paga 24.000; EVA no
        /// tiene movimientos. Sin diseño guardado, los desprendibles usan el del programa.
        /// </summary>
        public DesprendiblesTests()
        {
            // Closes previews left by an earlier test so Vista reads only this test's window.
            CerrarVistas();
            Conexion.Ejecutar("delete from tbl_nomina where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            Conexion.Ejecutar("delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            Conexion.Ejecutar("delete from tbl_conceptos where nombre like 'DESP %'");
            // Closing every period first leaves the new one as the only open period, which the
            // many-open-periods test shows the stub code needs.
            Conexion.Ejecutar("update tbl_periodos set cerrado = true");
            periodo = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) " +
                "values (2031, 4, 1, false, '2031-04-01', '2031-04-30') returning id");
            Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, email, sueldo, activo) values " +
                "('3010', 'ANA', 'TORRES', 'ana@example.com', 2000000, true), ('3020', 'LUIS', 'MORA', '', 1200000, true), " +
                "('3030', 'EVA', 'PAZ', 'eva@example.com', 1500000, true)");
            // Type 1 is an earning and type 2 a deduction; the stub nets them: 2,000,000 - 80,000
            // = 1,920,000 for 3010, and 600,000 - 24,000 = 576,000 for 3020.
            salario = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto) values ('DESP SALARIO', 'DESP SALARIO', 1) returning id");
            salud = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto) values ('DESP SALUD', 'DESP SALUD', 2) returning id");
            Movimiento("3010", periodo, salario, 30, 1, 2000000);
            Movimiento("3010", periodo, salud, 0, 2, 80000);
            // 3020's stub shows this movement of 600,000 for 15 units, not the 1,200,000 salary on
            // the employee row.
            Movimiento("3020", periodo, salario, 15, 1, 600000);
            Movimiento("3020", periodo, salud, 0, 2, 24000);
            // With the layout file removed, the first stub test can check that printing writes it
            // again.
            File.Delete(Path.Combine(ArchivosReportes.Carpeta, "desprendible.repx"));
        }

        static void Movimiento(string codigo, int periodo, int concepto, double cantidad, int tipo, long valor)
        {
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor) values (@c, @p, @k, @q, @t, @v)",
                new NpgsqlParameter("c", codigo), new NpgsqlParameter("p", periodo), new NpgsqlParameter("k", concepto),
                new NpgsqlParameter("q", cantidad), new NpgsqlParameter("t", tipo), new NpgsqlParameter("v", valor));
        }

        static string Pesos(long valor)
        {
            // "n0" groups thousands with the current culture's separator and drops decimals.
            return valor.ToString("n0");
        }

        /// <summary>La lista de empleados abierta, con multiselección si se pide y esas filas seleccionadas.</summary>
        static frmEmpleados Empleados(bool multiple, params string[] seleccion)
        {
            frmEmpleados f = new frmEmpleados(1, true);
            f.Show();
            if (multiple)
                Clic(f, "btnSeleccionMultiple");
            DevExpress.XtraGrid.GridControl grid = Control<DevExpress.XtraGrid.GridControl>(f, "gridEmpleados");
            DataTable empleados = (DataTable)grid.DataSource;
            DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
            dgv.ClearSelection();
            foreach (DataGridViewRow fila in dgv.Rows)
            {
                // Las filas de la grilla están en el orden de las de su tabla.
                if (!seleccion.Contains(empleados.Rows[fila.Index]["codigo"].ToString()))
                    continue;
                if (multiple)
                    fila.Selected = true;
                else
                    dgv.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            }
            return f;
        }

        /// <summary>El texto de las páginas de la vista previa abierta (y la cierra); null si no hay ninguna.</summary>
        static string Vista()
        {
            // Takes the newest preview window, found by type name.
            Form vista = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "PreviewWindow");
            if (vista == null)
                return null;
            // Each child control's text becomes one line, which is why the expected strings join
            // labels and amounts with "\n".
            string texto = string.Join("\n", vista.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
            CerrarVistas();
            return texto;
        }

        static void CerrarVistas()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "PreviewWindow").ToList())
                f.Close();
        }

        /// <summary>Ejecuta la acción sobre el primer formulario T que se muestre (también mientras espera un ShowDialog).</summary>
        static Func<Exception> AlAbrir<T>(Action<T> accion) where T : Form
        {
            Exception error = null;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stopping first makes the action run only once, even though it may open modal
                // windows whose loops keep ticking.
                t.Stop();
                // An exception thrown inside a timer tick would escape into the message loop, so
                // it is stored and returned instead.
                try { accion(f); }
                catch (Exception ex) { error = ex; }
                f.Close();
            };
            t.Start();
            // Call the returned function after the click: it stops a timer that never fired and
            // reports any error raised by the action.
            return () => { t.Stop(); return error; };
        }

        [Fact]
        public void DesprendibleDelEmpleadoMuestraSusLineasTotalesYNeto()
        {
            using (frmEmpleados f = Empleados(false, "3010"))
                Clic(f, "btnDesprendibleIndividual");

            string texto = Vista();
            Assert.NotNull(texto);
            Assert.Contains("Empleado: 3010 - ANA TORRES", texto);
            Assert.Contains("Periodo: ABRIL de 2031 - periodo 1", texto);
            Assert.Contains("DESP SALARIO\n30\n" + Pesos(2000000), texto);
            Assert.Contains("DESP SALUD\n" + Pesos(80000), texto);
            Assert.Contains("TOTALES\n" + Pesos(2000000) + "\n" + Pesos(80000), texto);
            Assert.Contains("NETO A PAGAR\n" + Pesos(1920000), texto);
            Assert.DoesNotContain("LUIS", texto);
            // Printing wrote the default layout back to the reports folder.
            Assert.True(File.Exists(Path.Combine(ArchivosReportes.Carpeta, "desprendible.repx")));
        }

        [Fact]
        public void SinMovimientosEnElPeriodoAvisaEnLugarDeMostrarElDesprendible()
        {
            // Armed before the click; the returned function yields the title of the message shown
            // instead of a preview.
            Func<string> titulo = Responder();
            using (frmEmpleados f = Empleados(false, "3030"))
                Clic(f, "btnDesprendibleIndividual");

            Assert.Equal("Mensaje", titulo());
            Assert.Null(Vista());
        }

        [Fact]
        public void ConVariosPeriodosAbiertosElDesprendibleNoSabeCualEsElActual()
        {
            // A second open period alongside the fixture's makes the current period ambiguous.
            Id("insert into tbl_periodos (anio, mes, periodo, cerrado) values (2031, 5, 1, false) returning id");
            Empleado e = new Empleado("3010");

            // The property getter itself throws.
            Assert.Throws<InvalidOperationException>(() => e.getDesprendiblePagoEmpleado);
        }

        [Fact]
        public void DesprendiblesDeLosEmpleadosSeleccionados()
        {
            using (frmEmpleados f = Empleados(true, "3010", "3020"))
                Clic(f, "btnImprimirDesprendibles");

            string texto = Vista();
            Assert.Contains("Empleado: 3010 - ANA TORRES", texto);
            Assert.Contains("NETO A PAGAR\n" + Pesos(1920000), texto);
            Assert.Contains("Empleado: 3020 - LUIS MORA", texto);
            Assert.Contains("DESP SALARIO\n15\n" + Pesos(600000), texto);
            Assert.Contains("NETO A PAGAR\n" + Pesos(576000), texto);
            Assert.DoesNotContain("EVA", texto);
        }

        [Fact]
        public void DesprendiblesDelEmpleadoEnUnRangoDePeriodos()
        {
            int marzo = Id("insert into tbl_periodos (anio, mes, periodo, cerrado) values (2031, 3, 1, true) returning id");
            // This period is closed and has a movement but lies outside the chosen range, so it
            // must not be printed.
            int febrero = Id("insert into tbl_periodos (anio, mes, periodo, cerrado) values (2031, 2, 1, true) returning id");
            Movimiento("3010", marzo, salario, 30, 1, 1900000);
            Movimiento("3010", febrero, salario, 30, 1, 1800000);
            string texto = null;
            Func<Exception> error = AlAbrir<frmReporteDesprendible>(r =>
            {
                Control<DevExpress.XtraEditors.LookUpEdit>(r, "leDesde").EditValue = marzo;
                // The range runs from the March period to the open fixture period.
                Control<DevExpress.XtraEditors.LookUpEdit>(r, "leHasta").EditValue = periodo;
                Clic(r, "btnImprimir");
                texto = Vista();
            });
            using (frmEmpleados f = Empleados(false, "3010"))
                Clic(f, "btnDesprendibles");

            Assert.Null(error());
            Assert.Contains("Periodo: MARZO de 2031 - periodo 1", texto);
            Assert.Contains("NETO A PAGAR\n" + Pesos(1900000), texto);
            Assert.Contains("Periodo: ABRIL de 2031 - periodo 1", texto);
            Assert.Contains("NETO A PAGAR\n" + Pesos(1920000), texto);
            Assert.DoesNotContain("FEBRERO", texto);
            // Stubs come out in period order.
            Assert.True(texto.IndexOf("MARZO") < texto.IndexOf("ABRIL"));
        }

        [Fact]
        public void CorreoConElDesprendibleEnPdfParaCadaEmpleadoConDireccion()
        {
            // Messages are written as .eml files into this folder, which is cleared first so only
            // this run's files are counted.
            string carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "correo");
            if (Directory.Exists(carpeta))
                Directory.Delete(carpeta, true);

            // EVA no tiene movimientos: su desprendible es un PDF de una página en blanco, como la vista previa.
            using (frmEmpleados f = Empleados(true, "3010", "3020", "3030"))
                Clic(f, "btnEmail");

            string[] mensajes = Directory.GetFiles(carpeta, "*.eml").Select(File.ReadAllText).ToArray();
            // Three employees are selected but only two messages are written: 3020 has an empty
            // address and is skipped.
            Assert.Equal(2, mensajes.Length);
            string vacio = mensajes.Single(m => m.Contains("eva@example.com"));
            // The attachment body starts after the blank line that follows its file name in the
            // part headers.
            string base64 = vacio.Substring(vacio.IndexOf("\r\n\r\n", vacio.IndexOf("desprendible_" + periodo + ".pdf")) + 4);
            // It ends at the next MIME boundary, which begins with "--", a sequence base64 never
            // contains; line breaks are removed before decoding.
            base64 = base64.Substring(0, base64.IndexOf("--")).Replace("\r\n", "");
            Assert.Equal(1, new iTextSharp.text.pdf.PdfReader(Convert.FromBase64String(base64)).NumberOfPages);
            string eml = mensajes.Single(m => m.Contains("ana@example.com"));
            Assert.Contains("Despredible de pago ABRIL de 2031", eml);
            Assert.Contains("application/pdf", eml);
            Assert.Contains("desprendible_" + periodo + ".pdf", eml);
            Assert.Contains("JVBERi0", eml); // "%PDF-" en base64
        }

        [Fact]
        public void ChequeDeDosEmpleadosConElNetoEnNumerosYEnLetras()
        {
            string texto = null;
            Func<Exception> error = AlAbrir<frmCheque>(c =>
            {
                // The date set here comes back at the end as single digits, one per field.
                Control<DevExpress.XtraEditors.DateEdit>(c, "FechaCheque").EditValue = new DateTime(2031, 4, 30);
                Control<TextBox>(c, "txtLeyenda").Text = "PAGO NOMINA";
                Clic(c, "btnImprimir");
                texto = Vista();
            });
            using (frmEmpleados f = Empleados(true, "3010", "3020"))
                Clic(f, "btnCheque");

            Assert.Null(error());
            Assert.Contains("3010 - ANA TORRES", texto);
            Assert.Contains(Pesos(1920000), texto);
            // The net is also written out in Spanish words.
            Assert.Contains("UN MILLÓN NOVECIENTOS VEINTE MIL PESOS CON CERO", texto);
            Assert.Contains("PAGO NOMINA 3010 - ANA TORRES 2031-04-30", texto);
            Assert.Contains("3020 - LUIS MORA", texto);
            Assert.Contains(Pesos(576000), texto);
            Assert.Contains("QUINIENTOS SETENTA Y SEIS MIL PESOS CON CERO", texto);
            // The digits of the cheque date, each in its own field of the layout.
            Assert.Contains("2\n0\n3\n1\n0\n4\n3\n0", texto);
        }
    }
}
