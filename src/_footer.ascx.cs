/*
 * Code-behind for the footer user control; its load handler is empty, so this code adds no
 * server-side behavior.
 */
namespace TelveDex
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class _footer : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
