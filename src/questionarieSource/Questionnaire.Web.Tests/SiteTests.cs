/*
 * End-to-end tests that drive the running web site over HTTP, filling in its forms as a browser
 * would. Post rebuilds a submission from the returned HTML: the clicked button, one edited field
 * and every hidden input, sent to the form's action. TakeQuestionnaire completes one sheet and
 * opens the newest sheet in Browse. Its "current/total" counter lets the tests check paging and
 * deletion without assuming how many sheets were stored before.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Questionnaire.Web.Tests
{
    public class SiteTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own client; relative
        /// page names resolve against this address.
        /// </summary>
        private readonly WebClient client = new WebClient { BaseAddress = "http://127.0.0.1:8080/" };

        private string Post(string html, string button, string field = "", string value = "")
        {
            // Posting the button's name marks it as the one clicked. When no field is given, an
            // empty name with an empty value is posted.
            var form = new NameValueCollection { { button, "x" }, { field, value } };
            // Copying the hidden inputs sends the page's hidden state back. The pattern only
            // matches tags whose type comes before name, and name before value.
            foreach (Match input in Regex.Matches(html, "type=\"hidden\"[^>]*name=\"(\\w+)\"[^>]*value=\"([^\"]*)"))
            {
                form[input.Groups[1].Value] = input.Groups[2].Value;
            }
            // The response bytes are decoded with the client's encoding.
            return client.Encoding.GetString(client.UploadValues(Regex.Match(html, "action=\"([^\"]*)").Groups[1].Value, form));
        }

        private static string Sheet(string html)
        {
            // Reads the "current/total" text of the currIndex element, for example "3/5".
            return Regex.Match(html, "currIndex\">([^<]*)").Groups[1].Value;
        }

        private string TakeQuestionnaire(string baseInfo, string answers)
        {
            var html = Post(client.DownloadString("_Default.aspx"), "btnBaseInfo", "baseInfo", baseInfo);
            html = Post(html, "btnSubmit", "answerStr", answers);
            Assert.Contains("location.href='Thanks.aspx'", html);
            Assert.Contains("Thank you", client.DownloadString("Thanks.aspx"));
            html = client.DownloadString("Browse.aspx");
            // Jumping to the total opens the last sheet by id, which is the one just saved.
            return Post(html, "btnGo", "toIndex", Sheet(html).Split('/')[1]);
        }

        [Fact]
        public void TakeQuestionnaire_ShowsSheetInBrowse()
        {
            var html = TakeQuestionnaire("Ann, Female, 20", ",3,12,");
            Assert.Contains("Ann, Female, 20", html);
            // Options 3 and 12 are checked, and the next assertion shows that no other option is.
            Assert.Equal(2, Regex.Matches(html, "\"(3|12)\" checked").Count);
            Assert.Equal(2, Regex.Matches(html, " checked ").Count);
        }

        [Fact]
        public void Browse_MovesWithinBounds()
        {
            TakeQuestionnaire("First", "");
            var html = TakeQuestionnaire("Second", "1");
            var count = Sheet(html).Split('/')[1];
            // btnLast steps back one sheet, to "First".
            html = Post(html, "btnLast");
            Assert.Contains("First", html);
            Assert.DoesNotContain(" checked ", html);
            html = Post(html, "btnNext");
            html = Post(html, "btnNext");
            // Two Next clicks must stop at the last sheet and not go past the total.
            Assert.Equal(count + "/" + count, Sheet(html));
            html = Post(html, "btnGo", "toIndex", "1");
            html = Post(html, "btnLast");
            html = Post(html, "btnGo", "toIndex", "0");
            html = Post(html, "btnGo", "toIndex", "");
            // Going back from sheet 1, or jumping to 0 or to an empty index, must leave the
            // counter at 1.
            Assert.Equal("1/" + count, Sheet(html));
        }

        [Fact]
        public void Delete_RemovesSheetAndShowsPrevious()
        {
            TakeQuestionnaire("Kept", "");
            var html = TakeQuestionnaire("Deleted", "6");
            var count = int.Parse(Sheet(html).Split('/')[1]) - 1;
            html = Post(html, "btnDel");
            // Deleting the newest sheet shows the one before it, "Kept", as the new last sheet.
            Assert.Equal(count + "/" + count, Sheet(html));
            Assert.Contains("Kept", html);
            // A fresh visit to Browse starts at the first sheet.
            Assert.Equal("1/" + count, Sheet(client.DownloadString("Browse.aspx")));
            html = Post(Post(html, "btnGo", "toIndex", "1"), "btnDel");
            // Deleting the first sheet keeps the view at position 1, with one fewer sheet in
            // total.
            Assert.Equal("1/" + (count - 1), Sheet(html));
        }
    }
}
