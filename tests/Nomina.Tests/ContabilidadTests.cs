/*
 * Tests the payroll-to-accounting interface against a live database, both through
 * frmInterfaceNominaContabilidad and by calling InterfazNominaContabilidad directly. The
 * constructor wipes and reseeds the fixture: one closed period, three cost centres, three
 * concepts, a 2 % parafiscal fund and three employees. It also removes every CAUSACION and EGRESO
 * voucher and resets both counters to 1, so each test starts with no vouchers. The screen tests
 * answer the modal centre picker with a polling timer in Ejecutar, while the direct tests set
 * their flags through Interfaz. Results are read back as sorted line strings by Lineas and checked
 * for balance by Balanceados.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Nomina.Interfaces;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Interfaz de la nómina con la contabilidad (issue [contabilidad]).</summary>
    public class ContabilidadTests
    {
        /// <summary>
        /// These codes, centre names and aliases are also the keys the constructor deletes by, so a
        /// rerun removes the previous run's rows before inserting new ones.
        /// </summary>
        static readonly string[] Codigos = { "7001", "7002", "7003" };
        static readonly string[] Centros = { "CONTAB ADMINISTRACION", "CONTAB OPERACION", "CONTAB VENTAS" };
        static readonly string[] Conceptos = { "CONTAB SUELDO", "CONTAB SALUD", "CONTAB PENSION" };
        /// <summary>
        /// Id of the period created for this test instance; every payroll movement and the screen
        /// selection refer to it.
        /// </summary>
        readonly int periodo;
        /// <summary>
        /// Kept so ConceptoSinCuentaNoDejaEscribirNada can clear this concept's expense account.
        /// </summary>
        readonly int sueldo;

        /// <summary>
        /// Tres empleados, uno en cada centro (el primero paga parafiscales), con sueldo, salud y
        /// pensión en un periodo; el sueldo es base de un fondo parafiscal del 2 %. Sin comprobantes.
        /// </summary>
        public ContabilidadTests()
        {
            // These two accounts reappear in the expected lines: 250505 is the credit for each net
            // payable and 111005 is the bank credit in the egreso.
            Conexion.Ejecutar("delete from tbl_comprobantes where tipo in ('CAUSACION', 'EGRESO'); " +
                "update tbl_consecutivos set siguiente = 1 where tipo in ('CAUSACION', 'EGRESO'); " +
                "update tbl_parametro set cuenta_nomina_por_pagar = '250505', cuenta_banco = '111005'");
            // Rows that point at employees or concepts are deleted before the employees and
            // concepts themselves.
            Conexion.Ejecutar("delete from tbl_nomina where codigo = any(@c); delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            Conexion.Ejecutar("delete from tbl_conceptos_parafiscales where concepto_id in (select id from tbl_conceptos where alias = any(@a)); " +
                "delete from tbl_conceptos where alias = any(@a)", new NpgsqlParameter("a", Conceptos));
            Conexion.Ejecutar("delete from tbl_centros_costo where nombre = any(@n)", new NpgsqlParameter("n", Centros));
            Conexion.Ejecutar("delete from tbl_parafiscales where nombre = 'CONTAB SENA'; delete from tbl_periodos where anio = 2001");

            periodo = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2001, 1, 1, true, '2001-01-01', '2001-01-31') returning id");
            // The fund takes 2 % of the concepts linked to it and posts expense 510578 against
            // liability 237010; with only the salary linked, 7001's 1,000,000 gives the 20,000
            // seen in the expected lines.
            int fondo = Id("insert into tbl_parafiscales (nombre, nit, porcentaje, sena, cuenta_gasto, cuenta_pasivo) values ('CONTAB SENA', '899999034', 0.02, true, '510578', '237010') returning id");
            // Index i of this array matches Codigos[i], so 7001 is in centre 01, 7002 in centre 02
            // (no parafiscales) and 7003 in centre 03.
            int[] centros = {
                Id("insert into tbl_centros_costo (nombre, cc, parafiscales) values ('CONTAB ADMINISTRACION', '01', true) returning id"),
                Id("insert into tbl_centros_costo (nombre, cc, parafiscales) values ('CONTAB OPERACION', '02', false) returning id"),
                Id("insert into tbl_centros_costo (nombre, cc, parafiscales) values ('CONTAB VENTAS', '03', true) returning id") };
            // Type 1 concept with an expense account and a budget line; the rubro is what the
            // no-egreso test reads back from the 510506 line.
            sueldo = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, cuenta_gasto, rubro, AfectaParafiscales) values ('CONTAB SUELDO', 'CONTAB_SUELDO', 1, '510506', '2.1.1.01', true) returning id");
            // Type 2 concepts carry a liability account and a third-party id, which is why their
            // voucher lines show a tercero.
            int salud = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, cuenta_pasivo, nit) values ('CONTAB SALUD', 'CONTAB_SALUD', 2, '237005', '800100') returning id");
            int pension = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, cuenta_pasivo, nit) values ('CONTAB PENSION', 'CONTAB_PENSION', 2, '238030', '800200') returning id");
            Conexion.Ejecutar("insert into tbl_conceptos_parafiscales (concepto_id, parafiscal_id) values (" + sueldo + ", " + fondo + ")");
            for (int i = 0; i < 3; i++)
                Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, centro) values (@c, 'EMPLEADO', @c, @centro)",
                    new NpgsqlParameter("c", Codigos[i]), new NpgsqlParameter("centro", centros[i]));
            // Nets: 7001 earns 1,000,000 less 40,000 + 40,000 = 920,000; 7002 earns 2,000,000 less
            // 80,000 = 1,920,000; 7003 has 500,000, but its centre is never chosen.
            Movimiento("7001", sueldo, 1, 1000000); Movimiento("7001", salud, 2, 40000); Movimiento("7001", pension, 2, 40000);
            Movimiento("7002", sueldo, 1, 2000000); Movimiento("7002", salud, 2, 80000);
            Movimiento("7003", sueldo, 1, 500000);
        }

        /// <summary>
        /// Inserts one payroll row in the fixture period; tipo 1 is used for earnings and 2 for
        /// deductions.
        /// </summary>
        void Movimiento(string codigo, int concepto, int tipo, long valor)
        {
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, tipo_id, valor) values (@c, @p, @k, @t, @v)",
                new NpgsqlParameter("c", codigo), new NpgsqlParameter("p", periodo), new NpgsqlParameter("k", concepto),
                new NpgsqlParameter("t", tipo), new NpgsqlParameter("v", valor));
        }

        /// <summary>
        /// Turns centre names into a comma-separated list of their ids, the form
        /// IntegrarContabilidad takes.
        /// </summary>
        static string IdCentros(params string[] nombres)
        {
            return string.Join(",", nombres.Select(n => Conexion.Escalar("select id from tbl_centros_costo where nombre = @n", new NpgsqlParameter("n", n))));
        }

        /// <summary>Las líneas del comprobante como "cuenta centro tercero débito crédito", en orden.</summary>
        static string[] Lineas(string tipo, int numero)
        {
            // Ordinal sorting makes the comparison independent of insertion order; a null centre
            // or third party prints as "-" and amounts print without decimals.
            return Conexion.Consultar("select d.cuenta, d.centro, d.tercero, d.debito, d.credito from tbl_comprobantes c " +
                "join tbl_comprobantes_detalle d on d.comprobante_id = c.id where c.tipo = @t and c.numero = @n",
                new NpgsqlParameter("t", tipo), new NpgsqlParameter("n", numero)).Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r["cuenta"], r["centro"] is DBNull ? "-" : r["centro"], r["tercero"] is DBNull ? "-" : r["tercero"],
                    ((decimal)r["debito"]).ToString("0"), ((decimal)r["credito"]).ToString("0")))
                .OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        static long Comprobantes()
        {
            // Counts only the two voucher types the constructor cleared.
            return (long)Conexion.Escalar("select count(*) from tbl_comprobantes where tipo in ('CAUSACION', 'EGRESO')");
        }

        static void Balanceados()
        {
            // Checks every voucher detail in the table, not just this test's; any voucher whose
            // debits and credits differ makes the count non-zero.
            Assert.Equal(0L, Conexion.Escalar("select count(*) from (select comprobante_id from tbl_comprobantes_detalle " +
                "group by comprobante_id having sum(debito) <> sum(credito)) x"));
        }

        /// <summary>Marca en la grilla las filas cuyo <paramref name="campo"/> está en <paramref name="valores"/>.</summary>
        static void Marcar(GridControl grid, GridView vista, string campo, params string[] valores)
        {
            // The rows of the DataGridView hosted in the GridControl are taken to follow the
            // GridView's row order, so index i addresses the same row in both.
            DataGridView dgv = grid.Controls.OfType<DataGridView>().First();
            dgv.ClearSelection();
            for (int i = 0; i < dgv.Rows.Count; i++)
                if (valores.Contains(vista.GetRowCellValue(i, campo)?.ToString()))
                    dgv.Rows[i].Selected = true;
        }

        /// <summary>
        /// Corre la interfaz desde la pantalla: marca el periodo, pulsa Ejecutar, marca en el
        /// diálogo los centros (o lo cierra sin ninguno) y contesta el mensaje final.
        /// </summary>
        void Ejecutar(frmInterfaceNominaContabilidad f, params string[] centros)
        {
            Marcar(Campo<GridControl>(f, "gridPeriodos"), Campo<GridView>(f, "gvPeriodos"), "id", periodo.ToString());
            // Clicking Ejecutar blocks in a modal dialog whose message loop still fires this timer
            // every 50 ms, so the test answers the centre picker and the final message box from
            // inside the click.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible picker counts, so a dialog that is already closed but not yet
                // disposed is ignored.
                frmLiquidarCentros d = Application.OpenForms.OfType<frmLiquidarCentros>().FirstOrDefault(x => x.Visible);
                if (d != null)
                {
                    Marcar(Campo<GridControl>(d, "gridCentros"), Campo<GridView>(d, "gvCentros"), "nombre", centros);
                    // With no centres the dialog is closed instead of accepted, which
                    // SinCentroElegidoNoSeEscribeNada relies on.
                    Clic(d, centros.Length > 0 ? "btnAceptar" : "btnCerrar");
                }
                // The message box is found by its type name, and setting its DialogResult closes
                // it.
                Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                if (msg != null)
                    msg.DialogResult = DialogResult.OK;
            };
            t.Start();
            // The timer stops even if the click throws, so it cannot answer the dialogs of a later
            // test.
            try { Clic(f, "btnEjecutar"); }
            finally { t.Stop(); }
        }

        [Fact]
        public void PeriodoDeLosCentrosElegidosSeCausaYSePagaYAvanzanLosNumeros()
        {
            using (frmInterfaceNominaContabilidad f = new frmInterfaceNominaContabilidad())
            {
                f.Show();
                // The counter boxes show the next number as six digits; after one causación and
                // one egreso both read 000002.
                Assert.Equal("000001", Campo<TextEdit>(f, "txtConsecutivoCA").Text);
                Assert.Equal("000001", Campo<TextEdit>(f, "txtConsecutivoEgreso").Text);
                Ejecutar(f, "CONTAB ADMINISTRACION", "CONTAB OPERACION");
                Assert.Equal("000002", Campo<TextEdit>(f, "txtConsecutivoCA").Text);
                Assert.Equal("000002", Campo<TextEdit>(f, "txtConsecutivoEgreso").Text);
            }

            Balanceados();
            // Run from the screen, the voucher is dated today, unlike the fixed dates set in
            // Interfaz.
            Assert.Equal(DateTime.Today, Conexion.Escalar("select fecha from tbl_comprobantes where tipo = 'CAUSACION' and numero = 1"));
            // Gasto por concepto y centro; deducciones al tercero del concepto; el 2 % de parafiscales
            // solo en el centro que los paga; el neto de cada empleado por pagar. 7003 (ventas) no entra.
            Assert.Equal(new[] {
                "237005 01 800100 0 40000", "237005 02 800100 0 80000", "237010 01 899999034 0 20000", "238030 01 800200 0 40000",
                "250505 01 7001 0 920000", "250505 02 7002 0 1920000",
                "510506 01 - 1000000 0", "510506 02 - 2000000 0", "510578 01 - 20000 0" }, Lineas("CAUSACION", 1));
            // El egreso paga los netos y los pasivos con los terceros desde el banco.
            Assert.Equal(new[] {
                "111005 - - 0 3020000",
                "237005 01 800100 40000 0", "237005 02 800100 80000 0", "237010 01 899999034 20000 0", "238030 01 800200 40000 0",
                "250505 01 7001 920000 0", "250505 02 7002 1920000 0" }, Lineas("EGRESO", 1));
            // One causación and one egreso; centre 03 was not chosen, so nothing is written for
            // 7003.
            Assert.Equal(2L, Comprobantes());
        }

        [Fact]
        public void SinCentroElegidoNoSeEscribeNada()
        {
            using (frmInterfaceNominaContabilidad f = new frmInterfaceNominaContabilidad())
            {
                f.Show();
                // Passing no centre names makes the picker close without a choice.
                Ejecutar(f);
                Assert.Equal("000001", Campo<TextEdit>(f, "txtConsecutivoCA").Text);
            }
            Assert.Equal(0L, Comprobantes());
            // Both counters, reset to 1 by the constructor, still sum to 2, so cancelling used up
            // no number.
            Assert.Equal(2L, Conexion.Escalar("select sum(siguiente) from tbl_consecutivos where tipo in ('CAUSACION', 'EGRESO')"));
        }

        /// <summary>
        /// Builds the interface for the fixture period with causación, egreso and third-party
        /// payment switched on, plus fixed voucher dates; each test switches off what it does not
        /// need.
        /// </summary>
        InterfazNominaContabilidad Interfaz()
        {
            InterfazNominaContabilidad i = new InterfazNominaContabilidad();
            i.PeriodosInterface = periodo.ToString();
            i.InsertarCausacion = i.InsertarEgreso = i.PagosTerceros = true;
            i.dFechaCausacion = new DateTime(2001, 1, 31);
            i.dFechaEgreso = i.dFechaEgresoTerceros = new DateTime(2001, 2, 5);
            return i;
        }

        [Fact]
        public void SinCausacionSoloElEgresoYElPagoATercerosAgrupadoVaAparteConSuFecha()
        {
            InterfazNominaContabilidad i = Interfaz();
            i.InsertarCausacion = false;
            i.AgruparTerceros = true;
            // The grouped third-party payment gets its own date, checked below on egreso 2.
            i.dFechaEgresoTerceros = new DateTime(2001, 2, 10);
            i.IntegrarContabilidad(IdCentros("CONTAB ADMINISTRACION", "CONTAB OPERACION"));
            i.getConsecutivos();

            // No causación was written, so its counter stays at 1; two egresos were written, so
            // the egreso counter moves to 3.
            Assert.Equal(1, i.iConsecutivoCausacion);
            Assert.Equal(3, i.iConsecutivoEgreso);
            Balanceados();
            // Bank credit 2,840,000 = 920,000 + 1,920,000, the two nets only; the grouped health
            // liability below is 40,000 + 80,000 = 120,000, and with 20,000 and 40,000 the bank
            // pays 180,000.
            Assert.Equal(new[] { "111005 - - 0 2840000", "250505 01 7001 920000 0", "250505 02 7002 1920000 0" }, Lineas("EGRESO", 1));
            // Una línea por cuenta y tercero, sin centro, el día del pago a terceros.
            Assert.Equal(new[] { "111005 - - 0 180000", "237005 - 800100 120000 0", "237010 - 899999034 20000 0", "238030 - 800200 40000 0" },
                Lineas("EGRESO", 2));
            Assert.Equal(new DateTime(2001, 2, 10), Conexion.Escalar("select fecha from tbl_comprobantes where tipo = 'EGRESO' and numero = 2"));
            Assert.Equal(2L, Comprobantes());
        }

        [Fact]
        public void SinEgresoNiParafiscalesSoloLaCausacionConElRubroDePresupuesto()
        {
            InterfazNominaContabilidad i = Interfaz();
            i.InsertarEgreso = false;
            // With parafiscales removed, no 237010 or 510578 lines appear, even though centre 01
            // pays them.
            i.QuitarParafiscales = true;
            i.IntegrarPresupuesto = true;
            i.IntegrarContabilidad(IdCentros("CONTAB ADMINISTRACION"));
            i.getConsecutivos();

            // Only the causación counter advances, from 1 to 2.
            Assert.Equal(2, i.iConsecutivoCausacion);
            Assert.Equal(1, i.iConsecutivoEgreso);
            Balanceados();
            Assert.Equal(new[] { "237005 01 800100 0 40000", "238030 01 800200 0 40000", "250505 01 7001 0 920000", "510506 01 - 1000000 0" },
                Lineas("CAUSACION", 1));
            // The concept's rubro ends up on its expense line when budget integration is on.
            Assert.Equal("2.1.1.01", Conexion.Escalar("select rubro from tbl_comprobantes_detalle where cuenta = '510506'"));
            Assert.Equal(1L, Comprobantes());
        }

        [Fact]
        public void ConceptoSinCuentaNoDejaEscribirNada()
        {
            // Removing the salary's expense account must stop the whole run.
            Conexion.Ejecutar("update tbl_conceptos set cuenta_gasto = null where id = " + sueldo);
            InterfazNominaContabilidad i = Interfaz();
            // The error names the concept alias, and no voucher of either type is left behind.
            Exception e = Assert.Throws<InvalidOperationException>(() => i.IntegrarContabilidad(IdCentros("CONTAB OPERACION")));
            Assert.Contains("CONTAB SUELDO", e.Message);
            Assert.Equal(0L, Comprobantes());
        }
    }
}
