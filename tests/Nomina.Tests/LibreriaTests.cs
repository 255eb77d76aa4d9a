/*
 * Exercises helper methods of nomina.Program through one shared instance. The helpers covered are:
 * turning the service's JSON responses into flat "key=value|" strings, building a JSON payload
 * from pipe-delimited sections, saving an encrypted key to a file and reading it back, writing an
 * amount in words, base64-encoding a file, and stamping text or an image onto an existing PDF. The
 * PDF tests build their input with PdfOriginal. They compare the raw bytes of each shown-text
 * operator, as hex, against a reference PDF written with the same font files. Some tests depend on
 * the machine: TrueType fonts under /usr/share/fonts, and conectar answering "SI".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Nomina.Tests
{
    public class LibreriaTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test method, so each test gets its own
        /// Program.
        /// </summary>
        private readonly nomina.Program p = new nomina.Program();

        [Fact]
        public void DesrespnomLeeExitoCodigos28y98YErroresDeCampo()
        {
            string exito = "{\"codigo_error\":0,\"transaccion\":\"T1\",\"resultado\":{\"cune\":\"C1\",\"url_representacion_pdf\":\"P\",\"url_representacion_xml\":\"X\",\"url_representacion_qr_svg\":\"Q\"}}";
            // On success the output holds codigo_error and transaccion, then the four values from
            // the resultado object, each followed by "|".
            Assert.Equal("codigo_error=0|transaccion=T1|cune=C1|url_representacion_pdf=P|url_representacion_xml=X|url_representacion_qr_svg=Q|", p.desrespnom(exito));
            string grafica = "{\"codigo_error\":0,\"transaccion\":\"T1\",\"resultado\":{\"cune\":\"C1\",\"url_representacion_grafica\":\"G\",\"url_representacion_xml\":\"X\",\"url_representacion_qr_svg\":\"Q\"}}";
            // When resultado has url_representacion_grafica and no url_representacion_pdf, its
            // value is written under the url_representacion_pdf key.
            Assert.Contains("|url_representacion_pdf=G|", p.desrespnom(grafica));
            // For code 98 only the code and the transaction come out, and descripcion_error is
            // dropped.
            Assert.Equal("codigo_error=98|transaccion=T2|", p.desrespnom("{\"codigo_error\":98,\"transaccion\":\"T2\",\"descripcion_error\":\"x\"}"));
            string error = "{\"codigo_error\":5,\"descripcion_error\":\"Campos\",\"resultado\":[[{\"propiedad\":\"cune\",\"descripcion\":\"falta\"},{\"propiedad\":\"fecha\",\"descripcion\":\"mala\"}]]}";
            // For other codes, each entry of the first array inside resultado becomes "propiedad:
            // X|descripcion:Y|;", with a space after the first colon and none after the second.
            Assert.Equal("codigo_error=5|descripcion_error=Campos|resultado=propiedad: cune|descripcion:falta|;propiedad: fecha|descripcion:mala|;", p.desrespnom(error));
        }

        [Fact]
        public void DesresptransLeeLaPrimeraEntradaDeResultado()
        {
            string exito = "{\"codigo_error\":0,\"transaccion\":\"T1\",\"resultado\":[{\"cune\":\"C1\",\"url_representacion_pdf\":\"P\",\"url_representacion_xml\":\"X\",\"url_representacion_qr_svg\":\"Q\"},{\"cune\":\"C2\"}]}";
            // Here resultado is an array and only its first element is read, so the C2 entry is
            // ignored.
            Assert.Equal("codigo_error=0|transaccion=T1|cune=C1|url_representacion_pdf=P|url_representacion_xml=X|url_representacion_qr_svg=Q|", p.desresptrans(exito));
            // Code 28 yields only the code and the transaction.
            Assert.Equal("codigo_error=28|transaccion=T2|", p.desresptrans("{\"codigo_error\":28,\"transaccion\":\"T2\"}"));
            string error = "{\"codigo_error\":7,\"descripcion_error\":\"Mal\",\"resultado\":[[{\"propiedad\":\"prefijo\",\"descripcion\":\"falta\"}]]}";
            Assert.Equal("codigo_error=7|descripcion_error=Mal|resultado=propiedad: prefijo|descripcion:falta|;", p.desresptrans(error));
        }

        [Fact]
        public void JsEliminarArmaElJsonDeLasSecciones()
        {
            // Argument order is: the generalidades value ("N/A" leaves it out), encabezado pairs,
            // comma-separated notes, currency pairs, worker pairs, name pairs, then
            // informacion_nomina pairs.
            JObject js = JObject.Parse(p.JsEliminar("N/A", "prefijo=NE|numero_documento=7|periodo_nomina=4|novedad=true|", "uno,,dos",
                "codigo=USD|valor_base_trm=4000", "identificacion=123|tipo_identificacion=13", "primer_nombre=Ana", "cune=ABC|numero_documento=5"));
            JToken n = js["nomina"][0];
            Assert.Null(js["generalidades"]);
            Assert.Equal(4, (int)n["encabezado"]["periodo_nomina"]);
            Assert.True((bool)n["encabezado"]["novedad"]);
            // Empty items between commas are dropped, so "uno,,dos" gives two notes.
            Assert.Equal(new[] { "uno", "dos" }, n["encabezado"]["nota"].Select(x => (string)x));
            // El último par del cambio de moneda se lee aunque el texto no termine en "|".
            Assert.Equal("USD", (string)n["cambio_de_moneda"]["codigo"]);
            Assert.Equal("4000", (string)n["cambio_de_moneda"]["valor_base_trm"]);
            Assert.Equal(13, (int)n["informacion_trabajador"]["tipo_identificacion"]);
            // Name pairs land in a nombre object nested inside informacion_trabajador.
            Assert.Equal("Ana", (string)n["informacion_trabajador"]["nombre"]["primer_nombre"]);
            Assert.Equal("ABC", (string)n["informacion_nomina"]["cune"]);

            // With every section "N/A", encabezado is omitted but cambio_de_moneda is still
            // written, holding COP and today's local date as yyyy-MM-dd.
            JToken sinMoneda = JObject.Parse(p.JsEliminar("N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A"))["nomina"][0];
            Assert.Null(sinMoneda["encabezado"]);
            Assert.Equal("COP", (string)sinMoneda["cambio_de_moneda"]["codigo"]);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), (string)sinMoneda["cambio_de_moneda"]["fecha_cambio"]);
        }

        [Fact]
        public void LlaveCifradaGuardadaEnArchivoSeRecupera()
        {
            string archivo = Path.GetTempFileName();
            // Round trip: encrypt, write, read and decrypt must give back the plaintext.
            string cifrada = p.EncryptKey("clave-secreta");
            Assert.NotEqual("clave-secreta", cifrada);
            Assert.Equal("Archivo Creado", p.Wfilekey(archivo, cifrada));
            Assert.Equal("clave-secreta", p.DecryptKey(p.rfilekey(archivo)));
            // A path beneath a regular file cannot exist, so this checks that rfilekey returns an
            // empty string when the file is missing.
            Assert.Equal("", p.rfilekey(Path.Combine(archivo, "no-existe")));
        }

        [Fact]
        public void MontoLetraEscribeLaParteEnteraYLosCentavos()
        {
            // 1234.5 gives the integer part in uppercase Spanish words and the fraction as
            // two-digit cents over 100.
            Assert.Equal("MIL DOSCIENTOS TREINTA Y CUATRO CON 50/100", p.montoletra(1234.5m));
        }

        [Fact]
        public void Base64DeUnArchivoYConectar()
        {
            string archivo = Path.GetTempFileName();
            File.WriteAllBytes(archivo, new byte[] { 1, 2, 3, 250 });
            // Four bytes encode to eight base64 characters, two of them padding.
            Assert.Equal("AQID+g==", p.base64(archivo));
            Assert.Equal("SI", p.conectar());
        }

        [Fact]
        public void WritepdfEstampaElTextoEnLaPagina()
        {
            // writepdf toma de la carpeta de fuentes del sistema la fuente de cada código (4 arial.ttf, 5 arialbd.ttf).
            string fuentes = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            string arial = Path.Combine(fuentes, "arial.ttf"), arialbd = Path.Combine(fuentes, "arialbd.ttf");
            // When the Arial files are missing, the first and last .ttf found are copied in under
            // those names. The reference PDF below loads the same two files, so the comparison
            // holds whichever fonts they are.
            string[] instaladas = Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories);
            Directory.CreateDirectory(fuentes);
            if (!File.Exists(arial))
                File.Copy(instaladas.First(), arial);
            if (!File.Exists(arialbd))
                File.Copy(instaladas.Last(), arialbd);
            string entrada = PdfOriginal(), salida = Path.GetTempFileName();

            // The pipe lists are matched by position: "Hola" goes with font code 4 and size 12,
            // and "Mundo" with code 5 and size 10. "N/A" in the image slot means no image is
            // drawn.
            p.writepdf(entrada, salida, "Hola|Mundo", "4|5", "0|0", "100|100", "700|650", "12|10", "N/A", "", "", 1);

            // After writepdf, p.fuentes holds 41 entries, even though only two codes are used.
            Assert.Equal(41, p.fuentes.Count);
            PdfReader r = new PdfReader(salida);
            Assert.Equal(1, r.NumberOfPages);
            // La referencia: los mismos textos escritos con la misma fuente en un PDF aparte.
            string referencia = Path.GetTempFileName();
            using (FileStream fs = new FileStream(referencia, FileMode.Create))
            {
                Document d = new Document(PageSize.Letter);
                PdfWriter w = PdfWriter.GetInstance(d, fs);
                d.Open();
                PdfContentByte cb = w.DirectContent;
                cb.BeginText();
                // With IDENTITY_H the shown strings are encoded as glyph ids of the font file, so
                // equal bytes mean the same text in the same font file.
                cb.SetFontAndSize(BaseFont.CreateFont(arial, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 12);
                cb.ShowText("Hola");
                cb.SetFontAndSize(BaseFont.CreateFont(arialbd, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 10);
                cb.ShowText("Mundo");
                cb.EndText();
                d.Close();
            }
            List<string> esperados = TextosDeLaPagina(new PdfReader(referencia), 1);
            // One Tj operator for each ShowText call.
            Assert.Equal(2, esperados.Count);
            Assert.Equal(esperados, TextosDeLaPagina(r, 1));
        }

        [Fact]
        public void WritepdfSoloConImagenConservaLaPaginaDeOrigen()
        {
            // The .png suffix is added to a fresh temp name, so the image is a separate file from
            // the one GetTempFileName created.
            string entrada = PdfOriginal(), salida = Path.GetTempFileName(), imagen = Path.GetTempFileName() + ".png";
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(20, 20))
                b.Save(imagen, System.Drawing.Imaging.ImageFormat.Png);

            // With text "N/A" and empty lists, only the image is placed, using "300" and "100".
            p.writepdf(entrada, salida, "N/A", "", "", "", "", "", imagen, "300", "100", 1);

            // Single() also asserts that the output has exactly one page, and its text must still
            // contain the source page's "original".
            Assert.Contains("original", DianTests.PaginasPdf(salida).Single());
        }

        /// <summary>Un PDF de una página carta con el texto "original".</summary>
        private static string PdfOriginal()
        {
            string entrada = Path.GetTempFileName();
            using (FileStream fs = new FileStream(entrada, FileMode.Create))
            {
                Document d = new Document(PageSize.Letter);
                PdfWriter.GetInstance(d, fs);
                d.Open();
                d.Add(new Paragraph("original"));
                d.Close();
            }
            return entrada;
        }

        /// <summary>
        /// Bytes { 0x00, 0x2B } become "00-2B".
        /// </summary>
        private static string Hex(byte[] b) => BitConverter.ToString(b);

        private static List<string> TextosDeLaPagina(PdfReader r, int pagina)
        {
            var textos = new List<string>();
            // Walks the page content stream one operator at a time. Parse fills operandos with the
            // operands followed by the operator, and returns an empty list at the end of the
            // stream.
            var parser = new PdfContentParser(new PrTokeniser(r.GetPageContent(pagina)));
            var operandos = new List<PdfObject>();
            while (parser.Parse(operandos).Count > 0)
                if (operandos[operandos.Count - 1].ToString() == "Tj")
                    textos.Add(Hex(((PdfString)operandos[0]).GetBytes()));
            return textos;
        }
    }
}
