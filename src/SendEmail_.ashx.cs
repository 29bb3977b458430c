/*
 * Sends one contact form submission as four templated emails through a mail web-service client.
 * The first goes to the visitor's own address with the customer template. The other three go to
 * fixed internal addresses with the adviser template, all sharing one subject, sender and value
 * string.
 */
namespace TelveDex
{
    using System.Web;

    public class SendEmail_
    {
        public void EnviraCorreo(string pNombre, string pMail, string pTelefono,
                                    string pDesarrolloInteres, string pMedioContacto, string horarioContacto)
        {
            sw_EnvioCorreoPla02.sw_EnvioCorreoPla02 objEnvioMail = new sw_EnvioCorreoPla02.sw_EnvioCorreoPla02();
            string NombrePlantilla = "MiSuite-Contacto-Asesor.html";
            string pAsunto = ".:  Enviado - Landing :.";
            string NombrePlantilla_Cliente = "MiSuite-Contacto-Cliente.html";
            string cadenaVariables = string.Empty;
            string cadenaValores = string.Empty;
            string MailFrom = string.Empty;
            string IdReporte = string.Empty;
            string _From = "Notificaciones <notificaciones@empresa.example>";

            // The six placeholders here and the six values below are paired by position, so adding
            // or reordering one requires the same change in both strings.
            cadenaVariables = "[NOMBRE]|[TELEFONO]|[MAIL]|[DESARROLLO]|[CONTACTO]|[HORARIO]";
            // A '|' typed in the name or phone would shift the values, so it becomes a space.
            cadenaValores = pNombre.Replace("|", " ") + "|" + pTelefono.Replace("|", " ") + "|" + pMail + "|" + pDesarrolloInteres + "|" + pMedioContacto + "|" + horarioContacto;
            IdReporte = objEnvioMail.Envio_Correo(NombrePlantilla_Cliente, pMail, _From, string.Empty, pAsunto, cadenaVariables, cadenaValores);


            // The internal copies reuse the visitor's values unchanged and differ from the first
            // send only in template and recipient.
            IdReporte = objEnvioMail.Envio_Correo(NombrePlantilla, "notificaciones@empresa.example", _From, string.Empty, pAsunto, cadenaVariables, cadenaValores);
            IdReporte = objEnvioMail.Envio_Correo(NombrePlantilla, "ventas@empresa.example", _From, string.Empty, pAsunto, cadenaVariables, cadenaValores);
            IdReporte = objEnvioMail.Envio_Correo(NombrePlantilla, "asesor@empresa.example", _From, string.Empty, pAsunto, cadenaVariables, cadenaValores);
        }
    }
}
