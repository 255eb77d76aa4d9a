using System.Data;

namespace APPClass
{
    /// <summary>Datos de la entidad (tbl_parametro) que llevan los informes.</summary>
    public class Parametros
    {
        /// <summary>La tabla "Parametros" con el nit, el nombre de la entidad y su logo (logo1, la imagen).</summary>
        public DataSet dsEntidadLogo()
        {
            return Conexion.Llenar(new DataSet("dsParametros"), "Parametros",
                "select nit, nombre_entidad, logo1 from tbl_parametro order by id limit 1");
        }
    }
}
