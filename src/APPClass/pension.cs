using System.Data;

namespace APPClass
{
    /// <summary>Fondos de pensiones (tabla tbl_pension).</summary>
    public class pension : Fondo
    {
        public pension() : base("tbl_pension") { }

        /// <summary>Los fondos guardados, en la tabla 0: id, nit, nombre, direccion, telefono.</summary>
        public DataSet getDtPension
        {
            get { return Lista("pension"); }
        }

        public void InsertarPension()
        {
            Insertar();
        }

        public void ActualizarPension()
        {
            Actualizar();
        }

        public void EliminarPension()
        {
            Eliminar();
        }
    }
}
