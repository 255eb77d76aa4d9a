/*
 * Helper methods of Program. Two of them make REST calls: one looks up a client by identification,
 * the other posts an amount and returns the service's valor text. A third fills a table of font
 * file names indexed 1 to 41, and the last encrypts a string with Triple DES under the key field.
 * Both REST methods build a fresh RestClient for each call and send it synchronously. They parse
 * the reply with Json.NET as dynamic, so a missing member only shows up at run time.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using RestSharp;
using Newtonsoft.Json;
using nomina;

namespace nomina
{
    public partial class Program
    {

        /// <summary>
        /// Sends a GET to url with identificacion appended exactly as given, with no separator
        /// added, so url must already end where the identification belongs. It turns the JSON
        /// resultado object into one line of text.
        /// </summary>
        public string sofecli(string url, string identificacion)
        {
            var client = new RestClient(url + identificacion);
            var request = new RestRequest(Method.GET);
            request.AddHeader("postman-token", "67ecfb9c-f1a5-ab26-b843-9c61e637ec45");
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("authorization", "Bearer <API_TOKEN>");
            request.AddHeader("accept", "application/json");
            request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
            IRestResponse response = client.Execute(request);

            string json = response.Content.ToString();
            // Deserializing without a type gives a JObject, so stuff.resultado is null when the
            // body has no resultado member; that is the case handled below.
            dynamic stuff = JsonConvert.DeserializeObject(json);
            dynamic resultado = stuff.resultado;
            string resultado_json= "";

            if(resultado == null)
            {
                resultado_json = "Cliente No registrado En SOFE";
            }
            else
            {
                // Builds pipe-separated key=value pairs in a fixed order; for example, documento
                // 123 and nombre A start the text as "documento=123|nombre=A|apellido=", and each
                // remaining field is appended the same way.
                resultado_json =  "documento=" + resultado.documento + "|nombre=" + resultado.nombre + "|apellido=" + 
                                  resultado.apellido + "|razon_social="+ resultado.razon_social + "|cant_trans_disponible=" + resultado.cant_trans_disponible;
            }

            return resultado_json;
        }
        /// <summary>
        /// Builds a new fuentes dictionary on every call, so calling it again never throws on
        /// duplicate keys. Keys 1 to 41 map to bare TrueType file names with no folder, so whoever
        /// opens a font must supply the directory.
        /// </summary>
        public void cargarfont()
        {
            fuentes = new Dictionary<int, string>();
            fuentes.Add(1, @"ANTQUAB.TTF");
            fuentes.Add(2, @"ANTQUABI.TTF");
            fuentes.Add(3, @"ANTQUAI.TTF");
            fuentes.Add(4, @"arial.ttf");
            fuentes.Add(5, @"arialbd.ttf");
            fuentes.Add(6, @"arialbi.ttf");
            fuentes.Add(7, @"ariali.ttf");
            fuentes.Add(8, @"ARIALN.TTF");
            fuentes.Add(9, @"ARIALNB.TTF");
            fuentes.Add(10, @"ARIALNBI.TTF");
            fuentes.Add(11, @"ARIALNI.TTF");
            fuentes.Add(12, @"ARIALUNI.TTF");
            fuentes.Add(13, @"bahnschrift.ttf");
            fuentes.Add(14, @"calibri.ttf");
            fuentes.Add(15, @"calibrib.ttf");
            fuentes.Add(16, @"cambriab.ttf");
            fuentes.Add(17, @"Candara.ttf");
            fuentes.Add(18, @"CENTURY.TTF");
            fuentes.Add(19, @"comic.ttf");
            fuentes.Add(20, @"consola.ttf");
            fuentes.Add(21, @"constan.ttf");
            fuentes.Add(22, @"corbel.ttf");
            fuentes.Add(23, @"cour.ttf");
            fuentes.Add(24, @"courbd.ttf");
            fuentes.Add(25, @"ebrima.ttf");
            fuentes.Add(26, @"framd.ttf");
            fuentes.Add(27, @"FREESCPT.TTF");
            fuentes.Add(28, @"Gabriola.ttf");
            fuentes.Add(29, @"gadugi.ttf");
            fuentes.Add(30, @"GARA.TTF");
            fuentes.Add(31, @"georgia.ttf");
            fuentes.Add(32, @"GOTHIC.TTF");
            fuentes.Add(33, @"himalaya.ttf");
            fuentes.Add(34, @"holomdl2.ttf");
            fuentes.Add(35, @"impact.ttf");
            fuentes.Add(36, @"pala.ttf");
            fuentes.Add(37, @"times.ttf");
            fuentes.Add(38, @"trebuc.ttf");
            fuentes.Add(39, @"verdana.ttf");
            fuentes.Add(40, @"webdings.ttf");
            fuentes.Add(41, @"wingding.ttf");
        }
        /// <summary>
        /// Encrypts cadena with Triple DES and returns Base64. The 3DES key is the 16-byte MD5 hash
        /// of the key field, which TripleDES uses as a two-key 3DES key.
        /// </summary>
        public string EncryptKey(string cadena)//String a encriptar
        {
            //Arreglo de bytes donde guardaremos la llave
            byte[] keyArray;
            //Arreglo de bytes donde guardaremos el texto
            //que vamos a encriptar
            byte[] Arreglo_a_Cifrar =
          System.Text.Encoding.UTF8.GetBytes(cadena);
            //Se utilizan las clases de encriptación
            //provistas por el Framework
            //Algoritmo MD5
            MD5CryptoServiceProvider hashmd5 =
          new MD5CryptoServiceProvider();
            //Se guarda la llave para que se le realice hashing
            keyArray = hashmd5.ComputeHash(
          System.Text.Encoding.UTF8.GetBytes(key));
            hashmd5.Clear();
            //Algoritmo 3DES
            TripleDESCryptoServiceProvider tdes =
          new TripleDESCryptoServiceProvider();
            //Se empieza con la transformación de la cadena
            tdes.Key = keyArray;
            // ECB with PKCS7 needs no IV and pads to the 8-byte block size. A 3-byte input becomes
            // one 8-byte block, which is 12 Base64 characters; an input of exactly 8 bytes gains a
            // full padding block, giving 16 bytes and 24 characters.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tdes.CreateEncryptor();
            //Arreglo de bytes donde se guarda la
            //cadena cifrada
            byte[] ArrayResultado = cTransform.TransformFinalBlock
          (Arreglo_a_Cifrar, 0, Arreglo_a_Cifrar.Length);
            // Decrypting needs the same key string, ECB mode and PKCS7 padding; changing any of
            // them makes previously stored values unreadable.
            tdes.Clear();
            //Se regresa el resultado en forma de una cadena
            return Convert.ToBase64String(ArrayResultado, 0,
          ArrayResultado.Length);
        }

        /// <summary>
        /// POSTs monto as the multipart form field numero and returns resultado.valor from the JSON
        /// reply. The reply must contain resultado, because there is no null check here and the
        /// dynamic access throws without it.
        /// </summary>
        public string montoletras(string url, string token, string monto)
        {
            string texto = "";
            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("postman-token", "ba977c22-a654-f79d-0d73-685190e839ba");
            request.AddHeader("cache-control", "no-cache");
            // Replace yields "Bearer " followed by the token; for example, token abc gives "Bearer
            // abc".
            request.AddHeader("authorization", "Bearer token".Replace("token", token));
            request.AddHeader("accept", "application/json");
            request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
            // The body is written by hand with the same boundary as the content-type header, and
            // its single "monto" placeholder is replaced, so monto 1500 sends numero=1500. The
            // boundary lines and the \r\n separators must stay exact for the multipart field to be
            // parsed.
            request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"numero\"\r\n\r\nmonto\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("monto", monto), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            string json = response.Content.ToString();
            dynamic stuff = JsonConvert.DeserializeObject(json);
            dynamic resultado = stuff.resultado;
            texto = resultado.valor;

            return texto;
        }
    }
}
