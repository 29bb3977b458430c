/*
 * Loads floor-detail pages and posts floor-button clicks, then reads the room numbers shown in the
 * interior and exterior panels. Rooms cuts a panel's markup out of the page and joins its
 * all-digit cells, so cells 9 and 10 give "9,10". Posts reuse the Browser, so each click carries
 * the hidden fields of the page before it. The checks cover the starting floor of each panel,
 * which tab is marked active, and which plan image is shown.
 */
namespace TelveDex.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    [Collection("site")]
    public class FloorPagesTests
    {
        /// <summary>
        /// The room numbers of a panel's table, in the order shown, comma separated.
        /// </summary>
        private static string Rooms(string html, string panel)
        {
            // The lazy match stops at the first closing div after the panel's id, so a div nested
            // inside would cut the table short; a panel that is not found yields an empty string
            // and so "".
            var table = Regex.Match(html, "id=\"" + panel + "\">(.*?)</div>", RegexOptions.Singleline).Groups[1].Value;
            // Every cell whose text is only digits is taken, in page order.
            return string.Join(",", Regex.Matches(table, "<td>(\\d+)</td>").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        private static Dictionary<string, string> Click(string button)
        {
            // Posting a button's name as a key makes ASP.NET treat that button as clicked; the
            // value is its last character, so "btn_Interior_3" sends "3".
            return new Dictionary<string, string> { [button] = button.Substring(button.Length - 1) };
        }

        [Fact]
        public void PalacioShowsFloorOneThenTheChosenFloors()
        {
            var browser = new Browser();
            var html = browser.Get("detalle_palacio.aspx");

            Assert.Equal("9,10", Rooms(html, "pnlDetalleInterior"));
            Assert.Equal("2,10", Rooms(html, "pnlDetalleExterior"));
            Assert.Contains("id=\"btn_Interior_1\" class=\"nav-link active\"", html);
            Assert.Contains("href=\"images/img-complejo-palacio/interior/interiornivel1.jpg\"><img src=\"images/img-complejo-palacio/interior/interiornivel1.svg\"", html);
            Assert.Contains("href=\"images/img-complejo-palacio/exterior/exteriornivel1.jpg\"><img src=\"images/img-complejo-palacio/exterior/exteriornivel1.svg\"", html);

            html = browser.Post("detalle_palacio.aspx", Click("btn_Interior_3"));
            Assert.Equal("3,12", Rooms(html, "pnlDetalleInterior"));
            Assert.Contains("images/img-complejo-palacio/interior/interiornivel3.svg", html);

            // After the exterior click the interior panel still shows floor 3 with its tab active,
            // so each panel keeps its own floor across postbacks.
            html = browser.Post("detalle_palacio.aspx", Click("btn_Exterior_2"));
            Assert.Equal("21", Rooms(html, "pnlDetalleExterior"));
            Assert.Contains("images/img-complejo-palacio/exterior/exteriornivel2.svg", html);
            Assert.Equal("3,12", Rooms(html, "pnlDetalleInterior"));
            Assert.Contains("id=\"btn_Interior_3\" class=\"nav-link active\"", html);
        }
    
        [Fact]
        public void PerlaShowsFloorZeroThenTheChosenFloor()
        {
            var browser = new Browser();
            // This page starts both panels on floor 0 rather than floor 1.
            var html = browser.Get("detalle_perla_01.aspx");

            Assert.Equal("9,10", Rooms(html, "pnlDetalleInterior"));
            Assert.Equal("2,10", Rooms(html, "pnlDetalleExterior"));
            Assert.Contains("id=\"btn_Interior_0\" class=\"nav-link active\"", html);
            Assert.Contains("id=\"btn_Exterior_0\" class=\"nav-link active\"", html);

            html = browser.Post("detalle_perla_01.aspx", Click("btn_Exterior_2"));
            Assert.Equal("20,21", Rooms(html, "pnlDetalleExterior"));
            // Exterior floor 2 uses the same jpg as both the link and the image.
            Assert.Contains("href=\"images/perla/pmq/nivel2b.jpg\"><img src=\"images/perla/pmq/nivel2b.jpg\"", html);
        }
    }
}
