using System.Data;

namespace APPClass
{
    /// <summary>Retención en la fuente por ingresos laborales.</summary>
    public class Retefuente
    {
        /// <summary>
        /// La tabla de retención (tbl_retefuente_instrucciones): rangos en UVT desde/hasta (hasta
        /// vacío es "en adelante"), la tarifa marginal como fracción y la instrucción de cálculo.
        /// </summary>
        public DataTable getDtInstruccionesRetefuente
        {
            get { return Conexion.Consultar("select id, desde, hasta, tarifa, instruccion from tbl_retefuente_instrucciones order by desde"); }
        }
    }
}
