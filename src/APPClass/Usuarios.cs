using System;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>Usuario del programa (tabla usuarios).</summary>
    public class Usuarios
    {
        public int id;
        public string usuario = "";
        public string nombre = "";
        public bool bAdministrador;

        /// <summary>
        /// Comprueba el usuario y la clave contra la tabla usuarios (la clave se guarda cifrada con
        /// crypt de pgcrypto). Si coinciden carga los datos del usuario y devuelve true.
        /// </summary>
        public bool Autenticar(string sUsuario, string sClave)
        {
            DataTable dt = Conexion.Consultar(
                "select id, usuario, nombre, administrador from usuarios where usuario = @usuario and clave = crypt(@clave, clave)",
                new NpgsqlParameter("usuario", sUsuario ?? ""),
                new NpgsqlParameter("clave", sClave ?? ""));
            if (dt.Rows.Count == 0)
                return false;
            DataRow r = dt.Rows[0];
            id = Convert.ToInt32(r["id"]);
            usuario = r["usuario"].ToString();
            nombre = r["nombre"].ToString();
            bAdministrador = Convert.ToBoolean(r["administrador"]);
            return true;
        }
    }
}
