/*
 * Maps one row of tbl_conceptos onto a flat set of properties and back, using the Campos list and
 * reflection so that the select, insert and update always cover the same columns. InsertarConcepto
 * and ActualizarConcepto bind every property in Campos as a parameter and then rewrite the
 * concept's links in tbl_conceptos_parafiscales. AbrirConcepto reads the row whose key is in id
 * into the same properties. id is the shared state: it must be set before AbrirConcepto or
 * ActualizarConcepto, and InsertarConcepto sets it. Each get property runs its query on every
 * read, so nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Concepto de liquidación (tabla tbl_conceptos) con sus listas de apoyo: grupos, módulos,
    /// tipos, variables de fórmula, terceros y los fondos parafiscales que afecta.
    /// </summary>
    public class ConceptosLiquidacion
    {
        public int id { get; set; }
        public int tipo_concepto { get; set; }
        public string nombre { get; set; }
        public string alias { get; set; }
        public bool concepto_general { get; set; }
        public int modulo_id { get; set; }
        public int posiciones_decimales { get; set; }
        public bool factor_salarial { get; set; }
        public bool afecta_tercero { get; set; }
        public string nit { get; set; }
        public string formula { get; set; }
        public int aproximacion { get; set; }
        public bool es_valor { get; set; }
        public bool es_cantidad { get; set; }
        public bool vacacion { get; set; }
        public bool concepto_prima_servicios { get; set; }
        public bool cesantias { get; set; }
        public int grupo_id { get; set; }
        public bool imprimir { get; set; }
        public bool concepto_interes { get; set; }
        public bool es_fondo_solidaridad { get; set; }
        public bool es_salud { get; set; }
        public bool es_pension { get; set; }
        public bool AfectaRetefuente { get; set; }
        public bool AfectaParafiscales { get; set; }
        public bool ConceptoProviciona { get; set; }
        public bool bsp { get; set; }
        public bool InteresCesantias { get; set; }
        public bool PrimaNavidad { get; set; }
        public bool fna { get; set; }
        public bool RecargoNocturno { get; set; }
        public bool PrimaExtralegal { get; set; }
        public bool PrimaVacaciones { get; set; }
        public bool PrimaAntiguedad { get; set; }
        public bool BonificacionRecreacion { get; set; }
        public bool SLN { get; set; }
        public bool LMA { get; set; }
        public bool APV { get; set; }
        public bool IRL { get; set; }
        public bool IGE { get; set; }
        public bool RequiereFechas { get; set; }
        public bool ReajusteSalarial { get; set; }
        public bool Subsistencia { get; set; }
        public bool VacacionesDisfrutadas { get; set; }

        /// <summary>Los fondos parafiscales (columna id) que afecta el concepto cuando AfectaParafiscales.</summary>
        public DataTable Parafiscales { get; set; }

        /// <summary>
        /// Campos que se guardan. Cada columna de tbl_conceptos se llama como su propiedad
        /// (PostgreSQL la guarda en minúsculas).
        /// </summary>
        static readonly string[] Campos = {
            "tipo_concepto", "nombre", "alias", "concepto_general", "modulo_id", "posiciones_decimales",
            "factor_salarial", "afecta_tercero", "nit", "formula", "aproximacion", "es_valor", "es_cantidad",
            "vacacion", "concepto_prima_servicios", "cesantias", "grupo_id", "imprimir", "concepto_interes",
            "es_fondo_solidaridad", "es_salud", "es_pension", "AfectaRetefuente", "AfectaParafiscales",
            "ConceptoProviciona", "bsp", "InteresCesantias", "PrimaNavidad", "fna", "RecargoNocturno",
            "PrimaExtralegal", "PrimaVacaciones", "PrimaAntiguedad", "BonificacionRecreacion", "SLN", "LMA",
            "APV", "IRL", "IGE", "RequiereFechas", "ReajusteSalarial", "VacacionesDisfrutadas", "Subsistencia" };

        public DataTable getGrupos
        {
            get { return Conexion.Consultar("select id, nombre from tbl_grupos order by id"); }
        }

        public DataTable getModulos
        {
            get { return Conexion.Consultar("select id, nombre from tbl_modulos order by id"); }
        }

        public DataTable getTipos
        {
            get { return Conexion.Consultar("select id, nombre from tbl_tipos_concepto order by id"); }
        }

        public DataTable getTerceros
        {
            // Terceros are keyed by numero_identificacion and listed by razon_social, not by an
            // id.
            get { return Conexion.Consultar("select numero_identificacion, razon_social from tbl_terceros order by razon_social"); }
        }

        public DataTable getVariables
        {
            get { return Conexion.Consultar("select variable from tbl_variables order by variable"); }
        }

        public DataTable getParafiscales
        {
            get { return Conexion.Consultar("select id, nombre from tbl_parafiscales order by id"); }
        }

        /// <summary>Todos los conceptos con su tipo, si digitan cantidad o valor, y su fórmula.</summary>
        public DataTable getListaConceptosConFormula()
        {
            // The left join keeps concepts whose tipo_concepto matches no type; their tipo column
            // is then null.
            return Conexion.Consultar(
                "select c.id, t.nombre as tipo, c.nombre, c.es_cantidad as cantidad, c.es_valor as valor, c.formula " +
                "from tbl_conceptos c left join tbl_tipos_concepto t on t.id = c.tipo_concepto order by c.id");
        }

        public void InsertarConcepto()
        {
            // Columns and parameter names both come from Campos in the same order, so column c is
            // always paired with @c; "returning id" makes the new key the scalar result.
            string sql = "insert into tbl_conceptos (" + string.Join(", ", Campos) + ") values (" +
                string.Join(", ", Campos.Select(c => "@" + c)) + ") returning id";
            // id has to be set before GuardarParafiscales, which keys the fondo rows on it.
            id = Convert.ToInt32(Conexion.Escalar(sql, Parametros()));
            GuardarParafiscales();
        }

        public void ActualizarConcepto()
        {
            // Parametros has no id, so the key parameter is added for the where clause.
            List<NpgsqlParameter> p = new List<NpgsqlParameter>(Parametros());
            p.Add(new NpgsqlParameter("id", id));
            Conexion.Ejecutar("update tbl_conceptos set " + string.Join(", ", Campos.Select(c => c + " = @" + c)) +
                " where id = @id", p.ToArray());
            GuardarParafiscales();
        }

        /// <summary>Carga en las propiedades el concepto cuyo id está en <see cref="id"/>.</summary>
        public void AbrirConcepto()
        {
            // Zero rows means no concept with that id, and the method throws before changing any
            // property.
            DataTable dt = Conexion.Consultar("select * from tbl_conceptos where id = @id", new NpgsqlParameter("id", id));
            if (dt.Rows.Count == 0)
                throw new InvalidOperationException("No existe el concepto " + id + ".");
            DataRow r = dt.Rows[0];
            foreach (string campo in Campos)
            {
                PropertyInfo pi = GetType().GetProperty(campo);
                // Columns are read by the lower-case name PostgreSQL stores, e.g. property
                // AfectaRetefuente from column afectaretefuente.
                object valor = r[campo.ToLowerInvariant()];
                // A null column becomes "" for strings and the type's default for value types
                // (false for bool, 0 for int), since DBNull.Value cannot be stored in a string,
                // bool or int property.
                if (valor == DBNull.Value)
                    valor = pi.PropertyType == typeof(string) ? (object)"" : Activator.CreateInstance(pi.PropertyType);
                pi.SetValue(this, valor);
            }
        }

        NpgsqlParameter[] Parametros()
        {
            // Each property in Campos becomes a parameter of the same name; a null, such as an
            // unset string property, is sent as DBNull.Value so the column gets SQL NULL.
            return Campos.Select(c => new NpgsqlParameter(c, GetType().GetProperty(c).GetValue(this) ?? DBNull.Value)).ToArray();
        }

        /// <summary>
        /// Los fondos del concepto se reemplazan: si afecta parafiscales quedan los de la tabla
        /// Parafiscales; si no, ninguno.
        /// </summary>
        void GuardarParafiscales()
        {
            // Deleting before inserting means a fondo in both the old and the new list ends up
            // linked once, not twice.
            Conexion.Ejecutar("delete from tbl_conceptos_parafiscales where concepto_id = @id", new NpgsqlParameter("id", id));
            if (!AfectaParafiscales || Parafiscales == null)
                return;
            // One insert per row of Parafiscales, taking its id column. For example, rows with id
            // 2 and 5 under concept 14 give the pairs (14, 2) and (14, 5); a table with no rows
            // leaves no fondo linked.
            foreach (DataRow r in Parafiscales.Rows)
                Conexion.Ejecutar("insert into tbl_conceptos_parafiscales (concepto_id, parafiscal_id) values (@concepto, @parafiscal)",
                    new NpgsqlParameter("concepto", id), new NpgsqlParameter("parafiscal", Convert.ToInt32(r["id"])));
        }
    }
}
