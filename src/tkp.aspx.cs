/*
 * Code-behind for a page whose load handler is empty, so this code adds no server-side behavior.
 */
namespace TelveDex
{
    using System;
    using System.Data.SqlClient;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class tkp : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
