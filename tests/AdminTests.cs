/*
 * Drives the administrator's student pages over HTTP through the shared site: creating profiles,
 * searching by roll, editing, and deleting through the confirmation page, with results checked in
 * the page text and in the database.
 */
using System.Net.Http;
using Xunit;

namespace SolviRel.Tests
{
    [Collection("Site")]
    public class AdminTests
    {
        private readonly SiteFixture site;
        private readonly HttpClient client;

        public AdminTests(SiteFixture site)
        {
            this.site = site;
            // xUnit builds the class once per test, so each test gets a new signed-in client.
            client = site.SignedIn("admin", "admin123");
        }

        /// <summary>
        /// Rolls must differ between tests, as all tests share one database and the new key is
        /// found by roll.
        /// </summary>
        private long Create(string roll, string name)
        {
            site.Post(client, "Admin/Create", "UserId", "0", "Roll", roll, "Name", name, "Level", "2", "Faculty", "Science");
            // SQLite integer columns read back as long.
            return (long)site.Query("SELECT UserId FROM Profile WHERE Roll = '" + roll + "'")[0][0];
        }

        [Fact]
        public void CreatedStudentsAreFoundByTheirRollAndAllByAnEmptyRoll()
        {
            Create("1000001", "Anika Rahman");
            Create("1000002", "Babul Hossain");

            string first = site.Text(site.Post(client, "Admin", "StudentProfile.Roll", "1000001"));
            // An empty roll lists every profile.
            string all = site.Text(site.Post(client, "Admin", "StudentProfile.Roll", ""));

            Assert.Contains("Anika Rahman", first);
            Assert.DoesNotContain("Babul Hossain", first);
            Assert.Contains("Anika Rahman", all);
            Assert.Contains("Babul Hossain", all);
        }

        [Fact]
        public void AnEditedFieldShowsInDetailsAndInTheList()
        {
            long id = Create("1000003", "Chandra Das");

            site.Post(client, "Admin/Edit/" + id, "UserId", id.ToString(), "Roll", "1000003", "Name", "Chandra Das", "Faculty", "Agriculture");

            Assert.Contains("Agriculture", site.Text(client.GetAsync("Admin/Details/" + id).Result));
            Assert.Contains("<td>Agriculture</td>", site.Text(client.GetAsync("Admin").Result));
        }

        [Fact]
        public void AStudentIsDeletedOnlyThroughTheAdministratorsConfirmation()
        {
            long id = Create("1000004", "Dipu Saha");

            // The anonymous request follows the redirect, so the final request URI shows where it
            // was sent.
            HttpResponseMessage anonymous = site.Client().GetAsync("Admin/Delete/" + id).Result;
            string confirmation = site.Text(client.GetAsync("Admin/Delete/" + id).Result);
            string before = site.Text(client.GetAsync("Admin").Result);
            // The anti-forgery token is read from the confirmation form and posted back with the
            // delete.
            site.Post(client, "Admin/Delete/" + id, "__RequestVerificationToken", site.Token(confirmation));

            Assert.Equal("/Account/LogOn", anonymous.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("<form action=\"/Admin/Delete/" + id + "\" method=\"post\">", confirmation);
            Assert.Contains("Dipu Saha", before);
            Assert.DoesNotContain("Dipu Saha", site.Text(client.GetAsync("Admin").Result));
        }
    }
}
