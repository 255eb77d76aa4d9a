using System;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Lo común a los fondos de cesantías y de pensiones: el registro (id, nit, nombre, dirección,
    /// teléfono) en la tabla que da la clase hija.
    /// </summary>
    public abstract class Fondo
    {
        public int iID;
        public string snit = "";
        public string snombre = "";
        public string sdireccion = "";
        public string stelefono = "";

        readonly string tabla;

        protected Fondo(string tabla)
        {
            this.tabla = tabla;
        }

        /// <summary>Los fondos guardados, en la tabla 0 del DataSet: id, nit, nombre, direccion, telefono.</summary>
        protected DataSet Lista(string nombreTabla)
        {
            return Conexion.Llenar(new DataSet(), nombreTabla, "select id, nit, nombre, direccion, telefono from " + tabla + " order by nombre");
        }

        /// <summary>
        /// Dice si ya hay un fondo con el nit de snit; si lo hay deja su id en iID, de modo que la
        /// actualización reemplace ese registro.
        /// </summary>
        public bool ComprobarExistencia()
        {
            object id = Conexion.Escalar("select id from " + tabla + " where nit = @nit order by id limit 1", new NpgsqlParameter("nit", snit ?? ""));
            if (id == null)
                return false;
            iID = Convert.ToInt32(id);
            return true;
        }

        protected void Insertar()
        {
            Conexion.Ejecutar("insert into " + tabla + " (nit, nombre, direccion, telefono) values (@nit, @nombre, @direccion, @telefono)", Parametros());
        }

        /// <summary>Reemplaza los datos del fondo con id iID.</summary>
        protected void Actualizar()
        {
            Conexion.Ejecutar("update " + tabla + " set nit = @nit, nombre = @nombre, direccion = @direccion, telefono = @telefono where id = @id", Parametros());
        }

        /// <summary>Borra el fondo (o los fondos) con el nit de snit.</summary>
        protected void Eliminar()
        {
            Conexion.Ejecutar("delete from " + tabla + " where nit = @nit", new NpgsqlParameter("nit", snit ?? ""));
        }

        NpgsqlParameter[] Parametros()
        {
            return new NpgsqlParameter[] {
                new NpgsqlParameter("nit", snit ?? ""),
                new NpgsqlParameter("nombre", snombre ?? ""),
                new NpgsqlParameter("direccion", sdireccion ?? ""),
                new NpgsqlParameter("telefono", stelefono ?? ""),
                new NpgsqlParameter("id", iID) };
        }
    }
}
