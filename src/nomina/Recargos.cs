/*
 * Holds four string properties for one recargo; none is parsed, computed or validated.
 */
namespace nomina
{
    class Recargos
    {
        public string nombre_recargo { get; set; }
        public string porcentaje_recargo { get; set; }
        public string valor_base_calculo_recargo { get; set; }
        public string valor_total_recargo { get; set; }
    }

}
