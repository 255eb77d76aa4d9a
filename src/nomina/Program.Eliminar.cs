/*
 * Builds a payroll JSON document from pipe-delimited key=value strings and posts it to a web
 * service. Secciones parses each section string into nested ExpandoObject nodes under a root
 * object, and Eliminar serializes that root, embeds it with documento_obligado in a hand-written
 * multipart/form-data body, and sends it with a bearer token. When testid is non-empty, the
 * caller's url is replaced and a testSetId form part is added. The JSON is written to
 * jsonEliminar.txt before the call. An exception thrown by the call is appended to
 * ErrorDllEliminar.json, and an empty string is returned in place of the response body.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using RestSharp;
using Newtonsoft.Json;
using System.Net.Mail;
using System.IO;
using System.Dynamic;
namespace nomina
{
    //definicion de la clase
    public partial class Program
    {
        /// <summary>
        /// Builds the sections that Eliminar, Enviar and Reemplazar share (generalidades, encabezado with its
        /// notas, cambio_de_moneda, informacion_trabajador with its nombre, and informacion_nomina) and returns
        /// the root object; a section whose input is exactly "N/A" is left out, except cambio_de_moneda.
        /// </summary>
        dynamic Secciones(string generalidades, string encabezado1, string nota1, string cambio_de_moneda1, string informacion_trabajador1, string nombre1, string informacion_nomina1)
        {
            //Nodo nomina

            dynamic nomina = new System.Dynamic.ExpandoObject();
            // The root holds a list named nomina with exactly one element. Every section except
            // generalidades is attached to that element, so the JSON has the shape
            // {"nomina":[{...}]}, with generalidades beside it at root level.
            nomina.nomina=new List<object>();
            nomina.nomina.Add(new System.Dynamic.ExpandoObject());

            // cambio_de_moneda is built on both branches and attached to nomina[0]
            // unconditionally. It is the only section that still appears when its input is "N/A".
            dynamic cambio_de_moneda = new System.Dynamic.ExpandoObject();
            if (cambio_de_moneda1 != "N/A")
            {
                // Keys other than codigo, fecha_cambio and valor_base_trm are ignored, and a
                // repeated key overwrites the earlier value. Unlike the other sections, empty
                // entries are not skipped here, but an empty entry matches no key and so changes
                // nothing.
                string[] elementos = cambio_de_moneda1.Split('|');

                for (int i = 0; i < elementos.Length; i++)
                {
                    // Only the text between the first and second '=' is kept, so "codigo=USD=x"
                    // stores "USD". A matching key written without '=' leaves subElement with one
                    // item, and reading subElement[1] throws IndexOutOfRangeException. The same
                    // parsing rule applies in every section below.
                    string[] subElement = elementos[i].Split('=');
                    if (subElement[0] == "codigo")
                    {
                        cambio_de_moneda.codigo = subElement[1];
                    }
                    else if (subElement[0] == "fecha_cambio")
                    {
                        cambio_de_moneda.fecha_cambio = subElement[1];
                    }
                    else if (subElement[0] == "valor_base_trm")
                    {
                        cambio_de_moneda.valor_base_trm = subElement[1];
                    }

                }
            }
            else
            {
                // With no exchange data the defaults are currency COP, a zero base rate kept as
                // the string "0.00", and today's local date.
                cambio_de_moneda.codigo="COP";
                cambio_de_moneda.valor_base_trm="0.00";
                DateTime myDate = DateTime.Now;
                // The format gives a four-digit year with two-digit month and day, separated by
                // hyphens.
                cambio_de_moneda.fecha_cambio=myDate.ToString("yyyy-MM-dd");
            }
            //Incio  encabezado
            if (encabezado1 != "N/A") 

            { 
                // encabezado is created only inside this branch, so the whole header, including
                // its notes, is left out when encabezado1 is "N/A".
                dynamic encabezado = new System.Dynamic.ExpandoObject();

            string[] notas = { };            
            //comienzo notas
            if (nota1 != "N/A")
            {
                // Notes are split on commas with no escaping, so a comma inside a note splits it
                // in two. Empty pieces are dropped, e.g. "a,,b" adds just "a" and "b". The nota
                // list exists only when nota1 is not "N/A".
                notas = nota1.Split(',');
                encabezado.nota=new List<object>();
            for (int nt = 0; nt < notas.Length; nt++)
            {
            if (notas[nt] != "")
            {
            encabezado.nota.Add(notas[nt]);
            }
            }
            }
            //fin notas
            
            string[] elem = encabezado1.Split('|');

                for (int i = 0; i < elem.Length; i++)
                {
                if (elem[i] != "")
                    {                    
                    string[] subElement = elem[i].Split('=');
                    if (subElement[0] == "fecha_liquidacion_inicio")
                    {
                        encabezado.fecha_liquidacion_inicio = subElement[1];
                    }
                    else if (subElement[0] == "fecha_liquidacion_fin")
                    {
                        encabezado.fecha_liquidacion_fin = subElement[1];
                    }
                    else if (subElement[0] == "fecha_generacion")
                    {
                        encabezado.fecha_generacion = subElement[1];
                    }
                    else if (subElement[0] == "hora_generacion")
                    {
                        encabezado.hora_generacion = subElement[1];
                    }
                    else if (subElement[0] == "prefijo")
                    {
                        encabezado.prefijo = subElement[1];
                    }
                    else if (subElement[0] == "numero_documento")
                    {
                        encabezado.numero_documento = subElement[1];
                    }
                    else if (subElement[0] == "periodo_nomina")
                    {
                        // Convert.ToInt32 throws FormatException for non-numeric text. Secciones
                        // runs before Eliminar's try block, so this exception reaches Eliminar's
                        // caller.
                        encabezado.periodo_nomina = Convert.ToInt32(subElement[1]);
                    }
                    else if (subElement[0] == "pais")
                    {
                        encabezado.pais = subElement[1];
                    }
                    else if (subElement[0] == "tiempo_laborado")
                    {
                        encabezado.tiempo_laborado = subElement[1];
                    }
                    else if (subElement[0] == "departamento")
                    {
                        encabezado.departamento = subElement[1];
                    }
                    else if (subElement[0] == "ciudad")
                    {
                        encabezado.ciudad = subElement[1];
                    }
                    else if (subElement[0] == "idioma")
                    {
                        encabezado.idioma = subElement[1];
                    }
                    else if (subElement[0] == "moneda")
                    {
                        encabezado.moneda = subElement[1];
                    }
                    else if (subElement[0] == "novedad")
                    {
                        // Convert.ToBoolean accepts "true" or "false" in any letter case and
                        // throws FormatException for anything else, including "1" or "0".
                        encabezado.novedad = Convert.ToBoolean(subElement[1]);
                    }
                }
                }
            // The header is attached to nomina[0] before cambio_de_moneda is.
            nomina.nomina[0].encabezado=encabezado;
            }
            //Fin  encabezado
            
            nomina.nomina[0].cambio_de_moneda=cambio_de_moneda;

           

            //INCIO informacion  empleado
            if (informacion_trabajador1 != "N/A")
            {
                string[] spl = informacion_trabajador1.Split('|');

                // The worker object is created only when informacion_trabajador1 is not "N/A", and
                // only recognised keys become properties on it.
                nomina.nomina[0].informacion_trabajador=new System.Dynamic.ExpandoObject();
                for (int i = 0; i < spl.Length; i++)
                {
                    if (spl[i] != "")
                    {
                        string[] subElement = spl[i].Split('=');
                        if (subElement[0] == "tipo_identificacion")
                        {
                            nomina.nomina[0].informacion_trabajador.tipo_identificacion = Convert.ToInt32(subElement[1]);
                        }
                        else if (subElement[0] == "identificacion")
                        {
                            nomina.nomina[0].informacion_trabajador.identificacion = subElement[1];
                        }
        
                        else if (subElement[0] == "correo_electronico")
                        {
                            nomina.nomina[0].informacion_trabajador.correo_electronico = subElement[1];
                        }
                        else if (subElement[0] == "numero_movil")
                        {
                            nomina.nomina[0].informacion_trabajador.numero_movil = subElement[1];
                        }
                        else if (subElement[0] == "pais")
                        {
                            nomina.nomina[0].informacion_trabajador.pais = subElement[1];
                        }
                        else if (subElement[0] == "nombre_pais")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre_pais = subElement[1];
                        }
                        else if (subElement[0] == "departamento")
                        {
                            nomina.nomina[0].informacion_trabajador.departamento = subElement[1];
                        }
                        else if (subElement[0] == "nombre_departamento")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre_departamento = subElement[1];
                        }
                        else if (subElement[0] == "ciudad")
                        {
                            nomina.nomina[0].informacion_trabajador.ciudad = subElement[1];
                        }

                        else if (subElement[0] == "nombre_ciudad")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre_ciudad = subElement[1];
                        }
                         else if (subElement[0] == "direccion")
                        {
                            nomina.nomina[0].informacion_trabajador.direccion = subElement[1];
                        }
                    }
                }
            }

            //INICIO Nombre del trabajador
            if (nombre1 != "N/A")
            {

                //Nodo nombre
            nomina.nomina[0].informacion_trabajador.nombre=new System.Dynamic.ExpandoObject();
            // nombre is nested inside informacion_trabajador, so a non-"N/A" nombre1 requires
            // informacion_trabajador1 to be non-"N/A" as well. Otherwise the assignment to the
            // nombre member of a missing informacion_trabajador fails at run time with a binder
            // exception.
            string[] nombreel = nombre1.Split('|');

                for (int i = 0; i < nombreel.Length; i++)
                {
                    if (nombreel[i] != "")
                    {
                        string[] subElement = nombreel[i].Split('=');
                        // The name keys fill nombre's primer_nombre, otros_nombres,
                        // primer_apellido and segundo_apellido properties. A key that is absent
                        // from the input is simply not created, rather than being serialized as
                        // null.
                        if (subElement[0] == "primer_nombre")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre.primer_nombre= subElement[1];
                        }
                        else if (subElement[0] == "otros_nombres")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre.otros_nombres= subElement[1];
                        }
                        else if (subElement[0] == "primer_apellido")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre.primer_apellido= subElement[1];
                        }
                        else if (subElement[0] == "segundo_apellido")
                        {
                            nomina.nomina[0].informacion_trabajador.nombre.segundo_apellido= subElement[1];
                        }
                    }
                }
            }
            //fin Nombre del trabajador

            //INICIO INFORMACION DE LA NOMINA
            if (informacion_nomina1 != "N/A")
            {
                string[] spl = informacion_nomina1.Split('|');

                // This block fills numero_documento, cune and fecha_documento as plain strings on
                // a separate informacion_nomina node of nomina[0].
                nomina.nomina[0].informacion_nomina=new System.Dynamic.ExpandoObject();

                for (int i = 0; i < spl.Length; i++)
                {
                    if (spl[i] != "")
                    {
                        string[] subElement = spl[i].Split('=');
                        if (subElement[0] == "numero_documento")
                        {
                            nomina.nomina[0].informacion_nomina.numero_documento = subElement[1];
                        }
                        else if (subElement[0] == "cune")
                        {
                            nomina.nomina[0].informacion_nomina.cune = subElement[1];
                        }
                        else if (subElement[0] == "fecha_documento")
                        {
                            nomina.nomina[0].informacion_nomina.fecha_documento = subElement[1];
                        }
                    }
                }
            }
            //FIN INFORMACION DE LA NOMINA
            if (generalidades != "N/A")
            {
                // generalidades goes on the root, not on nomina[0]. Its four sub-objects are
                // created before parsing so the flat keys below can be routed into them. A
                // sub-object whose keys never appear is still serialized, as an empty JSON object.
                nomina.generalidades=new System.Dynamic.ExpandoObject();
                nomina.generalidades.integrador=new System.Dynamic.ExpandoObject();
                nomina.generalidades.rg_px_qr=new System.Dynamic.ExpandoObject();
                nomina.generalidades.rg_px_cune=new System.Dynamic.ExpandoObject();
                nomina.generalidades.notificacion=new System.Dynamic.ExpandoObject();
                string[] spl = generalidades.Split('|');

                for (int i = 0; i < spl.Length; i++)
                {
                    if (spl[i] != "")
                    {
                        string[] subElement = spl[i].Split('=');
                        // Keys with the prefixes rg_px_qr_, rg_px_cune_ and notificacion_ are
                        // routed into the matching sub-object with the prefix removed. The
                        // unprefixed nombre, tipo and webhook go into integrador.
                        if (subElement[0] == "tipo_ambiente_dian")
                        {
                            nomina.generalidades.tipo_ambiente_dian = Convert.ToInt32(subElement[1]);
                        }
                        else if (subElement[0] == "version")
                        {
                            // version, like tipo_ambiente_dian, is stored as an integer, so
                            // non-numeric text throws FormatException here.
                            nomina.generalidades.version = Convert.ToInt32(subElement[1]);
                        }
                        else if (subElement[0] == "identificador_transmision")
                        {
                            nomina.generalidades.identificador_transmision = subElement[1];
                        }
                        else if (subElement[0] == "rg_tipo")
                        {
                            nomina.generalidades.rg_tipo = subElement[1];
                        }
                        else if (subElement[0] == "rg_base_64")
                        {
                            // This is the only value passed through the base64 helper before it is
                            // stored; every other generalidades value keeps its raw text or
                            // integer form.
                            nomina.generalidades.rg_base_64 = base64(subElement[1]);
                        }
                        else if (subElement[0] == "nombre")
                        {
                            nomina.generalidades.integrador.nombre = subElement[1];
                        }
                        else if (subElement[0] == "tipo")
                        {
                            nomina.generalidades.integrador.tipo = subElement[1];
                        }
                        else if (subElement[0] == "webhook")
                        {
                            nomina.generalidades.integrador.webhook = subElement[1];
                        }
                        else if (subElement[0] == "rg_px_qr_x")
                        {
                            // The QR and cune coordinates and sizes stay strings, so they
                            // serialize as JSON strings rather than numbers.
                            nomina.generalidades.rg_px_qr.x = subElement[1];
                        }
                        else if (subElement[0] == "rg_px_qr_y")
                        {
                            nomina.generalidades.rg_px_qr.y = subElement[1];
                        }
                        else if (subElement[0] == "rg_px_qr_size")
                        {
                            nomina.generalidades.rg_px_qr.size = subElement[1];
                        }
                        else if (subElement[0] == "rg_px_cune_x")
                        {
                            nomina.generalidades.rg_px_cune.x = subElement[1];
                        }
                        else if (subElement[0] == "rg_px_cune_y")
                        {
                            nomina.generalidades.rg_px_cune.y = subElement[1];
                        }
                        else if (subElement[0] == "rg_px_cune_size")
                        {
                            nomina.generalidades.rg_px_cune.size = subElement[1];
                        }
                        else if (subElement[0] == "notificacion_es_automatico")
                        {
                            nomina.generalidades.notificacion.es_automatico = subElement[1];
                        }
                        else if (subElement[0] == "notificacion_para")
                        {
                            nomina.generalidades.notificacion.para = subElement[1];
                        }
                        else if (subElement[0] == "notificacion_con_copia")
                        {
                            nomina.generalidades.notificacion.con_copia = subElement[1];
                        }
                        else if (subElement[0] == "notificacion_complemento_asunto")
                        {
                            nomina.generalidades.notificacion.complemento_asunto = subElement[1];
                        }
                    }
                }
            }
//fin generalidades 
            
            return nomina;
        }

        /// <summary>
        /// Returns the raw response body, or an empty string if executing the request throws. The
        /// url argument is used only when testid is empty.
        /// </summary>
        public string Eliminar(string url, string token, string documento_obligado, string testid, string generalidades, string encabezado1, string nota1, string cambio_de_moneda1, string informacion_trabajador1, string nombre1, string informacion_nomina1)
        {
            string respuesta = "";

            if (testid != "")
            {
                // A non-empty testid discards the caller's url and uses the value Servicio returns
                // for a fixed endpoint.
                url = Servicio("https://servicios-habilitacion.afacturar.com/api/nomina/eliminar");
            }
            dynamic nomina = Secciones(generalidades, encabezado1, nota1, cambio_de_moneda1, informacion_trabajador1, nombre1, informacion_nomina1);
            // Formatting.None yields single-line JSON, which is inserted as text into the
            // multipart template below.
            string json = JsonConvert.SerializeObject(nomina, Formatting.None).Trim();
var client = new RestClient(url);
var request = new RestRequest(Method.POST);
request.AddHeader("accept", "application/json");
// The header value is built by plain concatenation and starts with a space before "Bearer".
request.AddHeader("authorization", " Bearer " + token);
            if (testid == "")
            {
                // The body is a literal multipart template whose placeholder words "factura" and
                // "documentoobligado" are replaced by the JSON and the documento_obligado value.
                // With ParameterType.RequestBody, RestSharp uses the parameter name as the
                // Content-Type, which declares the boundary the template uses.
                request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"data\"\r\n\r\nfactura\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("factura", json).Replace("documentoobligado",documento_obligado), ParameterType.RequestBody);
            }
            else
            {
            // The same template, with a third form part whose placeholder "TESTID" is replaced by
            // testid.
            request.AddParameter("multipart/form-data; boundary=----WebKitFormBoundary7MA4YWxkTrZu0gW", "------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"documento_obligado\"\r\n\r\ndocumentoobligado\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"data\"\r\n\r\nfactura\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW\r\nContent-Disposition: form-data; name=\"testSetId\"\r\n\r\nTESTID\r\n------WebKitFormBoundary7MA4YWxkTrZu0gW--".Replace("factura", json).Replace("documentoobligado",documento_obligado).Replace("TESTID",testid), ParameterType.RequestBody);
            }

            // With append set to false, each call overwrites jsonEliminar.txt in the working
            // directory. This happens before the request is sent, and an IO failure here is
            // outside the try block.
            using (StreamWriter sw = new StreamWriter("jsonEliminar.txt", false))
            {
                sw.WriteLine(json);
            }
            //Execute call to WS
            try
            {
                // Only the request execution and the reading of the response body are inside the
                // try, so errors raised while building or logging the request propagate to the
                // caller.
                IRestResponse response = client.Execute(request);
                
                respuesta = response.Content.ToString();
            }
            catch (Exception ex)
            {
                string path = "ErrorDllEliminar.json";
                // Append mode keeps earlier errors in the file, each written in the exception's
                // full string form.
                using (StreamWriter sw = new StreamWriter(path, true))
                {
                    sw.WriteLine(ex);
                }
            Console.WriteLine("{0} Exception caught.", ex);
            }

            // Stays the initial empty string when execution threw, so callers cannot tell a failed
            // call from an empty response body.
            return respuesta;
        }
    }
}
