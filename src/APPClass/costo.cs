using System;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>Centros de costo (tabla tbl_centros_costo) y los centros de contabilidad a los que se asignan.</summary>
    public class costo
    {
        public int iID;
        public string snombre = "";
        public bool bRiesgos;
        public bool bParafiscales;
        public bool bSeguridadSocial;
        public bool bPension;
        public bool bHonorarios;
        public bool bRetefuente;
        /// <summary>Fracción: 0.035 es 3,5 %.</summary>
        public float porcentaje_retefuente;
        /// <summary>Código del centro de contabilidad (tbl_centros_contabilidad.codigo).</summary>
        public string cc = "";
        public bool PagoPensionados;

        /// <summary>Los centros con sus días (columna dias, editable), llenada por dtCentrosDias.</summary>
        public DataTable centros;

        /// <summary>Los centros con todos sus parámetros, en la tabla 0.</summary>
        public DataSet getListaCostoParametros
        {
            get
            {
                return Conexion.Llenar(new DataSet(), "costo",
                    "select id, nombre, riesgos, parafiscales, seguridad_social, pension, honorarios, retefuente, porcentaje_retefuente, " +
                    "concepto_retefuente, cc, pensionados from tbl_centros_costo order by nombre");
            }
        }

        /// <summary>Los centros (id, nombre), en la tabla 0.</summary>
        public DataSet getDsCosto
        {
            get { return Conexion.Llenar(new DataSet(), "costo", "select id, nombre from tbl_centros_costo order by nombre"); }
        }

        /// <summary>Los centros de contabilidad (codigo, nombre).</summary>
        public DataTable dtCentrosContabilidad
        {
            get { return Conexion.Consultar("select codigo, nombre from tbl_centros_contabilidad order by codigo"); }
        }

        /// <summary>Llena centros con id, nombre y la columna dias en 0 para que la escriba quien llama.</summary>
        public void dtCentrosDias()
        {
            centros = Conexion.Consultar("select id, nombre, 0 as dias from tbl_centros_costo order by nombre");
        }

        /// <summary>
        /// Dice si ya hay un centro con el nombre de snombre; si lo hay deja su id en iID, de modo
        /// que ActualizarCosto reemplace ese registro.
        /// </summary>
        public bool ComprobarExistencia()
        {
            object id = Conexion.Escalar("select id from tbl_centros_costo where nombre = @nombre order by id limit 1", new NpgsqlParameter("nombre", snombre ?? ""));
            if (id == null)
                return false;
            iID = Convert.ToInt32(id);
            return true;
        }

        public void InsertarCosto()
        {
            Conexion.Ejecutar(
                "insert into tbl_centros_costo (nombre, riesgos, parafiscales, seguridad_social, pension, honorarios, retefuente, porcentaje_retefuente, cc, pensionados) " +
                "values (@nombre, @riesgos, @parafiscales, @seguridad_social, @pension, @honorarios, @retefuente, @porcentaje_retefuente, @cc, @pensionados)",
                Parametros());
        }

        /// <summary>Reemplaza los datos del centro con id iID.</summary>
        public void ActualizarCosto()
        {
            Conexion.Ejecutar(
                "update tbl_centros_costo set nombre = @nombre, riesgos = @riesgos, parafiscales = @parafiscales, seguridad_social = @seguridad_social, " +
                "pension = @pension, honorarios = @honorarios, retefuente = @retefuente, porcentaje_retefuente = @porcentaje_retefuente, cc = @cc, " +
                "pensionados = @pensionados where id = @id",
                Parametros());
        }

        /// <summary>Borra el centro con id iID.</summary>
        public void EliminarCosto()
        {
            Conexion.Ejecutar("delete from tbl_centros_costo where id = @id", new NpgsqlParameter("id", iID));
        }

        NpgsqlParameter[] Parametros()
        {
            return new NpgsqlParameter[] {
                new NpgsqlParameter("nombre", snombre ?? ""),
                new NpgsqlParameter("riesgos", bRiesgos),
                new NpgsqlParameter("parafiscales", bParafiscales),
                new NpgsqlParameter("seguridad_social", bSeguridadSocial),
                new NpgsqlParameter("pension", bPension),
                new NpgsqlParameter("honorarios", bHonorarios),
                new NpgsqlParameter("retefuente", bRetefuente),
                new NpgsqlParameter("porcentaje_retefuente", (decimal)porcentaje_retefuente),
                new NpgsqlParameter("cc", string.IsNullOrEmpty(cc) ? (object)DBNull.Value : cc),
                new NpgsqlParameter("pensionados", PagoPensionados),
                new NpgsqlParameter("id", iID) };
        }
    }
}
