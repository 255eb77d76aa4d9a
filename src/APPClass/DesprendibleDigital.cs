using System.IO;

namespace APPClass
{
    /// <summary>Un correo con el desprendible de pago de un empleado (el PDF en Desprendible).</summary>
    public class DesprendibleDigital
    {
        public string Email { get; set; }
        public string Asunto { get; set; }
        public string Mensaje { get; set; }
        public string NombreDestinatario { get; set; }
        public MemoryStream Desprendible { get; set; }
    }
}
