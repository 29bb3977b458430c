/*
 * Writes a list of Data records into a Panel as a static HTML table, with one row per record
 * showing its O_HABI and O_METR values under two fixed headings.
 */
using TelveDex.Endidad;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace TelveDex
{
    public class createTable
    {
        public void _createTable(List<Data> lista, Panel panel)
        {

            // Clearing first lets the same panel be redrawn without stacking tables; an empty list
            // leaves only the header and the separator row.
            panel.Controls.Clear();
            panel.Controls.Add(new LiteralControl("<table class='table table-hover'>"));
            panel.Controls.Add(new LiteralControl("<thead>"));
            panel.Controls.Add(new LiteralControl("<tr class='text-center'>"));
            panel.Controls.Add(new LiteralControl("<th>HABITACIÓN</th>"));
            panel.Controls.Add(new LiteralControl("<th>METROS<sup>2</sup></th>"));
            panel.Controls.Add(new LiteralControl("</tr>"));
            panel.Controls.Add(new LiteralControl("</thead>"));
            panel.Controls.Add(new LiteralControl("<tbody class='nav'>"));
            panel.Controls.Add(new LiteralControl("<tr class='separator'></tr>"));
            // Rows follow the list's own order, since no sorting or filtering happens here.
            foreach (Data aux in lista)
            {

                panel.Controls.Add(new LiteralControl("<tr class='text-center' style='cursor:pointer'>"));
                panel.Controls.Add(new LiteralControl("<td>" + aux.O_HABI + "</td>"));
                panel.Controls.Add(new LiteralControl("<td>" + aux.O_METR + "</td>"));
                panel.Controls.Add(new LiteralControl("</tr>"));

            }
            panel.Controls.Add(new LiteralControl("</tbody>"));
            panel.Controls.Add(new LiteralControl("</table>"));
        }
    }
}
