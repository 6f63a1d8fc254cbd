/*
 * Checks sign-in and the exam result pages. Anonymous visitors are redirected to log on, uploaded
 * CSV records are imported into ExamResult with NULL for empty or absent fields, and files sent to
 * the upload area are kept and listed only for a signed-in administrator.
 */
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
            // A fresh client posts a wrong password and gets the log-on view with the model error.
            string refused = site.Text(site.Post(site.Client(), "Account/LogOn", "userName", "admin", "password", "wrong"));
            HttpClient admin = site.SignedIn("admin", "admin123");

            Assert.Equal("/Account/LogOn", anonymous.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("The user name or password provided is incorrect.", refused);
            Assert.Contains("Import exam results", site.Text(admin.GetAsync("ExamResult").Result));
        }

        [Fact]
        public void ImportedCsvRecordsLandInExamResultWithNullForEmptyOrMissingFields()
        {
            // The header comes first. The first record has a quoted name holding a comma, and the
            // second has an empty GPA and a quoted remark with doubled quotes. The third has no
            // Remarks field at all.
            string csv = "Exam Roll,Name,Registration No,GPA,CGPA,CCH,Remarks\r\n" +
                "3001,\"Rahim, Abdul\",R-1,3.50,3.25,60,Passed\r\n" +
                "3002,Karim,R-2,,3.10,58,\"Held \"\"back\"\"\"\r\n" +
                "3003,Selina,R-3,3.75,3.60,62\r\n";

            string page = site.Text(site.Upload(site.SignedIn("admin", "admin123"), "ExamResult", "results.csv", "text/csv", csv));

            Assert.Contains("Data Imported Successfully", page);
            var rows = site.Query("SELECT ExamRoll, Name, GPA, CGPA, CCH, Remarks FROM ExamResult WHERE ExamRoll LIKE '300%' ORDER BY ExamRoll");
            // SQLite gives the decimals back as doubles, so 3.50 prints as 3.5, and string.Join
            // shows a NULL as an empty field.
            Assert.Equal("3001|Rahim, Abdul|3.5|3.25|60|Passed", string.Join("|", rows[0]));
            Assert.Equal("3002|Karim||3.1|58|Held \"back\"", string.Join("|", rows[1]));
            Assert.Equal("3003|Selina|3.75|3.6|62|", string.Join("|", rows[2]));
            // The empty-looking fields are checked as DBNull, not as empty strings.
            Assert.Equal(System.DBNull.Value, rows[1][2]);
            Assert.Equal(System.DBNull.Value, rows[2][5]);
        }

        [Fact]
        public void OnlyACsvFileIsImportedWhicheverTypeTheBrowserGivesItAndOtherwiseNoSuccessIsShown()
        {
            HttpClient admin = site.SignedIn("admin", "admin123");

            // Similar CSV text goes out in three uploads: a .csv sent as text/plain, a .csv with
            // an unrecognised type, and a .txt file. A fourth post carries no file.
            string plain = site.Text(site.Upload(admin, "ExamResult", "plain.csv", "text/plain", "Exam Roll,Name\r\n4001,Tania\r\n"));
            string unknown = site.Text(site.Upload(admin, "ExamResult", "odd.csv", "application/x-unknown", "Exam Roll,Name\r\n4002,Tuhin\r\n"));
            string text = site.Text(site.Upload(admin, "ExamResult", "marks.txt", "text/plain", "Exam Roll,Name\r\n4003,Tariq\r\n"));
            string none = site.Text(site.Post(admin, "ExamResult"));

            Assert.Contains("Data Imported Successfully", plain);
            Assert.Contains("Import exam results", unknown);
            Assert.DoesNotContain("Data Imported Successfully", unknown);
            Assert.DoesNotContain("Data Imported Successfully", text);
            Assert.Contains("Import exam results", none);
            // Only the first upload's record reaches the table.
            Assert.Equal("4001", string.Join("|", site.Query("SELECT ExamRoll FROM ExamResult WHERE ExamRoll LIKE '400%'").ConvertAll(row => row[0])));
        }

        [Fact]
        public void AnAdministratorsUploadIsListedOnTheHomePageAndAnAnonymousOneIsNotKept()
        {
            HttpClient client = site.SignedIn("admin", "admin123");

            // Uploads land in the site's Uploads folder, which the home page lists as /Uploads/
            // links.
            site.Upload(site.Client(), "ExamResult/Upload", "anonymous.txt", "text/plain", "Chapter 0");
            site.Upload(client, "ExamResult/Upload", "syllabus.txt", "text/plain", "Chapter 1");

            string home = site.Text(client.GetAsync("").Result);
            Assert.Contains("/Uploads/syllabus.txt", home);
            Assert.DoesNotContain("anonymous.txt", home);
        }
    }
}
