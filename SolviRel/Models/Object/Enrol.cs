/*
 * Holds the data for one enrolment form. The data is a StudentEnrol record, four integer values
 * FI1 to FI4, a course sequence for a grid and SelectListItem entries for a course drop-down.
 * Every property is a plain get/set over its field, with no checks.
 */
using System;
using System.Collections.Generic;
using SolviRel.Models.DBObject;
using System.Web.Mvc;

namespace SolviRel.Models.Object
{
    public class Enrol
    {
        private StudentEnrol _StudentEnrols;
        private int _FI1, _FI2, _FI3, _FI4;
        private IEnumerable<Course> _GridCourseList;
        private List<SelectListItem> _DropDownCourse;

        public StudentEnrol StudentEnrols
        {
            get { return _StudentEnrols; }
            set { _StudentEnrols = value; }
        }

        public int FI1
        {
            get { return _FI1; }
            set { _FI1 = value; }
        }

        public int FI2
        {
            get { return _FI2; }
            set { _FI2 = value; }
        }

        public int FI3
        {
            get { return _FI3; }
            set { _FI3 = value; }
        }

        public int FI4
        {
            get { return _FI4; }
            set { _FI4 = value; }
        }

        public IEnumerable<Course> GridCourseList
        {
            get { return _GridCourseList; }
            set { _GridCourseList = value; }
        }

        public List<SelectListItem> DropDownCourse
        {
            get
            {
                return _DropDownCourse;
            }
            set
            {
                _DropDownCourse = value;
            }
        }
        public Enrol()
        {
            // The constructor creates an empty StudentEnrol so form binding and views can read
            // StudentEnrols without a null check. GridCourseList and DropDownCourse stay null and
            // the FI values stay 0 until they are assigned.
            StudentEnrols = new StudentEnrol();
        }
    }
}
