using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Humanizer;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Los cheques del neto a pagar (devengos menos deducciones del periodo abierto) de los empleados, con
    /// la forma de dsCheque: parametros (la leyenda), cheque (beneficiario, valor, fecha) y
    /// movimiento_docu (el valor en letras), relacionadas por codigo.
    /// </summary>
    public class cheque
    {
        List<string> codigos;
        DateTime fecha;
        string leyenda;

        public cheque(List<string> codigos, DateTime fecha, string leyenda)
        {
            this.codigos = codigos;
            this.fecha = fecha;
            this.leyenda = leyenda;
        }

        /// <summary>Un cheque por cada empleado que tiene movimientos en el periodo abierto.</summary>
        public DataSet getCheque
        {
            get
            {
                DataSet ds = new DataSet("dsCheque");
                DataTable parametros = ds.Tables.Add("parametros");
                parametros.Columns.Add("codigo", typeof(string));
                parametros.Columns.Add("leyenda", typeof(string));
                DataTable cheques = ds.Tables.Add("cheque");
                cheques.Columns.Add("codigo", typeof(string));
                cheques.Columns.Add("nombre", typeof(string));
                cheques.Columns.Add("valor", typeof(decimal));
                // rptCheque corta la fecha impresa por posiciones: año 0-3, mes 5-6 y día 8-9.
                cheques.Columns.Add("fecha", typeof(string));
                DataTable movimiento = ds.Tables.Add("movimiento_docu");
                movimiento.Columns.Add("codigo", typeof(string));
                movimiento.Columns.Add("monto_escrito", typeof(string));
                ds.Relations.Add("parametros_cheque", parametros.Columns["codigo"], cheques.Columns["codigo"], false);
                ds.Relations.Add("cheque_movimiento_docu", cheques.Columns["codigo"], movimiento.Columns["codigo"], false);

                Periodos ePeriodos = new Periodos();
                ePeriodos.getDatosPeriodoActual();
                DataTable dt = Conexion.Consultar(
                    "select p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, " +
                    "sum(case when n.tipo_id = 2 then -n.valor else n.valor end) as valor " +
                    "from tbl_nomina n join tbl_personal p on p.codigo = n.codigo " +
                    "where n.periodo_id = @periodo and n.codigo = any(@codigos) group by p.codigo, p.nombre, p.apellido order by 2",
                    new NpgsqlParameter("periodo", ePeriodos.iID), new NpgsqlParameter("codigos", codigos.ToArray()));
                foreach (DataRow r in dt.Rows)
                {
                    decimal valor = Convert.ToDecimal(r["valor"]);
                    parametros.Rows.Add(r["codigo"], leyenda);
                    cheques.Rows.Add(r["codigo"], r["nombre"], valor, fecha.ToString("yyyy-MM-dd"));
                    movimiento.Rows.Add(r["codigo"], EnLetras(valor));
                }
                return ds;
            }
        }

        /// <summary>El valor en letras, como "UN MILLÓN DE PESOS CON CERO" (los centavos también en letras).</summary>
        static string EnLetras(decimal valor)
        {
            CultureInfo es = new CultureInfo("es");
            long entero = (long)Math.Truncate(Math.Abs(valor));
            int centavos = (int)((Math.Abs(valor) - entero) * 100);
            string letras = entero.ToWords(es);
            if (letras.EndsWith("millón") || letras.EndsWith("millones"))
                letras += " de";
            return (letras + " pesos con " + centavos.ToWords(es)).ToUpper(es);
        }
    }
}
