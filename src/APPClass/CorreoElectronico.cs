using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;

namespace APPClass
{
    /// <summary>
    /// Envía los desprendibles por correo con System.Net.Mail y los ajustes de system.net/mailSettings/smtp
    /// del App.config: el remitente y el servidor SMTP, o la carpeta de recogida, donde cada mensaje queda
    /// como un archivo .eml.
    /// </summary>
    public class CorreoElectronico
    {
        /// <summary>Un mensaje por envío, con el PDF adjunto como desprendible_{periodoId}.pdf.</summary>
        public void Enviar(List<DesprendibleDigital> envios, int periodoId)
        {
            if (envios.Count == 0)
                return;
            SmtpSection ajustes = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            using (SmtpClient smtp = new SmtpClient())
            {
                // El método de entrega y la carpeta se toman aquí de la sección, porque el SmtpClient de Mono
                // solo lee de ella los ajustes de red. Una carpeta relativa es relativa a la del programa.
                if (ajustes.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                        ajustes.SpecifiedPickupDirectory.PickupDirectoryLocation ?? "")).FullName;
                }
                foreach (DesprendibleDigital envio in envios)
                {
                    using (MailMessage mensaje = new MailMessage())
                    {
                        mensaje.From = new MailAddress(ajustes.From);
                        mensaje.To.Add(new MailAddress(envio.Email, envio.NombreDestinatario));
                        mensaje.Subject = envio.Asunto;
                        mensaje.Body = envio.Mensaje;
                        mensaje.Attachments.Add(new Attachment(envio.Desprendible, "desprendible_" + periodoId + ".pdf", "application/pdf"));
                        smtp.Send(mensaje);
                    }
                }
            }
        }
    }
}
