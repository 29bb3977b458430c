/*
 * Code-behind for the index page; it declares a validation helper, two web-service client fields
 * left null and a database connection string, and its load handler does nothing.
 */
namespace TelveDex
{
    using FuncionesGenerales10;
    using System;
    using System.Data.SqlClient;
    using System.Net.Mail;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class index : System.Web.UI.Page
    {
        Validaciones pb_FGValidacion = null;
        sw_TBL_CONTACTO_ADICIONALES.sw_TBL_CONTACTO_ADICIONALES swDatAdicionales = null;
        TelveDex.swCorreoContacto.swCorreoContacto swConSit = null;
        /// <summary>
        /// Read when each page instance is created; if the DBDATPERSIT entry is missing, the
        /// indexer returns null and this initializer throws before Page_Load.
        /// </summary>
        string DataBase = System.Configuration.ConfigurationManager.ConnectionStrings["DBDATPERSIT"].ConnectionString;
        string User = "USERWEB";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }
    }
}
