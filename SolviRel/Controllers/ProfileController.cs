/*
 * Lets signed-in users view, create, edit and delete student profiles kept through a Repository
 * instance. Edit loads the profile linked to the current user name, copies the posted fields onto
 * it and saves an optional avatar image. It then adds the profile if it is new or calls Save on
 * the repository if it already exists. Details and Delete look profiles up by a numeric id instead
 * of the user name.
 */
using System.Web;
using System.Web.Mvc;
using SolviRel.Models;
using SolviRel.Models.DBObject;
using SolviRel.Models.Object;
using System.IO;
using System;
namespace SolviRel.Controllers
{
    /// <summary>
    /// Class-level Authorize means every action needs an authenticated user, with no role check.
    /// </summary>
    [Authorize]
    public class ProfileController : Controller
    {
        // GET: /Profile/

        public ActionResult Index()
        {
            return View();
        }

        // GET: /Profile/Details/5

        public ActionResult Details(int id)
        {
            // GetAProfileByUserId receives the id from the route, not the logged-in user's
            // identity.
            Profile profile = rep.GetAProfileByUserId(id);
            return View(profile);
        }

        // GET: /Profile/Create

        public ActionResult Create()
        {
            Profile profile = new Profile();
            return View(profile);
        }

        // POST: /Profile/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Profile profile = new Profile();
                // UpdateModel binds the posted form fields onto the new profile and throws if
                // binding fails.
                UpdateModel(profile, collection);
                // Set after binding, so the owner always comes from the current identity, whatever
                // the form posted.
                profile.LoggedUser = User.Identity.Name;
                rep.AddProfile(profile);
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        // GET: /Profile/Edit
        public ActionResult Edit()
        {
            string username = User.Identity.Name;
            // A user with no stored profile gets a blank one, so the same form serves both
            // creating and editing.
            Profile profile = rep.GetProfileByLoggedUserName(username);
            if (profile == null)
            {
                profile = new Profile();
            }
            return View(profile);
        }

        // POST: /Profile/Edit

        [HttpPost]
        public ActionResult Edit(Profile profile, HttpPostedFileBase file)
        {
            bool isNewProfile = false;

            string username = User.Identity.Name;
            // The profile is found by the logged-in user name, so a user only ever edits their own
            // record regardless of the posted data.
            Profile userProfile = rep.GetProfileByLoggedUserName(username);

            if (userProfile == null)
            {
                userProfile = new Profile();
                isNewProfile = true;
            }

            userProfile.VillageRoadArea = profile.VillageRoadArea;
            userProfile.District = profile.District;

            userProfile.Email = profile.Email;

            userProfile.Faculty = profile.Faculty;
            userProfile.FathersName = profile.FathersName;
            userProfile.IsTribial = profile.IsTribial;

            userProfile.MothersName = profile.MothersName;
            userProfile.Name = profile.Name;
            userProfile.Nationality = profile.Nationality;

            userProfile.Phone = profile.Phone;
            userProfile.PostOffice = profile.PostOffice;
            userProfile.Religion = profile.Religion;

            // Only an exact length of 7 characters is accepted; otherwise a model error is added
            // and the stored Roll stays as it was.
            if (profile.Roll == null || profile.Roll.Length != 7)
            {
                ModelState.AddModelError("Roll", "Roll must be 7 digit long!");
            }
            else
            {
                userProfile.Roll = profile.Roll;
            }

            userProfile.RegistrationNo = profile.RegistrationNo;

            userProfile.StartSession = profile.StartSession;
            userProfile.Thana = profile.Thana;
            userProfile.Level = profile.Level;
            userProfile.Semester = profile.Semester;
            userProfile.HallName = profile.HallName;
            userProfile.HallBorderNo = profile.HallBorderNo;
            userProfile.RoomNo = profile.RoomNo;

            //Avatar upload
            string fileName = userProfile.Avatar;
            if (file != null && file.ContentLength > 0)
            {
                // A new avatar gets a 32-character hex GUID name plus the original extension, e.g.
                // "me.jpg" becomes "<guid>.jpg", so uploads do not share names.
                fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
                string path = Path.Combine(Server.MapPath("~/Uploads"), fileName);
                // The image is written before the validity check, so it is saved even when the
                // form is rejected.
                file.SaveAs(path);   
            }

            userProfile.Avatar = fileName;

            if (ModelState.IsValid)
            {
                // New profiles get their owner set and are added; existing ones were changed in
                // place and only Save is called.
                if (isNewProfile)
                {
                    userProfile.LoggedUser = username;
                    rep.AddProfile(userProfile);
                }
                else
                {
                    rep.Save();
                }
                return RedirectToAction("Index", "Home");
            }

            // On a model error the posted profile is shown again together with the messages.
            return View(profile);
        }

        // GET: /Profile/Delete/5

        public ActionResult Delete(int id)
        {
            Profile profile = rep.GetAProfileByUserId(id);
            return View(profile);
        }

        // POST: /Profile/Delete/5

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                rep.DeleteAStudentById(id);
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        [HttpGet]
        public ActionResult Upload()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Upload(HttpPostedFileBase file)
        {
            if (file != null && file.ContentLength > 0)
            {
                // The file keeps the client's name under ~/Uploads, unlike the GUID names used for
                // avatars.
                string fileName = Path.GetFileName(file.FileName);
                string path = Path.Combine(Server.MapPath("~/Uploads"), fileName);
                file.SaveAs(path);
            }

            return View();
        }

        #region repository

        private Repository rep =  new Repository();

        #endregion

    }
}
