namespace nomina
{
    /// <summary>
    /// Internal; every field, dates and timings included, is a string defaulting to null.
    /// </summary>
    class Registro
    {
        public string fc { get; set; }
        public string ip { get; set; }
        public string milseg_ejecucion { get; set; }
        public string tipo_documento { get; set; }
        public string uniqid { get; set; }
        public string prefijo { get; set; }
        public string numero_documento { get; set; }
        public string fecha_documento { get; set; }
        /// <summary>
        /// URLs are kept as text; no format is checked.
        /// </summary>
        public string url_representacion_xml { get; set; }
        public string url_representacion_pdf { get; set; }
        public string url_representacion_qr_svg { get; set; }
        public string trabajador_documento { get; set; }
        public string trabajador_nombre { get; set; }
        public string trabajador_correo { get; set; }
        public string cune { get; set; }
    }

}
