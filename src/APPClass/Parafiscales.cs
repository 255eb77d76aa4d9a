/*
 * Reads and writes the parafiscal funds in tbl_parafiscales through Conexion. The
 * getConceptosParafiscales property returns every fund ordered by id. ActualizarConcepto and
 * InsertarConcepto send parameterized statements, and Parametros builds the eight values they
 * share.
 */
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Fondos de aportes parafiscales (tabla tbl_parafiscales): cada fila es un fondo con su
    /// porcentaje (fracción: 0.04 es 4 %) y las marcas del aporte que recibe (SENA, ICBF, caja de
    /// compensación, MEN, ESAP).
    /// </summary>
    public class Parafiscales
    {
        /// <summary>
        /// The query runs on every read, so each access returns a new table. The quoted alias keeps
        /// the column name MEN in upper case, because PostgreSQL folds unquoted names to lower
        /// case.
        /// </summary>
        public DataTable getConceptosParafiscales
        {
            get { return Conexion.Consultar("select id, nombre, porcentaje, nit, sena, icbf, ccf, men as \"MEN\", esap from tbl_parafiscales order by id"); }
        }

        public void ActualizarConcepto(int id, string nombre, string nit, float porcentaje, bool sena, bool icbf, bool ccf, bool men, bool esap)
        {
            // The id parameter comes after the eight shared ones through the params array of
            // Parametros. Parameters are matched by the names of the @ placeholders, so their
            // position in the array does not matter.
            Conexion.Ejecutar("update tbl_parafiscales set nombre = @nombre, nit = @nit, porcentaje = @porcentaje, sena = @sena, icbf = @icbf, ccf = @ccf, men = @men, esap = @esap where id = @id",
                Parametros(nombre, nit, porcentaje, sena, icbf, ccf, men, esap, new NpgsqlParameter("id", id)));
        }

        public void InsertarConcepto(string nombre, string nit, float porcentaje, bool sena, bool icbf, bool ccf, bool men, bool esap)
        {
            Conexion.Ejecutar("insert into tbl_parafiscales (nombre, nit, porcentaje, sena, icbf, ccf, men, esap) values (@nombre, @nit, @porcentaje, @sena, @icbf, @ccf, @men, @esap)",
                Parametros(nombre, nit, porcentaje, sena, icbf, ccf, men, esap));
        }

        /// <summary>
        /// A null nombre or nit is sent as an empty string. The float porcentaje is cast to
        /// decimal, and that cast keeps seven significant digits, so 0.04f is sent as 0.04.
        /// </summary>
        static NpgsqlParameter[] Parametros(string nombre, string nit, float porcentaje, bool sena, bool icbf, bool ccf, bool men, bool esap, params NpgsqlParameter[] mas)
        {
            NpgsqlParameter[] p = {
                new NpgsqlParameter("nombre", nombre ?? ""),
                new NpgsqlParameter("nit", nit ?? ""),
                new NpgsqlParameter("porcentaje", (decimal)porcentaje),
                new NpgsqlParameter("sena", sena),
                new NpgsqlParameter("icbf", icbf),
                new NpgsqlParameter("ccf", ccf),
                new NpgsqlParameter("men", men),
                new NpgsqlParameter("esap", esap) };
            // The extra parameters are appended after the fixed eight. With the one id from
            // ActualizarConcepto the array has 9 entries; from InsertarConcepto it has 8.
            NpgsqlParameter[] todos = new NpgsqlParameter[p.Length + mas.Length];
            p.CopyTo(todos, 0);
            mas.CopyTo(todos, p.Length);
            return todos;
        }
    }
}
