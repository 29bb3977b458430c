<%@ WebService Language="C#" Class="swCorreoContacto" %>
// Stand-in for the contacts SOAP service, which cannot be had here. It keeps each contact as a
// file App_Data/contactos/<id>.txt, one received value a line.

using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class swCorreoContacto : WebService
{
    private static readonly object candado = new object();

    /// <summary>
    /// Stores a contact and returns its id. Ids count up from the contacts already stored.
    /// </summary>
    [WebMethod]
    public string F_SET_INSERT_TBL_CONTACTO01(string pId_Origen, string pId_Medio, string pNombre, string pApellidoPaterno, string pApellidoMaterno, string pCorreo, string pId_Estatus, string pUsuario, string pComentario, string pValor01, string pValor02, string pValor03, string pTelefono, string pCelular, string pEmpresa, string pPuesto)
    {
        string carpeta = Server.MapPath("~/App_Data/contactos");
        lock (candado)
        {
            Directory.CreateDirectory(carpeta);
            string id = (Directory.GetFiles(carpeta).Length + 1).ToString();
            File.WriteAllLines(Path.Combine(carpeta, id + ".txt"), new[] {
                pId_Origen, pId_Medio, pNombre, pApellidoPaterno, pApellidoMaterno, pCorreo, pId_Estatus, pUsuario,
                pComentario, pValor01, pValor02, pValor03, pTelefono, pCelular, pEmpresa, pPuesto });
            return id;
        }
    }
}
