/*
 * Checks that the home page, at / and at Home/Index, links each file found in the site's Uploads
 * folder.
 */
using System.IO;
using Xunit;

namespace SolviRel.Tests
{
    [Collection("Site")]
    public class HomeTests
    {
        private readonly SiteFixture site;

        public HomeTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void HomePageListsTheUploadedFilesWithTheirLinks()
        {
            // Writing straight into the copy's Uploads folder puts a file there without any upload
            // request.
            File.WriteAllText(Path.Combine(site.Site, "Uploads", "timetable.txt"), "Monday");

            string page = site.Text(site.Client().GetAsync("").Result);
            string index = site.Text(site.Client().GetAsync("Home/Index").Result);

            Assert.Contains("<a href=\"/Uploads/timetable.txt\">timetable.txt</a>", page);
            Assert.Contains("<a href=\"/Uploads/timetable.txt\">timetable.txt</a>", index);
        }
    }
}
