using System.Data;

namespace APPClass
{
    /// <summary>Novedades de nómina: los conceptos que se registran a los empleados y sus informes.</summary>
    public class Novedades
    {
        /// <summary>Los conceptos (id, alias) para las listas de selección.</summary>
        public DataTable getListaNovedades
        {
            get { return Conexion.Consultar("select id, alias from tbl_conceptos order by alias"); }
        }
    }
}
