/*
 * These tests drive the concept screens (frmConceptosLiquidacion, frmBuscarConcepto, frmSeguridad
 * and frmListaConceptos) the way a user would, against a live PostgreSQL database, and then read
 * tbl_conceptos and tbl_conceptos_parafiscales to check what was saved. Every test starts with
 * Reiniciar, so no test depends on rows left behind by another. A dialog opened with a click
 * blocks that click until the dialog closes, so Contestar must be armed before the click that
 * opens it. ClicFila reaches the grid's inner DataGridView so that the form's own row-click
 * handlers run.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Conceptos de liquidación, su búsqueda y su lista (issue [conceptos]).</summary>
    public class ConceptosTests
    {
        /// <summary>
        /// Resets the database to a known state: no concepts and exactly two users, pedro (not an
        /// administrator) and jefe (an administrator).
        /// </summary>
        static void Reiniciar()
        {
            // The tables tied to concepts are emptied before tbl_conceptos itself, in one batch.
            Conexion.Ejecutar("delete from tbl_horasextras; delete from tbl_nomina; delete from tbl_conceptos_parafiscales; delete from tbl_conceptos");
            Conexion.Ejecutar("delete from usuarios where usuario in ('pedro', 'jefe')");
            // Passwords are stored as bcrypt hashes made by crypt and gen_salt, so
            // Usuarios.Autenticar is exercised against hashed values rather than plain text.
            Conexion.Ejecutar("insert into usuarios (usuario, clave, nombre, administrador) values " +
                "('pedro', crypt('clave', gen_salt('bf')), 'Pedro', false), ('jefe', crypt('secreta', gen_salt('bf')), 'Jefe', true)");
        }

        /// <summary>
        /// Fails the test at once when the seeded credentials are rejected, instead of letting the
        /// form open with a user who is not logged in.
        /// </summary>
        static Usuarios Usuario(string usuario, string clave)
        {
            Usuarios u = new Usuarios();
            Assert.True(u.Autenticar(usuario, clave));
            return u;
        }

        /// <summary>Hace clic (o doble clic) en la fila de la grilla como lo haría el ratón.</summary>
        static void ClicFila(GridControl grid, int fila, int clics = 1)
        {
            // The rows the user sees are those of the DataGridView hosted inside the GridControl.
            DataGridView dgv = grid.Controls.OfType<DataGridView>().First();
            // The current cell is set first, so that a handler reading the grid's current row sees
            // the clicked row.
            dgv.CurrentCell = dgv[0, fila];
            // OnCellMouseClick is protected, so it is called through reflection; it raises
            // CellMouseClick with column 0, the given row, a point 5,5 inside the cell and a click
            // count of clics (2 acts as a double click).
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv,
                new object[] { new DataGridViewCellMouseEventArgs(0, fila, 5, 5, new MouseEventArgs(MouseButtons.Left, clics, 5, 5, 0)) });
        }

        /// <summary>
        /// Returns the position of the first row whose campo equals valor, in the order the grid
        /// shows them; an absent value throws, which fails the test.
        /// </summary>
        static int FilaCon(GridControl grid, string campo, string valor)
        {
            // The DataSource can be either a DataView or a DataTable; for a table its DefaultView
            // gives the displayed order.
            DataView dv = grid.DataSource as DataView ?? ((DataTable)grid.DataSource).DefaultView;
            for (int i = 0; i < dv.Count; i++)
                if (dv[i][campo].ToString() == valor)
                    return i;
            throw new Exception("No está " + valor);
        }

        /// <summary>Cuando se abra la ventana de tipo <typeparamref name="T"/>, la contesta con <paramref name="accion"/>.</summary>
        static Timer Contestar<T>(Action<T> accion) where T : Form
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread and keeps firing
            // while a modal dialog runs its message loop; every 50 ms it looks for a visible T.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer stops before running accion, so it answers only the first matching
                // window; a second dialog needs another call to Contestar.
                t.Stop();
                accion(f);
            };
            t.Start();
            return t;
        }

        /// <summary>Abre frmBuscarConcepto con el enlace Buscar y elige el único concepto que deja ver <paramref name="texto"/>.</summary>
        internal static void Buscar(frmConceptosLiquidacion f, string texto)
        {
            // Stays -1 when frmBuscarConcepto never opens, so the assertion below fails instead of
            // passing by accident.
            int filas = -1;
            Contestar<frmBuscarConcepto>(b =>
            {
                Campo<TextEdit>(b, "txtBuscar").Text = texto;
                GridControl grid = Campo<GridControl>(b, "gridConceptos");
                filas = grid.Controls.OfType<DataGridView>().First().Rows.Count;
                ClicFila(grid, 0);
                Clic(b, "btnAceptar");
            });
            // This click blocks until the search dialog is closed by the handler armed above, so
            // filas has been set when the assertion runs.
            Clic(f, "btnBuscar");
            // Exactly one visible row proves that the search text filters the list down to the
            // wanted concept.
            Assert.Equal(1, filas);
        }

        /// <summary>
        /// Saves a concept straight through ConceptosLiquidacion, without any form, as test data;
        /// nombre is the alias with spaces turned into underscores, so "RECARGO NOCTURNO" becomes
        /// "RECARGO_NOCTURNO".
        /// </summary>
        static int CrearConcepto(string alias, string formula, bool cantidad = false)
        {
            ConceptosLiquidacion c = new ConceptosLiquidacion();
            c.tipo_concepto = 1;
            c.alias = alias;
            c.nombre = alias.Replace(' ', '_');
            c.modulo_id = 1;
            c.grupo_id = 2;
            c.formula = formula;
            c.es_cantidad = cantidad;
            c.InsertarConcepto();
            // The id is read after InsertarConcepto, which is what sets it.
            return c.id;
        }

        static DataRow Concepto(int id)
        {
            return Conexion.Consultar("select * from tbl_conceptos where id = @id", new NpgsqlParameter("id", id)).Rows[0];
        }

        /// <summary>
        /// Builds a new concept entirely through the form and checks the saved row field by field,
        /// including whether the saved formula can be evaluated.
        /// </summary>
        [Fact]
        public void CrearConceptoConFormulaDeLasVariables()
        {
            Reiniciar();
            using (frmConceptosLiquidacion f = new frmConceptosLiquidacion(Usuario("jefe", "secreta"), true))
            {
                f.Show();
                Campo<TextEdit>(f, "txtConcepto").Text = "HORA EXTRA DIURNA";
                SearchLookUpEdit grupo = Campo<SearchLookUpEdit>(f, "seGrupo");
                grupo.SelectedIndex = grupo.FindStringExact("HORAS EXTRAS Y RECARGOS");
                SearchLookUpEdit modulo = Campo<SearchLookUpEdit>(f, "seModulo");
                modulo.SelectedIndex = modulo.FindStringExact("NOMINA");
                Campo<CheckBox>(f, "chFactorSalarial").Checked = true;
                Campo<CheckBox>(f, "rbCantidad").Checked = true;

                // La fórmula se arma en su pestaña con las variables de la lista y los botones de operadores.
                DevExpress.XtraTab.XtraTabControl tab = Campo<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1");
                tab.SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(f, "xtraTabPage2");
                // Raises the tab control's Click by reflection, since selecting the page does not
                // run the form's click handler on its own.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tab, new object[] { EventArgs.Empty });
                GridControl variables = Campo<GridControl>(f, "gridVariables");
                TextBox formula = Campo<TextBox>(f, "txtFormula");
                // Going by the assertion below, clicking a variable row appends its name to the
                // formula, toolStripMenuItem3 appends " / " and toolStripMenuItem2 appends " * ".
                ClicFila(variables, FilaCon(variables, "variable", "SALARIO_BASICO"));
                Campo<ToolStripMenuItem>(f, "toolStripMenuItem3").PerformClick();
                formula.AppendText("240");
                Campo<ToolStripMenuItem>(f, "toolStripMenuItem2").PerformClick();
                ClicFila(variables, FilaCon(variables, "variable", "CANTIDAD"));
                Campo<ToolStripMenuItem>(f, "toolStripMenuItem2").PerformClick();
                formula.AppendText("1.25");
                Assert.Equal("SALARIO_BASICO / 240 * CANTIDAD * 1.25", formula.Text);

                // Sin posiciones decimales no se guarda: el campo queda marcado y el formulario como estaba.
                TextEdit decimales = Campo<TextEdit>(f, "txtDecimales");
                // An empty decimals field must block the save; the count of zero rows proves
                // nothing was inserted.
                decimales.Text = "";
                Clic(f, "btnGuardar");
                Assert.Equal("Campo Requerido", Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(f, "dxErrorProvider1").GetError(decimales));
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_conceptos"));
                decimales.Text = "2";
                Clic(f, "btnGuardar");
                // A cleared formula shows that the save went through and the form was reset for
                // the next concept.
                Assert.Equal("", formula.Text);
            }

            // The join against tbl_grupos checks the group by name rather than by its id.
            DataTable dt = Conexion.Consultar("select c.*, g.nombre as grupo from tbl_conceptos c join tbl_grupos g on g.id = c.grupo_id");
            Assert.Equal(1, dt.Rows.Count);
            DataRow r = dt.Rows[0];
            Assert.Equal("HORA_EXTRA_DIURNA", r["nombre"]);
            Assert.Equal("HORA EXTRA DIURNA", r["alias"]);
            Assert.Equal("HORAS EXTRAS Y RECARGOS", r["grupo"]);
            Assert.Equal(1, r["tipo_concepto"]);
            Assert.True((bool)r["factor_salarial"]);
            Assert.True((bool)r["es_cantidad"]);
            Assert.Equal(2, r["posiciones_decimales"]);

            // La fórmula guardada se evalúa como lo hace frmHorasExtras: 1.200.000 de sueldo y 2 horas dan 12.500.
            string texto = r["formula"].ToString().Replace("SALARIO_BASICO", "1200000").Replace("CANTIDAD", "2");
            // DataTable.Compute evaluates the text 1200000 / 240 * 2 * 1.25: 1200000 / 240 gives
            // 5000, times 2 gives 10000, and times 1.25 gives 12500.
            Assert.Equal(12500m, Convert.ToDecimal(new DataTable().Compute(texto, null)));
        }

        [Fact]
        public void BuscarAbrirEditarYGuardar()
        {
            Reiniciar();
            CrearConcepto("SALARIO BASICO", "SALARIO_BASICO");
            // The first concept is there so the search has something to filter out; only the
            // second one is edited.
            int id = CrearConcepto("RECARGO NOCTURNO", "SALARIO_BASICO / 240 * CANTIDAD * 0.35", true);

            using (frmConceptosLiquidacion f = new frmConceptosLiquidacion(Usuario("jefe", "secreta"), true))
            {
                f.Show();
                // The search text is lower case and partial, yet it must still leave exactly one
                // row.
                Buscar(f, "recargo noc");
                Assert.True(Campo<Label>(f, "lblEdicion").Visible);
                Assert.Equal("RECARGO NOCTURNO", Campo<TextEdit>(f, "txtConcepto").Text);
                // Group 2 is the grupo_id that CrearConcepto stored.
                Assert.Equal(2, Campo<SearchLookUpEdit>(f, "seGrupo").EditValue);
                Assert.Equal("SALARIO_BASICO / 240 * CANTIDAD * 0.35", Campo<TextBox>(f, "txtFormula").Text);
                Assert.True(Campo<CheckBox>(f, "rbCantidad").Checked);
                Assert.False(Campo<CheckBox>(f, "rbNinguno").Checked);

                Campo<TextBox>(f, "txtFormula").Text = "SALARIO_BASICO / 240 * CANTIDAD * 0.75";
                Campo<CheckBox>(f, "chRecargoNocturno").Checked = true;
                Campo<CheckBox>(f, "chVacacionesDisfrutadas").Checked = true;
                // Valor marcado y desmarcado junto a Cantidad queda sin marcar.
                Campo<CheckBox>(f, "rbValor").Checked = true;
                Campo<CheckBox>(f, "rbValor").Checked = false;
                Clic(f, "btnGuardar");
                Assert.False(Campo<Label>(f, "lblEdicion").Visible);
            }

            // Still two rows after saving, so loading a concept and saving it updates that row
            // rather than inserting a new one.
            Assert.Equal(2L, Conexion.Escalar("select count(*) from tbl_conceptos"));
            DataRow r = Concepto(id);
            Assert.Equal("SALARIO_BASICO / 240 * CANTIDAD * 0.75", r["formula"]);
            Assert.True((bool)r["recargonocturno"]);
            Assert.True((bool)r["vacacionesdisfrutadas"]);
            Assert.True((bool)r["es_cantidad"]);
            Assert.False((bool)r["es_valor"]);
            // nombre is still derived from the alias after the update.
            Assert.Equal("RECARGO_NOCTURNO", r["nombre"]);
        }

        [Fact]
        public void UnNoAdministradorGuardaSoloConLaFirmaDeUnAdministrador()
        {
            Reiniciar();
            int id = CrearConcepto("PRIMA EXTRALEGAL", "SALARIO_BASICO");

            using (frmConceptosLiquidacion f = new frmConceptosLiquidacion(Usuario("pedro", "clave"), true))
            {
                f.Show();
                // pedro signs first, so his rejected save is checked against the untouched formula
                // "SALARIO_BASICO" before jefe's signature changes it to "SALARIO_BASICO / 3".
                foreach (string[] firma in new[] { new[] { "pedro", "clave", "SALARIO_BASICO / 2" }, new[] { "jefe", "secreta", "SALARIO_BASICO / 3" } })
                {
                    // The concept is searched again on every pass, so each attempt starts from a
                    // concept freshly loaded into the form.
                    Buscar(f, "PRIMA");
                    Campo<TextBox>(f, "txtFormula").Text = firma[2];
                    // Armed before btnGuardar, whose click blocks while frmSeguridad asks for a
                    // signature.
                    Contestar<frmSeguridad>(s =>
                    {
                        s.Controls["txtUsuario"].Text = firma[0];
                        s.Controls["txtClave"].Text = firma[1];
                        ((Button)s.Controls["btnAceptar"]).PerformClick();
                    });
                    Clic(f, "btnGuardar");

                    // Firmado por el mismo usuario no se guarda; firmado por el administrador sí.
                    Assert.Equal(firma[0] == "jefe" ? firma[2] : "SALARIO_BASICO", Concepto(id)["formula"]);
                }
            }
        }

        [Fact]
        public void LaListaMuestraElConceptoYLoImprime()
        {
            Reiniciar();
            int id = CrearConcepto("HORA EXTRA NOCTURNA", "SALARIO_BASICO / 240 * CANTIDAD * 1.75");

            using (frmListaConceptos f = new frmListaConceptos())
            {
                f.Show();
                DataGridView dgv = Campo<GridControl>(f, "gridConceptos").Controls.OfType<DataGridView>().First();
                Assert.Equal(1, dgv.Rows.Count);
                string fila = string.Join("|", dgv.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue));
                // The list shows the id, tipo_concepto 1 as DEVENGO, the name, two False flags and
                // the formula, in that column order.
                Assert.Equal(id + "|DEVENGO|HORA_EXTRA_NOCTURNA|False|False|SALARIO_BASICO / 240 * CANTIDAD * 1.75", fila);

                Clic(f, "btnImprimir");
                // The print preview is taken to be the last form opened by btnImprimir.
                Form vista = Application.OpenForms.Cast<Form>().Last();
                try
                {
                    Assert.StartsWith("Conceptos Liquidación - 1 página", vista.Text);
                    Control pagina = Todos(vista).First(c => c.GetType().Name == "PageView");
                    string impreso = Campo<DevExpress.XtraPrinting.Page>(pagina, "page").Text;
                    Assert.Contains("HORA_EXTRA_NOCTURNA", impreso);
                    Assert.Contains("SALARIO_BASICO / 240 * CANTIDAD * 1.75", impreso);
                }
                finally
                {
                    // Closing the preview in finally keeps a failed assertion from leaving the
                    // window open for the tests that follow.
                    vista.Close();
                }
            }
        }

        /// <summary>
        /// Works on ConceptosLiquidacion directly, without forms, to check how the parafiscal rows
        /// follow the AfectaParafiscales flag on insert, on update and when the concept is read
        /// back.
        /// </summary>
        [Fact]
        public void LosFondosParafiscalesSeGuardanSoloSiElConceptoLosAfecta()
        {
            Reiniciar();
            ConceptosLiquidacion c = new ConceptosLiquidacion();
            c.tipo_concepto = 1;
            c.alias = c.nombre = "SUELDO";
            c.modulo_id = 1;
            c.grupo_id = 1;
            // Loads the list of funds; when AfectaParafiscales is true, one row per fund is saved
            // for the concept.
            c.Parafiscales = c.getParafiscales;
            c.AfectaParafiscales = true;
            c.InsertarConcepto();
            string sql = "select count(*) from tbl_conceptos_parafiscales where concepto_id = @id";
            Assert.Equal((long)c.Parafiscales.Rows.Count, Conexion.Escalar(sql, new NpgsqlParameter("id", c.id)));
            // Requiring at least one fund keeps the count comparison above from passing as zero
            // equals zero.
            Assert.True(c.Parafiscales.Rows.Count > 0);

            c.AfectaParafiscales = false;
            // Turning the flag off and updating must remove the rows saved for this concept.
            c.ActualizarConcepto();
            Assert.Equal(0L, Conexion.Escalar(sql, new NpgsqlParameter("id", c.id)));

            // Abrir lee lo guardado.
            ConceptosLiquidacion d = new ConceptosLiquidacion { id = c.id };
            d.AbrirConcepto();
            Assert.False(d.AfectaParafiscales);
            Assert.False(d.VacacionesDisfrutadas);
            Assert.Equal("", d.nit);
        }
    }
}
