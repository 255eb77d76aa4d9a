/*
 * Stamps text and images onto one page of an existing PDF to produce a new single-page PDF, and
 * posts a search for issued transactions to a remote service. writepdf reads font file names from
 * the shared fuentes map and takes parallel pipe-separated lists, where entry i of each list
 * describes the same text or image. transacciones_emitidas fills placeholders in a fixed multipart
 * body with its arguments, logs any failure and the reply text to files, and returns the reply.
 */
using System;
using RestSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Collections.Generic;
namespace nomina
{
    public partial class Program
    {
        /// <summary>
        /// Keys are the integers parsed from writepdf's ft entries; values are font file names
        /// looked up in the system Fonts folder. A key not present throws KeyNotFoundException.
        /// </summary>
        public Dictionary<int, string> fuentes;

        public void writepdf(string entrada,
            string salida,
            String texto,
            String ft,
            String at,
            String tx,
            String ty,
            String st,
            String imagen,
            String ix,
            String iy,
            int pagina)
        {
            // Runs before the text loop below, which reads fuentes.
            cargarfont();
            using (PdfReader reader = new PdfReader(entrada))
            {
                using (FileStream fs = new FileStream(salida, FileMode.Create, FileAccess.Write))
                {
                    // The size and rotation come from page 1 whatever pagina is, so the output
                    // page takes the first page's shape.
                    Document doc = new Document(reader.GetPageSizeWithRotation(1));
                    PdfWriter writer = PdfWriter.GetInstance(doc, fs);

                    doc.Open();
                    doc.NewPage();

                    // Get your page
                    PdfImportedPage page = writer.GetImportedPage(reader, pagina);
                    PdfContentByte cb = writer.DirectContent;

                    // Entry i of the text lists pairs with entry i of ft, at, tx, ty and st, and
                    // image entry i with ix and iy; a shorter list throws
                    // IndexOutOfRangeException, and a non-integer entry throws FormatException.
                    string[] arrft = ft.Split('|');
                    string[] arrtext = texto.Split('|');
                    string[] arrtx = tx.Split('|');
                    string[] arrat = at.Split('|');
                    string[] arrty = ty.Split('|');
                    string[] arrst = st.Split('|');
                    string[] arri = imagen.Split('|');
                    string[] arrix = ix.Split('|');
                    string[] arriy = iy.Split('|');

                    // "N/A" skips all text, though the lists were already split.
                    if (texto != "N/A")
                    {
                        cb.BeginText();

                        for (int i = 0; i < arrtext.Length; i++)
                        {
                            // Empty entries are skipped but i still advances, so "A||C" draws A
                            // and C with entries 0 and 2 of the other lists.
                            if (arrtext[i] != "")
                            {
                                string fuente = fuentes[Convert.ToInt32(arrft[i])];
                                string fuente1 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), fuente);
                                // IDENTITY_H permits any Unicode text; the font file is not
                                // embedded in the output.
                                BaseFont ffp = BaseFont.CreateFont(fuente1, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
                                // Size is parsed as an integer, so "10.5" throws.
                                cb.SetFontAndSize(ffp, Convert.ToInt32(arrst[i]));
                                // at is the iTextSharp alignment code (0 left, 1 center, 2 right)
                                // around point (tx, ty), drawn with no rotation.
                                cb.ShowTextAligned(Convert.ToInt32(arrat[i]), arrtext[i], Convert.ToInt32(arrtx[i]), Convert.ToInt32(arrty[i]), 0);
                            }
                        }
                        cb.EndText();
                    }
                    // The imported page is drawn whether or not there is text.
                    cb.AddTemplate(page, 0, 0);

                    if (imagen != "N/A")
                    {

                        for (int i = 0; i < arri.Length; i++)
                        {
                            if (arri[i] != "")
                            {
                                Image image = Image.GetInstance(arri[i]);
                                // Each image is drawn at half its native size.
                                image.ScalePercent(50.0f);
                                // Coordinates are in points from the page's lower-left corner.
                                image.SetAbsolutePosition(Convert.ToInt32(arrix[i]), Convert.ToInt32(arriy[i]));
                                doc.Add(image);
                            }
                        }//FIN DEL FOR
                    }
                    doc.Close();
                    writer.Close();
                }
            }
        }

        public string transacciones_emitidas(string documentoobligado, string token, string prefijo, string numero)
        {
            // Each call sends one POST and returns the raw reply body.
            var client = new RestClient(Servicio("https://servicios.belritro.com/api/nomina/transacciones_emitidas"));
            var request = new RestRequest(Method.POST);
            request.AddHeader("postman-token", "78d7df38-7506-c3d3-5f03-7b074916d39a");
            request.AddHeader("cache-control", "no-cache");
            // Yields "Bearer " followed by the token.
            request.AddHeader("authorization", "Bearer token".Replace("token", token));
            request.AddHeader("accept", "application/json");
            request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
            // Replace is case-sensitive, so only the value placeholders change: "PREFIJO" but not
            // the key "prefijo", and "numerodocumento" but not "numero_documento". The search asks
            // for the first 100 rows, offset 0, ascending, in the production environment.
            request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"offset\"\r\n\r\n0\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"cantidad_filas_por_consulta\"\r\n\r\n100\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"ordenado_por\"\r\n\r\nfc\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"opcion_busqueda\"\r\n\r\n{\n\t\"fecha_recepcion_desde\": \"\",\n\t\"fecha_recepcion_hasta\": \"\",\n\t\"fecha_documento_desde\": \"\",\n\t\"fecha_documento_hasta\": \"\",\n\t\"tipo_factura_electronica\": \"\",\n\t\"entorno\": \"PRODUCCION\",\n\t\"tipo_documento\": \"\",\n\t\"numero_documento\": \"numerodocumento\",\n\t\"uniqid\": \"\",\n\t\"prefijo\": \"PREFIJO\"\n}\n\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"tipo_orden\"\r\n\r\nASC\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("documentoobligado",documentoobligado).Replace("PREFIJO",prefijo).Replace("numerodocumento", numero), ParameterType.RequestBody);
            IRestResponse response = null;
            string respuesta = "";
            try
            {
                response = client.Execute(request);
                respuesta = response.Content.ToString();
            }
            catch (Exception e)
            {
                // On any exception the error is appended to this file in the working directory,
                // and respuesta stays empty.
                string path = "ErrorDll.json";
                using (StreamWriter sw = new StreamWriter(path, true))
                {
                    sw.WriteLine(e);
                }
                Console.WriteLine("{0} Exception caught.", e);
            }
            // Every call appends the reply, or an empty line after an error, to res.txt.
            using (StreamWriter sw = new StreamWriter("res.txt", true))
            {
                sw.WriteLine(respuesta);
            }
            return respuesta;
        }


    }
}
