using System;
using System.Data;
using Npgsql;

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

        /// <summary>
        /// Los parámetros de retención del empleado: tablas PagosLaborales, RentasExentas y Deducciones
        /// (id, concepto, valor; Deducciones también tope_uvt), una fila por concepto de
        /// tbl_retefuente_conceptos con el id de su fila en tbl_retefuente_empleado (se crean en 0 las
        /// que falten), y DeclaracionesAnteriores (id, vigencia, valor).
        /// </summary>
        public DataSet getParametrosEmpleado(string codigo)
        {
            NpgsqlParameter pCodigo = new NpgsqlParameter("codigo", codigo ?? "");
            Conexion.Ejecutar(
                "insert into tbl_retefuente_empleado (codigo, concepto_id) select @codigo, c.id from tbl_retefuente_conceptos c " +
                "where exists (select 1 from tbl_personal where codigo = @codigo) " +
                "and not exists (select 1 from tbl_retefuente_empleado e where e.codigo = @codigo and e.concepto_id = c.id)",
                pCodigo);
            DataSet ds = new DataSet();
            string sql = "select e.id, c.concepto, e.valor, c.tope_uvt from tbl_retefuente_empleado e join tbl_retefuente_conceptos c on c.id = e.concepto_id " +
                "where e.codigo = @codigo and c.tipo = @tipo order by c.id";
            Conexion.Llenar(ds, "PagosLaborales", sql, new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("tipo", PagoLaboral));
            Conexion.Llenar(ds, "RentasExentas", sql, new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("tipo", RentaExenta));
            Conexion.Llenar(ds, "Deducciones", sql, new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("tipo", Deduccion));
            Conexion.Llenar(ds, "DeclaracionesAnteriores", "select id, vigencia, valor from tbl_retefuente_declaraciones where codigo = @codigo order by vigencia",
                new NpgsqlParameter("codigo", codigo ?? ""));
            return ds;
        }

        // Tipos de concepto de tbl_retefuente_conceptos.
        const string PagoLaboral = "P", RentaExenta = "R", Deduccion = "D";

        public void AgregarPagoLaboral(int id, decimal valor)
        {
            GuardarValor(id, valor, PagoLaboral);
        }

        public void AgregarRentaExenta(int id, decimal valor)
        {
            GuardarValor(id, valor, RentaExenta);
        }

        public void AgregarDeduccion(int id, decimal valor)
        {
            GuardarValor(id, valor, Deduccion);
        }

        /// <summary>Guarda el valor de la fila id de tbl_retefuente_empleado si su concepto es del tipo dado.</summary>
        void GuardarValor(int id, decimal valor, string tipo)
        {
            Conexion.Ejecutar(
                "update tbl_retefuente_empleado set valor = @valor where id = @id " +
                "and concepto_id in (select id from tbl_retefuente_conceptos where tipo = @tipo)",
                new NpgsqlParameter("valor", valor), new NpgsqlParameter("id", id), new NpgsqlParameter("tipo", tipo));
        }

        /// <summary>Agrega la declaración de renta de la vigencia (año) al empleado; un valor vacío se guarda en 0.</summary>
        public void AgregarDeclaracion(string codigo, object vigencia, object valor)
        {
            Conexion.Ejecutar("insert into tbl_retefuente_declaraciones (codigo, vigencia, valor) values (@codigo, @vigencia, @valor)",
                new NpgsqlParameter("codigo", codigo ?? ""), Vigencia(vigencia), new NpgsqlParameter("valor", Valor(valor)));
        }

        public void EditarDeclaracion(object id, object vigencia, object valor)
        {
            Conexion.Ejecutar("update tbl_retefuente_declaraciones set vigencia = @vigencia, valor = @valor where id = @id",
                new NpgsqlParameter("id", Convert.ToInt32(id)), Vigencia(vigencia), new NpgsqlParameter("valor", Valor(valor)));
        }

        public void EliminarDeclaracion(object id)
        {
            Conexion.Ejecutar("delete from tbl_retefuente_declaraciones where id = @id", new NpgsqlParameter("id", Convert.ToInt32(id)));
        }

        // La vigencia es un año; vacía se guarda nula.
        static NpgsqlParameter Vigencia(object vigencia)
        {
            return new NpgsqlParameter("vigencia", NpgsqlTypes.NpgsqlDbType.Integer)
            {
                Value = vigencia == null || vigencia is DBNull || vigencia.ToString().Trim() == "" ? (object)DBNull.Value : Convert.ToInt32(vigencia)
            };
        }

        static decimal Valor(object valor)
        {
            return valor == null || valor is DBNull || valor.ToString().Trim() == "" ? 0 : Convert.ToDecimal(valor);
        }
    }
}
