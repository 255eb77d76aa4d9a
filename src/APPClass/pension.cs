using System;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>Fondos de pensiones (tabla tbl_pension).</summary>
    public class pension
    {
        public int iID;
        public string snit = "";
        public string snombre = "";
        public string sdireccion = "";
        public string stelefono = "";

        /// <summary>Los fondos guardados, en la tabla 0: id, nit, nombre, direccion, telefono.</summary>
        public DataSet getDtPension
        {
            get { return Conexion.Llenar(new DataSet(), "pension", "select id, nit, nombre, direccion, telefono from tbl_pension order by nombre"); }
        }

        /// <summary>
        /// Dice si ya hay un fondo con el nit de snit; si lo hay deja su id en iID, de modo que
        /// ActualizarPension reemplace ese registro.
        /// </summary>
        public bool ComprobarExistencia()
        {
            object id = Conexion.Escalar("select id from tbl_pension where nit = @nit order by id limit 1", new NpgsqlParameter("nit", snit ?? ""));
            if (id == null)
                return false;
            iID = Convert.ToInt32(id);
            return true;
        }

        public void InsertarPension()
        {
            Conexion.Ejecutar("insert into tbl_pension (nit, nombre, direccion, telefono) values (@nit, @nombre, @direccion, @telefono)", Parametros());
        }

        /// <summary>Reemplaza los datos del fondo con id iID.</summary>
        public void ActualizarPension()
        {
            Conexion.Ejecutar("update tbl_pension set nit = @nit, nombre = @nombre, direccion = @direccion, telefono = @telefono where id = @id", Parametros());
        }

        /// <summary>Borra el fondo (o los fondos) con el nit de snit.</summary>
        public void EliminarPension()
        {
            Conexion.Ejecutar("delete from tbl_pension where nit = @nit", new NpgsqlParameter("nit", snit ?? ""));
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
