using System.Net.Http;
using Xunit;

namespace SolviRel.Tests
{
    [Collection("Site")]
    public class ExamResultTests
    {
        private readonly SiteFixture site;

        public ExamResultTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void OnlyTheRightPasswordSignsInAndAnonymousVisitorsAreSentToLogOn()
        {
            HttpResponseMessage anonymous = site.Client().GetAsync("ExamResult").Result;
            string refused = site.Text(site.Post(site.Client(), "Account/LogOn", "userName", "admin", "password", "wrong"));
            HttpClient admin = site.SignedIn("admin", "admin123");

            Assert.Equal("/Account/LogOn", anonymous.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("The user name or password provided is incorrect.", refused);
            Assert.Contains("Import exam results", site.Text(admin.GetAsync("ExamResult").Result));
        }

        [Fact]
        public void ImportedCsvRecordsLandInExamResultWithNullForEmptyOrMissingFields()
        {
            string csv = "Exam Roll,Name,Registration No,GPA,CGPA,CCH,Remarks\r\n" +
                "3001,\"Rahim, Abdul\",R-1,3.50,3.25,60,Passed\r\n" +
                "3002,Karim,R-2,,3.10,58,\"Held \"\"back\"\"\"\r\n" +
                "3003,Selina,R-3,3.75,3.60,62\r\n";

            string page = site.Text(site.Upload(site.SignedIn("admin", "admin123"), "ExamResult", "results.csv", "text/csv", csv));

            Assert.Contains("Data Imported Successfully", page);
            var rows = site.Query("SELECT ExamRoll, Name, GPA, CGPA, CCH, Remarks FROM ExamResult WHERE ExamRoll LIKE '300%' ORDER BY ExamRoll");
            Assert.Equal("3001|Rahim, Abdul|3.5|3.25|60|Passed", string.Join("|", rows[0]));
            Assert.Equal("3002|Karim||3.1|58|Held \"back\"", string.Join("|", rows[1]));
            Assert.Equal("3003|Selina|3.75|3.6|62|", string.Join("|", rows[2]));
            Assert.Equal(System.DBNull.Value, rows[1][2]);
            Assert.Equal(System.DBNull.Value, rows[2][5]);
        }

        [Fact]
        public void AnUploadedFileIsListedOnTheHomePage()
        {
            HttpClient client = site.SignedIn("admin", "admin123");

            site.Upload(client, "ExamResult/Upload", "syllabus.txt", "text/plain", "Chapter 1");

            Assert.Contains("/Uploads/syllabus.txt", site.Text(client.GetAsync("").Result));
        }
    }
}
