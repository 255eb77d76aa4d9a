/*
 * Turns several pipe-delimited "key=value" strings into one JSON payload, returns it and also
 * writes a copy to a file. Each argument is either "N/A", which skips its section, or text like
 * "prefijo=X|numero_documento=5". Recognised keys become properties on dynamic ExpandoObject
 * nodes; unknown keys are dropped. Most sections hang off the single element of the root "nomina"
 * list, while generalidades sits on the root itself. Because names are written into
 * informacion_trabajador, that section must be present whenever nombre1 is given.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json.Linq;
using System.Dynamic;

namespace nomina	{
	public partial class Program	{
		/// <summary>
		/// Most sections share one parse loop: split on '|', skip empty segments, split on '=' and
		/// compare the key exactly and case-sensitively. A repeated key keeps its last value, and a
		/// segment with no '=' throws IndexOutOfRangeException at subElement[1]. The nota text is
		/// split on commas instead.
		/// </summary>
		public string JsEliminar(string generalidades, string encabezado1, string nota1, string cambio_de_moneda1, string informacion_trabajador1, string nombre1, string informacion_nomina1)		{
			dynamic nomina = new ExpandoObject();
			// The list holds exactly one element, and every section below reaches it as
			// nomina.nomina[0].
			nomina.nomina = new List<dynamic>();
			nomina.nomina.Add(new ExpandoObject());
			// Created unconditionally, so the output always contains cambio_de_moneda, either
			// parsed from the input or defaulted.
			dynamic cambio_de_moneda = new ExpandoObject();
			if ( cambio_de_moneda1 != "N/A")			{
				var cambio_de_monedaArr = cambio_de_moneda1.Split('|');
				// Every segment is read, so the exchange-rate text may or may not end with "|";
				// the empty segment after a trailing "|" matches no key.
				for ( int i1 = 0 ; i1 < cambio_de_monedaArr.Length ; i1++ )				{
					// A segment without "=" makes subElement[1] throw IndexOutOfRangeException; a
					// value that itself contains "=" is cut at the first one.
					var subElement = cambio_de_monedaArr[i1].Split('=');
					if ( subElement[0] == "codigo")					{
						cambio_de_moneda.codigo = subElement[1];
					}
					else if ( subElement[0] == "fecha_cambio")					{
						cambio_de_moneda.fecha_cambio = subElement[1];
					}
					else if ( subElement[0] == "valor_base_trm")					{
						cambio_de_moneda.valor_base_trm = subElement[1];
					}
				}
			}
			else			{
				// With "N/A" the defaults are code COP, the rate as the string "0.00", and today's
				// local date formatted yyyy-MM-dd. In a parsed string, keys that are absent simply
				// leave those properties out.
				cambio_de_moneda.codigo = "COP";
				cambio_de_moneda.valor_base_trm = "0.00";
				DateTime fechaCD = DateTime.Now;
				cambio_de_moneda.fecha_cambio = fechaCD.ToString("yyyy-MM-dd");
			}
			if ( encabezado1 != "N/A")			{
				dynamic encabezado = new ExpandoObject();
				// Notes are read only when encabezado1 is present; otherwise nota1 is ignored.
				// Empty entries are dropped, so "a,,b," yields ["a","b"]. A nota1 of "N/A" leaves
				// encabezado without a nota property.
				if ( nota1 != "N/A")				{
					var nota_arr = nota1.Split(',');
					encabezado.nota = new List<dynamic>();
					for ( int notaIndex = 0 ; notaIndex < nota_arr.Length ; notaIndex++ )					{
						if ( nota_arr[notaIndex] != "")							{
								encabezado.nota.Add( nota_arr[notaIndex]);
							}
					}
				}
				var encabezadoArr = encabezado1.Split('|');
				for ( int i1 = 0 ; i1 < encabezadoArr.Length ; i1++ )				{
					if ( encabezadoArr[i1] != "")						{
							var subElement = encabezadoArr[i1].Split('=');
							if ( subElement[0] == "fecha_liquidacion_inicio")							{
								encabezado.fecha_liquidacion_inicio = subElement[1];
							}
							else if ( subElement[0] == "fecha_liquidacion_fin")							{
								encabezado.fecha_liquidacion_fin = subElement[1];
							}
							else if ( subElement[0] == "fecha_generacion")							{
								encabezado.fecha_generacion = subElement[1];
							}
							else if ( subElement[0] == "hora_generacion")							{
								encabezado.hora_generacion = subElement[1];
							}
							else if ( subElement[0] == "prefijo")							{
								encabezado.prefijo = subElement[1];
							}
							else if ( subElement[0] == "numero_documento")							{
								encabezado.numero_documento = subElement[1];
							}
							else if ( subElement[0] == "periodo_nomina")							{
								// Convert.ToInt32 throws FormatException for text such as "abc"
								// and OverflowException outside the Int32 range. On success the
								// JSON holds a number rather than a string.
								encabezado.periodo_nomina = Convert.ToInt32(subElement[1]);
							}
							else if ( subElement[0] == "pais")							{
								encabezado.pais = subElement[1];
							}
							else if ( subElement[0] == "tiempo_laborado")							{
								encabezado.tiempo_laborado = subElement[1];
							}
							else if ( subElement[0] == "departamento")							{
								encabezado.departamento = subElement[1];
							}
							else if ( subElement[0] == "ciudad")							{
								encabezado.ciudad = subElement[1];
							}
							else if ( subElement[0] == "idioma")							{
								encabezado.idioma = subElement[1];
							}
							else if ( subElement[0] == "moneda")							{
								encabezado.moneda = subElement[1];
							}
							else if ( subElement[0] == "novedad")							{
								// Convert.ToBoolean accepts "true" or "false" in any letter case,
								// such as "True", and throws FormatException for anything else.
								encabezado.novedad = Convert.ToBoolean(subElement[1]);
							}
						}
				}
				nomina.nomina[0].encabezado = encabezado;
			}
			// Attached whether or not encabezado was, since cambio_de_moneda is always filled
			// above.
			nomina.nomina[0].cambio_de_moneda = cambio_de_moneda;
			if ( informacion_trabajador1 != "N/A")			{
				var informacion_trabajadorArr = informacion_trabajador1.Split('|');
				// Keys here such as pais, departamento and ciudad share names with encabezado keys
				// but land in this separate object. They do not affect each other.
				nomina.nomina[0].informacion_trabajador = new ExpandoObject();
				for ( int i1 = 0 ; i1 < informacion_trabajadorArr.Length ; i1++ )				{
					if ( informacion_trabajadorArr[i1] != "")						{
							var subElement = informacion_trabajadorArr[i1].Split('=');
							if ( subElement[0] == "tipo_identificacion")							{
								nomina.nomina[0].informacion_trabajador.tipo_identificacion = Convert.ToInt32(subElement[1]);
							}
							else if ( subElement[0] == "identificacion")							{
								nomina.nomina[0].informacion_trabajador.identificacion = subElement[1];
							}
							else if ( subElement[0] == "correo_electronico")							{
								nomina.nomina[0].informacion_trabajador.correo_electronico = subElement[1];
							}
							else if ( subElement[0] == "numero_movil")							{
								nomina.nomina[0].informacion_trabajador.numero_movil = subElement[1];
							}
							else if ( subElement[0] == "pais")							{
								nomina.nomina[0].informacion_trabajador.pais = subElement[1];
							}
							else if ( subElement[0] == "nombre_pais")							{
								nomina.nomina[0].informacion_trabajador.nombre_pais = subElement[1];
							}
							else if ( subElement[0] == "departamento")							{
								nomina.nomina[0].informacion_trabajador.departamento = subElement[1];
							}
							else if ( subElement[0] == "nombre_departamento")							{
								nomina.nomina[0].informacion_trabajador.nombre_departamento = subElement[1];
							}
							else if ( subElement[0] == "ciudad")							{
								nomina.nomina[0].informacion_trabajador.ciudad = subElement[1];
							}
							else if ( subElement[0] == "nombre_ciudad")							{
								nomina.nomina[0].informacion_trabajador.nombre_ciudad = subElement[1];
							}
							else if ( subElement[0] == "direccion")							{
								nomina.nomina[0].informacion_trabajador.direccion = subElement[1];
							}
						}
				}
			}
			if ( nombre1 != "N/A")			{
				// This step needs informacion_trabajador to exist, meaning informacion_trabajador1
				// was not "N/A". Otherwise the dynamic member access throws
				// RuntimeBinderException. The name parts go into an object nested under the
				// worker.
				nomina.nomina[0].informacion_trabajador.nombre = new ExpandoObject();
				var nombreArr = nombre1.Split('|');
				for ( int i1 = 0 ; i1 < nombreArr.Length ; i1++ )				{
					if ( nombreArr[i1] != "")						{
							var subElement = nombreArr[i1].Split('=');
							if ( subElement[0] == "primer_nombre")							{
								nomina.nomina[0].informacion_trabajador.nombre.primer_nombre = subElement[1];
							}
							else if ( subElement[0] == "otros_nombres")							{
								nomina.nomina[0].informacion_trabajador.nombre.otros_nombres = subElement[1];
							}
							else if ( subElement[0] == "primer_apellido")							{
								nomina.nomina[0].informacion_trabajador.nombre.primer_apellido = subElement[1];
							}
							else if ( subElement[0] == "segundo_apellido")							{
								nomina.nomina[0].informacion_trabajador.nombre.segundo_apellido = subElement[1];
							}
						}
				}
			}
			if ( informacion_nomina1 != "N/A")			{
				// Only three keys are kept, and cune and fecha_documento stay strings exactly as
				// given.
				nomina.nomina[0].informacion_nomina = new ExpandoObject();
				var informacion_nominaArr = informacion_nomina1.Split('|');
				for ( int i1 = 0 ; i1 < informacion_nominaArr.Length ; i1++ )				{
					if ( informacion_nominaArr[i1] != "")						{
							var subElement = informacion_nominaArr[i1].Split('=');
							if ( subElement[0] == "numero_documento")							{
								nomina.nomina[0].informacion_nomina.numero_documento = subElement[1];
							}
							else if ( subElement[0] == "cune")							{
								nomina.nomina[0].informacion_nomina.cune = subElement[1];
							}
							else if ( subElement[0] == "fecha_documento")							{
								nomina.nomina[0].informacion_nomina.fecha_documento = subElement[1];
							}
						}
				}
			}
			if ( generalidades != "N/A")			{
				// The four nested objects are created before parsing, so each appears in the JSON
				// even when no key fills it. For example, the output contains "notificacion":{}
				// when no notificacion_* key is given.
				nomina.generalidades = new ExpandoObject();
				nomina.generalidades.integrador = new ExpandoObject();
				nomina.generalidades.rg_px_qr = new ExpandoObject();
				nomina.generalidades.rg_px_cune = new ExpandoObject();
				nomina.generalidades.notificacion = new ExpandoObject();
				var generalidadesArr = generalidades.Split('|');
				for ( int i1 = 0 ; i1 < generalidadesArr.Length ; i1++ )				{
					if ( generalidadesArr[i1] != "")						{
							var subElement = generalidadesArr[i1].Split('=');
							if ( subElement[0] == "tipo_ambiente_dian")							{
								nomina.generalidades.tipo_ambiente_dian = Convert.ToInt32(subElement[1]);
							}
							else if ( subElement[0] == "version")							{
								// Only version and tipo_ambiente_dian become integers. Everything
								// else in generalidades stays a string, including the coordinates,
								// sizes and es_automatico.
								nomina.generalidades.version = Convert.ToInt32(subElement[1]);
							}
							else if ( subElement[0] == "identificador_transmision")							{
								nomina.generalidades.identificador_transmision = subElement[1];
							}
							else if ( subElement[0] == "rg_tipo")							{
								nomina.generalidades.rg_tipo = subElement[1];
							}
							else if ( subElement[0] == "rg_base_64")							{
								// The raw value is passed through this class's base64 method, and
								// that result is stored instead of the input text.
								nomina.generalidades.rg_base_64 = base64(subElement[1]);
							}
							else if ( subElement[0] == "nombre")							{
								// The unprefixed keys nombre, tipo and webhook go into integrador,
								// not onto generalidades. For the rg_px_qr_, rg_px_cune_ and
								// notificacion_ keys, the part after the prefix names the nested
								// property, so rg_px_qr_x becomes rg_px_qr.x.
								nomina.generalidades.integrador.nombre = subElement[1];
							}
							else if ( subElement[0] == "tipo")							{
								nomina.generalidades.integrador.tipo = subElement[1];
							}
							else if ( subElement[0] == "webhook")							{
								nomina.generalidades.integrador.webhook = subElement[1];
							}
							else if ( subElement[0] == "rg_px_qr_x")							{
								nomina.generalidades.rg_px_qr.x = subElement[1];
							}
							else if ( subElement[0] == "rg_px_qr_y")							{
								nomina.generalidades.rg_px_qr.y = subElement[1];
							}
							else if ( subElement[0] == "rg_px_qr_size")							{
								nomina.generalidades.rg_px_qr.size = subElement[1];
							}
							else if ( subElement[0] == "rg_px_cune_x")							{
								nomina.generalidades.rg_px_cune.x = subElement[1];
							}
							else if ( subElement[0] == "rg_px_cune_y")							{
								nomina.generalidades.rg_px_cune.y = subElement[1];
							}
							else if ( subElement[0] == "rg_px_cune_size")							{
								nomina.generalidades.rg_px_cune.size = subElement[1];
							}
							else if ( subElement[0] == "notificacion_es_automatico")							{
								nomina.generalidades.notificacion.es_automatico = subElement[1];
							}
							else if ( subElement[0] == "notificacion_para")							{
								nomina.generalidades.notificacion.para = subElement[1];
							}
							else if ( subElement[0] == "notificacion_con_copia")							{
								nomina.generalidades.notificacion.con_copia = subElement[1];
							}
							else if ( subElement[0] == "notificacion_complemento_asunto")							{
								nomina.generalidades.notificacion.complemento_asunto = subElement[1];
							}
						}
				}
			}
			// Formatting.None keeps the JSON on one line. The file and the return value therefore
			// match, apart from the newline that WriteLine adds to the file.
			string dato = JsonConvert.SerializeObject(nomina, Formatting.None).Trim();
			// The relative path resolves against the current working directory. Passing false
			// overwrites any earlier JsEliminar.json instead of appending to it.
			using ( StreamWriter sw = new StreamWriter("JsEliminar.json", false))			{
				sw.WriteLine(dato);
			}
			// The file is written before returning, so an IO failure there throws before any JSON
			// reaches the caller.
			return dato;
		}
	}
}
