using System;
using System.IO;

namespace APPClass
{
    /// <summary>
    /// Ubica los archivos de diseño de los informes (.repx) en la carpeta Reportes junto al programa.
    /// ExisteReporte recuerda en getPath la ruta del archivo que buscó.
    /// </summary>
    public class ArchivosReportes
    {
        string sPath = "";

        /// <summary>La carpeta de los archivos de diseño (se crea si no existe).</summary>
        public static string Carpeta
        {
            get { return Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reportes")).FullName; }
        }

        /// <summary>Dice si el archivo de diseño existe en la carpeta de informes y deja su ruta en getPath.</summary>
        public bool ExisteReporte(string archivo)
        {
            sPath = Path.Combine(Carpeta, archivo);
            return File.Exists(sPath);
        }

        /// <summary>La ruta del archivo de la última llamada a ExisteReporte.</summary>
        public string getPath
        {
            get { return sPath; }
        }
    }
}
