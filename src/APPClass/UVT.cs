using System.Data;

namespace APPClass
{
    /// <summary>Valor de la unidad de valor tributario (UVT) de cada año (tabla tbl_uvt).</summary>
    public class UVT
    {
        public DataTable getDtUVT
        {
            get { return Conexion.Consultar("select id, anio, valor from tbl_uvt order by anio"); }
        }
    }
}
