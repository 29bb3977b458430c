/*
 * Page_Load holds an empty try block and does nothing, so the page shows only its markup and the
 * componetemail and _footer controls it declares.
 */
namespace TelveDex
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class detalle_palacio1 : Page
    {
        protected HtmlForm form1;
        protected componetemail componetemail;
        protected _footer _footer;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception)
            {

            }
        }
    }
}
