/*
 * Reads a JSON document from a file, posts it with the issuer's document number as a hand-built
 * multipart form body, and returns the raw response text. Alongside that, issuer data is queried
 * by document number, and a bearer token is extracted from the JSON returned by consulta_obligado.
 * Each request sets the multipart text as the request body, with the content type given as the
 * parameter name.
 */
using iTextSharp.text.pdf;
using System;
using System.IO;
using RestSharp;
using iTextSharp.text;
using Newtonsoft.Json;

namespace nomina
{
    public partial class Program
    {

        /// <summary>
        /// The file named by archivo is read from the current working directory and sent as the
        /// "data" part. The response body is returned, or "" if the request or reading its content
        /// throws.
        /// </summary>
        public String procesar_json(string urlp, string token, string testid, string documento_obligado, string archivo)
        {
            // The path is joined with a backslash, so archivo is taken as relative to the working
            // directory in Windows form.
            string fileName = System.IO.Directory.GetCurrentDirectory() + "\\" + archivo;
            string json = System.IO.File.ReadAllText(fileName);
            string responsestring = "";

            var client = new RestClient(urlp);
            var request = new RestRequest(Method.POST);
            request.AddHeader("accept", "application/json");
            request.AddHeader("authorization", " Bearer " + token);
            // Both placeholder names are replaced in order, so a JSON document containing the text
            // "documentoobligado" would have it replaced by the issuer's document number too.
            // Only an empty testid leaves out the testSetId part; any other value, including
            // whitespace, is sent as the test set.
            if (testid == "")
            {
                // The JSON text replaces the "factura" placeholder before the document-number
                // replacement runs over the whole body, including the inserted JSON.
                request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"data\"\r\n\r\nfactura\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("factura", json).Replace("documentoobligado", documento_obligado), ParameterType.RequestBody);
            }
            else
            {
                // The test-set body adds the testSetId part before the closing boundary.
                request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"data\"\r\n\r\nfactura\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"testSetId\"\r\n\r\nTESTID\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("factura", json).Replace("documentoobligado", documento_obligado).Replace("TESTID", testid), ParameterType.RequestBody);
            }

            IRestResponse response;
            try
            {
                // Reading Content sits inside the try, so a failure there is also logged and
                // leaves responsestring as "".
                response = client.Execute(request);
                responsestring = response.Content.ToString();
            }
            catch (Exception e)
            {
                // Exceptions are appended to ErrorDll.json in the working directory and also
                // printed to the console.
                string sFilePath = "ErrorDll.json";
                using (StreamWriter outputFile = new StreamWriter(sFilePath, true))
                {
                    outputFile.WriteLine(e);
                }
                Console.WriteLine("{0} Exception caught.", e);
            }
            // The JSON that was sent is appended to json.json after every call, whether the
            // request succeeded or failed.
            using (StreamWriter outputFile = new StreamWriter("json.json", true))
            {
                outputFile.WriteLine(json);
            }
            
            return responsestring;
        }


        /// <summary>
        /// Posts nit as the documento_obligado part to the address returned by Servicio and returns
        /// the raw body. Unlike procesar_json, exceptions from Execute are not caught here.
        /// </summary>
        public String datos_obligados(string token, string nit)
        {
            string respuesta = "";
            // Placeholder replacement gives "Bearer " plus the token, so a token "abc" becomes
            // "Bearer abc".
            String s = "Bearer token_obligado".Replace("token_obligado", token);
            var client = new RestClient(Servicio("https://servicios.afacturar.com/api/v2/datos_obligado"));
            var request = new RestRequest(Method.POST);
            request.AddHeader("postman-token", "fe61cd9b-afa1-3980-c23a-7dcf82fa639d");
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("authorization", s);
            request.AddHeader("accept", "application/json");
            request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
            request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\nOBLIGADO\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("OBLIGADO", nit), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            respuesta = response.Content.ToString();
            return respuesta;
        }

        
        /// <summary>
        /// Returns resultado.token only when the parsed cod_error equals "0"; any other code leaves
        /// the result as "".
        /// </summary>
        public String gettoken(string obligado, string clave)
        {
            String token = "";
            String x = consulta_obligado(obligado, clave);
            dynamic data = JsonConvert.DeserializeObject(x);
            if (data.cod_error == "0")
            {
                token= data.resultado.token;
            }
            return token;
        }

    }
}
