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
            client = site.Client();
        }

        private long Create(string roll, string name)
        {
            site.Post(client, "Admin/Create", "UserId", "0", "Roll", roll, "Name", name, "Level", "2", "Faculty", "Science");
            return (long)site.Query("SELECT UserId FROM Profile WHERE Roll = '" + roll + "'")[0][0];
        }

        [Fact]
        public void CreatedStudentsAreFoundByTheirRollAndAllByAnEmptyRoll()
        {
            Create("1000001", "Anika Rahman");
            Create("1000002", "Babul Hossain");

            string first = site.Text(site.Post(client, "Admin", "StudentProfile.Roll", "1000001"));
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
        public void DeletedStudentsAreGoneFromTheList()
        {
            long byLink = Create("1000004", "Dipu Saha");
            long byPost = Create("1000005", "Esha Khan");

            client.GetAsync("Admin/Delete/" + byLink).Wait();
            site.Post(client, "Admin/Delete/" + byPost);

            string list = site.Text(client.GetAsync("Admin").Result);
            Assert.DoesNotContain("Dipu Saha", list);
            Assert.DoesNotContain("Esha Khan", list);
        }
    }
}
