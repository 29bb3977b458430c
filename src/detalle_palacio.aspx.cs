/*
 * Shows rooms floor by floor in two tabs, each with nine floor buttons, a plan image and a table
 * of room numbers and areas. On a first request LoadData fetches the room inventory as JSON over
 * HTTP, keeps only TORRE1 rows and stores three lists in Session: all rows, rows outside the
 * DIAMAN section for the interior tab, and rows outside PROMEN for the exterior tab. Every request
 * then renders each tab's floor number kept in Session, and a floor button redraws its tab for
 * that floor and stores the new number. Session, not page fields, carries the data and the chosen
 * floors between postbacks.
 */
namespace TelveDex
{
    using Newtonsoft.Json;
    using TelveDex.Endidad;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class detalle_palacio : Page
    {
        protected HtmlForm form1;
        protected ScriptManager ScriptManager1;
        protected UpdatePanel UpdatePanel1;
        protected Button btn_Interior_1;
        protected UpdatePanel UpdatePanel2;
        protected Button btn_Interior_2;
        protected UpdatePanel UpdatePanel3;
        protected Button btn_Interior_3;
        protected UpdatePanel UpdatePanel4;
        protected Button btn_Interior_4;
        protected UpdatePanel UpdatePanel5;
        protected Button btn_Interior_5;
        protected UpdatePanel UpdatePanel6;
        protected Button btn_Interior_6;
        protected UpdatePanel UpdatePanel7;
        protected Button btn_Interior_7;
        protected UpdatePanel UpdatePanel8;
        protected Button btn_Interior_8;
        protected UpdatePanel UpdatePanel9;
        protected Button btn_Interior_9;
        protected UpdatePanel UpdatePanel11;
        protected HtmlAnchor hRefInterior;
        protected HtmlImage imgInterior;
        protected UpdatePanel UpdatePanel10;
        protected Panel pnlDetalleInterior;
        protected UpdatePanel UpdatePanel12;
        protected Button btn_Exterior_1;
        protected UpdatePanel UpdatePanel13;
        protected Button btn_Exterior_2;
        protected UpdatePanel UpdatePanel14;
        protected Button btn_Exterior_3;
        protected UpdatePanel UpdatePanel15;
        protected Button btn_Exterior_4;
        protected UpdatePanel UpdatePanel16;
        protected Button btn_Exterior_5;
        protected UpdatePanel UpdatePanel17;
        protected Button btn_Exterior_6;
        protected UpdatePanel UpdatePanel18;
        protected Button btn_Exterior_7;
        protected UpdatePanel UpdatePanel19;
        protected Button btn_Exterior_8;
        protected UpdatePanel UpdatePanel20;
        protected Button btn_Exterior_9;
        protected UpdatePanel UpdatePanel22;
        protected HtmlAnchor hRefExterior;
        protected HtmlImage imgExterior;
        protected UpdatePanel UpdatePanel21;
        protected Panel pnlDetalleExterior;
        /// <summary>
        /// Contact form control declared in the page markup; this class makes no calls into it.
        /// </summary>
        protected componetemail componetemail;

        /// <summary>
        /// These fields live for a single request and are filled by LoadData; later postbacks read
        /// the Session copies instead.
        /// </summary>
        private IList<Data> lis_All = null;
        private IList<Data> lis_Piso_Interior = null;
        private IList<Data> lis_Piso_Exterior = new List<Data>();

        /// <summary>
        /// Table rows are dynamic LiteralControls that are not rebuilt from view state, so both
        /// tables are rendered again on every request, first load and postback alike.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A fresh visit discards any floors and lists kept from an earlier visit in the
                // same session, so both tabs open on floor 1 with newly fetched data.
                Session["actualInterior"] = null;
                Session["actualExterior"] = null;
                Session["data"] = null;
                Session["dataExterior"] = null;
                Session["dataInterior"] = null;

                LoadData();

                LoadDetalleInterior(1);
                LoadDetalleExterior(1);
            }
            else
            {
                // Refetches only after a failed load, because LoadData's catch nulls data;
                // otherwise the stored lists are reused without another request.
                if (Session["data"] == null)
                    LoadData();

                // Draws the floor stored by the last setClassInterior; a floor button's click
                // handler runs after Page_Load and then replaces this with its own floor.
                if (Session["actualInterior"] == null)
                    LoadDetalleInterior(1);
                else
                    LoadDetalleInterior(Convert.ToInt32(Session["actualInterior"].ToString()));

                if (Session["actualExterior"] == null)
                    LoadDetalleExterior(1);
                else
                    LoadDetalleExterior(Convert.ToInt32(Session["actualExterior"].ToString()));

            }



        }
        /// <summary>
        /// Fills Session with the three lists that LoadDetalleInterior and LoadDetalleExterior
        /// read. Those methods cast the stored values back to List&lt;Data&gt;, so they must stay
        /// List&lt;Data&gt;, which ToList provides.
        /// </summary>
        private void LoadData()
        {
            try
            {

                // Fixed query: every call fetches the same inventory, which is narrowed below.
                string url = "http://www.inventario-api.example/ApiHabitaciones/api/Inventario/F_Inventario/9100/20230101/0";
                //Invocar Api de Habitacioens
                var response = GetApi(url);
                //asignando valores a variables de tipo lista del tipo Data (model)
                var lis_fromApi = JsonConvert.DeserializeObject<List<Data>>(response).AsEnumerable();

                // The comparison is exact and case-sensitive, and a null O_AREA in any row throws,
                // which lands in the catch and leaves the page without data.
                lis_All = lis_fromApi.Where(p => p.O_AREA.Equals("TORRE1")).ToList();
                Session["data"] = lis_All;

                // The two tab lists overlap. A row in any section other than DIAMAN or PROMEN
                // appears in both, a DIAMAN row only in the exterior list, and a PROMEN row only
                // in the interior list.
                lis_Piso_Interior = lis_All.Where(p => !p.O_SECC.Equals("DIAMAN")).ToList();
                Session["dataInterior"] = lis_Piso_Interior;

                lis_Piso_Exterior = lis_All.Where(p => !p.O_SECC.Equals("PROMEN")).ToList();
                Session["dataExterior"] = lis_Piso_Exterior;


            }
            catch (Exception)
            {
                // The full list may already be stored, so it is cleared for the next postback to
                // fetch again.
                Session["data"] = null;
            }
        }
        /// <summary>
        /// Performs a synchronous GET and returns the whole body as text, with gzip and deflate
        /// bodies unpacked before reading. A non-success status makes GetResponse throw a
        /// WebException, which reaches LoadData's catch.
        /// </summary>
        private static string GetApi(string url)
        {
            string detalle = string.Empty;
            //dar de alta una solicitud http con datos de la direccion web
            var requestObject = (HttpWebRequest)WebRequest.Create(url);
            //meotodo de solicitud Post, Get, Put, etc
            requestObject.Method = "GET";
            //descompresion automatica de la respuesta
            requestObject.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            //solicitud de respuesta de la solitud
            var responseObject = (HttpWebResponse)requestObject.GetResponse();

            //obtener los datos de la respuesta
            using (Stream stream = responseObject.GetResponseStream())
            {
                // A StreamReader given no encoding reads UTF-8 unless the body starts with a byte
                // order mark.
                using (StreamReader sr = new StreamReader(stream))
                {
                    detalle = sr.ReadToEnd();
                }
            }

            return detalle;
        }
        /// <summary>
        /// Redraws the exterior table for one floor. The panel is emptied before the try, so any
        /// failure below leaves it blank rather than showing the previous floor.
        /// </summary>
        private void LoadDetalleExterior(int piso)
        {

            pnlDetalleExterior.Controls.Clear();
            try
            {
                //Lista con las habitaciones del piso y nivel 4, ordenadas por habitacion
                var lstGroupPiso = ((List<Data>)Session["dataExterior"]).Where(p => Convert.ToInt32(p.O_PISO) == piso && Convert.ToInt32(p.O_NIVEL) == 4).OrderBy(p => Convert.ToInt32(p.O_HABI)).ToList();
                // The query runs in ToList before this call. A missing list
                // (ArgumentNullException), a wrong stored type (InvalidCastException) or a
                // non-numeric floor, level or room (FormatException) therefore skips the button,
                // image and Session update as well.
                setClassExterior(piso);

                pnlDetalleExterior.Controls.Add(new LiteralControl("<table class='table table-hover'>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("<thead>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("<tr class='text-center'>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("<th>HABITACIÓN</th>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("<th>M<sup>2</sup></th>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("</tr>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("</thead>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("<tbody class='nav'>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("<tr class='separator'></tr>"));
                // Rows come out in numeric room order, so room 105 follows room 12 instead of
                // coming before it as it would in text order.
                foreach (var item in lstGroupPiso)
                {
                    pnlDetalleExterior.Controls.Add(new LiteralControl("<tr class='text-center'>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("<td>" + item.O_HABI + "</td>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("<td>" + item.O_METR + "</td>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("</tr>"));

                }
                pnlDetalleExterior.Controls.Add(new LiteralControl("</tbody>"));
                pnlDetalleExterior.Controls.Add(new LiteralControl("</table>"));

            }
            catch (Exception ex)
            {
                // The message is kept only in a local variable; the panel stays empty and the rest
                // of the page still renders.
                string error = ex.Message;
            }
        }
        /// <summary>
        /// Interior twin of LoadDetalleExterior; the two differ only in the Session list, the panel
        /// and the styling call.
        /// </summary>
        private void LoadDetalleInterior(int piso)
        {
            pnlDetalleInterior.Controls.Clear();
            try
            {
                //Lista con las habitaciones del piso y nivel 4, ordenadas por habitacion
                var lstGroupPiso = ((List<Data>)Session["dataInterior"]).Where(p => Convert.ToInt32(p.O_PISO) == piso && Convert.ToInt32(p.O_NIVEL) == 4).OrderBy(p => Convert.ToInt32(p.O_HABI)).ToList();
                //Estilizar boton segun el piso seleccionado
                setClassInterior(piso);

                pnlDetalleInterior.Controls.Add(new LiteralControl("<table class='table table-hover'>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("<thead>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("<tr class='text-center'>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("<th>HABITACIÓN</th>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("<th>M<sup>2</sup></th>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("</tr>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("</thead>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("<tbody class='nav'>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("<tr class='separator'></tr>"));
                // Floor and level are compared after Convert.ToInt32, so text such as 02 and 2
                // both count as floor 2.
                foreach (var item in lstGroupPiso)
                {
                    pnlDetalleInterior.Controls.Add(new LiteralControl("<tr class='text-center'>"));
                    pnlDetalleInterior.Controls.Add(new LiteralControl("<td>" + item.O_HABI + "</td>"));
                    pnlDetalleInterior.Controls.Add(new LiteralControl("<td>" + item.O_METR + "</td>"));
                    pnlDetalleInterior.Controls.Add(new LiteralControl("</tr>"));

                }
                pnlDetalleInterior.Controls.Add(new LiteralControl("</tbody>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("</table>"));
            }
            catch (Exception ex)
            {
                // As in the exterior method, the error is dropped and the interior table is left
                // empty.
                string error = ex.Message;
            }
        }
        /// <summary>
        /// Stores the floor in Session before anything else, so an index with no case is still
        /// remembered and drawn again on the next postback. Such an index leaves all nine buttons
        /// unselected and sets no image.
        /// </summary>
        private void setClassInterior(int index)
        {

            Session["actualInterior"] = index;

            string btnDefault = "nav-link";
            string activeClass = "nav-link active";

            // Every button is reset first, so that only the chosen one carries the active class
            // after the switch.
            btn_Interior_1.CssClass = btnDefault;
            btn_Interior_2.CssClass = btnDefault;
            btn_Interior_3.CssClass = btnDefault;
            btn_Interior_4.CssClass = btnDefault;
            btn_Interior_5.CssClass = btnDefault;
            btn_Interior_6.CssClass = btnDefault;
            btn_Interior_7.CssClass = btnDefault;
            btn_Interior_8.CssClass = btnDefault;
            btn_Interior_9.CssClass = btnDefault;

            // Each case pairs a button with the plan files carrying the same floor number; for
            // example, 3 selects btn_Interior_3 with interiornivel3.jpg and interiornivel3.svg.
            switch (index)
            {
                case 1:
                    btn_Interior_1.CssClass = activeClass;
                    setImageInterior("interiornivel1.jpg", "interiornivel1.svg");
                    break;
                case 2:
                    btn_Interior_2.CssClass = activeClass;
                    setImageInterior("interiornivel2.jpg", "interiornivel2.svg");
                    break;
                case 3:
                    btn_Interior_3.CssClass = activeClass;
                    setImageInterior("interiornivel3.jpg", "interiornivel3.svg");
                    break;
                case 4:
                    btn_Interior_4.CssClass = activeClass;
                    setImageInterior("interiornivel4.jpg", "interiornivel4.svg");
                    break;
                case 5:
                    btn_Interior_5.CssClass = activeClass;
                    setImageInterior("interiornivel5.jpg", "interiornivel5.svg");
                    break;
                case 6:
                    btn_Interior_6.CssClass = activeClass;
                    setImageInterior("interiornivel6.jpg", "interiornivel6.svg");
                    break;
                case 7:
                    btn_Interior_7.CssClass = activeClass;
                    setImageInterior("interiornivel7.jpg", "interiornivel7.svg");
                    break;
                case 8:
                    btn_Interior_8.CssClass = activeClass;
                    setImageInterior("interiornivel8.jpg", "interiornivel8.svg");
                    break;
                case 9:
                    btn_Interior_9.CssClass = activeClass;
                    setImageInterior("interiornivel9.jpg", "interiornivel9.svg");
                    break;


            }
        }
        /// <summary>
        /// The JPG becomes the link target and the SVG the image shown. Both paths are relative, so
        /// the browser resolves them against the page's own URL.
        /// </summary>
        private void setImageInterior(string imageJpg, string imageSvg)
        {
            string direccion = "images/img-complejo-palacio/interior/";

            hRefInterior.Attributes.Add("href", direccion + imageJpg);
            imgInterior.Attributes.Add("src", direccion + imageSvg);
        }
        /// <summary>
        /// Same as setImageInterior but under the exterior folder.
        /// </summary>
        private void setImageExterior(string imageJpg, string imageSvg)
        {
            string direccion = "images/img-complejo-palacio/exterior/";

            hRefExterior.Attributes.Add("href", direccion + imageJpg);
            imgExterior.Attributes.Add("src", direccion + imageSvg);
        }
        /// <summary>
        /// Exterior counterpart of setClassInterior, with the same reset-then-activate order and
        /// the same Session write for index values outside 1 to 9.
        /// </summary>
        private void setClassExterior(int index)
        {

            Session["actualExterior"] = index;

            string btnDefault = "nav-link";
            string activeClass = "nav-link active";

            btn_Exterior_1.CssClass = btnDefault;
            btn_Exterior_2.CssClass = btnDefault;
            btn_Exterior_3.CssClass = btnDefault;
            btn_Exterior_4.CssClass = btnDefault;
            btn_Exterior_5.CssClass = btnDefault;
            btn_Exterior_6.CssClass = btnDefault;
            btn_Exterior_7.CssClass = btnDefault;
            btn_Exterior_8.CssClass = btnDefault;
            btn_Exterior_9.CssClass = btnDefault;

            switch (index)
            {
                case 1:
                    btn_Exterior_1.CssClass = activeClass;
                    setImageExterior("exteriornivel1.jpg", "exteriornivel1.svg");
                    break;
                case 2:
                    btn_Exterior_2.CssClass = activeClass;
                    setImageExterior("exteriornivel2.jpg", "exteriornivel2.svg");
                    break;
                case 3:
                    btn_Exterior_3.CssClass = activeClass;
                    setImageExterior("exteriornivel3.jpg", "exteriornivel3.svg");
                    break;
                case 4:
                    btn_Exterior_4.CssClass = activeClass;
                    setImageExterior("exteriornivel4.jpg", "exteriornivel4.svg");
                    break;
                case 5:
                    btn_Exterior_5.CssClass = activeClass;
                    setImageExterior("exteriornivel5.jpg", "exteriornivel5.svg");
                    break;
                case 6:
                    btn_Exterior_6.CssClass = activeClass;
                    setImageExterior("exteriornivel6.jpg", "exteriornivel6.svg");
                    break;
                case 7:
                    btn_Exterior_7.CssClass = activeClass;
                    setImageExterior("exteriornivel7.jpg", "exteriornivel7.svg");
                    break;
                case 8:
                    btn_Exterior_8.CssClass = activeClass;
                    setImageExterior("exteriornivel8.jpg", "exteriornivel8.svg");
                    break;
                case 9:
                    btn_Exterior_9.CssClass = activeClass;
                    setImageExterior("exteriornivel9.jpg", "exteriornivel9.svg");
                    break;


            }
        }
        /// <summary>
        /// Click handlers run after Page_Load has drawn the stored floor. Each one clears and
        /// redraws the interior table for its own floor and, through setClassInterior, stores that
        /// floor for later postbacks.
        /// </summary>
        protected void btn_Interior_1_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(1);
        }
        protected void btn_Interior_2_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(2);
        }
        protected void btn_Interior_3_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(3);
        }
        protected void btn_Interior_4_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(4);
        }
        protected void btn_Interior_5_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(5);
        }
        protected void btn_Interior_6_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(6);
        }
        protected void btn_Interior_7_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(7);
        }
        protected void btn_Interior_8_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(8);
        }
        protected void btn_Interior_9_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(9);
        }
        /// <summary>
        /// Exterior equivalents of the handlers above; they touch only the exterior panel, buttons,
        /// image and Session key.
        /// </summary>
        protected void btn_Exterior_1_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(1);
        }
        protected void btn_Exterior_2_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(2);
        }
        protected void btn_Exterior_3_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(3);
        }
        protected void btn_Exterior_4_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(4);
        }
        protected void btn_Exterior_5_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(5);
        }
        protected void btn_Exterior_6_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(6);
        }
        protected void btn_Exterior_7_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(7);
        }
        protected void btn_Exterior_8_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(8);
        }
        protected void btn_Exterior_9_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(9);
        }
    }
}
