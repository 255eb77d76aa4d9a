using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>Totales de la nómina de un periodo y la prenómina, de los empleados de los centros de costo dados.</summary>
    public class InformeTotal
    {
        readonly int periodoId;
        readonly int[] centros;

        /// <param name="periodoId">El periodo; 0 es el periodo abierto.</param>
        /// <param name="centros">Los ids de los centros de costo.</param>
        public InformeTotal(int periodoId, List<string> centros)
        {
            if (periodoId == 0)
            {
                Periodos p = new Periodos();
                p.getDatosPeriodoActual();
                periodoId = p.iID;
            }
            this.periodoId = periodoId;
            this.centros = (centros ?? new List<string>()).Select(int.Parse).ToArray();
        }

        /// <summary>
        /// La tabla "periodo" (descripcion del periodo y empleados, cuántos tienen movimientos) y la tabla
        /// "conceptos" (concepto, tipo_id, empleados, cantidad, devengos, deducidos): el total de cada concepto
        /// en el periodo, primero los devengos.
        /// </summary>
        public DataSet getInformeTotal()
        {
            DataSet ds = Periodo();
            return Conexion.Llenar(ds, "conceptos",
                "select coalesce(k.nombre, '') as concepto, n.tipo_id, count(distinct n.codigo) as empleados, sum(n.cantidad) as cantidad, " +
                "sum(case when n.tipo_id = 1 then n.valor else 0 end) as devengos, sum(case when n.tipo_id = 2 then n.valor else 0 end) as deducidos " +
                "from tbl_nomina n join tbl_personal e on e.codigo = n.codigo left join tbl_conceptos k on k.id = n.concepto_id " +
                "where n.periodo_id = @periodo and e.centro = any(@centros) group by k.id, n.tipo_id order by n.tipo_id, k.nombre",
                Parametros());
        }

        /// <summary>
        /// La prenómina del periodo: la tabla "periodo", la tabla "personal" (codigo, nombre, centro, sueldo,
        /// devengos, deducidos, neto) con los empleados activos de los centros, y la tabla "movimientos" (codigo,
        /// concepto, cantidad, devengos, deducidos) de cada uno, unidas por la relación personal_movimientos.
        /// </summary>
        public DataSet getPrenomina()
        {
            DataSet ds = Periodo();
            Conexion.Llenar(ds, "personal",
                "select e.codigo, trim(coalesce(e.nombre, '') || ' ' || coalesce(e.apellido, '')) as nombre, coalesce(c.nombre, '') as centro, " +
                "coalesce(e.sueldo, 0) as sueldo, coalesce(sum(n.valor) filter (where n.tipo_id = 1), 0) as devengos, " +
                "coalesce(sum(n.valor) filter (where n.tipo_id = 2), 0) as deducidos, " +
                "coalesce(sum(n.valor) filter (where n.tipo_id = 1), 0) - coalesce(sum(n.valor) filter (where n.tipo_id = 2), 0) as neto " +
                "from tbl_personal e left join tbl_centros_costo c on c.id = e.centro " +
                "left join tbl_nomina n on n.codigo = e.codigo and n.periodo_id = @periodo " +
                "where e.activo and e.centro = any(@centros) group by e.codigo, c.id order by c.nombre, e.apellido, e.nombre",
                Parametros());
            Conexion.Llenar(ds, "movimientos",
                "select n.codigo, coalesce(k.nombre, '') as concepto, n.cantidad, case when n.tipo_id = 1 then n.valor else 0 end as devengos, " +
                "case when n.tipo_id = 2 then n.valor else 0 end as deducidos " +
                "from tbl_nomina n join tbl_personal e on e.codigo = n.codigo left join tbl_conceptos k on k.id = n.concepto_id " +
                "where n.periodo_id = @periodo and e.activo and e.centro = any(@centros) order by n.codigo, n.tipo_id, k.nombre",
                Parametros());
            ds.Relations.Add("personal_movimientos", ds.Tables["personal"].Columns["codigo"], ds.Tables["movimientos"].Columns["codigo"]);
            return ds;
        }

        NpgsqlParameter[] Parametros()
        {
            return new[] { new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("centros", centros) };
        }

        /// <summary>La tabla "periodo": descripcion ("ENERO 2031 - PERIODO 1 DEL 01/01/2031 AL 31/01/2031") y empleados.</summary>
        DataSet Periodo()
        {
            return Conexion.Llenar(new DataSet(), "periodo",
                "select (array['ENERO','FEBRERO','MARZO','ABRIL','MAYO','JUNIO','JULIO','AGOSTO','SEPTIEMBRE','OCTUBRE','NOVIEMBRE','DICIEMBRE'])[p.mes] " +
                "|| ' ' || p.anio || ' - PERIODO ' || p.periodo || coalesce(' DEL ' || to_char(p.fecha_inicial, 'DD/MM/YYYY') || ' AL ' || " +
                "to_char(p.fecha_final, 'DD/MM/YYYY'), '') as descripcion, " +
                "(select count(distinct n.codigo) from tbl_nomina n join tbl_personal e on e.codigo = n.codigo " +
                "where n.periodo_id = p.id and e.centro = any(@centros)) as empleados from tbl_periodos p where p.id = @periodo",
                Parametros());
        }
    }
}
