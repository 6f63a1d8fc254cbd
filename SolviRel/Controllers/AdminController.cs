/*
 * Admin pages for listing, filtering, viewing, creating, editing and deleting student Profile
 * records, all going through one Repository held by the controller. GET actions load a profile or
 * the full list and hand it to a view. POST actions change data through the repository and then
 * redirect to Index. If a write throws, they render a view again. The Index pair share
 * AdminProfileViewModel, whose StudentProfile carries the Roll typed into the search form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SolviRel.Models.DBObject;
using SolviRel.Models;
using SolviRel.Models.Object.ViewModels;

namespace SolviRel.Controllers
{ 
    /// <summary>
    /// Applied at class level, so every action, GET or POST, is refused unless the signed-in user
    /// is in the Administrator role.
    /// </summary>
    [Authorize(Roles = "Administrator")]
    public class AdminController : Controller
    {
        /// <summary>
        /// Each controller instance creates its own Repository. Edit POST relies on this: the
        /// profile it loads and the Save call that persists it go through the same instance.
        /// </summary>
        Repository rep = new Repository();

        //
        // GET: /Admin/

        public ActionResult Index()
        {
            AdminProfileViewModel profileViewModel = new AdminProfileViewModel();
            profileViewModel.ProfileList = rep.GetProfileList().ToList();
            // An empty Profile is supplied so the view's search field bound to StudentProfile.Roll
            // has an object to read from on the first render.
            profileViewModel.StudentProfile = new Profile();
            return View(profileViewModel);
        }


        [HttpPost]
        public ActionResult Index(AdminProfileViewModel profileViewModel)
        {
            List<Profile> profileList = rep.GetProfileList().ToList();
            // A null or empty Roll means no filter, so the full list is shown again.
            if (string.IsNullOrEmpty(profileViewModel.StudentProfile.Roll))
            {
                profileViewModel.ProfileList = profileList;
            }
            else
            { 
                // The match is exact and case-sensitive string equality. For example, Roll "12"
                // does not match "012" or " 12". Several profiles sharing a Roll all appear.
                profileViewModel.ProfileList = profileList.FindAll(x => x.Roll == profileViewModel.StudentProfile.Roll); 
            }
            
            return View(profileViewModel);
        }

        //
        // GET: /Admin/Details/5
 
        public ActionResult Details(int id)
        {
            Profile profile = rep.GetAProfileByUserId(id);
            return View(profile);
        }

        //
        // GET: /Admin/Create
 
        public ActionResult Create()
        {
            return View(new Profile());
        }

        //
        // POST: /Admin/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Profile profile = new Profile();
                // UpdateModel copies the posted form values onto the new Profile. It throws if
                // binding or validation fails, and the catch below then re-renders the Create
                // view.
                UpdateModel(profile, collection);
                rep.AddProfile(profile);
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }
        
        /// <summary>
        /// Get method for edit student profile
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult Edit(int id)
        {
            Profile profile = rep.GetAProfileByUserId(id);
            return View(profile);
        }

        //
        // POST: /Admin/Edit/65
        [HttpPost]
        public ActionResult Edit(int id, Profile aProfile)
        {
            try
            {
                // The stored entity is loaded and the posted values are copied onto it field by
                // field. Only the fields listed here change. Any other property keeps its stored
                // value, and the key comes from the route id rather than from the form.
                Profile profile = rep.GetAProfileByUserId(id);
                profile.District = aProfile.District;
                profile.Email = aProfile.Email;
                profile.Faculty = aProfile.Faculty;
                profile.FathersName = aProfile.FathersName;
                profile.HallBorderNo = aProfile.HallBorderNo;
                profile.HallName = aProfile.HallName;
                profile.IsTribial = aProfile.IsTribial;
                profile.Level = aProfile.Level;
                profile.MothersName = aProfile.MothersName;
                profile.Name = aProfile.Name;
                profile.Nationality = aProfile.Nationality;
                profile.Phone = aProfile.Phone;
                profile.PostOffice = aProfile.PostOffice;
                profile.RegistrationNo = aProfile.RegistrationNo;
                profile.Religion = aProfile.Religion;
                profile.Roll = aProfile.Roll;
                profile.RoomNo = aProfile.RoomNo;
                profile.Semester = aProfile.Semester;
                profile.StartSession = aProfile.StartSession;
                profile.Thana = aProfile.Thana;
                profile.VillageRoadArea = aProfile.VillageRoadArea;
                // Save persists the changes made to the entity loaded through the same repository
                // above.
                rep.Save();

                return RedirectToAction("Index");

            }
            catch
            {
                // An empty key attaches the message to the model as a whole rather than to one
                // field, and the posted values are shown again so nothing typed is lost.
                ModelState.AddModelError("", "The changes could not be saved.");
                return View(aProfile);
            }
        }

        //
        // GET: /Admin/Delete/5

        public ActionResult Delete(int id)
        {
            Profile profile = rep.GetAProfileByUserId(id);
            return View(profile);
        }

        //
        // POST: /Admin/Delete/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                // The anti-forgery attribute on this action means the posted form must carry the
                // matching token, or the request is rejected before this line runs.
                rep.DeleteAStudentById(id);
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }
    }
}
