/*
 * Exercises a student's own profile pages through the shared site: editing with and without an
 * avatar file, roll validation, creating, viewing and deleting a profile, and file uploads.
 * Results are checked as rows in Profile and as files in the copy's Uploads folder.
 */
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

        /// <summary>
        /// Posts Name and Roll as multipart form parts. When an avatar name is given, it also sends
        /// a small file part named file under that name; a null avatar sends no file part.
        /// </summary>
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

            // Both students send the same file name, so the stored avatars must still come out
            // different.
            Edit(student2, "Nadia Islam", "2000002", "photo.png");
            Edit(student1, "Omar Faruk", "1000011", "photo.png");
            // The avatar stored by the edit with a file, kept to compare with the row after an
            // edit without one.
            object[] withAvatar = site.Query("SELECT Avatar FROM Profile WHERE LoggedUser = 'student1'")[0];
            Edit(student1, "Omar Faruk Khan", "1000012", null);

            object[] student1Row = site.Query("SELECT Name, Roll, Avatar FROM Profile WHERE LoggedUser = 'student1'")[0];
            object[] student2Row = site.Query("SELECT Name, Roll, Avatar FROM Profile WHERE LoggedUser = 'student2'")[0];
            // An edit with no file keeps the earlier avatar while the name and roll change.
            Assert.Equal("Omar Faruk Khan|1000012|" + withAvatar[0], string.Join("|", student1Row));
            // The other student's row keeps its own name and roll.
            Assert.Equal("Nadia Islam|2000002", student2Row[0] + "|" + student2Row[1]);
            Assert.EndsWith(".png", (string)student1Row[2]);
            Assert.NotEqual(student1Row[2], student2Row[2]);
            long id = (long)site.Query("SELECT UserId FROM Profile WHERE LoggedUser = 'student1'")[0][0];
            Assert.Contains("<img src=\"/Uploads/" + student1Row[2] + "\"", site.Text(student1.GetAsync("Profile/Details/" + id).Result));
        }

        [Fact]
        public void ARollOfThreeDigitsOrNoneIsRefusedAndNothingIsStored()
        {
            // Each post uses a fresh sign-in; three digits and an empty roll both get the
            // seven-digit message.
            string shortRoll = site.Text(Edit(site.SignedIn("student1", "student123"), "Short Roll", "123", null));
            string noRoll = site.Text(Edit(site.SignedIn("student1", "student123"), "No Roll", "", null));

            Assert.Contains("Roll must be 7 digit long!", shortRoll);
            Assert.Contains("Roll must be 7 digit long!", noRoll);
            // Neither refused edit left a row behind.
            Assert.Empty(site.Query("SELECT UserId FROM Profile WHERE Roll = '123' OR Name IN ('Short Roll', 'No Roll')"));
        }

        [Fact]
        public void ACreatedProfileShowsInDetailsAndIsDeletedThroughTheConfirmation()
        {
            HttpClient student = site.SignedIn("student2", "student234");

            site.Post(student, "Profile/Create", "UserId", "0", "Name", "Rafiq Uddin", "Roll", "3000003");
            // The new key is found by roll and owner; rolls differ between tests because the
            // database is shared.
            long id = (long)site.Query("SELECT UserId FROM Profile WHERE Roll = '3000003' AND LoggedUser = 'student2'")[0][0];
            string details = site.Text(student.GetAsync("Profile/Details/" + id).Result);
            string confirmation = site.Text(student.GetAsync("Profile/Delete/" + id).Result);
            // The token comes from the confirmation form and goes back with the delete.
            site.Post(student, "Profile/Delete/" + id, "__RequestVerificationToken", site.Token(confirmation));

            Assert.Contains("Rafiq Uddin", details);
            Assert.Contains("Rafiq Uddin", confirmation);
            Assert.Contains("<form action=\"/Profile/Delete/" + id + "\" method=\"post\">", confirmation);
            Assert.Empty(site.Query("SELECT UserId FROM Profile WHERE UserId = " + id));
        }

        [Fact]
        public void OnlyASignedInStudentsUploadIsKeptAndOneWithNoFileShowsTheFormAgain()
        {
            HttpClient student = site.SignedIn("student1", "student123");

            // The anonymous upload must not be saved and the signed-in one must, while a post with
            // no file gets the upload form again.
            site.Upload(site.Client(), "Profile/Upload", "anonymous-notes.txt", "text/plain", "Notes");
            site.Upload(student, "Profile/Upload", "notes.txt", "text/plain", "Notes");
            string none = site.Text(site.Post(student, "Profile/Upload"));

            Assert.Contains("Upload a file", none);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(site.Site, "Uploads", "notes.txt")));
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(site.Site, "Uploads", "anonymous-notes.txt")));
        }
    }
}
