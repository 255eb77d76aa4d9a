/*
 * Reads and writes the ARL rows of tbl_fondos_riesgos: the properties hold one fondo, the insert
 * and update send them through Parametros, and the list and the delete work apart from those
 * properties.
 */
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>Administradoras de riesgos laborales, ARL (tabla tbl_fondos_riesgos).</summary>
    public class FondosRiesgos
    {
        public int ID { get; set; }
        /// <summary>
        /// Text fields start as "" so an unset property is stored as an empty string rather than
        /// NULL.
        /// </summary>
        public string Codigo { get; set; } = "";
        public string NIT { get; set; } = "";
        public string Nombre { get; set; } = "";
        public string Direccion { get; set; } = "";
        public string Telefono { get; set; } = "";

        public DataTable getFondos()
        {
            return Conexion.Consultar("select id, codigo, nit, nombre, direccion, telefono from tbl_fondos_riesgos order by nombre");
        }

        public void InsertarFondo()
        {
            Conexion.Ejecutar("insert into tbl_fondos_riesgos (codigo, nit, nombre, direccion, telefono) values (@codigo, @nit, @nombre, @direccion, @telefono)", Parametros());
        }

        /// <summary>Reemplaza los datos del fondo con id ID.</summary>
        public void ActualizarFondo()
        {
            Conexion.Ejecutar("update tbl_fondos_riesgos set codigo = @codigo, nit = @nit, nombre = @nombre, direccion = @direccion, telefono = @telefono where id = @id", Parametros());
        }

        /// <summary>Borra el fondo con id ID.</summary>
        public void Eliminar()
        {
            Conexion.Ejecutar("delete from tbl_fondos_riesgos where id = @id", new NpgsqlParameter("id", ID));
        }

        NpgsqlParameter[] Parametros()
        {
            // The ?? "" keeps NULL out of the text columns even when a property is set to null.
            // The id parameter is in every set; only the update and the delete filter on it.
            return new NpgsqlParameter[] {
                new NpgsqlParameter("codigo", Codigo ?? ""),
                new NpgsqlParameter("nit", NIT ?? ""),
                new NpgsqlParameter("nombre", Nombre ?? ""),
                new NpgsqlParameter("direccion", Direccion ?? ""),
                new NpgsqlParameter("telefono", Telefono ?? ""),
                new NpgsqlParameter("id", ID) };
        }
    }
}
