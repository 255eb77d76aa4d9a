// Stand-in (sustituto) for the electronic-payroll web service and the other HTTP services that the nomina library
// calls: token_obligado, datos_obligado, persona_obligado, the CRM oportunidad query, nomina enviar/reemplazar/
// eliminar, transacciones_emitidas and monto a letras. It is not the real service: it listens on 127.0.0.1 at the
// port given on its command line, answers from its data file servicio.json (beside the .exe) and keeps the
// documents it receives in memory while it runs. Usage: mono ServicioNomina.exe PUERTO
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Humanizer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServicioNomina
{
    static class Servicio
    {
        class Documento { public string obligado, entorno; public JObject registro, data; }

        static JObject datos;
        static string raiz;
        // Tokens issued by token_obligado, each with the obligado it was issued to.
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly List<Documento> documentos = new List<Documento>();

        static readonly string[] trabajador = { "encabezado.prefijo", "encabezado.numero_documento", "encabezado.fecha_generacion",
            "informacion_trabajador.tipo_identificacion", "informacion_trabajador.identificacion",
            "informacion_trabajador.nombre.primer_nombre", "informacion_trabajador.nombre.primer_apellido", "valor_nomina.valor_total_pago" };
        static readonly string[] referencia = { "informacion_nomina.numero_documento", "informacion_nomina.cune", "informacion_nomina.fecha_documento" };

        static void Main(string[] args)
        {
            datos = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servicio.json")));
            raiz = "http://127.0.0.1:" + int.Parse(args[0]);
            var oyente = new HttpListener();
            oyente.Prefixes.Add(raiz + "/");
            oyente.Start();
            Console.WriteLine("ServicioNomina (stand-in) en " + raiz);
            while (true)
            {
                HttpListenerContext c = oyente.GetContext();
                string tipo = "application/json; charset=utf-8", respuesta;
                try
                {
                    string cuerpo = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    respuesta = Atender(c.Request, cuerpo, ref tipo);
                }
                catch (Exception ex)
                {
                    c.Response.StatusCode = 500;
                    respuesta = Error(500, "Error del servicio", Falla("servicio", ex.Message));
                }
                if (respuesta == null)
                {
                    c.Response.StatusCode = 404;
                    respuesta = Error(404, "Recurso no encontrado", Falla("ruta", c.Request.Url.AbsolutePath));
                }
                byte[] b = Encoding.UTF8.GetBytes(respuesta);
                c.Response.ContentType = tipo;
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }

        static string Atender(HttpListenerRequest req, string cuerpo, ref string tipo)
        {
            string ruta = req.Url.AbsolutePath.TrimEnd('/');
            Dictionary<string, string> campos = Campos(req.ContentType, cuerpo);
            if (campos == null)
                return Error(400, "Cuerpo multipart sin el delimitador de cierre", Falla("content-type", req.ContentType));
            string auth = (req.Headers["authorization"] ?? "").Trim(), obligado = null;
            bool conToken = auth.StartsWith("Bearer ");
            bool tokenValido = conToken && tokens.TryGetValue(auth.Substring(7).Trim(), out obligado);

            if (ruta == "/api/token_obligado")
                return TokenObligado(campos, conToken, tokenValido);
            if (ruta == "/ws/index.php/oportunidad")
                return Buscar("clientes_crm", "documento", Campo(campos, "identificacion_empresa"), "Cliente no registrado");
            if (ruta.StartsWith("/api/v1/persona_obligado/"))
            {
                // This service also takes the API key of its data file.
                if (!tokenValido && auth != "Bearer " + datos["clave_api_persona_obligado"])
                    return Error(401, "Token no válido", Falla("authorization", "Token no emitido por el servicio"));
                return Buscar("personas", "documento", ruta.Substring("/api/v1/persona_obligado/".Length), "Persona no registrada");
            }
            if (ruta.StartsWith("/representacion/") && ruta.EndsWith(".xml"))
            {
                // The xml link of a stored document: the document as received, in XML.
                Documento d = documentos.FirstOrDefault(x => ruta == "/representacion/" + x.registro["uniqid"] + ".xml");
                if (d == null)
                    return null;
                tipo = "application/xml; charset=utf-8";
                return JsonConvert.DeserializeXNode(d.data.ToString(), "documento").ToString();
            }
            if (!tokenValido)
                return Error(401, "Token no válido", Falla("authorization", conToken ? "Token no emitido por el servicio" : "Falta el token Bearer"));
            switch (ruta)
            {
                case "/api/v2/datos_obligado":
                    return Buscar("datos_obligados", "documento", Campo(campos, "documento_obligado"), "Obligado no registrado");
                case "/api/montoletras":
                    return MontoLetras(Campo(campos, "numero"));
            }
            if (Campo(campos, "documento_obligado") != obligado)
                return Error(403, "El token no corresponde al obligado", Falla("documento_obligado", Campo(campos, "documento_obligado")));
            switch (ruta)
            {
                case "/api/nomina/transacciones_emitidas":
                    return Transacciones(campos, obligado);
                case "/api/nomina/enviar":
                case "/api/nomina/reemplazar":
                case "/api/nomina/eliminar":
                    return Nomina(ruta.Substring("/api/nomina/".Length), campos, obligado, req.RemoteEndPoint.Address.ToString());
            }
            return null;
        }

        // Fields of a multipart/form-data body (the library writes these bodies by hand); null when a body does
        // not end with the closing boundary.
        static Dictionary<string, string> Campos(string tipo, string cuerpo)
        {
            var campos = new Dictionary<string, string>();
            int b = (tipo ?? "").IndexOf("boundary=");
            if (b < 0)
                return campos;
            string delimitador = "--" + tipo.Substring(b + 9).Trim('"');
            if (cuerpo.Trim() != "" && !cuerpo.TrimEnd().EndsWith(delimitador + "--"))
                return null;
            foreach (string parte in cuerpo.Split(new[] { delimitador }, StringSplitOptions.None))
            {
                int n = parte.IndexOf("name=\""), v = parte.IndexOf("\r\n\r\n");
                if (n < 0 || v < 0)
                    continue;
                campos[parte.Substring(n + 6, parte.IndexOf('"', n + 6) - n - 6)] = parte.Substring(v + 4).Trim();
            }
            return campos;
        }

        static string Campo(Dictionary<string, string> campos, string nombre)
        {
            return campos.TryGetValue(nombre, out string v) ? v : "";
        }

        static JObject Falla(string propiedad, string descripcion)
        {
            return new JObject { ["propiedad"] = propiedad, ["descripcion"] = descripcion };
        }

        // The error reply: a code, its description and resultado[0] listing {propiedad, descripcion}.
        static string Error(int codigo, string descripcion, params JObject[] fallas)
        {
            return new JObject { ["codigo_error"] = codigo, ["descripcion_error"] = descripcion, ["resultado"] = new JArray { new JArray(fallas) } }
                .ToString(Formatting.None);
        }

        static string TokenObligado(Dictionary<string, string> campos, bool conToken, bool tokenValido)
        {
            if (conToken && !tokenValido)
                return new JObject { ["cod_error"] = "401", ["mensaje"] = "Token no válido" }.ToString(Formatting.None);
            JToken o = datos["obligados"].FirstOrDefault(x => (string)x["documento_obligado"] == Campo(campos, "documento_obligado")
                && (string)x["usuario"] == Campo(campos, "usuario") && (string)x["contrasena"] == Campo(campos, "contrasena"));
            if (o == null)
                return new JObject { ["cod_error"] = "1", ["mensaje"] = "Usuario o contraseña no válidos" }.ToString(Formatting.None);
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = (string)o["documento_obligado"];
            return new JObject { ["cod_error"] = "0", ["mensaje"] = "OK", ["resultado"] = new JObject { ["token"] = token } }.ToString(Formatting.None);
        }

        // A record of the data file; an unknown document gets no resultado.
        static string Buscar(string lista, string clave, string valor, string noHallado)
        {
            JToken r = datos[lista].FirstOrDefault(x => (string)x[clave] == valor);
            if (r == null)
                return new JObject { ["codigo_error"] = 404, ["descripcion_error"] = noHallado }.ToString(Formatting.None);
            return new JObject { ["codigo_error"] = 0, ["resultado"] = r }.ToString(Formatting.None);
        }

        static string Nomina(string operacion, Dictionary<string, string> campos, string obligado, string ip)
        {
            DateTime inicio = DateTime.Now;
            JObject data;
            try
            {
                data = JObject.Parse(Campo(campos, "data"));
            }
            catch (JsonException ex)
            {
                return Error(400, "El documento no es JSON", Falla("data", ex.Message));
            }
            Func<string, string> v = c => data.SelectToken("nomina[0]." + c)?.ToString() ?? "";
            var requeridos = operacion == "eliminar" ? referencia : operacion == "reemplazar" ? trabajador.Concat(referencia) : trabajador;
            JObject[] fallas = requeridos.Where(c => v(c).Trim() == "").Select(c => Falla("nomina[0]." + c, "El campo es obligatorio")).ToArray();
            if (fallas.Length > 0)
                return Error(400, "El documento tiene errores de validación", fallas);

            string entorno = campos.ContainsKey("testSetId") ? "HABILITACION" : "PRODUCCION";
            // Like the DIAN's CUNE: a SHA-384 of the document's key fields.
            string cune;
            using (var sha = SHA384.Create())
            {
                string clave = v("encabezado.prefijo") + v("encabezado.numero_documento") + v("encabezado.fecha_generacion") + v("encabezado.hora_generacion")
                    + v("valor_nomina.valor_total_devengos") + v("valor_nomina.valor_total_deducciones") + v("valor_nomina.valor_total_pago")
                    + obligado + v("informacion_trabajador.identificacion") + operacion + v("informacion_nomina.cune") + entorno;
                cune = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(clave)).Select(x => x.ToString("x2")));
            }
            string transaccion = Guid.NewGuid().ToString("N"), enlace = raiz + "/representacion/" + transaccion;
            var registro = new JObject
            {
                ["fc"] = inicio.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                ["ip"] = ip,
                ["milseg_ejecucion"] = (int)(DateTime.Now - inicio).TotalMilliseconds,
                ["tipo_documento"] = operacion == "enviar" ? "102" : "103",
                ["uniqid"] = transaccion,
                ["prefijo"] = v("encabezado.prefijo"),
                ["numero_documento"] = v("encabezado.numero_documento"),
                ["fecha_documento"] = v("encabezado.fecha_generacion"),
                ["url_representacion_xml"] = enlace + ".xml",
                ["url_representacion_pdf"] = enlace + ".pdf",
                ["url_representacion_qr_svg"] = enlace + ".svg",
                ["trabajador_documento"] = v("informacion_trabajador.identificacion"),
                ["trabajador_nombre"] = (v("informacion_trabajador.nombre.primer_nombre") + " " + v("informacion_trabajador.nombre.primer_apellido")).Trim(),
                ["trabajador_correo"] = v("informacion_trabajador.correo_electronico"),
                ["cune"] = cune
            };
            documentos.Add(new Documento { obligado = obligado, entorno = entorno, registro = registro, data = data });
            var resultado = new JObject();
            foreach (string k in new[] { "cune", "url_representacion_pdf", "url_representacion_xml", "url_representacion_qr_svg" })
                resultado[k] = registro[k];
            return new JObject { ["codigo_error"] = 0, ["transaccion"] = transaccion, ["resultado"] = resultado }.ToString(Formatting.None);
        }

        // The stored documents of the obligado that match opcion_busqueda's non-empty filters.
        static string Transacciones(Dictionary<string, string> campos, string obligado)
        {
            JObject filtro = JObject.Parse(Campo(campos, "opcion_busqueda") == "" ? "{}" : Campo(campos, "opcion_busqueda"));
            Func<string, string, bool> cumple = (k, valor) => string.IsNullOrEmpty((string)filtro[k]) || (string)filtro[k] == valor;
            string orden = Campo(campos, "ordenado_por") == "" ? "fc" : Campo(campos, "ordenado_por");
            var hallados = documentos.Where(d => d.obligado == obligado && cumple("entorno", d.entorno)
                    && new[] { "prefijo", "numero_documento", "tipo_documento", "uniqid" }.All(k => cumple(k, (string)d.registro[k])))
                .Select(d => d.registro).OrderBy(r => (string)r[orden] ?? "", StringComparer.Ordinal).ToList();
            if (Campo(campos, "tipo_orden") == "DESC")
                hallados.Reverse();
            int.TryParse(Campo(campos, "offset"), out int desde);
            if (!int.TryParse(Campo(campos, "cantidad_filas_por_consulta"), out int filas))
                filas = 100;
            hallados = hallados.Skip(desde).Take(filas).ToList();
            if (hallados.Count == 0)
                return Error(404, "No se encontraron transacciones", Falla("opcion_busqueda", "Ningún documento cumple la búsqueda"));
            return new JObject { ["codigo_error"] = 0, ["transaccion"] = Guid.NewGuid().ToString("N"), ["resultado"] = new JArray(hallados) }
                .ToString(Formatting.None);
        }

        static string MontoLetras(string numero)
        {
            if (!decimal.TryParse(numero, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal monto))
                return Error(400, "El número no es válido", Falla("numero", numero));
            var es = new CultureInfo("es");
            decimal absoluto = Math.Round(Math.Abs(monto), 2);
            long entero = (long)Math.Truncate(absoluto);
            int centavos = (int)((absoluto - entero) * 100);
            // Before a noun "uno" becomes "un" and "veintiuno" "veintiún".
            Func<long, string> letras = n => Regex.Replace(Regex.Replace(n.ToWords(es), "veintiuno$", "veintiún"), "uno$", "un");
            // One peso and one centavo are singular.
            string valor = (monto < 0 ? "menos " : "") + letras(entero) + (entero == 1 ? " peso" : entero > 0 && entero % 1000000 == 0 ? " de pesos" : " pesos")
                + (centavos > 0 ? " con " + letras(centavos) + (centavos == 1 ? " centavo" : " centavos") : "");
            return new JObject { ["codigo_error"] = 0, ["resultado"] = new JObject { ["valor"] = valor } }.ToString(Formatting.None);
        }
    }
}
