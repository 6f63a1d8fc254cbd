namespace SolviRel.Models.DBObject {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PSTUDBModel", Name="Course")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Course : EntityObject {

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        private global::System.Nullable<int> _Level;
        #region Factory Methods
        
        /// <summary>
        /// Create a new Course object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static Course CreateCourse(int id) {
            Course course = new Course();
            course.Id = id;
            return course;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> Level {
            get {
                return _Level;
            }
            set {
                ReportPropertyChanging("Level");
                _Level = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Level");
            }
        }
        private string _Code;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return _Code;
            }
            set {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
            }
        }
        private string _Title;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Title {
            get {
                return _Title;
            }
            set {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.Nullable<int> _Semester;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> Semester {
            get {
                return _Semester;
            }
            set {
                ReportPropertyChanging("Semester");
                _Semester = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Semester");
            }
        }
        #endregion
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PSTUDBModel", Name="ExamResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExamResult : EntityObject {

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        private string _ExamRoll;
        #region Factory Methods
        
        /// <summary>
        /// Create a new ExamResult object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static ExamResult CreateExamResult(int id) {
            ExamResult examResult = new ExamResult();
            examResult.Id = id;
            return examResult;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExamRoll {
            get {
                return _ExamRoll;
            }
            set {
                ReportPropertyChanging("ExamRoll");
                _ExamRoll = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExamRoll");
            }
        }
        private string _Name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _RegistrationNo;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RegistrationNo {
            get {
                return _RegistrationNo;
            }
            set {
                ReportPropertyChanging("RegistrationNo");
                _RegistrationNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RegistrationNo");
            }
        }
        private global::System.Nullable<double> _GPA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<double> GPA {
            get {
                return _GPA;
            }
            set {
                ReportPropertyChanging("GPA");
                _GPA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GPA");
            }
        }
        private global::System.Nullable<double> _CGPA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<double> CGPA {
            get {
                return _CGPA;
            }
            set {
                ReportPropertyChanging("CGPA");
                _CGPA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CGPA");
            }
        }
        private global::System.Nullable<double> _CCH;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<double> CCH {
            get {
                return _CCH;
            }
            set {
                ReportPropertyChanging("CCH");
                _CCH = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CCH");
            }
        }
        private string _Remarks;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks {
            get {
                return _Remarks;
            }
            set {
                ReportPropertyChanging("Remarks");
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
        #endregion
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PSTUDBModel", Name="Profile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Profile : EntityObject {

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserId {
            get {
                return _UserId;
            }
            set {
                if (_UserId != value) {
                    ReportPropertyChanging("UserId");
                    _UserId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserId");
                }
            }
        }
        private int _UserId;
        private string _Name;
        private string _FathersName;
        private string _MothersName;
        private string _Avatar;
        private string _VillageRoadArea;
        private string _PostOffice;
        private string _Thana;
        private string _District;
        private string _Phone;
        private string _Roll;
        private string _RegistrationNo;
        private string _Nationality;
        private string _Religion;
        private string _IsTribial;
        private string _StartSession;
        private string _Faculty;
        private string _Email;
        private global::System.Nullable<global::System.DateTime> _CreateDate;
        private global::System.Nullable<int> _Level;
        private global::System.Nullable<int> _Semester;
        private string _LoggedUser;
        private string _HallName;
        private global::System.Nullable<int> _HallBorderNo;
        private string _RoomNo;
        #region Factory Methods
        
        /// <summary>
        /// Create a new Profile object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static Profile CreateProfile(int userId) {
            Profile profile = new Profile();
            profile.UserId = userId;
            return profile;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FathersName {
            get {
                return _FathersName;
            }
            set {
                ReportPropertyChanging("FathersName");
                _FathersName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FathersName");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MothersName {
            get {
                return _MothersName;
            }
            set {
                ReportPropertyChanging("MothersName");
                _MothersName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MothersName");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Avatar {
            get {
                return _Avatar;
            }
            set {
                ReportPropertyChanging("Avatar");
                _Avatar = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Avatar");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VillageRoadArea {
            get {
                return _VillageRoadArea;
            }
            set {
                ReportPropertyChanging("VillageRoadArea");
                _VillageRoadArea = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VillageRoadArea");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PostOffice {
            get {
                return _PostOffice;
            }
            set {
                ReportPropertyChanging("PostOffice");
                _PostOffice = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PostOffice");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Thana {
            get {
                return _Thana;
            }
            set {
                ReportPropertyChanging("Thana");
                _Thana = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Thana");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string District {
            get {
                return _District;
            }
            set {
                ReportPropertyChanging("District");
                _District = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("District");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Phone {
            get {
                return _Phone;
            }
            set {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Roll {
            get {
                return _Roll;
            }
            set {
                ReportPropertyChanging("Roll");
                _Roll = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Roll");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RegistrationNo {
            get {
                return _RegistrationNo;
            }
            set {
                ReportPropertyChanging("RegistrationNo");
                _RegistrationNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RegistrationNo");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nationality {
            get {
                return _Nationality;
            }
            set {
                ReportPropertyChanging("Nationality");
                _Nationality = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nationality");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Religion {
            get {
                return _Religion;
            }
            set {
                ReportPropertyChanging("Religion");
                _Religion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Religion");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IsTribial {
            get {
                return _IsTribial;
            }
            set {
                ReportPropertyChanging("IsTribial");
                _IsTribial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsTribial");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StartSession {
            get {
                return _StartSession;
            }
            set {
                ReportPropertyChanging("StartSession");
                _StartSession = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StartSession");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Faculty {
            get {
                return _Faculty;
            }
            set {
                ReportPropertyChanging("Faculty");
                _Faculty = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Faculty");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email {
            get {
                return _Email;
            }
            set {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateDate {
            get {
                return _CreateDate;
            }
            set {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> Level {
            get {
                return _Level;
            }
            set {
                ReportPropertyChanging("Level");
                _Level = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Level");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> Semester {
            get {
                return _Semester;
            }
            set {
                ReportPropertyChanging("Semester");
                _Semester = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Semester");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LoggedUser {
            get {
                return _LoggedUser;
            }
            set {
                ReportPropertyChanging("LoggedUser");
                _LoggedUser = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LoggedUser");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HallName {
            get {
                return _HallName;
            }
            set {
                ReportPropertyChanging("HallName");
                _HallName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HallName");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> HallBorderNo {
            get {
                return _HallBorderNo;
            }
            set {
                ReportPropertyChanging("HallBorderNo");
                _HallBorderNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallBorderNo");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RoomNo {
            get {
                return _RoomNo;
            }
            set {
                ReportPropertyChanging("RoomNo");
                _RoomNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoomNo");
            }
        }
        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PSTUDBModel", "FK_Profile_Profile", "Profile1")]
        public Profile Profile1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile1").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile1").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Profile> Profile1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile1", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PSTUDBModel", "FK_Profile_Profile", "Profile")]
        public Profile Profile2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Profile> Profile2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profile>("PSTUDBModel.FK_Profile_Profile", "Profile", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PSTUDBModel", "FK_StudentEnrol_StudentEnrol", "StudentEnrol")]
        public EntityCollection<StudentEnrol> StudentEnrols {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StudentEnrol>("PSTUDBModel.FK_StudentEnrol_StudentEnrol", "StudentEnrol");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StudentEnrol>("PSTUDBModel.FK_StudentEnrol_StudentEnrol", "StudentEnrol", value);
                }
            }
        }
        #endregion
    
    }
}
