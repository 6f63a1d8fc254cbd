using System.Web;
using System.Web.Mvc;
using SolviRel.Models;
using SolviRel.Models.DBObject;
using SolviRel.Models.Object;
using System.IO;
using System;
namespace SolviRel.Controllers
{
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
                UpdateModel(profile, collection);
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
            Profile vprofile = rep.GetProfileByLoggedUserName(username);

            if (vprofile == null)
            {
                vprofile = new Profile();
                isNewProfile = true;
            }

            vprofile.VillageRoadArea = profile.VillageRoadArea;
            vprofile.District = profile.District;

            vprofile.Email = profile.Email;

            vprofile.Faculty = profile.Faculty;
            vprofile.FathersName = profile.FathersName;
            vprofile.IsTribial = profile.IsTribial;

            vprofile.MothersName = profile.MothersName;
            vprofile.Name = profile.Name;
            vprofile.Nationality = profile.Nationality;

            vprofile.Phone = profile.Phone;
            vprofile.PostOffice = profile.PostOffice;
            vprofile.Religion = profile.Religion;

            if (profile.Roll == null || profile.Roll.Length != 7)
            {
                ModelState.AddModelError("Roll", "Roll must be 7 digit long!");
            }
            else
            {
                vprofile.Roll = profile.Roll;
            }

            vprofile.RegistrationNo = profile.RegistrationNo;

            vprofile.StartSession = profile.StartSession;
            vprofile.Thana = profile.Thana;
            vprofile.Level = profile.Level;
            vprofile.Semester = profile.Semester;
            vprofile.HallName = profile.HallName;
            vprofile.HallBorderNo = profile.HallBorderNo;
            vprofile.RoomNo = profile.RoomNo;

            //Avatar upload
            string fileName = vprofile.Avatar;
            if (file != null && file.ContentLength > 0)
            {
                fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
                string path = Path.Combine(Server.MapPath("~/Uploads"), fileName);
                file.SaveAs(path);   
            }

            vprofile.Avatar = fileName;

            if (ModelState.IsValid)
            {
                if (isNewProfile)
                {
                    vprofile.LoggedUser = username;
                    rep.AddProfile(vprofile);
                }
                else
                {
                    rep.Save();
                }
                return RedirectToAction("Index", "Home");
            }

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
