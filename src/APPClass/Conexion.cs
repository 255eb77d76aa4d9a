using System.Configuration;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Acceso a la base de datos que usan todas las clases: la cadena de conexión es el ajuste
    /// "nomina" de connectionStrings en el App.config del programa.
    /// </summary>
    public static class Conexion
    {
        public static string Cadena
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["nomina"];
                if (cs == null)
                    throw new ConfigurationErrorsException("Falta la cadena de conexión \"nomina\" en el App.config.");
                return cs.ConnectionString;
            }
        }

        static NpgsqlCommand Comando(NpgsqlConnection cn, string sql, NpgsqlParameter[] parametros)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, cn);
            cmd.Parameters.AddRange(parametros);
            return cmd;
        }

        /// <summary>Devuelve en una tabla nueva las filas de la consulta.</summary>
        public static DataTable Consultar(string sql, params NpgsqlParameter[] parametros)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection cn = new NpgsqlConnection(Cadena))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Comando(cn, sql, parametros)))
                da.Fill(dt);
            return dt;
        }

        /// <summary>Llena la tabla <paramref name="tabla"/> del DataSet con las filas de la consulta.</summary>
        public static DataSet Llenar(DataSet ds, string tabla, string sql, params NpgsqlParameter[] parametros)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(Cadena))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Comando(cn, sql, parametros)))
                da.Fill(ds, tabla);
            return ds;
        }

        /// <summary>Ejecuta una orden y devuelve las filas afectadas.</summary>
        public static int Ejecutar(string sql, params NpgsqlParameter[] parametros)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(Cadena))
            {
                cn.Open();
                using (NpgsqlCommand cmd = Comando(cn, sql, parametros))
                    return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Ejecuta una consulta y devuelve la primera columna de la primera fila (null si no hay filas).</summary>
        public static object Escalar(string sql, params NpgsqlParameter[] parametros)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(Cadena))
            {
                cn.Open();
                using (NpgsqlCommand cmd = Comando(cn, sql, parametros))
                {
                    object o = cmd.ExecuteScalar();
                    return o == System.DBNull.Value ? null : o;
                }
            }
        }
    }
}
