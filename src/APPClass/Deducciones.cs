using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>Resumen de conceptos por periodo (frmConceptosPeriodo, rptConceptoPeriodo).</summary>
    public class Deducciones
    {
        /// <summary>Los conceptos para elegir (id, alias, pasivo: la cuenta del pasivo del concepto).</summary>
        public DataTable getDeducciones
        {
            get
            {
                return Conexion.Consultar(
                    "select id, coalesce(nullif(alias, ''), nombre) as alias, coalesce(cuenta_pasivo, '') as pasivo from tbl_conceptos order by 2");
            }
        }

        /// <summary>
        /// Los movimientos de los conceptos en los periodos, de los empleados de los centros de costo
        /// (id separados por comas): "conceptos" (concepto_id, concepto, tipo y los totales de cantidad y
        /// valor) y sus "movimientos" por empleado y periodo (concepto_id, codigo, nombre, periodo,
        /// cantidad, valor). Sin periodos, conceptos o centros no hay informe: lanza ArgumentException.
        /// </summary>
        public DataSet getConceptosXPeriodo(List<int> periodos, List<int> conceptos, string centros)
        {
            int[] idCentros = Novedades.Ids(centros);
            if (periodos.Count == 0 || conceptos.Count == 0 || idCentros.Length == 0)
                throw new ArgumentException("Faltan periodos, conceptos o centros de costo.");
            Func<NpgsqlParameter[]> parametros = () => new NpgsqlParameter[] {
                new NpgsqlParameter("periodos", periodos.ToArray()), new NpgsqlParameter("conceptos", conceptos.ToArray()),
                new NpgsqlParameter("centros", idCentros) };
            // Los movimientos elegidos, con la tabla que cada consulta une además.
            Func<string, string> movimientos = union =>
                "from tbl_nomina n join tbl_personal p on p.codigo = n.codigo join tbl_conceptos c on c.id = n.concepto_id " + union +
                " where n.periodo_id = any(@periodos) and n.concepto_id = any(@conceptos) and p.centro = any(@centros) ";
            DataSet ds = new DataSet();
            Conexion.Llenar(ds, "conceptos",
                "select c.id as concepto_id, coalesce(nullif(c.alias, ''), c.nombre) as concepto, coalesce(t.nombre, 'DEVENGO') as tipo, " +
                "sum(n.cantidad) as cantidad, sum(n.valor) as valor " + movimientos("left join tbl_tipos_concepto t on t.id = c.tipo_concepto") +
                "group by c.id, t.nombre order by 2", parametros());
            Conexion.Llenar(ds, "movimientos",
                "select n.concepto_id, p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, e.anio, e.mes, e.periodo as numero, " +
                "sum(n.cantidad) as cantidad, sum(n.valor) as valor " + movimientos("join tbl_periodos e on e.id = n.periodo_id") +
                "group by n.concepto_id, p.codigo, e.id order by 3, 2, e.anio, e.mes, e.periodo", parametros());
            DataTable detalle = ds.Tables["movimientos"];
            detalle.Columns.Add("periodo", typeof(string));
            foreach (DataRow r in detalle.Rows)
                r["periodo"] = new Periodos().getNombreMes(Convert.ToInt32(r["mes"])) + " " + r["anio"] + " - " + r["numero"];
            ds.Relations.Add("conceptos_movimientos", ds.Tables["conceptos"].Columns["concepto_id"], detalle.Columns["concepto_id"], false);
            return ds;
        }
    }
}
