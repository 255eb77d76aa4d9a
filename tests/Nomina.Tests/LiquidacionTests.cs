/*
 * Drives the final settlement against the database through Conexion. The constructor clears
 * payroll data and leaves one open period, September 2040. It creates employees 3010 and 3020 and
 * the settlement concepts, and records 45 vacation days already taken by 3010. Tests either
 * operate frmNuevaLiquidacion as a user would and check the grid, the total and the rows written
 * to tbl_nomina, or call Liquidacion.LiquidacionDefinitiva directly to check day counts on a
 * 360-day year. Every test starts from the state the constructor rebuilds, because xUnit runs the
 * constructor before each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using APPClass;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Liquidación definitiva: frmNuevaLiquidacion y Liquidacion.LiquidacionDefinitiva (issue [liquidacion]).</summary>
    public class LiquidacionTests
    {
        static readonly string[] Codigos = { "3010", "3020" };
        readonly int periodo;

        /// <summary>
        /// Deja abierto solo septiembre de 2040, los conceptos de la liquidación (sin aproximación),
        /// la empleada 3010 (sueldo 3.600.000, ingreso 16/03/2037, 45 días de vacaciones ya
        /// disfrutados) y el 3020 (mismo sueldo, ingreso 01/01/2030).
        /// </summary>
        public LiquidacionTests()
        {
            // tbl_nomina rows point to concepts through concepto_id, so they are deleted before
            // tbl_conceptos.
            Conexion.Ejecutar("delete from tbl_horasextras; delete from tbl_nomina; delete from tbl_conceptos_parafiscales; delete from tbl_conceptos");
            Conexion.Ejecutar("delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            // Closing every other period leaves the new 2040-09 period as the only open one; the
            // form's rows are later looked up in it.
            Conexion.Ejecutar("delete from tbl_periodos where anio = 2040; update tbl_periodos set cerrado = true");
            periodo = Entero("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) " +
                "values (2040, 9, 1, false, '2040-09-01', '2040-09-30') returning id");
            Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, sueldo, activo, fechaing) values " +
                "('3010', 'LIQUIDA', 'PRUEBA', 3600000, true, '2037-03-16'), ('3020', 'LUIS', 'ANTIGUO', 3600000, true, '2030-01-01')");

            Concepto("SALARIO BASICO", "");
            Concepto("CESANTIAS", "cesantias");
            Concepto("INTERESES DE CESANTIAS", "InteresCesantias");
            Concepto("PRIMA DE SERVICIOS", "concepto_prima_servicios");
            Concepto("VACACIONES", "vacacion");
            // The taken-vacation concept carries both VacacionesDisfrutadas and vacacion.
            int disfrutadas = Concepto("VACACIONES DISFRUTADAS", "VacacionesDisfrutadas");
            Conexion.Ejecutar("update tbl_conceptos set vacacion = true where id = @id", new NpgsqlParameter("id", disfrutadas));
            // 45 days worth 5,400,000, that is 120,000 a day, which equals 3,600,000 / 30.
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor) values ('3010', @p, @c, 45, 1, 5400000)",
                new NpgsqlParameter("p", periodo), new NpgsqlParameter("c", disfrutadas));
        }

        static int Entero(string sql, params NpgsqlParameter[] p)
        {
            return Convert.ToInt32(Conexion.Escalar(sql, p));
        }

        static int Concepto(string nombre, string marca)
        {
            // marca names a boolean column that is appended to both the column list and the value
            // list. For example ("CESANTIAS", "cesantias") inserts nombre "CESANTIAS", alias
            // "CESANTIAS", tipo_concepto 1, es_valor true and cesantias true. Spaces become
            // underscores only in nombre.
            return Entero("insert into tbl_conceptos (nombre, alias, tipo_concepto, es_valor" + (marca == "" ? "" : ", " + marca) + ") " +
                "values (replace(@n, ' ', '_'), @n, 1, true" + (marca == "" ? "" : ", true") + ") returning id", new NpgsqlParameter("n", nombre));
        }

        /// <summary>Abre la pantalla y elige, como el usuario, la empleada 3010 y el retiro del 20/09/2040.</summary>
        static frmNuevaLiquidacion Abrir()
        {
            // The 20 given here is the value later found in tipo_liquidacion for every written
            // row.
            frmNuevaLiquidacion f = new frmNuevaLiquidacion(20);
            f.Show();
            ComboBox empleado = Control<ComboBox>(f, "leEmpleado");
            // The combo shows "nombre apellido", so the employee is chosen by that text.
            empleado.SelectedIndex = empleado.FindStringExact("LIQUIDA PRUEBA");
            Control<DateTimePicker>(f, "deFechaRetiro").Value = new DateTime(2040, 9, 20);
            return f;
        }

        [Fact]
        public void AceptarEscribeLaLiquidacionEnElPeriodoAbiertoYDejaInactivoAlEmpleado()
        {
            using (frmNuevaLiquidacion f = Abrir())
            {
                DataGridView dgv = Control<Control>(f, "gridLiquidacion").Controls.OfType<DataGridView>().Single();
                // 260 días del año, 80 del semestre, 1265 de servicio (52,71 de vacaciones, 45 tomados), 20 del periodo.
                Assert.Equal(new[] { "CESANTIAS|" + 2600000L.ToString("n0"), "INTERESES DE CESANTIAS|" + 225333L.ToString("n0"),
                    "PRIMA DE SERVICIOS|" + 800000L.ToString("n0"), "VACACIONES|" + 925000L.ToString("n0"), "SALARIO BASICO|" + 2400000L.ToString("n0") },
                    dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + "|" + r.Cells[2].FormattedValue));
                // 2,600,000 + 225,333 + 800,000 + 925,000 + 2,400,000 = 6,950,333.
                Assert.Equal("TOTAL: " + 6950333L.ToString("n0"), Control<Control>(f, "lblTotal").Text);
                Control<Button>(f, "btnAceptar").PerformClick();
                Assert.False(f.Visible);
            }

            // The tipo_liquidacion filter excludes the seeded 45-day row, which has none.
            DataTable dt = Conexion.Consultar("select c.alias, n.cantidad, n.valor, n.tipo_liquidacion from tbl_nomina n join tbl_conceptos c on c.id = n.concepto_id " +
                "where n.codigo = '3010' and n.periodo_id = @p and n.tipo_liquidacion is not null order by n.id", new NpgsqlParameter("p", periodo));
            // Quantity is stored rounded to 7.71, while the value comes from the unrounded days:
            // 7.71 × 120,000 would give 925,200, not 925,000.
            Assert.Equal(new[] { "CESANTIAS 260 2600000 20", "INTERESES DE CESANTIAS 260 225333 20", "PRIMA DE SERVICIOS 80 800000 20",
                "VACACIONES 7.71 925000 20", "SALARIO BASICO 20 2400000 20" },
                dt.Rows.Cast<DataRow>().Select(r => r["alias"] + " " + Convert.ToDouble(r["cantidad"]).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    " " + r["valor"] + " " + r["tipo_liquidacion"]));
            // Accepting also marks the employee inactive.
            Assert.False(Convert.ToBoolean(Conexion.Escalar("select activo from tbl_personal where codigo = '3010'")));
        }

        /// <summary>
        /// El salario guardado como lo guarda la pantalla (nombre con _, alias como se escribe): la búsqueda lo
        /// encuentra por el nombre que se ve y, abierto y guardado sin cambios, la liquidación lo sigue hallando.
        /// </summary>
        [Fact]
        public void SalarioBuscadoYGuardadoSinCambiosSigueEnLaLiquidacion()
        {
            // The salary concept gets an existing group and module before the concepts form opens
            // it.
            Conexion.Ejecutar("update tbl_conceptos set grupo_id = (select min(id) from tbl_grupos), modulo_id = (select min(id) from tbl_modulos) " +
                "where alias = 'SALARIO BASICO'");
            using (frmConceptosLiquidacion f = new frmConceptosLiquidacion(new Usuarios { bAdministrador = true }, true))
            {
                f.Show();
                ConceptosTests.Buscar(f, "SALARIO BASICO");
                Assert.Equal("SALARIO BASICO", Campo<DevExpress.XtraEditors.TextEdit>(f, "txtConcepto").Text);
                Clic(f, "btnGuardar");
            }
            // After saving without changes, the liquidation must still produce the salary line
            // under its alias.
            Assert.Contains("SALARIO BASICO", new Liquidacion().LiquidacionDefinitiva("3010", new DateTime(2040, 9, 20)).Rows.Cast<DataRow>().Select(r => r["concepto"]));
        }

        [Fact]
        public void CerrarNoEscribeNada()
        {
            using (frmNuevaLiquidacion f = Abrir())
            {
                // Accept is enabled, so closing is tested with a settlement ready to be saved.
                Assert.True(Control<Button>(f, "btnAceptar").Enabled);
                Control<Button>(f, "btnCerrar").PerformClick();
            }
            // Only the seeded vacation row remains, and the employee stays active.
            Assert.Equal(1L, Convert.ToInt64(Conexion.Escalar("select count(*) from tbl_nomina")));
            Assert.True(Convert.ToBoolean(Conexion.Escalar("select activo from tbl_personal where codigo = '3010'")));
        }

        /// <summary>
        /// Días del año (cesantías e intereses) y del semestre (prima) en el año de 360 días: el último
        /// día del mes cuenta como el 30 (31 de julio, 29 de febrero bisiesto, 28 de febrero no bisiesto),
        /// el 28 de febrero bisiesto no; el semestre empieza el 1 de julio; con ingreso en el año se
        /// cuenta desde el ingreso (el 31 de mayo cuenta como un día).
        /// </summary>
        [Theory]
        [InlineData("2030-01-01", "2040-02-28", 58, 58)]
        [InlineData("2030-01-01", "2040-02-29", 60, 60)]
        [InlineData("2030-01-01", "2041-02-28", 60, 60)]
        [InlineData("2030-01-01", "2040-06-30", 180, 180)]
        [InlineData("2030-01-01", "2040-07-01", 181, 1)]
        [InlineData("2030-01-01", "2040-07-31", 210, 30)]
        [InlineData("2030-01-01", "2040-12-31", 360, 180)]
        [InlineData("2040-05-31", "2040-07-31", 61, 30)]
        public void CesantiasEInteresesPorDiasDelAnioYPrimaPorDiasDelSemestre(string ingreso, string retiro, int diasAnio, int diasSemestre)
        {
            Conexion.Ejecutar("update tbl_personal set fechaing = @f where codigo = '3020'", new NpgsqlParameter("f", DateTime.Parse(ingreso)));
            DataTable l = new Liquidacion().LiquidacionDefinitiva("3020", DateTime.Parse(retiro));
            Func<string, DataRow> linea = n => l.Rows.Cast<DataRow>().Single(r => r["concepto"].ToString() == n);
            // Daily rate on a 360-day year is 3,600,000 / 360 = 10,000, so 58 days give 580,000.
            long cesantias = 10000L * diasAnio;
            // The comparison uses object equality, so cantidad must come back as decimal and valor
            // as long.
            Assert.Equal(new object[] { (decimal)diasAnio, cesantias }, new[] { linea("CESANTIAS")["cantidad"], linea("CESANTIAS")["valor"] });
            // Interest is cesantías × days × 12% / 360, rounded half away from zero; for 180 days:
            // 1,800,000 × 180 × 0.12 / 360 = 108,000.
            Assert.Equal(Math.Round(cesantias * diasAnio * 0.12m / 360, MidpointRounding.AwayFromZero), Convert.ToDecimal(linea("INTERESES DE CESANTIAS")["valor"]));
            Assert.Equal(new object[] { (decimal)diasSemestre, 10000L * diasSemestre }, new[] { linea("PRIMA DE SERVICIOS")["cantidad"], linea("PRIMA DE SERVICIOS")["valor"] });
        }

        [Fact]
        public void SinConceptoMarcadoNoSeLiquida()
        {
            // With no concept flagged as prima, the liquidation throws, and the message names the
            // missing concept.
            Conexion.Ejecutar("update tbl_conceptos set concepto_prima_servicios = false");
            InvalidOperationException e = Assert.Throws<InvalidOperationException>(() => new Liquidacion().LiquidacionDefinitiva("3010", new DateTime(2040, 9, 20)));
            Assert.Contains("PRIMA DE SERVICIOS", e.Message);
        }
    }
}
