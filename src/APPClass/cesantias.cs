using System.Data;

namespace APPClass
{
    /// <summary>Fondos de cesantías (tabla tbl_cesantias).</summary>
    public class cesantias : Fondo
    {
        public cesantias() : base("tbl_cesantias") { }

        /// <summary>Los fondos guardados, en la tabla 0: id, nit, nombre, direccion, telefono.</summary>
        public DataSet getListaCesantias
        {
            get { return Lista("cesantias"); }
        }

        public void InsertarCesantias()
        {
            Insertar();
        }

        public void ActualizarCesantias()
        {
            Actualizar();
        }

        public void EliminarCesantias()
        {
            Eliminar();
        }
    }
}
