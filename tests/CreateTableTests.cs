/*
 * Renders createTable._createTable output into a Panel and checks the HTML. Calling it twice with
 * the same two units must still leave exactly one table, so each call replaces the panel's
 * previous table. The rows must show the room cell, then the metres cell.
 */
namespace TelveDex.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using TelveDex.Endidad;
    using Xunit;

    public class CreateTableTests
    {
        [Fact]
        public void RendersHeaderAndOneRowEachAndReplacesThePreviousTable()
        {
            var units = new List<Data>
            {
                new Data { O_HABI = "101", O_METR = "55.5" },
                new Data { O_HABI = "102", O_METR = "60" },
            };
            var panel = new Panel();
            var table = new createTable();

            table._createTable(units, panel);
            table._createTable(units, panel);

            var writer = new StringWriter();
            panel.RenderControl(new HtmlTextWriter(writer));
            var html = writer.ToString();
            Assert.Single(Regex.Matches(html, "<table"));
            Assert.Contains("<th>HABITACIÓN</th>", html);
            Assert.Contains("<td>101</td><td>55.5</td>", html);
            Assert.Contains("<td>102</td><td>60</td>", html);
            // Exactly two rows match this pattern, one per unit, so the header row does not match
            // it.
            Assert.Equal(2, Regex.Matches(html, "<tr class='text-center' style").Count);
        }
    }
}
