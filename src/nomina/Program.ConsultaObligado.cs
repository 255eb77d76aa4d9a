/*
 * Sends two multipart POST requests through RestSharp and returns each response body as raw text,
 * without parsing it. Each body is one hand-written string in which placeholder words are replaced
 * with the caller's values. Both methods build their client from the address that Servicio
 * returns, and they share no state.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;

namespace nomina {
    public partial class Program {
        public string consulta_obligado(string obligado, string pass) {
            string retorno = "";
            var client = new RestClient(Servicio("https://servicios.afacturar.com/api/token_obligado"));
            var request = new RestRequest(Method.POST);
            request.AddHeader("postman-token", "34328e5f-59ae-a7cd-5e4b-9251519c6cdf");
            request.AddHeader("cache-control", "no-cache");
            // The boundary in this header must match the one written into the body below, or the
            // server cannot split the form fields.
            request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
            // NIT appears twice in the template, so the obligado value fills both
            // documento_obligado and usuario. For example, "900123" goes into each field, and pass
            // fills contrasena.
            request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\nNIT\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"usuario\"\r\n\r\nNIT\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"contrasena\"\r\n\r\nPASSWORD\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("NIT", obligado).Replace("PASSWORD", pass), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            retorno = response.Content.ToString();
            return retorno;
        }
        public string genpdf(string identificacion) {
            string retorno = "";
            // Posts to the same address as consulta_obligado, but sends only identificacion, as
            // the uniqid field. It also adds bearer authorization and JSON accept headers.
            var client = new RestClient(Servicio("https://servicios.afacturar.com/api/token_obligado"));
            var request = new RestRequest(Method.POST);
            request.AddHeader("Postman-Token", "8390bb7a-ebb9-4553-bc88-a4b166a5568f");
            request.AddHeader("postman-token", "20161747-e882-48ed-712d-a7c8d175ca3f");
            request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
            request.AddHeader("cache-control", "no-cache,no-cache");
            request.AddHeader("authorization", "Bearer YOUR_ACCESS_TOKEN");
            request.AddHeader("accept", "application/json");
            // The closing boundary ends with two extra dashes, which marks the end of the form.
            request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"uniqid\"\r\n\r\nIDENTIFICACION\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("IDENTIFICACION", identificacion), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            retorno = response.Content.ToString();
            return retorno;
        }
    }
}
