using System.Data;

namespace Nomina.Datasets
{
	/// <summary>
	/// The data rptCheque binds: one "parametros" row per cheque with its legend, the payee and amount in
	/// "cheque", and the amount in words in "movimiento_docu", joined by codigo. The report prints one cheque
	/// for each parametros row and reads the other two tables through the relations.
	/// </summary>
	public class dsCheque : DataSet
	{
		public dsCheque()
		{
			DataSetName = "dsCheque";
			DataTable parametros = Tables.Add("parametros");
			parametros.Columns.Add("codigo", typeof(string));
			parametros.Columns.Add("leyenda", typeof(string));
			DataTable cheque = Tables.Add("cheque");
			cheque.Columns.Add("codigo", typeof(string));
			cheque.Columns.Add("nombre", typeof(string));
			cheque.Columns.Add("valor", typeof(decimal));
			// Text such as "2015-08-14": xrFecha_BeforePrint takes the year, month and day digits from
			// positions 0-3, 5-6 and 8-9 of the printed text, and a text ignores the {0:yyyy} formats.
			cheque.Columns.Add("fecha", typeof(string));
			DataTable movimiento = Tables.Add("movimiento_docu");
			movimiento.Columns.Add("codigo", typeof(string));
			movimiento.Columns.Add("monto_escrito", typeof(string));
			Relations.Add("parametros_cheque", parametros.Columns["codigo"], cheque.Columns["codigo"], false);
			Relations.Add("cheque_movimiento_docu", cheque.Columns["codigo"], movimiento.Columns["codigo"], false);
		}
	}
}
