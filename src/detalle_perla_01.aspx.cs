/*
 * Shows the rooms of one area as two tabbed views, interior and exterior, each with ten level
 * buttons (0–9) that swap in a room table and a plan image for that level. On the first request
 * the whole inventory is fetched from an HTTP JSON API, kept to area "PERLA", split into an
 * interior list and an exterior list, and stored in session. The tables are made of literal
 * controls, which do not survive a postback, so every postback's Page_Load rebuilds both tables
 * for the levels remembered in session. A clicked button's handler then runs and rebuilds its own
 * table for the new level. The setClass methods record the current level in session and mark the
 * active button.
 */
namespace TelveDex
{
    using TelveDex.Endidad;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Newtonsoft.Json;

    public partial class detalle_perla_01 : System.Web.UI.Page
    {
        /// <summary>
        /// These lists live only for the request that runs LoadData; later requests get a new page
        /// instance and read the session copies instead.
        /// </summary>
        IList<TelveDex.Endidad.Data> lis_All = null;
        IList<TelveDex.Endidad.Data> lis_Piso_Interior = null;
        IList<TelveDex.Endidad.Data> lis_Piso_Exterior = new List<TelveDex.Endidad.Data>();

        protected void Page_Load(object sender, EventArgs e)
        {
            // A fresh visit clears all five session keys, so it always refetches the inventory and
            // starts both views at level 0, even if the session holds an earlier visit's data.
            if (!IsPostBack)
            {
                Session["actualInterior"] = null;
                Session["actualExterior"] = null;
                Session["data"] = null;
                Session["dataExterior"] = null;
                Session["dataInterior"] = null;

                // LoadData must come first because both detail methods read their lists from
                // session.
                LoadData();
                LoadDetalleInterior(0);
                LoadDetalleExterior(0);
            }
            else
            {
                // On a postback the inventory is fetched again only when no list is stored, for
                // example after a failed fetch or an expired session.
                if (Session["data"] == null)
                    LoadData();

                // Both tables are rebuilt here on every postback because their literal controls
                // were not kept; without this, the view whose button was not clicked would come
                // back empty.
                if (Session["actualInterior"] == null)
                    LoadDetalleInterior(0);
                else
                    LoadDetalleInterior(Convert.ToInt32(Session["actualInterior"].ToString()));

                if (Session["actualExterior"] == null)
                    LoadDetalleExterior(0);
                else
                    LoadDetalleExterior(Convert.ToInt32(Session["actualExterior"].ToString()));
            }
        }

        #region funtions
        /// <summary>
        /// Fetches and filters the inventory and fills the three session lists. On any failure,
        /// including a network error, bad JSON or a null field in a filter, nothing is rethrown.
        /// The detail methods then find no list, their query throws inside their own try, and the
        /// panels stay empty.
        /// </summary>
        private void LoadData()
        {
            try
            {
                string url = "http://www.inventario.example/ApiHabitaciones/api/Inventario/F_Inventario/9100/20230101/0";
                lis_All = (from p in (JsonConvert.DeserializeObject<List<Data>>(GetApi(url))).AsEnumerable()
                           where p.O_AREA.Equals("PERLA")
                           select p).ToList();
                Session["data"] = lis_All;

                // The two views are built by exclusion, not inclusion. The interior list keeps
                // every section except "PMQ", and the exterior list keeps every section except
                // "ALBERC". A "PMQ" room therefore appears only in the exterior view, an "ALBERC"
                // room only in the interior view, and a room in any other section in both.
                lis_Piso_Interior = (from p in lis_All.AsEnumerable()
                                     where ! p.O_SECC.Equals("PMQ")
                                     select p).ToList();
                Session["dataInterior"] = lis_Piso_Interior;

                lis_Piso_Exterior = (from p in lis_All.AsEnumerable()
                                     where !p.O_SECC.Equals("ALBERC")
                                     select p).ToList();
                Session["dataExterior"] = lis_Piso_Exterior;
            }
            catch (Exception ex)
            {
                // The full list may already be stored, so it is cleared for the next postback to
                // fetch again.
                Session["data"] = null;
            }
        }

        /// <summary>
        /// Performs a synchronous GET with gzip and deflate responses decompressed automatically. A
        /// non-success status makes GetResponse throw a WebException, which LoadData catches.
        /// </summary>
        private static string GetApi(string url)
        {
            string result = string.Empty;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    result = reader.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// Clears the panel first because it can run twice in one request, once from Page_Load and
        /// again from a click handler; otherwise the second table would be appended below the
        /// first.
        /// </summary>
        private void LoadDetalleInterior(int piso)
        {
            pnlDetalleInterior.Controls.Clear();
            try
            {
                // The query keeps rooms on the requested level whose O_NIVEL is 4 and sorts them
                // numerically, so room "10" comes after "9" and not after "1". If any value in the
                // list cannot be converted to a number, ToList throws and the panel stays empty.
                List<Data> dataInt = (from p in ((List<Data>)Session["dataInterior"]).AsEnumerable()
                                   where Convert.ToInt32(p.O_PISO) == piso &&
                                   Convert.ToInt32(p.O_NIVEL) == 4
                                   orderby Convert.ToInt32(p.O_HABI)
                                   select p).ToList();

                // Runs only after the query has succeeded, so on a failure the stored level, the
                // active button and the image all stay as they were.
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
                // Writes one row per room, with the room value and then the value shown under the
                // M² column; an empty level leaves only the header and separator.
                foreach (Data dr in dataInt)
                {
                    pnlDetalleInterior.Controls.Add(new LiteralControl("<tr class='text-center'>"));
                    pnlDetalleInterior.Controls.Add(new LiteralControl("<td>" + dr.O_HABI + "</td>"));
                    pnlDetalleInterior.Controls.Add(new LiteralControl("<td>" + dr.O_METR + "</td>"));
                    pnlDetalleInterior.Controls.Add(new LiteralControl("</tr>"));
                }
                pnlDetalleInterior.Controls.Add(new LiteralControl("</tbody>"));
                pnlDetalleInterior.Controls.Add(new LiteralControl("</table>"));
            }
            catch (Exception ex)
            {
                var message = ex.Message;
            }
        }

        /// <summary>
        /// Stores the level in session before anything else, so the next postback's Page_Load
        /// rebuilds this level. All ten buttons are reset before one is marked active, which keeps
        /// exactly one highlighted. An index outside 0–9 would leave every button inactive and the
        /// image unchanged, but the callers here pass only 0–9.
        /// </summary>
        private void setClassInterior(int index)
        {
            Session["actualInterior"] = index;

            string nav_link = "nav-link";
            string nav_link_active = "nav-link active";
            btn_Interior_0.CssClass = nav_link;
            btn_Interior_1.CssClass = nav_link;
            btn_Interior_2.CssClass = nav_link;
            btn_Interior_3.CssClass = nav_link;
            btn_Interior_4.CssClass = nav_link;
            btn_Interior_5.CssClass = nav_link;
            btn_Interior_6.CssClass = nav_link;
            btn_Interior_7.CssClass = nav_link;
            btn_Interior_8.CssClass = nav_link;
            btn_Interior_9.CssClass = nav_link;

            switch (index)
            {
                case 0:
                    btn_Interior_0.CssClass = nav_link_active;
                    setImageInterior("nivel0a.jpg", "nivel0a.jpg");
                    break;
                case 1:
                    btn_Interior_1.CssClass = nav_link_active;
                    setImageInterior("nivel1a.jpg", "nivel1a.jpg");
                    break;
                case 2:
                    btn_Interior_2.CssClass = nav_link_active;
                    setImageInterior("nivel2a.jpg", "nivel2a.jpg");
                    break;
                case 3:
                    btn_Interior_3.CssClass = nav_link_active;
                    setImageInterior("nivel3a.jpg", "nivel3a.jpg");
                    break;
                case 4:
                    btn_Interior_4.CssClass = nav_link_active;
                    setImageInterior("nivel4a.jpg", "nivel4a.jpg");
                    break;
                case 5:
                    btn_Interior_5.CssClass = nav_link_active;
                    setImageInterior("nivel5a.jpg", "nivel5a.jpg");
                    break;
                case 6:
                    btn_Interior_6.CssClass = nav_link_active;
                    setImageInterior("nivel6a.jpg", "nivel6a.jpg");
                    break;
                case 7:
                    btn_Interior_7.CssClass = nav_link_active;
                    setImageInterior("nivel7a.jpg", "nivel7a.jpg");
                    break;
                case 8:
                    btn_Interior_8.CssClass = nav_link_active;
                    setImageInterior("nivel8a.jpg", "nivel8a.jpg");
                    break;
                case 9:
                    btn_Interior_9.CssClass = nav_link_active;
                    setImageInterior("nivel9a.jpg", "nivel9a.jpg");
                    break;
            }
        }

        /// <summary>
        /// The anchor's href and the image's src are both built under the same folder, and every
        /// caller passes the same file name for both, so the link points to the picture being
        /// shown.
        /// </summary>
        private void setImageInterior(string imageJpg, string imageSvg)
        {
            string Path = "images/perla/complejo/";
            hRefInterior.Attributes.Add("href", Path + imageJpg);
            imgIterior.Attributes.Add("src", Path + imageSvg);
        }

        /// <summary>
        /// Each interior handler runs after Page_Load has already rebuilt the previous level, and
        /// replaces that table with the one for its own level.
        /// </summary>
        protected void btn_Interior_0_Click(object sender, EventArgs e)
        {
            LoadDetalleInterior(0);
        }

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
        /// Works the same way as LoadDetalleInterior, but reads the exterior session list and
        /// drives the exterior buttons, image and session key. The room cell is assembled from
        /// three literals, which yields the same HTML as the interior's single literal.
        /// </summary>
        private void LoadDetalleExterior(int piso)
        {
            pnlDetalleExterior.Controls.Clear();
            try
            {
                List<Data> dataEx = (from p in ((List<Data>)Session["dataExterior"]).AsEnumerable()
                                   where Convert.ToInt32(p.O_PISO) == piso &&
                                   Convert.ToInt32(p.O_NIVEL) == 4
                                   orderby Convert.ToInt32(p.O_HABI)
                                   select p).ToList();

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

                foreach (Data dr in dataEx)
                {
                    pnlDetalleExterior.Controls.Add(new LiteralControl("<tr class='text-center'>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("<td>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl(dr.O_HABI));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("</td>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("<td>" + dr.O_METR + "</td>"));
                    pnlDetalleExterior.Controls.Add(new LiteralControl("</tr>"));
                }
                pnlDetalleExterior.Controls.Add(new LiteralControl("</tbody>"));                
                pnlDetalleExterior.Controls.Add(new LiteralControl("</table>"));
            }
            catch (Exception ex)
            {
                var message = ex.Message;
            }
        }

        /// <summary>
        /// Builds a black LinkButton with the given text and ID and wires it to Lnk_Click. For its
        /// Click event to fire, the button has to be created again with the same ID and added to
        /// the page on the postback.
        /// </summary>
        public LinkButton createLink(string text, string id)
        {
            LinkButton lnkCreatedLink = new LinkButton();

            lnkCreatedLink.Text = text;
            lnkCreatedLink.ID = id;
            lnkCreatedLink.ForeColor = Color.Black;

            lnkCreatedLink.Click += new EventHandler(Lnk_Click);

            return lnkCreatedLink;
        }

        private void Lnk_Click(object sender, EventArgs e)
        {
            string id = (sender as LinkButton).ID;
        }

        /// <summary>
        /// Same pattern as setClassInterior, storing the level under "actualExterior" and pointing
        /// the image at the exterior folder.
        /// </summary>
        private void setClassExterior(int index)
        {
            Session["actualExterior"] = index;

            string nav_link = "nav-link";
            string nav_link_active = "nav-link active";
            btn_Exterior_0.CssClass = nav_link;
            btn_Exterior_1.CssClass = nav_link;
            btn_Exterior_2.CssClass = nav_link;
            btn_Exterior_3.CssClass = nav_link;
            btn_Exterior_4.CssClass = nav_link;
            btn_Exterior_5.CssClass = nav_link;
            btn_Exterior_6.CssClass = nav_link;
            btn_Exterior_7.CssClass = nav_link;
            btn_Exterior_8.CssClass = nav_link;
            btn_Exterior_9.CssClass = nav_link;

            switch (index)
            {
                case 0:
                    btn_Exterior_0.CssClass = nav_link_active;
                    setImageExterior("nivel0b.jpg", "nivel0b.jpg");
                    break;
                case 1:
                    btn_Exterior_1.CssClass = nav_link_active;
                    setImageExterior("nivel1b.jpg", "nivel1b.jpg");
                    break;
                case 2:
                    btn_Exterior_2.CssClass = nav_link_active;
                    setImageExterior("nivel2b.jpg", "nivel2b.jpg");
                    break;
                case 3:
                    btn_Exterior_3.CssClass = nav_link_active;
                    setImageExterior("nivel3b.jpg", "nivel3b.jpg");
                    break;
                case 4:
                    btn_Exterior_4.CssClass = nav_link_active;
                    setImageExterior("nivel4b.jpg", "nivel4b.jpg");
                    break;
                case 5:
                    btn_Exterior_5.CssClass = nav_link_active;
                    setImageExterior("nivel5b.jpg", "nivel5b.jpg");
                    break;
                case 6:
                    btn_Exterior_6.CssClass = nav_link_active;
                    setImageExterior("nivel6b.jpg", "nivel6b.jpg");
                    break;
                case 7:
                    btn_Exterior_7.CssClass = nav_link_active;
                    setImageExterior("nivel7b.jpg", "nivel7b.jpg");
                    break;
                case 8:
                    btn_Exterior_8.CssClass = nav_link_active;
                    setImageExterior("nivel8b.jpg", "nivel8b.jpg");
                    break;
                case 9:
                    btn_Exterior_9.CssClass = nav_link_active;
                    setImageExterior("nivel9b.jpg", "nivel9b.jpg");
                    break;
            }
        }

        /// <summary>
        /// The exterior plans are read from a folder separate from the interior ones.
        /// </summary>
        private void setImageExterior(string imageJpg, string imageSvg)
        {
            string Path = "images/perla/pmq/";
            hRefExterior.Attributes.Add("href", Path + imageJpg);
            imgExterior.Attributes.Add("src", Path + imageSvg);
        }

        /// <summary>
        /// Each exterior handler replaces the exterior table that Page_Load just rebuilt with the
        /// table for its own level.
        /// </summary>
        protected void btn_Exterior_0_Click(object sender, EventArgs e)
        {
            LoadDetalleExterior(0);
        }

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
        #endregion
    }
}
