<%@ WebService Language="C#" Class="sw_EnvioCorreoPla02" %>
// Stand-in for the template mail SOAP service, which cannot be had here. It fills a template
// from Plantillas/ and, instead of sending, drops the mail as a text file into App_Data/correo/.

using System;
using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class sw_EnvioCorreoPla02 : WebService
{
    private static readonly object candado = new object();

    /// <summary>
    /// Puts each '|'-separated value in place of the placeholder at the same position and returns
    /// the mail's id. An unknown template throws, which the client sees as a SOAP fault.
    /// </summary>
    [WebMethod]
    public string Envio_Correo(string pNombrePlantilla, string pPara, string pDe, string pConCopia, string pAsunto, string pVariables, string pValores)
    {
        string plantilla = Server.MapPath("~/Plantillas/" + Path.GetFileName(pNombrePlantilla));
        if (!File.Exists(plantilla))
            throw new ArgumentException("No existe la plantilla " + pNombrePlantilla);

        string cuerpo = File.ReadAllText(plantilla);
        string[] variables = pVariables.Split('|');
        string[] valores = pValores.Split('|');
        for (int i = 0; i < variables.Length; i++)
            cuerpo = cuerpo.Replace(variables[i], i < valores.Length ? valores[i] : string.Empty);

        string carpeta = Server.MapPath("~/App_Data/correo");
        lock (candado)
        {
            Directory.CreateDirectory(carpeta);
            string id = (Directory.GetFiles(carpeta).Length + 1).ToString();
            File.WriteAllText(Path.Combine(carpeta, id + ".txt"),
                "Para: " + pPara + "\nDe: " + pDe + "\nCC: " + pConCopia + "\nAsunto: " + pAsunto + "\n\n" + cuerpo);
            return id;
        }
    }
}
