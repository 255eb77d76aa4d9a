using System.Data;

namespace Nomina.Datasets
{
	/// <summary>
	/// The data rtpDevengosDeducilosLineal binds in its page header: the entity's name, NIT and logo.
	/// </summary>
	public class dsParametros : DataSet
	{
		public dsParametros()
		{
			DataSetName = "dsParametros";
			DataTable parametros = Tables.Add("Parametros");
			parametros.Columns.Add("nit", typeof(string));
			parametros.Columns.Add("nombre_entidad", typeof(string));
			parametros.Columns.Add("logo1", typeof(byte[]));
		}
	}
}
