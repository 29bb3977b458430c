/*
 * Gets pages with a plain GET and checks their markup. Index must show the form's submit button, a
 * footer, and the schedule select with its half-hour slots in order. The pages in the theory must
 * show the form and the footer.
 */
namespace TelveDex.Tests
{
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    [Collection("site")]
    public class PagesTests
    {
        [Fact]
        public void IndexShowsFormFooterAndScheduleSlots()
        {
            var html = new Browser().Get("index.aspx");

            Assert.Contains("name=\"componetemail$btnAceptar\"", html);
            Assert.Contains("<footer", html);
            // The dollar sign in the control name is escaped so the regex treats it literally.
            var select = Regex.Match(html, "<select name=\"componetemail\\$ddHorario\".*?</select>", RegexOptions.Singleline).Value;
            var slots = Regex.Matches(select, "<option value=\"([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            // Range(7, 14) gives hours 7 to 20, each with :00 and :30, so there are 28 slots from
            // "07:00" to "20:30".
            var expected = Enumerable.Range(7, 14).SelectMany(h => new[] { h.ToString("00") + ":00", h.ToString("00") + ":30" }).ToList();
            Assert.Equal(expected, slots);
        }
    
        [Theory]
        [InlineData("detalle_palacio1.aspx")]
        [InlineData("detalle_perla.aspx")]
        public void FormPagesShowFormAndFooter(string page)
        {
            var html = new Browser().Get(page);

            Assert.Contains("name=\"componetemail$btnAceptar\"", html);
            Assert.Contains("<footer", html);
        }
    }
}
