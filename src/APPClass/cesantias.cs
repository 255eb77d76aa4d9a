using System;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>Fondos de cesantías (tabla tbl_cesantias).</summary>
    public class cesantias
    {
        public int iID;
        public string snit = "";
        public string snombre = "";
        public string sdireccion = "";
        public string stelefono = "";

        /// <summary>Los fondos guardados, en la tabla 0: id, nit, nombre, direccion, telefono.</summary>
        public DataSet getListaCesantias
        {
            get { return Conexion.Llenar(new DataSet(), "cesantias", "select id, nit, nombre, direccion, telefono from tbl_cesantias order by nombre"); }
        }

        /// <summary>
        /// Dice si ya hay un fondo con el nit de snit; si lo hay deja su id en iID, de modo que
        /// ActualizarCesantias reemplace ese registro.
        /// </summary>
        public bool ComprobarExistencia()
        {
            object id = Conexion.Escalar("select id from tbl_cesantias where nit = @nit order by id limit 1", new NpgsqlParameter("nit", snit ?? ""));
            if (id == null)
                return false;
            iID = Convert.ToInt32(id);
            return true;
        }

        public void InsertarCesantias()
        {
            Conexion.Ejecutar("insert into tbl_cesantias (nit, nombre, direccion, telefono) values (@nit, @nombre, @direccion, @telefono)", Parametros());
        }

        /// <summary>Reemplaza los datos del fondo con id iID.</summary>
        public void ActualizarCesantias()
        {
            Conexion.Ejecutar("update tbl_cesantias set nit = @nit, nombre = @nombre, direccion = @direccion, telefono = @telefono where id = @id", Parametros());
        }

        /// <summary>Borra el fondo (o los fondos) con el nit de snit.</summary>
        public void EliminarCesantias()
        {
            Conexion.Ejecutar("delete from tbl_cesantias where nit = @nit", new NpgsqlParameter("nit", snit ?? ""));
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
