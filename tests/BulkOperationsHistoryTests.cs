/*
 * End-to-end checks of the bulk operation history against the running site over HTTP. They cover
 * the first page's markup, paging to the second page and past the end, the download link, and the
 * updated-user lookup scoped by organization. They depend on the data the site serves, so changing
 * stored operations or texts changes the expected strings.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class BulkOperationsHistoryTests
    {
        [Fact]
        public async Task FirstPageShowsTheNewestOperations()
        {
            var html = await Site.Get("/ExgMailbox/GetBulkOperationsHistory");
            // This is the Localizer text of TriggerTime in the buk-operation category.
            Assert.Contains("Trigger time", html);
            Assert.Contains("<tr id=\"111\">", html);
            // Matches the rendered text exactly, runs of spaces included.
            Assert.Contains("Add mailboxes   (from the portal)", html);
            // The time appears in the ToHCDateString format with time: year-month-day, then hours
            // and minutes.
            Assert.Contains("2026-12-07 16:40", html);
            Assert.Contains("3/3", html);
            Assert.Contains("<span class='label label-danger'>Failed</span>", html);
            Assert.Contains("href=\"/ExgMailbox/Download?fileName=mailboxes-2026-12-07.csv\"", html);
            // The organization id comes first, then the operation id, in the order
            // GetBulkUpdatedUsers takes them.
            Assert.Contains("onclick=\"ExgMailbox.GetBulkUpdatedUsers(7, 110);\"", html);
            // Operation 101 falls beyond the ten newest, so it belongs to page two.
            Assert.DoesNotContain("<tr id=\"101\">", html);
        }

        [Fact]
        public async Task SecondPageIsTheLast()
        {
            // Sends the page as a form field, which the action accepts because it allows POST as
            // well as GET.
            var response = await Site.Client.PostAsync("/ExgMailbox/GetBulkOperationsHistory", new FormUrlEncodedContent(new Dictionary<string, string> { { "page", "2" } }));
            var html = await response.Content.ReadAsStringAsync();
            Assert.Contains("<tr id=\"101\">", html);
            Assert.DoesNotContain("<tr id=\"102\">", html);
            Assert.Contains("<li class=\"active\">", html);
            // Splitting on the marker gives one more piece than there are matches, so exactly two
            // disabled pager items are expected.
            Assert.Equal(2, html.Split(new[] { "<li class=\"disabled\">" }, System.StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public async Task PagePastTheEndShowsNoOperation()
        {
            // Page 3 skips twenty operations, leaving an empty list for the view.
            Assert.Contains("No bulk operation found.", await Site.Get("/ExgMailbox/GetBulkOperationsHistory?page=3"));
        }

        [Fact]
        public async Task DownloadLinkReturnsTheCsvFile()
        {
            var html = await Site.Get("/ExgMailbox/GetBulkOperationsHistory");
            // Follows the link taken from the page, so the link's URL and the Download action are
            // checked together.
            var link = Regex.Match(html, "href=\"(/ExgMailbox/Download[^\"]*)\"").Groups[1].Value;
            var response = await Site.Client.GetAsync(link);
            Assert.Equal("text/csv", response.Content.Headers.ContentType.MediaType);
            Assert.Equal("mailboxes-2026-12-07.csv", response.Content.Headers.ContentDisposition.FileName);
            // The body begins with the CSV header row and uses CRLF line ends.
            Assert.StartsWith("DisplayName,Alias,UserPrincipalName\r\nJon Meyer,", await response.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.NotFound, (await Site.Client.GetAsync("/ExgMailbox/Download?fileName=none.csv")).StatusCode);
        }

        [Fact]
        public async Task UpdatedUsersAreThoseOfTheOperationOfTheOrganization()
        {
            var response = await Site.Client.PostAsync("/ExgMailbox/GetBulkUpdatedUsers", Form("7", "106"));
            // Users come back joined by "\n" in their stored order.
            Assert.Equal("li.wei@contoso.test\nsara.novak@contoso.test", await response.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.NotFound, (await Site.Client.PostAsync("/ExgMailbox/GetBulkUpdatedUsers", Form("7", "999"))).StatusCode);
            // A known operation id under another organization is not found.
            Assert.Equal(HttpStatusCode.NotFound, (await Site.Client.PostAsync("/ExgMailbox/GetBulkUpdatedUsers", Form("8", "106"))).StatusCode);
        }

        /// <summary>
        /// Field names match the action's parameters so that model binding fills them.
        /// </summary>
        private static FormUrlEncodedContent Form(string organizationId, string bulkOperationId)
        {
            return new FormUrlEncodedContent(new Dictionary<string, string> { { "organizationId", organizationId }, { "bulkOperationId", bulkOperationId } });
        }
    }
}
