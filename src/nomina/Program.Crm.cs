/*
 * Looks up a company in a remote CRM by posting its identification as a multipart form field. It
 * then flattens the returned resultado record into a pipe-separated "key=value" string, or returns
 * a fixed not-registered message when no record comes back.
 */
using System;
using System.Dynamic;

using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace nomina
{
	public partial class Program
	{ 
		
		 public  string crmcli(string url,string identificacion )
		{
			string resultado=null;
			var client = new RestClient(url);
			var request = new RestRequest(Method.POST);
			request.AddHeader("postman-token", "a3d2f9c6-0657-8a41-cd0b-68355a5ec73b");
			request.AddHeader("cache-control", "no-cache");
			request.AddHeader("content-type", "multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW");
			 

			
			// The body is a hand-built multipart payload whose boundary must match the one
			// declared in the content-type header. The NIT placeholder is replaced with
			// identificacion before sending.
			request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"identificacion_empresa\"\r\n\r\nNIT\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("NIT",identificacion), ParameterType.RequestBody);
			IRestResponse response = client.Execute(request);
			
			string o = response.Content.ToString();
			// Cuts the content at the first "}}" so that only the leading JSON object is parsed.
			// When "}}" is absent (an empty or non-JSON reply), nueva is a lone "{".
			string nueva = o.IndexOf("}}") < 0 ? "{" : o.Substring(0, o.IndexOf("}}")+2);
			if(nueva!= "{"){
				dynamic data = JsonConvert.DeserializeObject(nueva);
				// A parsed reply whose resultado is null gets the same not-registered message as a
				// reply with no "}}".
				if(data.resultado!= null)
				{
					 
				// Fields are concatenated in a fixed order, and each keeps its "name=" prefix
				// whatever value comes back.
				resultado= "codigo="+data.resultado.codigo + "|nombre="+data.resultado.nombre + "|documento="+data.resultado.documento + "|direccion="+data.resultado.direccion + "|telefono="+data.resultado.telefono + "|correo_electronico="+data.resultado.correo_electronico + "|n_usuario_comercial="+data.resultado.n_usuario_comercial + "|cod_tipo_documento="+data.resultado.cod_tipo_documento + "|cod_tipo_regimen="+data.resultado.cod_tipo_regimen + "|cod_tipo_contribuyente="+data.resultado.cod_tipo_contribuyente;
				}else{
					resultado= "Cliente No registrado CRM";
				}
			
         
			}else{
				resultado= "Cliente No registrado CRM";
			}
			
			return resultado;
		}
	 
	}
}
