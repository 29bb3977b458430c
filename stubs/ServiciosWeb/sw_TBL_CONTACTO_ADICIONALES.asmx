<%@ WebService Language="C#" Class="sw_TBL_CONTACTO_ADICIONALES" %>
// Stand-in for the additional-fields SOAP service, which cannot be had here. It keeps a contact's
// fields as App_Data/campos/<id>.txt, one "code|value" pair a line, and never connects to the
// database server that it is named.

using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class sw_TBL_CONTACTO_ADICIONALES : WebService
{
    /// <summary>
    /// Stores the '¬'-separated "code|value" pairs against a stored contact. Answers "1|" and a
    /// message, or "0|" and a message when the contact is not stored.
    /// </summary>
    [WebMethod]
    public string F_IngresaCamposAdicionales(string pId_Contacto, string pCamposAdicionales, string pUsuario, string str_NombreDataBase)
    {
        if (!File.Exists(Server.MapPath("~/App_Data/contactos/" + Path.GetFileName(pId_Contacto) + ".txt")))
            return "0|El contacto " + pId_Contacto + " no existe";

        string[] campos = pCamposAdicionales.Split('¬');
        Directory.CreateDirectory(Server.MapPath("~/App_Data/campos"));
        File.WriteAllLines(Server.MapPath("~/App_Data/campos/" + Path.GetFileName(pId_Contacto) + ".txt"), campos);
        return "1|" + campos.Length + " campos guardados";
    }
}
