/*
 * Entity class mapped to the StudentEnrol type of the PSTUDBModel model. Each scalar property
 * stores its value in a private field. Its setter raises a partial "Changing" hook, reports the
 * change to the object's change tracking, stores the value through StructuralObject.SetValidValue,
 * reports completion and raises a partial "Changed" hook, in that order. The Profile navigation
 * property and ProfileReference both reach the same related Profile through the
 * RelationshipManager under one relationship name, so setting either affects what the other
 * returns. The class is partial, so other code can implement the hooks.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolviRel.Models.DBObject {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PSTUDBModel", Name="StudentEnrol")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StudentEnrol : EntityObject {
        /// <summary>
        /// Create a new StudentEnrol object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static StudentEnrol CreateStudentEnrol(int id) {
            // Only the key is set. All other properties start as null, since every non-key
            // property here is nullable.
            StudentEnrol studentEnrol = new StudentEnrol();
            studentEnrol.Id = id;
            return studentEnrol;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                // Only the key setter skips work when the value is unchanged. Assigning the same
                // Id raises no hooks and no change reports. Every other setter below reports a
                // change even when the new value equals the old one.
                if (_Id != value) {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The assigned value is stored unchanged.
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> UserId {
            get {
                return _UserId;
            }
            set {
                // Notification order matters. The Changing hook and ReportPropertyChanging run
                // while the field still holds the old value, and ReportPropertyChanged and the
                // Changed hook run after it holds the new one.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private Nullable<int> _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StudentStatus {
            get {
                return _StudentStatus;
            }
            set {
                OnStudentStatusChanging(value);
                ReportPropertyChanging("StudentStatus");
                // The second argument true allows null. Passing false would make SetValidValue
                // reject a null string, matching IsNullable=true on the attribute above.
                _StudentStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StudentStatus");
                OnStudentStatusChanged();
            }
        }
        private string _StudentStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PreviousGPA {
            get {
                return _PreviousGPA;
            }
            set {
                OnPreviousGPAChanging(value);
                ReportPropertyChanging("PreviousGPA");
                // Nullable doubles pass through as given, including null. No range check is
                // applied to grade values here.
                _PreviousGPA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PreviousGPA");
                OnPreviousGPAChanged();
            }
        }
        private Nullable<double> _PreviousGPA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PreviousCGPA {
            get {
                return _PreviousCGPA;
            }
            set {
                OnPreviousCGPAChanging(value);
                ReportPropertyChanging("PreviousCGPA");
                _PreviousCGPA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PreviousCGPA");
                OnPreviousCGPAChanged();
            }
        }
        private Nullable<double> _PreviousCGPA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ClassStartDate {
            get {
                return _ClassStartDate;
            }
            set {
                OnClassStartDateChanging(value);
                ReportPropertyChanging("ClassStartDate");
                // The DateTime is kept as given. Its Kind and time-of-day part are not normalised.
                _ClassStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassStartDate");
                OnClassStartDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ClassStartDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public DateTime? EnrolmentDate
        {
            get
            {
                return _EnrolmentDate;
            }
            set
            {
                this.OnEnrolmentDateChanging(value);
                this.ReportPropertyChanging("EnrolmentDate");
                // This setter is written with this. and a DateTime? signature, but it follows the
                // same order as the others and stores into a Nullable<DateTime> field of the same
                // type.
                _EnrolmentDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrolmentDate");
                this.OnEnrolmentDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _EnrolmentDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BankReceiptNo {
            get {
                return _BankReceiptNo;
            }
            set {
                OnBankReceiptNoChanging(value);
                ReportPropertyChanging("BankReceiptNo");
                // The receipt number is held as a nullable int, so a value with leading zeros or
                // outside the int range cannot be represented.
                _BankReceiptNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankReceiptNo");
                OnBankReceiptNoChanged();
            }
        }
        private Nullable<int> _BankReceiptNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Amount {
            get {
                return _Amount;
            }
            set {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private Nullable<double> _Amount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> ExamYear
        {
            get
            {
                return _ExamYear;
            }
            set
            {
                // Same pattern as the other nullable setters. A null year is allowed and stored as
                // null.
                OnExamYearChanging(value);
                ReportPropertyChanging("ExamYear");
                _ExamYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExamYear");
                OnExamYearChanged();
            }
        }
        private Nullable<int> _ExamYear;

        #region Partial Methods
        /// <summary>
        /// Hook declarations for every setter above. If no other part of this partial class
        /// implements one, its calls do nothing, and the Changing hooks can see the incoming value
        /// before it is stored.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnUserIdChanging(Nullable<int> value);
        partial void OnUserIdChanged();
        partial void OnStudentStatusChanging(string value);
        partial void OnStudentStatusChanged();
        partial void OnPreviousGPAChanging(Nullable<double> value);
        partial void OnPreviousGPAChanged();
        partial void OnPreviousCGPAChanging(Nullable<double> value);
        partial void OnPreviousCGPAChanged();
        partial void OnClassStartDateChanging(Nullable<global::System.DateTime> value);
        partial void OnClassStartDateChanged();
        partial void OnEnrolmentDateChanging(Nullable<global::System.DateTime> value);
        partial void OnEnrolmentDateChanged();
        partial void OnBankReceiptNoChanging(Nullable<int> value);
        partial void OnBankReceiptNoChanged();
        partial void OnAmountChanging(Nullable<double> value);
        partial void OnAmountChanged();
        partial void OnExamYearChanging(Nullable<int> value);
        partial void OnExamYearChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PSTUDBModel", "FK_StudentEnrol_StudentEnrol", "Profile")]
        public Profile Profile
        {
            get
            {
                // The relationship name and role string must match the model's association
                // exactly. The getter returns the reference's Value, which is null when no related
                // Profile is present on the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_StudentEnrol_StudentEnrol", "Profile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_StudentEnrol_StudentEnrol", "Profile").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Profile> ProfileReference
        {
            get
            {
                // Returns the reference object itself rather than the Profile. Code can then work
                // with the relationship, for example loading it, without going through the Profile
                // property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PSTUDBModel.FK_StudentEnrol_StudentEnrol", "Profile");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. Only a
                // non-null EntityReference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profile>("PSTUDBModel.FK_StudentEnrol_StudentEnrol", "Profile", value);
                }
            }
        }
        #endregion
    
    }
}
