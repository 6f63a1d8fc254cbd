/*
 * Carries both the search input and the results for the admin Index page. StudentProfile holds the
 * Roll typed into the search form, and ProfileList holds the profiles to display.
 */
using System;
using System.Collections.Generic;
using System.Web;
using SolviRel.Models.DBObject;

namespace SolviRel.Models.Object.ViewModels
{
    public class AdminProfileViewModel
    {
        private Profile _StudentProfile;
        private List<Profile> _ProfileList;

        public Profile StudentProfile
        {
            get { return _StudentProfile; }
            set { _StudentProfile = value; }
        }


        public List<Profile> ProfileList
        {
            get { return _ProfileList; }
            set { _ProfileList = value; }
        }
    }
}
