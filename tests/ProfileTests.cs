using System.Net.Http;
using Xunit;

namespace SolviRel.Tests
{
    [Collection("Site")]
    public class ProfileTests
    {
        private readonly SiteFixture site;

        public ProfileTests(SiteFixture site)
        {
            this.site = site;
        }

        private HttpResponseMessage Edit(HttpClient student, string name, string roll, string avatar)
        {
            MultipartFormDataContent form = new MultipartFormDataContent();
            form.Add(new StringContent(name), "Name");
            form.Add(new StringContent(roll), "Roll");
            if (avatar != null)
            {
                form.Add(new ByteArrayContent(new byte[] { 0x89, 0x50, 0x4E, 0x47 }), "file", avatar);
            }
            return student.PostAsync("Profile/Edit", form).Result;
        }

        [Fact]
        public void AStudentCreatesThenChangesTheOwnProfileAndTheOtherStaysAsItWas()
        {
            HttpClient student1 = site.SignedIn("student1", "student123");
            HttpClient student2 = site.SignedIn("student2", "student234");

            Edit(student2, "Nadia Islam", "2000002", null);
            Edit(student1, "Omar Faruk", "1000011", null);
            Edit(student1, "Omar Faruk Khan", "1000012", "omar.png");

            Assert.Equal("Omar Faruk Khan|1000012|omar.png", string.Join("|", site.Query("SELECT Name, Roll, Avatar FROM Profile WHERE LoggedUser = 'student1'")[0]));
            Assert.Equal("Nadia Islam|2000002", string.Join("|", site.Query("SELECT Name, Roll FROM Profile WHERE LoggedUser = 'student2'")[0]));
            long id = (long)site.Query("SELECT UserId FROM Profile WHERE LoggedUser = 'student1'")[0][0];
            Assert.Contains("<img src=\"/Uploads/omar.png\"", site.Text(student1.GetAsync("Profile/Details/" + id).Result));
        }

        [Fact]
        public void ARollOfThreeDigitsIsRefusedAndNothingIsStored()
        {
            string page = site.Text(Edit(site.SignedIn("student1", "student123"), "Short Roll", "123", null));

            Assert.Contains("Roll must be 7 digit long!", page);
            Assert.Empty(site.Query("SELECT UserId FROM Profile WHERE Roll = '123' OR Name = 'Short Roll'"));
        }

        [Fact]
        public void ACreatedProfileShowsInDetailsAndIsDeletedThroughTheConfirmation()
        {
            HttpClient student = site.SignedIn("student2", "student234");

            site.Post(student, "Profile/Create", "UserId", "0", "Name", "Rafiq Uddin", "Roll", "3000003");
            long id = (long)site.Query("SELECT UserId FROM Profile WHERE Roll = '3000003' AND LoggedUser = 'student2'")[0][0];
            string details = site.Text(student.GetAsync("Profile/Details/" + id).Result);
            string confirmation = site.Text(student.GetAsync("Profile/Delete/" + id).Result);
            site.Post(student, "Profile/Delete/" + id);

            Assert.Contains("Rafiq Uddin", details);
            Assert.Contains("Rafiq Uddin", confirmation);
            Assert.Contains("<form action=\"/Profile/Delete/" + id + "\" method=\"post\">", confirmation);
            Assert.Empty(site.Query("SELECT UserId FROM Profile WHERE UserId = " + id));
        }
    }
}
