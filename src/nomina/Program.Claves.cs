/*
 * Helpers of Program for keys, files and amounts. DecryptKey turns Base64 TripleDES text back into
 * UTF-8 text, using a cipher key derived from the key field. rfilekey and Wfilekey read and write
 * a text file and log failures to log.txt instead of throwing. base64 encodes a file's bytes, and
 * montoletra passes an amount to Numalet.ToCustomCardinal.
 */
using System;
using System.Text;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Newtonsoft.Json;
using System.IO;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.CSharp;

namespace nomina
{
   public partial class Program
   {

      public string DecryptKey(string clave)
      {
         byte[] results;
         byte[] inputArrayByte = Convert.FromBase64String(clave);
         MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
         // The 16-byte MD5 hash of the UTF-8 key field becomes the TripleDES key, so the same key
         // text always gives the same cipher key.
         results = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(this.key));
         hashmd5.Clear();
         TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
         TDESAlgorithm.Key = results;
         // In ECB mode with PKCS7 padding, the decoded input must be a whole number of 8-byte
         // blocks, and TransformFinalBlock removes the padding. Text that is not valid Base64
         // throws earlier, at FromBase64String.
         TDESAlgorithm.Mode = CipherMode.ECB;
         TDESAlgorithm.Padding = PaddingMode.PKCS7;

         ICryptoTransform CriptoTransform = TDESAlgorithm.CreateDecryptor();
         byte[] resultDesencripBSTR = CriptoTransform.TransformFinalBlock(inputArrayByte, 0, inputArrayByte.Length);

         TDESAlgorithm.Clear();
         //Return the decrypted data as a string
         return UTF8Encoding.UTF8.GetString(resultDesencripBSTR);
      }

      private string key = "YOUR_ENCRYPTION_KEY";

      /// <summary>
      /// These values are read from the current culture once, when the class is first used, so a
      /// later culture change does not update these three strings.
      /// </summary>
      public static System.Globalization.NumberFormatInfo nfi =
          System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
      public static string SeparadorDecimal = nfi.NumberDecimalSeparator;
      public static string separadorDeMiles = nfi.NumberGroupSeparator;
      public static string signoNegativo = nfi.NegativeSign;

      public string montoletra(decimal valor)
      {
         string capital = "";

         Numalet parser = new Numalet();
         capital = parser.ToCustomCardinal(valor);

         return capital;
      }



      public string rfilekey(string path)
      {
         string contenido = "";
         try
         {
            // On any failure the exception is appended to log.txt in the working directory and ""
            // is returned. A caller therefore cannot tell a missing file from an empty one.
            contenido = File.ReadAllText(path);
         }
         catch (Exception ex)
         {
            using (StreamWriter sw = new StreamWriter("log.txt", true))
            {
               sw.WriteLine(ex);
            }
         }
         return contenido;

      }

      public string Wfilekey(string path, string encrip)
      {
         string respuesta = "";
         try
         {
            // File.CreateText replaces an existing file, and WriteLine adds a line break after
            // encrip. Success returns "Archivo Creado"; a failure is logged and returns "".
            using (StreamWriter sw = File.CreateText(path))
            {

               sw.WriteLine(encrip);
            }
            respuesta = "Archivo Creado";

         }
         catch (Exception ex)
         {
            using (StreamWriter sw = new StreamWriter("log.txt", true))
            {

               sw.WriteLine(ex);
            }
         }
         return respuesta;

      }

      public string base64(string pdfPath)
      {
         // Unlike rfilekey, a read failure here is not caught and reaches the caller.
         byte[] bytes = File.ReadAllBytes(pdfPath);
         string pdfAsBase64String = Convert.ToBase64String(bytes);
         return pdfAsBase64String;
      }

      /// <summary>
      /// Always returns "SI" without doing any I/O.
      /// </summary>
      public string conectar()
      {
         return "SI";
      }





   }
}
